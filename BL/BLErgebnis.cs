/*
 * Wraps a data-access object for Ergebnis records, taken from DALFactoryEinschuss when each
 * instance is created, and passes reads, deletes and writes through to it. Reads come back either
 * as raw DataSets or as entity objects, which DataSet2List and Ds2Objekt build one row at a time
 * with DataRow2Objekt. Save stamps the audit fields before writing. For a new record it then reads
 * the stored row back by RowGUID, so the caller ends up with the ID the database assigned.
 */
using System;
using System.Collections.Generic;
using System.Data;

using IEntity;
using Entity;
using Entity.Base;
using IBL;
using IDAL;

namespace BL
{
    public class BLErgebnis : IBLErgebnis {

		/// <summary>
		/// The field initializer runs before either constructor body, so the named constructor can
		/// already set DatabaseName on this object.
		/// </summary>
		private readonly IDALErgebnis dal = DALFactory.DALFactoryEinschuss.GetFactory(DALFactory.DALFactoryEinschuss.DALEntitaetType .Ergebnis) as IDALErgebnis;

		public BLErgebnis(String sDatabasename)
        {
			dal.DatabaseName = sDatabasename;
        }

        public BLErgebnis()
        {
            
        }

        public String DatabaseName
		{
			get{return dal.DatabaseName; }
			set{dal.DatabaseName = value;}
		}

		/// <summary>
		/// Takes the entity by ref because saving a new record replaces the caller's object with
		/// the one read back from the database.
		/// </summary>
		public void Save(ref IEntityErgebnis o)
		{
			o.AenderungUser = System.Environment.UserName;
			// Each save raises the version by one, so an entity loaded with version 3 is written
			// as 4.
			o.AenderungVersion = o.AenderungVersion +1;
			o.AenderungZeitpunkt = System.DateTime.Now;
			// Only null triggers a new Guid; a RowGUID that DataRow2Objekt mapped from a DB null
			// arrives as an empty string and is kept.
			if(o.RowGUID  == null)
			{
                          o.RowGUID = System.Guid.NewGuid().ToString();
			}
			// ID 0 marks a record not yet stored, which is also the value DataRow2Objekt gives a
			// null ID column.
			if(o.ID == 0)
			{
				dal.Add(o);
				// Single quotes in the Guid text are doubled before it goes into the filter. If no
				// row matches, Ds2Objekt returns null and the caller's variable becomes null.
				o = GetObjekt("RowGuid = + '" + o.RowGUID.Replace("'", "''") + "'");
			}
            else
			{
			    dal.Update(o);
			}
		}

        public void Delete(IEntityErgebnis o)
        {
            dal.Delete(o);
        }

        public void DeleteAll()
        {
            dal.DeleteAll();
        }

        public DataSet GetListe(String sWhere, String sOrder)
        {
            return dal.GetListe(sWhere, sOrder);
        }

        public DataSet GetListe(string sSQL)
        {
            return dal.GetListe(sSQL);
        }

        /// <summary>
        /// Same query as GetListe, but each row of the result table is turned into an entity.
        /// </summary>
        public List<IEntityErgebnis> GetListeItems(string sWhere, string sOrder)
        {
            return DataSet2List(dal.GetListe(sWhere, sOrder));
        }

        public List<IEntityErgebnis> GetListeItems(string sSQL)
        {
            return DataSet2List(dal.GetListe(sSQL));
        }

        public DataSet GetGroupFeld(string sDatenfeld)
        {
            return dal.GetGroupFeld(sDatenfeld);
        }

        public DataSet GetGroupFeldMitID(string sDatenfeld)
        {
            return dal.GetGroupFeldMitID(sDatenfeld);
        }

		public IEntityErgebnis GetObjekt(int ID)
		{
			// Builds a filter such as "ID = 42" with no sort order and maps at most one row.
			DataSet  ds = dal.GetListe("ID = " + ID.ToString (), "");
			return Ds2Objekt(ds);
        }

        public IEntityErgebnis GetObjekt(string sWhere)
        {
            DataSet ds = dal.GetListe(sWhere, "");
            return Ds2Objekt(ds);
        }

        public IEntityErgebnis GetObjekt(Guid guid)
        {
            // Guid.ToString() gives the hyphenated 36-character form, so the stored RowGUID text
            // must use that form to match.
            DataSet ds = dal.GetListe("RowGUID = '" + guid.ToString() + "'", "");
            return Ds2Objekt(ds);
        }

        private List<IEntityErgebnis> DataSet2List(DataSet ds)
        {
            List<IEntityErgebnis> items = new List<IEntityErgebnis>();
            // Rows are read from the table named by EntityErgebnisBase.TABELLEN_NAME; an empty
            // table yields an empty list.
            foreach(DataRow rw in ds.Tables[EntityErgebnisBase.TABELLEN_NAME].Rows )
			{
                items.Add(DataRow2Objekt(rw));
            }
            return items;
        }

        private IEntityErgebnis Ds2Objekt(DataSet ds)
        {
            //Dieser Fall trifft immer ein, ausser es wird nach einer Guid gesucht
            //bei einer Guid kann es sein, das der Datensatz noch nicht in der DB gefunden wird
            if (ds.Tables["Ergebnis"].Rows.Count > 0)
            {
                // Only the first row is mapped; any further matches are ignored.
                return DataRow2Objekt(ds.Tables["Ergebnis"].Rows[0]);            
            }
            return null;
        }

		private IEntityErgebnis DataRow2Objekt(DataRow rw)
		{
			// Each column is checked for DBNull and replaced with "", 0 or DateTime.MinValue.
			// Every column named here must exist in the row, because the DataRow indexer throws
			// for an unknown column name.
			IEntityErgebnis o = new EntityErgebnis();
			o .AenderungUser = rw["AenderungUser"] != System.DBNull.Value ? rw["AenderungUser"].ToString() : "";
			o .AenderungVersion = rw["AenderungVersion"] != System.DBNull.Value ? Convert.ToInt32(rw["AenderungVersion"]) : Convert.ToInt32(0);
			o .AenderungZeitpunkt = rw["AenderungZeitpunkt"] != System.DBNull.Value ? Convert.ToDateTime(rw["AenderungZeitpunkt"]) : DateTime.MinValue;
			o .AktuellAnzahlSchuss = rw["AktuellAnzahlSchuss"] != System.DBNull.Value ? Convert.ToInt32(rw["AktuellAnzahlSchuss"]) : Convert.ToInt32(0);
			o .DisziplinID = rw["DisziplinID"] != System.DBNull.Value ? Convert.ToInt32(rw["DisziplinID"]) : Convert.ToInt32(0);
			o .ID = rw["ID"] != System.DBNull.Value ? Convert.ToInt32(rw["ID"]) : Convert.ToInt32(0);
			o .RingeSerie = rw["RingeSerie"] != System.DBNull.Value ? Convert.ToDouble(rw["RingeSerie"]) : Convert.ToDouble(0);
			o .RingeSerieZehntel = rw["RingeSerieZehntel"] != System.DBNull.Value ? Convert.ToDouble(rw["RingeSerieZehntel"]) : Convert.ToDouble(0);
			o .RowGUID = rw["RowGUID"] != System.DBNull.Value ? rw["RowGUID"].ToString() : "";
			o .ScheibenTyp = rw["ScheibenTyp"] != System.DBNull.Value ? rw["ScheibenTyp"].ToString() : "";
			o .SchuetzeID = rw["SchuetzeID"] != System.DBNull.Value ? Convert.ToInt32(rw["SchuetzeID"]) : Convert.ToInt32(0);
			o .SpeicherTag = rw["SpeicherTag"] != System.DBNull.Value ? Convert.ToDateTime(rw["SpeicherTag"]) : DateTime.MinValue;
			return o;
		}
    }
}
