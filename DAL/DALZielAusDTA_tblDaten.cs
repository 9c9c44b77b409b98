using System;
using System.Data;
using System.Data.OleDb;
using IEntity;
using Common;

namespace DAL
{
    public class DALZielAusDTA_tblDaten : IDAL.IDALZielAusDTA_tblDaten
    {
        private OleDbConnection connect;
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
            UpdateNonQuery(BuildAddString(o));
            this.LesenNachAddNew(o);
        }
        public void Delete(IEntityZielAusDTA_tblDaten o)
        {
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
            connect = new OleDbConnection(ProgramSettings.ConnectionString(databaseName));
            connect.Open();
        }
        private void CloseConnection()
        {
            connect.Close();
        }
        private void UpdateNonQuery(string sUpdate)
        {
            OpenConnection();
            OleDbCommand cmd = new OleDbCommand(sUpdate, connect);
            cmd.ExecuteNonQuery();
            CloseConnection();
        }
        private string BuildAddString(IEntityZielAusDTA_tblDaten o)
        {
            string sN = ", ";
            string sValues;
            string sFields;
            string sInsert = "Insert into " + sTabelle;
            sFields = " (";
            sFields += "ADatum" + sN;
            sFields += "AenderungUser" + sN;
            sFields += "AenderungVersion" + sN;
            sFields += "AenderungZeitpunkt" + sN;
            sFields += "aktiv" + sN;
            sFields += "Art" + sN;
            sFields += "Bank" + sN;
            sFields += "Betrag" + sN;
            sFields += "BLZ" + sN;
            sFields += "EDatum" + sN;
            sFields += "Empfaenger" + sN;
            sFields += "erledigt" + sN;
            sFields += "Erw1" + sN;
            sFields += "Erw10" + sN;
            sFields += "Erw11" + sN;
            sFields += "Erw12" + sN;
            sFields += "Erw13" + sN;
            sFields += "Erw2" + sN;
            sFields += "Erw3" + sN;
            sFields += "Erw4" + sN;
            sFields += "Erw5" + sN;
            sFields += "Erw6" + sN;
            sFields += "Erw7" + sN;
            sFields += "Erw8" + sN;
            sFields += "Erw9" + sN;
            sFields += "Konto" + sN;
            sFields += "RowGUID" + sN;
            sFields += "Verw1" + sN;
            sFields += "Verw2";
            sFields += " )";
            sValues = " VALUES (";
            sValues += DBUtils.MakeSQLString(o.ADatum) + sN;
            sValues += DBUtils.MakeSQLString(o.AenderungUser) + sN;
            sValues += DBUtils.MakeSQLString(o.AenderungVersion) + sN;
            sValues += DBUtils.MakeSQLString(o.AenderungZeitpunkt) + sN;
            sValues += DBUtils.MakeSQLString(o.aktiv) + sN;
            sValues += DBUtils.MakeSQLString(o.Art) + sN;
            sValues += DBUtils.MakeSQLString(o.Bank) + sN;
            sValues += DBUtils.MakeSQLString(o.Betrag) + sN;
            sValues += DBUtils.MakeSQLString(o.BLZ) + sN;
            sValues += DBUtils.MakeSQLString(o.EDatum) + sN;
            sValues += DBUtils.MakeSQLString(o.Empfaenger) + sN;
            sValues += DBUtils.MakeSQLString(o.erledigt) + sN;
            sValues += DBUtils.MakeSQLString(o.Erw1) + sN;
            sValues += DBUtils.MakeSQLString(o.Erw10) + sN;
            sValues += DBUtils.MakeSQLString(o.Erw11) + sN;
            sValues += DBUtils.MakeSQLString(o.Erw12) + sN;
            sValues += DBUtils.MakeSQLString(o.Erw13) + sN;
            sValues += DBUtils.MakeSQLString(o.Erw2) + sN;
            sValues += DBUtils.MakeSQLString(o.Erw3) + sN;
            sValues += DBUtils.MakeSQLString(o.Erw4) + sN;
            sValues += DBUtils.MakeSQLString(o.Erw5) + sN;
            sValues += DBUtils.MakeSQLString(o.Erw6) + sN;
            sValues += DBUtils.MakeSQLString(o.Erw7) + sN;
            sValues += DBUtils.MakeSQLString(o.Erw8) + sN;
            sValues += DBUtils.MakeSQLString(o.Erw9) + sN;
            sValues += DBUtils.MakeSQLString(o.Konto) + sN;
            sValues += DBUtils.MakeSQLString(o.RowGUID) + sN;
            sValues += DBUtils.MakeSQLString(o.Verw1) + sN;
            sValues += DBUtils.MakeSQLString(o.Verw2);
            sValues += " )";
            return sInsert + sFields + sValues ;
        }
        private string BuildUpdateString(IEntityZielAusDTA_tblDaten o)
        {
            string sN = ", ";
            string update = "UPDATE " + sTabelle + " SET ";
            update += "ADatum = " + DBUtils.MakeSQLString(o.ADatum) + sN;
            update += "AenderungUser = " + DBUtils.MakeSQLString(o.AenderungUser) + sN;
            update += "AenderungVersion = " + DBUtils.MakeSQLString(o.AenderungVersion) + sN;
            update += "AenderungZeitpunkt = " + DBUtils.MakeSQLString(o.AenderungZeitpunkt) + sN;
            update += "aktiv = " + DBUtils.MakeSQLString(o.aktiv) + sN;
            update += "Art = " + DBUtils.MakeSQLString(o.Art) + sN;
            update += "Bank = " + DBUtils.MakeSQLString(o.Bank) + sN;
            update += "Betrag = " + DBUtils.MakeSQLString(o.Betrag) + sN;
            update += "BLZ = " + DBUtils.MakeSQLString(o.BLZ) + sN;
            update += "EDatum = " + DBUtils.MakeSQLString(o.EDatum) + sN;
            update += "Empfaenger = " + DBUtils.MakeSQLString(o.Empfaenger) + sN;
            update += "erledigt = " + DBUtils.MakeSQLString(o.erledigt) + sN;
            update += "Erw1 = " + DBUtils.MakeSQLString(o.Erw1) + sN;
            update += "Erw10 = " + DBUtils.MakeSQLString(o.Erw10) + sN;
            update += "Erw11 = " + DBUtils.MakeSQLString(o.Erw11) + sN;
            update += "Erw12 = " + DBUtils.MakeSQLString(o.Erw12) + sN;
            update += "Erw13 = " + DBUtils.MakeSQLString(o.Erw13) + sN;
            update += "Erw2 = " + DBUtils.MakeSQLString(o.Erw2) + sN;
            update += "Erw3 = " + DBUtils.MakeSQLString(o.Erw3) + sN;
            update += "Erw4 = " + DBUtils.MakeSQLString(o.Erw4) + sN;
            update += "Erw5 = " + DBUtils.MakeSQLString(o.Erw5) + sN;
            update += "Erw6 = " + DBUtils.MakeSQLString(o.Erw6) + sN;
            update += "Erw7 = " + DBUtils.MakeSQLString(o.Erw7) + sN;
            update += "Erw8 = " + DBUtils.MakeSQLString(o.Erw8) + sN;
            update += "Erw9 = " + DBUtils.MakeSQLString(o.Erw9) + sN;
            update += "Konto = " + DBUtils.MakeSQLString(o.Konto) + sN;
            update += "RowGUID = " + DBUtils.MakeSQLString(o.RowGUID) + sN;
            update += "Verw1 = " + DBUtils.MakeSQLString(o.Verw1) + sN;
            update += "Verw2 = " + DBUtils.MakeSQLString(o.Verw2);
            update += " WHERE ID = " + o.ID;
            return update;
        }
        private string BuildDeleteString(IEntityZielAusDTA_tblDaten o)
        {
            string sDelete = "";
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
