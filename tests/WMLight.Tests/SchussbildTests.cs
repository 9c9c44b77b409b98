/*
 * Tests the Schussbild evaluation and the picture export against a fixed target scene. Anzeige
 * draws target 1 onto a bitmap and returns settings holding that target, its Optik and three hits.
 * The first test puts that scene into the presenter's settings for the "Schussbild" setup, runs a
 * preview and reads the sums, the hit row and the image path from the dialog that opens. The
 * second test exports the same scene in every picture format, once in 2D and once in 3D.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Entity;
using IEntity;
using WM_Grafik;
using wm_auswertung;
using wm_light.Presenter;
using Xunit;

using Ausgabe = wm_fastreports.wm_fastreports.ReportZielAusgabe;

namespace WMLight.Tests
{
    /// <summary>
    /// The Schussbild evaluation and PrintExportSchussbild on the hits the main window
    /// shows, drawn on target 1 of ScheibenSetup.
    /// </summary>
    public class SchussbildTests
    {
        /// <summary>
        /// Draws target 1 on the bitmap, then returns the target, its Optik and three hits. Only
        /// the third hit is Aktiv. The ring sum is 10 + 9 + 10 = 29, the tenths sum is 10.4 + 9.5 +
        /// 10.8 = 30.7 and the best Teiler is 5.4.
        /// </summary>
        private static Auswertungeinsstellungen Anzeige(Bitmap bild, ANZEIGE_DARSTELLUNG darstellung)
        {
            GrafikScheibe scheibe = new GrafikScheibe();
            scheibe.ScheibeGraphics = Graphics.FromImage(bild);
            scheibe.ScheibeID = 1;
            scheibe.ScheibeRectangle = new Rectangle(0, 0, bild.Width, bild.Height);
            scheibe.Scheibedarstellung.AnzeigeVarianten.AnzeigeDarstellung23D = darstellung;
            scheibe.ZeichnenScheibe();
            Auswertungeinsstellungen auswahl = new Auswertungeinsstellungen();
            auswahl.Scheibe = scheibe;
            auswahl.Optik = scheibe.Optik;
            auswahl.TrefferAngezeigt = new List<IEntityTreffer>
            {
                new EntityTreffer { X = 150, Y = -200, Ring = 10, RingZehntel = 10.4, Teiler = 12.3 },
                new EntityTreffer { X = -900, Y = 400, Ring = 9, RingZehntel = 9.5, Teiler = 200 },
                new EntityTreffer { X = 100, Y = 50, Ring = 10, RingZehntel = 10.8, Teiler = 5.4, Aktiv = true },
            };
            return auswahl;
        }

        [Fact]
        public void SchussbildauswertungZeigtTrefferSummenBesterTeilerUndBild()
        {
            using (new Programmordner())
            using (TestDatenbank wk = new TestDatenbank("Einschuss"))
            using (Bitmap bild = new Bitmap(400, 400))
            {
                HauptfensterTests.Ansicht ansicht = new HauptfensterTests.Ansicht();
                frmAuswertungPresenter presenter = new frmAuswertungPresenter(ansicht);
                presenter.LadeSetups();
                ansicht.AktuellesSetup = ansicht.Setups.Single(s => s.Bezeichnung == "Schussbild");
                Auswertungeinsstellungen auswahl = presenter.Einstellungen(wk.Datei);
                Auswertungeinsstellungen anzeige = Anzeige(bild, ANZEIGE_DARSTELLUNG.EBENE_2D);
                auswahl.Scheibe = anzeige.Scheibe;
                auswahl.Optik = anzeige.Optik;
                auswahl.TrefferAngezeigt = anzeige.TrefferAngezeigt;

                string text = null;
                string bilddatei = null;
                bool bildDa = false;
                // The callback runs on the first form that contains a TextBox. It captures the
                // text, the image path and whether the image was there, and closes the form so
                // that Auswerten can return.
                Dialoge.Bei(f => Dialoge.Alle<TextBox>(f).Any(), f =>
                {
                    text = Dialoge.Alle<TextBox>(f).Single().Text;
                    // The image path is the single whitespace-separated word in the text that ends
                    // in ".jpg".
                    bilddatei = text.Split(new[] { ' ', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Single(w => w.EndsWith(".jpg"));
                    // The image counts as present only if the file exists while the dialog is open
                    // and the shown picture is 500 pixels wide.
                    bildDa = File.Exists(bilddatei) && Dialoge.Alle<PictureBox>(f).Single().Image.Width == 500;
                    f.Close();
                });
                presenter.Auswerten(auswahl, Ausgabe.PREVIEW, "");

                // Replacing '.' by ',' lets the pattern match whichever decimal separator the
                // output uses. The line must show 3 hits, ring sum 29, tenths sum 30,7 and best
                // Teiler 5,4.
                Assert.Matches(@"3\s+29\s+30,7\s+5,4\s", text.Replace('.', ','));
                // This row must carry the values of the Aktiv hit: 10, 10,8, Teiler 5,4 and
                // position 100/50.
                Assert.Matches(@"1\s+3\s+10\s+10,8\s+5,4\s+100\s+50", text.Replace('.', ','));
                Assert.True(bildDa);
                // Once the dialog is closed the temporary image must be gone.
                Assert.False(File.Exists(bilddatei));
            }
        }

        [Fact]
        public void PrintExportSchussbildSchreibtJedesBildformatIn2DUnd3D()
        {
            using (new Programmordner())
            using (Bitmap bild = new Bitmap(400, 400))
            {
                // A unique temp name, reused for every format and deleted after each check.
                string ziel = Path.Combine(Path.GetTempPath(), "WMLightSchussbild_" + Guid.NewGuid().ToString("N"));
                var formate = new Dictionary<EXPORT_FORMAT, ImageFormat> { { EXPORT_FORMAT.BMP, ImageFormat.Bmp }, { EXPORT_FORMAT.JPG, ImageFormat.Jpeg }, { EXPORT_FORMAT.PNG, ImageFormat.Png }, { EXPORT_FORMAT.GIF, ImageFormat.Gif }, { EXPORT_FORMAT.TIFF, ImageFormat.Tiff } };
                foreach (ANZEIGE_DARSTELLUNG darstellung in new[] { ANZEIGE_DARSTELLUNG.EBENE_2D, ANZEIGE_DARSTELLUNG.KOERPER_3D })
                {
                    Auswertungeinsstellungen auswahl = Anzeige(bild, darstellung);
                    foreach (KeyValuePair<EXPORT_FORMAT, ImageFormat> format in formate)
                    {
                        auswahl.ExportFormat = format.Key;
                        // Each export must report success, write the format picked by ExportFormat
                        // and be 500 pixels wide, whatever the size of the source bitmap (400).
                        Assert.True(Auswertung.PrintExportSchussbild(auswahl, ziel));
                        using (Bitmap datei = new Bitmap(ziel))
                        {
                            Assert.Equal(format.Value, datei.RawFormat);
                            Assert.Equal(500, datei.Width);
                            // The target (not only its background) is drawn: the image has more than one colour.
                            Assert.True(Enumerable.Range(0, 500).Select(x => datei.GetPixel(x, 245).ToArgb()).Distinct().Count() > 2);
                        }
                        // Deleting the file means the next format writes a new file, so the
                        // following check cannot read the previous export.
                        File.Delete(ziel);
                    }
                }
            }
        }
    }
}
