/*
 * Runs data jobs against fresh template databases. It checks the shooter ranking and quick
 * evaluations over three shooters entered through the BL, and the version-11 update that restores
 * the SchuetzenMannschaft column. It also checks compacting after mass deletion and the deletion
 * of a result database with its picture files. Schuetze stores one shooter with a result in
 * discipline 1 and its hits. Rangliste runs the printed evaluation into a temporary result file
 * and reads its places back. Zeilen turns a quick-evaluation table into "place name value"
 * strings.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using BL;
using Common;
using Entity;
using IEntity;
using wm_auswertung;
using wm_utils;
using Xunit;

namespace WMLight.Tests
{
    /// <summary>
    /// Die Datenjobs auf echten Dateien aus System/*.sql: Auswertungsabfragen, Update_Version_11,
    /// CompactAccessDB und DeleteReportDateien.
    /// </summary>
    public class DatenTests
    {
        [Fact]
        public void AuswertungRanglistenHabenDieRichtigenPlaetze()
        {
            using (TestDatenbank wk = new TestDatenbank("Einschuss"))
            using (TestDatenbank vorlage = new TestDatenbank("Auswertung"))
            {
                // Ring totals 95, 97 and 90 with tenths 98.5, 100.2 and 92.1; the divisors after
                // them become one hit each, the third shooter having just one.
                Schuetze(wk.Datei, "Anna", "SV Nord", 95, 98.5, 120.5, 300);
                Schuetze(wk.Datei, "Bernd", "SV Süd", 97, 100.2, 45.3, 500);
                Schuetze(wk.Datei, "Carla", "SV Nord", 90, 92.1, 80);

                Assert.Equal(new[] { "1 Bernd", "2 Anna", "3 Carla" }, Rangliste(wk.Datei, vorlage.Datei, ERGEBNIS_TYP.RINGE));
                // By divisor the best hits are 45.3, 80 and 120.5, so the third shooter moves
                // ahead of the first.
                Assert.Equal(new[] { "1 Bernd", "2 Carla", "3 Anna" }, Rangliste(wk.Datei, vorlage.Datei, ERGEBNIS_TYP.TEILER));
                Assert.Equal(new[] { "1 Bernd 45.3", "2 Carla 80", "3 Anna 120.5" }, Zeilen(Auswertung.GetTeilerSchnellWertung(wk.Datei), "Bester Teiler"));
                // The series ranking follows RingeSerie: 97, 95, 90.
                Assert.Equal(new[] { "1 Bernd 97", "2 Anna 95", "3 Carla 90" }, Zeilen(Auswertung.GetRingeSchnellWertung(wk.Datei, false), "Beste Serie"));
            }
        }

        [Fact]
        public void UpdateVersion11FuegtSchuetzenMannschaftEinmalHinzu()
        {
            using (TestDatenbank wk = new TestDatenbank("Einschuss"))
            {
                // Without the column, reading a discipline throws, which shows the update has
                // something to restore.
                TestDatenbank.Sqlite3(wk.Datei, "ALTER TABLE Disziplin DROP COLUMN SchuetzenMannschaft;");
                Assert.ThrowsAny<ArgumentException>(() => BLFactoryEinschuss.GetBLDisziplin(wk.Datei).GetObjekt(1));

                DBWettkampfUpdate.Instance.Update_Version_11(wk.Datei);
                // After the update the column exists and the existing discipline reads as 0.
                Assert.Equal(0, BLFactoryEinschuss.GetBLDisziplin(wk.Datei).GetObjekt(1).SchuetzenMannschaft);

                // A second run must not throw; its trace output is captured to show it mentions
                // the column, and the discipline keeps its data.
                StringWriter spur = new StringWriter();
                TextWriterTraceListener listener = new TextWriterTraceListener(spur);
                Trace.Listeners.Add(listener);
                try
                {
                    DBWettkampfUpdate.Instance.Update_Version_11(wk.Datei);
                }
                finally
                {
                    listener.Flush();
                    Trace.Listeners.Remove(listener);
                }
                Assert.Contains("SchuetzenMannschaft", spur.ToString());
                Assert.Equal("Luftgewehr", BLFactoryEinschuss.GetBLDisziplin(wk.Datei).GetObjekt(1).Bezeichnung);
            }
        }

        [Fact]
        public void CompactAccessDBMachtDieDateiNachDemLoeschenKleiner()
        {
            using (TestDatenbank wk = new TestDatenbank("Einschuss"))
            {
                BLSchuetzen bl = BLFactoryEinschuss.GetBLSchuetzen(wk.Datei);
                // Two hundred rows with 4000-character strings add 800,000 characters, so after
                // DeleteAll the file falls below a tenth of its size only if compacting frees the
                // space.
                for (int i = 0; i < 200; i++)
                {
                    IEntitySchuetzen s = new EntitySchuetzen { Name = "Schütze " + i, Bildpfad = new string('x', 4000), WettkampfID = 1 };
                    bl.Save(ref s);
                }
                bl.DeleteAll();
                long vorher = new FileInfo(wk.Datei).Length;

                DBUtils.CompactAccessDB(wk.Datei);

                Assert.True(new FileInfo(wk.Datei).Length < vorher / 10);
                // The competition from the template must survive compacting unchanged.
                Assert.Equal("Einschießen", BLFactoryEinschuss.GetBLWettkampf(wk.Datei).GetObjekt(1).Bezeichnung);
            }
        }

        [Fact]
        public void WmFastreportsLoeschtBilderUndDatenbank()
        {
            using (TestDatenbank ergebnis = new TestDatenbank("Auswertung"))
            {
                // Both empty picture files are recorded in the two picture tables before deletion;
                // afterwards the files and the database itself must be gone.
                string bildGesamt = ergebnis.Datei + ".gesamt.png";
                string bildDaten = ergebnis.Datei + ".daten.png";
                File.WriteAllText(bildGesamt, "");
                File.WriteAllText(bildDaten, "");
                IEntityZielAusSchussbildGesamt gesamt = new EntityZielAusSchussbildGesamt { BildDateiName = bildGesamt };
                BLFactoryZielAuswertung.GetBLZielAusSchussbildGesamt(ergebnis.Datei).Save(ref gesamt);
                IEntityZielAusSchussbildDaten daten = new EntityZielAusSchussbildDaten { BildDateiName = bildDaten };
                BLFactoryZielAuswertung.GetBLZielAusSchussbildDaten(ergebnis.Datei).Save(ref daten);

                wm_fastreports.wm_fastreports.DeleteReportDateien(ergebnis.Datei);

                Assert.False(File.Exists(bildGesamt));
                Assert.False(File.Exists(bildDaten));
                Assert.False(File.Exists(ergebnis.Datei));
            }
        }

        /// <summary>
        /// Ein Schütze mit einem Ergebnis in Disziplin 1 und dessen Treffern, über die BL-Klassen.
        /// </summary>
        private static int Schuetze(string datei, string name, string verein, double ringe, double ringeZehntel, params double[] teiler)
        {
            // Competition 1 and discipline 1 come with the template, as the other tests read them,
            // so these fixed IDs are valid.
            IEntitySchuetzen schuetze = new EntitySchuetzen { Name = name, Verein = verein, WettkampfID = 1 };
            BLFactoryEinschuss.GetBLSchuetzen(datei).Save(ref schuetze);
            IEntityErgebnis ergebnis = new EntityErgebnis { SchuetzeID = schuetze.ID, DisziplinID = 1, RingeSerie = ringe, RingeSerieZehntel = ringeZehntel, ScheibenTyp = "LG", SpeicherTag = DateTime.Now };
            BLFactoryEinschuss.GetBLErgebnis(datei).Save(ref ergebnis);
            // Each divisor becomes one hit linked to the result, with shot numbers counting from
            // 1.
            for (int n = 0; n < teiler.Length; n++)
            {
                IEntityTreffer treffer = new EntityTreffer { Ring = 9, RingZehntel = 9.5, Teiler = teiler[n], ScheibenTyp = "LG" };
                BLFactoryEinschuss.GetBLTreffer(datei).Save(ref treffer);
                IEntityErgebnisTreffer et = new EntityErgebnisTreffer { ErgebnisID = ergebnis.ID, TrefferID = treffer.ID, SchussNummer = n + 1 };
                BLFactoryEinschuss.GetBLErgebnisTreffer(datei).Save(ref et);
            }
            return ergebnis.ID;
        }

        /// <summary>
        /// Schützenauswertung wie im Programm; Rückgabe "Platz Name" nach Platz geordnet.
        /// </summary>
        private static string[] Rangliste(string wettkampf, string vorlage, ERGEBNIS_TYP typ)
        {
            // Auswertungsart carries the ranking type as its int value.
            IEntityReportsWMLight setup = new EntityReportsWMLight { Auswertungsart = (int)typ };
            Auswertungeinsstellungen auswahl = new Auswertungeinsstellungen();
            auswahl.WettkampfDatei = wettkampf;
            auswahl.ReportVorlageDatenbank = vorlage;
            string ergebnis;
            // The evaluation writes a new result database and returns its path; it is read back
            // and deleted in finally, even if the read throws.
            Auswertung.PrintSchuetzenauswertung(setup, auswahl, out ergebnis);
            try
            {
                return BLFactoryZielAuswertung.GetBLZielAusErgebnisseSchuetzen(ergebnis).GetListeItems("", "Platz").Select(e => e.Platz + " " + e.Name).ToArray();
            }
            finally
            {
                File.Delete(ergebnis);
            }
        }

        private static string[] Zeilen(DataSet ds, string wertSpalte)
        {
            // Values are formatted invariantly, so 45.3 stays "45.3" and whole values such as 80
            // appear without decimals.
            return ds.Tables[0].Rows.Cast<DataRow>().Select(r => r["Platz"] + " " + r["Name"] + " " + Convert.ToDouble(r[wertSpalte]).ToString(System.Globalization.CultureInfo.InvariantCulture)).ToArray();
        }
    }
}
