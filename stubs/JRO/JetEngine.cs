// Stand-in for the COM class JRO.JetEngine (Jet and Replication Objects, ProgID "JRO.JetEngine"),
// which Mono cannot activate. CompactDatabase writes a compacted copy of the source .mdb (a SQLite
// file) to the destination with SQLite's VACUUM INTO.
using System.Data.OleDb;
using Mono.Data.Sqlite;

namespace JRO
{
    /// <summary>
    /// Komprimiert eine .mdb-Datei in eine neue Datei.
    /// </summary>
    public class JetEngine
    {
        /// <summary>
        /// Beide Argumente sind Jet-ConnectionStrings; die Zieldatei darf noch nicht existieren.
        /// </summary>
        public void CompactDatabase(string SourceConnection, string Destconnection)
        {
            OleDbConnection quelle = new OleDbConnection(SourceConnection);
            quelle.Open();
            try
            {
                using (SqliteCommand cmd = quelle.Sqlite.CreateCommand())
                {
                    cmd.CommandText = "VACUUM INTO @ziel";
                    cmd.Parameters.AddWithValue("@ziel", OleDbConnection.DateiName(Destconnection));
                    cmd.ExecuteNonQuery();
                }
            }
            finally
            {
                quelle.Close();
            }
        }
    }
}
