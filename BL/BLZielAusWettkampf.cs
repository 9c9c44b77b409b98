using System;
using System.Collections.Generic;
using IEntity;
using IEntity.Base;
using Entity;
using Entity.Base;
using DALFactory;
using System.Data;


namespace BL
{
    /// <summary>
    /// Business object for target-scoring competition records: stamps changes before passing them
    /// to the data layer and maps the rows it returns into entities.
    /// </summary>
    public class BLZielAusWettkampf : IBL.IBLZielAusWettkampf
    {
        /// <summary>
        /// Construktor
        /// </summary>
        public BLZielAusWettkampf(string sDatabasename)
        {
                // The dal field initializer has already run, so dal exists when the database name
                // is assigned here.
                dal.DatabaseName = sDatabasename;

        }

        /// <summary>
        /// Leaves the database name at the data layer's current value until DatabaseName is set.
        /// </summary>
        public BLZielAusWettkampf()
        {
        }

    
        /// <summary>
        /// The "as" cast gives null if the factory returns something other than
        /// IDALZielAusWettkampf, and every method here would then throw.
        /// </summary>
        private readonly IDAL.IDALZielAusWettkampf dal = DALFactoryZielAuswertung.GetFactory(DALFactoryZielAuswertung.DALEntitaetType.ZielAusWettkampf) as IDAL.IDALZielAusWettkampf;



        /// <summary>
        /// Get/Set DatabaseName
        /// </summary>

        public string DatabaseName
        {
            get
            {
                return dal.DatabaseName;
            }
            set
            {
                 dal.DatabaseName =  value;
            }
        }



        #region Save / Delete / DeleteAll
        /// <summary>
        /// (Neu-) Speichern
        /// </summary>
        /// <param name="o"></param>
        public void Save(ref IEntityZielAusWettkampf o)
        {
            // User, time and version are stamped before the branch, so both inserts and updates
            // carry them.
            o.AenderungUser = System.Environment.UserName;
            // Incremented on every save, so a new object with version 0 is stored as version 1.
            o.AenderungVersion++;
            o.AenderungZeitpunkt = System.DateTime.Now;
            // Only null triggers a new GUID; an empty string loaded from a DBNull column stays
            // empty.
            if (o.RowGUID == null) o.RowGUID = System.Guid.NewGuid().ToString();
            if (o.ID == 0)
            {
                // With ID 0 the stored ID is not known yet, so the object is fetched again by its
                // GUID below.
                dal.Add(o);
                // Through ref the caller gets the reloaded object, or null if the GUID lookup
                // finds no row.
                o = GetObjekt("RowGuid = '" + o.RowGUID + "'");
            }
            else

            {
                dal.Update(o);
            }
        }


        /// <summary>
        /// löschen
        /// </summary>
        /// <param name="o"></param>
	    public void Delete(IEntityZielAusWettkampf o)
        {
            dal.Delete(o);

        }
        /// <summary>
        /// Alles löschen
        /// </summary>
        public void DeleteAll()
        {
            dal.DeleteAll();

        }
        #endregion

        #region Get Liste

        /// <summary>
        /// Liste nach where und order mit DataSet
        /// </summary>
        /// <param name="sWhere"></param>
        /// <param name="sOrder"></param>
        /// <returns></returns>
        public System.Data.DataSet GetListe(string sWhere, string sOrder)
        {
             return dal.GetListe(sWhere, sOrder);
        }

        public System.Data.DataSet GetListe(string sSQL)
        {
            return dal.GetListe(sSQL);
        }
        /// <summary>
        /// Liste mit Where und Order
        /// </summary>
        /// <param name="sWhere"></param>
        /// <param name="sOrder"></param>
        /// <returns></returns>
        public List<IEntityZielAusWettkampf> GetListeItems(string sWhere, string sOrder)
        {
            return DataSet2List(dal.GetListe(sWhere, sOrder));


        }
        public List<IEntityZielAusWettkampf> GetListeItems(string sSQL)
        {
            return DataSet2List(dal.GetListe(sSQL));


        }
        /// <summary>
        /// Liste mit Gruppierung auf einem Feld
        /// </summary>
        /// <param name="sDatenfeld"></param>
        /// <returns></returns>
        public DataSet GetGroupFeld(string sDatenfeld)
        {
            return dal.GetGroupFeld(sDatenfeld);
        }


        /// <summary>
        /// Liste mit Gruppierung auf einem Feld mit ID
        /// </summary>
        /// <param name="sDatenfeld"></param>
        /// <returns></returns>

        public DataSet GetGroupFeldMitID(string sDatenfeld)
        {
            return dal.GetGroupFeldMitID(sDatenfeld);
        }

        #endregion


        #region Get
        /// <summary>
        /// Einzel aus der DB Anhand des Keys holen
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public IEntityZielAusWettkampf GetObjekt(int ID)
        {

            // ID 5 gives the filter "ID = 5" with an empty sort order.
            System.Data.DataSet ds = dal.GetListe("ID = "  + ID.ToString(),"");
            return Ds2Objekt(ds);
        }
        /// <summary>
        /// Einzel nach where holen
        /// </summary>
        /// <param name="sWhere"></param>
        /// <returns></returns>
        public IEntityZielAusWettkampf GetObjekt(string sWhere)
        {

            System.Data.DataSet dsQuerys = dal.GetListe(sWhere,"");
            return Ds2Objekt(dsQuerys);
        }

        /// <summary>
        /// Einzel nach GUID holen
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        public IEntityZielAusWettkampf GetObjekt(System.Guid guid)
        {

            // The GUID is formatted as 36 hyphenated characters inside single quotes.
            System.Data.DataSet dsQuerys = dal.GetListe("RowGUID = '" + guid.ToString() + "'","");
            return Ds2Objekt(dsQuerys);
        }


        #endregion

        #region Private Funktionen


        /// <summary>
        /// Funktion zum umwandeln eines DS -> Liste von Obj
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        private List<IEntityZielAusWettkampf> DataSet2List(DataSet ds)
        {
            var oList = new List<IEntityZielAusWettkampf>();
            // The table is looked up by EntityZielAusWettkampfBase.TABELLEN_NAME; a result without
            // rows gives an empty list.
            foreach (DataRow rw in ds.Tables[EntityZielAusWettkampfBase.TABELLEN_NAME].Rows)
            {
                oList.Add(DataRow2Objekt(rw));
            }
            return oList;
        }


        /// <summary>
        /// Funktion zum umwandeln eines DS -> Obj
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        private IEntityZielAusWettkampf Ds2Objekt(DataSet ds)
        {
            // Reads the table named "Wettkampf" and takes only the first row; with no rows the
            // result is null.
            if (ds.Tables["Wettkampf"].Rows.Count>0)
            {
                return DataRow2Objekt(ds.Tables["Wettkampf"].Rows[0]);
            }
            else return null;
        }

        /// <summary>
        /// Funktion zum Umwandeln einer DataRow -> Obj
        /// </summary>
        /// <param name="rw"></param>
        /// <returns></returns>
        private IEntityZielAusWettkampf DataRow2Objekt(DataRow rw)
        {
            // DBNull columns become "" for text, 0 for ID, version and WKErg, and
            // DateTime.MinValue for the change time.
            IEntityZielAusWettkampf o = new EntityZielAusWettkampf();
            o.AenderungUser = rw["AenderungUser"] != System.DBNull.Value ? rw["AenderungUser"].ToString() : "";
            o.AenderungVersion = rw["AenderungVersion"] != System.DBNull.Value ? System.Convert.ToInt32(rw["AenderungVersion"]) : Convert.ToInt32(0);
            o.AenderungZeitpunkt = rw["AenderungZeitpunkt"] != System.DBNull.Value ? Convert.ToDateTime(rw["AenderungZeitpunkt"]) : DateTime.MinValue;
            o.Bez1 = rw["Bez1"] != System.DBNull.Value ? rw["Bez1"].ToString() : "";
            o.Bez2 = rw["Bez2"] != System.DBNull.Value ? rw["Bez2"].ToString() : "";
            o.Disziplin = rw["Disziplin"] != System.DBNull.Value ? rw["Disziplin"].ToString() : "";
            o.ErgBez = rw["ErgBez"] != System.DBNull.Value ? rw["ErgBez"].ToString() : "";
            o.ID = rw["ID"] != System.DBNull.Value ? System.Convert.ToInt32(rw["ID"]) : System.Convert.ToInt32(0);
            o.LizName = rw["LizName"] != System.DBNull.Value ? rw["LizName"].ToString() : "";
            o.Ort = rw["Ort"] != System.DBNull.Value ? rw["Ort"].ToString() : "";
            o.RowGUID = rw["RowGUID"] != System.DBNull.Value ? rw["RowGUID"].ToString() : "";
            // Convert.ToInt32 throws if a WKErg value is non-numeric or outside the Int32 range.
            o.WKErg = rw["WKErg"] != System.DBNull.Value ? System.Convert.ToInt32(rw["WKErg"]) : System.Convert.ToInt32(0);
            return o;
        }



        #endregion
    }
}
