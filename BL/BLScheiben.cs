/*
 * Provides the business layer for Scheiben records. BLScheiben holds a data-access object obtained
 * from a factory, passes queries and deletes straight through to it, and turns the DataSets it
 * returns into IEntityScheiben objects. Save stamps the audit fields and a RowGUID, then inserts
 * when ID is 0 and reloads the stored row by its RowGUID, or updates otherwise. Reads go through
 * GetListe, then Ds2Objekt takes the first row or DataSet2List takes every row, and both map rows
 * with DataRow2Objekt. The database name is stored only on the data-access object, set by the
 * constructor or the DatabaseName property.
 */
namespace BL
{
    using System.Data;
    using IDAL;
    using IEntity;
    using DALFactory;
    using IBL;
    using System.Collections.Generic;
    using System;

    /// <summary>
    /// Implements IBLScheiben by delegating storage to the dal field, so each instance works
    /// against whatever database name its dal carries.
    /// </summary>
    public class BLScheiben : IBL.IBLScheiben
    {
        /// <summary>
        /// Field initializers run before any constructor body, so dal is already assigned when the
        /// constructor sets its DatabaseName. The as cast gives null if the factory returns a
        /// different type, and the first use of dal would then throw a NullReferenceException.
        /// </summary>
        private readonly IDAL.IDALScheiben dal = DALFactoryScheibenSetup.GetFactory(DALFactoryScheibenSetup.DALEntitaetType.Scheiben) as IDAL.IDALScheiben;


        /// <summary>
        /// The name is written straight onto dal, so every later call on this instance uses that
        /// database.
        /// </summary>
        public BLScheiben(string sDatabasename)
        {
            dal.DatabaseName = sDatabasename;
        }

        /// <summary>
        /// Leaves dal's DatabaseName at whatever the factory set, and a caller can still change it
        /// afterwards through the DatabaseName property.
        /// </summary>
        public BLScheiben()
        {
            /* derzeit kein Constructor nötig */
        }

        /*
         * Allgemeine Properties
         */
        #region Properties
        public string DatabaseName
        {
            // Reads the value from dal, so there is no separate copy here that could drift out of
            // step with it.
            get { return dal.DatabaseName; }
            set { dal.DatabaseName = value; }
        }
        #endregion // Properties

        #region ImplementIBL

        /// <summary>
        /// Speichern eines BL-Datenobjektes <see cref="IEntity.IEntityScheiben"/>.<br></br>
        /// </summary>
        /// <remarks>
        /// -wenn BL-Feld "ID" = 0 ist, dann neuer Datensatz.<br></br>
        /// -UniqueKeys (RowGUID) werden im BL vorgelegt, wenn noch nicht vorhanden.<br></br>
        /// -bei ID=0 wird das Datenfeld ID entsprechend mit <paramref name="o"/> zurückgeliefert.<br></br>
        /// </remarks>
        public void Save(ref IEntityScheiben o)
        {
            //Aenderungsfelder stets belegen
            // The audit fields are stamped before the insert-or-update branch, so new and changed
            // records carry the same user, version and time data.
            o.AenderungUser = Environment.UserName; //"Name des angemeldeten Benutzers"
            // The version goes up by one on every save, for example a loaded record at version 3
            // is written as version 4, whether it is inserted or updated.
            o.AenderungVersion = o.AenderungVersion + 1;
            // DateTime.Now is local machine time, so timestamps written from machines in different
            // time zones are not directly comparable.
            o.AenderungZeitpunkt = DateTime.Now;
            //eindeutige ID (uniqueren)
            if (!(o.RowGUID is object))
            {
                // A new GUID is assigned only when RowGUID is null. A non-null value, including
                // the empty string that DataRow2Objekt produces for a null column, is kept as it
                // is.
                o.RowGUID = Guid.NewGuid().ToString();
            }
            //ID rausholen (nur wenn es ein BL-Feld gibt)
            if ((o.ID == 0))
            {
                // ID 0 marks a record that is not yet stored. After the insert, the record is read
                // back by its RowGUID and assigned to the ref parameter, so the caller's variable
                // ends up holding the reloaded object with its stored ID. If that lookup finds no
                // row, Ds2Objekt returns null and the caller's variable becomes null.
                dal.Add(o);
                o = GetObjekt("RowGuid = + '" + o.RowGUID + "'");
            }
            else
            {
                // Any ID other than 0, negative values included, is treated as an existing record
                // and sent to Update.
                dal.Update(o);
            }
        }

        public void Delete(IEntityScheiben o)
        {
            // Passes the entity through unchanged; how the row to delete is chosen depends on dal.
            dal.Delete(o);
        }

        public void DeleteAll()
        {
            dal.DeleteAll();
        }

        //Liefert DataSet mit Datensätzen
        public DataSet GetListe(string sWhere, string sOrder)
        {
            // Returns dal's raw DataSet without converting it to entities, for callers that bind
            // or inspect the tables directly.
            return dal.GetListe(sWhere, sOrder);
        }

        public DataSet GetListe(string sSQL)
        {
            // The whole statement comes from the caller and reaches dal as is.
            return dal.GetListe(sSQL);
        }

        // Liefert Liste von BLEntitäten
        public List<IEntity.IEntityScheiben> GetListeItems(string sWhere, string sOrder)
        {
            // Same query as GetListe, but every row is converted to an entity through
            // DataSet2List.
            return DataSet2List(dal.GetListe(sWhere, sOrder));
        }

        public List<IEntity.IEntityScheiben> GetListeItems(string sSQL)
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
        public IEntityScheiben GetObjekt(int ID)
        {
            // Builds a where clause from the key, for example ID 5 gives "ID = 5", and passes no
            // sort order.
            DataSet ds;
            ds = dal.GetListe("ID = " + ID.ToString(), "");
            return Ds2Objekt(ds);
        }

        public IEntityScheiben GetObjekt(string sWhere)
        {
            DataSet ds;
            // The where clause is passed unchanged. If several rows match, only the first is
            // returned, and with an empty order that row is not fixed by this code.
            ds = dal.GetListe(sWhere, "");
            return Ds2Objekt(ds);
        }

        public IEntityScheiben GetObjekt(Guid guid)
        {
            DataSet ds;
            // Guid.ToString uses the hyphenated 36-character form, which is wrapped in single
            // quotes to compare with the RowGUID column.
            ds = dal.GetListe("RowGUID = '" + guid.ToString() + "'", "");
            return Ds2Objekt(ds);
        }
        #endregion // ImplementIBL

        #region Hilfsfunktionen
        // Wandelt ein DataSet in eine Liste von BL-Objekten
        private List<IEntity.IEntityScheiben> DataSet2List(DataSet ds)
        {
            // An empty result table yields an empty list, never null.
            var bslist = new List<IEntity.IEntityScheiben>();
            // The table is looked up by the name constant on EntityScheibenBase.
            foreach (DataRow rw in ds.Tables[Entity.Base.EntityScheibenBase.TABELLEN_NAME].Rows)
            {
                bslist.Add(DataRow2Objekt(rw));
            }
            return bslist;
        }

        // Wandelt ein DataSet in ein BL-Objekt
        private IEntityScheiben Ds2Objekt(DataSet ds)
        {
            // Returns null when no row matched, so callers of GetObjekt must check for null.
            if (ds.Tables["Scheiben"].Rows.Count > 0)
            {
                return DataRow2Objekt(ds.Tables["Scheiben"].Rows[0]);
            }
            return null;
        }

        // Wandelt eine DataRow in ein BL-Objekt
        private IEntityScheiben DataRow2Objekt(DataRow rw)
        {
            // Each column is copied into a fresh entity. DBNull becomes an empty string, 0, 0f or
            // DateTime.MinValue depending on the field type, and every listed column must exist in
            // the table, because the DataRow indexer throws for an unknown column name.
            IEntityScheiben o_loc = new Entity.EntityScheiben();
            o_loc.AenderungUser = rw["AenderungUser"] != DBNull.Value ? rw["AenderungUser"].ToString() : "";
            // Convert.ToInt32 accepts any convertible numeric type the provider returns, for
            // example a 64-bit 7 becomes 7.
            o_loc.AenderungVersion = rw["AenderungVersion"] != DBNull.Value ? Convert.ToInt32(rw["AenderungVersion"]) : Convert.ToInt32(0);
            // A null timestamp becomes DateTime.MinValue, so a real value can be told apart by
            // comparing with that constant.
            o_loc.AenderungZeitpunkt = rw["AenderungZeitpunkt"] != DBNull.Value ? Convert.ToDateTime(rw["AenderungZeitpunkt"]) : DateTime.MinValue;
            o_loc.Einschuss08BorderColor = rw["Einschuss08BorderColor"] != DBNull.Value ? rw["Einschuss08BorderColor"].ToString() : "";
            o_loc.Einschuss08FillColor = rw["Einschuss08FillColor"] != DBNull.Value ? rw["Einschuss08FillColor"].ToString() : "";
            o_loc.Einschuss08LineWidth = rw["Einschuss08LineWidth"] != DBNull.Value ? Convert.ToInt32(rw["Einschuss08LineWidth"]) : Convert.ToInt32(0);
            o_loc.Einschuss09BorderColor = rw["Einschuss09BorderColor"] != DBNull.Value ? rw["Einschuss09BorderColor"].ToString() : "";
            o_loc.Einschuss09FillColor = rw["Einschuss09FillColor"] != DBNull.Value ? rw["Einschuss09FillColor"].ToString() : "";
            o_loc.Einschuss09LineWidth = rw["Einschuss09LineWidth"] != DBNull.Value ? Convert.ToInt32(rw["Einschuss09LineWidth"]) : Convert.ToInt32(0);
            o_loc.Einschuss10BorderColor = rw["Einschuss10BorderColor"] != DBNull.Value ? rw["Einschuss10BorderColor"].ToString() : "";
            o_loc.Einschuss10FillColor = rw["Einschuss10FillColor"] != DBNull.Value ? rw["Einschuss10FillColor"].ToString() : "";
            o_loc.Einschuss10LineWidth = rw["Einschuss10LineWidth"] != DBNull.Value ? Convert.ToInt32(rw["Einschuss10LineWidth"]) : Convert.ToInt32(0);
            o_loc.EinschussBorderColor = rw["EinschussBorderColor"] != DBNull.Value ? rw["EinschussBorderColor"].ToString() : "";
            // Convert.ToSingle narrows wider numbers to float, for example a double 4.5 becomes
            // 4.5f.
            o_loc.EinschussDurchmesser = rw["EinschussDurchmesser"] != DBNull.Value ? Convert.ToSingle(rw["EinschussDurchmesser"]) : Convert.ToSingle(0);
            o_loc.EinschussFillColor = rw["EinschussFillColor"] != DBNull.Value ? rw["EinschussFillColor"].ToString() : "";
            o_loc.EinschussLineWidth = rw["EinschussLineWidth"] != DBNull.Value ? Convert.ToInt32(rw["EinschussLineWidth"]) : Convert.ToInt32(0);
            o_loc.HaltepunktBorderColor = rw["HaltepunktBorderColor"] != DBNull.Value ? rw["HaltepunktBorderColor"].ToString() : "";
            o_loc.HaltepunktDrawWidth = rw["HaltepunktDrawWidth"] != DBNull.Value ? Convert.ToInt32(rw["HaltepunktDrawWidth"]) : Convert.ToInt32(0);
            o_loc.HaltepunktDurchProz = rw["HaltepunktDurchProz"] != DBNull.Value ? Convert.ToSingle(rw["HaltepunktDurchProz"]) : Convert.ToSingle(0);
            o_loc.HaltepunktFillColor = rw["HaltepunktFillColor"] != DBNull.Value ? rw["HaltepunktFillColor"].ToString() : "";
            o_loc.HaltepunktForm = rw["HaltepunktForm"] != DBNull.Value ? Convert.ToInt32(rw["HaltepunktForm"]) : Convert.ToInt32(0);
            // A null ID maps to 0, and Save treats an ID of 0 as a record to insert rather than
            // update.
            o_loc.ID = rw["ID"] != DBNull.Value ? Convert.ToInt32(rw["ID"]) : Convert.ToInt32(0);
            // A null RowGUID maps to an empty string rather than null, so Save keeps it instead of
            // assigning a new GUID.
            o_loc.RowGUID = rw["RowGUID"] != DBNull.Value ? rw["RowGUID"].ToString() : "";
            o_loc.ScheibenAnschlag = rw["ScheibenAnschlag"] != DBNull.Value ? Convert.ToInt32(rw["ScheibenAnschlag"]) : Convert.ToInt32(0);
            o_loc.ScheibenAnzeigeWinkel = rw["ScheibenAnzeigeWinkel"] != DBNull.Value ? Convert.ToSingle(rw["ScheibenAnzeigeWinkel"]) : Convert.ToSingle(0);
            o_loc.ScheibenAnzRinge = rw["ScheibenAnzRinge"] != DBNull.Value ? Convert.ToInt32(rw["ScheibenAnzRinge"]) : Convert.ToInt32(0);
            o_loc.ScheibenBackColor = rw["ScheibenBackColor"] != DBNull.Value ? rw["ScheibenBackColor"].ToString() : "";
            o_loc.ScheibenBackColor3D = rw["ScheibenBackColor3D"] != DBNull.Value ? rw["ScheibenBackColor3D"].ToString() : "";
            o_loc.ScheibenBorderColor = rw["ScheibenBorderColor"] != DBNull.Value ? rw["ScheibenBorderColor"].ToString() : "";
            o_loc.ScheibenBorderColor3D = rw["ScheibenBorderColor3D"] != DBNull.Value ? rw["ScheibenBorderColor3D"].ToString() : "";
            o_loc.ScheibenDurch10er = rw["ScheibenDurch10er"] != DBNull.Value ? Convert.ToSingle(rw["ScheibenDurch10er"]) : Convert.ToSingle(0);
            o_loc.ScheibenFont = rw["ScheibenFont"] != DBNull.Value ? rw["ScheibenFont"].ToString() : "";
            o_loc.ScheibenFont3D = rw["ScheibenFont3D"] != DBNull.Value ? rw["ScheibenFont3D"].ToString() : "";
            o_loc.ScheibenFontColor = rw["ScheibenFontColor"] != DBNull.Value ? rw["ScheibenFontColor"].ToString() : "";
            o_loc.ScheibenFontColor3D = rw["ScheibenFontColor3D"] != DBNull.Value ? rw["ScheibenFontColor3D"].ToString() : "";
            o_loc.ScheibenForeColor = rw["ScheibenForeColor"] != DBNull.Value ? rw["ScheibenForeColor"].ToString() : "";
            o_loc.ScheibenForeColor3D = rw["ScheibenForeColor3D"] != DBNull.Value ? rw["ScheibenForeColor3D"].ToString() : "";
            o_loc.ScheibenGesDurch = rw["ScheibenGesDurch"] != DBNull.Value ? Convert.ToSingle(rw["ScheibenGesDurch"]) : Convert.ToSingle(0);
            o_loc.ScheibenKZ = rw["ScheibenKZ"] != DBNull.Value ? rw["ScheibenKZ"].ToString() : "";
            o_loc.ScheibenLineWidth = rw["ScheibenLineWidth"] != DBNull.Value ? Convert.ToInt32(rw["ScheibenLineWidth"]) : Convert.ToInt32(0);
            o_loc.ScheibenLineWidth3D = rw["ScheibenLineWidth3D"] != DBNull.Value ? Convert.ToInt32(rw["ScheibenLineWidth3D"]) : Convert.ToInt32(0);
            o_loc.ScheibenMoucheDurch = rw["ScheibenMoucheDurch"] != DBNull.Value ? Convert.ToSingle(rw["ScheibenMoucheDurch"]) : Convert.ToSingle(0);
            o_loc.ScheibenName = rw["ScheibenName"] != DBNull.Value ? rw["ScheibenName"].ToString() : "";
            o_loc.ScheibenRingAussen = rw["ScheibenRingAussen"] != DBNull.Value ? Convert.ToInt32(rw["ScheibenRingAussen"]) : Convert.ToInt32(0);
            o_loc.ScheibenRingBreite = rw["ScheibenRingBreite"] != DBNull.Value ? Convert.ToSingle(rw["ScheibenRingBreite"]) : Convert.ToSingle(0);
            o_loc.ScheibenTeilerfaktor = rw["ScheibenTeilerfaktor"] != DBNull.Value ? Convert.ToSingle(rw["ScheibenTeilerfaktor"]) : Convert.ToSingle(0);
            o_loc.ScheibenTeilerManuell = rw["ScheibenTeilerManuell"] != DBNull.Value ? Convert.ToInt32(rw["ScheibenTeilerManuell"]) : Convert.ToInt32(0);
            o_loc.ScheibenZahlenBis = rw["ScheibenZahlenBis"] != DBNull.Value ? Convert.ToInt32(rw["ScheibenZahlenBis"]) : Convert.ToInt32(0);
            o_loc.ScheibenZahlenCenter = rw["ScheibenZahlenCenter"] != DBNull.Value ? Convert.ToInt32(rw["ScheibenZahlenCenter"]) : Convert.ToInt32(0);
            o_loc.SpiegelBorderColor = rw["SpiegelBorderColor"] != DBNull.Value ? rw["SpiegelBorderColor"].ToString() : "";
            o_loc.SpiegelBorderColor3D = rw["SpiegelBorderColor3D"] != DBNull.Value ? rw["SpiegelBorderColor3D"].ToString() : "";
            o_loc.SpiegelDurch = rw["SpiegelDurch"] != DBNull.Value ? Convert.ToSingle(rw["SpiegelDurch"]) : Convert.ToSingle(0);
            o_loc.SpiegelFont = rw["SpiegelFont"] != DBNull.Value ? rw["SpiegelFont"].ToString() : "";
            o_loc.SpiegelFont3D = rw["SpiegelFont3D"] != DBNull.Value ? rw["SpiegelFont3D"].ToString() : "";
            o_loc.SpiegelFontColor = rw["SpiegelFontColor"] != DBNull.Value ? rw["SpiegelFontColor"].ToString() : "";
            o_loc.SpiegelFontColor3D = rw["SpiegelFontColor3D"] != DBNull.Value ? rw["SpiegelFontColor3D"].ToString() : "";
            o_loc.SpiegelForeColor = rw["SpiegelForeColor"] != DBNull.Value ? rw["SpiegelForeColor"].ToString() : "";
            o_loc.SpiegelForeColor3D = rw["SpiegelForeColor3D"] != DBNull.Value ? rw["SpiegelForeColor3D"].ToString() : "";
            o_loc.TrefferzentrumColor = rw["TrefferzentrumColor"] != DBNull.Value ? rw["TrefferzentrumColor"].ToString() : "";
            o_loc.TrefferzentrumDrawWidth = rw["TrefferzentrumDrawWidth"] != DBNull.Value ? Convert.ToInt32(rw["TrefferzentrumDrawWidth"]) : Convert.ToInt32(0);
            o_loc.TrefferzentrumDurchProz = rw["TrefferzentrumDurchProz"] != DBNull.Value ? Convert.ToSingle(rw["TrefferzentrumDurchProz"]) : Convert.ToSingle(0);
            return o_loc;
        }
        #endregion // Hilfsfunktionen

    }

}
