/*
 * Gives business-layer access to ReportsWMLight records through a data access object from
 * DALFactoryAwListenReports. It converts the DataSets that object returns into
 * IEntityReportsWMLight instances. Writes go through Save, which updates the change user, version,
 * time and, if missing, the RowGUID before handing the entity to dal. Reads either return the raw
 * DataSet or map rows field by field in DataRow2Objekt, taking one row for GetObjekt and all rows
 * for GetListeItems. The only state is the dal instance, which also holds the database name.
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
    public class BLReportsWMLight : IBL.IBLReportsWMLight
    {
        /// <summary>
        /// The cast with as yields null when the factory returns an object that does not implement
        /// IDALReportsWMLight; any later member access on dal then fails with
        /// NullReferenceException.
        /// </summary>
        private readonly IDALReportsWMLight dal = DALFactoryAwListenReports.GetFactory(DALFactoryAwListenReports.DALEntitaetType.ReportsWMLight) as IDALReportsWMLight;

        public BLReportsWMLight(String sDatabasename)
        {
            // Stores the name in dal, not in this class, so the DatabaseName getter later reads
            // back from the same place.
            dal.DatabaseName = sDatabasename;
        }

        public BLReportsWMLight()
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
        public void Save(ref IEntityReportsWMLight o)
        {
            // Environment.UserName and DateTime.Now come from the machine running this code. The
            // version rises by one on every call, including a failed Add or Update. A RowGUID is
            // generated only when the property is null.
            o.AenderungUser = Environment.UserName;          o.AenderungVersion = o.AenderungVersion + 1;          o.AenderungZeitpunkt = DateTime.Now;          if (o.RowGUID == null) { o.RowGUID = System.Guid.NewGuid().ToString(); }                    
            // A zero ID sends the entity to dal.Add. After the insert, o is replaced through the
            // ref parameter by the result of a RowGUID-based GetObjekt call, which is null if that
            // query finds nothing. Any other ID goes to dal.Update and leaves o as passed.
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
        public void Delete(IEntityReportsWMLight o)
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

        /// <summary>
        /// Each row of the table named by TABELLEN_NAME becomes one entity, in the order dal
        /// returns them.
        /// </summary>
        public List<IEntityReportsWMLight> GetListeItems(String sWhere, String sOrder)
        {
            return (DataSet2List(dal.GetListe(sWhere, sOrder)));
        }

        public List<IEntityReportsWMLight> GetListeItems(String sSQL)
        {
            // The free SQL must still yield a table named TABELLEN_NAME, because DataSet2List
            // reads only that table.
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
        public IEntityReportsWMLight GetObjekt(Int32 ID)
        {
            DataSet ds = dal.GetListe("ID = " + ID.ToString(), "");
            return (Ds2Objekt(ds));
        }

        // Datensatz anhand where-Statement
        public IEntityReportsWMLight GetObjekt(String sWhere)
        {
            DataSet ds = dal.GetListe(sWhere, "");
            return (Ds2Objekt(ds));
        }

        // Datensatz anhand Guid
        public IEntityReportsWMLight GetObjekt(Guid guid)
        {
            // The Guid is written in its default hyphenated form inside quotes, for example
            // RowGUID = '0f8fad5b-d9cb-469f-a165-70867728950e'.
            DataSet ds = dal.GetListe("RowGUID = '" + guid.ToString() + "'", "");
            return (Ds2Objekt(ds));
        }

        #region Private Konvertier-Methoden nach Entity.EntityReportsWMLight

        private List<IEntityReportsWMLight> DataSet2List(DataSet ds)
        {
            List<IEntityReportsWMLight> ol = new List<IEntityReportsWMLight>();
            foreach (DataRow rw in ds.Tables[Entity.Base.EntityReportsWMLightBase.TABELLEN_NAME].Rows)
            {
                ol.Add(DataRow2Objekt(rw));
            }
            return (ol);
        }

        private IEntityReportsWMLight Ds2Objekt(DataSet ds)
        {
            // Only the first row is mapped; further matches are ignored, and an empty result gives
            // null rather than an exception.
            if (ds.Tables["ReportsWMLight"].Rows.Count > 0)
            {
                return (DataRow2Objekt(ds.Tables["ReportsWMLight"].Rows[0]));
            }
            else
                return null;
        }

        private IEntityReportsWMLight DataRow2Objekt(DataRow rw)
        {
            // Every column is read by name, so the query must supply all of them. DBNull falls
            // back to an empty string for text, 0 for Aktiv, Auswertungsart, Auswertungsgruppe, ID
            // and ReportID, and DateTime.MinValue for the timestamp.
            IEntityReportsWMLight o = new Entity.EntityReportsWMLight();
            o.AenderungUser = rw["AenderungUser"] != System.DBNull.Value ? rw["AenderungUser"].ToString() : "";
            o.AenderungVersion = rw["AenderungVersion"] != System.DBNull.Value ? Convert.ToInt32(rw["AenderungVersion"]) : Convert.ToInt32(0);
            o.AenderungZeitpunkt = rw["AenderungZeitpunkt"] != System.DBNull.Value ? Convert.ToDateTime(rw["AenderungZeitpunkt"]) : DateTime.MinValue;
            // Aktiv is held as an Int32, so a bit column arrives as 1 or 0 through
            // Convert.ToInt32.
            o.Aktiv = rw["Aktiv"] != System.DBNull.Value ? Convert.ToInt32(rw["Aktiv"]) : Convert.ToInt32(0);
            o.Auswertungsart = rw["Auswertungsart"] != System.DBNull.Value ? Convert.ToInt32(rw["Auswertungsart"]) : Convert.ToInt32(0);
            o.Auswertungsgruppe = rw["Auswertungsgruppe"] != System.DBNull.Value ? Convert.ToInt32(rw["Auswertungsgruppe"]) : Convert.ToInt32(0);
            o.Bezeichnung = rw["Bezeichnung"] != System.DBNull.Value ? rw["Bezeichnung"].ToString() : "";
            o.Hinweistext = rw["Hinweistext"] != System.DBNull.Value ? rw["Hinweistext"].ToString() : "";
            o.ID = rw["ID"] != System.DBNull.Value ? Convert.ToInt32(rw["ID"]) : Convert.ToInt32(0);
            o.ReportID = rw["ReportID"] != System.DBNull.Value ? Convert.ToInt32(rw["ReportID"]) : Convert.ToInt32(0);
            o.RowGUID = rw["RowGUID"] != System.DBNull.Value ? rw["RowGUID"].ToString() : "";
            o.Titel = rw["Titel"] != System.DBNull.Value ? rw["Titel"].ToString() : "";
            return (o);
        }

        #endregion
    }
}
