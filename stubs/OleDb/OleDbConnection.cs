// Stand-in for System.Data.OleDb.OleDbConnection with the Jet provider (Microsoft.Jet.OLEDB.4.0),
// which does not exist on Linux (Mono's OleDb throws NotImplementedException). The .mdb files are
// SQLite databases; this class opens the file named by "Data Source=" through Mono.Data.Sqlite.
using System;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// Verbindung zu einer .mdb-Datei (SQLite) über den Jet-ConnectionString.
    /// </summary>
    public class OleDbConnection
    {
        private SqliteConnection sqlite;

        public OleDbConnection()
        {
            ConnectionString = "";
        }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>
        /// Jet-ConnectionString, z.B. "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=C:\Daten\x.mdb".
        /// </summary>
        public string ConnectionString { get; set; }

        /// <summary>
        /// Öffnet die Datei. Wie bei Jet muss sie bereits existieren.
        /// </summary>
        public void Open()
        {
            SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder();
            builder.DataSource = DateiName(ConnectionString);
            builder.FailIfMissing = true;
            sqlite = new SqliteConnection(builder.ToString());
            sqlite.Open();
        }

        public void Close()
        {
            if (sqlite != null)
            {
                sqlite.Dispose();
                sqlite = null;
            }
        }

        /// <summary>
        /// Die offene SQLite-Verbindung für OleDbCommand, OleDbDataAdapter und JRO.JetEngine.
        /// </summary>
        internal SqliteConnection Sqlite
        {
            get
            {
                if (sqlite == null) throw new InvalidOperationException("Die Verbindung ist nicht geöffnet.");
                return sqlite;
            }
        }

        /// <summary>
        /// Wert von "Data Source=" aus dem Jet-ConnectionString, mit '/' statt '\'.
        /// </summary>
        internal static string DateiName(string connectionString)
        {
            foreach (string teil in (connectionString ?? "").Split(';'))
            {
                int gleich = teil.IndexOf('=');
                if (gleich > 0 && string.Equals(teil.Substring(0, gleich).Trim(), "Data Source", StringComparison.OrdinalIgnoreCase))
                {
                    return teil.Substring(gleich + 1).Trim().Trim('"').Replace('\\', '/');
                }
            }
            throw new ArgumentException("Der ConnectionString nennt keine Data Source: " + connectionString);
        }
    }
}
