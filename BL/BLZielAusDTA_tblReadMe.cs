namespace BL
{
    using System.Data;
    using IDAL;
    using IEntity;
    using DALFactory;
    using IBL;
    using System.Collections.Generic;
    using System;

    public class BLZielAusDTA_tblReadMe : IBL.IBLZielAusDTA_tblReadMe
    {
        /// <summary>
        /// Cast with "as": if the factory returns another type, this field is null and every call
        /// below throws.
        /// </summary>
        private readonly IDAL.IDALZielAusDTA_tblReadMe dal = DALFactoryZielAuswertung.GetFactory(DALFactoryZielAuswertung.DALEntitaetType.ZielAusDTA_tblReadMe) as IDAL.IDALZielAusDTA_tblReadMe;


        public BLZielAusDTA_tblReadMe(string sDatabasename)
        {
            // Sets the database on the data layer immediately. The parameterless constructor
            // relies on DatabaseName being set later.
            dal.DatabaseName = sDatabasename;
        }

        public BLZielAusDTA_tblReadMe()
        {
            /* derzeit kein Constructor nötig */
        }

        /*
         * Allgemeine Properties
         */
        #region Properties
        public string DatabaseName
        {
            get { return dal.DatabaseName; }
            set { dal.DatabaseName = value; }
        }
        #endregion // Properties

        #region ImplementIBL

        /// <summary>
        /// Speichern eines BL-Datenobjektes <see cref="IEntity.IEntityZielAusDTA_tblReadMe"/>.<br></br>
        /// </summary>
        /// <remarks>
        /// -wenn BL-Feld "ID" = 0 ist, dann neuer Datensatz.<br></br>
        /// -UniqueKeys (RowGUID) werden im BL vorgelegt, wenn noch nicht vorhanden.<br></br>
        /// -bei ID=0 wird das Datenfeld ID entsprechend mit <paramref name="o"/> zurückgeliefert.<br></br>
        /// </remarks>
        public void Save(ref IEntityZielAusDTA_tblReadMe o)
        {
            //Aenderungsfelder stets belegen
            o.AenderungUser = Environment.UserName; //"Name des angemeldeten Benutzers"
            // The version counts up from the object's value, for example from 7 to 8. A null
            // column read as 0 is saved as 1.
            o.AenderungVersion = o.AenderungVersion + 1;
            o.AenderungZeitpunkt = DateTime.Now;
            //eindeutige ID (uniqueren)
            if (!(o.RowGUID is object))
            {
                // A key is only assigned when RowGUID is null. The "" produced for a null column
                // is kept as it is.
                o.RowGUID = Guid.NewGuid().ToString();
            }
            //ID rausholen (nur wenn es ein BL-Feld gibt)
            if ((o.ID == 0))
            {
                // The object is written first, then read back by RowGUID to pick up the ID the
                // database assigned.
                dal.Add(o);
                // The caller's reference is overwritten and becomes null when no row matches the
                // RowGUID.
                o = GetObjekt("RowGuid = + '" + o.RowGUID + "'");
            }
            else
            {
                // A non-zero ID is always taken as an existing record to update.
                dal.Update(o);
            }
        }

        public void Delete(IEntityZielAusDTA_tblReadMe o)
        {
            dal.Delete(o);
        }

        public void DeleteAll()
        {
            dal.DeleteAll();
        }

        //Liefert DataSet mit Datensätzen
        public DataSet GetListe(string sWhere, string sOrder)
        {
            return dal.GetListe(sWhere, sOrder);
        }

        public DataSet GetListe(string sSQL)
        {
            return dal.GetListe(sSQL);
        }

        // Liefert Liste von BLEntitäten
        public List<IEntity.IEntityZielAusDTA_tblReadMe> GetListeItems(string sWhere, string sOrder)
        {
            return DataSet2List(dal.GetListe(sWhere, sOrder));
        }

        public List<IEntity.IEntityZielAusDTA_tblReadMe> GetListeItems(string sSQL)
        {
            return DataSet2List(dal.GetListe(sSQL));
        }

        //Liefert distinct Werte aus den Datenfeldern (mit NullValue)
        public DataSet GetGroupFeld(string sDatenfeld)
        {
            return dal.GetGroupFeld(sDatenfeld);
        }

        //Liefert distinct Werte aus den Datenfeldern (mit NullValue als "(alle)")
        public DataSet GetGroupFeldMitID(string sDatenfeld)
        {
            return dal.GetGroupFeldMitID(sDatenfeld);
        }

        // Liefert ein BLObjekt (Where ist lt. PK)
        public IEntityZielAusDTA_tblReadMe GetObjekt(int ID)
        {
            DataSet ds;
            // The ID is inserted without quotes, for example "ID = 5".
            ds = dal.GetListe("ID = " + ID.ToString(), "");
            return Ds2Objekt(ds);
        }

        public IEntityZielAusDTA_tblReadMe GetObjekt(string sWhere)
        {
            DataSet ds;
            ds = dal.GetListe(sWhere, "");
            return Ds2Objekt(ds);
        }

        public IEntityZielAusDTA_tblReadMe GetObjekt(Guid guid)
        {
            DataSet ds;
            // The GUID is written in its hyphenated lower-case form inside quotes.
            ds = dal.GetListe("RowGUID = '" + guid.ToString() + "'", "");
            return Ds2Objekt(ds);
        }
        #endregion // ImplementIBL

        #region Hilfsfunktionen
        // Wandelt ein DataSet in eine Liste von BL-Objekten
        private List<IEntity.IEntityZielAusDTA_tblReadMe> DataSet2List(DataSet ds)
        {
            var bslist = new List<IEntity.IEntityZielAusDTA_tblReadMe>();
            // An empty result gives an empty list, never null.
            foreach (DataRow rw in ds.Tables[Entity.Base.EntityZielAusDTA_tblReadMeBase.TABELLEN_NAME].Rows)
            {
                bslist.Add(DataRow2Objekt(rw));
            }
            return bslist;
        }

        // Wandelt ein DataSet in ein BL-Objekt
        private IEntityZielAusDTA_tblReadMe Ds2Objekt(DataSet ds)
        {
            // Only the first row is returned, and null when there are none. The table
            // "DTA_tblReadMe" must exist in the DataSet.
            if (ds.Tables["DTA_tblReadMe"].Rows.Count > 0)
            {
                return DataRow2Objekt(ds.Tables["DTA_tblReadMe"].Rows[0]);
            }
            return null;
        }

        // Wandelt eine DataRow in ein BL-Objekt
        private IEntityZielAusDTA_tblReadMe DataRow2Objekt(DataRow rw)
        {
            IEntityZielAusDTA_tblReadMe o_loc = new Entity.EntityZielAusDTA_tblReadMe();
            // All six columns must exist in the row. DBNull values are replaced by "", 0 or
            // DateTime.MinValue, so none of these properties comes back null.
            o_loc.AenderungUser = rw["AenderungUser"] != DBNull.Value ? rw["AenderungUser"].ToString() : "";
            o_loc.AenderungVersion = rw["AenderungVersion"] != DBNull.Value ? Convert.ToInt32(rw["AenderungVersion"]) : Convert.ToInt32(0);
            o_loc.AenderungZeitpunkt = rw["AenderungZeitpunkt"] != DBNull.Value ? Convert.ToDateTime(rw["AenderungZeitpunkt"]) : DateTime.MinValue;
            o_loc.ID = rw["ID"] != DBNull.Value ? Convert.ToInt32(rw["ID"]) : Convert.ToInt32(0);
            // A null read-me text is returned as "", so callers cannot tell it apart from an empty
            // stored text.
            o_loc.Readtext = rw["Readtext"] != DBNull.Value ? rw["Readtext"].ToString() : "";
            o_loc.RowGUID = rw["RowGUID"] != DBNull.Value ? rw["RowGUID"].ToString() : "";
            return o_loc;
        }
        #endregion // Hilfsfunktionen

    }

}
