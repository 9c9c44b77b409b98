/*
 * Stores and reads rows of the Disziplin table in an OLE DB database through SQL text built by
 * string concatenation. Every public method works on its own short-lived connection:
 * OpenConnection creates and opens a new connection in the shared connect field, the statement or
 * adapter runs on it, and CloseConnection closes it again. Add and Update turn their entity into
 * SQL with a private builder, send it through UpdateNonQuery and then call LesenNachAddNew. The
 * Get methods each fill a fresh DataSet whose table carries the database table's name.
 */
using System.Data.OleDb;
using System.Data;
using Common;
using IEntity;

namespace DAL
{
    /// <summary>
    /// Lokale Datenbankklasse von Disziplin
    /// </summary>
    public class DALDisziplin : IDAL.IDALDisziplin
    {
		/// <summary>
		/// Shared by OpenConnection, CloseConnection and every query; each OpenConnection replaces
		/// it with a new connection, so it refers to an open connection only between those two
		/// calls.
		/// </summary>
		private OleDbConnection connect;

		/// <summary>
		/// DatabaseName
		/// </summary>
        public string DatabaseName
        {
			get { return databaseName; }
			set { databaseName = value; }
		}

        #region sTabellenName

        /// <summary>
        /// Used in every statement and as the name of the filled DataTable, so callers find results
        /// under ds.Tables["Disziplin"].
        /// </summary>
        private readonly string sTabelle = "Disziplin" ;
        #endregion

        // global auszufüllende Variablen
		private string databaseName = "";

		/// <summary>
		/// Konstruktor mit Datenbank als Argument
		/// </summary>
		/// <param name="sDatabase"></param>
        public DALDisziplin(string sDatabase)
		{
			// The name is not checked here; it only becomes a connection string when a connection
			// is opened.
			databaseName = sDatabase;
		}

		/// <summary>
		/// Konstruktor
		/// </summary>
        public DALDisziplin()
        {
            // Takes the database name from the program setting keyed "Einschuss"; because the
            // connection string is built again at each OpenConnection, assigning DatabaseName
            // later redirects all following calls.
            databaseName = Common.ProgramSettings.Instance.ProgramKey("Einschuss") ;
        }

        #region Update, Delete, Add

        /// <summary>
        /// Datensatz in Datenbank schreiben
        /// </summary>
        /// <param name="o">Entity</param>
        public void Add(IEntityDisziplin o)
		{
			// The insert runs on a connection of its own, opened and closed inside UpdateNonQuery.
			UpdateNonQuery(BuildAddString(o));
            // LesenNachAddNew does nothing, so the entity is left as passed in and its ID is not
            // read back from the database.
            LesenNachAddNew(o) ;
		}

        /// <summary>
        /// Datensatz aus Datenbank entfernen
        /// </summary>
        /// <param name="o">Entity</param>

        public void Delete(IEntityDisziplin o)
		{
			// An entity with ID 0 or below yields an empty string, and then no statement is sent
			// at all.
			string sSQL = BuildDeleteString(o);
			if (sSQL != string.Empty)
			{
				UpdateNonQuery(sSQL);
			}
		}

        /// <summary>
        /// Datensatz in Datenbank aktualisieren
        /// </summary>
        /// <param name="o">Entity</param>
        public void Update(IEntityDisziplin o)
		{
			// The statement targets WHERE ID = o.ID with no check on the ID; if no row has that
			// ID, nothing changes.
			UpdateNonQuery(BuildUpdateString(o));
            LesenNachAddNew(o) ;
		}

        /// <summary>
        /// Alle Datensätze löschen
        /// </summary>
        public void DeleteAll()
		{
			// Without a WHERE clause, every row of the table is removed in one statement.
			UpdateNonQuery("Delete from " + sTabelle);
		}

        #endregion      // Update, Delete, Add


        #region Liste

        /// <summary>
        /// Liste abrufen
        /// </summary>
        /// <param name="sWhere">where-Klausel ohne Where</param>
        /// <param name="sOrder">Sortierung ohne ORDER BY</param>
        /// <returns></returns>
        public DataSet GetListe(string sWhere, string sOrder)
        {
			DataSet ds = null ;

			// The connection is opened before the SQL is assembled, so a bad database name fails
			// here, before any text is built.
			OpenConnection();
            // Both arguments go in verbatim and must not be null, since Trim is called on them; a
            // blank string leaves its clause out. Example: sWhere "WettkampfID = 3" and sOrder
            // "Bezeichnung" give "Select * from Disziplin WHERE WettkampfID = 3 ORDER BY
            // Bezeichnung".
            string sSQL = "Select * from " + sTabelle;

			// Where anfügen
			if (sWhere.Trim() != string.Empty)
			{
				sSQL = sSQL + " WHERE " + sWhere;
			}

			// Sortieren
			if (sOrder.Trim() != string.Empty)
			{
				sSQL = sSQL + " ORDER BY " + sOrder;
			}

			OleDbDataAdapter Adapter = new OleDbDataAdapter(sSQL, connect);
            ds = new DataSet() ;
			// Fill puts the rows into a DataTable named after the table, creating it in the empty
			// DataSet.
			Adapter.Fill(ds, sTabelle);
			CloseConnection();

			return ds;
		}

        /// <summary>
        /// Liste abrufen
        /// </summary>
        /// <param name="sSQL">SQL-String</param>
        /// <returns>Dataset</returns>
        public DataSet GetListe(string sSQL)
        {
            DataSet ds = null;

            OpenConnection();
            // A null or empty argument selects the whole table. Any other text runs unchanged, and
            // its rows still land in a DataTable named "Disziplin", whatever table the SQL reads.
            if (string.IsNullOrEmpty(sSQL)) sSQL = "SELECT * FROM " + sTabelle;

            OleDbDataAdapter Adapter = new OleDbDataAdapter(sSQL, connect);

            ds = new DataSet();
            Adapter.Fill(ds, sTabelle);
            CloseConnection();

            return ds;
        }

        /// <summary>
        /// Liste für Gruppierung abrufen ohne ID
        /// </summary>
        /// <param name="sDatenFeld">Feldname mit eindeutigem Wert</param>
        /// <returns>Dataset</returns>
        public DataSet GetGroupFeld(string sDatenFeld)
        {
            DataSet ds = null;
            OpenConnection();

            // The field text goes in unchanged, so it may also be a comma-separated column list.
            // Example: "WettkampfID" gives "SELECT DISTINCT WettkampfID FROM Disziplin", one row
            // per different value.
            string sSQL = "SELECT DISTINCT " + sDatenFeld + " FROM " + sTabelle;

            OleDbDataAdapter Adapter = new OleDbDataAdapter(sSQL, connect);

            ds = new DataSet();
            Adapter.Fill(ds, sTabelle);
            CloseConnection();

            return ds;
        }

        /// <summary>
        /// Liste für Gruppierung abrufen mit ID
        /// </summary>
        /// <param name="sDatenFeld">Feldname mit eindeutigem Wert</param>
        /// <returns>Dataset</returns>
        public DataSet GetGroupFeldMitID(string sDatenFeld)
        {
            DataSet ds = null;
            OpenConnection();

            // With ID in the select list, DISTINCT compares the pair, so two rows with the same
            // field value stay separate unless their IDs are equal too.
            string sSQL = "SELECT DISTINCT " + sDatenFeld + ", ID FROM " + sTabelle;

            OleDbDataAdapter Adapter = new OleDbDataAdapter(sSQL, connect);

            ds = new DataSet();
            Adapter.Fill(ds, sTabelle);
            CloseConnection();

            return ds;
        }
        #endregion      // Liste

        #region Open, Close, Update
        /// <summary>
        /// Öffnet die Datenbank
        /// </summary>
        private void OpenConnection()
        {
			// A new connection object is created on every call instead of reusing the previous
			// one.
			connect = new OleDbConnection(ProgramSettings.ConnectionString(databaseName));
			connect.Open();
        }

        /// <summary>
        /// Schließt die datenbank
        /// </summary>
        private void CloseConnection()
        {
            // schließt die Datenbank
            connect.Close();
        }

		/// <summary>
		/// Besondere Updateanweisungen ohne Datenrückgabe
		/// </summary>
        private void UpdateNonQuery(string sUpdate)
		{
			OpenConnection();
			OleDbCommand cmd = new OleDbCommand(sUpdate, connect);
            // The count of affected rows returned here is discarded.
            cmd.ExecuteNonQuery();
			CloseConnection();

			return;
		}

        #endregion   //Open, Close, Update

        #region Build Update - Add - Delete - String
        /// <summary>
        /// SQL Insert-Anweisung zusammenbauen
        /// </summary>
        /// <param name="o">Entity</param>
        private string BuildAddString(IEntityDisziplin o)
        {
			string sKomma = ", ";
			string sSQL   = "";
			string sFields, sValues;

			sSQL  = "Insert into " + sTabelle;

			//Datenfelder
			sFields = " (" ; 
			// Column names here and the values below are matched by position, so both lists must
			// keep the same order and the same ten entries; ID is not among them.
			sFields = sFields + "AenderungUser" + sKomma ;
			sFields = sFields + "AenderungVersion" + sKomma ;
			sFields = sFields + "AenderungZeitpunkt" + sKomma ;
			sFields = sFields + "Bezeichnung" + sKomma ;
			sFields = sFields + "EinzelSerieAnzahlschuss" + sKomma ;
			sFields = sFields + "HauptSerieAnzahlschuss" + sKomma ;
			sFields = sFields + "RowGUID" + sKomma ;
			sFields = sFields + "SchuetzenMannschaft" + sKomma ;
			sFields = sFields + "WettkampfID" + sKomma ;
			sFields = sFields + "Zehntelwertung" ;
			sFields = sFields + " )" ;

			//Daten
			sValues = " VALUES (" ;
			sValues = sValues + DBUtils.MakeSQLString(o.AenderungUser) + sKomma ;
			sValues = sValues + DBUtils.MakeSQLString(o.AenderungVersion)    + sKomma ;
			sValues = sValues + DBUtils.MakeSQLString(o.AenderungZeitpunkt) + sKomma ;
			sValues = sValues + DBUtils.MakeSQLString(o.Bezeichnung) + sKomma ;
			sValues = sValues + DBUtils.MakeSQLString(o.EinzelSerieAnzahlschuss) + sKomma ;
			sValues = sValues + DBUtils.MakeSQLString(o.HauptSerieAnzahlschuss) + sKomma ;
			sValues = sValues + DBUtils.MakeSQLString(o.RowGUID) + sKomma ;
			sValues = sValues + DBUtils.MakeSQLString(o.SchuetzenMannschaft) + sKomma ;
			sValues = sValues + DBUtils.MakeSQLString(o.WettkampfID) + sKomma ;
			// Zehntelwertung is written as its integer value. The last entry in each list has no
			// trailing separator, so the lists close as "…, value )".
			sValues = sValues + DBUtils.MakeSQLString((int)o.Zehntelwertung) ;
			sValues = sValues + " )" ;

            return sSQL + sFields + sValues;
		}


        /// <summary>
        /// Updateanweisung bauen
        /// </summary>
        /// <param name="o">Entity</param>
        /// <returns>SQL-String</returns>
        private string BuildUpdateString(IEntityDisziplin o)
        {
			string sKomma = ", ";
			string sSQL   = "" ;

			sSQL = "UPDATE " + sTabelle + " SET " ;
			// Every one of the ten data columns is overwritten with the entity's current value, so
			// unchanged fields are written back too.
			sSQL = sSQL + "AenderungUser = " + DBUtils.MakeSQLString(o.AenderungUser) + sKomma ;
			sSQL = sSQL + "AenderungVersion = " + DBUtils.MakeSQLString(o.AenderungVersion)    + sKomma ;
			sSQL = sSQL + "AenderungZeitpunkt = " + DBUtils.MakeSQLString(o.AenderungZeitpunkt) + sKomma ;
			sSQL = sSQL + "Bezeichnung = " + DBUtils.MakeSQLString(o.Bezeichnung) + sKomma ;
			sSQL = sSQL + "EinzelSerieAnzahlschuss = " + DBUtils.MakeSQLString(o.EinzelSerieAnzahlschuss)    + sKomma ;
			sSQL = sSQL + "HauptSerieAnzahlschuss = " + DBUtils.MakeSQLString(o.HauptSerieAnzahlschuss)    + sKomma ;
			sSQL = sSQL + "RowGUID = " + DBUtils.MakeSQLString(o.RowGUID) + sKomma ;
			sSQL = sSQL + "SchuetzenMannschaft = " + DBUtils.MakeSQLString(o.SchuetzenMannschaft)    + sKomma ;
			sSQL = sSQL + "WettkampfID = " + DBUtils.MakeSQLString(o.WettkampfID)    + sKomma ;
			sSQL = sSQL + "Zehntelwertung = " + DBUtils.MakeSQLString((int)o.Zehntelwertung) ;
			// o.ID is appended as plain text, so ID 7 ends the statement with " WHERE ID = 7".
			sSQL = sSQL + " WHERE ID = " + o.ID ;


			return sSQL;
		}
		

        /// <summary>
        /// Deleteanweisungen bauen
        /// </summary>
        /// <param name="o">Entity</param>
        /// <returns></returns>
        private string BuildDeleteString(IEntityDisziplin o)
        {
			string sSQL = "";

			//Delete SQL zusammenbauen, für Query ohne Rückgabe;
			if (o.ID > 0)
			{
				// Only positive IDs produce a statement; Delete skips the call when the result is
				// empty.
				sSQL = "Delete from " + sTabelle + " WHERE ID = " + o.ID;
			}
			return sSQL ;
		}

		#endregion      // Build Update - Add - Delete - String

        #region LesenNachAddnew

        /// <summary>
        /// Nachbearbeitung nach dem Schreiben
        /// </summary>
        /// <param name="o">IEntityDisziplin</param>
        private void LesenNachAddNew(IEntityDisziplin o)
        {
            // OK - nix tun !
            return ;
        }

        #endregion      // LesenNachAddnew
    }
}
