using System.Data.OleDb;
using System.Data;
using Common;
using IEntity;

namespace DAL
{
    /// <summary>
    /// Lokale Datenbankklasse von ZielAusDTA_Fehlertabelle
    /// </summary>
    public class DALZielAusDTA_Fehlertabelle : IDAL.IDALZielAusDTA_Fehlertabelle
    {
		private OleDbConnection connect;

		/// <summary>
		/// DatabaseName
		/// </summary>
        public string DatabaseName
        {
			get { return databaseName; }
			set { databaseName = value; }
		}

        #region sTabellenName

        private readonly string sTabelle = "DTA_Fehlertabelle" ;
        #endregion

        // global auszufüllende Variablen
		private string databaseName = "";

		/// <summary>
		/// Konstruktor mit Datenbank als Argument
		/// </summary>
		/// <param name="sDatabase"></param>
        public DALZielAusDTA_Fehlertabelle(string sDatabase)
		{
			databaseName = sDatabase;
		}

		/// <summary>
		/// Konstruktor
		/// </summary>
        public DALZielAusDTA_Fehlertabelle()
        {
            databaseName = Common.ProgramSettings.Instance.ProgramKey("ZielAuswertung") ;
        }

        #region Update, Delete, Add

        /// <summary>
        /// Datensatz in Datenbank schreiben
        /// </summary>
        /// <param name="o">Entity</param>
        public void Add(IEntityZielAusDTA_Fehlertabelle o)
		{
			UpdateNonQuery(BuildAddString(o));
            LesenNachAddNew(o) ;
		}

        /// <summary>
        /// Datensatz aus Datenbank entfernen
        /// </summary>
        /// <param name="o">Entity</param>

        public void Delete(IEntityZielAusDTA_Fehlertabelle o)
		{
			string sSQL = BuildDeleteString(o);
			if (sSQL != string.Empty)
			{
				UpdateNonQuery(sSQL);
			}
		}

        /// <summary>
        /// Datensatz in Datenbank aktualisieren
        /// </summary>
        /// <param name="o">Entity</param>
        public void Update(IEntityZielAusDTA_Fehlertabelle o)
		{
			UpdateNonQuery(BuildUpdateString(o));
            LesenNachAddNew(o) ;
		}

        /// <summary>
        /// Alle Datensätze löschen
        /// </summary>
        public void DeleteAll()
		{
			UpdateNonQuery("Delete from " + sTabelle);
		}

        #endregion      // Update, Delete, Add


        #region Liste

        /// <summary>
        /// Liste abrufen
        /// </summary>
        /// <param name="sWhere">where-Klausel ohne Where</param>
        /// <param name="sOrder">Sortierung ohne ORDER BY</param>
        /// <returns></returns>
        public DataSet GetListe(string sWhere, string sOrder)
        {
			DataSet ds = null ;

			OpenConnection();
            string sSQL = "Select * from " + sTabelle;

			// Where anfügen
			if (sWhere.Trim() != string.Empty)
			{
				sSQL = sSQL + " WHERE " + sWhere;
			}

			// Sortieren
			if (sOrder.Trim() != string.Empty)
			{
				sSQL = sSQL + " ORDER BY " + sOrder;
			}

			OleDbDataAdapter Adapter = new OleDbDataAdapter(sSQL, connect);
            ds = new DataSet() ;
			Adapter.Fill(ds, sTabelle);
			CloseConnection();

			return ds;
		}

        /// <summary>
        /// Liste abrufen
        /// </summary>
        /// <param name="sSQL">SQL-String</param>
        /// <returns>Dataset</returns>
        public DataSet GetListe(string sSQL)
        {
            DataSet ds = null;

            OpenConnection();
            if (string.IsNullOrEmpty(sSQL)) sSQL = "SELECT * FROM " + sTabelle;

            OleDbDataAdapter Adapter = new OleDbDataAdapter(sSQL, connect);

            ds = new DataSet();
            Adapter.Fill(ds, sTabelle);
            CloseConnection();

            return ds;
        }

        /// <summary>
        /// Liste für Gruppierung abrufen ohne ID
        /// </summary>
        /// <param name="sDatenFeld">Feldname mit eindeutigem Wert</param>
        /// <returns>Dataset</returns>
        public DataSet GetGroupFeld(string sDatenFeld)
        {
            DataSet ds = null;
            OpenConnection();

            string sSQL = "SELECT DISTINCT " + sDatenFeld + " FROM " + sTabelle;

            OleDbDataAdapter Adapter = new OleDbDataAdapter(sSQL, connect);

            ds = new DataSet();
            Adapter.Fill(ds, sTabelle);
            CloseConnection();

            return ds;
        }

        /// <summary>
        /// Liste für Gruppierung abrufen mit ID
        /// </summary>
        /// <param name="sDatenFeld">Feldname mit eindeutigem Wert</param>
        /// <returns>Dataset</returns>
        public DataSet GetGroupFeldMitID(string sDatenFeld)
        {
            DataSet ds = null;
            OpenConnection();

            string sSQL = "SELECT DISTINCT " + sDatenFeld + ", ID FROM " + sTabelle;

            OleDbDataAdapter Adapter = new OleDbDataAdapter(sSQL, connect);

            ds = new DataSet();
            Adapter.Fill(ds, sTabelle);
            CloseConnection();

            return ds;
        }
        #endregion      // Liste

        #region Open, Close, Update
        /// <summary>
        /// Öffnet die Datenbank
        /// </summary>
        private void OpenConnection()
        {
			connect = new OleDbConnection(ProgramSettings.ConnectionString(databaseName));
			connect.Open();
        }

        /// <summary>
        /// Schließt die datenbank
        /// </summary>
        private void CloseConnection()
        {
            // schließt die Datenbank
            connect.Close();
        }

		/// <summary>
		/// Besondere Updateanweisungen ohne Datenrückgabe
		/// </summary>
        private void UpdateNonQuery(string sUpdate)
		{
			OpenConnection();
			OleDbCommand cmd = new OleDbCommand(sUpdate, connect);
            cmd.ExecuteNonQuery();
			CloseConnection();

			return;
		}

        #endregion   //Open, Close, Update

        #region Build Update - Add - Delete - String
        /// <summary>
        /// SQL Insert-Anweisung zusammenbauen
        /// </summary>
        /// <param name="o">Entity</param>
        private string BuildAddString(IEntityZielAusDTA_Fehlertabelle o)
        {
			string sKomma = ", ";
			string sSQL   = "";
			string sFields, sValues;

			sSQL  = "Insert into " + sTabelle;

			//Datenfelder
			sFields = " (" ; 
			sFields = sFields + "AenderungUser" + sKomma ;
			sFields = sFields + "AenderungVersion" + sKomma ;
			sFields = sFields + "AenderungZeitpunkt" + sKomma ;
			sFields = sFields + "AName" + sKomma ;
			sFields = sFields + "FehlerBez" + sKomma ;
			sFields = sFields + "Feld" + sKomma ;
			sFields = sFields + "RowGUID" + sKomma ;
			sFields = sFields + "Satz" ;
			sFields = sFields + " )" ;

			//Daten
			sValues = " VALUES (" ;
			sValues = sValues + DBUtils.MakeSQLString(o.AenderungUser) + sKomma ;
			sValues = sValues + DBUtils.MakeSQLString(o.AenderungVersion)    + sKomma ;
			sValues = sValues + DBUtils.MakeSQLString(o.AenderungZeitpunkt) + sKomma ;
			sValues = sValues + DBUtils.MakeSQLString(o.AName) + sKomma ;
			sValues = sValues + DBUtils.MakeSQLString(o.FehlerBez) + sKomma ;
			sValues = sValues + DBUtils.MakeSQLString(o.Feld) + sKomma ;
			sValues = sValues + DBUtils.MakeSQLString(o.RowGUID) + sKomma ;
			sValues = sValues + DBUtils.MakeSQLString(o.Satz) ;
			sValues = sValues + " )" ;

            return sSQL + sFields + sValues;
		}


        /// <summary>
        /// Updateanweisung bauen
        /// </summary>
        /// <param name="o">Entity</param>
        /// <returns>SQL-String</returns>
        private string BuildUpdateString(IEntityZielAusDTA_Fehlertabelle o)
        {
			string sKomma = ", ";
			string sSQL   = "" ;

			sSQL = "UPDATE " + sTabelle + " SET " ;
			sSQL = sSQL + "AenderungUser = " + DBUtils.MakeSQLString(o.AenderungUser) + sKomma ;
			sSQL = sSQL + "AenderungVersion = " + DBUtils.MakeSQLString(o.AenderungVersion)    + sKomma ;
			sSQL = sSQL + "AenderungZeitpunkt = " + DBUtils.MakeSQLString(o.AenderungZeitpunkt) + sKomma ;
			sSQL = sSQL + "AName = " + DBUtils.MakeSQLString(o.AName) + sKomma ;
			sSQL = sSQL + "FehlerBez = " + DBUtils.MakeSQLString(o.FehlerBez) + sKomma ;
			sSQL = sSQL + "Feld = " + DBUtils.MakeSQLString(o.Feld) + sKomma ;
			sSQL = sSQL + "RowGUID = " + DBUtils.MakeSQLString(o.RowGUID) + sKomma ;
			sSQL = sSQL + "Satz = " + DBUtils.MakeSQLString(o.Satz) ;
			sSQL = sSQL + " WHERE ID = " + o.ID ;


			return sSQL;
		}
		

        /// <summary>
        /// Deleteanweisungen bauen
        /// </summary>
        /// <param name="o">Entity</param>
        /// <returns></returns>
        private string BuildDeleteString(IEntityZielAusDTA_Fehlertabelle o)
        {
			string sSQL = "";

			//Delete SQL zusammenbauen, für Query ohne Rückgabe;
			if (o.ID > 0)
			{
				sSQL = "Delete from " + sTabelle + " WHERE ID = " + o.ID;
			}
			return sSQL ;
		}

		#endregion      // Build Update - Add - Delete - String

        #region LesenNachAddnew

        /// <summary>
        /// Nachbearbeitung nach dem Schreiben
        /// </summary>
        /// <param name="o">IEntityZielAusDTA_Fehlertabelle</param>
        private void LesenNachAddNew(IEntityZielAusDTA_Fehlertabelle o)
        {
            // OK - nix tun !
            return ;
        }

        #endregion      // LesenNachAddnew
    }
}
