/*
 * Maps rows from the club result evaluation source, supplied by a data access object from
 * DALFactoryZielAuswertung, into IEntityZielAusErgebnisseVerein objects. It also passes the same
 * calls through for raw DataSet access. Save sets the audit fields and a RowGUID if none exists.
 * It then adds a record whose ID is 0 and refreshes the caller's reference, or updates an existing
 * one. GetObjekt and GetListeItems both read through dal.GetListe and map rows with
 * DataRow2Objekt, one row or all. The database name set in the constructor or property is kept
 * only in dal.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using DALFactory;
using IDAL;
using Entity;
using IEntity;

namespace BL
{
    public class BLZielAusErgebnisseVerein : IBL.IBLZielAusErgebnisseVerein
    {
        /// <summary>
        /// If the factory's object is not an IDALZielAusErgebnisseVerein, the as-cast leaves dal
        /// null and the first call through it throws NullReferenceException.
        /// </summary>
        private readonly IDALZielAusErgebnisseVerein dal = DALFactoryZielAuswertung.GetFactory(DALFactoryZielAuswertung.DALEntitaetType.ZielAusErgebnisseVerein) as IDALZielAusErgebnisseVerein;

        public BLZielAusErgebnisseVerein(String sDatabasename)
        {
            // The name is applied to dal directly. The parameterless constructor leaves dal with
            // whatever name it starts with until the DatabaseName property is set.
            dal.DatabaseName = sDatabasename;
        }

        public BLZielAusErgebnisseVerein()
        {
        }
      	
      	public String DatabaseName
        {
            get
            {
                return dal.DatabaseName;
            }
            set
            {               
                dal.DatabaseName = value;
            }
        }

        // Datensatz ändern oder hinzufügen
        public void Save(ref IEntityZielAusErgebnisseVerein o)
        {
            // The audit fields are written into the caller's object before Add or Update, so they
            // change even if the database call then throws. The version rises by one on each save,
            // for example from 2 to 3. A RowGUID that is already set, even to an empty string, is
            // kept.
            o.AenderungUser = Environment.UserName;          o.AenderungVersion = o.AenderungVersion + 1;          o.AenderungZeitpunkt = DateTime.Now;          if (o.RowGUID == null) { o.RowGUID = System.Guid.NewGuid().ToString(); }                    
            // An ID of 0 is treated as new. After dal.Add, the ref parameter is overwritten with
            // the result of a GetObjekt query built from RowGUID, so the caller gets null if that
            // query returns no row. Other IDs go to dal.Update, and the caller's object stays the
            // same reference.
            if (o.ID == 0)
            {
                dal.Add(o);
                o = GetObjekt("RowGuid = + '" + o.RowGUID + "'");
            }
            else
            {
                dal.Update(o);
            }
        }

        // Datensatz löschen
        public void Delete(IEntityZielAusErgebnisseVerein o)
        {
            dal.Delete(o);
        }

        // Datensätze löschen
        public void DeleteAll()
        {
            dal.DeleteAll();
        }

        // Datenbankabfrage, C#-Objekt als Rückgabe
        public DataSet GetListe(String sWhere, String sOrder)
        {
            return (dal.GetListe(sWhere, sOrder));
        }

        /// <summary>
        /// The SQL text is passed to dal.GetListe as is; this class adds no where or order clause
        /// of its own.
        /// </summary>
        public DataSet GetListe(String sSQL)
        {
            return (dal.GetListe(sSQL));
        }

        public List<IEntityZielAusErgebnisseVerein> GetListeItems(String sWhere, String sOrder)
        {
            return (DataSet2List(dal.GetListe(sWhere, sOrder)));
        }

        /// <summary>
        /// The result is converted through DataSet2List, so the statement's results must come back
        /// in the table named by TABELLEN_NAME.
        /// </summary>
        public List<IEntityZielAusErgebnisseVerein> GetListeItems(String sSQL)
        {
            return (DataSet2List(dal.GetListe(sSQL)));
        }

        // Datenbankabfrage, einzelnes Datenfeld als Rückgabe
        public DataSet GetGroupFeld(String sDatenfeld)
        {
            return (dal.GetGroupFeld(sDatenfeld));
        }

        // Gruppierung eines Datenfelds mit ID-Wert als Rückgabe
        public DataSet GetGroupFeldMitID(String sDatenfeld)
        {   
            return (dal.GetGroupFeldMitID(sDatenfeld));
        }

        // Datensatz anhand ID
        public IEntityZielAusErgebnisseVerein GetObjekt(Int32 ID)
        {
            // For ID 12 the clause reads "ID = 12" with an empty order. Several matching rows
            // still give only the first.
            DataSet ds = dal.GetListe("ID = " + ID.ToString(), "");
            return (Ds2Objekt(ds));
        }

        // Datensatz anhand where-Statement
        public IEntityZielAusErgebnisseVerein GetObjekt(String sWhere)
        {
            DataSet ds = dal.GetListe(sWhere, "");
            return (Ds2Objekt(ds));
        }

        // Datensatz anhand Guid
        public IEntityZielAusErgebnisseVerein GetObjekt(Guid guid)
        {
            // Guid.ToString gives the hyphenated 36-character form, which is quoted into the
            // clause as a string literal.
            DataSet ds = dal.GetListe("RowGUID = '" + guid.ToString() + "'", "");
            return (Ds2Objekt(ds));
        }

        #region Private Konvertier-Methoden nach Entity.EntityZielAusErgebnisseVerein

        private List<IEntityZielAusErgebnisseVerein> DataSet2List(DataSet ds)
        {
            List<IEntityZielAusErgebnisseVerein> ol = new List<IEntityZielAusErgebnisseVerein>();
            // The table comes from TABELLEN_NAME. If it is absent from the DataSet, the null table
            // makes the loop throw; if it is empty, the list stays empty.
            foreach (DataRow rw in ds.Tables[Entity.Base.EntityZielAusErgebnisseVereinBase.TABELLEN_NAME].Rows)
            {
                ol.Add(DataRow2Objekt(rw));
            }
            return (ol);
        }

        private IEntityZielAusErgebnisseVerein Ds2Objekt(DataSet ds)
        {
            // This lookup uses the literal ErgebnisseVerein while DataSet2List uses TABELLEN_NAME.
            // GetObjekt works only if the DataSet contains a table under this literal name. No
            // rows gives null.
            if (ds.Tables["ErgebnisseVerein"].Rows.Count > 0)
            {
                return (DataRow2Objekt(ds.Tables["ErgebnisseVerein"].Rows[0]));
            }
            else
                return null;
        }

        private IEntityZielAusErgebnisseVerein DataRow2Objekt(DataRow rw)
        {
            // Every column must exist in the row, or the DataRow indexer throws ArgumentException.
            // DBNull maps to an empty string for text columns, 0 or 0.0 for numbers and
            // DateTime.MinValue for AenderungZeitpunkt, so a missing value cannot be told from
            // zero afterwards.
            IEntityZielAusErgebnisseVerein o = new Entity.EntityZielAusErgebnisseVerein();
            o.AenderungUser = rw["AenderungUser"] != System.DBNull.Value ? rw["AenderungUser"].ToString() : "";
            o.AenderungVersion = rw["AenderungVersion"] != System.DBNull.Value ? Convert.ToInt32(rw["AenderungVersion"]) : Convert.ToInt32(0);
            o.AenderungZeitpunkt = rw["AenderungZeitpunkt"] != System.DBNull.Value ? Convert.ToDateTime(rw["AenderungZeitpunkt"]) : DateTime.MinValue;
            o.Anrede = rw["Anrede"] != System.DBNull.Value ? rw["Anrede"].ToString() : "";
            o.AusweisNr = rw["AusweisNr"] != System.DBNull.Value ? rw["AusweisNr"].ToString() : "";
            o.AuswertSetupID = rw["AuswertSetupID"] != System.DBNull.Value ? Convert.ToInt32(rw["AuswertSetupID"]) : Convert.ToInt32(0);
            o.Bank = rw["Bank"] != System.DBNull.Value ? rw["Bank"].ToString() : "";
            o.BezeichnungDisziplin = rw["BezeichnungDisziplin"] != System.DBNull.Value ? rw["BezeichnungDisziplin"].ToString() : "";
            o.BezeichnungDisziplinID = rw["BezeichnungDisziplinID"] != System.DBNull.Value ? Convert.ToInt32(rw["BezeichnungDisziplinID"]) : Convert.ToInt32(0);
            o.BildDateiName = rw["BildDateiName"] != System.DBNull.Value ? rw["BildDateiName"].ToString() : "";
            o.BLZ = rw["BLZ"] != System.DBNull.Value ? rw["BLZ"].ToString() : "";
            o.Einzelfolge = rw["Einzelfolge"] != System.DBNull.Value ? rw["Einzelfolge"].ToString() : "";
            o.EinzelfolgeTeiler = rw["EinzelfolgeTeiler"] != System.DBNull.Value ? rw["EinzelfolgeTeiler"].ToString() : "";
            o.Email = rw["Email"] != System.DBNull.Value ? rw["Email"].ToString() : "";
            o.ErgBasis10 = rw["ErgBasis10"] != System.DBNull.Value ? Convert.ToDouble(rw["ErgBasis10"]) : Convert.ToDouble(0);
            o.ErgebnisArt = rw["ErgebnisArt"] != System.DBNull.Value ? rw["ErgebnisArt"].ToString() : "";
            o.ErgVerein = rw["ErgVerein"] != System.DBNull.Value ? Convert.ToDouble(rw["ErgVerein"]) : Convert.ToDouble(0);
            o.Folge = rw["Folge"] != System.DBNull.Value ? rw["Folge"].ToString() : "";
            // Gebdat is kept as the column's ToString text. If the column holds a date, the text
            // follows the current culture's format rather than a fixed one.
            o.Gebdat = rw["Gebdat"] != System.DBNull.Value ? rw["Gebdat"].ToString() : "";
            o.Geschlecht = rw["Geschlecht"] != System.DBNull.Value ? rw["Geschlecht"].ToString() : "";
            o.Gleich = rw["Gleich"] != System.DBNull.Value ? rw["Gleich"].ToString() : "";
            o.Gruppe = rw["Gruppe"] != System.DBNull.Value ? rw["Gruppe"].ToString() : "";
            o.ID = rw["ID"] != System.DBNull.Value ? Convert.ToInt32(rw["ID"]) : Convert.ToInt32(0);
            o.Kto = rw["Kto"] != System.DBNull.Value ? rw["Kto"].ToString() : "";
            o.KtoInhaber = rw["KtoInhaber"] != System.DBNull.Value ? rw["KtoInhaber"].ToString() : "";
            // ohneWertung is read as Int16, so a value outside -32768 to 32767 throws
            // OverflowException.
            o.ohneWertung = rw["ohneWertung"] != System.DBNull.Value ? Convert.ToInt16(rw["ohneWertung"]) : Convert.ToInt16(0);
            o.Ort = rw["Ort"] != System.DBNull.Value ? rw["Ort"].ToString() : "";
            o.Platz = rw["Platz"] != System.DBNull.Value ? Convert.ToInt32(rw["Platz"]) : Convert.ToInt32(0);
            o.PLZ = rw["PLZ"] != System.DBNull.Value ? rw["PLZ"].ToString() : "";
            o.Preis = rw["Preis"] != System.DBNull.Value ? rw["Preis"].ToString() : "";
            o.PreisBetrag = rw["PreisBetrag"] != System.DBNull.Value ? Convert.ToDouble(rw["PreisBetrag"]) : Convert.ToDouble(0);
            o.RowGUID = rw["RowGUID"] != System.DBNull.Value ? rw["RowGUID"].ToString() : "";
            o.SerieXY = rw["SerieXY"] != System.DBNull.Value ? rw["SerieXY"].ToString() : "";
            o.SetupName = rw["SetupName"] != System.DBNull.Value ? rw["SetupName"].ToString() : "";
            o.SortTeiler = rw["SortTeiler"] != System.DBNull.Value ? rw["SortTeiler"].ToString() : "";
            o.Straße = rw["Straße"] != System.DBNull.Value ? rw["Straße"].ToString() : "";
            o.Telefon = rw["Telefon"] != System.DBNull.Value ? rw["Telefon"].ToString() : "";
            o.Verein = rw["Verein"] != System.DBNull.Value ? rw["Verein"].ToString() : "";
            o.VID = rw["VID"] != System.DBNull.Value ? Convert.ToInt32(rw["VID"]) : Convert.ToInt32(0);
            o.Wertungsart = rw["Wertungsart"] != System.DBNull.Value ? rw["Wertungsart"].ToString() : "";
            o.WettkampfID = rw["WettkampfID"] != System.DBNull.Value ? Convert.ToInt32(rw["WettkampfID"]) : Convert.ToInt32(0);
            // If WKErg is stored as a floating-point value, Convert.ToInt32 rounds half to even:
            // 7.5 becomes 8 and 6.5 becomes 6.
            o.WKErg = rw["WKErg"] != System.DBNull.Value ? Convert.ToInt32(rw["WKErg"]) : Convert.ToInt32(0);
            return (o);
        }

        #endregion
    }
}
