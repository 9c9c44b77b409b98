using System;
using System.Data;

namespace BL
{
	/// <summary>
	/// This is a business object class for ZielAusSchussbildGesamt 
	/// </summary>
	public class BLZielAusSchussbildGesamt : IBL.IBLZielAusSchussbildGesamt
	{		
		/// <summary>
		/// The data access object comes from the factory through "as", so a factory result of
		/// another type leaves it null and the first member access fails instead.
		/// </summary>
		private readonly IDAL.IDALZielAusSchussbildGesamt dal = DALFactory.DALFactoryZielAuswertung.GetFactory(DALFactory.DALFactoryZielAuswertung.DALEntitaetType.ZielAusSchussbildGesamt) as IDAL.IDALZielAusSchussbildGesamt;

		/// <summary>
		/// Sets the database on the shared data access object, so this instance reads and writes
		/// only in that database.
		/// </summary>
		public BLZielAusSchussbildGesamt(string sDatabasename)
		{
			dal.DatabaseName = sDatabasename;
		}
		public BLZielAusSchussbildGesamt()
		{
		}

		/// <summary>
		/// Passes straight through to the data access object and holds no state of its own.
		/// </summary>
		public string DatabaseName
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

		/// <summary>
		/// hiemit wird ein Objekt in der Datenbank gespeichert
		/// </summary>
		/// <param name="o">IEntityZielAusSchussbildGesamt</param>
		public void Save(ref IEntity.IEntityZielAusSchussbildGesamt o )
		{
			// Versions- und Aenderungsdaten werden gesetzt

			o.AenderungUser = System.Environment.UserName ;
			// The version counts up by one on every save, including the first: a new object at
			// version 0 is stored as version 1.
			o.AenderungVersion =  o.AenderungVersion + 1;
			// Local time is used, not UTC, so stamps from machines in different time zones are not
			// directly comparable.
			o.AenderungZeitpunkt = System.DateTime.Now ;
			
			// Only null gets a new GUID; an empty string is kept as it is and is then used as the
			// lookup key below.
			if (o.RowGUID == null) 
			{
				o.RowGUID = System.Guid.NewGuid().ToString() ;
			}
 
			// ID 0 marks an object that is not in the database yet; any other value is taken as an
			// existing row and updated.
			if (o.ID == 0)
			{
				// After the insert the object is read back by its RowGUID so that the caller's
				// reference receives the ID the database assigned. If nothing is found the
				// reference becomes null.
				dal.Add(o);
				// um an die ID zu kommen    (sehr unschoen gemacht)
				o = this.GetObjekt("RowGuid = + '"+o.RowGUID.Replace("'", "''") + "'");
			}
			else
			{
				// The change data set above is written too, so every update raises the stored
				// version.
				dal.Update(o);
			}
		}
		/// <summary>
		/// hiemit wird ein Objekt in der Datenbank geloescht
		/// </summary>
		/// <param name="o">IEntityZielAusSchussbildGesamt</param>
		public void Delete(IEntity.IEntityZielAusSchussbildGesamt o)
		{
			dal.Delete(o);
		}

		/// <summary>
		/// hiemit werden alle Objekte in der Datenbank geloescht
		/// </summary>
		public void DeleteAll()
		{
			dal.DeleteAll();
		}


	     /// <summary>
        /// hiemit wird eine Liste von Objekten als DataSet zurueckgegeben
        /// </summary>
        /// <param name="sWhere">Where-Bedingung</param>
        /// <param name="sOrder">Order-Bedingung</param>
        /// <returns>DataSet</returns>
		public DataSet GetListe(string sWhere, string sOrder)
		{

			return dal.GetListe(sWhere,sOrder);
		}

		/// <summary>
		/// hiemit wird eine Liste von Objekten als DataSet zurueckgegeben
		/// </summary>
		/// <param name="sSQL">SQL</param>
		/// <returns>DataSet</returns>
		public DataSet GetListe(string sSQL)
		{

			return dal.GetListe(sSQL);
		}
		/// <summary>
		/// hiemit wird eine Liste von Objekten als typisierte List zurueckgegeben
		/// </summary>
		/// <param name="sWhere">Where-Bedingung</param>
		/// <param name="sOrder">Order-Bedingung</param>
		/// <returns>List</returns>
		public System.Collections.Generic.List<IEntity.IEntityZielAusSchussbildGesamt> GetListeItems(string sWhere, string sOrder)
		{

			return DataSet2List(dal.GetListe(sWhere,sOrder));
		}
	

		/// <summary>
		/// hiemit wird eine Liste von Objekten als typisierte List zurueckgegeben
		/// </summary>
		/// <param name="sSQL">SQL</param>
		///  <returns>List</returns>
		public System.Collections.Generic.List<IEntity.IEntityZielAusSchussbildGesamt> GetListeItems(string sSQL)
		{

			return DataSet2List(dal.GetListe(sSQL));
		}
	

		/// <summary>
		/// damit wird eine Liste von verschiedenen Feldwerten zurueckgegeben. 
		/// </summary>
		/// <param name="sDatenfeld">Das Feld aus der Datentabelle wie z.B. "WaffenTyp".</param>
		/// <returns>DataSet</returns>
		public DataSet GetGroupFeld(string sDatenfeld)
		{

			return dal.GetGroupFeld(sDatenfeld);
		}


		/// <summary>
		/// damit wird eine Liste von verschiedenen Feldwerten mit zugehoerigen ID zurueckgegeben. 
		/// </summary>
		/// <param name="sDatenfeld">Das Feld aus der Datentabelle wie z.B. "WaffenTyp".</param>
		/// <returns>DataSet</returns>
		public DataSet GetGroupFeldMitID(string sDatenfeld)
		{

			return dal.GetGroupFeldMitID(sDatenfeld);
		}

		/// <summary>
		/// hiemit wird ein einzelnes Objekt zurueckgegeben
		/// </summary>
		/// <param name="ID">ID</param>
		/// <returns>IEntityZielAusSchussbildGesamt</returns>
		public IEntity.IEntityZielAusSchussbildGesamt GetObjekt(int ID)
		{	
			DataSet ds;
			// An ID with no matching row gives null, not an exception.
			ds = dal.GetListe("ID = " +ID.ToString(),"");
			return Ds2Objekt(ds);
		}

		/// <summary>
		/// hiemit wird ein einzelnes Objekt zurueckgegeben
		/// </summary>
		/// <param name="sWhere">Where-Bedingung</param>
		/// <returns>IEntityZielAusSchussbildGesamt</returns>
		public IEntity.IEntityZielAusSchussbildGesamt GetObjekt(string sWhere)
		{

			DataSet ds;
			ds = dal.GetListe(sWhere,"");
			return Ds2Objekt(ds);
		}

		/// <summary>
		/// hiemit wird ein einzelnes Objekt zurueckgegeben
		/// </summary>
		/// <param name="guid">RowGUID</param>
		/// <returns>IEntityZielAusSchussbildGesamt</returns>
		public IEntity.IEntityZielAusSchussbildGesamt GetObjekt(Guid guid)
		{
			DataSet ds;
			// The GUID is built into the text unquoted; its string form contains only hex digits
			// and hyphens.
			ds = dal.GetListe("RowGUID = '"+ guid.ToString()+ "'","");
			return Ds2Objekt(ds);
		}

		/// <summary>
		/// hiemit wird ein DataSet in eine typisierte List zurueckgegeben
		/// </summary>
		/// <param name="ds">DataSet</param>
		/// <returns>List</returns>
		private System.Collections.Generic.List<IEntity.IEntityZielAusSchussbildGesamt> DataSet2List(DataSet ds)
		{
			System.Collections.Generic.List<IEntity.IEntityZielAusSchussbildGesamt> li = new System.Collections.Generic.List<IEntity.IEntityZielAusSchussbildGesamt>();
	
			// The rows are read from the table named by the entity base constant, while Ds2Objekt
			// uses a literal table name; both must name the same table that the data access layer
			// fills.
			foreach (DataRow rw in ds.Tables[Entity.Base.EntityZielAusSchussbildGesamtBase.TABELLEN_NAME].Rows)
			{
				li.Add(DataRow2Objekt(rw));
			}
			
			return li;

		}
	

		/// <summary>
		/// hiemit wird ein DataSet in ein Objekt zurueckgegeben
		/// </summary>
		private IEntity.IEntityZielAusSchussbildGesamt Ds2Objekt(DataSet ds)
		{
			// Only the first row is mapped; further matches of a broad where clause are dropped.
			// No rows gives null.
			if (ds.Tables["SchussbildGesamt"].Rows.Count > 0)
			{
				return DataRow2Objekt(ds.Tables["SchussbildGesamt"].Rows[0]);
			}
			else
				return null;
		}

		/// <summary>
		/// hiemit wird eine DataRow in ein Objekt zurueckgegeben
		/// </summary>
		/// <param name="rw">DataRow</param>
		/// <returns>IEntityZielAusSchussbildGesamt</returns>
		private IEntity.IEntityZielAusSchussbildGesamt DataRow2Objekt(System.Data.DataRow rw)
		{
			IEntity.IEntityZielAusSchussbildGesamt o = new Entity.EntityZielAusSchussbildGesamt();

			// Each DBNull column becomes a neutral value: an empty string, 0, or DateTime.MinValue
			// for the timestamp, so a missing value cannot be told apart from a real 0.
			o.AenderungUser =  rw["AenderungUser"] != System.DBNull.Value ? rw["AenderungUser"].ToString() : "";
			o.AenderungVersion =  rw["AenderungVersion"] != System.DBNull.Value ? System.Convert.ToInt32(rw["AenderungVersion"]) : System.Convert.ToInt32(0);
			o.AenderungZeitpunkt =  rw["AenderungZeitpunkt"] != System.DBNull.Value ? System.Convert.ToDateTime(rw["AenderungZeitpunkt"]) : System.DateTime.MinValue;
			o.AnzEin =  rw["AnzEin"] != System.DBNull.Value ? System.Convert.ToInt32(rw["AnzEin"]) : System.Convert.ToInt32(0);
			o.BildDateiName =  rw["BildDateiName"] != System.DBNull.Value ? rw["BildDateiName"].ToString() : "";
			o.DurchMit =  rw["DurchMit"] != System.DBNull.Value ? System.Convert.ToDouble(rw["DurchMit"]) : System.Convert.ToDouble(0);
			o.DurchOhne =  rw["DurchOhne"] != System.DBNull.Value ? System.Convert.ToDouble(rw["DurchOhne"]) : System.Convert.ToDouble(0);
			o.Haltepunkt =  rw["Haltepunkt"] != System.DBNull.Value ? System.Convert.ToDouble(rw["Haltepunkt"]) : System.Convert.ToDouble(0);
			o.HaltX =  rw["HaltX"] != System.DBNull.Value ? System.Convert.ToDouble(rw["HaltX"]) : System.Convert.ToDouble(0);
			o.HaltY =  rw["HaltY"] != System.DBNull.Value ? System.Convert.ToDouble(rw["HaltY"]) : System.Convert.ToDouble(0);
			// ID 0 from a null column would make the next Save insert the object as a new row.
			o.ID =  rw["ID"] != System.DBNull.Value ? System.Convert.ToInt32(rw["ID"]) : System.Convert.ToInt32(0);
			o.MinTeiler =  rw["MinTeiler"] != System.DBNull.Value ? System.Convert.ToDouble(rw["MinTeiler"]) : System.Convert.ToDouble(0);
			o.RowGUID =  rw["RowGUID"] != System.DBNull.Value ? rw["RowGUID"].ToString() : "";
			o.SumMit =  rw["SumMit"] != System.DBNull.Value ? System.Convert.ToDouble(rw["SumMit"]) : System.Convert.ToDouble(0);
			o.SumOhne =  rw["SumOhne"] != System.DBNull.Value ? System.Convert.ToDouble(rw["SumOhne"]) : System.Convert.ToDouble(0);
			o.SumTeiler =  rw["SumTeiler"] != System.DBNull.Value ? System.Convert.ToDouble(rw["SumTeiler"]) : System.Convert.ToDouble(0);
			return o;

		}
	}

}
