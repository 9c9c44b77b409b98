// Stand-in for System.Data.OleDb.OleDbDataAdapter with the Jet provider, which does not exist on
// Linux: reads a SELECT through the stand-in OleDbConnection (SQLite) into a DataTable and names
// the columns as Jet does: a name that occurs more than once in the result comes back as
// "Table.Column" (e.g. "Ergebnis.ID"), a unique one keeps its bare name.
using System;
using System.Collections.Generic;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// Liest das Ergebnis einer SELECT-Anweisung in ein DataSet.
    /// </summary>
    public class OleDbDataAdapter
    {
        private readonly string selectCommandText;
        private readonly OleDbConnection selectConnection;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            this.selectCommandText = selectCommandText;
            this.selectConnection = selectConnection;
        }

        /// <summary>
        /// Füllt die Tabelle srcTable des DataSets (wird angelegt, falls sie fehlt).
        /// </summary>
        /// <returns>Anzahl gelesener Zeilen</returns>
        public int Fill(DataSet dataSet, string srcTable)
        {
            using (SqliteCommand cmd = selectConnection.Sqlite.CreateCommand())
            {
                cmd.CommandText = selectCommandText;
                using (SqliteDataReader reader = cmd.ExecuteReader())
                {
                    int anzahl = reader.FieldCount;
                    string[] namen = JetSpaltenNamen(reader);
                    List<object[]> zeilen = new List<object[]>();
                    while (reader.Read())
                    {
                        object[] werte = new object[anzahl];
                        reader.GetValues(werte);
                        zeilen.Add(werte);
                    }

                    DataTable tabelle = dataSet.Tables.Contains(srcTable) ? dataSet.Tables[srcTable] : dataSet.Tables.Add(srcTable);
                    for (int i = 0; i < anzahl; i++)
                    {
                        if (!tabelle.Columns.Contains(namen[i]))
                        {
                            tabelle.Columns.Add(namen[i], SpaltenTyp(reader, i, zeilen));
                        }
                    }
                    tabelle.BeginLoadData();
                    foreach (object[] werte in zeilen)
                    {
                        DataRow zeile = tabelle.NewRow();
                        for (int i = 0; i < anzahl; i++) zeile[namen[i]] = werte[i];
                        tabelle.Rows.Add(zeile);
                    }
                    tabelle.EndLoadData();
                    tabelle.AcceptChanges();
                    return zeilen.Count;
                }
            }
        }

        /// <summary>
        /// Doppelte Spaltennamen bekommen wie bei Jet den Tabellennamen vorangestellt.
        /// </summary>
        private static string[] JetSpaltenNamen(SqliteDataReader reader)
        {
            int anzahl = reader.FieldCount;
            DataTable schema = reader.GetSchemaTable();
            Dictionary<string, int> vorkommen = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < anzahl; i++)
            {
                string name = reader.GetName(i);
                vorkommen[name] = vorkommen.ContainsKey(name) ? vorkommen[name] + 1 : 1;
            }

            string[] namen = new string[anzahl];
            HashSet<string> vergeben = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < anzahl; i++)
            {
                string name = reader.GetName(i);
                string tabelle = schema.Rows[i]["BaseTableName"] as string;
                if (vorkommen[name] > 1 && !string.IsNullOrEmpty(tabelle)) name = tabelle + "." + name;
                string eindeutig = name;
                for (int n = 1; vergeben.Contains(eindeutig); n++) eindeutig = name + n;
                vergeben.Add(eindeutig);
                namen[i] = eindeutig;
            }
            return namen;
        }

        /// <summary>
        /// Spalten mit deklariertem Typ behalten ihn; berechnete Spalten (Min, Max, ...) nehmen
        /// den Typ ihrer Werte, ganze und gebrochene Zahlen gemischt werden Double.
        /// </summary>
        private static Type SpaltenTyp(SqliteDataReader reader, int i, List<object[]> zeilen)
        {
            if (!string.IsNullOrEmpty(reader.GetDataTypeName(i))) return reader.GetFieldType(i);

            Type typ = null;
            foreach (object[] werte in zeilen)
            {
                if (werte[i] == null || werte[i] == DBNull.Value) continue;
                Type t = werte[i].GetType();
                if (typ == null || typ == t) typ = t;
                else if ((typ == typeof(long) || typ == typeof(double)) && (t == typeof(long) || t == typeof(double))) typ = typeof(double);
                else return typeof(object);
            }
            return typ ?? typeof(object);
        }
    }
}
