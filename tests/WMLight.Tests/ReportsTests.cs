/*
 * Drives the report picker, viewer, printing and export of wm_reports through real dialogs and
 * files. Each test first prepares its data: report rows, or a result database from
 * Ergebnisdaten.Anlegen. It then registers a Dialoge.Bei handler for the dialog a call will open,
 * makes the blocking call, and asserts afterwards on what the handler captured and on the files
 * left behind. Output files get fresh names and are deleted at the end.
 */
using System;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using BL;
using Common;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Entity;
using IEntity;
using Infragistics.Win.UltraWinExplorerBar;
using wm_reports.Forms;
using wm_reports.Presenter;
using Xunit;

using Ausgabe = wm_reports.wm_reports.ReportZielAusgabe;
using Reports = wm_reports.wm_reports;

namespace WMLight.Tests
{
    /// <summary>
    /// The report picker, the viewer, print and export of wm_reports on the Crystal stand-in.
    /// </summary>
    public class ReportsTests
    {
        [Fact]
        public void AuswahlZeigtBerichteNachGruppeUndGibtDenGewaehltenZurueck()
        {
            using (new Programmordner())
            {
                string datei = ProgramSettings.Instance.SystemPfad + "AwListenReports.mdb";
                // DeleteAll leaves only the two rows saved below, and Typ 1 and 2 put them into
                // separate lists of the picker.
                BLFactoryAwListenReports.GetBLReportsCommon(datei).DeleteAll();
                foreach (string bez in new[] { "Scheibenbild", "Rangliste" })
                {
                    IEntityReportsCommon r = new EntityReportsCommon();
                    r.Bezeichnung = bez;
                    r.Typ = bez == "Scheibenbild" ? 1 : 2;
                    BLFactoryAwListenReports.GetBLReportsCommon(datei).Save(ref r);
                }

                string[][] gruppen = null;
                // Registered before ShowDialog, because that call blocks until the handler has
                // closed the picker.
                Dialoge.Bei(f => f is frmReportsAuswahl, f =>
                {
                    ListBox[] listen = Dialoge.Alle<ListBox>(f).ToArray();
                    // One array of item texts per ListBox, in the order Dialoge.Alle returns them.
                    gruppen = listen.Select(l => l.Items.Cast<UltraExplorerBarItem>().Select(i => i.Text).ToArray()).ToArray();
                    Dialoge.Klick(listen[1], 0, false);
                    Dialoge.Alle<Button>(f).First(b => b.Text == "&OK").PerformClick();
                });
                IEntityReportsCommon gewaehlt = frmReportsAuswahlPresenter.ShowDialog();
                Assert.Equal(new[] { "Scheibenbild" }, gruppen[0]);
                Assert.Equal(new[] { "Rangliste" }, gruppen[1]);
                Assert.Equal("Rangliste", gewaehlt.Bezeichnung);

                Dialoge.Bei(f => f is frmReportsAuswahl, f =>
                {
                    ListBox liste = Dialoge.Alle<ListBox>(f).First();
                    Dialoge.Klick(liste, 0, false);
                    // The call with true ends the dialog on its own, with no button pressed, and
                    // the clicked report is returned.
                    Dialoge.Klick(liste, 0, true);
                });
                Assert.Equal("Scheibenbild", frmReportsAuswahlPresenter.ShowDialog().Bezeichnung);

                Dialoge.Bei(f => f is frmReportsAuswahl, f =>
                {
                    Dialoge.Klick(Dialoge.Alle<ListBox>(f).First(), 0, false);
                    // Cancel after a selection still returns null.
                    Dialoge.Alle<Button>(f).First(b => b.Text == "&Abbrechen").PerformClick();
                });
                Assert.Null(frmReportsAuswahlPresenter.ShowDialog());
            }
        }

        [Fact]
        public void ShowReportZeigtDieTabellenUndLoeschtBeiOKDieDateien()
        {
            string bild;
            // Anlegen creates a result database and an image file; after OK on the viewer both are
            // deleted, which the last two asserts check.
            using (TestDatenbank db = Ergebnisdaten.Anlegen(out bild))
            {
                string text = null;
                Dialoge.Bei(f => f is frmReport, f =>
                {
                    // The viewer shows the report as text in its only TextBox; Single fails if
                    // there is none or more than one.
                    text = Dialoge.Alle<TextBox>(f).Single().Text;
                    f.DialogResult = DialogResult.OK;
                });
                Reports.ShowReport(Ergebnisdaten.Bericht("Schuetzen.txt"), db.Datei);

                Assert.Contains("Kreismeisterschaft", text);
                Assert.Matches(@"1\s+Anna Berger\s+SV Adler\s+98", text);
                Assert.Matches(@"2\s+Bernd Huber\s+SG Tell\s+95", text);
                Assert.Contains("U1_1", text);
                Assert.False(File.Exists(db.Datei));
                Assert.False(File.Exists(bild));
            }
        }

        [Fact]
        public void DruckenSchreibtDieZeilenInDieDruckerdatei()
        {
            string bild;
            using (TestDatenbank db = Ergebnisdaten.Anlegen(out bild))
            {
                string drucker = new PrintDocument().PrinterSettings.PrinterName;
                // The print output lands in ExportPfad under the default printer's name, or under
                // Drucker when that name is empty.
                string datei = ProgramSettings.Instance.ExportPfad + (drucker == "" ? "Drucker" : drucker) + ".txt";

                // The file is deleted before each print so that the read sees only that call's
                // output.
                File.Delete(datei);
                // The predicate accepts any form, so whatever PrintReport opens is answered with
                // OK.
                Dialoge.Bei(f => true, f => f.DialogResult = DialogResult.OK);
                Reports.PrintReport(Ergebnisdaten.Bericht("Schuetzen.txt"), db.Datei);
                Assert.Contains("Anna Berger", File.ReadAllText(datei));

                File.Delete(datei);
                Reports.PrintReportFast(Ergebnisdaten.Bericht("Schuetzen.txt"), db.Datei);
                Assert.Contains("Bernd Huber", File.ReadAllText(datei));
                File.Delete(datei);
                File.Delete(bild);
            }
        }

        [Fact]
        public void ExportSchreibtWordExcelHtmlUndKopiertDieDatenbank()
        {
            string bild;
            using (TestDatenbank db = Ergebnisdaten.Anlegen(out bild))
            {
                // A GUID makes the base name unique, so a run cannot pick up files left by an
                // earlier one.
                string ziel = Path.Combine(Path.GetTempPath(), "WMLightExport_" + Guid.NewGuid().ToString("N"));
                Reports.PrintExportReport(Ergebnisdaten.Bericht("Schuetzen.txt"), db.Datei, Ausgabe.EXPORT_WORD, ziel + ".rtf");
                Reports.PrintExportReport(Ergebnisdaten.Bericht("Schuetzen.txt"), db.Datei, Ausgabe.EXPORT_EXCEL, ziel + ".csv");
                Reports.PrintExportReport(Ergebnisdaten.Bericht("Schuetzen.txt"), db.Datei, Ausgabe.EXPORT_HTML, ziel + ".html");

                Assert.StartsWith(@"{\rtf1", File.ReadAllText(ziel + ".rtf"));
                Assert.Contains("Anna Berger", File.ReadAllText(ziel + ".rtf"));
                Assert.Contains("1;Anna Berger;SV Adler;98", File.ReadAllText(ziel + ".csv"));
                Assert.Contains("<td>Bernd Huber</td><td>SG Tell</td>", File.ReadAllText(ziel + ".html"));

                // The Access export copies the database byte for byte; a second export to the now
                // existing target returns false.
                Assert.True(frmReportPresenter.PrintReportExport("", db.Datei, Ausgabe.EXPORT_ACCESS, ziel + ".mdb"));
                Assert.Equal(File.ReadAllBytes(db.Datei), File.ReadAllBytes(ziel + ".mdb"));
                Assert.False(frmReportPresenter.PrintReportExport("", db.Datei, Ausgabe.EXPORT_ACCESS, ziel + ".mdb"));

                foreach (string endung in new[] { ".rtf", ".csv", ".html", ".mdb" }) File.Delete(ziel + endung);
                File.Delete(bild);
            }
        }

        [Fact]
        public void InitReportGibtDenTabellenDerUnterberichteDieselbeDatenbank()
        {
            ReportDocument bericht = new ReportDocument();
            bericht.Load(Ergebnisdaten.Bericht("Schussbild.txt"));
            ConnectionInfo verbindung = new ConnectionInfo();
            // The path is only compared as a string below; InitReport must hand it to the main
            // report's tables and to the subreport's table.
            verbindung.DatabaseName = "/tmp/ergebnis.mdb";

            frmReportPresenter.InitReport(bericht, verbindung);

            // The first section holds exactly one object, the subreport, whose single table is
            // checked.
            SubreportObject unterbericht = (SubreportObject)bericht.ReportDefinition.Sections[0].ReportObjects.Single();
            Table tabelle = unterbericht.OpenSubreport(unterbericht.SubreportName).Database.Tables.Single();
            Assert.Equal("/tmp/ergebnis.mdb", tabelle.LogOnInfo.ConnectionInfo.DatabaseName);
            Assert.All(bericht.Database.Tables, t => Assert.Equal("/tmp/ergebnis.mdb", t.LogOnInfo.ConnectionInfo.DatabaseName));
        }
    }
}
