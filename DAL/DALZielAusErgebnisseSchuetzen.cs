/*
 * Reads and writes rows of the ErgebnisseSchuetzen table through OleDb by building SQL text from
 * caller strings and from an entity's properties. Each data operation opens a new connection from
 * the configured database name, runs one command or one adapter fill, and closes it again, so no
 * connection is held between calls. Add and Update turn the entity into a full INSERT or UPDATE
 * over the same fixed set of columns. Delete removes one row by ID and DeleteAll removes every
 * row. The list methods return a DataSet whose table is named after the table, whatever query
 * filled it.
 */
using System;
using System.Data;
using Common;
using System.Data.OleDb;
using IEntity;

namespace DAL
{
	/// <summary>
	/// Implements the results data-access interface for this one table. An instance keeps only the
	/// database name and the connection of the call in progress, so it can serve many calls one
	/// after another. Calls on the same instance must not overlap, because each call opens into,
	/// and closes from, the shared connect field.
	/// </summary>
	public class DALZielAusErgebnisseSchuetzen: IDAL.IDALZielAusErgebnisseSchuetzen
	{
		/// <summary>
		/// Holds the connection created by the most recent OpenConnection. CloseConnection closes
		/// whichever connection this field points to at that moment, so the open and the close of
		/// one call must not be interleaved with another call on this instance.
		/// </summary>
		private OleDbConnection connect;

		/// <summary>
		/// Database name passed to Common.ProgramSettings.ConnectionString each time a connection
		/// is opened. Assigning it affects the next call only. A connection that is already open
		/// keeps the name it was built from.
		/// </summary>
		public string DatabaseName
		{
			set
			{
				databaseName = value;
			}
			get
			{
				return databaseName;
			}
		}
		

		/// <summary>
		/// Target table for every statement, and also the name given to the DataTable that each
		/// list method fills.
		/// </summary>
		private readonly string sTabelle = "ErgebnisseSchuetzen";
		/// <summary>
		/// Starts empty, but both constructors overwrite it before any method can use it.
		/// </summary>
		private string databaseName = "";

		#region Konstruktoren

		/// <summary>
		/// Uses the given name unchanged for all later connections of this instance.
		/// </summary>
		public DALZielAusErgebnisseSchuetzen(string sDatabase)
		{
			databaseName = sDatabase;
		}

		/// <summary>
		/// Takes the database name from the program settings entry under the key ZielAuswertung,
		/// read once here. A later change to that setting needs a new instance or a DatabaseName
		/// assignment to take effect.
		/// </summary>
		public DALZielAusErgebnisseSchuetzen()
		{
			databaseName = Common.ProgramSettings.Instance.ProgramKey("ZielAuswertung");
		}
		#endregion Konstruktoren

		/// <summary>
		/// Inserts the entity as a new row over its own connection, then passes the same entity to
		/// LesenNachAddNew. The insert does not list an ID column, so this statement never sets the
		/// row's ID.
		/// </summary>
		public void Add(IEntityZielAusErgebnisseSchuetzen o)
		{
			UpdateNonQuery(BuildAddString(o));
			LesenNachAddNew(o);
		}

		/// <summary>
		/// Removes the row whose ID matches o.ID. When BuildDeleteString returns an empty string,
		/// no statement is sent and no connection is opened at all.
		/// </summary>
		public void Delete(IEntityZielAusErgebnisseSchuetzen o)
		{
			string sSQL = BuildDeleteString(o);
			if(sSQL != String.Empty) UpdateNonQuery(sSQL);
		}

		/// <summary>
		/// Overwrites every listed column of the row with o.ID using the entity's current values,
		/// so properties left unset on o are written as well. The affected-row count is discarded,
		/// so an ID that matches no row passes silently.
		/// </summary>
		public void Update(IEntityZielAusErgebnisseSchuetzen o)
		{
			UpdateNonQuery(BuildUpdateString(o));
			LesenNachAddNew(o);
		}

		/// <summary>
		/// Sends a DELETE with no WHERE clause, which empties the whole table in one command.
		/// </summary>
		public void DeleteAll()
		{
			UpdateNonQuery("Delete from " + sTabelle);
		}
		/// <summary>
		/// Builds Select * from the table and appends sWhere and sOrder verbatim as the WHERE and
		/// ORDER BY clauses. Both must be non-null because Trim is called on them, and an empty
		/// string leaves a clause out. Example: sWhere Verein = 'A' and sOrder Name give Select *
		/// from ErgebnisseSchuetzen WHERE Verein = 'A' ORDER BY Name, while two empty strings give
		/// just Select * from ErgebnisseSchuetzen.
		/// </summary>
		public DataSet GetListe(string sWhere, string sOrder)
		{
			DataSet myDataSet = null;
			OpenConnection();
			string strSelect = "Select * from " + this.sTabelle;
			// Trim only decides whether the clause is added. The untrimmed text is what gets
			// appended, so leading or trailing spaces pass through unchanged.
			if(sWhere.Trim() != String.Empty)
			{
				strSelect += " WHERE " + sWhere;
			}
			if(sOrder.Trim() != String.Empty)
			{
				strSelect += " ORDER BY " + sOrder;
			}
			OleDbDataAdapter myDataAdapter = new OleDbDataAdapter( strSelect, connect);
			myDataSet = new DataSet();
			// The filled DataTable is named after sTabelle, so callers find the rows under
			// Tables["ErgebnisseSchuetzen"] in the returned DataSet.
			myDataAdapter.Fill(myDataSet, sTabelle);
			CloseConnection();
			return myDataSet;
		}		

		/// <summary>
		/// Runs a complete caller-supplied statement instead of building one. The result table is
		/// still named after sTabelle, even when sSQL reads other tables or joins several.
		/// </summary>
		public DataSet GetListe(string sSQL)
		{
			DataSet myDataSet = null;
			OpenConnection();
			// Only null or a zero-length string fall back to selecting every row. A string of
			// spaces is not caught by IsNullOrEmpty and is sent to the database as the statement.
			if(string.IsNullOrEmpty(sSQL)) sSQL = "SELECT * FROM "+sTabelle;

			OleDbDataAdapter myDataAdapter = new OleDbDataAdapter( sSQL, connect);
			myDataSet = new DataSet();
			myDataAdapter.Fill(myDataSet, sTabelle);
			CloseConnection();
			return myDataSet;
		}		
		
		/// <summary>
		/// Returns the distinct values of sDatenFeld, which is placed into the SELECT list
		/// unchanged. A comma-separated list of columns therefore yields distinct combinations of
		/// those columns rather than of a single one.
		/// </summary>
		public DataSet GetGroupFeld(string sDatenFeld)
		{
			DataSet myDataSet = null;
			OpenConnection();

			string strSelect = "SELECT DISTINCT "+sDatenFeld+" FROM "+sTabelle;
			OleDbDataAdapter myDataAdapter = new OleDbDataAdapter( strSelect, connect);
			myDataSet = new DataSet();
			myDataAdapter.Fill(myDataSet, sTabelle);
			CloseConnection();
			return myDataSet;
		}
		
		/// <summary>
		/// Same as GetGroupFeld, but adds ID to the select list. DISTINCT then applies to the pair,
		/// so a value of sDatenFeld appears once for each ID it occurs with, not once in total.
		/// </summary>
		public DataSet GetGroupFeldMitID(string sDatenFeld)
		{
			DataSet myDataSet = null;
			OpenConnection();

			string strSelect = "SELECT DISTINCT "+sDatenFeld+", ID FROM "+sTabelle;
			OleDbDataAdapter myDataAdapter = new OleDbDataAdapter( strSelect, connect);
			myDataSet = new DataSet();
			myDataAdapter.Fill(myDataSet, sTabelle);
			CloseConnection();
			return myDataSet;
		}
		
		#region Private Methods
		/// <summary>
		/// Creates a new connection object on every call from the current databaseName and opens
		/// it. The previous object in connect is replaced, not reused.
		/// </summary>
		private void OpenConnection()
		{
			// Set the connection
			connect  = new OleDbConnection( Common.ProgramSettings.ConnectionString(databaseName));
			
			// Opened explicitly because ExecuteNonQuery needs an open connection. DataAdapter.Fill
			// leaves an already open connection open, which is why each list method calls
			// CloseConnection itself after filling.
			connect.Open();
		}

		/// <summary>
		/// Closes the connection held in connect. It must follow an OpenConnection, because connect
		/// is null until the first open on this instance.
		/// </summary>
		private void CloseConnection()
		{
			connect.Close();
		}

		/// <summary>
		/// Shared execution path for Add, Update, Delete and DeleteAll. It opens a connection, runs
		/// the text as a command that returns no rows, and closes the connection again. The
		/// affected-row count that ExecuteNonQuery returns is not used.
		/// </summary>
		private void UpdateNonQuery(string sUpdate)
		{
			OpenConnection();

			OleDbCommand myUpdateCommand = new OleDbCommand(sUpdate, connect);
			myUpdateCommand.ExecuteNonQuery();
			
			CloseConnection();
		}

		/// <summary>
		/// Builds one INSERT statement in three pieces: the table name, a parenthesised column list
		/// and a VALUES list, joined at the end. Values are matched to columns by position only, so
		/// the column array and the value lines must name the same 147 columns in the same order.
		/// Adding, removing or reordering a column means changing both lists here and the matching
		/// assignment in BuildUpdateString.
		/// </summary>
		private string BuildAddString(IEntityZielAusErgebnisseSchuetzen o)
		{
			string sKomma = ", ";
			string sFelderliste, sWerteliste;
			string strStatement = "Insert into " + sTabelle;
			// The cast requires o to also implement the base interface that exposes the column
			// properties. Any other implementation of the entity interface throws
			// InvalidCastException at this point.
			IEntity.Base.IEntityZielAusErgebnisseSchuetzenBase oBase = (IEntity.Base.IEntityZielAusErgebnisseSchuetzenBase)o;

			sFelderliste = " (";
			// Column names follow string order, so E1 is followed by E10 and E100 before E11. The
			// value lines below repeat exactly this order, not numeric order.
			sFelderliste += string.Join(sKomma, new string[]
			{
				"AenderungUser", "AenderungVersion", "AenderungZeitpunkt", "Anrede", "AusweisNr", "AuswertSetupID",
				"Bank", "BezeichnungDisziplin", "BezeichnungDisziplinID", "BildDateiName", "BLZ",
				"E1", "E10", "E100", "E11", "E12", "E13", "E14", "E15", "E16", "E17", "E18", "E19",
				"E2", "E20", "E21", "E22", "E23", "E24", "E25", "E26", "E27", "E28", "E29",
				"E3", "E30", "E31", "E32", "E33", "E34", "E35", "E36", "E37", "E38", "E39",
				"E4", "E40", "E41", "E42", "E43", "E44", "E45", "E46", "E47", "E48", "E49",
				"E5", "E50", "E51", "E52", "E53", "E54", "E55", "E56", "E57", "E58", "E59",
				"E6", "E60", "E61", "E62", "E63", "E64", "E65", "E66", "E67", "E68", "E69",
				"E7", "E70", "E71", "E72", "E73", "E74", "E75", "E76", "E77", "E78", "E79",
				"E8", "E80", "E81", "E82", "E83", "E84", "E85", "E86", "E87", "E88", "E89",
				"E9", "E90", "E91", "E92", "E93", "E94", "E95", "E96", "E97", "E98", "E99",
				"Einzelfolge", "EinzelfolgeTeiler", "Email", "ErgBasis10", "ErgebnisArt", "ErgebnisVereinID", "ErgVerein",
				"Folge", "Gebdat", "Geschlecht", "Gleich", "Gruppe", "KlassenName", "KlassenNameSort", "Kto", "KtoInhaber",
				"Name", "ohneWertung", "Ort", "Platz", "PLZ", "Preis", "PreisBetrag", "RowGUID", "SchuetzenID", "SerieXY",
				"SetupName", "SortTeiler", "Startnummer", "Straße", "Telefon", "Verein", "VID", "Wertungsart", "WettkampfID",
				"WKErg"
			});
			sFelderliste += " )";

			sWerteliste = " VALUES (";
			// Each property goes through Common.DBUtils.MakeSQLString, whose result is placed
			// directly into the statement text, and is followed by a separator.
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.AenderungUser) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.AenderungVersion) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.AenderungZeitpunkt) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.Anrede) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.AusweisNr) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.AuswertSetupID) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.Bank) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.BezeichnungDisziplin) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.BezeichnungDisziplinID) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.BildDateiName) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.BLZ) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E1) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E10) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E100) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E11) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E12) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E13) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E14) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E15) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E16) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E17) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E18) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E19) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E2) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E20) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E21) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E22) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E23) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E24) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E25) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E26) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E27) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E28) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E29) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E3) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E30) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E31) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E32) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E33) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E34) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E35) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E36) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E37) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E38) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E39) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E4) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E40) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E41) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E42) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E43) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E44) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E45) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E46) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E47) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E48) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E49) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E5) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E50) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E51) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E52) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E53) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E54) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E55) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E56) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E57) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E58) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E59) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E6) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E60) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E61) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E62) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E63) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E64) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E65) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E66) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E67) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E68) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E69) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E7) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E70) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E71) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E72) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E73) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E74) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E75) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E76) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E77) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E78) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E79) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E8) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E80) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E81) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E82) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E83) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E84) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E85) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E86) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E87) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E88) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E89) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E9) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E90) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E91) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E92) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E93) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E94) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E95) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E96) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E97) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E98) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.E99) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.Einzelfolge) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.EinzelfolgeTeiler) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.Email) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.ErgBasis10) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.ErgebnisArt) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.ErgebnisVereinID) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.ErgVerein) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.Folge) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.Gebdat) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.Geschlecht) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.Gleich) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.Gruppe) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.KlassenName) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.KlassenNameSort) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.Kto) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.KtoInhaber) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.Name) + sKomma;
			// ohneWertung is cast to int so that the int overload of MakeSQLString is chosen and
			// its numeric value is written. BuildUpdateString applies the same cast.
			sWerteliste += Common.DBUtils.MakeSQLString((int)oBase.ohneWertung) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.Ort) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.Platz) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.PLZ) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.Preis) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.PreisBetrag) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.RowGUID) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.SchuetzenID) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.SerieXY) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.SetupName) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.SortTeiler) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.Startnummer) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.Straße) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.Telefon) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.Verein) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.VID) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.Wertungsart) + sKomma;
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.WettkampfID) + sKomma;
			// The last value gets no separator, so the closing parenthesis follows it directly. A
			// column added after WKErg must also move the separator.
			sWerteliste += Common.DBUtils.MakeSQLString(oBase.WKErg);
			sWerteliste += " )";

			// The result starts with Insert into ErgebnisseSchuetzen (AenderungUser,
			// AenderungVersion and ends with the formatted WKErg value followed by the closing
			// parenthesis.
			return strStatement+sFelderliste+sWerteliste;
		}
		
		/// <summary>
		/// Builds an UPDATE that assigns the same columns as BuildAddString, each named explicitly,
		/// so the order here need not match the insert. It is restricted to the row whose ID equals
		/// oBase.ID, and ID itself is never among the assigned columns.
		/// </summary>
		private string BuildUpdateString(IEntityZielAusErgebnisseSchuetzen o)
		{
			string sKomma = ", ";
			string sSQL = "UPDATE " + sTabelle + " SET ";
			IEntity.Base.IEntityZielAusErgebnisseSchuetzenBase oBase = (IEntity.Base.IEntityZielAusErgebnisseSchuetzenBase)o;

			sSQL += "AenderungUser = " + Common.DBUtils.MakeSQLString(oBase.AenderungUser) + sKomma;
			sSQL += "AenderungVersion = " + Common.DBUtils.MakeSQLString(oBase.AenderungVersion) + sKomma;
			sSQL += "AenderungZeitpunkt = " + Common.DBUtils.MakeSQLString(oBase.AenderungZeitpunkt) + sKomma;
			sSQL += "Anrede = " + Common.DBUtils.MakeSQLString(oBase.Anrede) + sKomma;
			sSQL += "AusweisNr = " + Common.DBUtils.MakeSQLString(oBase.AusweisNr) + sKomma;
			sSQL += "AuswertSetupID = " + Common.DBUtils.MakeSQLString(oBase.AuswertSetupID) + sKomma;
			sSQL += "Bank = " + Common.DBUtils.MakeSQLString(oBase.Bank) + sKomma;
			sSQL += "BezeichnungDisziplin = " + Common.DBUtils.MakeSQLString(oBase.BezeichnungDisziplin) + sKomma;
			sSQL += "BezeichnungDisziplinID = " + Common.DBUtils.MakeSQLString(oBase.BezeichnungDisziplinID) + sKomma;
			sSQL += "BildDateiName = " + Common.DBUtils.MakeSQLString(oBase.BildDateiName) + sKomma;
			sSQL += "BLZ = " + Common.DBUtils.MakeSQLString(oBase.BLZ) + sKomma;
			sSQL += "E1 = " + Common.DBUtils.MakeSQLString(oBase.E1) + sKomma;
			sSQL += "E10 = " + Common.DBUtils.MakeSQLString(oBase.E10) + sKomma;
			sSQL += "E100 = " + Common.DBUtils.MakeSQLString(oBase.E100) + sKomma;
			sSQL += "E11 = " + Common.DBUtils.MakeSQLString(oBase.E11) + sKomma;
			sSQL += "E12 = " + Common.DBUtils.MakeSQLString(oBase.E12) + sKomma;
			sSQL += "E13 = " + Common.DBUtils.MakeSQLString(oBase.E13) + sKomma;
			sSQL += "E14 = " + Common.DBUtils.MakeSQLString(oBase.E14) + sKomma;
			sSQL += "E15 = " + Common.DBUtils.MakeSQLString(oBase.E15) + sKomma;
			sSQL += "E16 = " + Common.DBUtils.MakeSQLString(oBase.E16) + sKomma;
			sSQL += "E17 = " + Common.DBUtils.MakeSQLString(oBase.E17) + sKomma;
			sSQL += "E18 = " + Common.DBUtils.MakeSQLString(oBase.E18) + sKomma;
			sSQL += "E19 = " + Common.DBUtils.MakeSQLString(oBase.E19) + sKomma;
			sSQL += "E2 = " + Common.DBUtils.MakeSQLString(oBase.E2) + sKomma;
			sSQL += "E20 = " + Common.DBUtils.MakeSQLString(oBase.E20) + sKomma;
			sSQL += "E21 = " + Common.DBUtils.MakeSQLString(oBase.E21) + sKomma;
			sSQL += "E22 = " + Common.DBUtils.MakeSQLString(oBase.E22) + sKomma;
			sSQL += "E23 = " + Common.DBUtils.MakeSQLString(oBase.E23) + sKomma;
			sSQL += "E24 = " + Common.DBUtils.MakeSQLString(oBase.E24) + sKomma;
			sSQL += "E25 = " + Common.DBUtils.MakeSQLString(oBase.E25) + sKomma;
			sSQL += "E26 = " + Common.DBUtils.MakeSQLString(oBase.E26) + sKomma;
			sSQL += "E27 = " + Common.DBUtils.MakeSQLString(oBase.E27) + sKomma;
			sSQL += "E28 = " + Common.DBUtils.MakeSQLString(oBase.E28) + sKomma;
			sSQL += "E29 = " + Common.DBUtils.MakeSQLString(oBase.E29) + sKomma;
			sSQL += "E3 = " + Common.DBUtils.MakeSQLString(oBase.E3) + sKomma;
			sSQL += "E30 = " + Common.DBUtils.MakeSQLString(oBase.E30) + sKomma;
			sSQL += "E31 = " + Common.DBUtils.MakeSQLString(oBase.E31) + sKomma;
			sSQL += "E32 = " + Common.DBUtils.MakeSQLString(oBase.E32) + sKomma;
			sSQL += "E33 = " + Common.DBUtils.MakeSQLString(oBase.E33) + sKomma;
			sSQL += "E34 = " + Common.DBUtils.MakeSQLString(oBase.E34) + sKomma;
			sSQL += "E35 = " + Common.DBUtils.MakeSQLString(oBase.E35) + sKomma;
			sSQL += "E36 = " + Common.DBUtils.MakeSQLString(oBase.E36) + sKomma;
			sSQL += "E37 = " + Common.DBUtils.MakeSQLString(oBase.E37) + sKomma;
			sSQL += "E38 = " + Common.DBUtils.MakeSQLString(oBase.E38) + sKomma;
			sSQL += "E39 = " + Common.DBUtils.MakeSQLString(oBase.E39) + sKomma;
			sSQL += "E4 = " + Common.DBUtils.MakeSQLString(oBase.E4) + sKomma;
			sSQL += "E40 = " + Common.DBUtils.MakeSQLString(oBase.E40) + sKomma;
			sSQL += "E41 = " + Common.DBUtils.MakeSQLString(oBase.E41) + sKomma;
			sSQL += "E42 = " + Common.DBUtils.MakeSQLString(oBase.E42) + sKomma;
			sSQL += "E43 = " + Common.DBUtils.MakeSQLString(oBase.E43) + sKomma;
			sSQL += "E44 = " + Common.DBUtils.MakeSQLString(oBase.E44) + sKomma;
			sSQL += "E45 = " + Common.DBUtils.MakeSQLString(oBase.E45) + sKomma;
			sSQL += "E46 = " + Common.DBUtils.MakeSQLString(oBase.E46) + sKomma;
			sSQL += "E47 = " + Common.DBUtils.MakeSQLString(oBase.E47) + sKomma;
			sSQL += "E48 = " + Common.DBUtils.MakeSQLString(oBase.E48) + sKomma;
			sSQL += "E49 = " + Common.DBUtils.MakeSQLString(oBase.E49) + sKomma;
			sSQL += "E5 = " + Common.DBUtils.MakeSQLString(oBase.E5) + sKomma;
			sSQL += "E50 = " + Common.DBUtils.MakeSQLString(oBase.E50) + sKomma;
			sSQL += "E51 = " + Common.DBUtils.MakeSQLString(oBase.E51) + sKomma;
			sSQL += "E52 = " + Common.DBUtils.MakeSQLString(oBase.E52) + sKomma;
			sSQL += "E53 = " + Common.DBUtils.MakeSQLString(oBase.E53) + sKomma;
			sSQL += "E54 = " + Common.DBUtils.MakeSQLString(oBase.E54) + sKomma;
			sSQL += "E55 = " + Common.DBUtils.MakeSQLString(oBase.E55) + sKomma;
			sSQL += "E56 = " + Common.DBUtils.MakeSQLString(oBase.E56) + sKomma;
			sSQL += "E57 = " + Common.DBUtils.MakeSQLString(oBase.E57) + sKomma;
			sSQL += "E58 = " + Common.DBUtils.MakeSQLString(oBase.E58) + sKomma;
			sSQL += "E59 = " + Common.DBUtils.MakeSQLString(oBase.E59) + sKomma;
			sSQL += "E6 = " + Common.DBUtils.MakeSQLString(oBase.E6) + sKomma;
			sSQL += "E60 = " + Common.DBUtils.MakeSQLString(oBase.E60) + sKomma;
			sSQL += "E61 = " + Common.DBUtils.MakeSQLString(oBase.E61) + sKomma;
			sSQL += "E62 = " + Common.DBUtils.MakeSQLString(oBase.E62) + sKomma;
			sSQL += "E63 = " + Common.DBUtils.MakeSQLString(oBase.E63) + sKomma;
			sSQL += "E64 = " + Common.DBUtils.MakeSQLString(oBase.E64) + sKomma;
			sSQL += "E65 = " + Common.DBUtils.MakeSQLString(oBase.E65) + sKomma;
			sSQL += "E66 = " + Common.DBUtils.MakeSQLString(oBase.E66) + sKomma;
			sSQL += "E67 = " + Common.DBUtils.MakeSQLString(oBase.E67) + sKomma;
			sSQL += "E68 = " + Common.DBUtils.MakeSQLString(oBase.E68) + sKomma;
			sSQL += "E69 = " + Common.DBUtils.MakeSQLString(oBase.E69) + sKomma;
			sSQL += "E7 = " + Common.DBUtils.MakeSQLString(oBase.E7) + sKomma;
			sSQL += "E70 = " + Common.DBUtils.MakeSQLString(oBase.E70) + sKomma;
			sSQL += "E71 = " + Common.DBUtils.MakeSQLString(oBase.E71) + sKomma;
			sSQL += "E72 = " + Common.DBUtils.MakeSQLString(oBase.E72) + sKomma;
			sSQL += "E73 = " + Common.DBUtils.MakeSQLString(oBase.E73) + sKomma;
			sSQL += "E74 = " + Common.DBUtils.MakeSQLString(oBase.E74) + sKomma;
			sSQL += "E75 = " + Common.DBUtils.MakeSQLString(oBase.E75) + sKomma;
			sSQL += "E76 = " + Common.DBUtils.MakeSQLString(oBase.E76) + sKomma;
			sSQL += "E77 = " + Common.DBUtils.MakeSQLString(oBase.E77) + sKomma;
			sSQL += "E78 = " + Common.DBUtils.MakeSQLString(oBase.E78) + sKomma;
			sSQL += "E79 = " + Common.DBUtils.MakeSQLString(oBase.E79) + sKomma;
			sSQL += "E8 = " + Common.DBUtils.MakeSQLString(oBase.E8) + sKomma;
			sSQL += "E80 = " + Common.DBUtils.MakeSQLString(oBase.E80) + sKomma;
			sSQL += "E81 = " + Common.DBUtils.MakeSQLString(oBase.E81) + sKomma;
			sSQL += "E82 = " + Common.DBUtils.MakeSQLString(oBase.E82) + sKomma;
			sSQL += "E83 = " + Common.DBUtils.MakeSQLString(oBase.E83) + sKomma;
			sSQL += "E84 = " + Common.DBUtils.MakeSQLString(oBase.E84) + sKomma;
			sSQL += "E85 = " + Common.DBUtils.MakeSQLString(oBase.E85) + sKomma;
			sSQL += "E86 = " + Common.DBUtils.MakeSQLString(oBase.E86) + sKomma;
			sSQL += "E87 = " + Common.DBUtils.MakeSQLString(oBase.E87) + sKomma;
			sSQL += "E88 = " + Common.DBUtils.MakeSQLString(oBase.E88) + sKomma;
			sSQL += "E89 = " + Common.DBUtils.MakeSQLString(oBase.E89) + sKomma;
			sSQL += "E9 = " + Common.DBUtils.MakeSQLString(oBase.E9) + sKomma;
			sSQL += "E90 = " + Common.DBUtils.MakeSQLString(oBase.E90) + sKomma;
			sSQL += "E91 = " + Common.DBUtils.MakeSQLString(oBase.E91) + sKomma;
			sSQL += "E92 = " + Common.DBUtils.MakeSQLString(oBase.E92) + sKomma;
			sSQL += "E93 = " + Common.DBUtils.MakeSQLString(oBase.E93) + sKomma;
			sSQL += "E94 = " + Common.DBUtils.MakeSQLString(oBase.E94) + sKomma;
			sSQL += "E95 = " + Common.DBUtils.MakeSQLString(oBase.E95) + sKomma;
			sSQL += "E96 = " + Common.DBUtils.MakeSQLString(oBase.E96) + sKomma;
			sSQL += "E97 = " + Common.DBUtils.MakeSQLString(oBase.E97) + sKomma;
			sSQL += "E98 = " + Common.DBUtils.MakeSQLString(oBase.E98) + sKomma;
			sSQL += "E99 = " + Common.DBUtils.MakeSQLString(oBase.E99) + sKomma;
			sSQL += "Einzelfolge = " + Common.DBUtils.MakeSQLString(oBase.Einzelfolge) + sKomma;
			sSQL += "EinzelfolgeTeiler = " + Common.DBUtils.MakeSQLString(oBase.EinzelfolgeTeiler) + sKomma;
			sSQL += "Email = " + Common.DBUtils.MakeSQLString(oBase.Email) + sKomma;
			sSQL += "ErgBasis10 = " + Common.DBUtils.MakeSQLString(oBase.ErgBasis10) + sKomma;
			sSQL += "ErgebnisArt = " + Common.DBUtils.MakeSQLString(oBase.ErgebnisArt) + sKomma;
			sSQL += "ErgebnisVereinID = " + Common.DBUtils.MakeSQLString(oBase.ErgebnisVereinID) + sKomma;
			sSQL += "ErgVerein = " + Common.DBUtils.MakeSQLString(oBase.ErgVerein) + sKomma;
			sSQL += "Folge = " + Common.DBUtils.MakeSQLString(oBase.Folge) + sKomma;
			sSQL += "Gebdat = " + Common.DBUtils.MakeSQLString(oBase.Gebdat) + sKomma;
			sSQL += "Geschlecht = " + Common.DBUtils.MakeSQLString(oBase.Geschlecht) + sKomma;
			sSQL += "Gleich = " + Common.DBUtils.MakeSQLString(oBase.Gleich) + sKomma;
			sSQL += "Gruppe = " + Common.DBUtils.MakeSQLString(oBase.Gruppe) + sKomma;
			sSQL += "KlassenName = " + Common.DBUtils.MakeSQLString(oBase.KlassenName) + sKomma;
			sSQL += "KlassenNameSort = " + Common.DBUtils.MakeSQLString(oBase.KlassenNameSort) + sKomma;
			sSQL += "Kto = " + Common.DBUtils.MakeSQLString(oBase.Kto) + sKomma;
			sSQL += "KtoInhaber = " + Common.DBUtils.MakeSQLString(oBase.KtoInhaber) + sKomma;
			sSQL += "Name = " + Common.DBUtils.MakeSQLString(oBase.Name) + sKomma;
			sSQL += "ohneWertung = " + Common.DBUtils.MakeSQLString((int)oBase.ohneWertung) + sKomma;
			sSQL += "Ort = " + Common.DBUtils.MakeSQLString(oBase.Ort) + sKomma;
			sSQL += "Platz = " + Common.DBUtils.MakeSQLString(oBase.Platz) + sKomma;
			sSQL += "PLZ = " + Common.DBUtils.MakeSQLString(oBase.PLZ) + sKomma;
			sSQL += "Preis = " + Common.DBUtils.MakeSQLString(oBase.Preis) + sKomma;
			sSQL += "PreisBetrag = " + Common.DBUtils.MakeSQLString(oBase.PreisBetrag) + sKomma;
			sSQL += "RowGUID = " + Common.DBUtils.MakeSQLString(oBase.RowGUID) + sKomma;
			sSQL += "SchuetzenID = " + Common.DBUtils.MakeSQLString(oBase.SchuetzenID) + sKomma;
			sSQL += "SerieXY = " + Common.DBUtils.MakeSQLString(oBase.SerieXY) + sKomma;
			sSQL += "SetupName = " + Common.DBUtils.MakeSQLString(oBase.SetupName) + sKomma;
			sSQL += "SortTeiler = " + Common.DBUtils.MakeSQLString(oBase.SortTeiler) + sKomma;
			sSQL += "Startnummer = " + Common.DBUtils.MakeSQLString(oBase.Startnummer) + sKomma;
			sSQL += "Straße = " + Common.DBUtils.MakeSQLString(oBase.Straße) + sKomma;
			sSQL += "Telefon = " + Common.DBUtils.MakeSQLString(oBase.Telefon) + sKomma;
			sSQL += "Verein = " + Common.DBUtils.MakeSQLString(oBase.Verein) + sKomma;
			sSQL += "VID = " + Common.DBUtils.MakeSQLString(oBase.VID) + sKomma;
			sSQL += "Wertungsart = " + Common.DBUtils.MakeSQLString(oBase.Wertungsart) + sKomma;
			sSQL += "WettkampfID = " + Common.DBUtils.MakeSQLString(oBase.WettkampfID) + sKomma;
			// No separator after the final assignment, because the WHERE clause follows directly.
			sSQL += "WKErg = " + Common.DBUtils.MakeSQLString(oBase.WKErg);
			// ID is appended in its default string form rather than through MakeSQLString. For an
			// ID of 42 the statement ends with WHERE ID = 42.
			sSQL += " WHERE ID = "+oBase.ID;

			return sSQL;
		}

		/// <summary>
		/// Returns the DELETE text for o.ID. For an ID of 7 that is Delete from ErgebnisseSchuetzen
		/// WHERE ID = 7.
		/// </summary>
		private string BuildDeleteString(IEntityZielAusErgebnisseSchuetzen o)
		{
			string sSQL = "";
			// Only a positive ID produces a statement. Zero or a negative ID leaves the empty
			// string, which Delete takes as nothing to do.
			if (o.ID > 0)
				sSQL = "Delete from " + sTabelle + " WHERE ID = " + o.ID;

			return sSQL;
		}

		/// <summary>
		/// Receives the entity after every Add and after every Update. With its empty body, it
		/// changes neither o nor the database.
		/// </summary>
		private void LesenNachAddNew(IEntity.IEntityZielAusErgebnisseSchuetzen o)
		{
		}
		#endregion
	}
}
