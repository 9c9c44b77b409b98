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
    public class BLReportsCommon : IBLReportsCommon {

		/// <summary>
		/// Created once per instance by the field initializer, before the constructor assigns the
		/// database name.
		/// </summary>
		private readonly IDALReportsCommon dal = DALFactory.DALFactoryAwListenReports.GetFactory(DALFactory.DALFactoryAwListenReports.DALEntitaetType .ReportsCommon) as IDALReportsCommon;

		public BLReportsCommon(String sDatabasename)
        {
			dal.DatabaseName = sDatabasename;
        }

        public BLReportsCommon()
        {
            
        }

        public String DatabaseName
		{
			get{return dal.DatabaseName; }
			set{dal.DatabaseName = value;}
		}

		/// <summary>
		/// Save both inserts and updates; the ID decides which. Because the parameter is ref, an
		/// insert hands the caller a new object, or null if the read-back finds nothing.
		/// </summary>
		public void Save(ref IEntityReportsCommon o)
		{
			o.AenderungUser = System.Environment.UserName;
			// Raises the stored version by one on every save, for example 0 to 1 on a first
			// insert.
			o.AenderungVersion = o.AenderungVersion +1;
			o.AenderungZeitpunkt = System.DateTime.Now;
			// An existing non-null RowGUID, even an empty one, is never replaced.
			if(o.RowGUID  == null)
			{
                          o.RowGUID = System.Guid.NewGuid().ToString();
			}
			// A zero ID means the record has not been stored yet, so it is added rather than
			// updated.
			if(o.ID == 0)
			{
				dal.Add(o);
				// The reload is what gives a new record its real ID. The doubled single quotes
				// keep the Guid text inside the string literal of the filter.
				o = GetObjekt("RowGuid = + '" + o.RowGUID.Replace("'", "''") + "'");
			}
            else
			{
			    dal.Update(o);
			}
		}

        public void Delete(IEntityReportsCommon o)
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
        /// Runs the filtered query and converts every row into an entity.
        /// </summary>
        public List<IEntityReportsCommon> GetListeItems(string sWhere, string sOrder)
        {
            return DataSet2List(dal.GetListe(sWhere, sOrder));
        }

        public List<IEntityReportsCommon> GetListeItems(string sSQL)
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

		public IEntityReportsCommon GetObjekt(int ID)
		{
			// Looks up by primary key. An ID of 0 normally matches no row and returns null.
			DataSet  ds = dal.GetListe("ID = " + ID.ToString (), "");
			return Ds2Objekt(ds);
        }

        public IEntityReportsCommon GetObjekt(string sWhere)
        {
            DataSet ds = dal.GetListe(sWhere, "");
            return Ds2Objekt(ds);
        }

        public IEntityReportsCommon GetObjekt(Guid guid)
        {
            // The Guid is written in its default hyphenated form inside quotes.
            DataSet ds = dal.GetListe("RowGUID = '" + guid.ToString() + "'", "");
            return Ds2Objekt(ds);
        }

        private List<IEntityReportsCommon> DataSet2List(DataSet ds)
        {
            List<IEntityReportsCommon> items = new List<IEntityReportsCommon>();
            // An empty table gives an empty list, not null.
            foreach(DataRow rw in ds.Tables[EntityReportsCommonBase.TABELLEN_NAME].Rows )
			{
                items.Add(DataRow2Objekt(rw));
            }
            return items;
        }

        private IEntityReportsCommon Ds2Objekt(DataSet ds)
        {
            //Dieser Fall trifft immer ein, ausser es wird nach einer Guid gesucht
            //bei einer Guid kann es sein, das der Datensatz noch nicht in der DB gefunden wird
            if (ds.Tables["ReportsCommon"].Rows.Count > 0)
            {
                // Only the first matching row is turned into an object.
                return DataRow2Objekt(ds.Tables["ReportsCommon"].Rows[0]);            
            }
            // Null signals that nothing matched, which Save passes on to its caller after an
            // insert.
            return null;
        }

		private IEntityReportsCommon DataRow2Objekt(DataRow rw)
		{
			// Each DBNull column gets a default: text columns get "", the integer columns
			// Anzeige10er, Sortierung and Typ get 0, and the date gets DateTime.MinValue.
			IEntityReportsCommon o = new EntityReportsCommon();
			o .AenderungUser = rw["AenderungUser"] != System.DBNull.Value ? rw["AenderungUser"].ToString() : "";
			o .AenderungVersion = rw["AenderungVersion"] != System.DBNull.Value ? Convert.ToInt32(rw["AenderungVersion"]) : Convert.ToInt32(0);
			o .AenderungZeitpunkt = rw["AenderungZeitpunkt"] != System.DBNull.Value ? Convert.ToDateTime(rw["AenderungZeitpunkt"]) : DateTime.MinValue;
			o .Anzeige10er = rw["Anzeige10er"] != System.DBNull.Value ? Convert.ToInt32(rw["Anzeige10er"]) : Convert.ToInt32(0);
			o .Bezeichnung = rw["Bezeichnung"] != System.DBNull.Value ? rw["Bezeichnung"].ToString() : "";
			o .DateiMusterDatenbank = rw["DateiMusterDatenbank"] != System.DBNull.Value ? rw["DateiMusterDatenbank"].ToString() : "";
			o .DateiReport = rw["DateiReport"] != System.DBNull.Value ? rw["DateiReport"].ToString() : "";
			o .DateiVorlagenDatenbank = rw["DateiVorlagenDatenbank"] != System.DBNull.Value ? rw["DateiVorlagenDatenbank"].ToString() : "";
			o .DateiVorschauBild = rw["DateiVorschauBild"] != System.DBNull.Value ? rw["DateiVorschauBild"].ToString() : "";
			o .Hinweistext = rw["Hinweistext"] != System.DBNull.Value ? rw["Hinweistext"].ToString() : "";
			o .ID = rw["ID"] != System.DBNull.Value ? Convert.ToInt32(rw["ID"]) : Convert.ToInt32(0);
			// A null RowGUID column becomes an empty string, so a later Save keeps that empty
			// value instead of generating a Guid.
			o .RowGUID = rw["RowGUID"] != System.DBNull.Value ? rw["RowGUID"].ToString() : "";
			o .Sortierung = rw["Sortierung"] != System.DBNull.Value ? Convert.ToInt32(rw["Sortierung"]) : Convert.ToInt32(0);
			o .Typ = rw["Typ"] != System.DBNull.Value ? Convert.ToInt32(rw["Typ"]) : Convert.ToInt32(0);
			return o;
		}
    }
}
