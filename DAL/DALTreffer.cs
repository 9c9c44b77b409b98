/*
 * Reads and writes rows of the Treffer table through OleDb by assembling SQL text and running it
 * on a connection that is opened and closed inside each call. Add, Update, Delete and DeleteAll
 * hand their statement to UpdateNonQuery, while GetListe, GetGroupFeld and GetGroupFeldMitID fill
 * a new DataSet through an adapter. Between calls the instance keeps only the database key, which
 * selects the connection string at every open, and the connection field, which each operation
 * replaces. Entity values reach the SQL only through Common.DBUtils.MakeSQLString, and single rows
 * are addressed by their ID column.
 */
using System;
using System.Data;
using System.Data.OleDb;
using IDAL;
using IEntity;

namespace DAL
{
	/// <summary>
	/// Zusammenfassung für DALTreffer.
    /// Automatisch generierte Datei.
    /// Nicht bearbeiten !!!
    /// 15.02.2007
	/// Zugriff auf Tabelle 'Treffer' 
	/// </summary>
	public class DALTreffer : IDALTreffer
	{
        /// <summary>
        /// Holds only the connection of the operation in progress; OpenConnection overwrites it,
        /// and CloseConnection closes whichever connection was opened last.
        /// </summary>
        private OleDbConnection connect;
        /// <summary>
        /// Key handed to ProgramSettings.ConnectionString on every open, so setting DatabaseName
        /// takes effect with the next operation.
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

        private readonly string sTabelle = "Treffer";

		public DALTreffer(string sDatabase)
		{
			databaseName = sDatabase;
        }

        public DALTreffer()
        {
            // Without an explicit key, the database comes from the program setting named
            // "Einschuss".
            databaseName = Common.ProgramSettings.Instance.ProgramKey("Einschuss");
        }

		public void Add(IEntityTreffer o)
		{
			this.UpdateNonQuery(this.BuildAddString(o));
            this.LesenNachAddNew(o);
        }

		public void Delete(IEntityTreffer o)
		{
			// An empty string means the entity has no positive ID, for example an unsaved one with
			// ID 0, and then no command is sent at all.
			string sDelete = this.BuildDeleteString(o);
			if (sDelete != string.Empty)
				this.UpdateNonQuery(sDelete);
        }

        public void Update(IEntityTreffer o)
        {
            this.UpdateNonQuery(this.BuildUpdateString(o));
            this.LesenNachAddNew(o);
        }

        public void DeleteAll()
		{
			// No WHERE clause, so every row of the table is removed.
			this.UpdateNonQuery("Delete from " + sTabelle);
        }

        public DataSet GetListe(string sWhere, string sOrder)
		{
			DataSet ds = null;
			
			this.OpenConnection();
            string s = "Select * from " + sTabelle;
            // Trim throws on null, so callers pass empty strings to leave out a clause; for
            // example sWhere "Ring > 8" with sOrder "" gives "Select * from Treffer WHERE Ring >
            // 8".
            if (sWhere.Trim() != (string.Empty))
            {
                s += " WHERE " + sWhere;
            }
            if (sOrder.Trim() != (string.Empty))
            {
                s += " ORDER BY " + sOrder;
            }

            OleDbDataAdapter da = new OleDbDataAdapter(s, connect);
            ds = new DataSet();
            // The filled DataTable is named after sTabelle, so callers find it as
            // ds.Tables["Treffer"].
            da.Fill(ds, sTabelle);

			this.CloseConnection();

			return ds;
        }

        public DataSet GetListe(string sSQL)
        {
            DataSet ds = null;

            this.OpenConnection();
            // Only null or empty falls back to the whole table; any other text, even whitespace,
            // is run exactly as given.
            if (string.IsNullOrEmpty(sSQL))
                sSQL = "SELECT * FROM " + sTabelle;

            OleDbDataAdapter da = new OleDbDataAdapter(sSQL, connect);
            ds = new DataSet();
            da.Fill(ds, sTabelle);

            this.CloseConnection();

            return ds;
        }

        public DataSet GetGroupFeld(string sDatenFeld)
        {
            DataSet ds = null;

            this.OpenConnection();
            // sDatenFeld is inserted verbatim, so it may name one column or a comma-separated
            // list, and each distinct combination yields one row.
            string s = "SELECT DISTINCT " + sDatenFeld + " FROM " + sTabelle;

            OleDbDataAdapter da = new OleDbDataAdapter(s, connect);
            ds = new DataSet();
            da.Fill(ds, sTabelle);

            this.CloseConnection();

            return ds;
        }

        public DataSet GetGroupFeldMitID(string sDatenFeld)
        {
            DataSet ds = null;

            this.OpenConnection();
            // DISTINCT applies to the field together with ID, so a value appears once for every
            // different ID it occurs with.
            string s = "SELECT DISTINCT " + sDatenFeld + ", ID FROM " + sTabelle;

            OleDbDataAdapter da = new OleDbDataAdapter(s, connect);
            ds = new DataSet();
            da.Fill(ds, sTabelle);

            this.CloseConnection();

            return ds;
        }


        private void OpenConnection()
        {
            connect = new OleDbConnection(Common.ProgramSettings.ConnectionString(databaseName));
            connect.Open();
        }

        private void CloseConnection()
        {
            connect.Close();
        }

        private void UpdateNonQuery(string sUpdate)
        {
            OpenConnection();
            // The affected-row count returned by ExecuteNonQuery is discarded.
            OleDbCommand MyOleDbCommand = new OleDbCommand(sUpdate, connect);
            MyOleDbCommand.ExecuteNonQuery();
            CloseConnection();
        }

		private string BuildAddString(IEntityTreffer o)
		{
			string sSplit = ", ";
			string s;
			string sValue;

			// The column list and the VALUES list must name the same ten fields in the same order;
			// ID is not written here.
			s = "Insert into " + sTabelle;
			s += " (";
			s += "AenderungUser" + sSplit;
			s += "AenderungVersion" + sSplit;
			s += "AenderungZeitpunkt" + sSplit;
			s += "Ring" + sSplit;
			s += "RingZehntel" + sSplit;
			s += "RowGUID" + sSplit;
			s += "ScheibenTyp" + sSplit;
			s += "Teiler" + sSplit;
			s += "X" + sSplit;
			s += "Y";
			s += " )";

			sValue = " VALUES (";
			sValue += Common.DBUtils.MakeSQLString(o.AenderungUser) + sSplit;
			sValue += Common.DBUtils.MakeSQLString(o.AenderungVersion) + sSplit;
			sValue += Common.DBUtils.MakeSQLString(o.AenderungZeitpunkt) + sSplit;
			sValue += Common.DBUtils.MakeSQLString(o.Ring) + sSplit;
			sValue += Common.DBUtils.MakeSQLString(o.RingZehntel) + sSplit;
			sValue += Common.DBUtils.MakeSQLString(o.RowGUID) + sSplit;
			sValue += Common.DBUtils.MakeSQLString(o.ScheibenTyp) + sSplit;
			sValue += Common.DBUtils.MakeSQLString(o.Teiler) + sSplit;
			sValue += Common.DBUtils.MakeSQLString(o.X) + sSplit;
			sValue += Common.DBUtils.MakeSQLString(o.Y);
			sValue += " )";

			s = s + sValue;
			return s;
        }

        private string BuildUpdateString(IEntityTreffer o)
        {
            string sSplit = ", ";
            string s;

            s = "UPDATE " + sTabelle + " SET ";

            s = s + "AenderungUser = " + Common.DBUtils.MakeSQLString(o.AenderungUser) + sSplit;
            s = s + "AenderungVersion = " + Common.DBUtils.MakeSQLString(o.AenderungVersion) + sSplit;
            s = s + "AenderungZeitpunkt = " + Common.DBUtils.MakeSQLString(o.AenderungZeitpunkt) + sSplit;
            s = s + "Ring = " + Common.DBUtils.MakeSQLString(o.Ring) + sSplit;
            s = s + "RingZehntel = " + Common.DBUtils.MakeSQLString(o.RingZehntel) + sSplit;
            s = s + "RowGUID = " + Common.DBUtils.MakeSQLString(o.RowGUID) + sSplit;
            s = s + "ScheibenTyp = " + Common.DBUtils.MakeSQLString(o.ScheibenTyp) + sSplit;
            s = s + "Teiler = " + Common.DBUtils.MakeSQLString(o.Teiler) + sSplit;
            s = s + "X = " + Common.DBUtils.MakeSQLString(o.X) + sSplit;
            s = s + "Y = " + Common.DBUtils.MakeSQLString(o.Y);
            // All ten columns, RowGUID included, are overwritten on the row with the matching ID;
            // if no row matches, nothing changes.
            s = s + " WHERE ID = " + o.ID;

            return s;
        }

        private string BuildDeleteString(IEntityTreffer o)
        {
            string s = "";
            // Only a positive ID produces a statement; zero or negative yields the empty string
            // that Delete checks for.
            if (o.ID > 0)
                s = "Delete from " + sTabelle + " WHERE ID = " + o.ID;
            return s;
        }

        private void LesenNachAddNew(IEntityTreffer o)
        {
        }
	}
}
