/*
 * Reads and writes rows of the DTA_tblDaten table through OleDb for IEntityZielAusDTA_tblDaten
 * objects, with every statement assembled as concatenated SQL text. Add and Update turn all 29
 * mapped properties into one INSERT or UPDATE, Delete and DeleteAll remove rows, and the GetListe
 * and GetGroupFeld methods return DataSets. Every public method opens a fresh connection through
 * OpenConnection, executes one statement or fill, and closes it, so callers never handle the
 * connection. The connect field is replaced on each open, so an instance must not serve
 * overlapping calls.
 */
using System;
using System.Data;
using System.Data.OleDb;
using IEntity;
using Common;

namespace DAL
{
    public class DALZielAusDTA_tblDaten : IDAL.IDALZielAusDTA_tblDaten
    {
        /// <summary>
        /// Holds only the connection of the call in progress; OpenConnection replaces it and
        /// CloseConnection closes it.
        /// </summary>
        private OleDbConnection connect;
        /// <summary>
        /// Consulted on every OpenConnection, so a new value takes effect at the next call without
        /// rebuilding the object.
        /// </summary>
        public string DatabaseName
        {
            get { return this.databaseName; }
            set { this.databaseName = value; }
        }
        private readonly string sTabelle = "DTA_tblDaten";
        private string databaseName = "";
        public DALZielAusDTA_tblDaten(string sDatabase)
        {
            this.databaseName = sDatabase;
        }

        /// <summary>
        /// Falls back to the program settings entry "ZielAuswertung" for the database name; a name
        /// given to the other constructor bypasses the settings.
        /// </summary>
        public DALZielAusDTA_tblDaten()
        {
            this.databaseName = ProgramSettings.Instance.ProgramKey("ZielAuswertung");
        }

        #region IDALZielAusDTA_tblDaten Members
        /// <summary>
        /// Neuen Datensatz anlegen
        /// </summary>
        /// <param name="o"></param>
        public void Add(IEntityZielAusDTA_tblDaten o)
        {
            // The statement leaves out ID, so this insert writes no ID value itself.
            UpdateNonQuery(BuildAddString(o));
            this.LesenNachAddNew(o);
        }
        public void Delete(IEntityZielAusDTA_tblDaten o)
        {
            // Rows are deleted by ID only, and only for IDs above zero; for 0 or negative IDs
            // nothing is executed and no connection is opened.
            string sDelete = BuildDeleteString(o);
            if (sDelete != string.Empty)
                UpdateNonQuery(sDelete);
        }
        public void Update(IEntityZielAusDTA_tblDaten o)
        {
            UpdateNonQuery(BuildUpdateString(o));
            this.LesenNachAddNew(o);
        }

        public void DeleteAll()
        {
            // Unconditional delete: every row of DTA_tblDaten is removed in one statement.
            UpdateNonQuery("Delete from " + sTabelle);
        }
        /// <summary>
        /// Liste der Stammdaten der ZielAusDTA_tblDaten liefern
        /// </summary>
        /// <param name="sWhere">Suchbedingung ohne Schlüsselwort WHERE</param>
        /// <param name="sOrder">Reihenfolgenbedingung ohne Schlüsselwort ORDER BY</param>
        /// <returns>DataSet mit Ergebnis</returns>
        public DataSet GetListe(string sWhere, string sOrder)
        {
            DataSet dataSet = null;

            OpenConnection();
            string sSQL = "Select * from " + sTabelle;
            // Neither argument may be null, since Trim is called on each; an empty or blank string
            // drops the clause. Example: sWhere "" and sOrder "EDatum" give "Select * from
            // DTA_tblDaten ORDER BY EDatum".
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
            // The filled table is named "DTA_tblDaten" inside the DataSet, which is how callers
            // address it.
            da.Fill(dataSet, sTabelle);
            CloseConnection();
            return dataSet;
        }

        /// <summary>
        /// Liste der Stammdaten der ZielAusDTA_tblDaten liefern
        /// </summary>
        /// <param name="sSQL">SQL mit SELECT</param>
        /// <returns>DataSet mit Ergebnis</returns>
        public DataSet GetListe(string sSQL)
        {
            DataSet dataSet = null;

            OpenConnection();
            // A null or empty query reads the whole table; otherwise sSQL runs as given, and its
            // result is still filed under the name "DTA_tblDaten".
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
            // The field text goes into the SELECT unchanged; for "Art" the query is "SELECT
            // DISTINCT Art FROM DTA_tblDaten", one row per different Art value.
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
            // Including ID in the DISTINCT makes rows distinct by value and ID together, so a
            // value shared by several IDs comes back several times.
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
            // The connection string is derived from databaseName at this moment, which is why
            // changing DatabaseName affects the next call.
            connect = new OleDbConnection(ProgramSettings.ConnectionString(databaseName));
            connect.Open();
        }
        private void CloseConnection()
        {
            connect.Close();
        }
        /// <summary>
        /// Runs one action statement on its own short-lived connection; Add, Update, Delete and
        /// DeleteAll all pass through here, with no transaction spanning calls.
        /// </summary>
        private void UpdateNonQuery(string sUpdate)
        {
            OpenConnection();
            OleDbCommand cmd = new OleDbCommand(sUpdate, connect);
            cmd.ExecuteNonQuery();
            CloseConnection();
        }
        private string BuildAddString(IEntityZielAusDTA_tblDaten o)
        {
            string sKomma = ", ";
            string sValues;
            string sFields;
            // Builds "Insert into DTA_tblDaten ( names ) VALUES ( values )" from 29 column names
            // and 29 values; the n-th name pairs with the n-th value, so both lists must be edited
            // together at the same position.
            string sInsert = "Insert into " + sTabelle;
            sFields = " (";
            // The columns follow text order rather than numeric order, hence Erw1 and Erw10 to
            // Erw13 before Erw2; SQL only needs names and values to line up.
            sFields += "ADatum" + sKomma;
            sFields += "AenderungUser" + sKomma;
            sFields += "AenderungVersion" + sKomma;
            sFields += "AenderungZeitpunkt" + sKomma;
            sFields += "aktiv" + sKomma;
            sFields += "Art" + sKomma;
            sFields += "Bank" + sKomma;
            sFields += "Betrag" + sKomma;
            sFields += "BLZ" + sKomma;
            sFields += "EDatum" + sKomma;
            sFields += "Empfaenger" + sKomma;
            sFields += "erledigt" + sKomma;
            sFields += "Erw1" + sKomma;
            sFields += "Erw10" + sKomma;
            sFields += "Erw11" + sKomma;
            sFields += "Erw12" + sKomma;
            sFields += "Erw13" + sKomma;
            sFields += "Erw2" + sKomma;
            sFields += "Erw3" + sKomma;
            sFields += "Erw4" + sKomma;
            sFields += "Erw5" + sKomma;
            sFields += "Erw6" + sKomma;
            sFields += "Erw7" + sKomma;
            sFields += "Erw8" + sKomma;
            sFields += "Erw9" + sKomma;
            sFields += "Konto" + sKomma;
            sFields += "RowGUID" + sKomma;
            sFields += "Verw1" + sKomma;
            sFields += "Verw2";
            sFields += " )";
            sValues = " VALUES (";
            // DBUtils.MakeSQLString turns each property into text that is concatenated directly
            // into the statement.
            sValues += DBUtils.MakeSQLString(o.ADatum) + sKomma;
            sValues += DBUtils.MakeSQLString(o.AenderungUser) + sKomma;
            sValues += DBUtils.MakeSQLString(o.AenderungVersion) + sKomma;
            sValues += DBUtils.MakeSQLString(o.AenderungZeitpunkt) + sKomma;
            sValues += DBUtils.MakeSQLString(o.aktiv) + sKomma;
            sValues += DBUtils.MakeSQLString(o.Art) + sKomma;
            sValues += DBUtils.MakeSQLString(o.Bank) + sKomma;
            sValues += DBUtils.MakeSQLString(o.Betrag) + sKomma;
            sValues += DBUtils.MakeSQLString(o.BLZ) + sKomma;
            sValues += DBUtils.MakeSQLString(o.EDatum) + sKomma;
            sValues += DBUtils.MakeSQLString(o.Empfaenger) + sKomma;
            sValues += DBUtils.MakeSQLString(o.erledigt) + sKomma;
            sValues += DBUtils.MakeSQLString(o.Erw1) + sKomma;
            sValues += DBUtils.MakeSQLString(o.Erw10) + sKomma;
            sValues += DBUtils.MakeSQLString(o.Erw11) + sKomma;
            sValues += DBUtils.MakeSQLString(o.Erw12) + sKomma;
            sValues += DBUtils.MakeSQLString(o.Erw13) + sKomma;
            sValues += DBUtils.MakeSQLString(o.Erw2) + sKomma;
            sValues += DBUtils.MakeSQLString(o.Erw3) + sKomma;
            sValues += DBUtils.MakeSQLString(o.Erw4) + sKomma;
            sValues += DBUtils.MakeSQLString(o.Erw5) + sKomma;
            sValues += DBUtils.MakeSQLString(o.Erw6) + sKomma;
            sValues += DBUtils.MakeSQLString(o.Erw7) + sKomma;
            sValues += DBUtils.MakeSQLString(o.Erw8) + sKomma;
            sValues += DBUtils.MakeSQLString(o.Erw9) + sKomma;
            sValues += DBUtils.MakeSQLString(o.Konto) + sKomma;
            sValues += DBUtils.MakeSQLString(o.RowGUID) + sKomma;
            sValues += DBUtils.MakeSQLString(o.Verw1) + sKomma;
            sValues += DBUtils.MakeSQLString(o.Verw2);
            sValues += " )";
            return sInsert + sFields + sValues ;
        }
        private string BuildUpdateString(IEntityZielAusDTA_tblDaten o)
        {
            string sKomma = ", ";
            // Sets the same 29 columns as the insert, each from the current value of o, so every
            // mapped column is overwritten, not only the changed ones.
            string update = "UPDATE " + sTabelle + " SET ";
            update += "ADatum = " + DBUtils.MakeSQLString(o.ADatum) + sKomma;
            update += "AenderungUser = " + DBUtils.MakeSQLString(o.AenderungUser) + sKomma;
            update += "AenderungVersion = " + DBUtils.MakeSQLString(o.AenderungVersion) + sKomma;
            update += "AenderungZeitpunkt = " + DBUtils.MakeSQLString(o.AenderungZeitpunkt) + sKomma;
            update += "aktiv = " + DBUtils.MakeSQLString(o.aktiv) + sKomma;
            update += "Art = " + DBUtils.MakeSQLString(o.Art) + sKomma;
            update += "Bank = " + DBUtils.MakeSQLString(o.Bank) + sKomma;
            update += "Betrag = " + DBUtils.MakeSQLString(o.Betrag) + sKomma;
            update += "BLZ = " + DBUtils.MakeSQLString(o.BLZ) + sKomma;
            update += "EDatum = " + DBUtils.MakeSQLString(o.EDatum) + sKomma;
            update += "Empfaenger = " + DBUtils.MakeSQLString(o.Empfaenger) + sKomma;
            update += "erledigt = " + DBUtils.MakeSQLString(o.erledigt) + sKomma;
            update += "Erw1 = " + DBUtils.MakeSQLString(o.Erw1) + sKomma;
            update += "Erw10 = " + DBUtils.MakeSQLString(o.Erw10) + sKomma;
            update += "Erw11 = " + DBUtils.MakeSQLString(o.Erw11) + sKomma;
            update += "Erw12 = " + DBUtils.MakeSQLString(o.Erw12) + sKomma;
            update += "Erw13 = " + DBUtils.MakeSQLString(o.Erw13) + sKomma;
            update += "Erw2 = " + DBUtils.MakeSQLString(o.Erw2) + sKomma;
            update += "Erw3 = " + DBUtils.MakeSQLString(o.Erw3) + sKomma;
            update += "Erw4 = " + DBUtils.MakeSQLString(o.Erw4) + sKomma;
            update += "Erw5 = " + DBUtils.MakeSQLString(o.Erw5) + sKomma;
            update += "Erw6 = " + DBUtils.MakeSQLString(o.Erw6) + sKomma;
            update += "Erw7 = " + DBUtils.MakeSQLString(o.Erw7) + sKomma;
            update += "Erw8 = " + DBUtils.MakeSQLString(o.Erw8) + sKomma;
            update += "Erw9 = " + DBUtils.MakeSQLString(o.Erw9) + sKomma;
            update += "Konto = " + DBUtils.MakeSQLString(o.Konto) + sKomma;
            update += "RowGUID = " + DBUtils.MakeSQLString(o.RowGUID) + sKomma;
            update += "Verw1 = " + DBUtils.MakeSQLString(o.Verw1) + sKomma;
            update += "Verw2 = " + DBUtils.MakeSQLString(o.Verw2);
            // The ID is appended as it stands, without the check that Delete applies; the row
            // changed is the one whose ID equals o.ID, if any.
            update += " WHERE ID = " + o.ID;
            return update;
        }
        private string BuildDeleteString(IEntityZielAusDTA_tblDaten o)
        {
            string sDelete = "";
            // An ID of 0 or less is taken to mean no stored row, and the empty result tells Delete
            // to skip the call.
            if (o.ID > 0)
            {
                sDelete = "Delete from " + sTabelle + " WHERE ID = " + o.ID;
            }
            return sDelete;
        }

        private void LesenNachAddNew(IEntityZielAusDTA_tblDaten o)
        {

        }
        #endregion
    }
}
