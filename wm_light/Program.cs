using System;
using System.IO;
using System.Windows.Forms;
using Common;
using wm_light.Forms;

namespace wm_light
{
    static class Program
    {
        /// <summary>
        /// Start of WM Light: the user copies of the databases are taken from the system path when
        /// they are missing, then the main window opens.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            foreach (string sKey in new string[] { ProgramSettings.DateiNamen.DB_ScheibenSetup, ProgramSettings.DateiNamen.DB_AwListenReports })
            {
                string sDatei = ProgramSettings.Instance.ProgramKey(sKey);
                if (!File.Exists(ProgramSettings.Instance.SystemUserPfad + sDatei))
                {
                    File.Copy(ProgramSettings.Instance.SystemPfad + sDatei, ProgramSettings.Instance.SystemUserPfad + sDatei);
                }
            }

            Application.Run(new frmAuswertung());
        }
    }
}
