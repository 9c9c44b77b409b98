using System;
using System.IO;
using Common;

namespace WMLight.Tests
{
    /// <summary>
    /// The program's folders as the start leaves them, for the time of a test: fresh user copies of
    /// AwListenReports.mdb and ScheibenSetup.mdb (the person's files are put back afterwards), and
    /// the report files and the evaluation template in SystemPfad, which under the test runner is
    /// the runner's own folder.
    /// </summary>
    internal sealed class Programmordner : IDisposable
    {
        private readonly string[] dateien = { ProgramSettings.Instance.GetAwListenReportsDb(), ProgramSettings.Instance.GetScheibenSetupDb() };
        private readonly byte[][] vorher = new byte[2][];

        public Programmordner()
        {
            string[] vorlagen = { "AwListenReports", "ScheibenSetup" };
            for (int i = 0; i < dateien.Length; i++)
            {
                vorher[i] = File.Exists(dateien[i]) ? File.ReadAllBytes(dateien[i]) : null;
                using (TestDatenbank db = new TestDatenbank(vorlagen[i])) File.Copy(db.Datei, dateien[i], true);
            }
            string system = ProgramSettings.Instance.SystemPfad;
            using (TestDatenbank db = new TestDatenbank("Auswertung")) File.Copy(db.Datei, system + "Auswertung.mdb", true);
            Directory.CreateDirectory(system + "Reports");
            foreach (string bericht in Directory.GetFiles(Path.GetDirectoryName(Ergebnisdaten.Bericht("x"))))
                File.Copy(bericht, system + "Reports/" + Path.GetFileName(bericht), true);
        }

        public void Dispose()
        {
            for (int i = 0; i < dateien.Length; i++)
            {
                if (vorher[i] != null) File.WriteAllBytes(dateien[i], vorher[i]);
                else File.Delete(dateien[i]);
            }
        }
    }
}
