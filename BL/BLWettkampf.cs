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
    /// Business object for competitions: stamps changes before passing them to the data layer and
    /// maps the rows it returns into competition entities.
    /// </summary>
    public class BLWettkampf : IBL.IBLWettkampf
    {
        /// <summary>
        /// Construktor
        /// </summary>
        public BLWettkampf(string sDatabasename)
        {
                // The dal field initializer runs before this constructor body, so dal already
                // exists when the database name is set here.
                dal.DatabaseName = sDatabasename;

        }
       /// <summary>
       /// Leaves the database name at whatever the data layer holds until DatabaseName is set.
       /// </summary>
       public BLWettkampf()
        {
        }

        /// <summary>
        /// The "as" cast yields null if the factory returns an object that does not implement
        /// IDALWettkampf, so every later call would then throw.
        /// </summary>
        private readonly IDAL.IDALWettkampf dal = DALFactoryEinschuss.GetFactory(DALFactoryEinschuss.DALEntitaetType.Wettkampf) as IDAL.IDALWettkampf;
                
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
        public void Save(ref IEntityWettkampf o)
        {
            // Stamps are set before the Add/Update branch, so new and existing rows both get the
            // current user, time and version.
            o.AenderungUser = System.Environment.UserName;
            // The version goes up on every save, so a fresh object with version 0 is written as 1.
            o.AenderungVersion++;
            o.AenderungZeitpunkt = System.DateTime.Now;
            // Only a null GUID is replaced; an empty string, which DataRow2Objekt produces for a
            // DBNull column, is kept as is.
            if (o.RowGUID == null) o.RowGUID = System.Guid.NewGuid().ToString();
            if (o.ID == 0)
            {
                // The object is added with ID 0, so it is reloaded by its GUID below to get the
                // stored row.
                dal.Add(o);
                // Because of ref, the caller's reference is replaced by the reloaded object, and
                // it becomes null if no row matches the GUID.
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
	    public void Delete(IEntityWettkampf o)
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
        public List<IEntityWettkampf> GetListeItems(string sWhere, string sOrder)
        {
            return DataSet2List(dal.GetListe(sWhere, sOrder));


        }
        public List<IEntityWettkampf> GetListeItems(string sSQL)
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
        public IEntityWettkampf GetObjekt(int ID)
        {

            // ID 5 gives the filter "ID = 5" with no sort order.
            System.Data.DataSet ds = dal.GetListe("ID = "  + ID.ToString(),"");
            return Ds2Objekt(ds);
        }
        /// <summary>
        /// Einzel nach where holen
        /// </summary>
        /// <param name="sWhere"></param>
        /// <returns></returns>
        public IEntityWettkampf GetObjekt(string sWhere)
        {

            System.Data.DataSet dsQuerys = dal.GetListe(sWhere,"");
            return Ds2Objekt(dsQuerys);
        }

        /// <summary>
        /// Einzel nach GUID holen
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        public IEntityWettkampf GetObjekt(System.Guid guid)
        {

            // Guid.ToString() uses the hyphenated 36-character form, so the filter reads RowGUID =
            // 'xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx'.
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
        private List<IEntityWettkampf> DataSet2List(DataSet ds)
        {
            var oList = new List<IEntityWettkampf>();
            // Rows are read from the table named by EntityWettkampfBase.TABELLEN_NAME; no rows
            // yields an empty list, never null.
            foreach (DataRow rw in ds.Tables[EntityWettkampfBase.TABELLEN_NAME].Rows)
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
        private IEntityWettkampf Ds2Objekt(DataSet ds)
        {
            // Only the first row is used, even if the filter matches several, and no match returns
            // null.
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
        private IEntityWettkampf DataRow2Objekt(DataRow rw)
        {
            // Each DBNull column falls back to a default: "" for text, 0 for numbers and
            // DateTime.MinValue for the change time.
            IEntityWettkampf o = new EntityWettkampf();
            o.AenderungUser = rw["AenderungUser"] != System.DBNull.Value ? rw["AenderungUser"].ToString() : "";
            o.AenderungVersion = rw["AenderungVersion"] != System.DBNull.Value ? System.Convert.ToInt32(rw["AenderungVersion"]) : Convert.ToInt32(0);
            o.AenderungZeitpunkt = rw["AenderungZeitpunkt"] != System.DBNull.Value ? Convert.ToDateTime(rw["AenderungZeitpunkt"]) : DateTime.MinValue;
            o.Bezeichnung = rw["Bezeichnung"] != System.DBNull.Value ? rw["Bezeichnung"].ToString() : "";
            o.Bezeichnung2 = rw["Bezeichnung2"] != System.DBNull.Value ? rw["Bezeichnung2"].ToString() : "";
            o.ID = rw["ID"] != System.DBNull.Value ? System.Convert.ToInt32(rw["ID"]) : System.Convert.ToInt32(0);
            o.Ort = rw["Ort"] != System.DBNull.Value ? rw["Ort"].ToString() : "";
            o.RowGUID = rw["RowGUID"] != System.DBNull.Value ? rw["RowGUID"].ToString() : "";
            return o;
        }



        #endregion
    }
}
