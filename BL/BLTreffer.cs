using System;
using System.Data;

namespace BL
{
	/// <summary>
	/// This is a business object class for Treffer 
	/// </summary>
	public class BLTreffer : IBL.IBLTreffer
	{		
		/// <summary>
		/// The factory is used through "as"; a result of another type leaves the data access object
		/// null.
		/// </summary>
		private readonly IDAL.IDALTreffer dal = DALFactory.DALFactoryEinschuss.GetFactory(DALFactory.DALFactoryEinschuss.DALEntitaetType.Treffer) as IDAL.IDALTreffer;

		/// <summary>
		/// Fixes the database that all later calls of this instance use.
		/// </summary>
		public BLTreffer(string sDatabasename)
		{
			dal.DatabaseName = sDatabasename;
		}
		public BLTreffer()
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
		/// <param name="o">IEntityTreffer</param>
		public void Save(ref IEntity.IEntityTreffer o )
		{
			// Versions- und Aenderungsdaten werden gesetzt

			o.AenderungUser = System.Environment.UserName ;
			// Every save raises the version by one, so a new hit is stored as version 1.
			o.AenderungVersion =  o.AenderungVersion + 1;
			// The local clock time of the saving machine is stored.
			o.AenderungZeitpunkt = System.DateTime.Now ;
			
			// A RowGUID that is already set, even an empty one, is kept; only null is replaced.
			if (o.RowGUID == null) 
			{
				o.RowGUID = System.Guid.NewGuid().ToString() ;
			}
 
			// An ID of 0 means insert; any other value means an update of an existing row.
			if (o.ID == 0)
			{
				// Reads the new row back by RowGUID to get its ID, replacing the caller's object;
				// null if the row is not found.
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
		/// <param name="o">IEntityTreffer</param>
		public void Delete(IEntity.IEntityTreffer o)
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
		public System.Collections.Generic.List<IEntity.IEntityTreffer> GetListeItems(string sWhere, string sOrder)
		{

			return DataSet2List(dal.GetListe(sWhere,sOrder));
		}
	

		/// <summary>
		/// hiemit wird eine Liste von Objekten als typisierte List zurueckgegeben
		/// </summary>
		/// <param name="sSQL">SQL</param>
		///  <returns>List</returns>
		public System.Collections.Generic.List<IEntity.IEntityTreffer> GetListeItems(string sSQL)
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
		/// <returns>IEntityTreffer</returns>
		public IEntity.IEntityTreffer GetObjekt(int ID)
		{	
			DataSet ds;
			// Returns null if no hit has this ID.
			ds = dal.GetListe("ID = " +ID.ToString(),"");
			return Ds2Objekt(ds);
		}

		/// <summary>
		/// hiemit wird ein einzelnes Objekt zurueckgegeben
		/// </summary>
		/// <param name="sWhere">Where-Bedingung</param>
		/// <returns>IEntityTreffer</returns>
		public IEntity.IEntityTreffer GetObjekt(string sWhere)
		{

			DataSet ds;
			ds = dal.GetListe(sWhere,"");
			return Ds2Objekt(ds);
		}

		/// <summary>
		/// hiemit wird ein einzelnes Objekt zurueckgegeben
		/// </summary>
		/// <param name="guid">RowGUID</param>
		/// <returns>IEntityTreffer</returns>
		public IEntity.IEntityTreffer GetObjekt(Guid guid)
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
		private System.Collections.Generic.List<IEntity.IEntityTreffer> DataSet2List(DataSet ds)
		{
			System.Collections.Generic.List<IEntity.IEntityTreffer> li = new System.Collections.Generic.List<IEntity.IEntityTreffer>();
	
			// The table name comes from the entity base constant here but is written as a literal
			// in Ds2Objekt; both have to agree.
			foreach (DataRow rw in ds.Tables[Entity.Base.EntityTrefferBase.TABELLEN_NAME].Rows)
			{
				li.Add(DataRow2Objekt(rw));
			}
			
			return li;

		}
	

		/// <summary>
		/// hiemit wird ein DataSet in ein Objekt zurueckgegeben
		/// </summary>
		private IEntity.IEntityTreffer Ds2Objekt(DataSet ds)
		{
			// Only the first matching row is returned; an empty result gives null.
			if (ds.Tables["Treffer"].Rows.Count > 0)
			{
				return DataRow2Objekt(ds.Tables["Treffer"].Rows[0]);
			}
			else
				return null;
		}

		/// <summary>
		/// hiemit wird eine DataRow in ein Objekt zurueckgegeben
		/// </summary>
		/// <param name="rw">DataRow</param>
		/// <returns>IEntityTreffer</returns>
		private IEntity.IEntityTreffer DataRow2Objekt(System.Data.DataRow rw)
		{
			IEntity.IEntityTreffer o = new Entity.EntityTreffer();

			// Null columns become "", 0 or DateTime.MinValue, so a stored null cannot be told
			// apart from a real 0 ring or coordinate.
			o.AenderungUser =  rw["AenderungUser"] != System.DBNull.Value ? rw["AenderungUser"].ToString() : "";
			o.AenderungVersion =  rw["AenderungVersion"] != System.DBNull.Value ? System.Convert.ToInt32(rw["AenderungVersion"]) : System.Convert.ToInt32(0);
			o.AenderungZeitpunkt =  rw["AenderungZeitpunkt"] != System.DBNull.Value ? System.Convert.ToDateTime(rw["AenderungZeitpunkt"]) : System.DateTime.MinValue;
			// A null ID maps to 0, which a later Save treats as a new record.
			o.ID =  rw["ID"] != System.DBNull.Value ? System.Convert.ToInt32(rw["ID"]) : System.Convert.ToInt32(0);
			o.Ring =  rw["Ring"] != System.DBNull.Value ? System.Convert.ToInt32(rw["Ring"]) : System.Convert.ToInt32(0);
			o.RingZehntel =  rw["RingZehntel"] != System.DBNull.Value ? System.Convert.ToDouble(rw["RingZehntel"]) : System.Convert.ToDouble(0);
			o.RowGUID =  rw["RowGUID"] != System.DBNull.Value ? rw["RowGUID"].ToString() : "";
			o.ScheibenTyp =  rw["ScheibenTyp"] != System.DBNull.Value ? rw["ScheibenTyp"].ToString() : "";
			o.Teiler =  rw["Teiler"] != System.DBNull.Value ? System.Convert.ToDouble(rw["Teiler"]) : System.Convert.ToDouble(0);
			o.X =  rw["X"] != System.DBNull.Value ? System.Convert.ToDouble(rw["X"]) : System.Convert.ToDouble(0);
			o.Y =  rw["Y"] != System.DBNull.Value ? System.Convert.ToDouble(rw["Y"]) : System.Convert.ToDouble(0);
			return o;

		}
	}

}
