// Stand-in for System.Data.OleDb.OleDbCommand with the Jet provider, which does not exist on
// Linux: runs the SQL text on the SQLite connection of the stand-in OleDbConnection.
using System;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// SQL-Anweisung ohne Rückgabe von Datensätzen.
    /// </summary>
    public class OleDbCommand
    {
        private readonly string commandText;
        private readonly OleDbConnection connection;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            commandText = cmdText;
            this.connection = connection;
            CommandType = CommandType.Text;
        }

        /// <summary>
        /// Nur CommandType.Text kommt im Programm vor.
        /// </summary>
        public CommandType CommandType { get; set; }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = connection.Sqlite.CreateCommand())
            {
                cmd.CommandText = commandText;
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
