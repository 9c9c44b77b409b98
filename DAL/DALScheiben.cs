/*
 * Reads and writes rows of the Scheiben table through OLE DB, building every SQL statement as
 * plain text. Each public operation opens a new connection from ProgramSettings.ConnectionString
 * for the key held in DatabaseName, runs one statement and then closes that connection. Add and
 * Update turn the entity's properties into an INSERT or UPDATE, formatting each value with
 * DBUtils.MakeSQLString, and then pass the entity to LesenNachAddNew. Delete and DeleteAll issue
 * DELETE statements, while the GetListe and GetGroupFeld methods fill a DataSet. The connect field
 * is shared by all methods and replaced on every open, so calls on one instance must not run at
 * the same time.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Common;
using IEntity;
using IEntity.Base;

namespace DAL
{
    /// <summary>
    /// Datenbankschicht für StammdatenScheiben
    /// Data Access Layer 
    /// Erstellt am : 03.09.2024 
    /// Dateiname: DALScheiben 
    /// Stand : 03.09.2024
    /// Implementierten
    /// IDALStammdatenScheiben Schnittstelle zum Zugriff von der Geschäftsschicht
    ///</summary>
    public class DALScheiben : IDAL.IDALScheiben
    {
        /// <summary>
        /// Table name spliced into every statement. It is also the name of the DataTable that Fill
        /// creates in each returned DataSet, so callers look up the rows under this name.
        /// </summary>
        private readonly String sTabelle = "Scheiben";
        /// <summary>
        /// Replaced by OpenConnection before each statement and closed by CloseConnection.
        /// CloseConnection depends on OpenConnection having run first on the same instance, because
        /// until then this field is null.
        /// </summary>
        private OleDbConnection connect;

        #region Eigenschaften
        /// <summary>
        /// Key handed to ProgramSettings.ConnectionString on every open. Setting it later redirects
        /// the next call to another database without creating a new instance.
        /// </summary>
        private string databaseName = "";
        public string DatabaseName
        {
            get { return databaseName; }
            set { databaseName = value; }
        }
        #endregion Eigenschaften

        #region Construktoren
        /// <summary>
        /// Konstruktor
        /// </summary> 
        public DALScheiben(string sDatabase)
        {
            // The given name is used as it is, instead of the program setting that the
            // parameterless constructor reads.
            DatabaseName = sDatabase;
        }
        public DALScheiben()
        {
            // The key is read from the ScheibenSetup setting once, at construction. A later change
            // of that setting reaches this instance only if DatabaseName is set again.
            DatabaseName = ProgramSettings.Instance.ProgramKey("ScheibenSetup");
        }
        #endregion Construktoren

        #region IDAL-Implementierung StammdatenScheiben
        /// <summary>
        /// Einfügen eines neuen Eintrages in die Tabelle
        /// </summary> 
        public void Add(IEntityScheiben o)
        {

            // The column list does not include ID, so the key of the new row is left to the
            // database.
            string sSQL = BuildAddString(o);
            // Opens and closes its own connection. If the INSERT throws, the exception reaches the
            // caller after the connection has been closed.
            UpdateNonQuery(sSQL);
            // Reached only after the write succeeded, since an exception from UpdateNonQuery skips
            // this step.
            LesenNachAddNew(o);
        }


        /// <summary>
        /// Löschen eines Eintrages aus der Tabelle
        /// </summary> 
        public void Delete(IEntityScheiben o)
        {

            // An entity with an ID of zero or below yields an empty string and is treated as never
            // stored, so nothing is sent to the database. For ID 7 the statement is Delete from
            // Scheiben WHERE ID = 7.
            string sSQL = BuildDeleteString(o);
            if (sSQL != string.Empty)
                UpdateNonQuery(sSQL);
        }

        /// <summary>
        /// Ändern eines Eintrages in der Tabelle
        /// </summary> 
        public void Update(IEntityScheiben o)
        {
            // Every column is overwritten with the entity's current values and matched by ID. If
            // no row has that ID, the UPDATE affects no rows and no error is raised.
            string sSQL = BuildUpdateString(o);
            UpdateNonQuery(sSQL);
            LesenNachAddNew(o);
        }
        public void DeleteAll()
        {
            // There is no WHERE clause, so this single statement removes every row of the table.
            string sSQL = "Delete from " + sTabelle;

            UpdateNonQuery(sSQL);
        }

        /// <summary>
        /// Besorgen aller Datensätze
        /// </summary> 
        public DataSet GetListe(string sWhere, string sOrder)
        {
            DataSet dsReturn = null;
            OpenConnection();
            string sSQL = "Select * from " + sTabelle;
            // Both arguments must be non-null, because Trim is called on them, and whitespace-only
            // values count as absent. Non-empty values are inserted verbatim: sWhere "ID = 3" with
            // sOrder "ScheibenName" gives Select * from Scheiben WHERE ID = 3 ORDER BY
            // ScheibenName.
            if (sWhere.Trim() != String.Empty)
            {
                sSQL = sSQL + " WHERE " + sWhere;
            }
            if (sOrder.Trim() != String.Empty)
            {
                sSQL = sSQL + " ORDER BY " + sOrder;
            }
            try
            {
                // connect is already open at this point, so Fill uses it as it is and leaves
                // closing it to the finally block. The rows land in a DataTable named after
                // sTabelle.
                OleDbDataAdapter da = new OleDbDataAdapter(sSQL, connect);
                dsReturn = new DataSet();
                da.Fill(dsReturn, sTabelle);
            }
            finally
            {
                // Runs even when Fill throws, so the connection opened above is released before
                // the exception propagates.
                CloseConnection();
            }
            return dsReturn;
        }

        /// <summary>
        /// Runs caller-supplied SQL as a complete statement, and a null or empty argument falls
        /// back to selecting every row of the table. The result table is named after sTabelle even
        /// when the query reads another table.
        /// </summary>
        public DataSet GetListe(String sSQL)
        {
            DataSet dsReturn = null;
            OpenConnection();
            if (string.IsNullOrEmpty(sSQL))
                sSQL = "SELECT * FROM " + sTabelle;

            OleDbDataAdapter da = new OleDbDataAdapter(sSQL, connect);
            dsReturn = new DataSet();
            da.Fill(dsReturn, sTabelle);
            CloseConnection();
            return dsReturn;
        }
        /// <summary>
        /// Returns each distinct value of one column. For example, sDatenFeld "ScheibenKZ" gives
        /// SELECT DISTINCT ScheibenKZ FROM Scheiben. The argument is inserted unquoted, so it must
        /// be a valid column expression for this table.
        /// </summary>
        public DataSet GetGroupFeld(string sDatenFeld)
        {
            DataSet dsReturn = null;
            OpenConnection();
            string sSQL = "SELECT DISTINCT " + sDatenFeld + " FROM " + sTabelle;
            OleDbDataAdapter da = new OleDbDataAdapter(sSQL, connect);
            dsReturn = new DataSet();
            da.Fill(dsReturn, sTabelle);
            CloseConnection();
            return dsReturn;
        }
        /// <summary>
        /// Adding ID to the DISTINCT list keeps rows apart wherever their IDs differ. Two rows with
        /// ScheibenName A and IDs 1 and 2 therefore both come back, instead of a single A.
        /// </summary>
        public DataSet GetGroupFeldMitID(string sDatenFeld)
        {
            DataSet dsReturn = null;
            OpenConnection();
            string sSQL = "SELECT DISTINCT " + sDatenFeld + ", ID FROM " + sTabelle;
            OleDbDataAdapter da = new OleDbDataAdapter(sSQL, connect);
            dsReturn = new DataSet();
            da.Fill(dsReturn, sTabelle);
            CloseConnection();
            return dsReturn;
        }
        #endregion IDAL-Implementierung StammdatenScheiben

        #region Privater Code
        /// <summary>
        /// Datenbankverbindung aufbauen
        /// </summary> 
        private void OpenConnection()
        {
            // Creates a new connection object on every call rather than reusing the previous one,
            // using the connection string for the current databaseName.
            this.connect = new OleDbConnection(ProgramSettings.ConnectionString(databaseName));
            this.connect.Open();
        }

        /// <summary>
        /// Datenbankverbindung abbauen
        /// </summary> 
        private void CloseConnection()
        {
            // Closes only the connection created by the most recent OpenConnection on this
            // instance.
            this.connect.Close();
        }

        /// <summary>
        /// Schreibzugriff
        /// </summary> 
        private void UpdateNonQuery(String sUpdate)
        {
            // Opening happens before the try block, so a failed open throws without reaching
            // CloseConnection on a connection that never opened.
            OpenConnection();
            try
            {
                OleDbCommand cmd = new OleDbCommand(sUpdate, connect);
                // The count of affected rows is discarded, so callers cannot tell whether any row
                // matched.
                cmd.ExecuteNonQuery();
            }
            finally
            {
                CloseConnection();
            }
        }

        /// <summary>
        /// SQl-String für Add erzeugem
        /// </summary> 
        private String BuildAddString(IEntityScheiben o)
        {
            // Column names and values are built as two parallel lists. The nth name in sFields
            // pairs with the nth value in sValues, so a column added to one list must be added at
            // the same position in the other.
            String sKomma = ", ";
            String sFields, sValues;
            String sSQL = "Insert into " + this.sTabelle;
            sFields = " (";
            sFields += "AenderungUser" + sKomma;
            sFields += "AenderungVersion" + sKomma;
            sFields += "AenderungZeitpunkt" + sKomma;
            sFields += "Einschuss08BorderColor" + sKomma;
            sFields += "Einschuss08FillColor" + sKomma;
            sFields += "Einschuss08LineWidth" + sKomma;
            sFields += "Einschuss09BorderColor" + sKomma;
            sFields += "Einschuss09FillColor" + sKomma;
            sFields += "Einschuss09LineWidth" + sKomma;
            sFields += "Einschuss10BorderColor" + sKomma;
            sFields += "Einschuss10FillColor" + sKomma;
            sFields += "Einschuss10LineWidth" + sKomma;
            sFields += "EinschussBorderColor" + sKomma;
            sFields += "EinschussDurchmesser" + sKomma;
            sFields += "EinschussFillColor" + sKomma;
            sFields += "EinschussLineWidth" + sKomma;
            sFields += "HaltepunktBorderColor" + sKomma;
            sFields += "HaltepunktDrawWidth" + sKomma;
            sFields += "HaltepunktDurchProz" + sKomma;
            sFields += "HaltepunktFillColor" + sKomma;
            sFields += "HaltepunktForm" + sKomma;
            sFields += "RowGUID" + sKomma;
            sFields += "ScheibenAnschlag" + sKomma;
            sFields += "ScheibenAnzeigeWinkel" + sKomma;
            sFields += "ScheibenAnzRinge" + sKomma;
            sFields += "ScheibenBackColor" + sKomma;
            sFields += "ScheibenBackColor3D" + sKomma;
            sFields += "ScheibenBorderColor" + sKomma;
            sFields += "ScheibenBorderColor3D" + sKomma;
            sFields += "ScheibenDurch10er" + sKomma;
            sFields += "ScheibenFont" + sKomma;
            sFields += "ScheibenFont3D" + sKomma;
            sFields += "ScheibenFontColor" + sKomma;
            sFields += "ScheibenFontColor3D" + sKomma;
            sFields += "ScheibenForeColor" + sKomma;
            sFields += "ScheibenForeColor3D" + sKomma;
            sFields += "ScheibenGesDurch" + sKomma;
            sFields += "ScheibenKZ" + sKomma;
            sFields += "ScheibenLineWidth" + sKomma;
            sFields += "ScheibenLineWidth3D" + sKomma;
            sFields += "ScheibenMoucheDurch" + sKomma;
            sFields += "ScheibenName" + sKomma;
            sFields += "ScheibenRingAussen" + sKomma;
            sFields += "ScheibenRingBreite" + sKomma;
            sFields += "ScheibenTeilerfaktor" + sKomma;
            sFields += "ScheibenTeilerManuell" + sKomma;
            sFields += "ScheibenZahlenBis" + sKomma;
            sFields += "ScheibenZahlenCenter" + sKomma;
            sFields += "SpiegelBorderColor" + sKomma;
            sFields += "SpiegelBorderColor3D" + sKomma;
            sFields += "SpiegelDurch" + sKomma;
            sFields += "SpiegelFont" + sKomma;
            sFields += "SpiegelFont3D" + sKomma;
            sFields += "SpiegelFontColor" + sKomma;
            sFields += "SpiegelFontColor3D" + sKomma;
            sFields += "SpiegelForeColor" + sKomma;
            sFields += "SpiegelForeColor3D" + sKomma;
            sFields += "TrefferzentrumColor" + sKomma;
            sFields += "TrefferzentrumDrawWidth" + sKomma;
            // The last column is appended without sKomma so that no separator comes before the
            // closing parenthesis. A column added at the end must move this separator.
            sFields = sFields + "TrefferzentrumDurchProz";

            sFields += " )";
            sValues = " VALUES (";
            sValues = sValues + DBUtils.MakeSQLString(o.AenderungUser) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.AenderungVersion) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.AenderungZeitpunkt) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.Einschuss08BorderColor) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.Einschuss08FillColor) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.Einschuss08LineWidth) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.Einschuss09BorderColor) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.Einschuss09FillColor) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.Einschuss09LineWidth) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.Einschuss10BorderColor) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.Einschuss10FillColor) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.Einschuss10LineWidth) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.EinschussBorderColor) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.EinschussDurchmesser) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.EinschussFillColor) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.EinschussLineWidth) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.HaltepunktBorderColor) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.HaltepunktDrawWidth) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.HaltepunktDurchProz) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.HaltepunktFillColor) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.HaltepunktForm) + sKomma;
            // RowGUID is written from the entity, so the caller supplies its value rather than the
            // database.
            sValues = sValues + DBUtils.MakeSQLString(o.RowGUID) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.ScheibenAnschlag) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.ScheibenAnzeigeWinkel) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.ScheibenAnzRinge) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.ScheibenBackColor) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.ScheibenBackColor3D) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.ScheibenBorderColor) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.ScheibenBorderColor3D) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.ScheibenDurch10er) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.ScheibenFont) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.ScheibenFont3D) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.ScheibenFontColor) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.ScheibenFontColor3D) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.ScheibenForeColor) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.ScheibenForeColor3D) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.ScheibenGesDurch) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.ScheibenKZ) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.ScheibenLineWidth) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.ScheibenLineWidth3D) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.ScheibenMoucheDurch) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.ScheibenName) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.ScheibenRingAussen) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.ScheibenRingBreite) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.ScheibenTeilerfaktor) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.ScheibenTeilerManuell) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.ScheibenZahlenBis) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.ScheibenZahlenCenter) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.SpiegelBorderColor) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.SpiegelBorderColor3D) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.SpiegelDurch) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.SpiegelFont) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.SpiegelFont3D) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.SpiegelFontColor) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.SpiegelFontColor3D) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.SpiegelForeColor) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.SpiegelForeColor3D) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.TrefferzentrumColor) + sKomma;
            sValues = sValues + DBUtils.MakeSQLString(o.TrefferzentrumDrawWidth) + sKomma;
            // Like the column list, the last value carries no trailing separator, and the value
            // count must match the column count above.
            sValues = sValues + DBUtils.MakeSQLString(o.TrefferzentrumDurchProz);
            sValues += " )";
            // The resulting shape is Insert into Scheiben ( AenderungUser, ...,
            // TrefferzentrumDurchProz ) VALUES ( v1, ..., vn ), with each value as produced by
            // MakeSQLString.
            sSQL += sFields + sValues;
            return sSQL;
        }
        private String BuildUpdateString(IEntityScheiben o)
        {
            String sKomma = ", ";
            // Sets the same columns in the same order as BuildAddString, each written as name =
            // value. ID appears only in the WHERE clause and is never changed.
            String sSQL = "UPDATE " + this.sTabelle + " SET ";
            sSQL = sSQL + "AenderungUser = " + DBUtils.MakeSQLString(o.AenderungUser) + sKomma;
            sSQL = sSQL + "AenderungVersion = " + DBUtils.MakeSQLString(o.AenderungVersion) + sKomma;
            sSQL = sSQL + "AenderungZeitpunkt = " + DBUtils.MakeSQLString(o.AenderungZeitpunkt) + sKomma;
            sSQL = sSQL + "Einschuss08BorderColor = " + DBUtils.MakeSQLString(o.Einschuss08BorderColor) + sKomma;
            sSQL = sSQL + "Einschuss08FillColor = " + DBUtils.MakeSQLString(o.Einschuss08FillColor) + sKomma;
            sSQL = sSQL + "Einschuss08LineWidth = " + DBUtils.MakeSQLString(o.Einschuss08LineWidth) + sKomma;
            sSQL = sSQL + "Einschuss09BorderColor = " + DBUtils.MakeSQLString(o.Einschuss09BorderColor) + sKomma;
            sSQL = sSQL + "Einschuss09FillColor = " + DBUtils.MakeSQLString(o.Einschuss09FillColor) + sKomma;
            sSQL = sSQL + "Einschuss09LineWidth = " + DBUtils.MakeSQLString(o.Einschuss09LineWidth) + sKomma;
            sSQL = sSQL + "Einschuss10BorderColor = " + DBUtils.MakeSQLString(o.Einschuss10BorderColor) + sKomma;
            sSQL = sSQL + "Einschuss10FillColor = " + DBUtils.MakeSQLString(o.Einschuss10FillColor) + sKomma;
            sSQL = sSQL + "Einschuss10LineWidth = " + DBUtils.MakeSQLString(o.Einschuss10LineWidth) + sKomma;
            sSQL = sSQL + "EinschussBorderColor = " + DBUtils.MakeSQLString(o.EinschussBorderColor) + sKomma;
            sSQL = sSQL + "EinschussDurchmesser = " + DBUtils.MakeSQLString(o.EinschussDurchmesser) + sKomma;
            sSQL = sSQL + "EinschussFillColor = " + DBUtils.MakeSQLString(o.EinschussFillColor) + sKomma;
            sSQL = sSQL + "EinschussLineWidth = " + DBUtils.MakeSQLString(o.EinschussLineWidth) + sKomma;
            sSQL = sSQL + "HaltepunktBorderColor = " + DBUtils.MakeSQLString(o.HaltepunktBorderColor) + sKomma;
            sSQL = sSQL + "HaltepunktDrawWidth = " + DBUtils.MakeSQLString(o.HaltepunktDrawWidth) + sKomma;
            sSQL = sSQL + "HaltepunktDurchProz = " + DBUtils.MakeSQLString(o.HaltepunktDurchProz) + sKomma;
            sSQL = sSQL + "HaltepunktFillColor = " + DBUtils.MakeSQLString(o.HaltepunktFillColor) + sKomma;
            sSQL = sSQL + "HaltepunktForm = " + DBUtils.MakeSQLString(o.HaltepunktForm) + sKomma;
            sSQL = sSQL + "RowGUID = " + DBUtils.MakeSQLString(o.RowGUID) + sKomma;
            sSQL = sSQL + "ScheibenAnschlag = " + DBUtils.MakeSQLString(o.ScheibenAnschlag) + sKomma;
            sSQL = sSQL + "ScheibenAnzeigeWinkel = " + DBUtils.MakeSQLString(o.ScheibenAnzeigeWinkel) + sKomma;
            sSQL = sSQL + "ScheibenAnzRinge = " + DBUtils.MakeSQLString(o.ScheibenAnzRinge) + sKomma;
            sSQL = sSQL + "ScheibenBackColor = " + DBUtils.MakeSQLString(o.ScheibenBackColor) + sKomma;
            sSQL = sSQL + "ScheibenBackColor3D = " + DBUtils.MakeSQLString(o.ScheibenBackColor3D) + sKomma;
            sSQL = sSQL + "ScheibenBorderColor = " + DBUtils.MakeSQLString(o.ScheibenBorderColor) + sKomma;
            sSQL = sSQL + "ScheibenBorderColor3D = " + DBUtils.MakeSQLString(o.ScheibenBorderColor3D) + sKomma;
            sSQL = sSQL + "ScheibenDurch10er = " + DBUtils.MakeSQLString(o.ScheibenDurch10er) + sKomma;
            sSQL = sSQL + "ScheibenFont = " + DBUtils.MakeSQLString(o.ScheibenFont) + sKomma;
            sSQL = sSQL + "ScheibenFont3D = " + DBUtils.MakeSQLString(o.ScheibenFont3D) + sKomma;
            sSQL = sSQL + "ScheibenFontColor = " + DBUtils.MakeSQLString(o.ScheibenFontColor) + sKomma;
            sSQL = sSQL + "ScheibenFontColor3D = " + DBUtils.MakeSQLString(o.ScheibenFontColor3D) + sKomma;
            sSQL = sSQL + "ScheibenForeColor = " + DBUtils.MakeSQLString(o.ScheibenForeColor) + sKomma;
            sSQL = sSQL + "ScheibenForeColor3D = " + DBUtils.MakeSQLString(o.ScheibenForeColor3D) + sKomma;
            sSQL = sSQL + "ScheibenGesDurch = " + DBUtils.MakeSQLString(o.ScheibenGesDurch) + sKomma;
            sSQL = sSQL + "ScheibenKZ = " + DBUtils.MakeSQLString(o.ScheibenKZ) + sKomma;
            sSQL = sSQL + "ScheibenLineWidth = " + DBUtils.MakeSQLString(o.ScheibenLineWidth) + sKomma;
            sSQL = sSQL + "ScheibenLineWidth3D = " + DBUtils.MakeSQLString(o.ScheibenLineWidth3D) + sKomma;
            sSQL = sSQL + "ScheibenMoucheDurch = " + DBUtils.MakeSQLString(o.ScheibenMoucheDurch) + sKomma;
            sSQL = sSQL + "ScheibenName = " + DBUtils.MakeSQLString(o.ScheibenName) + sKomma;
            sSQL = sSQL + "ScheibenRingAussen = " + DBUtils.MakeSQLString(o.ScheibenRingAussen) + sKomma;
            sSQL = sSQL + "ScheibenRingBreite = " + DBUtils.MakeSQLString(o.ScheibenRingBreite) + sKomma;
            sSQL = sSQL + "ScheibenTeilerfaktor = " + DBUtils.MakeSQLString(o.ScheibenTeilerfaktor) + sKomma;
            sSQL = sSQL + "ScheibenTeilerManuell = " + DBUtils.MakeSQLString(o.ScheibenTeilerManuell) + sKomma;
            sSQL = sSQL + "ScheibenZahlenBis = " + DBUtils.MakeSQLString(o.ScheibenZahlenBis) + sKomma;
            sSQL = sSQL + "ScheibenZahlenCenter = " + DBUtils.MakeSQLString(o.ScheibenZahlenCenter) + sKomma;
            sSQL = sSQL + "SpiegelBorderColor = " + DBUtils.MakeSQLString(o.SpiegelBorderColor) + sKomma;
            sSQL = sSQL + "SpiegelBorderColor3D = " + DBUtils.MakeSQLString(o.SpiegelBorderColor3D) + sKomma;
            sSQL = sSQL + "SpiegelDurch = " + DBUtils.MakeSQLString(o.SpiegelDurch) + sKomma;
            sSQL = sSQL + "SpiegelFont = " + DBUtils.MakeSQLString(o.SpiegelFont) + sKomma;
            sSQL = sSQL + "SpiegelFont3D = " + DBUtils.MakeSQLString(o.SpiegelFont3D) + sKomma;
            sSQL = sSQL + "SpiegelFontColor = " + DBUtils.MakeSQLString(o.SpiegelFontColor) + sKomma;
            sSQL = sSQL + "SpiegelFontColor3D = " + DBUtils.MakeSQLString(o.SpiegelFontColor3D) + sKomma;
            sSQL = sSQL + "SpiegelForeColor = " + DBUtils.MakeSQLString(o.SpiegelForeColor) + sKomma;
            sSQL = sSQL + "SpiegelForeColor3D = " + DBUtils.MakeSQLString(o.SpiegelForeColor3D) + sKomma;
            sSQL = sSQL + "TrefferzentrumColor = " + DBUtils.MakeSQLString(o.TrefferzentrumColor) + sKomma;
            sSQL = sSQL + "TrefferzentrumDrawWidth = " + DBUtils.MakeSQLString(o.TrefferzentrumDrawWidth) + sKomma;
            // The final assignment has no trailing comma, so the WHERE clause can follow directly.
            sSQL = sSQL + "TrefferzentrumDurchProz = " + DBUtils.MakeSQLString(o.TrefferzentrumDurchProz);

            // ID is appended as a number without MakeSQLString. For ID 12 the statement ends with
            // WHERE ID = 12 and so changes only the rows with that key.
            sSQL += " WHERE ID = " + o.ID;
            return sSQL;
        }
        private String BuildDeleteString(IEntityScheiben o)
        {
            string sSQL = "";
            // Only a positive ID produces a statement. The empty string that is returned otherwise
            // tells Delete to skip the database call.
            if (o.ID > 0)
            {
                sSQL = "Delete from " + sTabelle + " WHERE ID = " + o.ID;
            }
            return sSQL;
        }
        /// <summary>
        /// Called by Add and Update only after their statement has succeeded, and it receives the
        /// same entity that was just written.
        /// </summary>
        private void LesenNachAddNew(IEntityScheiben o)
        {
            return;
        }
        #endregion Privater Code
    }
}
