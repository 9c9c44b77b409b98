/*
 * Holds general helpers that keep small values in two stores. Values under a product subkey of
 * HKEY_CURRENT_USER\Software are read and written through the Get/Set registry methods, which
 * create the key path on first write. Settings in the exe's .config appSettings are read and
 * written through AppSettingsKey and AppSettingsKeySave. Read failures are turned into an empty
 * string or the given default, not exceptions.
 */
using System.Data;
using System.Windows.Forms;
using wm_utils;
using System.Windows;
using Microsoft.Win32;
using System;
using System.Linq;
using System.Configuration;

namespace wm_utils
{
    public class CommonUtils
    {

        /// <summary>
        /// Prüft ob der Wert numerisch ist.
        /// </summary>
        /// <param name="Expression">Ausdruck</param>
        /// <returns>True bei erfolgreicher Prüfung; False bei fehlgeschlagener Prüfung</returns>
        public static bool IsNumeric(object Expression)
        {
            double retNum;
            // Parses with invariant culture and any number style, so the comma counts as a group
            // separator: "1,5" is accepted (as 15), and null becomes "" and gives false.
            bool isNum = System.Double.TryParse(System.Convert.ToString(Expression), System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out retNum);
            return isNum;
        }

        public static void SetRegistryKeyCurrentUser(string sProduktName, string sKey, string value)
        {
            Microsoft.Win32.RegistryKey key = null;
            // Opened writable so SetValue can follow on the same handle.
            key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\CynoTro-Software" + @"\" + sProduktName, true);
            if (key == null)
            {
                // If the product key does not exist yet, the path is created and the key opened
                // again; if it still fails, nothing is written.
                createCynoTroSoftwarekey(sProduktName, sKey);
                key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\CynoTro-Software" + @"\" + sProduktName, true);
            }
            if (key != null) key.SetValue(sKey, value);
        }

        public static string GetRegistryKeyCurrentUser(string sProduktName, string skey)
        {
            Microsoft.Win32.RegistryKey key = null;
            key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\CynoTro-Software" + @"\" + sProduktName, true);
            try
            {
                if (key != null)
                {
                    // A missing value makes GetValue return null, and ToString then throws; the
                    // catch below turns that into "".
                    return key.GetValue(skey).ToString();
                }
                return "";
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Creates every level of the product key path under HKEY_CURRENT_USER when it can't be
        /// opened, then adds sNewKey as a subkey. That subkey is separate from the value of the
        /// same name that SetRegistryKeyCurrentUser writes.
        /// </summary>
        private static void createCynoTroSoftwarekey(string sProduktName, string sNewKey)
        {
            Microsoft.Win32.RegistryKey key = null;
            key = Microsoft.Win32.Registry.Users.OpenSubKey("Software\\CynoTro-Software" + @"\" + sProduktName, true);
            if (key == null)
            {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software");
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\CynoTro-Software");
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\CynoTro-Software" + @"\" + sProduktName);
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\CynoTro-Software" + @"\" + sProduktName);
                key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\CynoTro-Software" + @"\" + sProduktName, true);
            }
            try
            {
                if (key != null) key.CreateSubKey(sNewKey);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// prüft ob AppSettings vorhanden ist und liefert Wert zurück,
        /// falls nicht vorhanden defaultwert
        /// </summary>
        public static string AppSettingsKey(string sKey, string sDefault)
        {
            // ConfigurationUserLevel.None reads the application's own .config file. The key
            // comparison is case-sensitive.
            System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            if (config.AppSettings.Settings.AllKeys.Contains<string>(sKey))
            {
                return config.AppSettings.Settings[sKey].Value.ToString();
            }
            else return sDefault;

        }

        /// <summary>
        /// AppSettings setzen
        /// </summary>
        public static bool AppSettingsKeySave(string sKey, string sValue)
        {
            System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            try
            {
                // Removing first turns Add into an overwrite; Remove on a key that does not exist
                // does nothing.
                config.AppSettings.Settings.Remove(sKey);
                config.AppSettings.Settings.Add(sKey, sValue);
                // Save writes the .config file. A failure there, for example no write access to
                // the program folder, gives false.
                config.Save();
                return true;
            }
            catch (Exception)
            {

                return false;
            }



        }
    }
}
