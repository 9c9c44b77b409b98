using System;
using System.Data;

namespace BL
{
	/// <summary>
	/// This is a business object class for ZielAusDTA_tblBank 
	/// </summary>
	public class BLZielAusDTA_tblBank : IBL.IBLZielAusDTA_tblBank
	{		
		/// <summary>
		/// Obtained through "as", so a factory result of a different type gives a null data access
		/// object.
		/// </summary>
		private readonly IDAL.IDALZielAusDTA_tblBank dal = DALFactory.DALFactoryZielAuswertung.GetFactory(DALFactory.DALFactoryZielAuswertung.DALEntitaetType.ZielAusDTA_tblBank) as IDAL.IDALZielAusDTA_tblBank;

		/// <summary>
		/// Routes every later call of this instance to the given database.
		/// </summary>
		public BLZielAusDTA_tblBank(string sDatabasename)
		{
			dal.DatabaseName = sDatabasename;
		}
		public BLZielAusDTA_tblBank()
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
		/// <param name="o">IEntityZielAusDTA_tblBank</param>
		public void Save(ref IEntity.IEntityZielAusDTA_tblBank o )
		{
			// Versions- und Aenderungsdaten werden gesetzt

			o.AenderungUser = System.Environment.UserName ;
			// The version rises by one per save; a new bank record starts at 1.
			o.AenderungVersion =  o.AenderungVersion + 1;
			o.AenderungZeitpunkt = System.DateTime.Now ;
			
			// Only a null RowGUID is replaced; an empty string is kept and used as the lookup key.
			if (o.RowGUID == null) 
			{
				o.RowGUID = System.Guid.NewGuid().ToString() ;
			}
 
			// ID 0 triggers an insert, every other ID an update.
			if (o.ID == 0)
			{
				// The read-back by RowGUID supplies the database ID; the caller's reference
				// becomes null if no row is found.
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
		/// <param name="o">IEntityZielAusDTA_tblBank</param>
		public void Delete(IEntity.IEntityZielAusDTA_tblBank o)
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
		public System.Collections.Generic.List<IEntity.IEntityZielAusDTA_tblBank> GetListeItems(string sWhere, string sOrder)
		{

			return DataSet2List(dal.GetListe(sWhere,sOrder));
		}
	

		/// <summary>
		/// hiemit wird eine Liste von Objekten als typisierte List zurueckgegeben
		/// </summary>
		/// <param name="sSQL">SQL</param>
		///  <returns>List</returns>
		public System.Collections.Generic.List<IEntity.IEntityZielAusDTA_tblBank> GetListeItems(string sSQL)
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
		/// <returns>IEntityZielAusDTA_tblBank</returns>
		public IEntity.IEntityZielAusDTA_tblBank GetObjekt(int ID)
		{	
			DataSet ds;
			// Returns null if no row has this ID.
			ds = dal.GetListe("ID = " +ID.ToString(),"");
			return Ds2Objekt(ds);
		}

		/// <summary>
		/// hiemit wird ein einzelnes Objekt zurueckgegeben
		/// </summary>
		/// <param name="sWhere">Where-Bedingung</param>
		/// <returns>IEntityZielAusDTA_tblBank</returns>
		public IEntity.IEntityZielAusDTA_tblBank GetObjekt(string sWhere)
		{

			DataSet ds;
			ds = dal.GetListe(sWhere,"");
			return Ds2Objekt(ds);
		}

		/// <summary>
		/// hiemit wird ein einzelnes Objekt zurueckgegeben
		/// </summary>
		/// <param name="guid">RowGUID</param>
		/// <returns>IEntityZielAusDTA_tblBank</returns>
		public IEntity.IEntityZielAusDTA_tblBank GetObjekt(Guid guid)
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
		private System.Collections.Generic.List<IEntity.IEntityZielAusDTA_tblBank> DataSet2List(DataSet ds)
		{
			System.Collections.Generic.List<IEntity.IEntityZielAusDTA_tblBank> li = new System.Collections.Generic.List<IEntity.IEntityZielAusDTA_tblBank>();
	
			// Uses the base constant for the table name, while Ds2Objekt uses a literal; they have
			// to name the same table.
			foreach (DataRow rw in ds.Tables[Entity.Base.EntityZielAusDTA_tblBankBase.TABELLEN_NAME].Rows)
			{
				li.Add(DataRow2Objekt(rw));
			}
			
			return li;

		}
	

		/// <summary>
		/// hiemit wird ein DataSet in ein Objekt zurueckgegeben
		/// </summary>
		private IEntity.IEntityZielAusDTA_tblBank Ds2Objekt(DataSet ds)
		{
			// A where clause matching several banks yields only the first row; none yields null.
			if (ds.Tables["DTA_tblBank"].Rows.Count > 0)
			{
				return DataRow2Objekt(ds.Tables["DTA_tblBank"].Rows[0]);
			}
			else
				return null;
		}

		/// <summary>
		/// hiemit wird eine DataRow in ein Objekt zurueckgegeben
		/// </summary>
		/// <param name="rw">DataRow</param>
		/// <returns>IEntityZielAusDTA_tblBank</returns>
		private IEntity.IEntityZielAusDTA_tblBank DataRow2Objekt(System.Data.DataRow rw)
		{
			IEntity.IEntityZielAusDTA_tblBank o = new Entity.EntityZielAusDTA_tblBank();

			// A null Blz or BName becomes an empty string, so a missing code looks the same as an
			// empty one.
			o.AenderungUser =  rw["AenderungUser"] != System.DBNull.Value ? rw["AenderungUser"].ToString() : "";
			o.AenderungVersion =  rw["AenderungVersion"] != System.DBNull.Value ? System.Convert.ToInt32(rw["AenderungVersion"]) : System.Convert.ToInt32(0);
			o.AenderungZeitpunkt =  rw["AenderungZeitpunkt"] != System.DBNull.Value ? System.Convert.ToDateTime(rw["AenderungZeitpunkt"]) : System.DateTime.MinValue;
			o.Blz =  rw["Blz"] != System.DBNull.Value ? rw["Blz"].ToString() : "";
			o.BName =  rw["BName"] != System.DBNull.Value ? rw["BName"].ToString() : "";
			// A null ID maps to 0, which Save would treat as a new record.
			o.ID =  rw["ID"] != System.DBNull.Value ? System.Convert.ToInt32(rw["ID"]) : System.Convert.ToInt32(0);
			o.RowGUID =  rw["RowGUID"] != System.DBNull.Value ? rw["RowGUID"].ToString() : "";
			return o;

		}
	}

}
