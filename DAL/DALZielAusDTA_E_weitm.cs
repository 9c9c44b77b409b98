/*
 * Stores and queries rows of the DTA_E_weitm table over OleDb, building every statement as SQL
 * text and opening a fresh connection for each public call. Writes (Add, Update, Delete,
 * DeleteAll) go through UpdateNonQuery, which opens, executes and closes; the query methods open,
 * fill a DataSet named after the table and close. The database key held in the instance is turned
 * into a connection string on every open, so it can be changed between calls. Entity values are
 * formatted for SQL by Common.DBUtils.MakeSQLString, and Update and Delete select the target row
 * by ID.
 */
using System;
using System.Data;
using System.Data.OleDb;
using IDAL;
using IEntity;

namespace DAL
{
	/// <summary>
	/// Zusammenfassung für DALZielAusDTA_E_weitm.
    /// Automatisch generierte Datei.
    /// Nicht bearbeiten !!!
    /// 15.02.2007
	/// Zugriff auf Tabelle 'DTA_E_weitm' 
	/// </summary>
	public class DALZielAusDTA_E_weitm : IDALZielAusDTA_E_weitm
	{
        /// <summary>
        /// Replaced at every OpenConnection; it refers to the connection of the current operation
        /// only, and CloseConnection acts on that one.
        /// </summary>
        private OleDbConnection connect;
        /// <summary>
        /// Read at each open rather than once, so a change through DatabaseName applies from the
        /// next call on.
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

        private readonly string sTabelle = "DTA_E_weitm";

		public DALZielAusDTA_E_weitm(string sDatabase)
		{
			databaseName = sDatabase;
        }

        public DALZielAusDTA_E_weitm()
        {
            // The parameterless form takes its database from the program setting "ZielAuswertung".
            databaseName = Common.ProgramSettings.Instance.ProgramKey("ZielAuswertung");
        }

		public void Add(IEntityZielAusDTA_E_weitm o)
		{
			this.UpdateNonQuery(this.BuildAddString(o));
            this.LesenNachAddNew(o);
        }

		public void Delete(IEntityZielAusDTA_E_weitm o)
		{
			string sDelete = this.BuildDeleteString(o);
			// BuildDeleteString returns empty for an ID of zero or less, so such an entity causes
			// no database access.
			if (sDelete != string.Empty)
				this.UpdateNonQuery(sDelete);
        }

        public void Update(IEntityZielAusDTA_E_weitm o)
        {
            this.UpdateNonQuery(this.BuildUpdateString(o));
            this.LesenNachAddNew(o);
        }

        public void DeleteAll()
		{
			// Unconditional: clears the whole table in one statement.
			this.UpdateNonQuery("Delete from " + sTabelle);
        }

        public DataSet GetListe(string sWhere, string sOrder)
		{
			DataSet ds = null;
			
			this.OpenConnection();
            string s = "Select * from " + sTabelle;
            // Both arguments must be non-null because Trim is called on them; blank strings simply
            // omit the WHERE or ORDER BY part, e.g. sWhere "" and sOrder "NAME" give "Select *
            // from DTA_E_weitm ORDER BY NAME".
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
            // Naming the table lets callers read the result as ds.Tables["DTA_E_weitm"].
            da.Fill(ds, sTabelle);

			this.CloseConnection();

			return ds;
        }

        public DataSet GetListe(string sSQL)
        {
            DataSet ds = null;

            this.OpenConnection();
            // Null or empty selects every row; whitespace-only text is not replaced and is sent
            // unchanged.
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
            // The field text is spliced in as-is, so a list such as "LV, VEREIN" returns each
            // distinct pair once.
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
            // Because ID joins the DISTINCT, rows are collapsed only when both the field value and
            // the ID agree.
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
            // Each command gets its own open and close; the row count from ExecuteNonQuery is
            // ignored.
            OpenConnection();
            OleDbCommand MyOleDbCommand = new OleDbCommand(sUpdate, connect);
            MyOleDbCommand.ExecuteNonQuery();
            CloseConnection();
        }

		private string BuildAddString(IEntityZielAusDTA_E_weitm o)
		{
			string sSplit = ", ";
			string s;
			string sValue;

			// Thirteen columns are listed here and thirteen values follow in the same order;
			// adding or moving a field means editing both lists together, and ID is left out.
			s = "Insert into " + sTabelle;
			s += " (";
			s += "AenderungUser" + sSplit;
			s += "AenderungVersion" + sSplit;
			s += "AenderungZeitpunkt" + sSplit;
			s += "ERGEBNIS" + sSplit;
			s += "GEBDATE" + sSplit;
			s += "LV" + sSplit;
			s += "LVPANR" + sSplit;
			s += "NAME" + sSplit;
			s += "RowGUID" + sSplit;
			s += "V_NR" + sSplit;
			s += "VEREIN" + sSplit;
			s += "VNAME" + sSplit;
			s += "WKKENNZ";
			s += " )";

			// Every value, whatever its type, is passed through MakeSQLString before being joined
			// with ", ".
			sValue = " VALUES (";
			sValue += Common.DBUtils.MakeSQLString(o.AenderungUser) + sSplit;
			sValue += Common.DBUtils.MakeSQLString(o.AenderungVersion) + sSplit;
			sValue += Common.DBUtils.MakeSQLString(o.AenderungZeitpunkt) + sSplit;
			sValue += Common.DBUtils.MakeSQLString(o.ERGEBNIS) + sSplit;
			sValue += Common.DBUtils.MakeSQLString(o.GEBDATE) + sSplit;
			sValue += Common.DBUtils.MakeSQLString(o.LV) + sSplit;
			sValue += Common.DBUtils.MakeSQLString(o.LVPANR) + sSplit;
			sValue += Common.DBUtils.MakeSQLString(o.NAME) + sSplit;
			sValue += Common.DBUtils.MakeSQLString(o.RowGUID) + sSplit;
			sValue += Common.DBUtils.MakeSQLString(o.V_NR) + sSplit;
			sValue += Common.DBUtils.MakeSQLString(o.VEREIN) + sSplit;
			sValue += Common.DBUtils.MakeSQLString(o.VNAME) + sSplit;
			sValue += Common.DBUtils.MakeSQLString(o.WKKENNZ);
			sValue += " )";

			s = s + sValue;
			return s;
        }

        private string BuildUpdateString(IEntityZielAusDTA_E_weitm o)
        {
            string sSplit = ", ";
            string s;

            s = "UPDATE " + sTabelle + " SET ";

            s = s + "AenderungUser = " + Common.DBUtils.MakeSQLString(o.AenderungUser) + sSplit;
            s = s + "AenderungVersion = " + Common.DBUtils.MakeSQLString(o.AenderungVersion) + sSplit;
            s = s + "AenderungZeitpunkt = " + Common.DBUtils.MakeSQLString(o.AenderungZeitpunkt) + sSplit;
            s = s + "ERGEBNIS = " + Common.DBUtils.MakeSQLString(o.ERGEBNIS) + sSplit;
            s = s + "GEBDATE = " + Common.DBUtils.MakeSQLString(o.GEBDATE) + sSplit;
            s = s + "LV = " + Common.DBUtils.MakeSQLString(o.LV) + sSplit;
            s = s + "LVPANR = " + Common.DBUtils.MakeSQLString(o.LVPANR) + sSplit;
            s = s + "NAME = " + Common.DBUtils.MakeSQLString(o.NAME) + sSplit;
            s = s + "RowGUID = " + Common.DBUtils.MakeSQLString(o.RowGUID) + sSplit;
            s = s + "V_NR = " + Common.DBUtils.MakeSQLString(o.V_NR) + sSplit;
            s = s + "VEREIN = " + Common.DBUtils.MakeSQLString(o.VEREIN) + sSplit;
            s = s + "VNAME = " + Common.DBUtils.MakeSQLString(o.VNAME) + sSplit;
            s = s + "WKKENNZ = " + Common.DBUtils.MakeSQLString(o.WKKENNZ);
            // Every listed column is rewritten, not just changed ones; ID is appended directly
            // without the positive check that Delete uses.
            s = s + " WHERE ID = " + o.ID;

            return s;
        }

        private string BuildDeleteString(IEntityZielAusDTA_E_weitm o)
        {
            string s = "";
            // Zero or negative IDs give an empty string, which Delete treats as nothing to do.
            if (o.ID > 0)
                s = "Delete from " + sTabelle + " WHERE ID = " + o.ID;
            return s;
        }

        private void LesenNachAddNew(IEntityZielAusDTA_E_weitm o)
        {
        }
	}
}
