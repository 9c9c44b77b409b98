/*
 * Builds a result database for report tests from the Auswertung template. It saves a competition
 * and two ranked shooters, each with a detail row. It also saves a shot picture set whose picture
 * file is a fresh temporary file returned through bild; the caller deletes that file and disposes
 * the database. Bericht resolves a report file under System/Reports in the test's base directory.
 */
using System;
using System.IO;

using BL;
using Entity;
using IEntity;

namespace WMLight.Tests
{
    /// <summary>
    /// A result database as the evaluation leaves it, made from System/Auswertung.sql and filled
    /// through the BL: the competition, two ranked shooters (the first with a sub-series sum) and a
    /// shot picture whose image file exists. The report files come from the build's output.
    /// </summary>
    internal static class Ergebnisdaten
    {
        public static string Bericht(string name)
        {
            // Paths are resolved against the AppDomain base directory, so the reports must be
            // present in the test output folder.
            return Path.Combine(Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "System"), "Reports"), name);
        }

        public static TestDatenbank Anlegen(out string bild)
        {
            TestDatenbank db = new TestDatenbank("Auswertung");
            IEntityZielAusWettkampf wettkampf = new EntityZielAusWettkampf();
            wettkampf.Bez1 = "Kreismeisterschaft";
            BLFactoryZielAuswertung.GetBLZielAusWettkampf(db.Datei).Save(ref wettkampf);
            Schuetze(db.Datei, 1, "Anna Berger", "SV Adler", 98, 49);
            Schuetze(db.Datei, 2, "Bernd Huber", "SG Tell", 95, 0);

            // GetTempFileName creates an empty file, so the recorded picture path exists; deleting
            // it is left to the caller.
            bild = Path.GetTempFileName();
            IEntityZielAusSchussbildGesamt gesamt = new EntityZielAusSchussbildGesamt();
            gesamt.BildDateiName = bild;
            gesamt.AnzEin = 1;
            BLFactoryZielAuswertung.GetBLZielAusSchussbildGesamt(db.Datei).Save(ref gesamt);
            IEntityZielAusSchussbildDaten daten = new EntityZielAusSchussbildDaten();
            // The shot data row points to the picture set through its ID, which exists only after
            // the set was saved.
            daten.IDGesamt = gesamt.ID;
            daten.Schuss = "1";
            daten.RingOhne = 10;
            daten.Teiler = 321;
            BLFactoryZielAuswertung.GetBLZielAusSchussbildDaten(db.Datei).Save(ref daten);
            IEntityZielAusSchussbildSchuetze schuetze = new EntityZielAusSchussbildSchuetze();
            schuetze.Name = "Anna Berger";
            BLFactoryZielAuswertung.GetBLZielAusSchussbildSchuetze(db.Datei).Save(ref schuetze);
            return db;
        }

        /// <summary>
        /// e1 goes to series slot E1 and u1_1 to the detail row's U1_1; only the first shooter gets
        /// a non-zero sub-series (49).
        /// </summary>
        private static void Schuetze(string datei, int platz, string name, string verein, double e1, double u1_1)
        {
            IEntityZielAusErgebnisseSchuetzen s = new EntityZielAusErgebnisseSchuetzen();
            s.Platz = platz;
            s.Name = name;
            s.Verein = verein;
            s.E1 = e1;
            BLFactoryZielAuswertung.GetBLZielAusErgebnisseSchuetzen(datei).Save(ref s);
            IEntityZielAusErgebnisseSchuetzenDetail d = new EntityZielAusErgebnisseSchuetzenDetail();
            // The detail row refers to its shooter by the ID that Save has just filled in.
            d.ErgebnisSchuetzenID = s.ID;
            d.U1_1 = u1_1;
            BLFactoryZielAuswertung.GetBLZielAusErgebnisseSchuetzenDetail(datei).Save(ref d);
        }
    }
}
