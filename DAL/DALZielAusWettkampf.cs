/*
 * Reads and writes rows of the Wettkampf table through OLE DB by composing SQL text and executing
 * it on a fresh connection per call. Add, Update and Delete convert an entity into an INSERT,
 * UPDATE or DELETE statement with the private Build methods and pass it to UpdateNonQuery. The
 * GetListe and GetGroup methods return a DataSet whose table is named after sTabelle. Each query
 * opens a connection through OpenConnection, keeps it in the connect field and closes it once the
 * statement has run.
 */
using System;
using System.Data;
using System.Data.OleDb;
using IDAL;
using IEntity;
using Common;

namespace DAL
{
	/// <summary>
	/// DAL for tabel :Wettkampf
	/// </summary>
	public class DALZielAusWettkampf : IDALZielAusWettkampf
	{	
		/// <summary>
		/// Overwritten by every OpenConnection call and holds only the connection of the running
		/// statement.
		/// </summary>
		private OleDbConnection connect;
		/// <summary>
		/// Table name for every generated statement and the DataTable name in returned DataSets.
		/// </summary>
		private readonly string sTabelle = "Wettkampf";
		
		/// <summary>
		/// Turned into a connection string by ProgramSettings on each open, so a new value through
		/// DatabaseName applies from the next query on.
		/// </summary>
		private string databaseName = "";
		public string DatabaseName
		{
		  get
		  {
			return databaseName;
		  }
		  set
		  {
			databaseName = value;
		  }
		}

		public DALZielAusWettkampf(string sDatabase)
		{
		  databaseName = sDatabase;
		}
		
		/// <summary>
		/// Uses the database name stored under the program key ZielAuswertung.
		/// </summary>
		public DALZielAusWettkampf()
		{
		  databaseName = ProgramSettings.Instance.ProgramKey("ZielAuswertung");
		}
		
		/// <summary>
		/// ID is not among the inserted columns, so the row's ID comes from the table, not from
		/// o.ID.
		/// </summary>
		public void Add( IEntityZielAusWettkampf o)
		{
			this.UpdateNonQuery(this.BuildAddString(o));
            LesenNachAddNew(o);
		}	
		/// <summary>
		/// Nothing is executed when o.ID is 0 or negative, because the builder then returns an
		/// empty string.
		/// </summary>
		public void Delete( IEntityZielAusWettkampf o)
		{
			string sDelete = this.BuildDeleteString(o);
			if (sDelete != string.Empty)
				this.UpdateNonQuery(sDelete);
		}	
		/// <summary>
		/// Overwrites all mapped columns of the rows whose ID equals o.ID; a missing ID changes no
		/// row.
		/// </summary>
		public void Update( IEntityZielAusWettkampf o)
		{
			this.UpdateNonQuery(this.BuildUpdateString(o));
            LesenNachAddNew(o);
		}
		/// <summary>
		/// Deletes all rows, with no condition.
		/// </summary>
		public void DeleteAll()
		{
			this.UpdateNonQuery("Delete from " + this.sTabelle);
		}
		
		/// <summary>
		/// Both arguments are inserted as SQL text, and a blank or whitespace-only one omits its
		/// clause; ("Ort = 'A'", "") gives Select * from Wettkampf WHERE Ort = 'A'. Passing null
		/// fails at Trim.
		/// </summary>
		public System.Data.DataSet GetListe(string sWhere, string sOrder)
		{
			System.Data.DataSet dataSet = null;
			
			this.OpenConnection();
			
			string sSQL = "Select * from " + this.sTabelle;
			if(sWhere.Trim() != "")
			{
				sSQL = sSQL + " WHERE " + sWhere;
			}
			if(sOrder.Trim() != "")
			{
				sSQL = sSQL + " ORDER BY " + sOrder;
			}
			OleDbDataAdapter dataAdapter =	new OleDbDataAdapter(sSQL, this.connect);
			dataSet = new System.Data.DataSet();
			dataAdapter.Fill(dataSet, this.sTabelle);
			
			CloseConnection();
			return dataSet;
		}

        /// <summary>
        /// Executes sSQL unchanged, or selects the whole table when it is null or empty; the
        /// DataTable name stays sTabelle regardless.
        /// </summary>
        public System.Data.DataSet GetListe(string sSQL)
        {
            System.Data.DataSet dataSet = null;

            this.OpenConnection();

            if (string.IsNullOrEmpty(sSQL))
                sSQL = "SELECT * FROM " + sTabelle;

            OleDbDataAdapter dataAdapter = new OleDbDataAdapter(sSQL, this.connect);
            dataSet = new System.Data.DataSet();
            dataAdapter.Fill(dataSet, this.sTabelle);

            CloseConnection();
          
            return dataSet;
        }

        /// <summary>
        /// One result row for each distinct value of sDatenFeld.
        /// </summary>
        public System.Data.DataSet GetGroupFeld(string sDatenFeld)
        {
            System.Data.DataSet dataSet = null;

            this.OpenConnection();

            string sSQL = "SELECT DISTINCT " + sDatenFeld + " FROM " + this.sTabelle;
            OleDbDataAdapter dataAdapter = new OleDbDataAdapter(sSQL, this.connect);
            dataSet = new System.Data.DataSet();
            dataAdapter.Fill(dataSet, this.sTabelle);

            CloseConnection();
            return dataSet;
        }

        /// <summary>
        /// Including ID in the DISTINCT list keeps rows that share a sDatenFeld value but differ in
        /// ID.
        /// </summary>
        public System.Data.DataSet GetGroupFeldMitID(string sDatenFeld)
        {
            System.Data.DataSet dataSet = null;

            this.OpenConnection();

            string sSQL = "SELECT DISTINCT " + sDatenFeld + ", ID FROM " + this.sTabelle;
            OleDbDataAdapter dataAdapter = new OleDbDataAdapter(sSQL, this.connect);
            dataSet = new System.Data.DataSet();
            dataAdapter.Fill(dataSet, this.sTabelle);

            CloseConnection();
            return dataSet;
        }

		/// <summary>
		/// A new connection object is created on every call rather than reopening the previous one.
		/// </summary>
		private void OpenConnection()
		{
		  this.connect = new OleDbConnection( ProgramSettings.ConnectionString(this.databaseName));
		  this.connect.Open();
		}
		private void CloseConnection()
		{
		  this.connect.Close();
		}
		/// <summary>
		/// All writes go through here: open, run without reading results, close.
		/// </summary>
		private void UpdateNonQuery(string sUpdate)
		{
			OpenConnection();
			OleDbCommand cmd = new OleDbCommand(sUpdate, this.connect);
			cmd.ExecuteNonQuery();
			CloseConnection();
		}
		/// <summary>
		/// Column names and values are appended in matching order and must stay paired; a new
		/// column belongs at the same position in both lists, and only the last has no delimiter.
		/// </summary>
		private string BuildAddString(IEntityZielAusWettkampf o)
		{
			string sDelimiter = ", ";
			string sFields, sValues;
			string sInsert = "Insert into " + sTabelle;
			
			sFields =" (";
    sFields = sFields + "AenderungUser" + sDelimiter;
    sFields = sFields + "AenderungVersion" + sDelimiter;
    sFields = sFields + "AenderungZeitpunkt" + sDelimiter;
    sFields = sFields + "Bez1" + sDelimiter;
    sFields = sFields + "Bez2" + sDelimiter;
    sFields = sFields + "Disziplin" + sDelimiter;
    sFields = sFields + "ErgBez" + sDelimiter;
    sFields = sFields + "LizName" + sDelimiter;
    sFields = sFields + "Ort" + sDelimiter;
    sFields = sFields + "RowGUID" + sDelimiter;
    sFields = sFields + "WKErg";
			sFields = sFields + " )";
			
			
			sValues = " VALUES (";
			sValues = sValues + DBUtils.MakeSQLString(o.AenderungUser) + sDelimiter;
			sValues = sValues + DBUtils.MakeSQLString(o.AenderungVersion) + sDelimiter;
			sValues = sValues + DBUtils.MakeSQLString(o.AenderungZeitpunkt) + sDelimiter;
			sValues = sValues + DBUtils.MakeSQLString(o.Bez1) + sDelimiter;
			sValues = sValues + DBUtils.MakeSQLString(o.Bez2) + sDelimiter;
			sValues = sValues + DBUtils.MakeSQLString(o.Disziplin) + sDelimiter;
			sValues = sValues + DBUtils.MakeSQLString(o.ErgBez) + sDelimiter;
			sValues = sValues + DBUtils.MakeSQLString(o.LizName) + sDelimiter;
			sValues = sValues + DBUtils.MakeSQLString(o.Ort) + sDelimiter;
			sValues = sValues + DBUtils.MakeSQLString(o.RowGUID) + sDelimiter;
			sValues = sValues + DBUtils.MakeSQLString(o.WKErg);
			sValues =  sValues + " )";
			
			return sInsert + sFields + sValues;
		}
		/// <summary>
		/// Each SET entry but the last ends with a comma, and the WHERE on ID restricts the change
		/// to rows with that ID.
		/// </summary>
		private string BuildUpdateString(IEntityZielAusWettkampf o)
		{
			string sDelimiter = ", ";
			string sR = "UPDATE " + sTabelle + " SET ";
			string s =  "";

			s = s + "AenderungUser = " + DBUtils.MakeSQLString(o.AenderungUser) + sDelimiter;
			s = s + "AenderungVersion = " + DBUtils.MakeSQLString(o.AenderungVersion) + sDelimiter;
			s = s + "AenderungZeitpunkt = " + DBUtils.MakeSQLString(o.AenderungZeitpunkt) + sDelimiter;
			s = s + "Bez1 = " + DBUtils.MakeSQLString(o.Bez1) + sDelimiter;
			s = s + "Bez2 = " + DBUtils.MakeSQLString(o.Bez2) + sDelimiter;
			s = s + "Disziplin = " + DBUtils.MakeSQLString(o.Disziplin) + sDelimiter;
			s = s + "ErgBez = " + DBUtils.MakeSQLString(o.ErgBez) + sDelimiter;
			s = s + "LizName = " + DBUtils.MakeSQLString(o.LizName) + sDelimiter;
			s = s + "Ort = " + DBUtils.MakeSQLString(o.Ort) + sDelimiter;
			s = s + "RowGUID = " + DBUtils.MakeSQLString(o.RowGUID) + sDelimiter;
			s = s + "WKErg = " + DBUtils.MakeSQLString(o.WKErg);

			s = s + " WHERE ID = " + o.ID;
			return sR + s;
		}
		/// <summary>
		/// An empty string for non-positive IDs tells Delete to skip the call.
		/// </summary>
		private string BuildDeleteString(IEntityZielAusWettkampf o)
		{
			string sR =  "";

			if (o.ID > 0)
				sR =  "Delete from " + this.sTabelle + " WHERE ID = " + o.ID;

			return sR;
		}
		private void LesenNachAddNew(IEntityZielAusWettkampf o)
		{
		}
	}
}
