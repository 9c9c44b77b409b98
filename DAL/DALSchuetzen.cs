/*
 * Maps rows of the Schuetzen table to and from IEntitySchuetzen objects through OleDb, building
 * every SQL statement as concatenated text. Each public method opens its own connection through
 * OpenConnection, runs one command or one adapter fill, and closes it again, so no connection
 * stays open between calls. The shared connect field is replaced on each open, so one instance
 * must not be used by overlapping calls. The database reached is whatever databaseName holds at
 * the moment of each call.
 */
using System;
using System.Data;
using System.Data.OleDb;
using IEntity;
using Common;

namespace DAL
{
    public class DALSchuetzen : IDAL.IDALSchuetzen
    {
        private OleDbConnection connect;
        /// <summary>
        /// Read again on every OpenConnection, so setting it between calls switches the target
        /// database for all later calls of this instance.
        /// </summary>
        public string DatabaseName
        {
            get { return this.databaseName; }
            set { this.databaseName = value; }
        }
        private readonly string sTabelle = "Schuetzen";
        private string databaseName = "";
        public DALSchuetzen(string sDatabase)
        {
            this.databaseName = sDatabase;
        }

        /// <summary>
        /// Takes the database name from the program settings entry "Einschuss";
        /// ProgramSettings.ConnectionString builds the connection string from this name only when a
        /// connection is opened.
        /// </summary>
        public DALSchuetzen()
        {
            this.databaseName = ProgramSettings.Instance.ProgramKey("Einschuss");
        }

        #region IDALSchuetzen Members
        /// <summary>
        /// Neuen Datensatz anlegen
        /// </summary>
        /// <param name="o"></param>
        public void Add(IEntitySchuetzen o)
        {
            // The INSERT names no ID column, so this statement writes no ID value for the new row.
            UpdateNonQuery(BuildAddString(o));
            this.LesenNachAddNew(o);
        }
        public void Delete(IEntitySchuetzen o)
        {
            // An ID of zero or below yields an empty string, so such an entity is skipped without
            // opening a connection.
            string sDelete = BuildDeleteString(o);
            if (sDelete != string.Empty)
                UpdateNonQuery(sDelete);
        }
        public void Update(IEntitySchuetzen o)
        {
            UpdateNonQuery(BuildUpdateString(o));
            this.LesenNachAddNew(o);
        }

        public void DeleteAll()
        {
            // No WHERE clause: every row of the table is removed in one statement.
            UpdateNonQuery("Delete from " + sTabelle);
        }
        /// <summary>
        /// Liste der Stammdaten der Schuetzen liefern
        /// </summary>
        /// <param name="sWhere">Suchbedingung ohne Schlüsselwort WHERE</param>
        /// <param name="sOrder">Reihenfolgenbedingung ohne Schlüsselwort ORDER BY</param>
        /// <returns>DataSet mit Ergebnis</returns>
        public DataSet GetListe(string sWhere, string sOrder)
        {
            DataSet dataSet = null;

            OpenConnection();
            string sSQL = "Select * from " + sTabelle;
            // Both arguments must be non-null because Trim is called on them; an empty or blank
            // string omits that clause. Example: sWhere "Verein = 'A'" and sOrder "Nachname" give
            // "Select * from Schuetzen WHERE Verein = 'A' ORDER BY Nachname".
            if (sWhere.Trim() != string.Empty)
            {
                sSQL += " WHERE " + sWhere;
            }
            if (sOrder.Trim() != string.Empty)
            {
                sSQL += " ORDER BY " + sOrder;
            }

            OleDbDataAdapter da = new OleDbDataAdapter(sSQL, connect);
            dataSet = new DataSet();
            // The result table is named after sTabelle, so callers find it as
            // dataSet.Tables["Schuetzen"].
            da.Fill(dataSet, sTabelle);
            CloseConnection();
            return dataSet;
        }

        /// <summary>
        /// Liste der Stammdaten der Schuetzen liefern
        /// </summary>
        /// <param name="sSQL">SQL mit SELECT</param>
        /// <returns>DataSet mit Ergebnis</returns>
        public DataSet GetListe(string sSQL)
        {
            DataSet dataSet = null;

            OpenConnection();
            // Only null or "" fall back to the whole table; a blank string is passed on as the
            // query, and whatever table the query reads, the result is stored under the name
            // "Schuetzen".
            if (string.IsNullOrEmpty(sSQL))
                sSQL = "SELECT * FROM " + sTabelle;


            OleDbDataAdapter da = new OleDbDataAdapter(sSQL, connect);
            dataSet = new DataSet();
            da.Fill(dataSet, sTabelle);
            CloseConnection();
            return dataSet;
        }
        /// <summary>
        /// Einzelnes Feld aus der Tabelle [sDatenFeld] lesen
        /// </summary>
        public DataSet GetGroupFeld(string sDatenFeld)
        {
            DataSet dataSet = null;

            OpenConnection();
            // sDatenFeld is inserted as written; "Verein" gives "SELECT DISTINCT Verein FROM
            // Schuetzen", one row per different value.
            string sSql = "SELECT DISTINCT " + sDatenFeld + " FROM " + sTabelle;
            OleDbDataAdapter da = new OleDbDataAdapter(sSql, connect);
            dataSet = new DataSet();
            da.Fill(dataSet, sTabelle);
            CloseConnection();
            return dataSet;
        }
        /// <summary>
        /// Einzelnes Feld + ID aus der Tabelle [sDatenFeld] lesen
        /// </summary>
        public DataSet GetGroupFeldMitID(string sDatenFeld)
        {
            DataSet dataSet = null;

            OpenConnection();
            // Because ID is part of the DISTINCT, a value comes back once per differing ID, not
            // once overall.
            string sSql = "SELECT DISTINCT " + sDatenFeld + ", ID FROM " + sTabelle;
            OleDbDataAdapter da = new OleDbDataAdapter(sSql, connect);
            dataSet = new DataSet();
            da.Fill(dataSet, sTabelle);
            CloseConnection();
            return dataSet;
        }
        #endregion
        #region private Methoden
        private void OpenConnection()
        {
            connect = new OleDbConnection(ProgramSettings.ConnectionString(databaseName));
            connect.Open();
        }
        private void CloseConnection()
        {
            connect.Close();
        }
        /// <summary>
        /// Add, Update, Delete and DeleteAll all run through here; each statement gets its own
        /// connection, with no transaction spanning calls.
        /// </summary>
        private void UpdateNonQuery(string sUpdate)
        {
            OpenConnection();
            OleDbCommand cmd = new OleDbCommand(sUpdate, connect);
            cmd.ExecuteNonQuery();
            CloseConnection();
        }
        private string BuildAddString(IEntitySchuetzen o)
        {
            string sKomma = ", ";
            string sValues;
            string sFields;
            // Field list and value list are built in the same order, twelve entries each; a column
            // added or moved must change both at the same position, or values land in the wrong
            // columns.
            string sInsert = "Insert into " + sTabelle;
            sFields = " (";
            sFields += "AenderungUser" + sKomma;
            sFields += "AenderungVersion" + sKomma;
            sFields += "AenderungZeitpunkt" + sKomma;
            sFields += "Bildpfad" + sKomma;
            sFields += "Kennung" + sKomma;
            sFields += "Nachname" + sKomma;
            sFields += "Name" + sKomma;
            sFields += "RowGUID" + sKomma;
            sFields += "StartNr" + sKomma;
            sFields += "Verein" + sKomma;
            sFields += "Vorname" + sKomma;
            sFields += "WettkampfID";
            sFields += " )";
            sValues = " VALUES (";
            // Each property is turned into statement text by DBUtils.MakeSQLString and
            // concatenated directly into the SQL.
            sValues += DBUtils.MakeSQLString(o.AenderungUser) + sKomma;
            sValues += DBUtils.MakeSQLString(o.AenderungVersion) + sKomma;
            sValues += DBUtils.MakeSQLString(o.AenderungZeitpunkt) + sKomma;
            sValues += DBUtils.MakeSQLString(o.Bildpfad) + sKomma;
            sValues += DBUtils.MakeSQLString(o.Kennung) + sKomma;
            sValues += DBUtils.MakeSQLString(o.Nachname) + sKomma;
            sValues += DBUtils.MakeSQLString(o.Name) + sKomma;
            sValues += DBUtils.MakeSQLString(o.RowGUID) + sKomma;
            sValues += DBUtils.MakeSQLString(o.StartNr) + sKomma;
            sValues += DBUtils.MakeSQLString(o.Verein) + sKomma;
            sValues += DBUtils.MakeSQLString(o.Vorname) + sKomma;
            sValues += DBUtils.MakeSQLString(o.WettkampfID);
            sValues += " )";
            return sInsert + sFields + sValues ;
        }
        private string BuildUpdateString(IEntitySchuetzen o)
        {
            string sKomma = ", ";
            // Writes the same twelve columns as BuildAddString, all of them every time, so
            // whatever o currently holds overwrites the stored values.
            string update = "UPDATE " + sTabelle + " SET ";
            update += "AenderungUser = " + DBUtils.MakeSQLString(o.AenderungUser) + sKomma;
            update += "AenderungVersion = " + DBUtils.MakeSQLString(o.AenderungVersion) + sKomma;
            update += "AenderungZeitpunkt = " + DBUtils.MakeSQLString(o.AenderungZeitpunkt) + sKomma;
            update += "Bildpfad = " + DBUtils.MakeSQLString(o.Bildpfad) + sKomma;
            update += "Kennung = " + DBUtils.MakeSQLString(o.Kennung) + sKomma;
            update += "Nachname = " + DBUtils.MakeSQLString(o.Nachname) + sKomma;
            update += "Name = " + DBUtils.MakeSQLString(o.Name) + sKomma;
            update += "RowGUID = " + DBUtils.MakeSQLString(o.RowGUID) + sKomma;
            update += "StartNr = " + DBUtils.MakeSQLString(o.StartNr) + sKomma;
            update += "Verein = " + DBUtils.MakeSQLString(o.Verein) + sKomma;
            update += "Vorname = " + DBUtils.MakeSQLString(o.Vorname) + sKomma;
            update += "WettkampfID = " + DBUtils.MakeSQLString(o.WettkampfID);
            // o.ID is appended without the ID > 0 check that delete uses; only rows whose ID
            // equals that value are changed.
            update += " WHERE ID = " + o.ID;
            return update;
        }
        private string BuildDeleteString(IEntitySchuetzen o)
        {
            string sDelete = "";
            // Zero or negative IDs count as not stored and produce an empty string, which Delete
            // takes as the signal to do nothing.
            if (o.ID > 0)
            {
                sDelete = "Delete from " + sTabelle + " WHERE ID = " + o.ID;
            }
            return sDelete;
        }

        private void LesenNachAddNew(IEntitySchuetzen o)
        {

        }
        #endregion
    }
}
