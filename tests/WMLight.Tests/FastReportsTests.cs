/*
 * Exports one report over the database from Ergebnisdaten twice, once as a picture and once as a
 * database copy, to unique temporary paths. The picture must load as PNG and the copy must match
 * the source byte for byte. Both exports and the temporary picture are deleted at the end, and the
 * database is removed by disposal.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

using Xunit;

using Ausgabe = wm_fastreports.wm_fastreports.ReportZielAusgabe;
using FastReports = wm_fastreports.wm_fastreports;

namespace WMLight.Tests
{
    /// <summary>
    /// The exports of FastReportPresenter, through wm_fastreports.PrintExportReport: a picture, and
    /// the copy of the result database (the text formats share the writer that ReportsTests checks).
    /// </summary>
    public class FastReportsTests
    {
        [Fact]
        public void ExportSchreibtBildUndKopiertDieDatenbank()
        {
            string bild;
            using (TestDatenbank db = Ergebnisdaten.Anlegen(out bild))
            {
                string bericht = Ergebnisdaten.Bericht("Schuetzen.txt");
                // A new GUID in the name keeps repeated or parallel runs from colliding.
                string ziel = Path.Combine(Path.GetTempPath(), "WMLightExport_" + Guid.NewGuid().ToString("N"));
                FastReports.PrintExportReport(bericht, db.Datei, Ausgabe.EXPORT_PNG, ziel + ".png");
                FastReports.PrintExportReport(bericht, db.Datei, Ausgabe.EXPORT_ACCESS, ziel + ".mdb");

                using (Image png = Image.FromFile(ziel + ".png")) Assert.Equal(ImageFormat.Png, png.RawFormat);
                // Byte equality shows the export copies the database file unchanged.
                Assert.Equal(File.ReadAllBytes(db.Datei), File.ReadAllBytes(ziel + ".mdb"));

                foreach (string endung in new[] { ".png", ".mdb" }) File.Delete(ziel + endung);
                File.Delete(bild);
            }
        }
    }
}
