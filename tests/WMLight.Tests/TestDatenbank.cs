using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace WMLight.Tests
{
    /// <summary>
    /// Eine frische .mdb (SQLite) im Temp-Ordner, gebaut mit sqlite3 aus System/&lt;Vorlage&gt;.sql
    /// des Repos, wie es der Build für den System-Ordner tut.
    /// </summary>
    internal sealed class TestDatenbank : IDisposable
    {
        public TestDatenbank(string vorlage)
        {
            Datei = Path.Combine(Path.GetTempPath(), "WMLightTest_" + Guid.NewGuid().ToString("N") + ".mdb");
            Sqlite3(Datei, File.ReadAllText(RepoDatei("System/" + vorlage + ".sql"), Encoding.UTF8));
        }

        public string Datei { get; private set; }

        /// <summary>
        /// Führt SQL-Text mit dem sqlite3-Programm auf der Datei aus.
        /// </summary>
        public static void Sqlite3(string datei, string sql)
        {
            ProcessStartInfo start = new ProcessStartInfo("sqlite3", "-bail \"" + datei + "\"");
            start.UseShellExecute = false;
            start.RedirectStandardInput = true;
            start.RedirectStandardError = true;
            using (Process p = Process.Start(start))
            {
                byte[] text = new UTF8Encoding(false).GetBytes(sql);
                p.StandardInput.BaseStream.Write(text, 0, text.Length);
                p.StandardInput.Close();
                string fehler = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0) throw new InvalidOperationException("sqlite3: " + fehler);
            }
        }

        /// <summary>
        /// Eine Datei des Repos (z. B. System/&lt;Vorlage&gt;.sql) im ersten Ordner oberhalb des
        /// Testausgabeordners, der sie hat.
        /// </summary>
        internal static string RepoDatei(string pfad)
        {
            for (DirectoryInfo d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null; d = d.Parent)
            {
                string datei = Path.Combine(d.FullName, pfad);
                if (File.Exists(datei)) return datei;
            }
            throw new FileNotFoundException(pfad + " nicht gefunden");
        }

        public void Dispose()
        {
            File.Delete(Datei);
        }
    }
}
