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
    /// Issue 4: the exports of FastReportPresenter, through wm_fastreports.PrintExportReport.
    /// </summary>
    public class FastReportsTests
    {
        [Fact]
        public void ExportSchreibtJedesFormatMitDenZeilen()
        {
            string bild;
            using (TestDatenbank db = Ergebnisdaten.Anlegen(out bild))
            {
                string bericht = Ergebnisdaten.Bericht("Schuetzen.txt");
                string ziel = Path.Combine(Path.GetTempPath(), "WMLightExport_" + Guid.NewGuid().ToString("N"));
                FastReports.PrintExportReport(bericht, db.Datei, Ausgabe.EXPORT_JPG, ziel + ".jpg");
                FastReports.PrintExportReport(bericht, db.Datei, Ausgabe.EXPORT_BMP, ziel + ".bmp");
                FastReports.PrintExportReport(bericht, db.Datei, Ausgabe.EXPORT_PNG, ziel + ".png");
                FastReports.PrintExportReport(bericht, db.Datei, Ausgabe.EXPORT_EXCEL, ziel + ".csv");
                FastReports.PrintExportReport(bericht, db.Datei, Ausgabe.EXPORT_WORD, ziel + ".rtf");
                FastReports.PrintExportReport(bericht, db.Datei, Ausgabe.EXPORT_HTML, ziel + ".html");
                FastReports.PrintExportReport(bericht, db.Datei, Ausgabe.EXPORT_ACCESS, ziel + ".mdb");

                using (Image jpg = Image.FromFile(ziel + ".jpg")) Assert.Equal(ImageFormat.Jpeg, jpg.RawFormat);
                using (Image bmp = Image.FromFile(ziel + ".bmp")) Assert.Equal(ImageFormat.Bmp, bmp.RawFormat);
                using (Image png = Image.FromFile(ziel + ".png")) Assert.Equal(ImageFormat.Png, png.RawFormat);
                Assert.Contains("2;Bernd Huber;SG Tell;95", File.ReadAllText(ziel + ".csv"));
                Assert.Contains("Anna Berger", File.ReadAllText(ziel + ".rtf"));
                Assert.Contains("<td>1</td><td>Anna Berger</td><td>SV Adler</td><td>98</td>", File.ReadAllText(ziel + ".html"));
                Assert.Equal(File.ReadAllBytes(db.Datei), File.ReadAllBytes(ziel + ".mdb"));

                foreach (string endung in new[] { ".jpg", ".bmp", ".png", ".csv", ".rtf", ".html", ".mdb" }) File.Delete(ziel + endung);
                File.Delete(bild);
            }
        }
    }
}
