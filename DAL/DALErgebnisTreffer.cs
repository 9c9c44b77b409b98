 /*
  * Reads and writes rows of the ErgebnisTreffer table over OLE DB, building every SQL statement as
  * concatenated text. Add, Update, Delete and DeleteAll each turn their input into one statement,
  * via a Build...String helper where an entity is given, and pass it to UpdateNonQuery, while
  * GetListe, GetGroupFeld and GetGroupFeldMitID fill a DataSet through an OleDbDataAdapter. Each
  * public method opens a fresh connection with OpenConnection and closes it before returning. The
  * database name comes from the constructor argument, from program settings or from the
  * DatabaseName property, and is turned into a connection string at every open.
  */
 using System.Data;
using System.Data.OleDb;
using IDAL;
using Common;
using IEntity;
using System;

namespace DAL
{
	public class DALErgebnisTreffer : IDALErgebnisTreffer
	{
		/// <summary>
		/// Replaced by a new OleDbConnection on every OpenConnection call; CloseConnection closes
		/// whichever one was opened last, so the two are paired within a single method.
		/// </summary>
		private OleDbConnection connect;

		/// <summary>
		/// A change here takes effect at the next OpenConnection, which resolves the connection
		/// string from this name each time.
		/// </summary>
		public string DatabaseName
		{
			get{return databaseName;}
			set{databaseName = value;}
		}
		//SQL-Tabelle
		private readonly string sTabelle = "ErgebnisTreffer";
		//Datenbank
		private string databaseName = "";


		public DALErgebnisTreffer(string sDatabase)
		{
			this.databaseName = sDatabase;
		}
	
		/// <summary>
		/// Takes the database name from program settings under the key Einschuss instead of from
		/// the caller.
		/// </summary>
		public DALErgebnisTreffer()
		{
			this.databaseName = Common.ProgramSettings.Instance.ProgramKey("Einschuss");
        }

		#region "Datenbankaktionen"
		public void Add(IEntityErgebnisTreffer o)
		{
			this.UpdateNonQuery(this.BuildAddString(o));
			LesenNachAddNew(o);
		}

		/// <summary>
		/// Nothing is executed when BuildDeleteString returns an empty string, which happens for an
		/// entity whose ID is zero or negative.
		/// </summary>
		public void Delete(IEntityErgebnisTreffer o)
		{
			string sLoeschen = this.BuildDeleteString(o);
			if (sLoeschen != String.Empty)
			{
				this.UpdateNonQuery(sLoeschen);
			}
		}

		public void Update(IEntityErgebnisTreffer o)
		{
			this.UpdateNonQuery(this.BuildUpdateString(o));
			LesenNachAddNew(o);
		}

		public void DeleteAll()
		{
			this.UpdateNonQuery("Delete from " + sTabelle);
		}

		/// <summary>
		/// Both arguments must be non-null because Trim is called on them; an empty or
		/// whitespace-only value drops its clause. Example: sWhere "ErgebnisID = 5" and sOrder
		/// "SchussNummer" give Select * from ErgebnisTreffer WHERE ErgebnisID = 5 ORDER BY
		/// SchussNummer.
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
			// The filled table is named after sTabelle, so callers find it under ErgebnisTreffer
			// in ds.Tables.
			da.Fill(ds,this.sTabelle);

			this.CloseConnection();
			return ds;
		}
		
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
			// The result table gets the name in sTabelle whatever table sSQL actually reads from.
			da.Fill(ds,this.sTabelle);
            
			this.CloseConnection();
			return ds;
		}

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
		/// DISTINCT applies to the pair of field and ID, so one value stored under three different
		/// IDs comes back as three rows.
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
		private void OpenConnection()
		{
			connect = new OleDbConnection(ProgramSettings.ConnectionString(this.databaseName));
			this.connect.Open();
		}

		private void CloseConnection()
		{
			this.connect.Close();
		}
		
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
		/// Column list and VALUES list are built in the same order with seven entries each; a new
		/// column has to go into both at the same position. ID is not part of the insert.
		/// </summary>
		private string BuildAddString(IEntityErgebnisTreffer o)
		{
			//Spaltentrennzeichen
			string sSpalttz = ", ";
			
			string sAnfang = "Insert into " + this.sTabelle;
		   
			string sSpaltenKopf = " (";
			sSpaltenKopf = sSpaltenKopf + "AenderungUser" + sSpalttz;
			sSpaltenKopf = sSpaltenKopf + "AenderungVersion" + sSpalttz;
			sSpaltenKopf = sSpaltenKopf + "AenderungZeitpunkt" + sSpalttz;
			sSpaltenKopf = sSpaltenKopf + "ErgebnisID" + sSpalttz;
			sSpaltenKopf = sSpaltenKopf + "RowGUID" + sSpalttz;
			sSpaltenKopf = sSpaltenKopf + "SchussNummer" + sSpalttz;
			sSpaltenKopf = sSpaltenKopf + "TrefferID";
			sSpaltenKopf = sSpaltenKopf + " )";
   
			string sValues = " VALUES (";
			sValues = sValues + Common.DBUtils.MakeSQLString(o.AenderungUser) + sSpalttz;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.AenderungVersion) + sSpalttz;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.AenderungZeitpunkt) + sSpalttz;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.ErgebnisID) + sSpalttz;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.RowGUID) + sSpalttz;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.SchussNummer) + sSpalttz;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.TrefferID);
			sValues = sValues + " )";
           
			return sAnfang + sSpaltenKopf + sValues;

		}
		private string BuildUpdateString(IEntityErgebnisTreffer o)
		{
			//Spaltentrennzeichen
			string sSpalttz = ", ";
			
			string sAnfang = "UPDATE " + this.sTabelle + " SET ";
				
			string sSpalten = "";
			sSpalten = sSpalten + "AenderungUser = " + Common.DBUtils.MakeSQLString(o.AenderungUser) + sSpalttz;
			sSpalten = sSpalten + "AenderungVersion = " + Common.DBUtils.MakeSQLString(o.AenderungVersion) + sSpalttz;
			sSpalten = sSpalten + "AenderungZeitpunkt = " + Common.DBUtils.MakeSQLString(o.AenderungZeitpunkt) + sSpalttz;
			sSpalten = sSpalten + "ErgebnisID = " + Common.DBUtils.MakeSQLString(o.ErgebnisID) + sSpalttz;
			sSpalten = sSpalten + "RowGUID = " + Common.DBUtils.MakeSQLString(o.RowGUID) + sSpalttz;
			sSpalten = sSpalten + "SchussNummer = " + Common.DBUtils.MakeSQLString(o.SchussNummer) + sSpalttz;
			sSpalten = sSpalten + "TrefferID = " + Common.DBUtils.MakeSQLString(o.TrefferID);
			// o.ID is appended unquoted as the row key, e.g. ID 42 gives WHERE ID = 42; every one
			// of the seven listed columns in that row is overwritten with the entity's current
			// values.
			sSpalten = sSpalten + " WHERE ID = " + o.ID;
           
			return sAnfang + sSpalten;

		}

		private string BuildDeleteString(IEntityErgebnisTreffer o)
		{
			string sLoeschen = "";
			
			if (o.ID > 0)
			{
				sLoeschen = "Delete from " + this.sTabelle + " WHERE ID = " + o.ID;
			}

			return sLoeschen;
		}

		private void LesenNachAddNew(IEntityErgebnisTreffer o)
		{
		}
		#endregion 

	}
}
