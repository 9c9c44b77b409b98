/*
 * Tests the evaluation window and its presenter on the example competition, each inside a
 * Programmordner. Ansicht is a bare view that lets the presenter run without a window; Presenter
 * loads the setups into it and selects one by name. Modal windows opened by the code are handled
 * by Dialoge.Bei, which must be armed before the call that shows them, and Vorschau uses it to
 * capture the preview text. Several tests compare the temp folder's KON_WMLX_*.mdb files before
 * and after to show no result database is left behind.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using BL;
using Common;
using Entity;
using IEntity;
using wm_auswertung;
using wm_light.Forms;
using wm_light.Presenter;
using wm_light.Views;
using wm_reports.Forms;
using Xunit;

using Ausgabe = wm_fastreports.wm_fastreports.ReportZielAusgabe;

namespace WMLight.Tests
{
    /// <summary>
    /// The main window and its presenter on README's example competition
    /// (examples/Beispiel.sql: six shooters of SV Adler and SG Tell, ten shots each, teams of three).
    /// </summary>
    public class HauptfensterTests
    {
        /// <summary>
        /// Holds just the setup list and the current choice, which the presenter fills and reads.
        /// </summary>
        internal class Ansicht : frmAuswertungIView
        {
            public IList<IEntityReportsWMLight> Setups { get; set; }
            public IEntityReportsWMLight AktuellesSetup { get; set; }
        }

        private static TestDatenbank Beispiel()
        {
            TestDatenbank wk = new TestDatenbank("Einschuss");
            // The example SQL is applied on top of the Einschuss template database.
            TestDatenbank.Sqlite3(wk.Datei, File.ReadAllText(TestDatenbank.RepoDatei("examples/Beispiel.sql")));
            return wk;
        }

        private static frmAuswertungPresenter Presenter(string setup)
        {
            Ansicht ansicht = new Ansicht();
            frmAuswertungPresenter presenter = new frmAuswertungPresenter(ansicht);
            // Setups must be loaded before one is chosen; Single throws if the name is missing or
            // appears twice.
            presenter.LadeSetups();
            ansicht.AktuellesSetup = ansicht.Setups.Single(s => s.Bezeichnung == setup);
            return presenter;
        }

        /// <summary>
        /// The text of the preview window that the evaluation opens.
        /// </summary>
        private static string Vorschau(string setup, string wettkampf)
        {
            string text = null;
            // Armed before Auswerten because the preview is modal and blocks; the first form with
            // a text box is taken, its single text box read and the form closed.
            Dialoge.Bei(f => Dialoge.Alle<TextBox>(f).Any(), f => { text = Dialoge.Alle<TextBox>(f).Single().Text; f.Close(); });
            frmAuswertungPresenter presenter = Presenter(setup);
            presenter.Auswerten(presenter.Einstellungen(wettkampf), Ausgabe.PREVIEW, "");
            return text;
        }

        [Fact]
        public void HauptfensterListetDieAktivenSetupsUndMeldetFehlendeWahl()
        {
            using (new Programmordner())
            {
                BLReportsWMLight bl = BLFactoryAwListenReports.GetBLReportsWMLight(ProgramSettings.Instance.GetAwListenReportsDb());
                IEntityReportsWMLight schussbild = bl.GetObjekt("Bezeichnung = 'Schussbild'");
                // With Aktiv set to 0 this setup must drop out of the window's list.
                schussbild.Aktiv = 0;
                bl.Save(ref schussbild);

                using (frmAuswertung frm = new frmAuswertung())
                {
                    // Four active setups remain in this order, and the first one is preselected.
                    Assert.Equal(new[] { "Schützen Ringe", "Schützen Ringe Zehntel", "Schützen Teiler", "Mannschaft Ringe" }, frm.Setups.Select(s => s.Bezeichnung));
                    Assert.Equal("Schützen Ringe", frm.AktuellesSetup.Bezeichnung);

                    frm.Show();
                    string meldung = null;
                    // Any form other than the main window is taken as the message that the click
                    // opens; only its title is checked.
                    Dialoge.Bei(f => f != frm, f => { meldung = f.Text; f.Close(); });
                    Dialoge.Alle<Button>(frm).Single(b => b.Text == "Vorschau").PerformClick();
                    Assert.Equal("WM Light", meldung);
                }
            }
        }

        [Fact]
        public void SchuetzenauswertungZeigtRanglisteMitSerienUndUnterserien()
        {
            using (new Programmordner())
            using (TestDatenbank wk = Beispiel())
            {
                // A second series of Anna Berger fills her slot E2; the better one comes first.
                IEntityErgebnis zweite = new EntityErgebnis { SchuetzeID = 1, DisziplinID = 1, RingeSerie = 96, RingeSerieZehntel = 100.5 };
                // A second result for shooter 1 with 100.5 tenths; the checks below expect 100,5
                // then 97 in that shooter's row.
                BLFactoryEinschuss.GetBLErgebnis(wk.Datei).Save(ref zweite);

                string text = Vorschau("Schützen Ringe Zehntel", wk.Datei);

                // A ranking row starts with a place number, a two-word name and one of the two
                // clubs; group 1 captures the name.
                string[] namen = Regex.Matches(text, @"^\d+\s+(\S+ \S+)\s+(?:SV Adler|SG Tell)", RegexOptions.Multiline).Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
                Assert.Equal(new[] { "Anna Berger", "Carla Maier", "Dieter Roth", "Franz Vogt", "Bernd Huber", "Eva Schulz" }, namen);
                // Dots become commas so the check holds with either decimal separator in the
                // preview.
                Assert.Matches(@"1\s+Anna Berger\s+SV Adler\s+100,5\s+97\s", text.Replace('.', ','));
                Assert.Matches(@"\n2\s+99,1\s", text.Replace('.', ','));
            }
        }

        [Fact]
        public void MannschaftszaehltNurSchuetzenMannschaftVieleSchuetzen()
        {
            using (new Programmordner())
            using (TestDatenbank wk = Beispiel())
            {
                string text = Vorschau("Mannschaft Ringe", wk.Datei);

                Assert.Matches(@"1\s+SV Adler\s+280\s", text);
                Assert.Matches(@"2\s+SG Tell\s+185\s", text);
                // Single requires exactly one SV Adler shooter row showing 92 followed by -1.
                Assert.Single(Regex.Matches(text, @"SV Adler\s+\S+ \S+\s+92\s+-1\s").Cast<Match>());
            }
        }

        [Fact]
        public void DruckenSchnelldruckUndBearbeitenGehenUeberDenBericht()
        {
            using (new Programmordner())
            using (TestDatenbank wk = Beispiel())
            {
                frmAuswertungPresenter presenter = Presenter("Schützen Ringe");
                Auswertungeinsstellungen auswahl = presenter.Einstellungen(wk.Datei);
                string[] ergebnisse = Directory.GetFiles(Path.GetTempPath(), "KON_WMLX_*.mdb");
                // The print output file is named after the default printer, or "Drucker" when that
                // name is empty, in the export folder.
                string drucker = new PrintDocument().PrinterSettings.PrinterName;
                string druckdatei = ProgramSettings.Instance.ExportPfad + (drucker == "" ? "Drucker" : drucker) + ".txt";

                File.Delete(druckdatei);
                // Whatever window printing opens is confirmed with OK.
                Dialoge.Bei(f => true, f => f.DialogResult = DialogResult.OK);
                presenter.Auswerten(auswahl, Ausgabe.PRINTER, "");
                Assert.Contains("Carla Maier", File.ReadAllText(druckdatei));

                File.Delete(druckdatei);
                // No handler is armed for fast print, so it must finish without a modal window.
                presenter.Auswerten(auswahl, Ausgabe.FAST_PRINT, "");
                Assert.Contains("Eva Schulz", File.ReadAllText(druckdatei));
                File.Delete(druckdatei);

                // The editor gets a new report text and its only button pressed; the report file
                // must then start with that text.
                Dialoge.Bei(f => f.Text.StartsWith("Bericht bearbeiten"), f =>
                {
                    Dialoge.Alle<TextBox>(f).Single().Text = "Meine Rangliste\r\nErgebnisseSchuetzen: Platz, Name";
                    Dialoge.Alle<Button>(f).Single().PerformClick();
                });
                presenter.Auswerten(auswahl, Ausgabe.DESIGN, "");
                Assert.StartsWith("Meine Rangliste", File.ReadAllText(auswahl.ReportDatei));
                // The same temp result databases as before: none of the three runs left one
                // behind.
                Assert.Equal(ergebnisse, Directory.GetFiles(Path.GetTempPath(), "KON_WMLX_*.mdb"));
            }
        }

        [Fact]
        public void BerichteZeigtDenGewaehltenBerichtUndLaesstKeinErgebnisZurueck()
        {
            using (new Programmordner())
            using (TestDatenbank wk = Beispiel())
            {
                frmAuswertungPresenter presenter = Presenter("Schützen Ringe");
                string[] ergebnisse = Directory.GetFiles(Path.GetTempPath(), "KON_WMLX_*.mdb");
                string text = null;
                Dialoge.Bei(f => f is frmReportsAuswahl, f =>
                {
                    // Group Auswertungen, first entry: "Ergebnisliste Schützen".
                    ListBox liste = Dialoge.Alle<ListBox>(f).ElementAt(1);
                    Dialoge.Klick(liste, 0, false);
                    Dialoge.Klick(liste, 0, true);
                });
                // Both handlers are armed before Berichte; this one only matches the report
                // window, which opens after the selection.
                Dialoge.Bei(f => f is frmReport, f => { text = Dialoge.Alle<TextBox>(f).Single().Text; f.Close(); });
                presenter.Berichte(presenter.Einstellungen(wk.Datei));

                Assert.Matches(@"1\s+Carla Maier\s+SV Adler\s+94", text);
                Assert.Equal(ergebnisse, Directory.GetFiles(Path.GetTempPath(), "KON_WMLX_*.mdb"));
            }
        }

        [Fact]
        public void SchnellwertungTeiltPlaetzeBeiGleichenWerten()
        {
            using (new Programmordner())
            using (TestDatenbank wk = Beispiel())
            {
                DataTable teiler = Presenter("Schützen Teiler").Schnellwertung(wk.Datei);
                // Equal divisor values share a place, so the six rows get places 1, 1, 1, 2, 2, 3
                // instead of 1 to 6.
                Assert.Equal(new[] { 1, 1, 1, 2, 2, 3 }, teiler.Rows.Cast<DataRow>().Select(r => (int)r["Platz"]));
                Assert.Equal("Anna Berger", teiler.Rows[5]["Name"]);

                DataTable ringe = Presenter("Schützen Ringe").Schnellwertung(wk.Datei);
                // Equal ring values share a place too, giving 1, 1, 2, 3, 3, 3; the third row is
                // checked by name.
                Assert.Equal(new[] { 1, 1, 2, 3, 3, 3 }, ringe.Rows.Cast<DataRow>().Select(r => (int)r["Platz"]));
                Assert.Equal("Franz Vogt", ringe.Rows[2]["Name"]);
            }
        }
    }
}
