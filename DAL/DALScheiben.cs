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
        private readonly String sTabelle = "Scheiben";
        private OleDbConnection connect;

        #region Eigenschaften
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
            DatabaseName = sDatabase;
        }
        public DALScheiben()
        {
            DatabaseName = ProgramSettings.Instance.ProgramKey("ScheibenSetup");
        }
        #endregion Construktoren

        #region IDAL-Implementierung StammdatenScheiben
        /// <summary>
        /// Einfügen eines neuen Eintrages in die Tabelle
        /// </summary> 
        public void Add(IEntityScheiben o)
        {

            string sSQL = BuildAddString(o);
            UpdateNonQuery(sSQL);
            LesenNachAddNew(o);
        }


        /// <summary>
        /// Löschen eines Eintrages aus der Tabelle
        /// </summary> 
        public void Delete(IEntityScheiben o)
        {

            string sSQL = BuildDeleteString(o);
            if (sSQL != string.Empty)
                UpdateNonQuery(sSQL);
        }

        /// <summary>
        /// Ändern eines Eintrages in der Tabelle
        /// </summary> 
        public void Update(IEntityScheiben o)
        {
            string sSQL = BuildUpdateString(o);
            UpdateNonQuery(sSQL);
            LesenNachAddNew(o);
        }
        public void DeleteAll()
        {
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
                OleDbDataAdapter da = new OleDbDataAdapter(sSQL, connect);
                dsReturn = new DataSet();
                da.Fill(dsReturn, sTabelle);
            }
            finally
            {
                CloseConnection();
            }
            return dsReturn;
        }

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
            this.connect = new OleDbConnection(ProgramSettings.ConnectionString(databaseName));
            this.connect.Open();
        }

        /// <summary>
        /// Datenbankverbindung abbauen
        /// </summary> 
        private void CloseConnection()
        {
            this.connect.Close();
        }

        /// <summary>
        /// Schreibzugriff
        /// </summary> 
        private void UpdateNonQuery(String sUpdate)
        {
            OpenConnection();
            try
            {
                OleDbCommand cmd = new OleDbCommand(sUpdate, connect);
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
            String sZusatz = ", ";
            String sTabTeil1, sTabTeil2;
            String sTabC = "Insert into " + this.sTabelle;
            sTabTeil1 = " (";
            sTabTeil1 += "AenderungUser" + sZusatz;
            sTabTeil1 += "AenderungVersion" + sZusatz;
            sTabTeil1 += "AenderungZeitpunkt" + sZusatz;
            sTabTeil1 += "Einschuss08BorderColor" + sZusatz;
            sTabTeil1 += "Einschuss08FillColor" + sZusatz;
            sTabTeil1 += "Einschuss08LineWidth" + sZusatz;
            sTabTeil1 += "Einschuss09BorderColor" + sZusatz;
            sTabTeil1 += "Einschuss09FillColor" + sZusatz;
            sTabTeil1 += "Einschuss09LineWidth" + sZusatz;
            sTabTeil1 += "Einschuss10BorderColor" + sZusatz;
            sTabTeil1 += "Einschuss10FillColor" + sZusatz;
            sTabTeil1 += "Einschuss10LineWidth" + sZusatz;
            sTabTeil1 += "EinschussBorderColor" + sZusatz;
            sTabTeil1 += "EinschussDurchmesser" + sZusatz;
            sTabTeil1 += "EinschussFillColor" + sZusatz;
            sTabTeil1 += "EinschussLineWidth" + sZusatz;
            sTabTeil1 += "HaltepunktBorderColor" + sZusatz;
            sTabTeil1 += "HaltepunktDrawWidth" + sZusatz;
            sTabTeil1 += "HaltepunktDurchProz" + sZusatz;
            sTabTeil1 += "HaltepunktFillColor" + sZusatz;
            sTabTeil1 += "HaltepunktForm" + sZusatz;
            sTabTeil1 += "RowGUID" + sZusatz;
            sTabTeil1 += "ScheibenAnschlag" + sZusatz;
            sTabTeil1 += "ScheibenAnzeigeWinkel" + sZusatz;
            sTabTeil1 += "ScheibenAnzRinge" + sZusatz;
            sTabTeil1 += "ScheibenBackColor" + sZusatz;
            sTabTeil1 += "ScheibenBackColor3D" + sZusatz;
            sTabTeil1 += "ScheibenBorderColor" + sZusatz;
            sTabTeil1 += "ScheibenBorderColor3D" + sZusatz;
            sTabTeil1 += "ScheibenDurch10er" + sZusatz;
            sTabTeil1 += "ScheibenFont" + sZusatz;
            sTabTeil1 += "ScheibenFont3D" + sZusatz;
            sTabTeil1 += "ScheibenFontColor" + sZusatz;
            sTabTeil1 += "ScheibenFontColor3D" + sZusatz;
            sTabTeil1 += "ScheibenForeColor" + sZusatz;
            sTabTeil1 += "ScheibenForeColor3D" + sZusatz;
            sTabTeil1 += "ScheibenGesDurch" + sZusatz;
            sTabTeil1 += "ScheibenKZ" + sZusatz;
            sTabTeil1 += "ScheibenLineWidth" + sZusatz;
            sTabTeil1 += "ScheibenLineWidth3D" + sZusatz;
            sTabTeil1 += "ScheibenMoucheDurch" + sZusatz;
            sTabTeil1 += "ScheibenName" + sZusatz;
            sTabTeil1 += "ScheibenRingAussen" + sZusatz;
            sTabTeil1 += "ScheibenRingBreite" + sZusatz;
            sTabTeil1 += "ScheibenTeilerfaktor" + sZusatz;
            sTabTeil1 += "ScheibenTeilerManuell" + sZusatz;
            sTabTeil1 += "ScheibenZahlenBis" + sZusatz;
            sTabTeil1 += "ScheibenZahlenCenter" + sZusatz;
            sTabTeil1 += "SpiegelBorderColor" + sZusatz;
            sTabTeil1 += "SpiegelBorderColor3D" + sZusatz;
            sTabTeil1 += "SpiegelDurch" + sZusatz;
            sTabTeil1 += "SpiegelFont" + sZusatz;
            sTabTeil1 += "SpiegelFont3D" + sZusatz;
            sTabTeil1 += "SpiegelFontColor" + sZusatz;
            sTabTeil1 += "SpiegelFontColor3D" + sZusatz;
            sTabTeil1 += "SpiegelForeColor" + sZusatz;
            sTabTeil1 += "SpiegelForeColor3D" + sZusatz;
            sTabTeil1 += "TrefferzentrumColor" + sZusatz;
            sTabTeil1 += "TrefferzentrumDrawWidth" + sZusatz;
            sTabTeil1 = sTabTeil1 + "TrefferzentrumDurchProz";

            sTabTeil1 += " )";
            sTabTeil2 = " VALUES (";
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.AenderungUser) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.AenderungVersion) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.AenderungZeitpunkt) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.Einschuss08BorderColor) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.Einschuss08FillColor) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.Einschuss08LineWidth) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.Einschuss09BorderColor) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.Einschuss09FillColor) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.Einschuss09LineWidth) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.Einschuss10BorderColor) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.Einschuss10FillColor) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.Einschuss10LineWidth) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.EinschussBorderColor) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.EinschussDurchmesser) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.EinschussFillColor) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.EinschussLineWidth) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.HaltepunktBorderColor) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.HaltepunktDrawWidth) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.HaltepunktDurchProz) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.HaltepunktFillColor) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.HaltepunktForm) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.RowGUID) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.ScheibenAnschlag) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.ScheibenAnzeigeWinkel) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.ScheibenAnzRinge) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.ScheibenBackColor) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.ScheibenBackColor3D) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.ScheibenBorderColor) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.ScheibenBorderColor3D) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.ScheibenDurch10er) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.ScheibenFont) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.ScheibenFont3D) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.ScheibenFontColor) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.ScheibenFontColor3D) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.ScheibenForeColor) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.ScheibenForeColor3D) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.ScheibenGesDurch) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.ScheibenKZ) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.ScheibenLineWidth) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.ScheibenLineWidth3D) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.ScheibenMoucheDurch) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.ScheibenName) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.ScheibenRingAussen) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.ScheibenRingBreite) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.ScheibenTeilerfaktor) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.ScheibenTeilerManuell) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.ScheibenZahlenBis) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.ScheibenZahlenCenter) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.SpiegelBorderColor) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.SpiegelBorderColor3D) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.SpiegelDurch) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.SpiegelFont) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.SpiegelFont3D) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.SpiegelFontColor) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.SpiegelFontColor3D) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.SpiegelForeColor) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.SpiegelForeColor3D) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.TrefferzentrumColor) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.TrefferzentrumDrawWidth) + sZusatz;
            sTabTeil2 = sTabTeil2 + DBUtils.MakeSQLString(o.TrefferzentrumDurchProz);
            sTabTeil2 += " )";
            sTabC += sTabTeil1 + sTabTeil2;
            return sTabC;
        }
        private String BuildUpdateString(IEntityScheiben o)
        {
            String sZusatz = ", ";
            String sTabC = "UPDATE " + this.sTabelle + " SET ";
            sTabC = sTabC + "AenderungUser = " + DBUtils.MakeSQLString(o.AenderungUser) + sZusatz;
            sTabC = sTabC + "AenderungVersion = " + DBUtils.MakeSQLString(o.AenderungVersion) + sZusatz;
            sTabC = sTabC + "AenderungZeitpunkt = " + DBUtils.MakeSQLString(o.AenderungZeitpunkt) + sZusatz;
            sTabC = sTabC + "Einschuss08BorderColor = " + DBUtils.MakeSQLString(o.Einschuss08BorderColor) + sZusatz;
            sTabC = sTabC + "Einschuss08FillColor = " + DBUtils.MakeSQLString(o.Einschuss08FillColor) + sZusatz;
            sTabC = sTabC + "Einschuss08LineWidth = " + DBUtils.MakeSQLString(o.Einschuss08LineWidth) + sZusatz;
            sTabC = sTabC + "Einschuss09BorderColor = " + DBUtils.MakeSQLString(o.Einschuss09BorderColor) + sZusatz;
            sTabC = sTabC + "Einschuss09FillColor = " + DBUtils.MakeSQLString(o.Einschuss09FillColor) + sZusatz;
            sTabC = sTabC + "Einschuss09LineWidth = " + DBUtils.MakeSQLString(o.Einschuss09LineWidth) + sZusatz;
            sTabC = sTabC + "Einschuss10BorderColor = " + DBUtils.MakeSQLString(o.Einschuss10BorderColor) + sZusatz;
            sTabC = sTabC + "Einschuss10FillColor = " + DBUtils.MakeSQLString(o.Einschuss10FillColor) + sZusatz;
            sTabC = sTabC + "Einschuss10LineWidth = " + DBUtils.MakeSQLString(o.Einschuss10LineWidth) + sZusatz;
            sTabC = sTabC + "EinschussBorderColor = " + DBUtils.MakeSQLString(o.EinschussBorderColor) + sZusatz;
            sTabC = sTabC + "EinschussDurchmesser = " + DBUtils.MakeSQLString(o.EinschussDurchmesser) + sZusatz;
            sTabC = sTabC + "EinschussFillColor = " + DBUtils.MakeSQLString(o.EinschussFillColor) + sZusatz;
            sTabC = sTabC + "EinschussLineWidth = " + DBUtils.MakeSQLString(o.EinschussLineWidth) + sZusatz;
            sTabC = sTabC + "HaltepunktBorderColor = " + DBUtils.MakeSQLString(o.HaltepunktBorderColor) + sZusatz;
            sTabC = sTabC + "HaltepunktDrawWidth = " + DBUtils.MakeSQLString(o.HaltepunktDrawWidth) + sZusatz;
            sTabC = sTabC + "HaltepunktDurchProz = " + DBUtils.MakeSQLString(o.HaltepunktDurchProz) + sZusatz;
            sTabC = sTabC + "HaltepunktFillColor = " + DBUtils.MakeSQLString(o.HaltepunktFillColor) + sZusatz;
            sTabC = sTabC + "HaltepunktForm = " + DBUtils.MakeSQLString(o.HaltepunktForm) + sZusatz;
            sTabC = sTabC + "RowGUID = " + DBUtils.MakeSQLString(o.RowGUID) + sZusatz;
            sTabC = sTabC + "ScheibenAnschlag = " + DBUtils.MakeSQLString(o.ScheibenAnschlag) + sZusatz;
            sTabC = sTabC + "ScheibenAnzeigeWinkel = " + DBUtils.MakeSQLString(o.ScheibenAnzeigeWinkel) + sZusatz;
            sTabC = sTabC + "ScheibenAnzRinge = " + DBUtils.MakeSQLString(o.ScheibenAnzRinge) + sZusatz;
            sTabC = sTabC + "ScheibenBackColor = " + DBUtils.MakeSQLString(o.ScheibenBackColor) + sZusatz;
            sTabC = sTabC + "ScheibenBackColor3D = " + DBUtils.MakeSQLString(o.ScheibenBackColor3D) + sZusatz;
            sTabC = sTabC + "ScheibenBorderColor = " + DBUtils.MakeSQLString(o.ScheibenBorderColor) + sZusatz;
            sTabC = sTabC + "ScheibenBorderColor3D = " + DBUtils.MakeSQLString(o.ScheibenBorderColor3D) + sZusatz;
            sTabC = sTabC + "ScheibenDurch10er = " + DBUtils.MakeSQLString(o.ScheibenDurch10er) + sZusatz;
            sTabC = sTabC + "ScheibenFont = " + DBUtils.MakeSQLString(o.ScheibenFont) + sZusatz;
            sTabC = sTabC + "ScheibenFont3D = " + DBUtils.MakeSQLString(o.ScheibenFont3D) + sZusatz;
            sTabC = sTabC + "ScheibenFontColor = " + DBUtils.MakeSQLString(o.ScheibenFontColor) + sZusatz;
            sTabC = sTabC + "ScheibenFontColor3D = " + DBUtils.MakeSQLString(o.ScheibenFontColor3D) + sZusatz;
            sTabC = sTabC + "ScheibenForeColor = " + DBUtils.MakeSQLString(o.ScheibenForeColor) + sZusatz;
            sTabC = sTabC + "ScheibenForeColor3D = " + DBUtils.MakeSQLString(o.ScheibenForeColor3D) + sZusatz;
            sTabC = sTabC + "ScheibenGesDurch = " + DBUtils.MakeSQLString(o.ScheibenGesDurch) + sZusatz;
            sTabC = sTabC + "ScheibenKZ = " + DBUtils.MakeSQLString(o.ScheibenKZ) + sZusatz;
            sTabC = sTabC + "ScheibenLineWidth = " + DBUtils.MakeSQLString(o.ScheibenLineWidth) + sZusatz;
            sTabC = sTabC + "ScheibenLineWidth3D = " + DBUtils.MakeSQLString(o.ScheibenLineWidth3D) + sZusatz;
            sTabC = sTabC + "ScheibenMoucheDurch = " + DBUtils.MakeSQLString(o.ScheibenMoucheDurch) + sZusatz;
            sTabC = sTabC + "ScheibenName = " + DBUtils.MakeSQLString(o.ScheibenName) + sZusatz;
            sTabC = sTabC + "ScheibenRingAussen = " + DBUtils.MakeSQLString(o.ScheibenRingAussen) + sZusatz;
            sTabC = sTabC + "ScheibenRingBreite = " + DBUtils.MakeSQLString(o.ScheibenRingBreite) + sZusatz;
            sTabC = sTabC + "ScheibenTeilerfaktor = " + DBUtils.MakeSQLString(o.ScheibenTeilerfaktor) + sZusatz;
            sTabC = sTabC + "ScheibenTeilerManuell = " + DBUtils.MakeSQLString(o.ScheibenTeilerManuell) + sZusatz;
            sTabC = sTabC + "ScheibenZahlenBis = " + DBUtils.MakeSQLString(o.ScheibenZahlenBis) + sZusatz;
            sTabC = sTabC + "ScheibenZahlenCenter = " + DBUtils.MakeSQLString(o.ScheibenZahlenCenter) + sZusatz;
            sTabC = sTabC + "SpiegelBorderColor = " + DBUtils.MakeSQLString(o.SpiegelBorderColor) + sZusatz;
            sTabC = sTabC + "SpiegelBorderColor3D = " + DBUtils.MakeSQLString(o.SpiegelBorderColor3D) + sZusatz;
            sTabC = sTabC + "SpiegelDurch = " + DBUtils.MakeSQLString(o.SpiegelDurch) + sZusatz;
            sTabC = sTabC + "SpiegelFont = " + DBUtils.MakeSQLString(o.SpiegelFont) + sZusatz;
            sTabC = sTabC + "SpiegelFont3D = " + DBUtils.MakeSQLString(o.SpiegelFont3D) + sZusatz;
            sTabC = sTabC + "SpiegelFontColor = " + DBUtils.MakeSQLString(o.SpiegelFontColor) + sZusatz;
            sTabC = sTabC + "SpiegelFontColor3D = " + DBUtils.MakeSQLString(o.SpiegelFontColor3D) + sZusatz;
            sTabC = sTabC + "SpiegelForeColor = " + DBUtils.MakeSQLString(o.SpiegelForeColor) + sZusatz;
            sTabC = sTabC + "SpiegelForeColor3D = " + DBUtils.MakeSQLString(o.SpiegelForeColor3D) + sZusatz;
            sTabC = sTabC + "TrefferzentrumColor = " + DBUtils.MakeSQLString(o.TrefferzentrumColor) + sZusatz;
            sTabC = sTabC + "TrefferzentrumDrawWidth = " + DBUtils.MakeSQLString(o.TrefferzentrumDrawWidth) + sZusatz;
            sTabC = sTabC + "TrefferzentrumDurchProz = " + DBUtils.MakeSQLString(o.TrefferzentrumDurchProz);

            sTabC += " WHERE ID = " + o.ID;
            return sTabC;
        }
        private String BuildDeleteString(IEntityScheiben o)
        {
            string sTabC = "";
            if (o.ID > 0)
            {
                sTabC = "Delete from " + sTabelle + " WHERE ID = " + o.ID;
            }
            return sTabC;
        }
        private void LesenNachAddNew(IEntityScheiben o)
        {
            return;
        }
        #endregion Privater Code
    }
}
