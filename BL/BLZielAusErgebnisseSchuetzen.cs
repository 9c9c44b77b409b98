using System;
using System.Data;
using System.Collections.Generic;

namespace BL
{
    ///	<summary>
    ///	Repr腘tiert eine Businesslogikklasse f・die Datenbanktabelle ZielAusErgebnisseSchuetzen.
    ///	</summary>
    public class BLZielAusErgebnisseSchuetzen : IBL.IBLZielAusErgebnisseSchuetzen
    {
        /// <summary>
        /// The factory result is cast with "as", so if the factory hands back an object of another
        /// type, dal is null and the first use, such as the constructor below, throws a
        /// NullReferenceException.
        /// </summary>
        readonly IDAL.IDALZielAusErgebnisseSchuetzen dal =
        DALFactory.DALFactoryZielAuswertung.GetFactory(DALFactory.DALFactoryZielAuswertung.DALEntitaetType.ZielAusErgebnisseSchuetzen) as IDAL.IDALZielAusErgebnisseSchuetzen;
        
        /// <summary>
        /// Konstruktoruberladung zur Datenbankauswahl
        /// </summary>
        /// <param name="sDatabasename">string mit dem Namen der Datenbankverbindung</param>
        public BLZielAusErgebnisseSchuetzen(string sDatabasename)
        {
            // The name must be set before any database call. This instance's data object is
            // configured here, so the name applies to every later call made through this object.
            this.dal.DatabaseName = sDatabasename;
        }

        ///	<summary>
        ///	Default Konstruktor
        ///	</summary>
        public BLZielAusErgebnisseSchuetzen()
        {
        }

        ///	<summary>
        ///	Nimmt den kompletten Datenbanknamen auf
        ///	</summary>
        public string DatabaseName
        {
            get
            {
                // The property only passes through to the data object. Setting it later switches
                // the database for every further call made through this object.
                return dal.DatabaseName;

            }
            set
            {
                dal.DatabaseName = value;
            }

		} // Property

		///	<summary>
		///	Methode zum Speichern eines IEntityZielAusErgebnisseSchuetzen  Entityobjektes
		///	</summary>
		///	<param name="o">IEntityZielAusErgebnisseSchuetzen - Entityobjekt welches gespeichert werden soll</param>
		public void Save(ref IEntity.IEntityZielAusErgebnisseSchuetzen o)
		{
			// The change stamp is set before both insert and update, so every save records the
			// current Windows user name and local time. The version goes up by one per save, so a
			// new entity read with version 0 is stored with 1.
			o.AenderungUser = System.Environment.UserName;
			o.AenderungVersion = o.AenderungVersion + 1;
			o.AenderungZeitpunkt = System.DateTime.Now;

			// Only null gets a fresh GUID. Any existing value, including an empty string, is kept
			// unchanged.
			if (o.RowGUID == null)
			{
				o.RowGUID = System.Guid.NewGuid().ToString();
			}

			if (o.ID == 0)
			{
				// A new record is recognised only by ID 0. After the insert, o is swapped for the
				// row read back by its RowGUID, so the caller's reference receives the stored
				// values, including the ID set by the database. This is why o is passed by ref. If
				// no row is found, o becomes null.
				this.dal.Add(o);
				
				// Ein Infostring an die DAL ・ergeben, damit sich der Generator den 
				// zum objekt gehへgen Primarykeywert merken kann, z. B. mit Guid.
                // N・hhere infos hierzu (auch Beispielcode) sind in der DAL zu finden
                o = this.GetObjekt("RowGuid = + '" + o.RowGUID.Replace("'", "''") + "'");
                
            }
			else
			{
				// Any ID other than 0 is treated as an existing row. The data layer updates it and
				// the object is not read back, so o keeps the values set above.
				this.dal.Update(o);
			}
		} // Save

		///	<summary>
		///	Method to Delete an IEntityZielAusErgebnisseSchuetzen Entity
		///	</summary>
		///	<param name="o">IEntityZielAusErgebnisseSchuetzen </param>
		///	<returns>void</returns>
		public void Delete(IEntity.IEntityZielAusErgebnisseSchuetzen o)
		{
			// Deletion is left entirely to the data layer. No stamp or version change is written
			// first.
			this.dal.Delete(o);
		} // Delete
		 
		public void DeleteAll()
		{
			// Removes every row of the table through the data layer, with no filter and no change
			// stamp.
			this.dal.DeleteAll();
		}

		///	<summary>
		///	Gibt eine Liste von IEntityZielAusErgebnisseSchuetzen Entities inform eines DataSet zurへck.
		///	</summary>
		///	<param name="sWhere">Filterkriterium</param>
		///	<param name="sOrder">Sortierkriterium</param>
		///	<returns>DataSet</returns>
		/// <remarks>
		/// Sollte SQL-Angriffen aus dem Web auszusetzen sein, so werden 
		/// die Filter- und Sortierkriterien als Aufrufparameter zu 
		/// eleminieren sein. Es wird bei einer Web-Anwendung ein via BO 
		/// vorgegebenes DataSet an den Client のergeben.
		/// </remarks>
		public DataSet GetListe(string sWhere, string sOrder)
		{
			// Filter and sort text are passed to the data layer unchanged. An empty sort string is
			// also used elsewhere in this class to mean no ordering.
			return this.dal.GetListe(sWhere, sOrder);
		} // GetListe

		///	<summary>
		///	Gibt eine Liste von IEntityZielAusErgebnisseSchuetzen Entities inform eines DataSet zurへck.
		///	</summary>
		///	<param name="sSQL">Auszufわhrendes SELECT Statement</param>
		///	<returns>DataSet</returns>
		/// <remarks>
		/// Sollte SQL-Angriffen aus dem Web auszusetzen sein, so werden 
		/// die Filter- und Sortierkriterien als Aufrufparameter zu 
		/// eleminieren sein. Es wird bei einer Web-Anwendung ein via BO 
		/// vorgegebenes DataSet an den Client のergeben.
		/// </remarks>		
		public DataSet GetListe(string sSQL)
		{
			// The complete statement comes from the caller and is passed through unchanged.
			return this.dal.GetListe(sSQL);
		} // GetListe

        /// <summary>
        /// Gibt eine Liste von IEntityZielAusErgebnisseSchuetzen-Objekten 
        /// </summary>
        /// <param name="sWhere">Eine Where-Kritetia f・die Abfrage</param>
        /// <param name="sOrder">Eine Order-Kritetia f・die Abfrage</param>
        /// <returns>Liste von IEntityZielAusErgebnisseSchuetzen-Objekten</returns>
        public List<IEntity.IEntityZielAusErgebnisseSchuetzen> GetListeItems(string sWhere, string sOrder)
        {
            // Same filter and sort as GetListe, but the rows come back as entity objects instead
            // of a DataSet.
            return this.DataSet2List(this.dal.GetListe(sWhere, sOrder));
        } // GetListeItems

        /// <summary>
        /// Gibt eine Liste von IEntityZielAusErgebnisseSchuetzen-Objekten 
        /// </summary>
        /// <param name="sSQL">Ein beliebiges SqlStatement s・die Abfrage</param>
        /// <returns>Liste von IEntityZielAusErgebnisseSchuetzen-Objekten</returns>
        public List<IEntity.IEntityZielAusErgebnisseSchuetzen> GetListeItems(string sSQL)
        {
            // The statement is passed through unchanged, and its result is converted row by row as
            // in DataSet2List.
            return this.DataSet2List(this.dal.GetListe(sSQL));
        } // GetListeItems

		///	<summary>
		/// Gibt eine Gruppentabelle entsprechend des Datenfeldes
		///	</summary>
		///	<param name="sDatenfeld">Gruppiertes Datenfeld</param>
		///	<returns>DataSet</returns>
		public DataSet GetGroupFeld(string sDatenfeld)
		{
			// The field name goes to the data layer unchanged. Its result is returned as the raw
			// DataSet, not converted into entities.
			return this.dal.GetGroupFeld(sDatenfeld);
		} // GetGroupFeld

		///	<summary>
		/// Gibt eine Gruppentabelle entsprechend des Datenfeldes
		/// und ID d.h. Primarykey
		///	</summary>
		///	<param name="sDatenfeld">Gruppiertes Datenfeld</param>
		///	<returns>DataSet</returns>
		public DataSet GetGroupFeldMitID(string sDatenfeld)
		{
			// Like GetGroupFeld, but the data layer also includes the primary key in the grouped
			// result.
			return this.dal.GetGroupFeldMitID(sDatenfeld);
		} // GetGroupFeldMitID

		///	<summary>
		///	Returns a filled IEntityZielAusErgebnisseSchuetzen entity based on its ID
		///	</summary>
		///	<param name="ID">int</param>
		///	<returns>IEntityZielAusErgebnisseSchuetzen</returns>
		public IEntity.IEntityZielAusErgebnisseSchuetzen GetObjekt(int ID)
		{
			// The filter is built from an int, so it is always a plain number comparison on the
			// primary key.
			DataSet ds = this.dal.GetListe("ID = " + ID.ToString(),"");
			return Ds2Objekt(ds);
		} // GetObjekt

		///	<summary>
		///	Returns a filled IEntityZielAusErgebnisseSchuetzen entity based on its unifier
		///	</summary>
		///	<param name="sWhere">string</param>
		///	<returns>IEntityZielAusErgebnisseSchuetzen</returns>
		/// <remarks>
		/// 
		/// NOTE: This method expects that only ONE object will ever be returned from
		/// the database with the where statement.  If multiple objects are returned
		/// it will only load the first object.
		/// 
		/// It is expected that this will be used in situations where there is 
		/// a single unique varchar.  Keep in mind that if the value is updatable
		/// and allows NULLs there could be issues within the UI and the DAL and
		/// business processes because a Empty String value cannot be allowed.
		/// 
		/// </remarks>
		public IEntity.IEntityZielAusErgebnisseSchuetzen GetObjekt(string sWhere) 
		{
			// The filter text goes to the data layer unchanged. If several rows match, only the
			// first is returned, and the order is not defined because no sort criterion is passed.
			DataSet ds = this.dal.GetListe(sWhere, "");
			return Ds2Objekt(ds);
		} // GetObjekt variant 2

		///	<summary>
		///	Returns a filled IEntityZielAusErgebnisseSchuetzen entity based on its RowGUID
		///	</summary>
		///	<param name="guid">guid</param>
		///	<returns>IEntityZielAusErgebnisseSchuetzen</returns>
		public IEntity.IEntityZielAusErgebnisseSchuetzen GetObjekt(Guid guid) 
		{
			// Guid.ToString() gives the 36-character hyphenated form, for example 8-4-4-4-12 hex
			// digits. This is the same form Save stores, so a GUID written by Save can be found
			// again here.
			DataSet ds = this.dal.GetListe("RowGUID = '" + guid.ToString() + "'","");
			return Ds2Objekt(ds);
		} // Get Objekt guid

		///	<summary>
		/// Ein aus der DAL kommendes DataSet wird in ein List<T>-Objekt 
		/// のertragen. List<T> ・ersendet.
		///	</summary>
		///	<param name="ds">DataSet</param>
		///	<returns>List<IEntityZielAusErgebnisseSchuetzen></returns>
		private List<IEntity.IEntityZielAusErgebnisseSchuetzen> DataSet2List(DataSet ds) 
		{
			// Dynamische Liste der gleichen Schnittstelle im Data Access Layer anfordern
			List<IEntity.IEntityZielAusErgebnisseSchuetzen> EntityCol = 
				new List<IEntity.IEntityZielAusErgebnisseSchuetzen>();

			// Jeden Datensatz in ein Objekt umwandeln und als Element der 
			// Liste hinzufへgen
			foreach(DataRow rw in ds.Tables[Entity.Base.EntityZielAusErgebnisseSchuetzenBase.TABELLEN_NAME].Rows) 
			{
				// Each row becomes its own new entity. An empty table gives an empty list, never
				// null.
				EntityCol.Add(DataRow2Objekt(rw));
			} // foreach

			// List<T> ・ersenden
			return EntityCol;
		} // DataSet2Liste
		
		///	<summary>
		/// Ein aus der DAL kommendes DataSet Type = Entity wird in das 
		/// Entity-Objekt のertragen. 
		///	</summary>
		///	<param name="ds">DataSet</param>
		///	<returns>IEntityZielAusErgebnisseSchuetzen oder null</returns>
		private IEntity.IEntityZielAusErgebnisseSchuetzen Ds2Objekt(DataSet ds) 
		{			
			// Only the first row is turned into an object. Zero rows give null, so every GetObjekt
			// overload can return null, and callers must check for it.
			if (ds.Tables["ErgebnisseSchuetzen"].Rows.Count > 0) {
				return DataRow2Objekt(ds.Tables["ErgebnisseSchuetzen"].Rows[0]);
			}	// if
			else
				return null;
		} // Ds2Objekt

		///	<summary>
		/// Ein aus der DAL kommendes DataRow wird in ein Objekt 
		/// のertragen. 
		///	</summary>
		///	<param name="rw">DataRow</param>
		///	<returns>IEntityZielAusErgebnisseSchuetzen</returns>
		private IEntity.IEntityZielAusErgebnisseSchuetzen DataRow2Objekt(DataRow rw) 
		{
			// Quell-EntityObjekt erstellen
			IEntity.IEntityZielAusErgebnisseSchuetzen o = new Entity.EntityZielAusErgebnisseSchuetzen();

			// 脿derungs-Metadaten
			o.AenderungUser = (rw["AenderungUser"] != System.DBNull.Value) ? rw["AenderungUser"].ToString() : "";
			// A missing version reads as 0, so the next Save writes 1 for such a row.
			o.AenderungVersion = (rw["AenderungVersion"] != System.DBNull.Value) ? System.Convert.ToInt32(rw["AenderungVersion"]) : System.Convert.ToInt32(0);
			// DateTime.MinValue stands for "no change time stored". Callers must treat it as empty
			// rather than as a real date.
			o.AenderungZeitpunkt = (rw["AenderungZeitpunkt"] != System.DBNull.Value) ? System.Convert.ToDateTime(rw["AenderungZeitpunkt"]) : System.DateTime.MinValue;

			// Datenfelder
			o.Anrede = (rw["Anrede"] != System.DBNull.Value) ? rw["Anrede"].ToString() : "";
			o.AusweisNr = (rw["AusweisNr"] != System.DBNull.Value) ? rw["AusweisNr"].ToString() : "";
			o.AuswertSetupID = (rw["AuswertSetupID"] != System.DBNull.Value) ? System.Convert.ToInt32(rw["AuswertSetupID"]) : System.Convert.ToInt32(0);
			o.Bank = (rw["Bank"] != System.DBNull.Value) ? rw["Bank"].ToString() : "";
			o.BezeichnungDisziplin = (rw["BezeichnungDisziplin"] != System.DBNull.Value) ? rw["BezeichnungDisziplin"].ToString() : "";
			o.BezeichnungDisziplinID = (rw["BezeichnungDisziplinID"] != System.DBNull.Value) ? System.Convert.ToInt32(rw["BezeichnungDisziplinID"]) : System.Convert.ToInt32(0);
			o.BildDateiName = (rw["BildDateiName"] != System.DBNull.Value) ? rw["BildDateiName"].ToString() : "";
			o.BLZ = (rw["BLZ"] != System.DBNull.Value) ? rw["BLZ"].ToString() : "";
			// The shot values E1 to E100 are read as double, and a DBNull value becomes 0. A
			// missing shot therefore cannot be told apart from a shot scored 0. The assignments
			// follow the text sort order of the column names (E1, E10, E100, E11, ...); all
			// hundred must stay present, or the indexer throws for a missing column.
			o.E1 = (rw["E1"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E1"]) : System.Convert.ToDouble(0);
			o.E10 = (rw["E10"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E10"]) : System.Convert.ToDouble(0);
			o.E100 = (rw["E100"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E100"]) : System.Convert.ToDouble(0);
			o.E11 = (rw["E11"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E11"]) : System.Convert.ToDouble(0);
			o.E12 = (rw["E12"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E12"]) : System.Convert.ToDouble(0);
			o.E13 = (rw["E13"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E13"]) : System.Convert.ToDouble(0);
			o.E14 = (rw["E14"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E14"]) : System.Convert.ToDouble(0);
			o.E15 = (rw["E15"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E15"]) : System.Convert.ToDouble(0);
			o.E16 = (rw["E16"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E16"]) : System.Convert.ToDouble(0);
			o.E17 = (rw["E17"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E17"]) : System.Convert.ToDouble(0);
			o.E18 = (rw["E18"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E18"]) : System.Convert.ToDouble(0);
			o.E19 = (rw["E19"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E19"]) : System.Convert.ToDouble(0);
			o.E2 = (rw["E2"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E2"]) : System.Convert.ToDouble(0);
			o.E20 = (rw["E20"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E20"]) : System.Convert.ToDouble(0);
			o.E21 = (rw["E21"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E21"]) : System.Convert.ToDouble(0);
			o.E22 = (rw["E22"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E22"]) : System.Convert.ToDouble(0);
			o.E23 = (rw["E23"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E23"]) : System.Convert.ToDouble(0);
			o.E24 = (rw["E24"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E24"]) : System.Convert.ToDouble(0);
			o.E25 = (rw["E25"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E25"]) : System.Convert.ToDouble(0);
			o.E26 = (rw["E26"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E26"]) : System.Convert.ToDouble(0);
			o.E27 = (rw["E27"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E27"]) : System.Convert.ToDouble(0);
			o.E28 = (rw["E28"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E28"]) : System.Convert.ToDouble(0);
			o.E29 = (rw["E29"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E29"]) : System.Convert.ToDouble(0);
			o.E3 = (rw["E3"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E3"]) : System.Convert.ToDouble(0);
			o.E30 = (rw["E30"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E30"]) : System.Convert.ToDouble(0);
			o.E31 = (rw["E31"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E31"]) : System.Convert.ToDouble(0);
			o.E32 = (rw["E32"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E32"]) : System.Convert.ToDouble(0);
			o.E33 = (rw["E33"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E33"]) : System.Convert.ToDouble(0);
			o.E34 = (rw["E34"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E34"]) : System.Convert.ToDouble(0);
			o.E35 = (rw["E35"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E35"]) : System.Convert.ToDouble(0);
			o.E36 = (rw["E36"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E36"]) : System.Convert.ToDouble(0);
			o.E37 = (rw["E37"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E37"]) : System.Convert.ToDouble(0);
			o.E38 = (rw["E38"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E38"]) : System.Convert.ToDouble(0);
			o.E39 = (rw["E39"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E39"]) : System.Convert.ToDouble(0);
			o.E4 = (rw["E4"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E4"]) : System.Convert.ToDouble(0);
			o.E40 = (rw["E40"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E40"]) : System.Convert.ToDouble(0);
			o.E41 = (rw["E41"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E41"]) : System.Convert.ToDouble(0);
			o.E42 = (rw["E42"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E42"]) : System.Convert.ToDouble(0);
			o.E43 = (rw["E43"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E43"]) : System.Convert.ToDouble(0);
			o.E44 = (rw["E44"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E44"]) : System.Convert.ToDouble(0);
			o.E45 = (rw["E45"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E45"]) : System.Convert.ToDouble(0);
			o.E46 = (rw["E46"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E46"]) : System.Convert.ToDouble(0);
			o.E47 = (rw["E47"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E47"]) : System.Convert.ToDouble(0);
			o.E48 = (rw["E48"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E48"]) : System.Convert.ToDouble(0);
			o.E49 = (rw["E49"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E49"]) : System.Convert.ToDouble(0);
			o.E5 = (rw["E5"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E5"]) : System.Convert.ToDouble(0);
			o.E50 = (rw["E50"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E50"]) : System.Convert.ToDouble(0);
			o.E51 = (rw["E51"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E51"]) : System.Convert.ToDouble(0);
			o.E52 = (rw["E52"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E52"]) : System.Convert.ToDouble(0);
			o.E53 = (rw["E53"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E53"]) : System.Convert.ToDouble(0);
			o.E54 = (rw["E54"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E54"]) : System.Convert.ToDouble(0);
			o.E55 = (rw["E55"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E55"]) : System.Convert.ToDouble(0);
			o.E56 = (rw["E56"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E56"]) : System.Convert.ToDouble(0);
			o.E57 = (rw["E57"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E57"]) : System.Convert.ToDouble(0);
			o.E58 = (rw["E58"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E58"]) : System.Convert.ToDouble(0);
			o.E59 = (rw["E59"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E59"]) : System.Convert.ToDouble(0);
			o.E6 = (rw["E6"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E6"]) : System.Convert.ToDouble(0);
			o.E60 = (rw["E60"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E60"]) : System.Convert.ToDouble(0);
			o.E61 = (rw["E61"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E61"]) : System.Convert.ToDouble(0);
			o.E62 = (rw["E62"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E62"]) : System.Convert.ToDouble(0);
			o.E63 = (rw["E63"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E63"]) : System.Convert.ToDouble(0);
			o.E64 = (rw["E64"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E64"]) : System.Convert.ToDouble(0);
			o.E65 = (rw["E65"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E65"]) : System.Convert.ToDouble(0);
			o.E66 = (rw["E66"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E66"]) : System.Convert.ToDouble(0);
			o.E67 = (rw["E67"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E67"]) : System.Convert.ToDouble(0);
			o.E68 = (rw["E68"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E68"]) : System.Convert.ToDouble(0);
			o.E69 = (rw["E69"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E69"]) : System.Convert.ToDouble(0);
			o.E7 = (rw["E7"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E7"]) : System.Convert.ToDouble(0);
			o.E70 = (rw["E70"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E70"]) : System.Convert.ToDouble(0);
			o.E71 = (rw["E71"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E71"]) : System.Convert.ToDouble(0);
			o.E72 = (rw["E72"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E72"]) : System.Convert.ToDouble(0);
			o.E73 = (rw["E73"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E73"]) : System.Convert.ToDouble(0);
			o.E74 = (rw["E74"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E74"]) : System.Convert.ToDouble(0);
			o.E75 = (rw["E75"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E75"]) : System.Convert.ToDouble(0);
			o.E76 = (rw["E76"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E76"]) : System.Convert.ToDouble(0);
			o.E77 = (rw["E77"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E77"]) : System.Convert.ToDouble(0);
			o.E78 = (rw["E78"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E78"]) : System.Convert.ToDouble(0);
			o.E79 = (rw["E79"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E79"]) : System.Convert.ToDouble(0);
			o.E8 = (rw["E8"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E8"]) : System.Convert.ToDouble(0);
			o.E80 = (rw["E80"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E80"]) : System.Convert.ToDouble(0);
			o.E81 = (rw["E81"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E81"]) : System.Convert.ToDouble(0);
			o.E82 = (rw["E82"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E82"]) : System.Convert.ToDouble(0);
			o.E83 = (rw["E83"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E83"]) : System.Convert.ToDouble(0);
			o.E84 = (rw["E84"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E84"]) : System.Convert.ToDouble(0);
			o.E85 = (rw["E85"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E85"]) : System.Convert.ToDouble(0);
			o.E86 = (rw["E86"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E86"]) : System.Convert.ToDouble(0);
			o.E87 = (rw["E87"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E87"]) : System.Convert.ToDouble(0);
			o.E88 = (rw["E88"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E88"]) : System.Convert.ToDouble(0);
			o.E89 = (rw["E89"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E89"]) : System.Convert.ToDouble(0);
			o.E9 = (rw["E9"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E9"]) : System.Convert.ToDouble(0);
			o.E90 = (rw["E90"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E90"]) : System.Convert.ToDouble(0);
			o.E91 = (rw["E91"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E91"]) : System.Convert.ToDouble(0);
			o.E92 = (rw["E92"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E92"]) : System.Convert.ToDouble(0);
			o.E93 = (rw["E93"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E93"]) : System.Convert.ToDouble(0);
			o.E94 = (rw["E94"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E94"]) : System.Convert.ToDouble(0);
			o.E95 = (rw["E95"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E95"]) : System.Convert.ToDouble(0);
			o.E96 = (rw["E96"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E96"]) : System.Convert.ToDouble(0);
			o.E97 = (rw["E97"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E97"]) : System.Convert.ToDouble(0);
			o.E98 = (rw["E98"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E98"]) : System.Convert.ToDouble(0);
			o.E99 = (rw["E99"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["E99"]) : System.Convert.ToDouble(0);
			o.Einzelfolge = (rw["Einzelfolge"] != System.DBNull.Value) ? rw["Einzelfolge"].ToString() : "";
			o.EinzelfolgeTeiler = (rw["EinzelfolgeTeiler"] != System.DBNull.Value) ? rw["EinzelfolgeTeiler"].ToString() : "";
			o.Email = (rw["Email"] != System.DBNull.Value) ? rw["Email"].ToString() : "";
			// Numeric result fields such as ErgBasis10, ErgVerein and PreisBetrag become 0 on
			// DBNull, in the same way as the shot values.
			o.ErgBasis10 = (rw["ErgBasis10"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["ErgBasis10"]) : System.Convert.ToDouble(0);
			o.ErgebnisArt = (rw["ErgebnisArt"] != System.DBNull.Value) ? rw["ErgebnisArt"].ToString() : "";
			// Every integer key below falls back to 0 on DBNull, so 0 means "no reference"
			// throughout this entity.
			o.ErgebnisVereinID = (rw["ErgebnisVereinID"] != System.DBNull.Value) ? System.Convert.ToInt32(rw["ErgebnisVereinID"]) : System.Convert.ToInt32(0);
			o.ErgVerein = (rw["ErgVerein"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["ErgVerein"]) : System.Convert.ToDouble(0);
			o.Folge = (rw["Folge"] != System.DBNull.Value) ? rw["Folge"].ToString() : "";
			o.Gebdat = (rw["Gebdat"] != System.DBNull.Value) ? rw["Gebdat"].ToString() : "";
			o.Geschlecht = (rw["Geschlecht"] != System.DBNull.Value) ? rw["Geschlecht"].ToString() : "";
			o.Gleich = (rw["Gleich"] != System.DBNull.Value) ? rw["Gleich"].ToString() : "";
			o.Gruppe = (rw["Gruppe"] != System.DBNull.Value) ? rw["Gruppe"].ToString() : "";
			// A DBNull ID maps to 0. Passing such an object to Save would insert it as a new
			// record instead of updating.
			o.ID = (rw["ID"] != System.DBNull.Value) ? System.Convert.ToInt32(rw["ID"]) : System.Convert.ToInt32(0);
			o.KlassenName = (rw["KlassenName"] != System.DBNull.Value) ? rw["KlassenName"].ToString() : "";
			o.KlassenNameSort = (rw["KlassenNameSort"] != System.DBNull.Value) ? rw["KlassenNameSort"].ToString() : "";
			o.Kto = (rw["Kto"] != System.DBNull.Value) ? rw["Kto"].ToString() : "";
			o.KtoInhaber = (rw["KtoInhaber"] != System.DBNull.Value) ? rw["KtoInhaber"].ToString() : "";
			o.Name = (rw["Name"] != System.DBNull.Value) ? rw["Name"].ToString() : "";
			// ohneWertung is read as Int16, not Int32. A stored value outside -32768..32767 makes
			// Convert.ToInt16 throw an OverflowException.
			o.ohneWertung = (rw["ohneWertung"] != System.DBNull.Value) ? System.Convert.ToInt16(rw["ohneWertung"]) : System.Convert.ToInt16(0);
			o.Ort = (rw["Ort"] != System.DBNull.Value) ? rw["Ort"].ToString() : "";
			o.Platz = (rw["Platz"] != System.DBNull.Value) ? System.Convert.ToInt32(rw["Platz"]) : System.Convert.ToInt32(0);
			o.PLZ = (rw["PLZ"] != System.DBNull.Value) ? rw["PLZ"].ToString() : "";
			o.Preis = (rw["Preis"] != System.DBNull.Value) ? rw["Preis"].ToString() : "";
			o.PreisBetrag = (rw["PreisBetrag"] != System.DBNull.Value) ? System.Convert.ToDouble(rw["PreisBetrag"]) : System.Convert.ToDouble(0);
			// A DBNull RowGUID becomes an empty string, not null. Save then keeps that empty value
			// and does not generate a new GUID for such an entity.
			o.RowGUID = (rw["RowGUID"] != System.DBNull.Value) ? rw["RowGUID"].ToString() : "";
			o.SchuetzenID = (rw["SchuetzenID"] != System.DBNull.Value) ? System.Convert.ToInt32(rw["SchuetzenID"]) : System.Convert.ToInt32(0);
			o.SerieXY = (rw["SerieXY"] != System.DBNull.Value) ? rw["SerieXY"].ToString() : "";
			o.SetupName = (rw["SetupName"] != System.DBNull.Value) ? rw["SetupName"].ToString() : "";
			o.SortTeiler = (rw["SortTeiler"] != System.DBNull.Value) ? rw["SortTeiler"].ToString() : "";
			o.Startnummer = (rw["Startnummer"] != System.DBNull.Value) ? rw["Startnummer"].ToString() : "";
			o.Straße = (rw["Straße"] != System.DBNull.Value) ? rw["Straße"].ToString() : "";
			o.Telefon = (rw["Telefon"] != System.DBNull.Value) ? rw["Telefon"].ToString() : "";
			o.Verein = (rw["Verein"] != System.DBNull.Value) ? rw["Verein"].ToString() : "";
			o.VID = (rw["VID"] != System.DBNull.Value) ? System.Convert.ToInt32(rw["VID"]) : System.Convert.ToInt32(0);
			o.Wertungsart = (rw["Wertungsart"] != System.DBNull.Value) ? rw["Wertungsart"].ToString() : "";
			o.WettkampfID = (rw["WettkampfID"] != System.DBNull.Value) ? System.Convert.ToInt32(rw["WettkampfID"]) : System.Convert.ToInt32(0);
			o.WKErg = (rw["WKErg"] != System.DBNull.Value) ? System.Convert.ToInt32(rw["WKErg"]) : System.Convert.ToInt32(0);

			// EntityObjekt ・ersenden
			return o;
		} // DataRow2Objekt
	
	} // class
} // namespacen
