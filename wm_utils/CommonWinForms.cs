/*
 * Stores and restores window layout in the registry through CommonUtils, with one value per form
 * or splitter under the product's key. A form position is kept as "Y;X;Height;Width" or as
 * MAXIMIZED. The recent-files list is a single value named MRUList holding up to ten "key|text;"
 * entries, newest first. MRUListAdd writes that value and MRUListItems parses it back into a
 * dictionary.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using System;

namespace wm_utils
{
#region forms position

    public class CommonWinForms
    {
        /// <summary>
        /// Position und Größe des Fensters speichern
        /// </summary>
        /// <param name="sProduktname"></param>
        /// <param name="frm"></param>
        /// <returns></returns>
        public static bool SaveFormPosition(string sProduktname, Form frm)
        {
            string sPos = "";
            // A minimized window is not saved, so the last normal or maximized layout stays
            // stored.
            if (frm.WindowState != FormWindowState.Minimized)
            {
                if (frm.WindowState == FormWindowState.Normal)
                {
                    sPos = "";
                    // Example: a window at X 200, Y 100, 800 wide and 600 high is stored as
                    // "100;200;600;800".
                    sPos = frm.Bounds.Y + ";" + frm.Bounds.X + ";" + frm.Bounds.Height + ";" + frm.Bounds.Width;
                }
                else
                {
                    sPos = "MAXIMIZED";
                }
                // The value is named after the form's Name, so two forms with the same Name share
                // one entry.
                CommonUtils.SetRegistryKeyCurrentUser(sProduktname, frm.Name, sPos);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Position und Größe des Fensters laden
        /// </summary>
        /// <param name="sProduktname"></param>
        /// <param name="frm"></param>
        /// <returns></returns>
        public static bool LoadFormPosition(string sProduktname, Form frm)
        {
            string sPos = "";
            sPos = CommonUtils.GetRegistryKeyCurrentUser(sProduktname, frm.Name);
            if (sPos != string.Empty)
            {
                if (sPos == "MAXIMIZED")
                {
                    frm.WindowState = FormWindowState.Maximized;
                }
                else
                {
                    frm.WindowState = FormWindowState.Normal;
                    string[] tmp = sPos.Split(new char[] { ';' });
                    // Only a value with exactly four parts is applied; otherwise the window stays
                    // at its current bounds. Convert.ToInt16 throws on text or on numbers above
                    // 32767, and that exception is not caught here.
                    if (tmp.Count() == 4)
                    {
                        frm.Top = Convert.ToInt16(tmp[0]);
                        frm.Left = Convert.ToInt16(tmp[1]);
                        frm.Height = Convert.ToInt16(tmp[2]);
                        frm.Width = Convert.ToInt16(tmp[3]);
                    }

                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Splitterposition speichern
        /// </summary>
        /// <param name="name"></param>
        /// <param name="x"></param>
        public static void SaveSplitPositionX(string sProduktname, string name, int x)
        {
            CommonUtils.SetRegistryKeyCurrentUser(sProduktname, name, x.ToString());
        }

        /// <summary>
        /// Splitterposition laden
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static int LoadSplitPositionX(string sProduktname, string name)
        {
            try
            {
                // A missing value comes back as "", which Convert.ToInt16 rejects, so the caller
                // gets -1.
                return Convert.ToInt16(CommonUtils.GetRegistryKeyCurrentUser(sProduktname, name));
            }
            catch (Exception)
            {
                return -1;
            }
		}

        /// <summary>
        /// 10 Einträge in der Registry vom Produktnamen
        /// </summary>
        /// <param name="sProduktname"></param>
        /// <param name="sKey"></param>
        /// <param name="sText"></param>
        /// <returns></returns>
        public static bool MRUListAdd(string sProduktname, string sKey, string sText)
        {
            try
            {
                // One entry is "key|text;".
                string neuerTextSchluessel = sKey + "|" + sText + ";";
                string orgTextSchluessel = CommonUtils.GetRegistryKeyCurrentUser(sProduktname, "MRUList");
                // Removes an identical older entry so the same item moves to the front instead of
                // appearing twice.
                orgTextSchluessel = orgTextSchluessel.Replace(neuerTextSchluessel, "");

                string[] items = orgTextSchluessel.Split(new char[] { ';' });
                string listItems = "";
                listItems = neuerTextSchluessel;
                // Keeps at most nine older non-empty entries after the new one, ten in all.
                // Example: stored "a|x;b|y;" plus a new "b|y" gives "b|y;a|x;".
                for (int i = 0; i < 9; i++)
                {
                    if (i < items.Count())
                    {
                        if (items[i] != string.Empty)
                        {
                            listItems = listItems + items[i] + ";";
                        }

                    }
                }
                CommonUtils.SetRegistryKeyCurrentUser(sProduktname, "MRUList", listItems);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static Dictionary<string, string> MRUListItems(string sProduktname, string sKey)
        {
            Dictionary<string, string> items = new Dictionary<string, string>();
            string sWert = CommonUtils.GetRegistryKeyCurrentUser(sProduktname, "MRUList");
            if (sWert != string.Empty)
            {
                string[] zeilenweise = sWert.Split(new char[] { ';' });
                for (int i = 0; i < zeilenweise.Count(); i++)
                {
                    string[] item = zeilenweise[i].Split(new char[] { '|' });
                    // Only parts with exactly one '|' are used, and for a repeated key the first
                    // (newest) entry wins.
                    if (item.Count() == 2 && !items.ContainsKey(item[0]))
                    {
                        items.Add(item[0], item[1]);
                    }


                }
            }
            return items;

        }
    }
    #endregion forms position




}
