/*
 * Builds the evaluation output for a shooting competition. It reads results from a competition
 * database file and writes ranked per-shooter, per-club or single-target rows into a fresh copy of
 * a report template database, rendering a target picture for the single-target case.
 * Wettkampfauswertung dispatches on the chosen group to one of three builders. Each builder first
 * copies the template to a new temp .mdb and stores that path in both its out parameter and
 * auswahl.ZielAuswertungDatenbank. The shooter and club builders read results best first, keep one
 * entry per shooter or club, sort by a key and save them with places; optional sub-series sums
 * come from each result's hits in shot order. Two quick-ranking methods return DataSets with a
 * dense Platz column taken from the query's sort order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;

namespace wm_auswertung
{
    /// <summary>
    /// Every member is static and the class has no fields, so each call works only on the files and
    /// settings passed to it.
    /// </summary>
    public class Auswertung
    {

        /// <summary>
        /// Returns true once the selected builder has run; a group value without a case runs
        /// nothing and leaves sErgebnisDatei empty. Any exception from a builder reaches the caller
        /// unchanged, because the catch only rethrows it.
        /// </summary>
        public static bool Wettkampfauswertung(IEntity.IEntityReportsWMLight setupAuswertung, Auswertungeinsstellungen auswahl, out string sErgebnisDatei)
        {
            sErgebnisDatei = "";

            try
            {
                switch (auswahl.AuswertungGruppe)
                {
                    case AUSWERTUNG_GRUPPE.SCHUETZEN:
                        PrintSchuetzenauswertung(setupAuswertung, auswahl, out sErgebnisDatei);
                        break;
                    case AUSWERTUNG_GRUPPE.MANNSCHAFT:
                        PrintMannschaftsauswertung(setupAuswertung, auswahl, out sErgebnisDatei);
                        break;
                    case AUSWERTUNG_GRUPPE.SCHUSSBILD:
                        PrintSchussbildAnzeige(setupAuswertung, auswahl, out sErgebnisDatei);
                        break;

                }
            }
            catch (Exception)
            {
                throw;
            }
            return true;
        }

        /// <summary>
        /// Writes a per-shooter ranking into a new copy of the report template and returns its path
        /// in sWorkMdb. Each shooter's result values fill the slots E1, E2 and so on in query
        /// order, and the concatenated values form the sort key. When AnzahlSchuss is set, sums of
        /// shot groups go into the shooter's Details.
        /// </summary>
        public static bool PrintSchuetzenauswertung(IEntity.IEntityReportsWMLight setupAuswertung, Auswertungeinsstellungen auswahl, out string sWorkMdb)
        {
            sWorkMdb = "";
            Int32 AnzahlSchuss = 0;

            // GetTempFileName creates an empty file; it is deleted so that only its unique name is
            // reused, with a prefix and a new extension, for example tmp1A2B.tmp becomes
            // KON_WMLX_tmp1A2B.mdb in the same folder.
            sWorkMdb = Path.GetTempFileName();
            File.Delete(sWorkMdb);
            FileInfo file = new FileInfo(sWorkMdb);

            sWorkMdb = file.DirectoryName + "\\KON_WMLX_" + file.Name.Replace(file.Extension, ".mdb");

            // File.Copy without overwrite throws if the target already exists; the deleted temp
            // name makes that unlikely.
            File.Copy(auswahl.ReportVorlageDatenbank, sWorkMdb);


            auswahl.ZielAuswertungDatenbank = sWorkMdb;

            IEntity.IEntityWettkampf entityWettkampf = new Entity.EntityWettkampf();
            entityWettkampf = BL.BLFactoryEinschuss.GetBLWettkampf(auswahl.WettkampfDatei).GetObjekt(1);
            IEntity.IEntityZielAusWettkampf entityZielWettkampf = new Entity.EntityZielAusWettkampf();
            entityZielWettkampf.Bez1 = entityWettkampf.Bezeichnung;
            entityZielWettkampf.Bez2 = entityWettkampf.Bezeichnung2;
            entityZielWettkampf.Ort = entityWettkampf.Ort;
            entityZielWettkampf.Disziplin = BL.BLFactoryEinschuss.GetBLDisziplin(auswahl.WettkampfDatei).GetObjekt(1).Bezeichnung;
            // The competition header is saved before any shooter row, because its ID, read after
            // Save, is stored as WettkampfID on every shooter entry.
            BL.BLFactoryZielAuswertung.GetBLZielAusWettkampf(sWorkMdb).Save(ref entityZielWettkampf);

            string sSql = "";
            // Only the three listed types produce a query; any other Auswertungsart leaves sSql
            // empty.
            switch ((ERGEBNIS_TYP)setupAuswertung.Auswertungsart)
            { 
                case ERGEBNIS_TYP.TEILER:
                    sSql = GetSqlErgebnisseTeiler();
                    break;
                case ERGEBNIS_TYP.RINGEZEHNTEL:
                    sSql = GetSqlErgebnisseRinge(true);
                    break;
                case ERGEBNIS_TYP.RINGE:
                    sSql = GetSqlErgebnisseRinge(false);
                    break;
            }

            // The Teiler query returns one row per hit, smallest Teiler first; the ring queries
            // return one row per result, highest series first. So the first row seen for a shooter
            // is that shooter's best value.
            DataSet dSet = BL.BLFactoryEinschuss.GetBLErgebnis(auswahl.WettkampfDatei).GetListe(sSql);
            DataTable dTable = dSet.Tables[0];

            // Number of shots per sub-series; a value of 0 turns the sub-series sums off.
            AnzahlSchuss = BL.BLFactoryEinschuss.GetBLDisziplin(auswahl.WettkampfDatei).GetObjekt(1).EinzelSerieAnzahlschuss;
            if (dTable.Rows.Count > 0)
            {
                Entity.EntityZielAusErgebnisseSchuetzen z = new Entity.EntityZielAusErgebnisseSchuetzen();
                // The property lists are read once here and reused for every row, for the slot
                // search by name (E1, E2, …) and for the detail names (U1_1, …).
                PropertyInfo[] z_propertyInfos = z.GetType().GetProperties();

                Entity.EntityZielAusErgebnisseSchuetzenDetail d = new Entity.EntityZielAusErgebnisseSchuetzenDetail();
                PropertyInfo[] d_propertyInfos = d.GetType().GetProperties();


                // Holds the E slot the current row went into; the sub-series property names are
                // built from it.
                int nErgNr = 1;
                string sErgebnisFeld = "";
                List<IEntity.IEntityZielAusErgebnisseSchuetzen> liste = new List<IEntity.IEntityZielAusErgebnisseSchuetzen>();
                foreach (System.Data.DataRow row in dTable.Rows)
                {
                    int schuetzeID = int.Parse(row["SchuetzeID"].ToString());
                    IEntity.IEntityZielAusErgebnisseSchuetzen ergebnissSchuetzen = liste.Find(delegate(IEntity.IEntityZielAusErgebnisseSchuetzen p) { return p.SchuetzenID == schuetzeID; });

                    if (ergebnissSchuetzen == null)
                    {
                        // Picks the column for the current Auswertungsart; since the first row
                        // always belongs to a new shooter, the field is set before the else branch
                        // first reads it.
                        sErgebnisFeld = GetSErgebnisFeld(setupAuswertung, sErgebnisFeld);

                        // A first row whose value is null creates no entry, so that shooter may be
                        // created later from a row with a value.
                        if (row[sErgebnisFeld] != DBNull.Value)
                        {
                            ergebnissSchuetzen = new Entity.EntityZielAusErgebnisseSchuetzen();

                            ergebnissSchuetzen.E1 = Convert.ToDouble(row[sErgebnisFeld].ToString());
                            ergebnissSchuetzen.WettkampfID = entityZielWettkampf.ID;
                            // Gruppe is the sort key: each value formatted with five integer and
                            // two decimal digits, for example 95.3 becomes "00095.30", so string
                            // order matches numeric order and later values break ties.
                            ergebnissSchuetzen.Gruppe = String.Format("{0:00000.00}", row[sErgebnisFeld]);
                            ergebnissSchuetzen.SchuetzenID = schuetzeID;
                            ergebnissSchuetzen.Name = row["Name"].ToString();
                            ergebnissSchuetzen.Verein = row["Verein"].ToString();
                            ergebnissSchuetzen.BezeichnungDisziplin = row["Disziplin.Bezeichnung"].ToString();

                            liste.Add(ergebnissSchuetzen);
                            // A new shooter's first value always sits in E1, so the sub-series for
                            // this row use result number 1.
                            nErgNr = 1;
                        }
                    }
                    else
                    {
                        bool found = false;
                        if (row[sErgebnisFeld] != DBNull.Value)
                        {
                            // Finds the first E slot that still holds 0. Example: E1 = 95 and E2 =
                            // 0 put the row's value into E2 with nErgNr = 2. A stored value of
                            // exactly 0 counts as an empty slot.
                            for (int n = 1; n < 100; n++)
                            {
                                foreach (PropertyInfo propertyInfo in z_propertyInfos)
                                {
                                    if (propertyInfo.Name == "E" + n)
                                    {
                                        double slotWert = (double)propertyInfo.GetValue(ergebnissSchuetzen, null);
                                        if (slotWert == 0)
                                        {
                                            propertyInfo.SetValue(ergebnissSchuetzen, Convert.ToDouble(row[sErgebnisFeld].ToString()), null);

                                            // Each appended chunk has 8 characters, so appending
                                            // stops after the key passes 244: 30 chunks give 240,
                                            // one more gives 248, and further values are left out
                                            // of the key.
                                            if (ergebnissSchuetzen.Gruppe.Length < 245) ergebnissSchuetzen.Gruppe += String.Format("{0:00000.00}", row[sErgebnisFeld]);

                                            nErgNr = n;

                                            found = true;
                                            break;
                                        }
                                        else
                                        {
                                            // The slot with this name is occupied; leave the
                                            // property scan and try the next slot number.
                                            break;
                                        }
                                    }
                                }
                                if (found) break;
                            }
                        }
                    }
                    // checke wegen unterserie
                    if (AnzahlSchuss > 0)
                    {
                        // Teiler rows are single hits rather than series, so sub-series sums are
                        // built only for the two ring types.
                        if ((ERGEBNIS_TYP)setupAuswertung.Auswertungsart != ERGEBNIS_TYP.TEILER)
                        {
                            // Loads the hit links of this result ordered by SchussNummer, so the
                            // groups follow the order in which the shots were fired.
                            IList<IEntity.IEntityErgebnisTreffer> liste1 = BL.BLFactoryEinschuss.GetBLErgebnisTreffer(auswahl.WettkampfDatei).GetListeItems("ErgebnisID = " + row["Ergebnis.ID"].ToString(), "SchussNummer");

                            int unterSerieNr = 1;
                            double summeUnterSerie = 0;

                            int eintragInUnterSerie = 1;
                            foreach (IEntity.IEntityErgebnisTreffer entity1 in liste1)
                            {
                                // Trace with AnzahlSchuss = 5 and 12 hits: shots 1–5 are summed
                                // and written to U{nErgNr}_1, shots 6–10 to U{nErgNr}_2, and shots
                                // 11–12 are left over with unterSerieNr = 3.
                                if (unterSerieNr <= AnzahlSchuss)
                                {
                                    double ringWert = 0;
                                    // RingeSerie sums whole rings; the other fields sum the tenth
                                    // rings of each hit.
                                    if (sErgebnisFeld == "RingeSerie")
                                    {
                                        ringWert = BL.BLFactoryEinschuss.GetBLTreffer(auswahl.WettkampfDatei).GetObjekt(entity1.TrefferID).Ring;
                                    }
                                    else
                                    {
                                        ringWert = BL.BLFactoryEinschuss.GetBLTreffer(auswahl.WettkampfDatei).GetObjekt(entity1.TrefferID).RingZehntel;
                                    }

                                    summeUnterSerie += ringWert;
                                    unterSerieNr++;
                                }

                                // A group is complete: its sum goes to the detail property named
                                // after the result slot and group index, and the counters are
                                // reset for the next group.
                                if (unterSerieNr > AnzahlSchuss)
                                {
                                    foreach (PropertyInfo propertyInfo1 in d_propertyInfos)
                                    {
                                        if (propertyInfo1.Name == "U" + nErgNr + "_" + eintragInUnterSerie)
                                        {
                                            // ergebnissSchuetzen is still null when a new
                                            // shooter's first row had no value; the sum is then
                                            // not stored anywhere.
                                            if (ergebnissSchuetzen != null) propertyInfo1.SetValue(ergebnissSchuetzen.Details, summeUnterSerie, null);
                                            break;
                                        }
                                    }
                                    eintragInUnterSerie++;
                                    unterSerieNr = 1;
                                    summeUnterSerie = 0;
                                }
                            }

                            // A partial group is left over; its sum is written to the property
                            // named U plus the group index, for example U3, if the detail type has
                            // such a property.
                            if (unterSerieNr > 1)
                            {
                                foreach (PropertyInfo propertyInfo1 in d_propertyInfos)
                                {
                                    if (propertyInfo1.Name == "U" + eintragInUnterSerie)
                                    {
                                        propertyInfo1.SetValue(ergebnissSchuetzen.Details, summeUnterSerie, null);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }


                int Platz = 1;

                // nach Sortieren
                if ((ERGEBNIS_TYP)setupAuswertung.Auswertungsart == ERGEBNIS_TYP.TEILER)
                {
                    // Teiler: smaller is better, so the keys are sorted ascending; for ring types
                    // the keys are sorted descending.
                    liste.Sort((p1, p2) => p1.Gruppe.CompareTo(p2.Gruppe));
                }
                else
                {
                    liste.Sort((p1, p2) => p2.Gruppe.CompareTo(p1.Gruppe));
                }
                for (int nErg = 0; nErg < liste.Count; nErg++)
                {
                    IEntity.IEntityZielAusErgebnisseSchuetzen entity = liste[nErg];
                    // Places are counted 1, 2, 3 in sorted order; entries with equal keys still
                    // get different places.
                    entity.Platz = Platz++;

                    // The details are taken from a clone made before Save, which gets the entity
                    // variable by ref. The cloned detail row is then linked through the ID that
                    // entity holds after Save and saved to its own table.
                    Entity.EntityZielAusErgebnisseSchuetzen entityClone = ((ICloneable)entity).Clone() as Entity.EntityZielAusErgebnisseSchuetzen;

                    BL.BLFactoryZielAuswertung.GetBLZielAusErgebnisseSchuetzen(sWorkMdb).Save(ref entity);

                    if (entityClone != null)
                    {
                        IEntity.IEntityZielAusErgebnisseSchuetzenDetail d1 = entityClone.Details as Entity.EntityZielAusErgebnisseSchuetzenDetail;

                        entityClone.Details.ErgebnisSchuetzenID = entity.ID;

                        BL.BLFactoryZielAuswertung.GetBLZielAusErgebnisseSchuetzenDetail(sWorkMdb).Save(ref d1);
                    }
                }
            }

            return true;

        }

        /// <summary>
        /// Same grouping as in PrintSchuetzenauswertung, used by the club evaluation. It loads the
        /// hits of result ErgebnisId in shot order, sums UnterSerie shots at a time and writes each
        /// sum to U{ErgNr}_{group}. Ring or tenth-ring values are chosen by sErgebnisFeld.
        /// </summary>
        private static void FillUnterSerien(IEntity.IEntityZielAusErgebnisseSchuetzen ergebnissSchuetze, Auswertungeinsstellungen auswahl, int ErgebnisId, int ErgNr, int UnterSerie, string sErgebnisFeld, PropertyInfo[] propertyInfosDetails)
        {
            IList<IEntity.IEntityErgebnisTreffer> liste1 = BL.BLFactoryEinschuss.GetBLErgebnisTreffer(auswahl.WettkampfDatei).GetListeItems("ErgebnisID = " + ErgebnisId.ToString(), "SchussNummer");

            int unterSerieNr = 1;
            double summeUnterSerie = 0;

            int eintragInUnterSerie = 1;
            foreach (IEntity.IEntityErgebnisTreffer entity1 in liste1)
            {
                if (unterSerieNr <= UnterSerie)
                {
                    double ringWert = 0;
                    if (sErgebnisFeld == "RingeSerie")
                    {
                        ringWert = BL.BLFactoryEinschuss.GetBLTreffer(auswahl.WettkampfDatei).GetObjekt(entity1.TrefferID).Ring;
                    }
                    else
                    {
                        ringWert = BL.BLFactoryEinschuss.GetBLTreffer(auswahl.WettkampfDatei).GetObjekt(entity1.TrefferID).RingZehntel;
                    }

                    summeUnterSerie += ringWert;
                    unterSerieNr++;
                }

                if (unterSerieNr > UnterSerie)
                {
                    foreach (PropertyInfo propertyInfo1 in propertyInfosDetails)
                    {
                        if (propertyInfo1.Name == "U" + ErgNr + "_" + eintragInUnterSerie)
                        {
                            propertyInfo1.SetValue(ergebnissSchuetze.Details, summeUnterSerie, null);
                            break;
                        }
                    }
                    eintragInUnterSerie++;
                    unterSerieNr = 1;
                    summeUnterSerie = 0;
                }
            }

            // A partial group is left over; its sum goes to the property named U plus the group
            // index, if the detail type has one.
            if (unterSerieNr > 1)
            {
                foreach (PropertyInfo propertyInfo1 in propertyInfosDetails)
                {
                    if (propertyInfo1.Name == "U" + eintragInUnterSerie)
                    {
                        propertyInfo1.SetValue(ergebnissSchuetze.Details, summeUnterSerie, null);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Maps the Auswertungsart to the result column read from each row: Teiler,
        /// RingeSerieZehntel or RingeSerie, with UNKNOWN also using RingeSerie. Any other value
        /// returns the passed-in name unchanged.
        /// </summary>
        private static string GetSErgebnisFeld(IEntity.IEntityReportsWMLight setupAuswertung, string sErgebnisFeld)
        {
            if ((ERGEBNIS_TYP)setupAuswertung.Auswertungsart == ERGEBNIS_TYP.TEILER)
            {
                sErgebnisFeld = "Teiler";
            }
            if ((ERGEBNIS_TYP)setupAuswertung.Auswertungsart == ERGEBNIS_TYP.RINGEZEHNTEL)
            {
                sErgebnisFeld = "RingeSerieZehntel";
            }
            if ((ERGEBNIS_TYP)setupAuswertung.Auswertungsart == ERGEBNIS_TYP.RINGE)
            {
                sErgebnisFeld = "RingeSerie";
            }
            if ((ERGEBNIS_TYP)setupAuswertung.Auswertungsart == ERGEBNIS_TYP.UNKNOWN)
            {
                sErgebnisFeld = "RingeSerie";
            }

            return sErgebnisFeld;
        }

        /// <summary>
        /// Joins competition, discipline, result and shooter, giving one row per result, ordered by
        /// the chosen series column from highest to lowest.
        /// </summary>
        private static string GetSqlErgebnisseRinge(bool bZehntel)
        {
            string sSql = "SELECT Wettkampf.*, Disziplin.*, Ergebnis.*, Schuetzen.*";
            sSql += " FROM ((Wettkampf INNER JOIN Disziplin ON Wettkampf.ID = Disziplin.WettkampfID)";
            sSql += " INNER JOIN Ergebnis ON Disziplin.ID = Ergebnis.DisziplinID)";
            sSql += " INNER JOIN Schuetzen ON Ergebnis.SchuetzeID = Schuetzen.ID";

            if (bZehntel)
            {
                sSql += " ORDER BY Ergebnis.RingeSerieZehntel DESC";
            }
            else
            {
                sSql += " ORDER BY Ergebnis.RingeSerie DESC";
            }

            return sSql;
        }

        /// <summary>
        /// Joins down to the single hits, giving one row per hit that has a Teiler, ordered from
        /// the smallest Teiler up.
        /// </summary>
        private static string GetSqlErgebnisseTeiler()
        {
            string sSql = "SELECT Wettkampf.*, Disziplin.*, Schuetzen.*, Ergebnis.*, ErgebnisTreffer.*, Treffer.*";
            sSql += " FROM ((Disziplin INNER JOIN Wettkampf ON Disziplin.WettkampfID = Wettkampf.ID) ";
            sSql += " INNER JOIN ((Ergebnis INNER JOIN ErgebnisTreffer ON Ergebnis.ID = ErgebnisTreffer.ErgebnisID) INNER JOIN Treffer ON ErgebnisTreffer.TrefferID = Treffer.ID) ON Disziplin.ID = Ergebnis.DisziplinID)";
            sSql += " INNER JOIN Schuetzen ON Ergebnis.SchuetzeID = Schuetzen.ID";
            sSql += " WHERE Treffer.Teiler Is Not Null";
            sSql += " ORDER BY Treffer.Teiler";

            return sSql;
        }


        /// <summary>
        /// Writes a club ranking plus per-shooter rows into a new copy of the report template. Only
        /// each shooter's first, and so best, row is used. A club adds shooters' values until it
        /// has SchuetzenMannschaft members, where 0 means no limit. Shooters beyond that are saved
        /// with ohneWertung = -1, and clubs are then sorted by their sum and saved with places.
        /// </summary>
        public static bool PrintMannschaftsauswertung(IEntity.IEntityReportsWMLight setupAuswertung, Auswertungeinsstellungen auswahl, out string sWorkMdb)
        {
            sWorkMdb = "";
            Int32 AnzahlSchuss = 0;

            sWorkMdb = Path.GetTempFileName();
            File.Delete(sWorkMdb);
            FileInfo file = new FileInfo(sWorkMdb);

            sWorkMdb = file.DirectoryName + "\\KON_WMLX_" + file.Name.Replace(file.Extension, ".mdb");

            File.Copy(auswahl.ReportVorlageDatenbank, sWorkMdb);

            auswahl.ZielAuswertungDatenbank = sWorkMdb;

            IEntity.IEntityWettkampf entityWettkampf = new Entity.EntityWettkampf();
            entityWettkampf = BL.BLFactoryEinschuss.GetBLWettkampf(auswahl.WettkampfDatei).GetObjekt(1);
            IEntity.IEntityZielAusWettkampf entityZielWettkampf = new Entity.EntityZielAusWettkampf();
            entityZielWettkampf.Bez1 = entityWettkampf.Bezeichnung;
            entityZielWettkampf.Bez2 = entityWettkampf.Bezeichnung2;
            entityZielWettkampf.Ort = entityWettkampf.Ort;
            entityZielWettkampf.Disziplin = BL.BLFactoryEinschuss.GetBLDisziplin(auswahl.WettkampfDatei).GetObjekt(1).Bezeichnung;
            BL.BLFactoryZielAuswertung.GetBLZielAusWettkampf(sWorkMdb).Save(ref entityZielWettkampf);

            string sSql = "";
            switch ((ERGEBNIS_TYP)setupAuswertung.Auswertungsart)
            {
                case ERGEBNIS_TYP.TEILER:
                    sSql = GetSqlErgebnisseTeiler();
                    break;
                case ERGEBNIS_TYP.RINGEZEHNTEL:
                    sSql = GetSqlErgebnisseRinge(true);
                    break;
                case ERGEBNIS_TYP.RINGE:
                    sSql = GetSqlErgebnisseRinge(false);
                    break;
            }

            DataSet dSet = BL.BLFactoryEinschuss.GetBLErgebnis(auswahl.WettkampfDatei).GetListe(sSql);
            DataTable dTable = dSet.Tables[0];

            // Flag stored on each shooter: 0 if the value counts toward the club sum, -1 if the
            // club was already full.
            Int16 bewertungNachReihenfolge = 0;
            IEntity.IEntityDisziplin entityDiszipline = BL.BLFactoryEinschuss.GetBLDisziplin(auswahl.WettkampfDatei).GetObjekt(1);
            AnzahlSchuss = entityDiszipline.EinzelSerieAnzahlschuss;
            if (dTable.Rows.Count > 0)
            {
                string sErgebnisFeld = "";

                List<IEntity.IEntityZielAusErgebnisseSchuetzen> liste = new List<IEntity.IEntityZielAusErgebnisseSchuetzen>();

                // The result column is fixed for the whole run, so it is chosen once before the
                // loop.
                sErgebnisFeld = GetSErgebnisFeld(setupAuswertung, sErgebnisFeld);

                List<IEntity.IEntityZielAusErgebnisseVerein> listeVerein = new List<IEntity.IEntityZielAusErgebnisseVerein>();

                foreach (System.Data.DataRow row in dTable.Rows)
                {
                    // Each shooter gets only one row here, so sub-series names always use result
                    // number 1.
                    int nErgNr = 1;
                    // Returns null when the shooter already has an entry or the row's value is
                    // null, so later rows of a shooter are skipped.
                    IEntity.IEntityZielAusErgebnisseSchuetzen ergebnissSchuetzen = NeuerSchuetzeVerein(liste, row, setupAuswertung, sErgebnisFeld);

                    if (ergebnissSchuetzen != null)
                    {
                        // Verein
                        string vereinName = row["Verein"].ToString();
                        // Clubs are matched by their exact name text; names that differ in case or
                        // spacing form separate clubs.
                        IEntity.IEntityZielAusErgebnisseVerein ergebnisVerein = listeVerein.Find(delegate(IEntity.IEntityZielAusErgebnisseVerein p) { return p.Verein == vereinName; });


                        if (ergebnisVerein == null)
                        {
                            ergebnisVerein = new Entity.EntityZielAusErgebnisseVerein();

                            ergebnisVerein.Verein = vereinName;
                            ergebnisVerein.WettkampfID = entityZielWettkampf.ID;
                            ergebnisVerein.Gruppe = String.Format("{0:00000.00}", row[sErgebnisFeld]);
                            ergebnisVerein.ErgVerein = Convert.ToDouble(row[sErgebnisFeld].ToString());
                            ergebnisVerein.BezeichnungDisziplin = row["Disziplin.Bezeichnung"].ToString();

                            // A new club is saved at once so its ID can be stored on its shooters;
                            // it is saved again with its place at the end.
                            BL.BLFactoryZielAuswertung.GetBLZielAusErgebnisseVerein(sWorkMdb).Save(ref ergebnisVerein);

                            listeVerein.Add(ergebnisVerein);
                            bewertungNachReihenfolge = 0;
                        }
                        else
                        {
                            // AenderungVersion counts the members, as Save sets it to 1 for the first.
                            // With SchuetzenMannschaft 3 the club takes its first shooter plus two more,
                            // three in all, before later shooters are marked.
                            if (entityDiszipline.SchuetzenMannschaft == 0 || ergebnisVerein.AenderungVersion < entityDiszipline.SchuetzenMannschaft)
                            {
                                ergebnisVerein.AenderungVersion += 1;
                                ergebnisVerein.Gruppe += String.Format("{0:00000.00}", row[sErgebnisFeld]);
                                ergebnisVerein.ErgVerein += Convert.ToDouble(row[sErgebnisFeld].ToString());
                                bewertungNachReihenfolge = 0;
                            }
                            else
                            {
                                // The club is full, so this shooter's value is not added to the
                                // club sum.
                                bewertungNachReihenfolge = -1;
                            }
                        }

                        ergebnissSchuetzen.ohneWertung = bewertungNachReihenfolge;
                        ergebnissSchuetzen.ErgebnisVereinID = ergebnisVerein.ID;
                        liste.Add(ergebnissSchuetzen);

                        // The place is the shooter's position in the order of first appearance,
                        // which follows the query's best-first order; equal values still get
                        // different places.
                        ergebnissSchuetzen.Platz = liste.Count;

                        if (AnzahlSchuss > 0)
                        {
                            Entity.EntityZielAusErgebnisseSchuetzenDetail d = new Entity.EntityZielAusErgebnisseSchuetzenDetail();
                            PropertyInfo[] propertyInfosDetails = d.GetType().GetProperties();

                            // Fills the shooter's Details with sums of AnzahlSchuss shots each,
                            // read from the hits of this row's result.
                            FillUnterSerien(ergebnissSchuetzen, auswahl, int.Parse(row["Ergebnis.ID"].ToString()), nErgNr, AnzahlSchuss, sErgebnisFeld, propertyInfosDetails);
                        }

                        Entity.EntityZielAusErgebnisseSchuetzen entityClone = ((ICloneable)ergebnissSchuetzen).Clone() as Entity.EntityZielAusErgebnisseSchuetzen;

                        BL.BLFactoryZielAuswertung.GetBLZielAusErgebnisseSchuetzen(sWorkMdb).Save(ref ergebnissSchuetzen);

                        if (entityClone != null)
                        {
                            IEntity.IEntityZielAusErgebnisseSchuetzenDetail d1 = entityClone.Details as Entity.EntityZielAusErgebnisseSchuetzenDetail;

                            entityClone.Details.ErgebnisSchuetzenID = ergebnissSchuetzen.ID;

                            BL.BLFactoryZielAuswertung.GetBLZielAusErgebnisseSchuetzenDetail(sWorkMdb).Save(ref d1);
                        }
                    }
                }

                // Verein

                int Platz = 1;

                // nach Sortieren
                if ((ERGEBNIS_TYP)setupAuswertung.Auswertungsart == ERGEBNIS_TYP.TEILER)
                {
                    // Teiler clubs rank by the smallest sum first; ring clubs rank by the largest
                    // sum first.
                    listeVerein.Sort((p1, p2) => p1.ErgVerein.CompareTo(p2.ErgVerein));
                }
                else
                {
                    listeVerein.Sort((p1, p2) => p2.ErgVerein.CompareTo(p1.ErgVerein));
                }
                for (int k = 0; k < listeVerein.Count; k++)
                {
                    IEntity.IEntityZielAusErgebnisseVerein entityVerein = listeVerein[k];
                    entityVerein.Platz = Platz++;
                    BL.BLFactoryZielAuswertung.GetBLZielAusErgebnisseVerein(sWorkMdb).Save(ref entityVerein);
                }
            }
            return true;
        }

        /// <summary>
        /// Builds a new shooter entry from the row if the shooter is not yet in liste and the row
        /// has a value; otherwise it returns null. The entry is not added to liste here, so the
        /// caller must add it to keep later rows of the shooter from creating a second entry.
        /// </summary>
        private static IEntity.IEntityZielAusErgebnisseSchuetzen NeuerSchuetzeVerein(List<IEntity.IEntityZielAusErgebnisseSchuetzen> liste, System.Data.DataRow row, IEntity.IEntityReportsWMLight setupAuswertung, string sErgebnisFeld)
        {
            Entity.EntityZielAusErgebnisseSchuetzen z = new Entity.EntityZielAusErgebnisseSchuetzen();
            PropertyInfo[] z_propertyInfos = z.GetType().GetProperties();


            int schuetzeID = int.Parse(row["SchuetzeID"].ToString());
            IEntity.IEntityZielAusErgebnisseSchuetzen ergebnissSchuetzen = liste.Find(delegate(IEntity.IEntityZielAusErgebnisseSchuetzen p) { return p.SchuetzenID == schuetzeID; });

            if (ergebnissSchuetzen == null)
            {
                // The column name is derived again from the Auswertungsart.
                sErgebnisFeld = GetSErgebnisFeld(setupAuswertung, sErgebnisFeld);

                if (row[sErgebnisFeld] != DBNull.Value)
                {
                    ergebnissSchuetzen = new Entity.EntityZielAusErgebnisseSchuetzen();

                    ergebnissSchuetzen.E1 = Convert.ToDouble(row[sErgebnisFeld].ToString());
                    ergebnissSchuetzen.Gruppe = String.Format("{0:00000.00}", row[sErgebnisFeld]);
                    ergebnissSchuetzen.SchuetzenID = schuetzeID;
                    ergebnissSchuetzen.Name = row["Name"].ToString();
                    ergebnissSchuetzen.Verein = row["Verein"].ToString();
                    ergebnissSchuetzen.BezeichnungDisziplin = row["Disziplin.Bezeichnung"].ToString();

                    return ergebnissSchuetzen;
                }
            }


            return null;
        }


        /// <summary>
        /// Renders the selected target with the displayed hits to a 500 × 500 picture and saves it
        /// in auswahl.ExportFormat to sZielDatei. When sZielDatei is empty, a temp path with the
        /// matching extension is used instead.
        /// </summary>
        public static bool PrintExportSchussbild(Auswertungeinsstellungen auswahl, string sZielDatei)
        {
            string sTempDatei = "";

            WM_Grafik.GrafikScheibe grafikScheibe = new WM_Grafik.GrafikScheibe();

            if (sZielDatei == string.Empty)
            {
                // Formats without a case keep the .bmp extension.
                string sDateiErw = ".bmp";

                switch (auswahl.ExportFormat)
                {
                    case EXPORT_FORMAT.BMP:
                        sDateiErw = ".bmp";
                        break;
                    case EXPORT_FORMAT.JPG:
                        sDateiErw = ".jpg";
                        break;
                    case EXPORT_FORMAT.PNG:
                        sDateiErw = ".png";
                        break;
                    case EXPORT_FORMAT.GIF:
                        sDateiErw = ".gif";
                        break;
                    case EXPORT_FORMAT.TIFF:
                        sDateiErw = ".tif";
                        break;
                    case EXPORT_FORMAT.WMF:
                        sDateiErw = ".wmf";
                        break;
                }


                sTempDatei = Path.GetTempFileName();
                File.Delete(sTempDatei);
                FileInfo file = new FileInfo(sTempDatei);
                // Reuses the unique temp name with a prefix and the format's extension in the temp
                // folder.
                sTempDatei = file.DirectoryName + Path.DirectorySeparatorChar + "KON_WMLX_" + file.Name.Replace(file.Extension, sDateiErw);

                sZielDatei = sTempDatei;
            }

            // The 24-bit canvas is drawn on through this Graphics before it is saved.
            Bitmap image = new Bitmap(500, 500, System.Drawing.Imaging.PixelFormat.Format24bppRgb);

            Graphics gr = Graphics.FromImage(image);

            grafikScheibe.ScheibeGraphics = gr;
            grafikScheibe.ScheibeID = auswahl.Scheibe.ScheibeDaten.ID;
            // The drawing rectangle is moved 5 pixels up and left of the canvas origin.
            grafikScheibe.ScheibeRectangle = new Rectangle(-5, -5, 500, 500);

            grafikScheibe.Optik = auswahl.Optik;
            grafikScheibe.ScheibeZoom = auswahl.Scheibe.ScheibeZoom;

            // Called before drawing so that the visibility settings in Optik are applied.
            grafikScheibe.Optik.UpdateAnzeigeVisibleNotVisible();

            // Only the 2D and 3D modes draw anything. 2D draws the target and then the shots on
            // top; 3D draws both in one call with shadows.
            if (auswahl.Scheibe.Scheibedarstellung.AnzeigeVarianten.AnzeigeDarstellung23D == WM_Grafik.ANZEIGE_DARSTELLUNG.EBENE_2D) // 2D
            {
                grafikScheibe.ZeichnenScheibe();
                ZeichneEinzelschuss2D(grafikScheibe, auswahl.TrefferAngezeigt);
            }
            if (auswahl.Scheibe.Scheibedarstellung.AnzeigeVarianten.AnzeigeDarstellung23D == WM_Grafik.ANZEIGE_DARSTELLUNG.KOERPER_3D) // 3D
            {
                grafikScheibe.ZeichneScheibeSchussMitSchatten(auswahl.TrefferAngezeigt);
            }

            // The saved format matches the extension chosen above; a format without a case writes
            // no file.
            switch (auswahl.ExportFormat)
            {
                case EXPORT_FORMAT.BMP:
                    image.Save(sZielDatei, System.Drawing.Imaging.ImageFormat.Bmp);
                    break;
                case EXPORT_FORMAT.JPG:
                    image.Save(sZielDatei, System.Drawing.Imaging.ImageFormat.Jpeg);
                    break;
                case EXPORT_FORMAT.PNG:
                    image.Save(sZielDatei, System.Drawing.Imaging.ImageFormat.Png);
                    break;
                case EXPORT_FORMAT.GIF:
                    image.Save(sZielDatei, System.Drawing.Imaging.ImageFormat.Gif);
                    break;
                case EXPORT_FORMAT.TIFF:
                    image.Save(sZielDatei, System.Drawing.Imaging.ImageFormat.Tiff);
                    break;
                case EXPORT_FORMAT.WMF:
                    image.Save(sZielDatei, System.Drawing.Imaging.ImageFormat.Wmf);
                    break;
            }

            return true;
        }

        /// <summary>
        /// Builds the single-target report into a new copy of the report template. It renders the
        /// target with the displayed hits to a temp .jpg path and saves a summary row for that
        /// picture. It then saves one data row per hit, updates the summary with sums, count and
        /// best Teiler, and saves a header row with competition, discipline and shooter.
        /// </summary>
        public static bool PrintSchussbildAnzeige(IEntity.IEntityReportsWMLight setupAuswertung, Auswertungeinsstellungen auswahl, out string sWorkMdb)
        {
            string sTempDatei = "";
            sWorkMdb = "";

            WM_Grafik.GrafikScheibe grafikScheibe = new WM_Grafik.GrafikScheibe();

            sWorkMdb = Path.GetTempFileName();
            File.Delete(sWorkMdb);
            FileInfo file = new FileInfo(sWorkMdb);

            sWorkMdb = file.DirectoryName + "\\KON_WMLX_" + file.Name.Replace(file.Extension, ".mdb");

            File.Copy(auswahl.ReportVorlageDatenbank, sWorkMdb);


            auswahl.ZielAuswertungDatenbank = sWorkMdb;

            // Both summary and hit rows are written to the new work database through business
            // objects opened on its path.
            IEntity.IEntityZielAusSchussbildGesamt schussbildGesamt = new Entity.EntityZielAusSchussbildGesamt();
            IBL.IBLZielAusSchussbildGesamt bLZielAusSchussbildGesamt = new BL.BLZielAusSchussbildGesamt(sWorkMdb);

            sTempDatei = Path.GetTempFileName();
            File.Delete(sTempDatei);
            FileInfo file1 = new FileInfo(sTempDatei);
            // The picture path reuses the temp name with prefix and a .jpg extension.
            sTempDatei = file1.DirectoryName + Path.DirectorySeparatorChar + "KON_WMLX_" + file1.Name.Replace(file.Extension, ".jpg");

            Bitmap image = new Bitmap(500, 500, System.Drawing.Imaging.PixelFormat.Format24bppRgb);

            Graphics gr = Graphics.FromImage(image);

            grafikScheibe.ScheibeGraphics = gr;
            grafikScheibe.ScheibeID = auswahl.Scheibe.ScheibeDaten.ID;
            grafikScheibe.ScheibeRectangle = new Rectangle(-5, -5, 500, 500);

            grafikScheibe.Optik = auswahl.Optik;
            grafikScheibe.ScheibeZoom = auswahl.Scheibe.ScheibeZoom;

            grafikScheibe.Optik.UpdateAnzeigeVisibleNotVisible();

            if (auswahl.Scheibe.Scheibedarstellung.AnzeigeVarianten.AnzeigeDarstellung23D == WM_Grafik.ANZEIGE_DARSTELLUNG.EBENE_2D) // 2D
            {
                grafikScheibe.ZeichnenScheibe();
                ZeichneEinzelschuss2D(grafikScheibe, auswahl.TrefferAngezeigt);
            }
            if (auswahl.Scheibe.Scheibedarstellung.AnzeigeVarianten.AnzeigeDarstellung23D == WM_Grafik.ANZEIGE_DARSTELLUNG.KOERPER_3D) // 3D
            {
                grafikScheibe.ZeichneScheibeSchussMitSchatten(auswahl.TrefferAngezeigt);
            }

            // Saves the picture to the temp path, which is then stored in the summary row for the
            // report.
            image.Save(sTempDatei);

            schussbildGesamt.BildDateiName = sTempDatei;

            // The summary is saved once before the hits so that its ID can be stored as IDGesamt
            // on each hit row.
            bLZielAusSchussbildGesamt.Save(ref schussbildGesamt);


            // Daten füllen
            IBL.IBLZielAusSchussbildDaten bLZielAusSchussbildDaten = new BL.BLZielAusSchussbildDaten(sWorkMdb);

            int nZaehler = 1;
            // 9999 is the starting value for the minimum; it stays if no hit has a ring of 10 or
            // more.
            schussbildGesamt.MinTeiler = 9999;
            foreach (IEntity.IEntityTreffer entityTreffer in auswahl.TrefferAngezeigt)
            {
                IEntity.IEntityZielAusSchussbildDaten entityZielAusSchussbildDaten = new Entity.EntityZielAusSchussbildDaten();
                entityZielAusSchussbildDaten.Schuss = (nZaehler++).ToString();
                entityZielAusSchussbildDaten.RingOhne = Convert.ToInt16(entityTreffer.Ring);
                entityZielAusSchussbildDaten.RingMit = entityTreffer.RingZehntel;
                // A Teiler is copied only for hits with a whole ring of 10 or more; for other hits
                // it keeps the entity's default.
                if (entityZielAusSchussbildDaten.RingOhne >= 10)
                {
                    entityZielAusSchussbildDaten.Teiler = entityTreffer.Teiler;
                }
                entityZielAusSchussbildDaten.X = entityTreffer.X;
                entityZielAusSchussbildDaten.Y = entityTreffer.Y;
                entityZielAusSchussbildDaten.IDGesamt = schussbildGesamt.ID;

                bLZielAusSchussbildDaten.Save(ref entityZielAusSchussbildDaten);

                schussbildGesamt.SumMit += entityZielAusSchussbildDaten.RingMit;
                schussbildGesamt.SumOhne += entityZielAusSchussbildDaten.RingOhne;

                // Only hits with 10 or more rings can lower the minimum, so Teiler defaults of the
                // other hits are ignored.
                if (entityZielAusSchussbildDaten.Teiler < schussbildGesamt.MinTeiler && entityZielAusSchussbildDaten.RingOhne >= 10)
                {
                    schussbildGesamt.MinTeiler = entityZielAusSchussbildDaten.Teiler;
                }
            }

            // The second Save writes the sums, minimum Teiler and hit count gathered in the loop
            // into the summary row.
            schussbildGesamt.AnzEin = auswahl.TrefferAngezeigt.Count;
            bLZielAusSchussbildGesamt.Save(ref schussbildGesamt);

            // Tabelle ohne Werte füllen

            IBL.IBLZielAusSchussbildSchuetze bLZielAusSchussbildSchuetzedaten = new BL.BLZielAusSchussbildSchuetze(sWorkMdb);

            IEntity.IEntityZielAusSchussbildSchuetze entityZielAusSchussbildschuetze = new Entity.EntityZielAusSchussbildSchuetze();
            IEntity.IEntityWettkampf entityWettkampf = new Entity.EntityWettkampf();
            // The competition name comes from the record fetched by GetObjekt(1); the discipline
            // text comes from the report setup instead.
            entityWettkampf = BL.BLFactoryEinschuss.GetBLWettkampf(auswahl.WettkampfDatei).GetObjekt(1);
            entityZielAusSchussbildschuetze.Wettkampf = entityWettkampf.Bezeichnung;

            entityZielAusSchussbildschuetze.Disziplin = setupAuswertung.Bezeichnung;

            // Without a selected shooter, the header row is saved with only competition and
            // discipline.
            if (auswahl.Schuetze != null)
            {
                entityZielAusSchussbildschuetze.Name = auswahl.Schuetze.Name;
                entityZielAusSchussbildschuetze.Verein = auswahl.Schuetze.Verein;
                entityZielAusSchussbildschuetze.BildDateiname = auswahl.Schuetze.Bildpfad;
                entityZielAusSchussbildschuetze.Startnr = auswahl.Schuetze.StartNr; 
            }

            bLZielAusSchussbildSchuetzedaten.Save(ref entityZielAusSchussbildschuetze);

            return true;
        }


        /// <summary>
        /// Draws the hits onto the target already drawn, using the target's own Optik settings.
        /// </summary>
        private static void ZeichneEinzelschuss2D(WM_Grafik.GrafikScheibe scheibe, IList<IEntity.IEntityTreffer> treffer)
        {
            scheibe.ZeichnenSchuss(treffer, scheibe.Optik);
        }


        /// <summary>
        /// Returns each shooter's smallest Teiler, grouped by club and name and ordered ascending,
        /// with a dense Platz column; shooters without any Teiler are dropped by the HAVING clause.
        /// </summary>
        public static DataSet GetTeilerSchnellWertung(string sDatei)
        {
            string sSql = "";
            sSql = "SELECT Schuetzen.Verein, Schuetzen.Name, Min(Treffer.Teiler) AS [Bester Teiler]";
            sSql += " FROM ((Schuetzen LEFT JOIN (Ergebnis LEFT JOIN Disziplin ON Ergebnis.DisziplinID = Disziplin.ID) ON Schuetzen.ID = Ergebnis.SchuetzeID) LEFT JOIN ErgebnisTreffer ON Ergebnis.ID = ErgebnisTreffer.ErgebnisID) LEFT JOIN Treffer ON ErgebnisTreffer.TrefferID = Treffer.ID";
            sSql += " GROUP BY Schuetzen.Verein, Schuetzen.Name";
            sSql += " HAVING (((Min(Treffer.Teiler)) Is Not Null))";
            sSql += " ORDER BY Min(Treffer.Teiler)";

            BL.BLErgebnis bLErgebnis = new BL.BLErgebnis(sDatei);

            DataSet dSet = bLErgebnis.GetListe(sSql);

            // Platz is added to the result table after the query and filled in row order.
            DataColumn platz = new DataColumn("Platz", System.Type.GetType("System.Int32"));
            dSet.Tables[0].Columns.Add(platz);

            // Dense ranking: the place increases only when the value changes. Example: Teiler
            // 12.5, 12.5, 30.0 get places 1, 1, 2.
            int p = 0;
            double t = 9999;
            foreach (DataRow row in dSet.Tables[0].Rows)
            {
                if (t != Convert.ToDouble(row["Bester Teiler"]))
                {
                    p++;
                    t = Convert.ToDouble(row["Bester Teiler"]);
                }
                row["Platz"] = p;
            }

            // Marks the Platz values as unchanged, so the returned DataSet has no pending edits.
            dSet.AcceptChanges();
            return dSet;
        }

        /// <summary>
        /// Returns each shooter's best series, in whole or tenth rings, ordered from highest to
        /// lowest with a dense Platz column.
        /// </summary>
        public static DataSet GetRingeSchnellWertung(string sDatei, bool zehntel)
        {
            string sSql = "";
            string sRings = "";
            sSql = "SELECT Schuetzen.Verein, Schuetzen.Name, ";
            if (zehntel)
            {
                sRings = "RingeSerieZehntel";
            }
            else
            {
                sRings = "RingeSerie";
            }

            sSql = sSql + " Max(Ergebnis." + sRings + ") AS [Beste Serie]";
            sSql += " FROM (Schuetzen LEFT JOIN Ergebnis ON Schuetzen.ID = Ergebnis.SchuetzeID) LEFT JOIN Disziplin ON Ergebnis.DisziplinID = Disziplin.ID";
            // Grouping also by discipline name gives one row per shooter and discipline, so a
            // shooter can appear more than once.
            sSql += " GROUP BY Disziplin.Bezeichnung, Schuetzen.Verein, Schuetzen.Name";
            sSql = sSql + " ORDER BY Max(Ergebnis." + sRings + ") DESC";


            BL.BLErgebnis bLErgebnis = new BL.BLErgebnis(sDatei);

            DataSet dSet = bLErgebnis.GetListe(sSql);

            DataColumn platz = new DataColumn("Platz", System.Type.GetType("System.Int32"));
            dSet.Tables[0].Columns.Add(platz);

            int p = 0;
            double t = 9999;
            double e;
            foreach (DataRow row in dSet.Tables[0].Rows)
            {
                // Shooters without a result, kept by the LEFT JOINs, have a null best series,
                // which is ranked as 0.
                e = (row["Beste Serie"] != DBNull.Value ? Convert.ToDouble(row["Beste Serie"]) : Convert.ToDouble(0));
                if (t != e)
                {
                    p++;
                    t = e;
                }
                row["Platz"] = p;
            }

            dSet.AcceptChanges();

            return dSet;
        }
    }
}
