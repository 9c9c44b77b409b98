using Entity;
using System;

namespace BL
{
    /// <summary>
    /// Business Logik für <see cref="BLZielAusErgebnisseSchuetzenDetail">ergebnisseschuetzendetails</see>.
    /// Diese Klasse gehört zur BusinessLogik.
    ///  TableName = ErgebnisseSchuetzenDetail ClassName = BLZielAusErgebnisseSchuetzenDetail
    /// </summary>
    public class BLZielAusErgebnisseSchuetzenDetail : IBL.IBLZielAusErgebnisseSchuetzenDetail
    {
        /// <summary>
        /// The "as" cast leaves this field null when the factory returns an object that does not
        /// implement this DAL interface. Every member below then throws NullReferenceException on
        /// first use instead of failing here.
        /// </summary>
        private readonly IDAL.IDALZielAusErgebnisseSchuetzenDetail dal = DALFactory.DALFactoryZielAuswertung.GetFactory(DALFactory.DALFactoryZielAuswertung.DALEntitaetType.ZielAusErgebnisseSchuetzenDetail) as IDAL.IDALZielAusErgebnisseSchuetzenDetail;
        /// <summary>
        /// Konstruktor für <see cref="BLZielAusErgebnisseSchuetzenDetail">ergebnisseschuetzendetails</see>.
        /// <param name="sDatabasename">Die Datenbank in der diese <see cref="BLZielAusErgebnisseSchuetzenDetail">ergebnisseschuetzendetails</see> sind</param>
        /// </summary>
        public BLZielAusErgebnisseSchuetzenDetail(string sDatabasename)
        {
            // This sets the database on the DAL instance this object owns. The parameterless
            // constructor skips it, so DatabaseName must be assigned before any query.
            dal.DatabaseName = sDatabasename;
        }

        /// <summary>
        /// Der leere Konstruktor für <see cref="BLZielAusErgebnisseSchuetzenDetail">ergebnisseschuetzendetails</see>.
        /// </summary>
        public BLZielAusErgebnisseSchuetzenDetail()
        {
        }

        /// <summary>
        /// Property für die Datenbank in der <see cref="BLZielAusErgebnisseSchuetzenDetail">ergebnisseschuetzendetails</see> sind.
        /// </summary>
        public string DatabaseName
        {
            // This passes straight through to the DAL with no copy, so reading and writing always
            // reflect the DAL's current database.
            get
            {
                return dal.DatabaseName;
            }
            set
            {
                dal.DatabaseName = value;
            }
        }

        /// <summary>
        ///     Bei der Methode <see cref="Save(ref IEntity.IEntityZielAusErgebnisseSchuetzenDetail)"/>
        ///     handelt es sich um eine Standardmethode zum Speichern <see cref="ErgebnisSchuetzenDetail">ErgebnisSchuetzenDetails</see>.
        /// <param name="o">Ein Objekt von Typ IEntityZielAusErgebnisseSchuetzenDetail, das mit den Werten gefüllt ist, die gespeichert werden sollen.</param>
        /// </summary>
        public void Save(ref IEntity.IEntityZielAusErgebnisseSchuetzenDetail o)
        {
            // The audit fields are stamped before the DAL call. If Add or Update throws, the
            // caller's object still carries the new user, time and incremented version, even
            // though nothing was written.
            o.AenderungUser = System.Environment.UserName;
            // The version goes up by one on every save, inserts included. A fresh entity at 0 is
            // stored as 1, and one loaded at 4 is written back as 5.
            o.AenderungVersion = o.AenderungVersion + 1;
            // This uses local time, not UTC, so stored times depend on the clock and time zone of
            // the machine that saves.
            o.AenderungZeitpunkt = DateTime.Now;

            // Only null gets a new GUID. An empty string, which DataRow2Objekt produces for a
            // DBNull column, is kept as it is.
            if (o.RowGUID == null)
            {
                // The GUID is assigned before Add so the inserted row can be found again by it.
                // The database-generated ID is not known until after the insert.
                o.RowGUID = System.Guid.NewGuid().ToString();
            }

            // ID 0 is treated as "not yet stored". DataRow2Objekt also maps a DBNull ID to 0, so
            // such a record would be inserted again rather than updated.
            if (o.ID == 0)
            {
                // Add is expected to insert a new row. Its ID comes from the database, not from
                // this object.
                this.dal.Add(o);
                // The caller's reference is replaced by the re-read record, which is why the
                // parameter is passed by ref. If the lookup finds no row, GetObjekt returns null
                // and the caller's variable becomes null.
                o = this.GetObjekt("RowGuid = + '" + o.RowGUID + "'"); // zB hier die ID aus der DB holen
            }
            else
            {
                // The update goes through with the stamps set above. Whatever concurrency check
                // exists is left to the DAL.
                this.dal.Update(o);
            }
        }
        
        /// <summary>
        ///     Standardmethode zum Entfernen von <see cref="ErgebnisSchuetzenDetail">ErgebnisSchuetzenDetails</see>.
        /// </summary>
        /// <param name="o">Ein Objekt von Typ IEntityZielAusErgebnisseSchuetzenDetail, das entfernt werden soll.</param>
        public void Delete(IEntity.IEntityZielAusErgebnisseSchuetzenDetail o)
        {
            // Which row is removed is decided by the DAL from the passed entity. Nothing is
            // checked here first.
            this.dal.Delete(o);
        }

        /// <summary>
        /// Standardmethode zum Entfernen aller <see cref="ErgebnisSchuetzenDetail">ErgebnisSchuetzenDetails</see>.
        /// </summary>
        public void DeleteAll()
        {
            // This removes every row through the DAL, with no filter and no confirmation at this
            // level.
            this.dal.DeleteAll();
        }

        /// <summary>
        /// Eine Methode, die eine Liste von <see cref="ErgebnisSchuetzenDetail">ErgebnisSchuetzenDetail</see>
        ///         zurückgibt, bestimmt von den übergebenen Parametern:
        /// <param name="sWhere">Parameter für die WHERE Clause.</param>
        /// <param name="sOrder">Parameter für die ORDER Clause.</param>
        /// returns Ein DataSet, das eine Anzahl von Rows enthält, welche den Parametern entsprechen.
        /// </summary>

        public System.Data.DataSet GetListe(string sWhere, string sOrder)
        {
            // Both strings go unchanged to the DAL, which builds the query from them.
            return this.dal.GetListe(sWhere, sOrder);
        }

        /// <summary>
        /// Eine Methode, die eine Liste von <see cref="ErgebnisSchuetzenDetail">ErgebnisSchuetzenDetail</see>
        ///         zurückgibt, bestimmt vom SQL Parameter:
        /// <param name="sSQL">Parameter für die komplette SQL-Clause.</param>
        /// returns Ein DataSet, das eine Anzahl von Rows enthält, welche dem Parameter entsprechen.
        /// </summary>
        public System.Data.DataSet GetListe(string sSQL)
        {
            // This takes a complete SQL statement and passes it to the DAL as given.
            return this.dal.GetListe(sSQL);
        }

        /// <summary>
        /// Eine Methode, die eine Liste von <see cref="ErgebnisSchuetzenDetail">ergebnisseschuetzendetails</see>
        ///         zurückgibt, bestimmt von den übergebenen Parametern:
        /// <param name="sWhere">Parameter für die WHERE Clause.</param>
        /// <param name="sOrder">Parameter für die ORDER Clause.</param>
        /// returns Ein <see cref="ErgebnisSchuetzenDetail">List[ErgebnisSchuetzenDetail]</see>, 
        /// das eine Anzahl von Rows enthält, welche den Parametern entsprechen.
        /// </summary>
        public System.Collections.Generic.List<IEntity.IEntityZielAusErgebnisseSchuetzenDetail> GetListeItems(string sWhere, string sOrder)
        {
            // The result must contain a table named by TABELLEN_NAME, or DataSet2List fails when
            // it looks up the table.
            return DataSet2List(this.dal.GetListe(sWhere, sOrder));
        }

        /// <summary>
        /// Eine Methode, die eine Liste von <see cref="ErgebnisSchuetzenDetail">ergebnisseschuetzendetails</see>
        ///         zurückgibt, bestimmt vom SQL Parameter:
        /// <param name="sSQL">Parameter für die komplette SQL-Clause.</param>
        /// returns Ein <see cref="ErgebnisSchuetzenDetail">List[EntityZielAusErgebnisseSchuetzenDetail]</see>, das eine Anzahl von Rows enthält, welche dem Parameter entsprechen.
        /// </summary>
        public System.Collections.Generic.List<IEntity.IEntityZielAusErgebnisseSchuetzenDetail> GetListeItems(string sSQL)
        {
            // The same table-name rule applies here. A free SQL statement whose result table the
            // DAL names differently makes the lookup return null, and enumerating it throws.
            return DataSet2List(this.dal.GetListe(sSQL));
        }

        /// <summary>
        /// Dient der Ermittlung einer kompletten Spalte der Tabelle
        /// <param name="sDatenfeld">Spaltenname, Datenfeldname.</param>
        /// </summary>
        public System.Data.DataSet GetGroupFeld(string sDatenfeld)
        {
            // This returns the DAL's result for one column; the column name goes to the DAL as
            // given.
            return this.dal.GetGroupFeld(sDatenfeld);
        }

        /// <summary>
        /// Dient der Ermittlung einer kompletten Spalte der Tabelle mit der ID
        /// <param name="sDatenfeld">Spaltenname, Datenfeldname.</param>
        /// </summary>
        public System.Data.DataSet GetGroupFeldMitID(string sDatenfeld)
        {
            // This works like GetGroupFeld, but the DAL result also carries the ID.
            return this.dal.GetGroupFeldMitID(sDatenfeld);
        }


        /// <summary>
        /// Eine Methode, die ein <see cref="Entity.EntityZielAusErgebnisseSchuetzenDetail">EntityZielAusErgebnisseSchuetzenDetail</see> zurückgibt,
        ///         bestimmt von den übergebenen Parametern:
        /// <param name="ID">Parameter für die ID.</param>
        /// returns Ein Objekt von Typ IEntity.IEntityZielAusErgebnisseSchuetzenDetail, das die Felder enthält, die aus der DataRow kommen,  die von den Parametern bestimmt wird.
        /// </summary>
        public IEntity.IEntityZielAusErgebnisseSchuetzenDetail GetObjekt(int ID)
        {
            // ergebnisseschuetzendetail holen
            System.Data.DataSet ds = this.dal.GetListe("ID = " + ID.ToString(), "");
            // This yields null when no row has the ID, and the first row if there are several.
            return this.Ds2Objekt(ds);
        }

        /// <summary>
        /// Eine Methode, die ein <see cref="Entity.EntityZielAusErgebnisseSchuetzenDetail">EntityZielAusErgebnisseSchuetzenDetail</see> zurückgibt,
        ///         bestimmt von den übergebenen Parametern:
        /// <param name="sWhere">Parameter für die Where-Clause.</param>
        /// returns Ein Objekt von Typ IEntity.IEntityZielAusErgebnisseSchuetzenDetail das die Felder enthält, aus der DataRow, wobei die DataRow durch die Parametern bestimmt wird.
        /// </summary>
        public IEntity.IEntityZielAusErgebnisseSchuetzenDetail GetObjekt(string sWhere)
        {
            // ergebnisseschuetzendetail holen
            System.Data.DataSet ds = this.dal.GetListe(sWhere, "");
            // The order clause is empty, so with several matches the row returned is whichever the
            // database lists first.
            return this.Ds2Objekt(ds);
        }

        /// <summary>
        /// Eine Methode, die ein <see cref="Entity.EntityZielAusErgebnisseSchuetzenDetail">EntityZielAusErgebnisseSchuetzenDetail</see> zurückgibt,
        ///         bestimmt von den übergebenen Parametern:
        /// <param name="guid">Parameter für die guid.</param>
        /// returns Ein Objekt von Typ IEntity.IEntityZielAusErgebnisseSchuetzenDetail, das die Felder enthält, die aus der DataRow kommen, welche von den Parametern bestimmt wird.
        /// </summary>
        public IEntity.IEntityZielAusErgebnisseSchuetzenDetail GetObjekt(Guid guid)
        {
            // ergebnisseschuetzendetail holen
            System.Data.DataSet ds = this.dal.GetListe("RowGUID = '" + guid.ToString() + "'", "");
            // The Guid's default "D" format (lowercase with hyphens) must match how RowGUID
            // strings are stored, or no row is found.
            return this.Ds2Objekt(ds);
        }

        /// <summary>
        /// Eine Methode, um eine Liste von <see cref="EntityZielAusErgebnisseSchuetzenDetail">ErgebnisSchuetzenDetails</see> zurückzugeben.
        /// Die Liste hat Typ: IEntity.IEntityZielAusErgebnisseSchuetzenDetail und enthält die Felder
        ///         welche die selben Namen besitzen, wie die Felder in der Datenbank.
        /// <param name="ds">Ein DataSet.</param>
        /// returns Ein <see cref="ErgebnisSchuetzenDetail">List[EntityZielAusErgebnisseSchuetzenDetail]</see>, das die Felder enthält, die aus der DataRow kommen, welche wiederum aus dem <see cref="DataSet">DataSet</see> stammen.
        /// </summary>
        private System.Collections.Generic.List<IEntity.IEntityZielAusErgebnisseSchuetzenDetail> DataSet2List(System.Data.DataSet ds)
        {
            // An empty table gives an empty list, never null.
            System.Collections.Generic.List<IEntity.IEntityZielAusErgebnisseSchuetzenDetail> tmp =

            new System.Collections.Generic.List<IEntity.IEntityZielAusErgebnisseSchuetzenDetail>();
            // The table is looked up by the entity constant. A missing table returns null here,
            // and enumerating it throws.
            foreach (System.Data.DataRow rw in
            ds.Tables[Entity.Base.EntityZielAusErgebnisseSchuetzenDetailBase.TABELLEN_NAME].Rows)
            {
                // Each row is mapped on its own, so the list order follows the row order of the
                // DataSet.
                tmp.Add(DataRow2Objekt(rw));
            }
            // The caller receives a new list. The entities in it are new objects not tied to the
            // DataSet.
            return tmp;
        }
        
        ///<sumary>
        ///Eine Methode, um ein einzelnes <see cref="EntityZielAusErgebnisseSchuetzenDetail">ErgebnisSchuetzenDetail</see> zurückzugeben.
        ///Bekommt Werte aus der ersten Zeile des <see cref="DataSet">DataSet</see>.
        ///<param name="ds">DataSet mit den Daten.</param>
        ///returns Ein Objekt von Typ IEntity.IEntityZielAusErgebnisseSchuetzenDetail, das die Felder enthält, die aus der DataRow stammen, oder null.
        ///</sumary>
        private IEntity.IEntityZielAusErgebnisseSchuetzenDetail Ds2Objekt(System.Data.DataSet ds)
        {
            // This uses the literal table name, while DataSet2List uses the TABELLEN_NAME
            // constant. Both must name the same table, or one of the two paths fails.
            if (ds.Tables["ErgebnisseSchuetzenDetail"].Rows.Count > 0)
            {
                // Only the first row is used, and any further matches are ignored.
                return DataRow2Objekt(ds.Tables["ErgebnisseSchuetzenDetail"].Rows[0]);
            }
            else return null;
        }

        ///<sumary>
        ///Eine Methode, um ein einzelnes <see cref="EntityZielAusErgebnisseSchuetzenDetail">ErgebnisSchuetzenDetail</see> zurückzugeben.
        ///Bekommt Werte aus der <see cref="DataRow">DataRow</see>.
        ///<param name="rw">DataRow mit den Daten.</param>
        ///returns Ein Objekt von Typ IEntity.IEntityZielAusErgebnisseSchuetzenDetail das die Felder enthält, die aus der DataRow stammen.
        ///</sumary>
        private IEntity.IEntityZielAusErgebnisseSchuetzenDetail DataRow2Objekt(System.Data.DataRow rw)
        {
            // Each call creates a fresh entity, so changes to it do not flow back into the
            // DataRow.
            IEntity.IEntityZielAusErgebnisseSchuetzenDetail o = new EntityZielAusErgebnisseSchuetzenDetail();
            // DBNull becomes a default rather than null: "" for strings, 0 for numbers,
            // DateTime.MinValue for the time. After loading, a stored 0 cannot be told apart from
            // a NULL.
            o.AenderungUser = rw["AenderungUser"] != System.DBNull.Value ? rw["AenderungUser"].ToString() : ""; 
o.AenderungVersion = rw["AenderungVersion"] != System.DBNull.Value ? Convert.ToInt32(rw["AenderungVersion"]) : Convert.ToInt32(0);
o.AenderungZeitpunkt = rw["AenderungZeitpunkt"] != System.DBNull.Value ? Convert.ToDateTime(rw["AenderungZeitpunkt"]) : DateTime.MinValue;
o.ErgebnisSchuetzenID = rw["ErgebnisSchuetzenID"] != System.DBNull.Value ? Convert.ToInt32(rw["ErgebnisSchuetzenID"]) : Convert.ToInt32(0);
// A NULL ID maps to 0, which Save treats as a new record.
o.ID = rw["ID"] != System.DBNull.Value ? Convert.ToInt32(rw["ID"]) : Convert.ToInt32(0);
// A NULL RowGUID becomes "", and Save does not replace "" with a new GUID.
o.RowGUID = rw["RowGUID"] != System.DBNull.Value ? rw["RowGUID"].ToString() : ""; 
// The 120 U fields are assigned in string sort order (1, 10, 11, 12, 2 ... 9). The order makes no
// difference because each assignment is independent. Every column must exist in the row, or the
// indexer throws ArgumentException.
o.U1_1 = rw["U1_1"] != System.DBNull.Value ? Convert.ToDouble(rw["U1_1"]) : Convert.ToDouble(0);
o.U1_10 = rw["U1_10"] != System.DBNull.Value ? Convert.ToDouble(rw["U1_10"]) : Convert.ToDouble(0);
o.U1_11 = rw["U1_11"] != System.DBNull.Value ? Convert.ToDouble(rw["U1_11"]) : Convert.ToDouble(0);
o.U1_12 = rw["U1_12"] != System.DBNull.Value ? Convert.ToDouble(rw["U1_12"]) : Convert.ToDouble(0);
o.U1_2 = rw["U1_2"] != System.DBNull.Value ? Convert.ToDouble(rw["U1_2"]) : Convert.ToDouble(0);
o.U1_3 = rw["U1_3"] != System.DBNull.Value ? Convert.ToDouble(rw["U1_3"]) : Convert.ToDouble(0);
o.U1_4 = rw["U1_4"] != System.DBNull.Value ? Convert.ToDouble(rw["U1_4"]) : Convert.ToDouble(0);
o.U1_5 = rw["U1_5"] != System.DBNull.Value ? Convert.ToDouble(rw["U1_5"]) : Convert.ToDouble(0);
o.U1_6 = rw["U1_6"] != System.DBNull.Value ? Convert.ToDouble(rw["U1_6"]) : Convert.ToDouble(0);
o.U1_7 = rw["U1_7"] != System.DBNull.Value ? Convert.ToDouble(rw["U1_7"]) : Convert.ToDouble(0);
o.U1_8 = rw["U1_8"] != System.DBNull.Value ? Convert.ToDouble(rw["U1_8"]) : Convert.ToDouble(0);
o.U1_9 = rw["U1_9"] != System.DBNull.Value ? Convert.ToDouble(rw["U1_9"]) : Convert.ToDouble(0);
// Group 10 sorts between group 1 and group 2 by name. All ten groups of twelve are still covered,
// from U1_1 up to U10_12.
o.U10_1 = rw["U10_1"] != System.DBNull.Value ? Convert.ToDouble(rw["U10_1"]) : Convert.ToDouble(0);
o.U10_10 = rw["U10_10"] != System.DBNull.Value ? Convert.ToDouble(rw["U10_10"]) : Convert.ToDouble(0);
o.U10_11 = rw["U10_11"] != System.DBNull.Value ? Convert.ToDouble(rw["U10_11"]) : Convert.ToDouble(0);
o.U10_12 = rw["U10_12"] != System.DBNull.Value ? Convert.ToDouble(rw["U10_12"]) : Convert.ToDouble(0);
o.U10_2 = rw["U10_2"] != System.DBNull.Value ? Convert.ToDouble(rw["U10_2"]) : Convert.ToDouble(0);
o.U10_3 = rw["U10_3"] != System.DBNull.Value ? Convert.ToDouble(rw["U10_3"]) : Convert.ToDouble(0);
o.U10_4 = rw["U10_4"] != System.DBNull.Value ? Convert.ToDouble(rw["U10_4"]) : Convert.ToDouble(0);
o.U10_5 = rw["U10_5"] != System.DBNull.Value ? Convert.ToDouble(rw["U10_5"]) : Convert.ToDouble(0);
o.U10_6 = rw["U10_6"] != System.DBNull.Value ? Convert.ToDouble(rw["U10_6"]) : Convert.ToDouble(0);
o.U10_7 = rw["U10_7"] != System.DBNull.Value ? Convert.ToDouble(rw["U10_7"]) : Convert.ToDouble(0);
o.U10_8 = rw["U10_8"] != System.DBNull.Value ? Convert.ToDouble(rw["U10_8"]) : Convert.ToDouble(0);
o.U10_9 = rw["U10_9"] != System.DBNull.Value ? Convert.ToDouble(rw["U10_9"]) : Convert.ToDouble(0);
o.U2_1 = rw["U2_1"] != System.DBNull.Value ? Convert.ToDouble(rw["U2_1"]) : Convert.ToDouble(0);
o.U2_10 = rw["U2_10"] != System.DBNull.Value ? Convert.ToDouble(rw["U2_10"]) : Convert.ToDouble(0);
o.U2_11 = rw["U2_11"] != System.DBNull.Value ? Convert.ToDouble(rw["U2_11"]) : Convert.ToDouble(0);
o.U2_12 = rw["U2_12"] != System.DBNull.Value ? Convert.ToDouble(rw["U2_12"]) : Convert.ToDouble(0);
o.U2_2 = rw["U2_2"] != System.DBNull.Value ? Convert.ToDouble(rw["U2_2"]) : Convert.ToDouble(0);
o.U2_3 = rw["U2_3"] != System.DBNull.Value ? Convert.ToDouble(rw["U2_3"]) : Convert.ToDouble(0);
o.U2_4 = rw["U2_4"] != System.DBNull.Value ? Convert.ToDouble(rw["U2_4"]) : Convert.ToDouble(0);
o.U2_5 = rw["U2_5"] != System.DBNull.Value ? Convert.ToDouble(rw["U2_5"]) : Convert.ToDouble(0);
o.U2_6 = rw["U2_6"] != System.DBNull.Value ? Convert.ToDouble(rw["U2_6"]) : Convert.ToDouble(0);
o.U2_7 = rw["U2_7"] != System.DBNull.Value ? Convert.ToDouble(rw["U2_7"]) : Convert.ToDouble(0);
o.U2_8 = rw["U2_8"] != System.DBNull.Value ? Convert.ToDouble(rw["U2_8"]) : Convert.ToDouble(0);
o.U2_9 = rw["U2_9"] != System.DBNull.Value ? Convert.ToDouble(rw["U2_9"]) : Convert.ToDouble(0);
o.U3_1 = rw["U3_1"] != System.DBNull.Value ? Convert.ToDouble(rw["U3_1"]) : Convert.ToDouble(0);
o.U3_10 = rw["U3_10"] != System.DBNull.Value ? Convert.ToDouble(rw["U3_10"]) : Convert.ToDouble(0);
o.U3_11 = rw["U3_11"] != System.DBNull.Value ? Convert.ToDouble(rw["U3_11"]) : Convert.ToDouble(0);
o.U3_12 = rw["U3_12"] != System.DBNull.Value ? Convert.ToDouble(rw["U3_12"]) : Convert.ToDouble(0);
o.U3_2 = rw["U3_2"] != System.DBNull.Value ? Convert.ToDouble(rw["U3_2"]) : Convert.ToDouble(0);
o.U3_3 = rw["U3_3"] != System.DBNull.Value ? Convert.ToDouble(rw["U3_3"]) : Convert.ToDouble(0);
o.U3_4 = rw["U3_4"] != System.DBNull.Value ? Convert.ToDouble(rw["U3_4"]) : Convert.ToDouble(0);
o.U3_5 = rw["U3_5"] != System.DBNull.Value ? Convert.ToDouble(rw["U3_5"]) : Convert.ToDouble(0);
o.U3_6 = rw["U3_6"] != System.DBNull.Value ? Convert.ToDouble(rw["U3_6"]) : Convert.ToDouble(0);
o.U3_7 = rw["U3_7"] != System.DBNull.Value ? Convert.ToDouble(rw["U3_7"]) : Convert.ToDouble(0);
o.U3_8 = rw["U3_8"] != System.DBNull.Value ? Convert.ToDouble(rw["U3_8"]) : Convert.ToDouble(0);
o.U3_9 = rw["U3_9"] != System.DBNull.Value ? Convert.ToDouble(rw["U3_9"]) : Convert.ToDouble(0);
o.U4_1 = rw["U4_1"] != System.DBNull.Value ? Convert.ToDouble(rw["U4_1"]) : Convert.ToDouble(0);
o.U4_10 = rw["U4_10"] != System.DBNull.Value ? Convert.ToDouble(rw["U4_10"]) : Convert.ToDouble(0);
o.U4_11 = rw["U4_11"] != System.DBNull.Value ? Convert.ToDouble(rw["U4_11"]) : Convert.ToDouble(0);
o.U4_12 = rw["U4_12"] != System.DBNull.Value ? Convert.ToDouble(rw["U4_12"]) : Convert.ToDouble(0);
o.U4_2 = rw["U4_2"] != System.DBNull.Value ? Convert.ToDouble(rw["U4_2"]) : Convert.ToDouble(0);
o.U4_3 = rw["U4_3"] != System.DBNull.Value ? Convert.ToDouble(rw["U4_3"]) : Convert.ToDouble(0);
o.U4_4 = rw["U4_4"] != System.DBNull.Value ? Convert.ToDouble(rw["U4_4"]) : Convert.ToDouble(0);
o.U4_5 = rw["U4_5"] != System.DBNull.Value ? Convert.ToDouble(rw["U4_5"]) : Convert.ToDouble(0);
o.U4_6 = rw["U4_6"] != System.DBNull.Value ? Convert.ToDouble(rw["U4_6"]) : Convert.ToDouble(0);
o.U4_7 = rw["U4_7"] != System.DBNull.Value ? Convert.ToDouble(rw["U4_7"]) : Convert.ToDouble(0);
o.U4_8 = rw["U4_8"] != System.DBNull.Value ? Convert.ToDouble(rw["U4_8"]) : Convert.ToDouble(0);
o.U4_9 = rw["U4_9"] != System.DBNull.Value ? Convert.ToDouble(rw["U4_9"]) : Convert.ToDouble(0);
o.U5_1 = rw["U5_1"] != System.DBNull.Value ? Convert.ToDouble(rw["U5_1"]) : Convert.ToDouble(0);
o.U5_10 = rw["U5_10"] != System.DBNull.Value ? Convert.ToDouble(rw["U5_10"]) : Convert.ToDouble(0);
o.U5_11 = rw["U5_11"] != System.DBNull.Value ? Convert.ToDouble(rw["U5_11"]) : Convert.ToDouble(0);
o.U5_12 = rw["U5_12"] != System.DBNull.Value ? Convert.ToDouble(rw["U5_12"]) : Convert.ToDouble(0);
o.U5_2 = rw["U5_2"] != System.DBNull.Value ? Convert.ToDouble(rw["U5_2"]) : Convert.ToDouble(0);
o.U5_3 = rw["U5_3"] != System.DBNull.Value ? Convert.ToDouble(rw["U5_3"]) : Convert.ToDouble(0);
o.U5_4 = rw["U5_4"] != System.DBNull.Value ? Convert.ToDouble(rw["U5_4"]) : Convert.ToDouble(0);
o.U5_5 = rw["U5_5"] != System.DBNull.Value ? Convert.ToDouble(rw["U5_5"]) : Convert.ToDouble(0);
o.U5_6 = rw["U5_6"] != System.DBNull.Value ? Convert.ToDouble(rw["U5_6"]) : Convert.ToDouble(0);
o.U5_7 = rw["U5_7"] != System.DBNull.Value ? Convert.ToDouble(rw["U5_7"]) : Convert.ToDouble(0);
o.U5_8 = rw["U5_8"] != System.DBNull.Value ? Convert.ToDouble(rw["U5_8"]) : Convert.ToDouble(0);
o.U5_9 = rw["U5_9"] != System.DBNull.Value ? Convert.ToDouble(rw["U5_9"]) : Convert.ToDouble(0);
o.U6_1 = rw["U6_1"] != System.DBNull.Value ? Convert.ToDouble(rw["U6_1"]) : Convert.ToDouble(0);
o.U6_10 = rw["U6_10"] != System.DBNull.Value ? Convert.ToDouble(rw["U6_10"]) : Convert.ToDouble(0);
o.U6_11 = rw["U6_11"] != System.DBNull.Value ? Convert.ToDouble(rw["U6_11"]) : Convert.ToDouble(0);
o.U6_12 = rw["U6_12"] != System.DBNull.Value ? Convert.ToDouble(rw["U6_12"]) : Convert.ToDouble(0);
o.U6_2 = rw["U6_2"] != System.DBNull.Value ? Convert.ToDouble(rw["U6_2"]) : Convert.ToDouble(0);
o.U6_3 = rw["U6_3"] != System.DBNull.Value ? Convert.ToDouble(rw["U6_3"]) : Convert.ToDouble(0);
o.U6_4 = rw["U6_4"] != System.DBNull.Value ? Convert.ToDouble(rw["U6_4"]) : Convert.ToDouble(0);
o.U6_5 = rw["U6_5"] != System.DBNull.Value ? Convert.ToDouble(rw["U6_5"]) : Convert.ToDouble(0);
o.U6_6 = rw["U6_6"] != System.DBNull.Value ? Convert.ToDouble(rw["U6_6"]) : Convert.ToDouble(0);
o.U6_7 = rw["U6_7"] != System.DBNull.Value ? Convert.ToDouble(rw["U6_7"]) : Convert.ToDouble(0);
o.U6_8 = rw["U6_8"] != System.DBNull.Value ? Convert.ToDouble(rw["U6_8"]) : Convert.ToDouble(0);
o.U6_9 = rw["U6_9"] != System.DBNull.Value ? Convert.ToDouble(rw["U6_9"]) : Convert.ToDouble(0);
o.U7_1 = rw["U7_1"] != System.DBNull.Value ? Convert.ToDouble(rw["U7_1"]) : Convert.ToDouble(0);
o.U7_10 = rw["U7_10"] != System.DBNull.Value ? Convert.ToDouble(rw["U7_10"]) : Convert.ToDouble(0);
o.U7_11 = rw["U7_11"] != System.DBNull.Value ? Convert.ToDouble(rw["U7_11"]) : Convert.ToDouble(0);
o.U7_12 = rw["U7_12"] != System.DBNull.Value ? Convert.ToDouble(rw["U7_12"]) : Convert.ToDouble(0);
o.U7_2 = rw["U7_2"] != System.DBNull.Value ? Convert.ToDouble(rw["U7_2"]) : Convert.ToDouble(0);
o.U7_3 = rw["U7_3"] != System.DBNull.Value ? Convert.ToDouble(rw["U7_3"]) : Convert.ToDouble(0);
o.U7_4 = rw["U7_4"] != System.DBNull.Value ? Convert.ToDouble(rw["U7_4"]) : Convert.ToDouble(0);
o.U7_5 = rw["U7_5"] != System.DBNull.Value ? Convert.ToDouble(rw["U7_5"]) : Convert.ToDouble(0);
o.U7_6 = rw["U7_6"] != System.DBNull.Value ? Convert.ToDouble(rw["U7_6"]) : Convert.ToDouble(0);
o.U7_7 = rw["U7_7"] != System.DBNull.Value ? Convert.ToDouble(rw["U7_7"]) : Convert.ToDouble(0);
o.U7_8 = rw["U7_8"] != System.DBNull.Value ? Convert.ToDouble(rw["U7_8"]) : Convert.ToDouble(0);
o.U7_9 = rw["U7_9"] != System.DBNull.Value ? Convert.ToDouble(rw["U7_9"]) : Convert.ToDouble(0);
o.U8_1 = rw["U8_1"] != System.DBNull.Value ? Convert.ToDouble(rw["U8_1"]) : Convert.ToDouble(0);
o.U8_10 = rw["U8_10"] != System.DBNull.Value ? Convert.ToDouble(rw["U8_10"]) : Convert.ToDouble(0);
o.U8_11 = rw["U8_11"] != System.DBNull.Value ? Convert.ToDouble(rw["U8_11"]) : Convert.ToDouble(0);
o.U8_12 = rw["U8_12"] != System.DBNull.Value ? Convert.ToDouble(rw["U8_12"]) : Convert.ToDouble(0);
o.U8_2 = rw["U8_2"] != System.DBNull.Value ? Convert.ToDouble(rw["U8_2"]) : Convert.ToDouble(0);
o.U8_3 = rw["U8_3"] != System.DBNull.Value ? Convert.ToDouble(rw["U8_3"]) : Convert.ToDouble(0);
o.U8_4 = rw["U8_4"] != System.DBNull.Value ? Convert.ToDouble(rw["U8_4"]) : Convert.ToDouble(0);
o.U8_5 = rw["U8_5"] != System.DBNull.Value ? Convert.ToDouble(rw["U8_5"]) : Convert.ToDouble(0);
o.U8_6 = rw["U8_6"] != System.DBNull.Value ? Convert.ToDouble(rw["U8_6"]) : Convert.ToDouble(0);
o.U8_7 = rw["U8_7"] != System.DBNull.Value ? Convert.ToDouble(rw["U8_7"]) : Convert.ToDouble(0);
o.U8_8 = rw["U8_8"] != System.DBNull.Value ? Convert.ToDouble(rw["U8_8"]) : Convert.ToDouble(0);
o.U8_9 = rw["U8_9"] != System.DBNull.Value ? Convert.ToDouble(rw["U8_9"]) : Convert.ToDouble(0);
o.U9_1 = rw["U9_1"] != System.DBNull.Value ? Convert.ToDouble(rw["U9_1"]) : Convert.ToDouble(0);
o.U9_10 = rw["U9_10"] != System.DBNull.Value ? Convert.ToDouble(rw["U9_10"]) : Convert.ToDouble(0);
o.U9_11 = rw["U9_11"] != System.DBNull.Value ? Convert.ToDouble(rw["U9_11"]) : Convert.ToDouble(0);
o.U9_12 = rw["U9_12"] != System.DBNull.Value ? Convert.ToDouble(rw["U9_12"]) : Convert.ToDouble(0);
o.U9_2 = rw["U9_2"] != System.DBNull.Value ? Convert.ToDouble(rw["U9_2"]) : Convert.ToDouble(0);
o.U9_3 = rw["U9_3"] != System.DBNull.Value ? Convert.ToDouble(rw["U9_3"]) : Convert.ToDouble(0);
o.U9_4 = rw["U9_4"] != System.DBNull.Value ? Convert.ToDouble(rw["U9_4"]) : Convert.ToDouble(0);
o.U9_5 = rw["U9_5"] != System.DBNull.Value ? Convert.ToDouble(rw["U9_5"]) : Convert.ToDouble(0);
o.U9_6 = rw["U9_6"] != System.DBNull.Value ? Convert.ToDouble(rw["U9_6"]) : Convert.ToDouble(0);
o.U9_7 = rw["U9_7"] != System.DBNull.Value ? Convert.ToDouble(rw["U9_7"]) : Convert.ToDouble(0);
o.U9_8 = rw["U9_8"] != System.DBNull.Value ? Convert.ToDouble(rw["U9_8"]) : Convert.ToDouble(0);
o.U9_9 = rw["U9_9"] != System.DBNull.Value ? Convert.ToDouble(rw["U9_9"]) : Convert.ToDouble(0);

            // The entity is always returned fully populated. A DBNull value never produces a null
            // field, except that strings get "".
            return o;
        }
    }
}
