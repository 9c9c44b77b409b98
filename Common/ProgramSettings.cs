/*
 * Provides two helpers for Access databases. DBUtils compacts an .mdb file through the Jet
 * replication engine and turns .NET values into SQL literal text. ProgramSettings is a lazily
 * created, lock-guarded single instance that maps database keys to .mdb file names and resolves
 * folder paths. Each path getter reads an appSettings entry through CommonUtils.AppSettingsKey,
 * falls back to a default folder, and passes the result through CheckCreateDir, which appends a
 * backslash and creates the folder. The Get...Db methods join such a folder with a file name from
 * the key list, and ConnectionString builds the Jet OLE DB string that CompactAccessDB and
 * DBWettkampfUpdate open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using wm_utils;
using System.IO;
using System.Diagnostics;
using System.Data.OleDb;

namespace Common
{
    /// <summary>
    /// Static helpers only; holds no state between calls.
    /// </summary>
    public class DBUtils
    {
        /// <summary>
        /// mdb-Datenbank komprimieren
        /// </summary>
        /// <param name="mdbfilename"></param>
        public static void CompactAccessDB(string mdbfilename)
        {
            object[] Parms;

            string sZielDatei = "";
            string connectionString = ProgramSettings.ConnectionString(mdbfilename);
            // GetTempFileName creates an empty file, and deleting it leaves only the unique name
            // to reuse, because CompactDatabase needs a target that does not exist yet.
            sZielDatei = Path.GetTempFileName();
            File.Delete(sZielDatei);
            FileInfo tmpfile = new System.IO.FileInfo(sZielDatei);
            // Builds the target next to the temp file with a prefix and an .mdb extension, for
            // example tmp1A2B.tmp in the temp folder becomes KON_WMLX_DB_tmp1A2B.mdb.
            sZielDatei = tmpfile.DirectoryName + "\\KON_WMLX_DB_" + tmpfile.Name.Replace(tmpfile.Extension, ".mdb");
            object oJetEngine;

            // The engine is created and called late-bound, so CompactDatabase is found by name at
            // run time through InvokeMember.
            oJetEngine = Activator.CreateInstance(typeof(JRO.JetEngine));


            // The first argument is the source connection and the second opens the new target
            // file; the engine type in the target string sets the format of the compacted copy.
            Parms = new object[] {connectionString,
                                  "Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + sZielDatei + ";" + "Jet OLEDB:Engine Type=5"};

            
            oJetEngine.GetType().InvokeMember("CompactDatabase", System.Reflection.BindingFlags.InvokeMethod, null, oJetEngine, Parms);
            // The compacted copy replaces the original under the original name, so the caller
            // keeps using the same path.
            File.Delete(mdbfilename);
            File.Move(sZielDatei, mdbfilename);
            // Releases the COM object right away instead of waiting for the garbage collector.
            if (System.Runtime.InteropServices.Marshal.IsComObject(oJetEngine)) System.Runtime.InteropServices.Marshal.ReleaseComObject(oJetEngine);
            oJetEngine = null;
        }


        /// <summary>
        /// Wertnormalisieren für eine SQL-Abfrage
        /// Trennzeichen angleichen
        /// Apostroph entfernen
        /// string in Hochkommas setzen
        /// </summary>
        /// <param name="sFeldInhalt"></param>
        /// <returns></returns>
        public static string MakeSQLString(string sFeldInhalt)
        {
            // Null and empty both become an empty SQL string literal, never the NULL keyword.
            if (string.IsNullOrEmpty(sFeldInhalt))
            {
                return "''";
            }
            else
            {
                //Apostroph entfernen -> SQL Fehler
                string s = sFeldInhalt.Replace("'", "''");
                // Doubling each apostrophe keeps it inside the literal, so Rock'n becomes
                // 'Rock''n'.
                return "'" + s + "'";
            }
        }
        /// <summary>
        /// The bool, int and object overloads return the value unchanged, so the text formatting
        /// happens wherever the caller concatenates it.
        /// </summary>
        public static bool MakeSQLString(bool sFeldInhalt)
        {
            return sFeldInhalt;
        }

        /// <summary>
        /// SQL-Teiler von S28 zum Abfragen für RWK
        /// </summary>
        /// <returns></returns>
        public static string MakeSQLStringTeiler(double sFeldInhalt, int ring)
        {
            // Values strictly between 0 and 9999 pass as numbers; any other value passes only when
            // ring is 10, otherwise the SQL keyword null is used. Example: 0 with ring 9 gives
            // "null", 0 with ring 10 gives "0", 12.5 gives "12.5".
            if ((sFeldInhalt > 0 && sFeldInhalt < 9999))
            {
                // ToString uses the current culture, so a German decimal comma such as 12,5 is
                // turned into the dot SQL expects.
                return sFeldInhalt.ToString().Replace(',', '.');
            }
            else
            {
                if (ring == 10)
                {
                    return sFeldInhalt.ToString().Replace(',', '.');
                }
                else
                {
                    return "null";
                }
            }
        }

        /// <summary>
        /// Same comma-to-dot conversion as the divider variant, with no range check.
        /// </summary>
        public static string MakeSQLString(double sFeldInhalt)
        {
            return sFeldInhalt.ToString().Replace(',', '.');
        }
        public static string MakeSQLString(float sFeldInhalt)
        {
            return sFeldInhalt.ToString().Replace(',', '.');
        }
        public static string MakeSQLString(decimal sFeldInhalt)
        {
            return sFeldInhalt.ToString().Replace(',', '.');
        }
        public static int MakeSQLString(int sFeldInhalt)
        {
            return sFeldInhalt;
        }

        public static object MakeSQLString(object sFeldInhalt)
        {
            return sFeldInhalt;
        }

        /// <summary>
        /// The "G" format follows the current culture's short date and long time pattern, wrapped
        /// in quotes.
        /// </summary>
        public static string MakeSQLString(DateTime sDatum)
        {
            if (sDatum.ToString() == "")
            {
                return "";
            }
            else
                return ("'" + sDatum.ToString("G") + "'");
        }
    }







    #region ProgramSettings

    /// <summary>
    /// Klasse beinhaltet die Programmeinstellungen
    /// 
    /// Bevor eine Datei-Add.-DB-Tabelle neu aufgenommen wird, strengstens überlegen!!
    /// 
    ///  1) der Name des Keys kann bis 30 Zeichen lang sein
    ///  
    ///  2) keinen doppelten AccessDateinamen haben
    ///     alles endet in der Excommunication
    /// * 
    /// </summary>
    [Serializable()]
    public class ProgramSettings
    {
        /// <summary>
        /// Key names of the appSettings entries that store the folder paths.
        /// </summary>
        private const string systemPfadKey = "Systempfad";
        private const string systemUserPfadKey = "SystemUserpfad";
        private const string exportPfadKey = "Exportpfad";
        private const string sicherungsPfadKey = "Sicherungspfad";
        private const string datenPfadKey = "Datenpfad";
        /// <summary>
        /// Prefix of every connection string; ConnectionString appends the database path to it
        /// without quotes.
        /// </summary>
        private const string ACCESSPROVIDER = "Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=";

        /// <summary>
        /// Name der anzuhängenden DB - Datei
        /// Diese Namen dürfen nicht redundant sein, da sie einheitlich in der
        /// gesamten Applikation benutzt werden.
        /// </summary>
        public struct DateiNamen
        {
            /// <summary>
            /// These values are the keys of _programKeys. DB_LastWettkampf is not added by the
            /// constructor, so ProgramKey returns null for it unless a caller puts an entry into
            /// ProgramKeys.
            /// </summary>
            public static readonly string DB_LastWettkampf = "Wettkampf";
            public static readonly string DB_ScheibenSetup = "ScheibenSetup";
            public static readonly string DB_WettkampfVorlage = "Einschuss";
            public static readonly string DB_AwListenReports = "AwListenReports";
        }

        public enum SpeicherModus
        {
            DEFAULT = 0,
            DIREKT = 1
        }


        /// <summary>
        /// Created on first access to Instance and then shared by all callers.
        /// </summary>
        private static ProgramSettings instance = null;
        private static readonly object padlock = new object(); //Thread safe-ness
        /// <summary>
        /// Maps each DateiNamen key to the bare .mdb file name; folder paths are added only by the
        /// Get...Db methods.
        /// </summary>
        private SortedList _programKeys = new SortedList();

        /// <summary>
        /// SortedList.Add throws on a duplicate key, which is why the DateiNamen values must
        /// differ.
        /// </summary>
        protected ProgramSettings()
        {
            _programKeys.Add(DateiNamen.DB_WettkampfVorlage, "Einschuss.mdb");
            _programKeys.Add(DateiNamen.DB_ScheibenSetup, "ScheibenSetup.mdb");
            _programKeys.Add(DateiNamen.DB_AwListenReports, "AwListenReports.mdb");
        }

        /// <summary>
        /// Takes the lock on every access, so two threads calling at the same time still get the
        /// same instance.
        /// </summary>
        public static ProgramSettings Instance
        {
            get
            {
                lock (padlock)
                {
                    if (instance == null)
                    {
                        instance = new ProgramSettings();
                    }
                    return instance;
                }
            }
        }

        /// <summary>
        /// vollender Dateiname zur Vorlage von Action
        /// Datei muss nicht existieren
        /// </summary>
        /// <returns></returns>
        public string GetWettkampfVorlage()
        {
            // SystemPfad ends with a backslash, so plain concatenation forms the path. If that
            // folder can't be created, SystemPfad is empty and only the bare file name is
            // returned.
            return SystemPfad + _programKeys[DateiNamen.DB_WettkampfVorlage];
        }

        /// <summary>
        /// vollender Dateiname von ScheibenSetup
        /// Datei muss nicht existieren
        /// </summary>
        /// <returns></returns>
        public string GetScheibenSetupDb()
        {
            // Unlike the template, this database lives in the per-user SystemUser folder and not
            // in SystemPfad.
            return SystemUserPfad + _programKeys[DateiNamen.DB_ScheibenSetup];
        }

        public string GetAwListenReportsDb()
        {
            return SystemUserPfad + _programKeys[DateiNamen.DB_AwListenReports];
        }

        /// <summary>
        /// The setter replaces the whole list, and later Get...Db and ProgramKey calls read from
        /// the new one.
        /// </summary>
        public SortedList ProgramKeys
        {
            get { return _programKeys; }
            set { _programKeys = value; }
        }


        /// <summary>
        /// Systempfad auslesen und falls nicht vorhanden Default zurueck geben
        /// </summary>
        public string SystemPfad
        {
            get
            {
                // Default is the System subfolder of the start folder; for a start folder C:\App
                // it gives C:\App\System\.
                return CheckCreateDir(CommonUtils.AppSettingsKey(systemPfadKey, Application.StartupPath + "\\System\\"));
            }

            set
            {
                // An empty value keeps the stored setting. Otherwise a missing backslash is added,
                // so D:\Sys is saved as D:\Sys\.
                if (value != string.Empty)
                {
                    if (!value.EndsWith(@"\")) value += @"\";
                    CommonUtils.AppSettingsKeySave(systemPfadKey, value);
                }
            }
        }

        /// <summary>
        /// Systemlokaler Nutzerpfad auslesen und falls nicht vorhanden Default zurueck geben
        /// </summary>
        public string SystemUserPfad
        {
            get
            {
                // Default is ProductName\SystemUser under the user's documents folder.
                return CheckCreateDir(CommonUtils.AppSettingsKey(systemUserPfadKey, Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + Application.ProductName + @"\SystemUser\"));
            }

            set
            {
                if (value != string.Empty)
                {
                    if (!value.EndsWith(@"\")) value += @"\";
                    CommonUtils.AppSettingsKeySave(systemUserPfadKey, value);
                }
            }
        }

        /// <summary>
        /// Exportpfad auslesen und falls nicht vorhanden Default zurueck geben
        /// </summary>
        public string ExportPfad
        {
            get
            {
                // Same pattern as SystemPfad, defaulting to ProductName\Export under the documents
                // folder.
                return CheckCreateDir(CommonUtils.AppSettingsKey(exportPfadKey, Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + Application.ProductName + @"\Export\"));
            }

            set
            {
                if (value != string.Empty)
                {
                    if (!value.EndsWith(@"\")) value += @"\";
                    CommonUtils.AppSettingsKeySave(exportPfadKey, value);
                }
            }
        }


        /// <summary>
        /// Sicherungspfad auslesen und falls nicht vorhanden Default zurueck geben
        /// </summary>
        public string SicherungsPfad
        {
            get
            {
                // Default backup folder is ProductName\Sicherung under the documents folder.
                return CheckCreateDir(CommonUtils.AppSettingsKey(sicherungsPfadKey, Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + Application.ProductName + @"\Sicherung\"));
            }

            set
            {
                if (value != string.Empty)
                {
                    if (!value.EndsWith(@"\")) value += @"\";
                    CommonUtils.AppSettingsKeySave(sicherungsPfadKey, value);
                }
            }
        }

        /// <summary>
        /// Datenpfad auslesen und falls nicht vorhanden Default zurueck geben
        /// </summary>
        public string DatenPfad
        {
            get
            {
                // Default data folder is ProductName\Daten under the documents folder.
                return CheckCreateDir(CommonUtils.AppSettingsKey(datenPfadKey, Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + Application.ProductName + @"\Daten\"));
            }

            set
            {
                if (value != string.Empty)
                {
                    if (!value.EndsWith(@"\")) value += @"\";
                    CommonUtils.AppSettingsKeySave(datenPfadKey, value);
                }
            }
        }


        /// <summary>
        /// mdb Dateiname zum jeweiligen Anhang
        /// </summary>
        /// <param name="sKey"></param>
        /// <returns></returns>
        public string ProgramKey(string sKey)
        {
            // For a key that is not in the list, SortedList returns null, so the result is null.
            return (string)ProgramKeys[sKey];
        }


        /// <summary>
        /// ConnectionString zur Access-Datenbank
        /// </summary>
        /// <param name="sDatenbankName"></param>
        /// <returns></returns>
        public static string ConnectionString(string sDatenbankName)
        {
            return ACCESSPROVIDER + sDatenbankName;
        }


        /// <summary>
        /// existiert der Pfad
        /// falls NO,dann versuche neuen anzulegen
        ///  -> setze ' \ ' am Ende
        ///  -> versuche neues Verzeichnis zu erzeugen
        /// </summary>
        /// <param name="sDirectory"></param>
        /// <returns></returns>
        private static string CheckCreateDir(string sDirectory)
        {

            try
            {
                // Adds the backslash before the check, so a caller gets the same form whether or
                // not the setting had one.
                if (!sDirectory.EndsWith(@"\")) sDirectory += @"\";
                if (!Directory.Exists(sDirectory))
                {
                    Directory.CreateDirectory(sDirectory);
                }
                return sDirectory;
            }
            catch (Exception ex)
            {
                // Any failure, such as a bad path or no rights, is only traced, and the empty
                // result is left for the caller to handle.
                Trace.WriteLine(ex.Message);
                return string.Empty;
            }
        }



    }
    #endregion ProgramSettings



}
