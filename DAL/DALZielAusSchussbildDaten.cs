/*
 * Reads and writes rows of the SchussbildDaten table over OLE DB by building SQL text and sending
 * it on a connection opened only for that call. Add, Update, Delete and DeleteAll turn an entity,
 * or nothing, into an INSERT, UPDATE or DELETE statement and hand it to UpdateNonQuery. The
 * GetListe and GetGroupFeld methods build a SELECT and fill a new DataSet. The connect field is
 * shared only between OpenConnection and the CloseConnection later in the same method, so every
 * operation opens, works and closes in that order.
 */
using System;
using System.Data;
using System.Data.OleDb;

using Common;
using IDAL;
using IEntity;

namespace DAL
{
	/// <summary>
	/// Datenzugriffsschicht für Tabelle SchussbildDaten
	/// </summary>
	public class DALZielAusSchussbildDaten: IDALZielAusSchussbildDaten
	{
        #region private Felder
        /// <summary>
        /// Gets a new OleDbConnection on every OpenConnection, so it only refers to the connection
        /// of the operation currently running.
        /// </summary>
        private OleDbConnection connect;
        /// <summary>
        /// Used as the table name in every SQL statement and also as the name of the DataTable that
        /// Fill creates inside each returned DataSet.
        /// </summary>
        private readonly string sTabelle = "SchussbildDaten";
        /// <summary>
        /// Key handed to ProgramSettings.ConnectionString; it is read again on each OpenConnection,
        /// not when the object is built.
        /// </summary>
        private string databaseName = "";
        #endregion
        #region Database
        /// <summary>
        /// Setting this redirects every later operation of this instance to another database,
        /// because no connection stays open between calls.
        /// </summary>
        public string DatabaseName
        {
            get { return databaseName; }
            set { databaseName = value; }
        }
        #endregion

        /// <summary>
        /// Konstruktor
        /// </summary>
		public DALZielAusSchussbildDaten(string sDatabase)
		{
            // The given key is stored as is; the parameterless constructor instead takes the value
            // ProgramSettings holds under ZielAuswertung.
            databaseName = sDatabase;
		}
        /// <summary>
        /// Konstruktor
        /// </summary>
        public DALZielAusSchussbildDaten() 
        {
            // Standarddatenbank verwenden
            databaseName = ProgramSettings.Instance.ProgramKey("ZielAuswertung");
        }

        #region Add / Delete / Update
        /// <summary>
		/// Methode zum Einfügen eines Datensatzes
		/// </summary>
        /// <param name="o">Objekt</param>
        public void Add(IEntityZielAusSchussbildDaten o)
        {
            // The INSERT lists no ID column, so the entity's ID is not written by this statement.
            string sAdd = BuildAddString(o);
            UpdateNonQuery(sAdd);

            LesenNachAddNew(o);
        }

        /// <summary>
        /// Methode zum Löschen eines Datensatz
        /// </summary>
        /// <param name="o">Objekt</param>
        public void Delete(IEntityZielAusSchussbildDaten o)
        {
            string  sDelete = BuildDeleteString(o);
            // BuildDeleteString returns an empty string when the ID is zero or negative, so such
            // an entity leads to no database call at all.
            if (sDelete != string.Empty)
                UpdateNonQuery(sDelete);
        }

        /// <summary>
        /// Methode zur Änderung eines Datensatzes der DB
        /// </summary>
        public void Update(IEntityZielAusSchussbildDaten o)
        {
            // Every data column is overwritten with the entity's current values; the row is found
            // by o.ID alone.
            string  sUpdate = BuildUpdateString(o);
            UpdateNonQuery(sUpdate);
            LesenNachAddNew(o);

        }

        public void DeleteAll()
        {
            // There is no WHERE clause, so every row of SchussbildDaten is removed.
            string sLoesche = "Delete from " + sTabelle;
            UpdateNonQuery(sLoesche);
        }
        #endregion

        #region Interface Methoden
        /// <summary>
        /// Methode zum Erstellen eines DataSets mit einer Untermenge und Sortierung der Daten
        /// </summary>
        /// <param name="sWhere">Einschränkung der Daten; bitte ohne "WHERE"</param>
        /// <param name="sOrder">Sortierung der Ausgabe; bitte ohne "ORDER BY"</param>
        /// <returns>DataSet mit den gefunben Datensätze</returns>
        public DataSet GetListe(string sWhere, string sOrder)
        {
            DataSet ds = null;
            OpenConnection();

            string sSQL = "Select * from " + sTabelle;
            // sWhere and sOrder must not be null, since Trim is called on them; empty or
            // whitespace omits the clause. Example: sWhere "IDGesamt = 5" and sOrder "Schuss" give
            // "Select * from SchussbildDaten WHERE IDGesamt = 5 ORDER BY Schuss".
            if (sWhere.Trim() != string.Empty)
            {
                sSQL += " WHERE " + sWhere;
            }
            if (sOrder.Trim() != string.Empty)
            {
                sSQL += " ORDER BY " + sOrder;
            }

            OleDbDataAdapter mdcAdapter =
                new OleDbDataAdapter(sSQL, connect);
            ds = new DataSet();
            mdcAdapter.Fill(ds, sTabelle);

            CloseConnection();
            return ds;
        }

        /// <summary>
        /// Methode zum Erstellen eines DataSets über eine vollständige SQL-Abfrage
        /// </summary>
        /// <param name="sSQL">SQL-Abfrage; leer für alle Datensätze</param>
        /// <returns>DataSet mit den gefunben Datensätze</returns>
        public DataSet GetListe(string sSQL)
        {
            DataSet ds = null;
            OpenConnection();

            // Only null or empty falls back to all rows; a query on another table still lands in a
            // DataTable named SchussbildDaten.
            if (string.IsNullOrEmpty(sSQL))
                sSQL = "SELECT * FROM " + sTabelle;

            OleDbDataAdapter mdcAdapter =
                new OleDbDataAdapter(sSQL, connect);
            ds = new DataSet();
            mdcAdapter.Fill(ds, sTabelle);

            CloseConnection();
            return ds;
        }

        /// <summary>
        /// Methode zum Erstellen eines DataSets mit einzelne markierten Spalten ohne Duplikate
        /// </summary>
        /// <param name="sDatenFeld">daten Feld für die Listenerstellung</param>
        /// <returns>DataSet mit den gefunben Datensätze</returns>
        public DataSet GetGroupFeld(string sDatenFeld)
        {
            DataSet ds = null;
            OpenConnection();

            string sSQL = "";
            // sDatenFeld is inserted verbatim, so it may hold one column or a comma-separated
            // list, and DISTINCT then applies to the combined values.
            sSQL = "SELECT DISTINCT " + sDatenFeld + " FROM " + sTabelle;

            OleDbDataAdapter mdcAdapter =
                new OleDbDataAdapter(sSQL, connect);
            ds = new DataSet();
            mdcAdapter.Fill(ds, sTabelle);

            CloseConnection();
            return ds;
        }

        /// <summary>
        /// Methode zum Erstellen eines DataSets mit einzelne markierten Spalten ohne Duplikate
        /// und der Schlüsselnummer zur Datenbank
        /// </summary>
        /// <param name="sDatenFeld">daten Feld für die Listenerstellung mit Komma Separiert</param>
        /// <returns>DataSet mit den gefunben Datensätze</returns>
        public DataSet GetGroupFeldMitID(string sDatenFeld)
        {
            DataSet ds = null;
            OpenConnection();

            string sSQL = "";
            // Because ID joins the DISTINCT column list, rows with equal field values but
            // different IDs each stay in the result.
            sSQL = "SELECT DISTINCT " + sDatenFeld + ", ID FROM " + sTabelle;

            OleDbDataAdapter mdcAdapter =
                new OleDbDataAdapter(sSQL, connect);
            ds = new DataSet();
            mdcAdapter.Fill(ds, sTabelle);

            CloseConnection();
            return ds;
        }
        #endregion

        #region private Methoden Datenbank
        private void OpenConnection()
        {
            connect = new OleDbConnection();
            connect.ConnectionString = ProgramSettings.ConnectionString(databaseName);
            // Open throws if the connection string from ProgramSettings cannot be used, and the
            // calling method then returns no DataSet and runs no statement.
            connect.Open();
        }

        private void CloseConnection()
        {
            // Closes the connection last opened by OpenConnection; before any OpenConnection has
            // run, connect is still null.
            connect.Close();
        }

        private void UpdateNonQuery(string sUpdate)
        {
            OpenConnection();
            OleDbCommand command = new OleDbCommand(sUpdate, connect);
            // The row count returned by ExecuteNonQuery is discarded, so callers cannot tell
            // whether any row matched.
            command.ExecuteNonQuery();
            CloseConnection();
        }

        #endregion

        #region private SQL-String Bildung für INSERT / UPDATE / DELETE
        private string BuildAddString(IEntityZielAusSchussbildDaten o)
        {
            string sKomma = ", ";

            string sSQL ,sValues;

            // The column list and the VALUES list are built in the same order, 12 entries each; a
            // new column must go at the same position in both, or values shift into the wrong
            // fields.
            sSQL = "Insert into " + sTabelle;
            sSQL += " (";
            sSQL += "AenderungUser" + sKomma;
            sSQL += "AenderungVersion" + sKomma;
            sSQL += "AenderungZeitpunkt" + sKomma;
            sSQL += "BildDateiName" + sKomma;
            sSQL += "IDGesamt" + sKomma;
            sSQL += "RingMit" + sKomma;
            sSQL += "RingOhne" + sKomma;
            sSQL += "RowGUID" + sKomma;
            sSQL += "Schuss" + sKomma;
            sSQL += "Teiler" + sKomma;
            sSQL += "X" + sKomma;
            sSQL += "Y";
            sSQL += " )";

            // Each value goes through DBUtils.MakeSQLString before being joined with sKomma; the
            // last one gets no separator before the closing parenthesis.
            sValues = " VALUES (";
            sValues += DBUtils.MakeSQLString(o.AenderungUser ) + sKomma;
            sValues += DBUtils.MakeSQLString(o.AenderungVersion) + sKomma;
            sValues += DBUtils.MakeSQLString(o.AenderungZeitpunkt ) + sKomma;
            sValues += DBUtils.MakeSQLString(o.BildDateiName ) + sKomma;
            sValues += DBUtils.MakeSQLString(o.IDGesamt ) + sKomma;
            sValues += DBUtils.MakeSQLString(o.RingMit ) + sKomma;
            sValues += DBUtils.MakeSQLString(o.RingOhne ) + sKomma;
            sValues += DBUtils.MakeSQLString(o.RowGUID ) + sKomma;
            sValues += DBUtils.MakeSQLString(o.Schuss ) + sKomma;
            sValues += DBUtils.MakeSQLString(o.Teiler ) + sKomma;
            sValues += DBUtils.MakeSQLString(o.X ) + sKomma;
            sValues += DBUtils.MakeSQLString(o.Y );
            sValues += " )";

            return sSQL + sValues;
        }

        private string BuildUpdateString(IEntityZielAusSchussbildDaten o)
        {
            string sKomma = ", ";
            string sSQL;

            sSQL = "UPDATE " + sTabelle + " SET ";
            sSQL += "AenderungUser = " + DBUtils.MakeSQLString(o.AenderungUser) + sKomma;
            sSQL += "AenderungVersion = " + DBUtils.MakeSQLString(o.AenderungVersion) + sKomma;
            sSQL += "AenderungZeitpunkt = " + DBUtils.MakeSQLString(o.AenderungZeitpunkt) + sKomma;
            sSQL += "BildDateiName = " + DBUtils.MakeSQLString(o.BildDateiName) + sKomma;
            sSQL += "IDGesamt = " + DBUtils.MakeSQLString(o.IDGesamt) + sKomma;
            sSQL += "RingMit = " + DBUtils.MakeSQLString(o.RingMit) + sKomma;
            sSQL += "RingOhne = " + DBUtils.MakeSQLString(o.RingOhne) + sKomma;
            sSQL += "RowGUID = " + DBUtils.MakeSQLString(o.RowGUID) + sKomma;
            sSQL += "Schuss = " + DBUtils.MakeSQLString(o.Schuss) + sKomma;
            sSQL += "Teiler = " + DBUtils.MakeSQLString(o.Teiler) + sKomma;
            sSQL += "X = " + DBUtils.MakeSQLString(o.X) + sKomma;
            sSQL += "Y = " + DBUtils.MakeSQLString(o.Y);
            // o.ID is appended in its default string form; with ID 42 the statement ends in "WHERE
            // ID = 42".
            sSQL += " WHERE ID = " + o.ID;

            return sSQL;
        }

        private string BuildDeleteString(IEntityZielAusSchussbildDaten o)
        {
            string sRet = "";

            // Example: ID 7 gives "Delete from SchussbildDaten WHERE ID = 7", while ID 0 or below
            // leaves sRet empty for Delete to skip.
            if(o.ID > 0)
                sRet = "Delete from " + sTabelle + " WHERE ID = " + o.ID;

            return sRet;
        }
        #endregion
        #region private Funktionen
        /// <summary>
        /// Nachbearbeitung nach dem Speichern
        /// </summary>
        /// <param name="o">Objekt</param>
        private void LesenNachAddNew(IEntityZielAusSchussbildDaten o)
        {
        }
        #endregion

	}
}
