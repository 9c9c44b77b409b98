 /*
  * Reads and writes rows of the ErgebnisseVerein table over OLE DB, building each SQL statement by
  * concatenating text. Add, Update, Delete and DeleteAll each produce one statement, via a
  * Build...String helper where an entity is given, and pass it to UpdateNonQuery; GetListe,
  * GetGroupFeld and GetGroupFeldMitID instead fill a DataSet through an OleDbDataAdapter. Every
  * public method opens its own connection with OpenConnection and closes it again before
  * returning, so the connect field is reassigned on each call. Insert and update cover the same 41
  * columns in the same order, with ID used only as the key for update and delete.
  */
 using System.Data;
using System.Data.OleDb;
using IDAL;
using Common;
using IEntity;
using System;

namespace DAL
{
	public class DALZielAusErgebnisseVerein : IDALZielAusErgebnisseVerein
	{
		/// <summary>
		/// Holds the connection of the call in progress; OpenConnection overwrites it and
		/// CloseConnection closes that latest instance, so an Open must always come before the
		/// matching Close in the same method.
		/// </summary>
		private OleDbConnection connect;

		/// <summary>
		/// OpenConnection reads this name afresh at every call, so setting it redirects all later
		/// reads and writes of this instance.
		/// </summary>
		public string DatabaseName
		{
			get{return databaseName;}
			set{databaseName = value;}
		}
		//SQL-Tabelle
		private readonly string sTabelle = "ErgebnisseVerein";
		//Datenbank
		private string databaseName = "";


		/// <summary>
		/// Uses the given database name as is; it is resolved to a connection string only when a
		/// connection is opened.
		/// </summary>
		public DALZielAusErgebnisseVerein(string sDatabase)
		{
			this.databaseName = sDatabase;
		}
	
		/// <summary>
		/// Takes the database name from program settings under the key ZielAuswertung rather than
		/// from the caller.
		/// </summary>
		public DALZielAusErgebnisseVerein()
		{
			this.databaseName = Common.ProgramSettings.Instance.ProgramKey("ZielAuswertung");
        }

		#region "Datenbankaktionen"
		/// <summary>
		/// One INSERT built from all 41 entity columns is executed on its own connection.
		/// </summary>
		public void Add(IEntityZielAusErgebnisseVerein o)
		{
			this.UpdateNonQuery(this.BuildAddString(o));
			LesenNachAddNew(o);
		}

		/// <summary>
		/// For an entity with ID zero or below BuildDeleteString yields an empty string and no
		/// statement reaches the database.
		/// </summary>
		public void Delete(IEntityZielAusErgebnisseVerein o)
		{
			string sLoeschen = this.BuildDeleteString(o);
			if (sLoeschen != String.Empty)
			{
				this.UpdateNonQuery(sLoeschen);
			}
		}

		public void Update(IEntityZielAusErgebnisseVerein o)
		{
			this.UpdateNonQuery(this.BuildUpdateString(o));
			LesenNachAddNew(o);
		}

		/// <summary>
		/// Removes every row of ErgebnisseVerein in a single statement, with no filter.
		/// </summary>
		public void DeleteAll()
		{
			this.UpdateNonQuery("Delete from " + sTabelle);
		}

		/// <summary>
		/// sWhere and sOrder must not be null since Trim is called on both; empty or blank strings
		/// leave out WHERE or ORDER BY. Example: sWhere "WettkampfID = 3" and sOrder "Platz"
		/// produce Select * from ErgebnisseVerein WHERE WettkampfID = 3 ORDER BY Platz.
		/// </summary>
		public DataSet GetListe(string sWhere,string sOrder)
		{
			DataSet ds = null;

			this.OpenConnection();

			string sSQL = "Select * from " + sTabelle;
			if (sWhere.Trim() != String.Empty)
			{
				sSQL = sSQL + " WHERE " + sWhere;
			}
			if (sOrder.Trim() != String.Empty)
			{
				sSQL = sSQL + " ORDER BY " + sOrder;
			}

			OleDbDataAdapter da = new OleDbDataAdapter(sSQL,this.connect);
			ds = new DataSet();
			// The DataTable is named ErgebnisseVerein, the value of sTabelle, which is the name
			// callers use to pick it from the DataSet.
			da.Fill(ds,this.sTabelle);

			this.CloseConnection();
			return ds;
		}
		
		/// <summary>
		/// Runs sSQL exactly as given; only a null or empty string falls back to reading the whole
		/// table.
		/// </summary>
		public DataSet GetListe(string sSQL)
		{
			DataSet ds = null;

			this.OpenConnection();

			// Wenn der SQL-String leer is dann gib die ganze Tabelle zurück
			if (string.IsNullOrEmpty(sSQL))
				sSQL = "SELECT * FROM " + this.sTabelle;	
							
			//liest die Daten aus der Tabelle
            OleDbDataAdapter da = new OleDbDataAdapter(sSQL,this.connect);
			ds = new DataSet();
			// The table name in the DataSet is sTabelle even when sSQL queries another table or a
			// join.
			da.Fill(ds,this.sTabelle);
            
			this.CloseConnection();
			return ds;
		}

		/// <summary>
		/// sDatenFeld is inserted into the SELECT text unchanged, so it may name one column or a
		/// comma-separated list; with "Verein" the result holds one row per distinct Verein value.
		/// </summary>
		public DataSet GetGroupFeld(string sDatenFeld)
		{
			//liefert die Daten eines bestimmten Feldes zurück
			DataSet ds = null;

			this.OpenConnection();

			//Filter zusammenbauen
			string sSQL = "SELECT DISTINCT " + sDatenFeld + " FROM " + sTabelle;
			
			//liest die Daten distinkt aus der Tabelle
			OleDbDataAdapter da = new OleDbDataAdapter(sSQL,this.connect);
			ds = new DataSet();
			da.Fill(ds,this.sTabelle);

			this.CloseConnection();
			return ds;
		}

		/// <summary>
		/// ID is added to the selected columns, so DISTINCT works on the combination; the same
		/// field value under different IDs yields one row per ID.
		/// </summary>
		public DataSet GetGroupFeldMitID(string sDatenFeld)
		{
			//liefert die Daten eines bestimmten Feldes zurück
			DataSet ds = null;

			this.OpenConnection();

			//Filter zusammenbauen
			string sSQL = "SELECT DISTINCT " + sDatenFeld + ", ID FROM " + sTabelle;

			//liest die Daten aus der Tabelle
			OleDbDataAdapter da = new OleDbDataAdapter(sSQL,this.connect);
			ds = new DataSet();
			da.Fill(ds,this.sTabelle);

			this.CloseConnection();
			return ds;
		}
		#endregion 

		#region "Datenbankfunktionen"
		/// <summary>
		/// Builds a new connection from the connection string for databaseName and opens it; the
		/// previous connection object in connect is simply replaced.
		/// </summary>
		private void OpenConnection()
		{
			connect = new OleDbConnection(ProgramSettings.ConnectionString(this.databaseName));
			this.connect.Open();
		}

		private void CloseConnection()
		{
			this.connect.Close();
		}
		
		/// <summary>
		/// Every write runs through here: one command per statement, each on its own freshly opened
		/// connection that is closed after ExecuteNonQuery returns.
		/// </summary>
		private void UpdateNonQuery(string sUpdate)
		{
			//öffnet eine neue Datenbankverbindung
			this.OpenConnection();

			//erstellt ein Execute-Kommando und setzt es ab
			OleDbCommand cmd = new OleDbCommand(sUpdate,this.connect);
			cmd.ExecuteNonQuery();
			
			//schließt die Datenbankverbindung
			this.CloseConnection();
		}

		/// <summary>
		/// Column names and values are appended in matching order, 41 each, separated by sSpalttz;
		/// the last entry of each list has no separator before the closing parenthesis. Adding a
		/// column means adding it to both lists at the same position and to BuildUpdateString. ID
		/// is not inserted.
		/// </summary>
		private string BuildAddString(IEntityZielAusErgebnisseVerein o)
		{
			//Spaltentrennzeichen
			string sSpalttz = ", ";
			
			string sAnfang = "Insert into " + this.sTabelle;
		   
			string sSpaltenKopf = " (";
			sSpaltenKopf = sSpaltenKopf + "AenderungUser" + sSpalttz;
			sSpaltenKopf = sSpaltenKopf + "AenderungVersion" + sSpalttz;
			sSpaltenKopf = sSpaltenKopf + "AenderungZeitpunkt" + sSpalttz;
			sSpaltenKopf = sSpaltenKopf + "Anrede" + sSpalttz;
			sSpaltenKopf = sSpaltenKopf + "AusweisNr" + sSpalttz;
			sSpaltenKopf = sSpaltenKopf + "AuswertSetupID" + sSpalttz;
			sSpaltenKopf = sSpaltenKopf + "Bank" + sSpalttz;
			sSpaltenKopf = sSpaltenKopf + "BezeichnungDisziplin" + sSpalttz;
			sSpaltenKopf = sSpaltenKopf + "BezeichnungDisziplinID" + sSpalttz;
			sSpaltenKopf = sSpaltenKopf + "BildDateiName" + sSpalttz;
			sSpaltenKopf = sSpaltenKopf + "BLZ" + sSpalttz;
			sSpaltenKopf = sSpaltenKopf + "Einzelfolge" + sSpalttz;
			sSpaltenKopf = sSpaltenKopf + "EinzelfolgeTeiler" + sSpalttz;
			sSpaltenKopf = sSpaltenKopf + "Email" + sSpalttz;
			sSpaltenKopf = sSpaltenKopf + "ErgBasis10" + sSpalttz;
			sSpaltenKopf = sSpaltenKopf + "ErgebnisArt" + sSpalttz;
			sSpaltenKopf = sSpaltenKopf + "ErgVerein" + sSpalttz;
			sSpaltenKopf = sSpaltenKopf + "Folge" + sSpalttz;
			sSpaltenKopf = sSpaltenKopf + "Gebdat" + sSpalttz;
			sSpaltenKopf = sSpaltenKopf + "Geschlecht" + sSpalttz;
			sSpaltenKopf = sSpaltenKopf + "Gleich" + sSpalttz;
			sSpaltenKopf = sSpaltenKopf + "Gruppe" + sSpalttz;
			sSpaltenKopf = sSpaltenKopf + "Kto" + sSpalttz;
			sSpaltenKopf = sSpaltenKopf + "KtoInhaber" + sSpalttz;
			sSpaltenKopf = sSpaltenKopf + "ohneWertung" + sSpalttz;
			sSpaltenKopf = sSpaltenKopf + "Ort" + sSpalttz;
			sSpaltenKopf = sSpaltenKopf + "Platz" + sSpalttz;
			sSpaltenKopf = sSpaltenKopf + "PLZ" + sSpalttz;
			sSpaltenKopf = sSpaltenKopf + "Preis" + sSpalttz;
			sSpaltenKopf = sSpaltenKopf + "PreisBetrag" + sSpalttz;
			sSpaltenKopf = sSpaltenKopf + "RowGUID" + sSpalttz;
			sSpaltenKopf = sSpaltenKopf + "SerieXY" + sSpalttz;
			sSpaltenKopf = sSpaltenKopf + "SetupName" + sSpalttz;
			sSpaltenKopf = sSpaltenKopf + "SortTeiler" + sSpalttz;
			sSpaltenKopf = sSpaltenKopf + "Straße" + sSpalttz;
			sSpaltenKopf = sSpaltenKopf + "Telefon" + sSpalttz;
			sSpaltenKopf = sSpaltenKopf + "Verein" + sSpalttz;
			sSpaltenKopf = sSpaltenKopf + "VID" + sSpalttz;
			sSpaltenKopf = sSpaltenKopf + "Wertungsart" + sSpalttz;
			sSpaltenKopf = sSpaltenKopf + "WettkampfID" + sSpalttz;
			// Last column, so no trailing separator.
			sSpaltenKopf = sSpaltenKopf + "WKErg";
			sSpaltenKopf = sSpaltenKopf + " )";
   
			// Each value is passed through Common.DBUtils.MakeSQLString before being concatenated,
			// in the same order as the column names above.
			string sValues = " VALUES (";
			sValues = sValues + Common.DBUtils.MakeSQLString(o.AenderungUser) + sSpalttz;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.AenderungVersion) + sSpalttz;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.AenderungZeitpunkt) + sSpalttz;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.Anrede) + sSpalttz;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.AusweisNr) + sSpalttz;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.AuswertSetupID) + sSpalttz;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.Bank) + sSpalttz;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.BezeichnungDisziplin) + sSpalttz;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.BezeichnungDisziplinID) + sSpalttz;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.BildDateiName) + sSpalttz;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.BLZ) + sSpalttz;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.Einzelfolge) + sSpalttz;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.EinzelfolgeTeiler) + sSpalttz;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.Email) + sSpalttz;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.ErgBasis10) + sSpalttz;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.ErgebnisArt) + sSpalttz;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.ErgVerein) + sSpalttz;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.Folge) + sSpalttz;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.Gebdat) + sSpalttz;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.Geschlecht) + sSpalttz;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.Gleich) + sSpalttz;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.Gruppe) + sSpalttz;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.Kto) + sSpalttz;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.KtoInhaber) + sSpalttz;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.ohneWertung) + sSpalttz;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.Ort) + sSpalttz;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.Platz) + sSpalttz;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.PLZ) + sSpalttz;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.Preis) + sSpalttz;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.PreisBetrag) + sSpalttz;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.RowGUID) + sSpalttz;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.SerieXY) + sSpalttz;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.SetupName) + sSpalttz;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.SortTeiler) + sSpalttz;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.Straße) + sSpalttz;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.Telefon) + sSpalttz;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.Verein) + sSpalttz;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.VID) + sSpalttz;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.Wertungsart) + sSpalttz;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.WettkampfID) + sSpalttz;
			// Last value, matching WKErg in the column list, without a trailing separator.
			sValues = sValues + Common.DBUtils.MakeSQLString(o.WKErg);
			sValues = sValues + " )";
           
			return sAnfang + sSpaltenKopf + sValues;

		}
		/// <summary>
		/// Produces UPDATE ErgebnisseVerein SET followed by all 41 column assignments, so every
		/// column of the target row is replaced, not just changed ones.
		/// </summary>
		private string BuildUpdateString(IEntityZielAusErgebnisseVerein o)
		{
			//Spaltentrennzeichen
			string sSpalttz = ", ";
			
			string sAnfang = "UPDATE " + this.sTabelle + " SET ";
				
			string sSpalten = "";
			sSpalten = sSpalten + "AenderungUser = " + Common.DBUtils.MakeSQLString(o.AenderungUser) + sSpalttz;
			sSpalten = sSpalten + "AenderungVersion = " + Common.DBUtils.MakeSQLString(o.AenderungVersion) + sSpalttz;
			sSpalten = sSpalten + "AenderungZeitpunkt = " + Common.DBUtils.MakeSQLString(o.AenderungZeitpunkt) + sSpalttz;
			sSpalten = sSpalten + "Anrede = " + Common.DBUtils.MakeSQLString(o.Anrede) + sSpalttz;
			sSpalten = sSpalten + "AusweisNr = " + Common.DBUtils.MakeSQLString(o.AusweisNr) + sSpalttz;
			sSpalten = sSpalten + "AuswertSetupID = " + Common.DBUtils.MakeSQLString(o.AuswertSetupID) + sSpalttz;
			sSpalten = sSpalten + "Bank = " + Common.DBUtils.MakeSQLString(o.Bank) + sSpalttz;
			sSpalten = sSpalten + "BezeichnungDisziplin = " + Common.DBUtils.MakeSQLString(o.BezeichnungDisziplin) + sSpalttz;
			sSpalten = sSpalten + "BezeichnungDisziplinID = " + Common.DBUtils.MakeSQLString(o.BezeichnungDisziplinID) + sSpalttz;
			sSpalten = sSpalten + "BildDateiName = " + Common.DBUtils.MakeSQLString(o.BildDateiName) + sSpalttz;
			sSpalten = sSpalten + "BLZ = " + Common.DBUtils.MakeSQLString(o.BLZ) + sSpalttz;
			sSpalten = sSpalten + "Einzelfolge = " + Common.DBUtils.MakeSQLString(o.Einzelfolge) + sSpalttz;
			sSpalten = sSpalten + "EinzelfolgeTeiler = " + Common.DBUtils.MakeSQLString(o.EinzelfolgeTeiler) + sSpalttz;
			sSpalten = sSpalten + "Email = " + Common.DBUtils.MakeSQLString(o.Email) + sSpalttz;
			sSpalten = sSpalten + "ErgBasis10 = " + Common.DBUtils.MakeSQLString(o.ErgBasis10) + sSpalttz;
			sSpalten = sSpalten + "ErgebnisArt = " + Common.DBUtils.MakeSQLString(o.ErgebnisArt) + sSpalttz;
			sSpalten = sSpalten + "ErgVerein = " + Common.DBUtils.MakeSQLString(o.ErgVerein) + sSpalttz;
			sSpalten = sSpalten + "Folge = " + Common.DBUtils.MakeSQLString(o.Folge) + sSpalttz;
			sSpalten = sSpalten + "Gebdat = " + Common.DBUtils.MakeSQLString(o.Gebdat) + sSpalttz;
			sSpalten = sSpalten + "Geschlecht = " + Common.DBUtils.MakeSQLString(o.Geschlecht) + sSpalttz;
			sSpalten = sSpalten + "Gleich = " + Common.DBUtils.MakeSQLString(o.Gleich) + sSpalttz;
			sSpalten = sSpalten + "Gruppe = " + Common.DBUtils.MakeSQLString(o.Gruppe) + sSpalttz;
			sSpalten = sSpalten + "Kto = " + Common.DBUtils.MakeSQLString(o.Kto) + sSpalttz;
			sSpalten = sSpalten + "KtoInhaber = " + Common.DBUtils.MakeSQLString(o.KtoInhaber) + sSpalttz;
			sSpalten = sSpalten + "ohneWertung = " + Common.DBUtils.MakeSQLString(o.ohneWertung) + sSpalttz;
			sSpalten = sSpalten + "Ort = " + Common.DBUtils.MakeSQLString(o.Ort) + sSpalttz;
			sSpalten = sSpalten + "Platz = " + Common.DBUtils.MakeSQLString(o.Platz) + sSpalttz;
			sSpalten = sSpalten + "PLZ = " + Common.DBUtils.MakeSQLString(o.PLZ) + sSpalttz;
			sSpalten = sSpalten + "Preis = " + Common.DBUtils.MakeSQLString(o.Preis) + sSpalttz;
			sSpalten = sSpalten + "PreisBetrag = " + Common.DBUtils.MakeSQLString(o.PreisBetrag) + sSpalttz;
			sSpalten = sSpalten + "RowGUID = " + Common.DBUtils.MakeSQLString(o.RowGUID) + sSpalttz;
			sSpalten = sSpalten + "SerieXY = " + Common.DBUtils.MakeSQLString(o.SerieXY) + sSpalttz;
			sSpalten = sSpalten + "SetupName = " + Common.DBUtils.MakeSQLString(o.SetupName) + sSpalttz;
			sSpalten = sSpalten + "SortTeiler = " + Common.DBUtils.MakeSQLString(o.SortTeiler) + sSpalttz;
			sSpalten = sSpalten + "Straße = " + Common.DBUtils.MakeSQLString(o.Straße) + sSpalttz;
			sSpalten = sSpalten + "Telefon = " + Common.DBUtils.MakeSQLString(o.Telefon) + sSpalttz;
			sSpalten = sSpalten + "Verein = " + Common.DBUtils.MakeSQLString(o.Verein) + sSpalttz;
			sSpalten = sSpalten + "VID = " + Common.DBUtils.MakeSQLString(o.VID) + sSpalttz;
			sSpalten = sSpalten + "Wertungsart = " + Common.DBUtils.MakeSQLString(o.Wertungsart) + sSpalttz;
			sSpalten = sSpalten + "WettkampfID = " + Common.DBUtils.MakeSQLString(o.WettkampfID) + sSpalttz;
			// The WHERE clause follows the last assignment directly, so this assignment has no
			// trailing separator.
			sSpalten = sSpalten + "WKErg = " + Common.DBUtils.MakeSQLString(o.WKErg);
			// o.ID is appended unquoted, e.g. ID 17 gives WHERE ID = 17; if no row has that ID the
			// statement changes nothing.
			sSpalten = sSpalten + " WHERE ID = " + o.ID;
           
			return sAnfang + sSpalten;

		}

		/// <summary>
		/// Returns an empty string for ID zero or below, which Delete treats as nothing to delete;
		/// otherwise the statement targets the single ID, e.g. ID 8 gives Delete from
		/// ErgebnisseVerein WHERE ID = 8.
		/// </summary>
		private string BuildDeleteString(IEntityZielAusErgebnisseVerein o)
		{
			string sLoeschen = "";
			
			if (o.ID > 0)
			{
				sLoeschen = "Delete from " + this.sTabelle + " WHERE ID = " + o.ID;
			}

			return sLoeschen;
		}

		private void LesenNachAddNew(IEntityZielAusErgebnisseVerein o)
		{
		}
		#endregion 

	}
}
