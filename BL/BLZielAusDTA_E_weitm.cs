using System;
using System.Data;

namespace BL
{
	/// <summary>
	/// This is a business object class for ZielAusDTA_E_weitm 
	/// </summary>
	public class BLZielAusDTA_E_weitm : IBL.IBLZielAusDTA_E_weitm
	{		
		/// <summary>
		/// The "as" cast yields null if the factory returns another type, and the first call then
		/// fails.
		/// </summary>
		private readonly IDAL.IDALZielAusDTA_E_weitm dal = DALFactory.DALFactoryZielAuswertung.GetFactory(DALFactory.DALFactoryZielAuswertung.DALEntitaetType.ZielAusDTA_E_weitm) as IDAL.IDALZielAusDTA_E_weitm;

		/// <summary>
		/// Binds this instance's reads and writes to the named database.
		/// </summary>
		public BLZielAusDTA_E_weitm(string sDatabasename)
		{
			dal.DatabaseName = sDatabasename;
		}
		public BLZielAusDTA_E_weitm()
		{
		}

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
		/// <param name="o">IEntityZielAusDTA_E_weitm</param>
		public void Save(ref IEntity.IEntityZielAusDTA_E_weitm o )
		{
			// Versions- und Aenderungsdaten werden gesetzt

			o.AenderungUser = System.Environment.UserName ;
			// Each save raises the version by one; a new export row is stored as version 1.
			o.AenderungVersion =  o.AenderungVersion + 1;
			o.AenderungZeitpunkt = System.DateTime.Now ;
			
			// Only null receives a new GUID; an existing value, even an empty one, is reused as
			// the key.
			if (o.RowGUID == null) 
			{
				o.RowGUID = System.Guid.NewGuid().ToString() ;
			}
 
			// ID 0 means insert, any other value means an update of an existing row.
			if (o.ID == 0)
			{
				// Reads the row back by RowGUID to obtain its ID; the caller's reference is
				// replaced, and becomes null if the row is not found.
				dal.Add(o);
				// um an die ID zu kommen    (sehr unschoen gemacht)
				o = this.GetObjekt("RowGuid = + '"+o.RowGUID.Replace("'", "''") + "'");
			}
			else
			{
				dal.Update(o);
			}
		}
		/// <summary>
		/// hiemit wird ein Objekt in der Datenbank geloescht
		/// </summary>
		/// <param name="o">IEntityZielAusDTA_E_weitm</param>
		public void Delete(IEntity.IEntityZielAusDTA_E_weitm o)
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
		public System.Collections.Generic.List<IEntity.IEntityZielAusDTA_E_weitm> GetListeItems(string sWhere, string sOrder)
		{

			return DataSet2List(dal.GetListe(sWhere,sOrder));
		}
	

		/// <summary>
		/// hiemit wird eine Liste von Objekten als typisierte List zurueckgegeben
		/// </summary>
		/// <param name="sSQL">SQL</param>
		///  <returns>List</returns>
		public System.Collections.Generic.List<IEntity.IEntityZielAusDTA_E_weitm> GetListeItems(string sSQL)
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
		/// <returns>IEntityZielAusDTA_E_weitm</returns>
		public IEntity.IEntityZielAusDTA_E_weitm GetObjekt(int ID)
		{	
			DataSet ds;
			// A missing ID gives null, not an exception.
			ds = dal.GetListe("ID = " +ID.ToString(),"");
			return Ds2Objekt(ds);
		}

		/// <summary>
		/// hiemit wird ein einzelnes Objekt zurueckgegeben
		/// </summary>
		/// <param name="sWhere">Where-Bedingung</param>
		/// <returns>IEntityZielAusDTA_E_weitm</returns>
		public IEntity.IEntityZielAusDTA_E_weitm GetObjekt(string sWhere)
		{

			DataSet ds;
			ds = dal.GetListe(sWhere,"");
			return Ds2Objekt(ds);
		}

		/// <summary>
		/// hiemit wird ein einzelnes Objekt zurueckgegeben
		/// </summary>
		/// <param name="guid">RowGUID</param>
		/// <returns>IEntityZielAusDTA_E_weitm</returns>
		public IEntity.IEntityZielAusDTA_E_weitm GetObjekt(Guid guid)
		{
			DataSet ds;
			ds = dal.GetListe("RowGUID = '"+ guid.ToString()+ "'","");
			return Ds2Objekt(ds);
		}

		/// <summary>
		/// hiemit wird ein DataSet in eine typisierte List zurueckgegeben
		/// </summary>
		/// <param name="ds">DataSet</param>
		/// <returns>List</returns>
		private System.Collections.Generic.List<IEntity.IEntityZielAusDTA_E_weitm> DataSet2List(DataSet ds)
		{
			System.Collections.Generic.List<IEntity.IEntityZielAusDTA_E_weitm> li = new System.Collections.Generic.List<IEntity.IEntityZielAusDTA_E_weitm>();
	
			// The table name comes from the base constant here and is a literal in Ds2Objekt; both
			// must match the table the data access layer fills.
			foreach (DataRow rw in ds.Tables[Entity.Base.EntityZielAusDTA_E_weitmBase.TABELLEN_NAME].Rows)
			{
				li.Add(DataRow2Objekt(rw));
			}
			
			return li;

		}
	

		/// <summary>
		/// hiemit wird ein DataSet in ein Objekt zurueckgegeben
		/// </summary>
		private IEntity.IEntityZielAusDTA_E_weitm Ds2Objekt(DataSet ds)
		{
			// Only the first matching row is mapped; an empty result gives null.
			if (ds.Tables["DTA_E_weitm"].Rows.Count > 0)
			{
				return DataRow2Objekt(ds.Tables["DTA_E_weitm"].Rows[0]);
			}
			else
				return null;
		}

		/// <summary>
		/// hiemit wird eine DataRow in ein Objekt zurueckgegeben
		/// </summary>
		/// <param name="rw">DataRow</param>
		/// <returns>IEntityZielAusDTA_E_weitm</returns>
		private IEntity.IEntityZielAusDTA_E_weitm DataRow2Objekt(System.Data.DataRow rw)
		{
			IEntity.IEntityZielAusDTA_E_weitm o = new Entity.EntityZielAusDTA_E_weitm();

			o.AenderungUser =  rw["AenderungUser"] != System.DBNull.Value ? rw["AenderungUser"].ToString() : "";
			o.AenderungVersion =  rw["AenderungVersion"] != System.DBNull.Value ? System.Convert.ToInt32(rw["AenderungVersion"]) : System.Convert.ToInt32(0);
			o.AenderungZeitpunkt =  rw["AenderungZeitpunkt"] != System.DBNull.Value ? System.Convert.ToDateTime(rw["AenderungZeitpunkt"]) : System.DateTime.MinValue;
			// All columns here are read as strings, including GEBDATE and ERGEBNIS, so no date or
			// number parsing takes place; a null becomes "".
			o.ERGEBNIS =  rw["ERGEBNIS"] != System.DBNull.Value ? rw["ERGEBNIS"].ToString() : "";
			o.GEBDATE =  rw["GEBDATE"] != System.DBNull.Value ? rw["GEBDATE"].ToString() : "";
			// A null ID becomes 0, so a later Save would insert the row again instead of updating
			// it.
			o.ID =  rw["ID"] != System.DBNull.Value ? System.Convert.ToInt32(rw["ID"]) : System.Convert.ToInt32(0);
			o.LV =  rw["LV"] != System.DBNull.Value ? rw["LV"].ToString() : "";
			o.LVPANR =  rw["LVPANR"] != System.DBNull.Value ? rw["LVPANR"].ToString() : "";
			o.NAME =  rw["NAME"] != System.DBNull.Value ? rw["NAME"].ToString() : "";
			o.RowGUID =  rw["RowGUID"] != System.DBNull.Value ? rw["RowGUID"].ToString() : "";
			o.V_NR =  rw["V_NR"] != System.DBNull.Value ? rw["V_NR"].ToString() : "";
			o.VEREIN =  rw["VEREIN"] != System.DBNull.Value ? rw["VEREIN"].ToString() : "";
			o.VNAME =  rw["VNAME"] != System.DBNull.Value ? rw["VNAME"].ToString() : "";
			o.WKKENNZ =  rw["WKKENNZ"] != System.DBNull.Value ? rw["WKKENNZ"].ToString() : "";
			return o;

		}
	}

}
