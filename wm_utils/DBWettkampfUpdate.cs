/*
 * Applies database schema changes to a competition .mdb file through a single shared instance.
 * Update_Version_11 sets the file name, opens an OLE DB connection built by
 * ProgramSettings.ConnectionString, runs an ALTER TABLE that adds one column, and closes the
 * connection in finally.
 */
using System;
using System.Data.OleDb;
using wm_utils;
using System.Data;
using Common;
using System.Diagnostics;

namespace wm_utils
{
    /// <summary>
    /// Datenbankanpassungen bei Versionswechsel
    /// </summary>
    public class DBWettkampfUpdate
    {
        static DBWettkampfUpdate instance = null;
        static readonly object padlock = new object(); //Thread safe-ness

        /// <summary>
        /// Shared between OpenConnection and CloseConnection, so they must be called as a pair on
        /// the same instance.
        /// </summary>
        OleDbConnection connect;
        public string DatabaseName
        {
            get { return databaseName; }
            set { databaseName = value; }
        }

        String databaseName = "";
        protected DBWettkampfUpdate()
        {

        }

        public void Update_Version_11(string sWettkampfDatei)
        {
            databaseName = sWettkampfDatei;
            // Opening happens before the try, so a missing or locked file throws to the caller and
            // CloseConnection is not reached.
            OpenConnection();
            try
            {
                // Produces ALTER TABLE Disziplin ADD SchuetzenMannschaft long.
                string sql = GetSQLNewSpalte("Disziplin", "SchuetzenMannschaft", "long");
                OleDbCommand cmd = new OleDbCommand(sql, connect);
                cmd.CommandType = CommandType.Text;
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // An error such as the column already existing is only traced, so calling this
                // twice on the same file does not throw.
                Trace.WriteLine(ex.Message);
            }
            finally
            {
                CloseConnection();
            }
        }


        public static DBWettkampfUpdate Instance
        {
            get
            {
                lock (padlock)
                {
                    if (instance == null)
                    {
                        instance = new DBWettkampfUpdate();
                    }
                    return instance;
                }
            }
        }

        private string GetSQLNewSpalte(string sEditTabelle, string sColName, string sTyp)
        {
            string sql = string.Empty;
            // Names are inserted as given, without brackets, so they must be plain identifiers.
            sql = "ALTER TABLE " + sEditTabelle + " ADD " + sColName + " " + sTyp;
            return sql;
        }

        /// <summary>
        /// Datenbankverbindung öffnen
        /// </summary>
        private void OpenConnection()
        {
            connect = new OleDbConnection(ProgramSettings.ConnectionString(databaseName));
            connect.Open();
        }

        /// <summary>
        /// Datenbank schließen
        /// </summary>
        private void CloseConnection()
        {
            connect.Close();
        }
    }

}
