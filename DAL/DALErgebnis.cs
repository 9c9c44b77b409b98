/*
 * Reads and writes rows of the "Ergebnis" table over OleDb, building every SQL statement as text.
 * Add, Update and Delete first assemble an INSERT, UPDATE or DELETE string from the entity's
 * properties, then UpdateNonQuery opens a connection, runs it and closes it again. The read
 * methods follow the same open, fill, close pattern and return a DataSet whose table is named
 * after sTabelle. All methods share the connect field, which OpenConnection replaces on every
 * call, so CloseConnection always acts on the connection from the most recent open. The database
 * name chosen at construction picks the connection string.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace DAL
{
    /// <summary>
    /// Beschreibung für DALErgebnis.
    /// eintrag
    ///		AktuellAnzahlSchuss
    ///		DisziplinID
    ///		RingeSerie
    ///		RingeSerieZehntel
    ///		ScheibenTyp
    ///		SchuetzeID
    /// </summary>
    public class DALErgebnis : IDAL.IDALErgebnis
    {
        //attribute
        private readonly string sTabelle = "Ergebnis";
        /// <summary>
        /// Looked up again on every OpenConnection, so setting DatabaseName takes effect on the
        /// next call.
        /// </summary>
        private string databaseName = "";
        /// <summary>
        /// Null until the first OpenConnection; calling CloseConnection before that would throw a
        /// NullReferenceException.
        /// </summary>
        private OleDbConnection connect;

        //eigenschaften
        public string DatabaseName
        {
            get { return databaseName; }
            set { databaseName = value; }
        }
        //Konstruktoren 
        public DALErgebnis(string sDatabase)
        {
            databaseName = sDatabase;
        }

        public DALErgebnis()
        {
            // Without an argument the database name comes from the program settings key
            // "Einschuss".
            databaseName = Common.ProgramSettings.Instance.ProgramKey("Einschuss");
        }


        #region IDALErgebnis Member

        public void Add(IEntity.IEntityErgebnis o)
        {
            UpdateNonQuery(BuildAddString(o));
            LesenNachAddNew(o);
        }

        public void Delete(IEntity.IEntityErgebnis o)
        {
            // BuildDeleteString yields an empty string when the ID is not positive; then no
            // connection is opened and nothing is deleted.
            string sDelete = BuildDeleteString(o);
            if (sDelete != string.Empty)
            {
                UpdateNonQuery(sDelete);
            }
        }

        public void Update(IEntity.IEntityErgebnis o)
        {
            UpdateNonQuery(BuildUpdateString(o));
            LesenNachAddNew(o);
        }

        public void DeleteAll()
        {
            // No WHERE clause, so every row of the table is removed.
            UpdateNonQuery("Delete from " + sTabelle);
        }

        public DataSet GetListe(string sWhere, string sOrder)
        {
            //daten lesen
            //Daten holen
            DataSet ds = null;
            OpenConnection();
            //select aufbauen
            string sSQL = "Select * from " + sTabelle;

            // Both arguments are inserted verbatim; blank or whitespace-only values skip their
            // clause, and null throws on Trim. Example: "SchuetzeID = 5" and "DisziplinID" give
            // "Select * from Ergebnis WHERE SchuetzeID = 5 ORDER BY DisziplinID".
            if (sWhere.Trim() != string.Empty)
            {
                sSQL = sSQL + " WHERE " + sWhere;
            }

            if (sOrder.Trim() != string.Empty)
            {
                sSQL = sSQL + " ORDER BY " + sOrder;
            }

            System.Data.OleDb.OleDbDataAdapter daktuell = new OleDbDataAdapter(sSQL, connect);

            ds = new DataSet();
            // The DataSet table is named "Ergebnis", which callers use to find the rows.
            daktuell.Fill(ds, sTabelle);


            CloseConnection();

            return ds;
        }

        public DataSet GetListe(string sSQL)
        {
            //daten lesen
            //Daten holen
            DataSet ds = null;
            OpenConnection();
            // A null or empty statement falls back to reading the whole table.
            if (string.IsNullOrEmpty(sSQL)) sSQL = "SELECT * FROM " + sTabelle;

            //select aufbauen
            System.Data.OleDb.OleDbDataAdapter daktuell = new OleDbDataAdapter(sSQL, connect);

            ds = new DataSet();
            // Even for a caller's own SQL the result table is named "Ergebnis".
            daktuell.Fill(ds, sTabelle);


            CloseConnection();

            return ds;
        }

        public DataSet GetGroupFeld(string sDatenFeld)
        {
            //daten lesen
            //Daten holen
            DataSet ds = null;
            OpenConnection();
            //select aufbauen
            string sSQL = "SELECT DISTINCT " + sDatenFeld  + " FROM " + sTabelle;
            System.Data.OleDb.OleDbDataAdapter daktuell = new OleDbDataAdapter(sSQL, connect);

            ds = new DataSet();
            daktuell.Fill(ds, sTabelle);

            CloseConnection();

            return ds;
        }

        public DataSet GetGroupFeldMitID(string sDatenFeld)
        {
            //daten lesen
            //Daten holen
            DataSet ds = null;
            OpenConnection();
            //select aufbauen
            string sSQL = "SELECT DISTINCT " + sDatenFeld + ", ID FROM " + sTabelle;
            System.Data.OleDb.OleDbDataAdapter daktuell = new OleDbDataAdapter(sSQL, connect);

            ds = new DataSet();
            daktuell.Fill(ds, sTabelle);

            CloseConnection();

            return ds;
        }
        #endregion


        //methoden
        private void OpenConnection()
        {
            // A new connection object is created each time and overwrites the previous reference.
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
            OleDbCommand cmd;

            // The statement runs exactly as built; the number of affected rows is not returned.
            cmd = new OleDbCommand(sUpdate, connect);
            cmd.ExecuteNonQuery();

            CloseConnection();
        }

        private string BuildAddString(IEntity.IEntityErgebnis o)
        {
            string sSQL;
            string sFields, sValues;
            const string scomma = ", ";

            sSQL = "Insert into " + sTabelle;

            // The eleven column names here must stay in the same order as the eleven values below,
            // since INSERT pairs them by position; ID is left out of the list.
            sFields = " (";
            sFields += "AenderungUser" + scomma;
            sFields += "AenderungVersion" + scomma;
            sFields += "AenderungZeitpunkt" + scomma;
            sFields += "AktuellAnzahlSchuss" + scomma;
            sFields += "DisziplinID" + scomma;
            sFields += "RingeSerie" + scomma;
            sFields += "RingeSerieZehntel" + scomma;
            sFields += "RowGUID" + scomma;
            sFields += "ScheibenTyp" + scomma;
            sFields += "SchuetzeID" + scomma;
            sFields += "SpeicherTag";
            sFields += " )";

            sValues = " VALUES (";
            // Each value passes through Common.DBUtils.MakeSQLString before it is placed in the
            // statement text.
            sValues += Common.DBUtils.MakeSQLString(o.AenderungUser) + scomma;
            sValues += Common.DBUtils.MakeSQLString(o.AenderungVersion) + scomma;
            sValues += Common.DBUtils.MakeSQLString(o.AenderungZeitpunkt) + scomma;
            sValues += Common.DBUtils.MakeSQLString(o.AktuellAnzahlSchuss) + scomma;
            sValues += Common.DBUtils.MakeSQLString(o.DisziplinID) + scomma;
            sValues += Common.DBUtils.MakeSQLString(o.RingeSerie) + scomma;
            sValues += Common.DBUtils.MakeSQLString(o.RingeSerieZehntel) + scomma;
            sValues += Common.DBUtils.MakeSQLString(o.RowGUID) + scomma;
            sValues += Common.DBUtils.MakeSQLString(o.ScheibenTyp) + scomma;
            sValues += Common.DBUtils.MakeSQLString(o.SchuetzeID) + scomma;
            sValues += Common.DBUtils.MakeSQLString(o.SpeicherTag);
            sValues += " )";

            return sSQL + sFields + sValues;
        }

        private string BuildUpdateString(IEntity.IEntityErgebnis o)
        {
            string sSQL;
            const string scomma = ", ";

            // Sets the same eleven columns as the insert, each as "name = value" separated by
            // commas.
            sSQL = "UPDATE " + sTabelle + " SET ";
            sSQL = sSQL + "AenderungUser = " + Common.DBUtils.MakeSQLString(o.AenderungUser) + scomma;
            sSQL = sSQL + "AenderungVersion = " + Common.DBUtils.MakeSQLString(o.AenderungVersion) + scomma;
            sSQL = sSQL + "AenderungZeitpunkt = " + Common.DBUtils.MakeSQLString(o.AenderungZeitpunkt) + scomma;
            sSQL = sSQL + "AktuellAnzahlSchuss = " + Common.DBUtils.MakeSQLString(o.AktuellAnzahlSchuss) + scomma;
            sSQL = sSQL + "DisziplinID = " + Common.DBUtils.MakeSQLString(o.DisziplinID) + scomma;
            sSQL = sSQL + "RingeSerie = " + Common.DBUtils.MakeSQLString(o.RingeSerie) + scomma;
            sSQL = sSQL + "RingeSerieZehntel = " + Common.DBUtils.MakeSQLString(o.RingeSerieZehntel) + scomma;
            sSQL = sSQL + "RowGUID = " + Common.DBUtils.MakeSQLString(o.RowGUID) + scomma;
            sSQL = sSQL + "ScheibenTyp = " + Common.DBUtils.MakeSQLString(o.ScheibenTyp) + scomma;
            sSQL = sSQL + "SchuetzeID = " + Common.DBUtils.MakeSQLString(o.SchuetzeID) + scomma;
            sSQL = sSQL + "SpeicherTag = " + Common.DBUtils.MakeSQLString(o.SpeicherTag);
            // The row is picked by the entity's ID, which is appended as a number and is not
            // itself changed.
            sSQL = sSQL + " WHERE ID = " + o.ID;

            return sSQL;

        }

        private string BuildDeleteString(IEntity.IEntityErgebnis o)
        {
            string sSQL = "";

            // Only positive IDs produce a statement; for example ID 0 returns "" and ID 7 returns
            // "Delete from Ergebnis WHERE ID = 7".
            if (o.ID > 0)
            {
                sSQL = "Delete from " + sTabelle + " WHERE ID = " + o.ID;
            }
            return sSQL;
        }

        private void LesenNachAddNew(IEntity.IEntityErgebnis o)
        {
        }


    }
}
