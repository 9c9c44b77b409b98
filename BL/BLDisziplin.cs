/*
 * Wraps the Disziplin data access object from DALFactoryEinschuss and turns its DataSet results
 * into IEntityDisziplin objects. Save stamps the change fields, then picks dal.Add or dal.Update
 * by ID. After an insert, Save reloads the record through GetObjekt. Every GetObjekt overload
 * builds a where clause, queries dal.GetListe and keeps the first row through Ds2Objekt, while
 * GetListeItems converts all rows with DataSet2List. The database name is held only by dal, so the
 * constructor and the property both write straight through to it.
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
    public class BLDisziplin : IBL.IBLDisziplin
    {
        /// <summary>
        /// The factory creates this per instance. The as-cast gives null if the factory returns
        /// another type, and the first access to dal then throws NullReferenceException.
        /// </summary>
        private readonly IDALDisziplin dal = DALFactoryEinschuss.GetFactory(DALFactoryEinschuss.DALEntitaetType.Disziplin) as IDALDisziplin;

        public BLDisziplin(String sDatabasename)
        {
            dal.DatabaseName = sDatabasename;
        }

        public BLDisziplin()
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
        public void Save(ref IEntityDisziplin o)
        {
            // Stamping happens before the branch, so inserts and updates both store the new
            // values: a record at version 3 is written as 4, and a new one at 0 as 1. Only a null
            // RowGUID gets a fresh GUID; a record read back with a DBNull RowGUID holds an empty
            // string and keeps it.
            o.AenderungUser = Environment.UserName;          o.AenderungVersion = o.AenderungVersion + 1;          o.AenderungZeitpunkt = DateTime.Now;          if (o.RowGUID == null) { o.RowGUID = System.Guid.NewGuid().ToString(); }                    
            // ID 0 marks an unsaved record. After Add, the caller's reference is replaced by
            // whatever GetObjekt finds for a where clause built from the RowGUID, so it becomes
            // null when no row matches.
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
        public void Delete(IEntityDisziplin o)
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

        public DataSet GetListe(String sSQL)
        {
            return (dal.GetListe(sSQL));
        }

        public List<IEntityDisziplin> GetListeItems(String sWhere, String sOrder)
        {
            return (DataSet2List(dal.GetListe(sWhere, sOrder)));
        }

        public List<IEntityDisziplin> GetListeItems(String sSQL)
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
        public IEntityDisziplin GetObjekt(Int32 ID)
        {
            // For ID 7 the where clause is "ID = 7" with no ordering. Ds2Objekt returns the first
            // row, or null if the table is empty.
            DataSet ds = dal.GetListe("ID = " + ID.ToString(), "");
            return (Ds2Objekt(ds));
        }

        // Datensatz anhand where-Statement
        public IEntityDisziplin GetObjekt(String sWhere)
        {
            // sWhere goes to dal.GetListe unchanged; when several rows match, the first one in the
            // returned table is used.
            DataSet ds = dal.GetListe(sWhere, "");
            return (Ds2Objekt(ds));
        }

        // Datensatz anhand Guid
        public IEntityDisziplin GetObjekt(Guid guid)
        {
            DataSet ds = dal.GetListe("RowGUID = '" + guid.ToString() + "'", "");
            return (Ds2Objekt(ds));
        }

        #region Private Konvertier-Methoden nach Entity.EntityDisziplin

        private List<IEntityDisziplin> DataSet2List(DataSet ds)
        {
            List<IEntityDisziplin> ol = new List<IEntityDisziplin>();
            // The table is looked up by TABELLEN_NAME. If the DataSet has no table of that name,
            // the indexer yields null and the loop throws. An empty table gives an empty list.
            foreach (DataRow rw in ds.Tables[Entity.Base.EntityDisziplinBase.TABELLEN_NAME].Rows)
            {
                ol.Add(DataRow2Objekt(rw));
            }
            return (ol);
        }

        private IEntityDisziplin Ds2Objekt(DataSet ds)
        {
            // This uses the literal name Disziplin rather than TABELLEN_NAME, so both must match
            // the table name that dal puts into the DataSet.
            if (ds.Tables["Disziplin"].Rows.Count > 0)
            {
                return (DataRow2Objekt(ds.Tables["Disziplin"].Rows[0]));
            }
            else
                return null;
        }

        private IEntityDisziplin DataRow2Objekt(DataRow rw)
        {
            // Columns are read by name, and a missing column throws ArgumentException. DBNull
            // becomes an empty string, 0 or DateTime.MinValue, so a stored null and a real zero
            // look the same once loaded.
            IEntityDisziplin o = new Entity.EntityDisziplin();
            o.AenderungUser = rw["AenderungUser"] != System.DBNull.Value ? rw["AenderungUser"].ToString() : "";
            o.AenderungVersion = rw["AenderungVersion"] != System.DBNull.Value ? Convert.ToInt32(rw["AenderungVersion"]) : Convert.ToInt32(0);
            o.AenderungZeitpunkt = rw["AenderungZeitpunkt"] != System.DBNull.Value ? Convert.ToDateTime(rw["AenderungZeitpunkt"]) : DateTime.MinValue;
            o.Bezeichnung = rw["Bezeichnung"] != System.DBNull.Value ? rw["Bezeichnung"].ToString() : "";
            o.EinzelSerieAnzahlschuss = rw["EinzelSerieAnzahlschuss"] != System.DBNull.Value ? Convert.ToInt32(rw["EinzelSerieAnzahlschuss"]) : Convert.ToInt32(0);
            o.HauptSerieAnzahlschuss = rw["HauptSerieAnzahlschuss"] != System.DBNull.Value ? Convert.ToInt32(rw["HauptSerieAnzahlschuss"]) : Convert.ToInt32(0);
            o.ID = rw["ID"] != System.DBNull.Value ? Convert.ToInt32(rw["ID"]) : Convert.ToInt32(0);
            o.RowGUID = rw["RowGUID"] != System.DBNull.Value ? rw["RowGUID"].ToString() : "";
            o.SchuetzenMannschaft = rw["SchuetzenMannschaft"] != System.DBNull.Value ? Convert.ToInt32(rw["SchuetzenMannschaft"]) : Convert.ToInt32(0);
            o.WettkampfID = rw["WettkampfID"] != System.DBNull.Value ? Convert.ToInt32(rw["WettkampfID"]) : Convert.ToInt32(0);
            // Convert.ToInt16 throws OverflowException for a stored value above 32767 or below
            // -32768.
            o.Zehntelwertung = rw["Zehntelwertung"] != System.DBNull.Value ? Convert.ToInt16(rw["Zehntelwertung"]) : Convert.ToInt16(0);
            return (o);
        }

        #endregion
    }
}
