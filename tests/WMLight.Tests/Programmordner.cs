using System;
using System.Collections.Generic;
using System.IO;
using Common;

namespace WMLight.Tests
{
    /// <summary>
    /// The program's folders as the start leaves them, for the time of a test: fresh user copies of
    /// AwListenReports.mdb and ScheibenSetup.mdb, and the report files, the evaluation template and
    /// the report list in SystemPfad, which under the test runner is the runner's own folder. What
    /// was there before is put back afterwards, what was not is removed; so are files named to Merke.
    /// </summary>
    internal sealed class Programmordner : IDisposable
    {
        private readonly Dictionary<string, byte[]> vorher = new Dictionary<string, byte[]>();
        private readonly string system = ProgramSettings.Instance.SystemPfad;
        private readonly bool reportsDa;

        public Programmordner()
        {
            using (TestDatenbank db = new TestDatenbank("AwListenReports")) Kopiere(db.Datei, ProgramSettings.Instance.GetAwListenReportsDb());
            using (TestDatenbank db = new TestDatenbank("ScheibenSetup")) Kopiere(db.Datei, ProgramSettings.Instance.GetScheibenSetupDb());
            reportsDa = Directory.Exists(system + "Reports");
            Directory.CreateDirectory(system + "Reports");
            using (TestDatenbank db = new TestDatenbank("Auswertung")) Kopiere(db.Datei, system + "Auswertung.mdb");
            using (TestDatenbank db = new TestDatenbank("AwListenReports")) Kopiere(db.Datei, system + "AwListenReports.mdb");
            foreach (string bericht in Directory.GetFiles(Path.GetDirectoryName(Ergebnisdaten.Bericht("x"))))
                Kopiere(bericht, system + "Reports/" + Path.GetFileName(bericht));
        }

        private void Kopiere(string quelle, string ziel)
        {
            Merke(ziel);
            File.Copy(quelle, ziel, true);
        }

        /// <summary>
        /// The file (or its absence) is put back on Dispose.
        /// </summary>
        public void Merke(string datei)
        {
            vorher[datei] = File.Exists(datei) ? File.ReadAllBytes(datei) : null;
        }

        public void Dispose()
        {
            foreach (KeyValuePair<string, byte[]> datei in vorher)
            {
                if (datei.Value != null) File.WriteAllBytes(datei.Key, datei.Value);
                else File.Delete(datei.Key);
            }
            if (!reportsDa) Directory.Delete(system + "Reports");
        }
    }
}
