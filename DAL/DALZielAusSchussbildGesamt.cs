using System;
using System.Data;
using System.Data.OleDb;

using Common;
using IDAL;
using IEntity;

namespace DAL
{
	/// <summary>
	/// Datenzugriffsschicht für Tabelle SchussbildGesamt
	/// </summary>
	public class DALZielAusSchussbildGesamt: IDALZielAusSchussbildGesamt
	{
        #region private Felder
        private OleDbConnection connect;
        private readonly string sTabelle = "SchussbildGesamt";
        private string databaseName = "";
        #endregion
        #region Database
        public string DatabaseName
        {
            get { return databaseName; }
            set { databaseName = value; }
        }
        #endregion

        /// <summary>
        /// Konstruktor
        /// </summary>
		public DALZielAusSchussbildGesamt(string sDatabase)
		{
            databaseName = sDatabase;
		}
        /// <summary>
        /// Konstruktor
        /// </summary>
        public DALZielAusSchussbildGesamt() 
        {
            // Standarddatenbank verwenden
            databaseName = ProgramSettings.Instance.ProgramKey("ZielAuswertung");
        }

        #region Add / Delete / Update
        /// <summary>
		/// Methode zum Einfügen eines Datensatzes
		/// </summary>
        /// <param name="o">Objekt</param>
        public void Add(IEntityZielAusSchussbildGesamt o)
        {
            string sAdd = BuildAddString(o);
            UpdateNonQuery(sAdd);

            LesenNachAddNew(o);
        }

        /// <summary>
        /// Methode zum Löschen eines Datensatz
        /// </summary>
        /// <param name="o">Objekt</param>
        public void Delete(IEntityZielAusSchussbildGesamt o)
        {
            string  sDelete = BuildDeleteString(o);
            if (sDelete != string.Empty)
                UpdateNonQuery(sDelete);
        }

        /// <summary>
        /// Methode zur Änderung eines Datensatzes der DB
        /// </summary>
        public void Update(IEntityZielAusSchussbildGesamt o)
        {
            string  sUpdate = BuildUpdateString(o);
            UpdateNonQuery(sUpdate);
            LesenNachAddNew(o);

        }

        public void DeleteAll()
        {
            string sLoesche = "Delete from " + sTabelle;
            UpdateNonQuery(sLoesche);
        }
        #endregion

        #region Interface Methoden
        /// <summary>
        /// Methode zum Erstellen eines DataSets mit einer Untermenge und Sortierung der Daten
        /// </summary>
        /// <param name="sWhere">Einschränkung der Daten; bitte ohne "WHERE"</param>
        /// <param name="sOrder">Sortierung der Ausgabe; bitte ohne "ORDER BY"</param>
        /// <returns>DataSet mit den gefunben Datensätze</returns>
        public DataSet GetListe(string sWhere, string sOrder)
        {
            DataSet ds = null;
            OpenConnection();

            string sSQL = "Select * from " + sTabelle;
            if (sWhere.Trim() != string.Empty)
            {
                sSQL += " WHERE " + sWhere;
            }
            if (sOrder.Trim() != string.Empty)
            {
                sSQL += " ORDER BY " + sOrder;
            }

            OleDbDataAdapter mdcAdapter =
                new OleDbDataAdapter(sSQL, connect);
            ds = new DataSet();
            mdcAdapter.Fill(ds, sTabelle);

            CloseConnection();
            return ds;
        }

        /// <summary>
        /// Methode zum Erstellen eines DataSets über eine vollständige SQL-Abfrage
        /// </summary>
        /// <param name="sSQL">SQL-Abfrage; leer für alle Datensätze</param>
        /// <returns>DataSet mit den gefunben Datensätze</returns>
        public DataSet GetListe(string sSQL)
        {
            DataSet ds = null;
            OpenConnection();

            if (string.IsNullOrEmpty(sSQL))
                sSQL = "SELECT * FROM " + sTabelle;

            OleDbDataAdapter mdcAdapter =
                new OleDbDataAdapter(sSQL, connect);
            ds = new DataSet();
            mdcAdapter.Fill(ds, sTabelle);

            CloseConnection();
            return ds;
        }

        /// <summary>
        /// Methode zum Erstellen eines DataSets mit einzelne markierten Spalten ohne Duplikate
        /// </summary>
        /// <param name="sDatenFeld">daten Feld für die Listenerstellung</param>
        /// <returns>DataSet mit den gefunben Datensätze</returns>
        public DataSet GetGroupFeld(string sDatenFeld)
        {
            DataSet ds = null;
            OpenConnection();

            string sSQL = "";
            sSQL = "SELECT DISTINCT " + sDatenFeld + " FROM " + sTabelle;

            OleDbDataAdapter mdcAdapter =
                new OleDbDataAdapter(sSQL, connect);
            ds = new DataSet();
            mdcAdapter.Fill(ds, sTabelle);

            CloseConnection();
            return ds;
        }

        /// <summary>
        /// Methode zum Erstellen eines DataSets mit einzelne markierten Spalten ohne Duplikate
        /// und der Schlüsselnummer zur Datenbank
        /// </summary>
        /// <param name="sDatenFeld">daten Feld für die Listenerstellung mit Komma Separiert</param>
        /// <returns>DataSet mit den gefunben Datensätze</returns>
        public DataSet GetGroupFeldMitID(string sDatenFeld)
        {
            DataSet ds = null;
            OpenConnection();

            string sSQL = "";
            sSQL = "SELECT DISTINCT " + sDatenFeld + ", ID FROM " + sTabelle;

            OleDbDataAdapter mdcAdapter =
                new OleDbDataAdapter(sSQL, connect);
            ds = new DataSet();
            mdcAdapter.Fill(ds, sTabelle);

            CloseConnection();
            return ds;
        }
        #endregion

        #region private Methoden Datenbank
        private void OpenConnection()
        {
            connect = new OleDbConnection();
            connect.ConnectionString = ProgramSettings.ConnectionString(databaseName);
            connect.Open();
        }

        private void CloseConnection()
        {
            connect.Close();
        }

        private void UpdateNonQuery(string sUpdate)
        {
            OpenConnection();
            OleDbCommand command = new OleDbCommand(sUpdate, connect);
            command.ExecuteNonQuery();
            CloseConnection();
        }

        #endregion

        #region private SQL-String Bildung für INSERT / UPDATE / DELETE
        private string BuildAddString(IEntityZielAusSchussbildGesamt o)
        {
            string sRet = "";
            string sKomma = ", ";

            string sSQLO ,sSQLT;

            sSQLO = "Insert into " + sTabelle;
            sSQLO += " (";
            sSQLO += "AenderungUser" + sKomma;
            sSQLO += "AenderungVersion" + sKomma;
            sSQLO += "AenderungZeitpunkt" + sKomma;
            sSQLO += "AnzEin" + sKomma;
            sSQLO += "BildDateiName" + sKomma;
            sSQLO += "DurchMit" + sKomma;
            sSQLO += "DurchOhne" + sKomma;
            sSQLO += "Haltepunkt" + sKomma;
            sSQLO += "HaltX" + sKomma;
            sSQLO += "HaltY" + sKomma;
            sSQLO += "MinTeiler" + sKomma;
            sSQLO += "RowGUID" + sKomma;
            sSQLO += "SumMit" + sKomma;
            sSQLO += "SumOhne" + sKomma;
            sSQLO += "SumTeiler";
            sSQLO += " )";

            sSQLT = " VALUES (";
            sSQLT += DBUtils.MakeSQLString(((IEntity.Base.IEntityZielAusSchussbildGesamtBase)o).AenderungUser ) + sKomma;
            sSQLT += DBUtils.MakeSQLString(((IEntity.Base.IEntityZielAusSchussbildGesamtBase)o).AenderungVersion) + sKomma;
            sSQLT += DBUtils.MakeSQLString(((IEntity.Base.IEntityZielAusSchussbildGesamtBase)o).AenderungZeitpunkt ) + sKomma;
            sSQLT += DBUtils.MakeSQLString(((IEntity.Base.IEntityZielAusSchussbildGesamtBase)o).AnzEin) + sKomma;
            sSQLT += DBUtils.MakeSQLString(((IEntity.Base.IEntityZielAusSchussbildGesamtBase)o).BildDateiName ) + sKomma;
            sSQLT += DBUtils.MakeSQLString(((IEntity.Base.IEntityZielAusSchussbildGesamtBase)o).DurchMit ) + sKomma;
            sSQLT += DBUtils.MakeSQLString(((IEntity.Base.IEntityZielAusSchussbildGesamtBase)o).DurchOhne ) + sKomma;
            sSQLT += DBUtils.MakeSQLString(((IEntity.Base.IEntityZielAusSchussbildGesamtBase)o).Haltepunkt ) + sKomma;
            sSQLT += DBUtils.MakeSQLString(((IEntity.Base.IEntityZielAusSchussbildGesamtBase)o).HaltX ) + sKomma;
            sSQLT += DBUtils.MakeSQLString(((IEntity.Base.IEntityZielAusSchussbildGesamtBase)o).HaltY ) + sKomma;
            sSQLT += DBUtils.MakeSQLString(((IEntity.Base.IEntityZielAusSchussbildGesamtBase)o).MinTeiler ) + sKomma;
            sSQLT += DBUtils.MakeSQLString(((IEntity.Base.IEntityZielAusSchussbildGesamtBase)o).RowGUID ) + sKomma;
            sSQLT += DBUtils.MakeSQLString(((IEntity.Base.IEntityZielAusSchussbildGesamtBase)o).SumMit ) + sKomma;
            sSQLT += DBUtils.MakeSQLString(((IEntity.Base.IEntityZielAusSchussbildGesamtBase)o).SumOhne ) + sKomma;
            sSQLT += DBUtils.MakeSQLString(((IEntity.Base.IEntityZielAusSchussbildGesamtBase)o).SumTeiler );
            sSQLT += " )";

            sRet = sSQLO + sSQLT;

            return sRet;
        }

        private string BuildUpdateString(IEntityZielAusSchussbildGesamt o)
        {
            string sKomma = ", ";
            string sSQLO;

            sSQLO = "UPDATE " + sTabelle + " SET ";
            sSQLO += "AenderungUser = " + DBUtils.MakeSQLString(((IEntity.Base.IEntityZielAusSchussbildGesamtBase)o).AenderungUser) + sKomma;
            sSQLO += "AenderungVersion = " + DBUtils.MakeSQLString(((IEntity.Base.IEntityZielAusSchussbildGesamtBase)o).AenderungVersion) + sKomma;
            sSQLO += "AenderungZeitpunkt = " + DBUtils.MakeSQLString(((IEntity.Base.IEntityZielAusSchussbildGesamtBase)o).AenderungZeitpunkt) + sKomma;
            sSQLO += "AnzEin = " + DBUtils.MakeSQLString(((IEntity.Base.IEntityZielAusSchussbildGesamtBase)o).AnzEin) + sKomma;
            sSQLO += "BildDateiName = " + DBUtils.MakeSQLString(((IEntity.Base.IEntityZielAusSchussbildGesamtBase)o).BildDateiName) + sKomma;
            sSQLO += "DurchMit = " + DBUtils.MakeSQLString(((IEntity.Base.IEntityZielAusSchussbildGesamtBase)o).DurchMit) + sKomma;
            sSQLO += "DurchOhne = " + DBUtils.MakeSQLString(((IEntity.Base.IEntityZielAusSchussbildGesamtBase)o).DurchOhne) + sKomma;
            sSQLO += "Haltepunkt = " + DBUtils.MakeSQLString(((IEntity.Base.IEntityZielAusSchussbildGesamtBase)o).Haltepunkt) + sKomma;
            sSQLO += "HaltX = " + DBUtils.MakeSQLString(((IEntity.Base.IEntityZielAusSchussbildGesamtBase)o).HaltX) + sKomma;
            sSQLO += "HaltY = " + DBUtils.MakeSQLString(((IEntity.Base.IEntityZielAusSchussbildGesamtBase)o).HaltY) + sKomma;
            sSQLO += "MinTeiler = " + DBUtils.MakeSQLString(((IEntity.Base.IEntityZielAusSchussbildGesamtBase)o).MinTeiler) + sKomma;
            sSQLO += "RowGUID = " + DBUtils.MakeSQLString(((IEntity.Base.IEntityZielAusSchussbildGesamtBase)o).RowGUID) + sKomma;
            sSQLO += "SumMit = " + DBUtils.MakeSQLString(((IEntity.Base.IEntityZielAusSchussbildGesamtBase)o).SumMit) + sKomma;
            sSQLO += "SumOhne = " + DBUtils.MakeSQLString(((IEntity.Base.IEntityZielAusSchussbildGesamtBase)o).SumOhne) + sKomma;
            sSQLO += "SumTeiler = " + DBUtils.MakeSQLString(((IEntity.Base.IEntityZielAusSchussbildGesamtBase)o).SumTeiler);
            sSQLO += " WHERE ID = " + ((IEntity.Base.IEntityZielAusSchussbildGesamtBase)o).ID;

            return sSQLO;
        }

        private string BuildDeleteString(IEntityZielAusSchussbildGesamt o)
        {
            string sRet = "";

            if(((IEntity.Base.IEntityZielAusSchussbildGesamtBase)o).ID > 0)
                sRet = "Delete from " + sTabelle + " WHERE ID = " + ((IEntity.Base.IEntityZielAusSchussbildGesamtBase)o).ID;

            return sRet;
        }
        #endregion
        #region private Funktionen
        /// <summary>
        /// Nachbearbeitung nach dem Speichern
        /// </summary>
        /// <param name="o">Objekt</param>
        private void LesenNachAddNew(IEntityZielAusSchussbildGesamt o)
        {
        }
        #endregion

	}
}
