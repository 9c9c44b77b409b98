/*
 * Tests the target setup dialog and the GrafikScheibe drawing it previews by reading pixels. Each
 * dialog test wraps its steps in Setup, which registers them with Dialoge.Bei and then opens the
 * dialog through GrafikScheibe.AnzeigenSetupDialog. Questions and the colour picker are answered
 * by handlers registered just before the click that opens them. After the dialog closes, saved
 * values are read back through a fresh BLScheiben. Programmordner provides the databases, so every
 * test starts from the two stock targets.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

using BL;
using Common;
using Entity;
using IEntity;
using IEntity.Enums;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinTabControl;
using WM_Grafik;
using Xunit;

namespace WMLight.Tests
{
    /// <summary>
    /// The target setup dialog, opened as the main window's "Scheiben…" button opens it, on
    /// fresh copies of ScheibenSetup.mdb (1 Luftgewehr 10m, 2 Luftpistole 10m), and the GrafikScheibe
    /// drawing rules its preview rests on.
    /// </summary>
    public class ScheibenSetupTests
    {
        /// <summary>
        /// Builds a new BLScheiben on each call, over the setup database path, so reads made after
        /// the dialog see what it saved.
        /// </summary>
        private static BLScheiben Scheiben()
        {
            return BLFactoryScheibenSetup.GetBLScheiben(ProgramSettings.Instance.GetScheibenSetupDb());
        }

        /// <summary>
        /// Shows the dialog and hands it to aktion; a failure inside is thrown here, and a dialog the
        /// action leaves open is closed.
        /// </summary>
        private static void Setup(Action<frmScheibenSetup> aktion)
        {
            Exception fehler = null;
            Dialoge.Bei(f => f is frmScheibenSetup, f =>
            {
                // The handler keeps a failure instead of letting it escape, then closes any dialog
                // still open so that AnzeigenSetupDialog can return.
                try { aktion((frmScheibenSetup)f); }
                catch (Exception e) { fehler = e; }
                if (!f.IsDisposed) f.Close();
            });
            GrafikScheibe.AnzeigenSetupDialog();
            // Rethrown through ExceptionDispatchInfo so the test fails with the original stack
            // trace from inside the action.
            if (fehler != null) ExceptionDispatchInfo.Capture(fehler).Throw();
        }

        private static T Feld<T>(Form f, string name) where T : Control
        {
            // Single throws if no control or more than one carries the name, so a renamed control
            // makes the test fail.
            return Dialoge.Alle<T>(f).Single(c => c.Name == name);
        }

        private static void Knopf(Form f, string name)
        {
            Feld<Button>(f, name).PerformClick();
        }

        /// <summary>
        /// A click on a control without PerformClick (a colour label, a colour square).
        /// </summary>
        private static void Klick(Control c)
        {
            // OnClick is protected, so it is called by reflection; it raises the control's Click
            // handlers.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Tab 0 Scheibe, 1 Daten, 2 Farben, 3 Haltepunkt; the user edits with the preview hidden.
        /// </summary>
        private static void Reiter(Form f, int index)
        {
            Feld<UltraTabControl>(f, "ultraTabControl1").SelectedIndex = index;
        }

        private static ListBox Liste(Form f)
        {
            // The target list is the only ListBox inside the explorer bar.
            return Dialoge.Alle<ListBox>(Feld<UltraExplorerBar>(f, "ultraExplorerScheiben")).Single();
        }

        /// <summary>
        /// Answers the next question over the dialog.
        /// </summary>
        private static void Antwort(DialogResult antwort)
        {
            // This result goes to any form other than the setup dialog, such as a confirmation
            // box, and must be registered before the click that asks.
            Dialoge.Bei(f => !(f is frmScheibenSetup), f => f.DialogResult = antwort);
        }

        /// <summary>
        /// The preview's colour at x/y mm from the centre at the scale of 100 % zoom. (13.4, 13.4) mm
        /// is 19 mm out on the diagonal: Luftgewehr's white rings, Luftpistole's black Spiegel.
        /// </summary>
        private static int Punkt(frmScheibenSetup f, double x, double y)
        {
            Control pic = Feld<Control>(f, "picScheibe");
            using (Bitmap bild = new Bitmap(pic.Width, pic.Height))
            {
                pic.DrawToBitmap(bild, new Rectangle(Point.Empty, pic.Size));
                // Pixels per mm at 100 % zoom are 0.8 times the shorter side over the target's
                // full diameter. Zoom is not part of it, so at 200 % the same pixel shows a point
                // half as far out.
                double faktor = 0.8 * Math.Min(pic.Width, pic.Height) / f.ScheibenGesDurch;
                // Example: a 500 x 400 box and 50 mm give 6.4 px/mm, so (13.4, 13.4) mm lands at
                // pixel (335, 285); the casts truncate.
                return bild.GetPixel((int)(pic.Width / 2 + x * faktor), (int)(pic.Height / 2 + y * faktor)).ToArgb();
            }
        }

        [Fact]
        public void DialogListetDieScheibenUndZeigtDieErste()
        {
            using (new Programmordner())
            {
                Setup(f =>
                {
                    Assert.Equal(new[] { "Luftgewehr 10m", "Luftpistole 10m" }, Liste(f).Items.Cast<UltraExplorerBarItem>().Select(i => i.Text));
                    Assert.Equal("Luftgewehr 10m", Feld<UltraExplorerBar>(f, "ultraExplorerScheiben").CheckedItem.Text);
                    Assert.Equal(new[] { "Scheibe", "Daten", "Farben", "Haltepunkt" }, Feld<UltraTabControl>(f, "ultraTabControl1").TabPages.Cast<TabPage>().Select(p => p.Text));
                    Assert.Equal("Luftgewehr 10m", f.ScheibenName);
                    Assert.Equal(50f, f.ScheibenGesDurch);
                    Assert.Equal(Color.White.ToArgb(), Punkt(f, 13.4, 13.4));
                    // The red pixel is the preview's sample shot before any display option is
                    // changed; negative y lies above the centre because bitmap rows grow downward.
                    Assert.Equal(Color.Red.ToArgb(), Punkt(f, 0.15, -0.8));
                });
            }
        }

        [Fact]
        public void AndereScheibeWaehlenLaedtUndZeichnetSie()
        {
            using (new Programmordner())
            {
                Setup(f =>
                {
                    // Clicking the second entry loads Luftpistole 10m; its 170 mm diameter shrinks
                    // the scale, so 19 mm out falls inside its black Spiegel.
                    Dialoge.Klick(Liste(f), 1, false);
                    Assert.Equal("Luftpistole 10m", f.ScheibenName);
                    Assert.Equal(170f, f.ScheibenGesDurch);
                    Assert.Equal(Color.Black.ToArgb(), Punkt(f, 13.4, 13.4));
                });
            }
        }

        [Fact]
        public void UebernehmenUndOkSpeichernAbbrechenNicht()
        {
            using (new Programmordner())
            {
                string farbe = null;
                // The RowGUID is taken before the edits so that the final assert shows the save
                // updated row 2 and did not create a new one.
                string rowGuid = Scheiben().GetObjekt(2).RowGUID;
                Setup(f =>
                {
                    // Drawn with the first target, then the second is picked with the preview hidden.
                    Punkt(f, 0, 0);
                    Reiter(f, 1);
                    Dialoge.Klick(Liste(f), 1, false);
                    Feld<TextBox>(f, "txtScheibenAnzRinge").Text = "9";
                    // Combo indexes map to widths one higher: index 1 here is stored as 2, and
                    // index 2 below is stored as 3.
                    Feld<ComboBox>(f, "cmbScheibenLineWidth3D").SelectedIndex = 1;
                    // The preview redraws before the save and keeps the edits.
                    Reiter(f, 0);
                    Punkt(f, 0, 0);
                    Knopf(f, "cmdUebernehmen");
                    Reiter(f, 2);
                    // Registered before the label click below opens the colour picker; it clicks
                    // the top-left colour square, then OK.
                    Dialoge.Bei(d => !(d is frmScheibenSetup), d =>
                    {
                        Klick(Dialoge.Alle<Control>(d).Where(c => c.GetType().Name == "SmallColorControl").OrderBy(c => c.Top).ThenBy(c => c.Left).First());
                        Dialoge.Alle<Button>(d).First(b => b.Text == "OK").PerformClick();
                    });
                    Klick(Feld<Label>(f, "lblScheibenForeColor"));
                    farbe = f.ScheibenForeColor;
                    Feld<ComboBox>(f, "cmbScheibenLineWidth").SelectedIndex = 2;
                    Knopf(f, "cmdUebernehmen");
                    // Cancel after Übernehmen leaves the applied values in the database, as the
                    // next asserts show.
                    Knopf(f, "cmdCancel");
                });
                Assert.NotEqual("White", farbe);
                IEntityScheiben gespeichert = Scheiben().GetObjekt(2);
                Assert.Equal(new object[] { rowGuid, 9, farbe, 3, 2 }, new object[] { gespeichert.RowGUID, gespeichert.ScheibenAnzRinge, gespeichert.ScheibenForeColor, gespeichert.ScheibenLineWidth, gespeichert.ScheibenLineWidth3D });
                Setup(f =>
                {
                    Reiter(f, 1);
                    Feld<TextBox>(f, "txtScheibenAnzRinge").Text = "8";
                    // Without a list click the edits go to the first target; OK saves them and
                    // disposes the dialog.
                    Knopf(f, "cmdOK");
                    Assert.True(f.IsDisposed);
                });
                Assert.Equal(8, Scheiben().GetObjekt(1).ScheibenAnzRinge);
                Setup(f =>
                {
                    Reiter(f, 1);
                    Feld<TextBox>(f, "txtScheibenAnzRinge").Text = "7";
                    // Cancel disposes the dialog without saving, so target 1 keeps 8 rings.
                    Knopf(f, "cmdCancel");
                    Assert.True(f.IsDisposed);
                });
                Assert.Equal(8, Scheiben().GetObjekt(1).ScheibenAnzRinge);
            }
        }

        [Fact]
        public void NeuKopiertDieScheibeLoeschenEntferntSie()
        {
            using (new Programmordner())
            {
                Setup(f =>
                {
                    UltraExplorerBar bar = Feld<UltraExplorerBar>(f, "ultraExplorerScheiben");
                    // Neu adds a copy of the shown target, named Kopie von plus its name, with the
                    // same diameter, and selects it.
                    Knopf(f, "cmdNeu");
                    Assert.Equal(3, Liste(f).Items.Count);
                    Assert.Equal("Kopie von Luftgewehr 10m", bar.CheckedItem.Text);
                    Assert.Equal(new object[] { "Kopie von Luftgewehr 10m", 50f }, new object[] { f.ScheibenName, f.ScheibenGesDurch });
                    Punkt(f, 0, 0);
                    // Yes answers the delete confirmation; afterwards the first target is selected
                    // again.
                    Antwort(DialogResult.Yes);
                    Knopf(f, "cmdDelete");
                    Assert.Equal(2, Liste(f).Items.Count);
                    Assert.Equal("Luftgewehr 10m", bar.CheckedItem.Text);
                    // Übernehmen writes the list back, and the database ends up with only the two
                    // stock targets.
                    Knopf(f, "cmdUebernehmen");
                });
                Assert.Equal(new[] { "Luftgewehr 10m", "Luftpistole 10m" }, Scheiben().GetListeItems("", "ID").Select(s => s.ScheibenName));
            }
        }

        [Fact]
        public void FuerAlleScheibenUebertraegtJedeGruppe()
        {
            using (new Programmordner())
            {
                Setup(f =>
                {
                    Reiter(f, 2);
                    // The values are set through the form's properties; each Alle button asks
                    // first, and Yes copies its group to the other target.
                    f.ScheibenLineWidth = 4;
                    f.SpiegelBorderColor = "Red";
                    f.EinschussFillColor = "Blue";
                    foreach (string knopf in new[] { "cmdAllColorScheibe", "cmdAllColorSpiegel", "cmdAllColorSchuss" })
                    {
                        Antwort(DialogResult.Yes);
                        Knopf(f, knopf);
                    }
                    Reiter(f, 3);
                    f.HaltepunktForm = 3;
                    f.TrefferzentrumDurchProz = 35;
                    foreach (string knopf in new[] { "cmdAllHaltepunkt", "cmdAllTrefferzentrum" })
                    {
                        Antwort(DialogResult.Yes);
                        Knopf(f, knopf);
                    }
                });
                IEntityScheiben lp = Scheiben().GetObjekt(2);
                // Luftpistole gets every copied value but keeps its own 170 mm diameter, which no
                // group carries.
                Assert.Equal(new object[] { 4, "Red", "Blue", 3, 35f, 170f },
                    new object[] { lp.ScheibenLineWidth, lp.SpiegelBorderColor, lp.EinschussFillColor, lp.HaltepunktForm, lp.TrefferzentrumDurchProz, lp.ScheibenGesDurch });
            }
        }

        [Fact]
        public void ZoomUndAnzeigeartenZeichnenNeu()
        {
            using (new Programmordner())
            {
                Setup(f =>
                {
                    // At 200 % the pixel for 19 mm out on the diagonal shows the point 9.5 mm out,
                    // inside the Luftgewehr's 30.5 mm black Spiegel.
                    Feld<UltraTrackBar>(f, "sliderZoom").Value = 200;
                    Assert.Equal("Zoom: 200 %", Feld<Label>(f, "lblZoomProzent").Text);
                    Assert.Equal(Color.Black.ToArgb(), Punkt(f, 13.4, 13.4));
                    // A click on the zoom label resets the zoom to 100 %.
                    Klick(Feld<Label>(f, "lblZoomProzent"));
                    Assert.Equal("Zoom: 100 %", Feld<Label>(f, "lblZoomProzent").Text);
                    Assert.Equal(Color.White.ToArgb(), Punkt(f, 13.4, 13.4));

                    // The active sample shot at (0.15, -0.8) mm, ring 10.
                    Feld<ComboBox>(f, "cmbAnzeigeFarbe").SelectedIndex = 1;
                    Assert.Equal(Color.Lime.ToArgb(), Punkt(f, 0.15, -0.8));
                    Feld<ComboBox>(f, "cmbAnzeigeRinge").SelectedIndex = 2;
                    // With index 2 of cmbAnzeigeRinge the shot's centre is black; with index 1 it
                    // has another colour, and black shows 1 mm to the right of and below it.
                    Assert.Equal(Color.Black.ToArgb(), Punkt(f, 0.15, -0.8));
                    Feld<ComboBox>(f, "cmbAnzeigeRinge").SelectedIndex = 1;
                    Assert.NotEqual(Color.Black.ToArgb(), Punkt(f, 0.15, -0.8));
                    Assert.Equal(Color.Black.ToArgb(), Punkt(f, 1.15, 0.2));
                });
            }
        }

        [Fact]
        public void NeinAendertNichts()
        {
            using (new Programmordner())
            {
                Setup(f =>
                {
                    Antwort(DialogResult.No);
                    Knopf(f, "cmdDelete");
                    Reiter(f, 2);
                    f.EinschussFillColor = "Blue";
                    Antwort(DialogResult.No);
                    Knopf(f, "cmdAllColorSchuss");
                });
                // Both No answers change nothing: two targets remain and each keeps Red as its
                // fill colour.
                Assert.Equal(new[] { "Red", "Red" }, Scheiben().GetListeItems("", "ID").Select(s => s.EinschussFillColor));
            }
        }

        /// <summary>
        /// Target 1 (Luftgewehr 10m: 50 mm across, Spiegel 30.5 mm) drawn into a 500 x 400 bitmap.
        /// </summary>
        private static Bitmap Zeichnen(float zoom, Action<GrafikScheibe> dazu)
        {
            // The Graphics is disposed before the return; the caller owns and disposes the bitmap.
            Bitmap bild = new Bitmap(500, 400);
            using (Graphics g = Graphics.FromImage(bild))
            {
                // ScheibeID 1 is read from the setup database, which is why the drawing tests also
                // open a Programmordner.
                GrafikScheibe scheibe = new GrafikScheibe { ScheibeID = 1, ScheibeGraphics = g, ScheibeRectangle = new Rectangle(0, 0, 500, 400), ScheibeZoom = zoom };
                scheibe.ZeichnenScheibe();
                if (dazu != null) dazu(scheibe);
            }
            return bild;
        }

        [Fact]
        public void MassstabIst80ProzentDerKuerzerenSeiteMalZoom()
        {
            using (new Programmordner())
            {
                // 0.8 * 400 px / 50 mm = 6.4 px/mm: the disc's radius is 160 px at 100 %, 240 px at
                // 150 %. Looked at on the diagonal, away from the ring numbers.
                Func<Bitmap, int, int> farbe = (b, r) => b.GetPixel(250 + (int)(r / Math.Sqrt(2)), 200 + (int)(r / Math.Sqrt(2))).ToArgb();
                using (Bitmap b100 = Zeichnen(100, null))
                using (Bitmap b150 = Zeichnen(150, null))
                {
                    // 155 px lies just inside the disc's radius and shows its white. 166 px lies
                    // past the radius at 100 % and shows the WhiteSmoke around the disc, but lies
                    // inside it at 150 %.
                    Assert.Equal(Color.White.ToArgb(), farbe(b100, 155));
                    Assert.Equal(Color.WhiteSmoke.ToArgb(), farbe(b100, 166));
                    Assert.Equal(Color.White.ToArgb(), farbe(b150, 166));
                }
            }
        }

        [Fact]
        public void HaltepunktIstDasMittelDerTreffer()
        {
            using (new Programmordner())
            {
                IEntityScheiben lg = Scheiben().GetObjekt(1);
                lg.HaltepunktForm = HALTEPUNKT_FORM.HALTEPUNKT_FORM_FILLCIRCLE;
                // FILLCIRCLE is saved to target 1 so that the hold point is drawn as a filled
                // disc.
                Scheiben().Save(ref lg);
                // Hit coordinates are in hundredths of a mm: the mean is ((-1800 + 1800 + 0) / 3,
                // (0 + 0 + 1500) / 3) = (0, 500), which is 5 mm below the centre.
                List<IEntityTreffer> treffer = new List<IEntityTreffer>
                {
                    new EntityTreffer { X = -1800, Y = 0 }, new EntityTreffer { X = 1800, Y = 0 }, new EntityTreffer { X = 0, Y = 1500 }
                };
                SchussOptik optik = new SchussOptik();
                optik.SchussAktiv.AnzeigeHaltePunkt = ANZEIGE_HALTEPUNKT.NUR_HALTEPUNKT;
                using (Bitmap bild = Zeichnen(100, s => s.ZeichnenSchuss(treffer, optik)))
                {
                    // Mean (0, 5 mm): 32 px below the centre, a blue disc 4.5 mm (29 px) across.
                    Assert.Equal(Color.Blue.ToArgb(), bild.GetPixel(250, 232).ToArgb());
                    // The centre is 32 px from the middle of the blue disc, outside its radius of
                    // about 14 px, so it must not be blue.
                    Assert.NotEqual(Color.Blue.ToArgb(), bild.GetPixel(250, 200).ToArgb());
                }
            }
        }

        [Fact]
        public void TrefferFarbeNachRingwert()
        {
            using (new Programmordner())
            {
                // Ring 10: Einschuss10FillColor (Lime), 9: 09 (Yellow), 8 and below: 08 (Red).
                List<IEntityTreffer> treffer = new[] { 10, 9, 8, 5 }
                    .Select((ring, i) => (IEntityTreffer)new EntityTreffer { X = -1500 + 1000 * i, Y = -1800, Ring = ring, Aktiv = true }).ToList();
                SchussOptik optik = new SchussOptik();
                optik.SchussAktiv.AnzeigeHaltePunkt = ANZEIGE_HALTEPUNKT.OHNE_HALTEPUNKT;
                optik.SchussAktiv.AnzeigeFarben = ANZEIGE_FARBEN.RINGWERT;
                // X runs -1500, -500, 500, 1500 at Y -1800; in hundredths of a mm that spans 15 mm
                // left to 15 mm right, 18 mm above the centre.
                using (Bitmap bild = Zeichnen(100, s => s.ZeichnenSchuss(treffer, optik)))
                {
                    // 0.064 px per hundredth of a mm equals 6.4 px/mm; the first hit lands at (250
                    // - 96, 200 - 115.2), which is pixel (154, 84).
                    Assert.Equal(new[] { Color.Lime, Color.Yellow, Color.Red, Color.Red }.Select(c => c.ToArgb()),
                        treffer.Select(t => bild.GetPixel((int)(250 + t.X * 0.064), (int)(200 + t.Y * 0.064)).ToArgb()));
                }
            }
        }
    }
}
