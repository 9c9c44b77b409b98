/*
 * Reads and writes rows of the ErgebnisseSchuetzenDetail table through OleDb, using a database
 * name taken from the constructor argument, the DatabaseName property or the ZielAuswertung
 * program setting. Add, Update, Delete and DeleteAll each build one SQL text and pass it to
 * UpdateNonQuery, which runs it as a non-query command. The GetListe, GetGroupFeld and
 * GetGroupFeldMitID reads each fill a new DataSet through an OleDbDataAdapter. Each call that
 * reaches the database opens a fresh connection in OpenConnection, keeps it in the shared connect
 * field and closes it through CloseConnection after the command or fill has run. Insert and update
 * texts are built by concatenating the entity's 125 column values, each passed through
 * Common.DBUtils.MakeSQLString.
 */
using System;

namespace DAL
{
	/// <summary>
	/// Implements the IDAL.IDALZielAusErgebnisseSchuetzenDetail interface for this one table, with
	/// the table name held in sTabelle and used in every SQL text the class builds.
	/// </summary>
	public class DALZielAusErgebnisseSchuetzenDetail: IDAL.IDALZielAusErgebnisseSchuetzenDetail
	{
		/// <summary>
		/// Holds the connection of the call in progress; OpenConnection replaces it with a new
		/// object on every call, and CloseConnection closes whatever it holds at that moment, so
		/// the two must run as a pair within one method.
		/// </summary>
		private System.Data.OleDb.OleDbConnection connect;
		/// <summary>
		/// Setting this changes the database used by the next call, because OpenConnection reads
		/// databaseName each time it builds the connection string.
		/// </summary>
		public string DatabaseName {get { return databaseName; } set { databaseName = value; }}

   		// Private Felder ---------------------------------------------------/
   		
   		private readonly string sTabelle = "ErgebnisseSchuetzenDetail";
   		/// <summary>
   		/// Name handed to Common.ProgramSettings.ConnectionString to build the connection string;
   		/// it starts as an empty string until a constructor sets it.
   		/// </summary>
   		private String databaseName = "";
   		
   		// Constructor -------------------------------------------------------/

   		public DALZielAusErgebnisseSchuetzenDetail(String sDatabase) 
   		{
   			// Uses the caller's database name as given, with no lookup in the program settings.
   			databaseName = sDatabase;
   		}
   		
   		/// <summary>
   		/// The parameterless form reads the database name from the program settings instead of
   		/// taking it from the caller.
   		/// </summary>
   		public DALZielAusErgebnisseSchuetzenDetail() 
   		{
   			// The value stored under the key ZielAuswertung becomes the database name for every
   			// later call on this instance, unless DatabaseName is set afterwards.
   			databaseName = Common.ProgramSettings.Instance.ProgramKey("ZielAuswertung");
   		}
   		
   		// Interface -> DAL 

  		public void Add (IEntity.IEntityZielAusErgebnisseSchuetzenDetail o) 
   		{
   			// Builds the full INSERT text from the entity and runs it at once; an error from the
   			// database comes out of ExecuteNonQuery unchanged, and the next line is then not
   			// reached.
   			UpdateNonQuery(BuildAddString(o));
			
			// Receives the same entity once the insert has run.
			LesenNachAddNew(o);
   			
   		}

  		/// <summary>
  		/// Removes the single row whose ID matches the entity's ID.
  		/// </summary>
  		public void Delete (IEntity.IEntityZielAusErgebnisseSchuetzenDetail o) 
   		{
   			// BuildDeleteString returns an empty string when the ID is zero or negative.
   			string sDelete = BuildDeleteString(o);
   			// An empty text means no valid ID, so nothing is sent and no connection is opened; for
   			// example an entity with ID 0 leaves the table untouched.
   			if (sDelete != String.Empty) UpdateNonQuery(sDelete);

   		}

 		/// <summary>
 		/// Writes every column of the entity back to the row with the same ID, overwriting all 125
 		/// columns rather than only changed ones.
 		/// </summary>
 		public void Update (IEntity.IEntityZielAusErgebnisseSchuetzenDetail o) 
   		{
   			// If no row has the entity's ID, the UPDATE affects zero rows; the count returned by
   			// ExecuteNonQuery is discarded, so the caller is not told.
   			UpdateNonQuery(BuildUpdateString(o));
			
			// Receives the same entity once the update has run.
			LesenNachAddNew(o);
   			   			   			
   		}
   				   		
   		/// <summary>
   		/// Removes every row of the table, since the statement has no WHERE clause.
   		/// </summary>
   		public void DeleteAll()
   		{
   			// Runs through UpdateNonQuery, so it opens and closes its own connection like the
   			// other write methods.
   			UpdateNonQuery("Delete from " + sTabelle);
   		}
   		
   		/// <summary>
   		/// Returns the table's rows filtered by sWhere and sorted by sOrder, both given as raw SQL
   		/// fragments without their keywords.
   		/// </summary>
   		public System.Data.DataSet GetListe(string sWhere, string sOrder)
   		{
   			System.Data.DataSet ds = null;

			// The connection is opened before the adapter is built, and the adapter uses it as it
			// stands when Fill runs.
			OpenConnection();
    		
   			// Starts from all columns of the table; the optional clauses are appended below in
   			// WHERE then ORDER BY order, as SQL needs.
   			String sqlText = "Select * from " + sTabelle;
   			// Trim is called on sWhere, so it must not be null; pass String.Empty to omit the
   			// filter. A whitespace-only string also adds no clause, while a non-blank one is
   			// appended untrimmed.
   			if (sWhere.Trim() != String.Empty) {sqlText = sqlText + " WHERE " + sWhere;}
   			// Example: sWhere "ID = 5" and sOrder "ID" give "Select * from
   			// ErgebnisseSchuetzenDetail WHERE ID = 5 ORDER BY ID"; an empty sOrder would leave off
   			// the ORDER BY part.
   			if (sOrder.Trim() != String.Empty) {sqlText = sqlText + " ORDER BY " + sOrder;}
   			
    		// The fragments are inserted into the text verbatim, so column names and literals in
    		// them must already be valid SQL for the OleDb provider.
    		System.Data.OleDb.OleDbDataAdapter da =new System.Data.OleDb.OleDbDataAdapter(sqlText, connect);
    		
    		ds = new System.Data.DataSet();
    		// The result table inside the DataSet is named after sTabelle, so callers can look it
    		// up under ErgebnisseSchuetzenDetail.
    		da.Fill(ds,sTabelle);

    		// Closed only after Fill has read all rows, since the adapter reads through this
    		// connection.
    		CloseConnection();
    			   				   		
   			// The DataSet holds the rows in memory and remains usable after the connection is
   			// closed.
   			return ds;
   		}
   		
		/// <summary>
		/// Runs any SELECT text the caller supplies, which may read other tables or joins; the
		/// result is still stored under the table name sTabelle.
		/// </summary>
		public System.Data.DataSet GetListe(String sSQL)
		{	

			System.Data.DataSet ds = null;

			OpenConnection();
    		
   			// A null or empty sSQL falls back to reading every row and column of this table; a
   			// whitespace-only string is not caught here and is passed on as it is.
   			if (string.IsNullOrEmpty(sSQL)) sSQL = "SELECT * FROM " + sTabelle;
   			
    		// The supplied text reaches the adapter unchanged, with no WHERE or ORDER BY added.
    		System.Data.OleDb.OleDbDataAdapter da =new System.Data.OleDb.OleDbDataAdapter(sSQL, connect);
    		
    		ds = new System.Data.DataSet();
    		// Whatever the query returns, the DataSet table is named ErgebnisseSchuetzenDetail, so
    		// readers of the result must not expect a name taken from the query.
    		da.Fill(ds,sTabelle);

    		CloseConnection();
    			   				   		
   			return ds;
					
		}
   		
		/// <summary>
		/// Returns each distinct value of one column, for example to fill a selection list.
		/// </summary>
		public System.Data.DataSet GetGroupFeld(string sDatenFeld)
		{
   			System.Data.DataSet ds = null;

			OpenConnection();
    		
   			// sDatenFeld is placed verbatim between DISTINCT and FROM, so a comma list such as
   			// "U1_1, U1_2" returns distinct combinations of those columns.
   			String sqlText = "SELECT DISTINCT " + sDatenFeld + " FROM " + sTabelle;
   		
    		System.Data.OleDb.OleDbDataAdapter da =new System.Data.OleDb.OleDbDataAdapter(sqlText, connect);
    		
    		ds = new System.Data.DataSet();
    		// The rows land in a DataSet table named after sTabelle, as in the other read methods.
    		da.Fill(ds,sTabelle);

    		CloseConnection();
    			   				   		
   			return ds;
   		}

  		/// <summary>
  		/// Like GetGroupFeld, but each row also carries the ID column.
  		/// </summary>
  		public System.Data.DataSet GetGroupFeldMitID(string sDatenFeld)
		{
   			System.Data.DataSet ds = null;

			OpenConnection();
    		
   			// DISTINCT applies to the field and ID together, so one field value appears once for
   			// every different ID it occurs with, not just once overall.
   			String sqlText = "SELECT DISTINCT " + sDatenFeld + ", ID FROM " + sTabelle;
   		
    		System.Data.OleDb.OleDbDataAdapter da =new System.Data.OleDb.OleDbDataAdapter(sqlText, connect);
    		
    		ds = new System.Data.DataSet();
    		da.Fill(ds,sTabelle);

    		CloseConnection();
    			   				   		
   			return ds;
  		}
   		// Private Methoden -------------------------------------------------/

   		// DB -> Connection oeffnen
   		private void OpenConnection()
   		{
	   							
   			// Builds a new connection from the current databaseName each time, so a changed
   			// DatabaseName takes effect on the next call; a failing Open throws out of the calling
   			// method before any SQL runs.
   			connect = new System.Data.OleDb.OleDbConnection(Common.ProgramSettings.ConnectionString(databaseName));
    		// The connection must be open before a command executes; the adapter in the read
    		// methods also finds it open here.
    		connect.Open();
    		 	
   		}		
 
 		// DB -> Connection schliessen
		private void CloseConnection()
		{
    					
    		// Closes the connection most recently stored by OpenConnection; called without a
    		// preceding OpenConnection on this instance, connect would be null or already closed.
    		connect.Close();
							
		}		

		// DB -> wenn keine Daten geliefert werden soll
		private void UpdateNonQuery(string sUpdate)
		{
			// Opens the connection first because the command below is bound to the connect field
			// as it stands at construction.
			OpenConnection();
	
			// The SQL text is executed exactly as built by the caller, with no parameters.
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand(sUpdate,connect);

   			// Returns the affected row count, which is ignored here; any database error propagates
   			// to the public method that called this one.
   			cmd.ExecuteNonQuery();	
   			
			// Runs only when ExecuteNonQuery returned normally.
			CloseConnection();		
			
		}

		/// <summary>
		/// Builds one INSERT statement whose column list and VALUES list hold the same 125 entries
		/// in the same order, so the nth value lands in the nth column.
		/// </summary>
		private string BuildAddString(IEntity.IEntityZielAusErgebnisseSchuetzenDetail o)
		{

   			// Separator placed after every column and value except the last, so neither list ends
   			// with a stray comma.
   			string sComma = ", ";

   			string sFields;
   			string sValues ;
   			
   			// The statement is assembled from three parts, joined only at the end: this prefix,
   			// the column list and the value list.
   			string sInsertText = "Insert into " + sTabelle;
   			// ID is not in this column list, so the INSERT does not set it.
   			sFields = " (";
						// Columns are listed in text sort order, where U1_10 to U1_12 come before
						// U1_2 and U10 comes before U2; the value list below repeats exactly this
						// order.
						sFields = sFields +"AenderungUser" + sComma;
			sFields = sFields +"AenderungVersion" + sComma;
			sFields = sFields +"AenderungZeitpunkt" + sComma;
			sFields = sFields +"ErgebnisSchuetzenID" + sComma;
			sFields = sFields +"RowGUID" + sComma;
			sFields = sFields +"U1_1" + sComma;
			sFields = sFields +"U1_10" + sComma;
			sFields = sFields +"U1_11" + sComma;
			sFields = sFields +"U1_12" + sComma;
			sFields = sFields +"U1_2" + sComma;
			sFields = sFields +"U1_3" + sComma;
			sFields = sFields +"U1_4" + sComma;
			sFields = sFields +"U1_5" + sComma;
			sFields = sFields +"U1_6" + sComma;
			sFields = sFields +"U1_7" + sComma;
			sFields = sFields +"U1_8" + sComma;
			sFields = sFields +"U1_9" + sComma;
			sFields = sFields +"U10_1" + sComma;
			sFields = sFields +"U10_10" + sComma;
			sFields = sFields +"U10_11" + sComma;
			sFields = sFields +"U10_12" + sComma;
			sFields = sFields +"U10_2" + sComma;
			sFields = sFields +"U10_3" + sComma;
			sFields = sFields +"U10_4" + sComma;
			sFields = sFields +"U10_5" + sComma;
			sFields = sFields +"U10_6" + sComma;
			sFields = sFields +"U10_7" + sComma;
			sFields = sFields +"U10_8" + sComma;
			sFields = sFields +"U10_9" + sComma;
			sFields = sFields +"U2_1" + sComma;
			sFields = sFields +"U2_10" + sComma;
			sFields = sFields +"U2_11" + sComma;
			sFields = sFields +"U2_12" + sComma;
			sFields = sFields +"U2_2" + sComma;
			sFields = sFields +"U2_3" + sComma;
			sFields = sFields +"U2_4" + sComma;
			sFields = sFields +"U2_5" + sComma;
			sFields = sFields +"U2_6" + sComma;
			sFields = sFields +"U2_7" + sComma;
			sFields = sFields +"U2_8" + sComma;
			sFields = sFields +"U2_9" + sComma;
			sFields = sFields +"U3_1" + sComma;
			sFields = sFields +"U3_10" + sComma;
			sFields = sFields +"U3_11" + sComma;
			sFields = sFields +"U3_12" + sComma;
			sFields = sFields +"U3_2" + sComma;
			sFields = sFields +"U3_3" + sComma;
			sFields = sFields +"U3_4" + sComma;
			sFields = sFields +"U3_5" + sComma;
			sFields = sFields +"U3_6" + sComma;
			sFields = sFields +"U3_7" + sComma;
			sFields = sFields +"U3_8" + sComma;
			sFields = sFields +"U3_9" + sComma;
			sFields = sFields +"U4_1" + sComma;
			sFields = sFields +"U4_10" + sComma;
			sFields = sFields +"U4_11" + sComma;
			sFields = sFields +"U4_12" + sComma;
			sFields = sFields +"U4_2" + sComma;
			sFields = sFields +"U4_3" + sComma;
			sFields = sFields +"U4_4" + sComma;
			sFields = sFields +"U4_5" + sComma;
			sFields = sFields +"U4_6" + sComma;
			sFields = sFields +"U4_7" + sComma;
			sFields = sFields +"U4_8" + sComma;
			sFields = sFields +"U4_9" + sComma;
			sFields = sFields +"U5_1" + sComma;
			sFields = sFields +"U5_10" + sComma;
			sFields = sFields +"U5_11" + sComma;
			sFields = sFields +"U5_12" + sComma;
			sFields = sFields +"U5_2" + sComma;
			sFields = sFields +"U5_3" + sComma;
			sFields = sFields +"U5_4" + sComma;
			sFields = sFields +"U5_5" + sComma;
			sFields = sFields +"U5_6" + sComma;
			sFields = sFields +"U5_7" + sComma;
			sFields = sFields +"U5_8" + sComma;
			sFields = sFields +"U5_9" + sComma;
			sFields = sFields +"U6_1" + sComma;
			sFields = sFields +"U6_10" + sComma;
			sFields = sFields +"U6_11" + sComma;
			sFields = sFields +"U6_12" + sComma;
			sFields = sFields +"U6_2" + sComma;
			sFields = sFields +"U6_3" + sComma;
			sFields = sFields +"U6_4" + sComma;
			sFields = sFields +"U6_5" + sComma;
			sFields = sFields +"U6_6" + sComma;
			sFields = sFields +"U6_7" + sComma;
			sFields = sFields +"U6_8" + sComma;
			sFields = sFields +"U6_9" + sComma;
			sFields = sFields +"U7_1" + sComma;
			sFields = sFields +"U7_10" + sComma;
			sFields = sFields +"U7_11" + sComma;
			sFields = sFields +"U7_12" + sComma;
			sFields = sFields +"U7_2" + sComma;
			sFields = sFields +"U7_3" + sComma;
			sFields = sFields +"U7_4" + sComma;
			sFields = sFields +"U7_5" + sComma;
			sFields = sFields +"U7_6" + sComma;
			sFields = sFields +"U7_7" + sComma;
			sFields = sFields +"U7_8" + sComma;
			sFields = sFields +"U7_9" + sComma;
			sFields = sFields +"U8_1" + sComma;
			sFields = sFields +"U8_10" + sComma;
			sFields = sFields +"U8_11" + sComma;
			sFields = sFields +"U8_12" + sComma;
			sFields = sFields +"U8_2" + sComma;
			sFields = sFields +"U8_3" + sComma;
			sFields = sFields +"U8_4" + sComma;
			sFields = sFields +"U8_5" + sComma;
			sFields = sFields +"U8_6" + sComma;
			sFields = sFields +"U8_7" + sComma;
			sFields = sFields +"U8_8" + sComma;
			sFields = sFields +"U8_9" + sComma;
			sFields = sFields +"U9_1" + sComma;
			sFields = sFields +"U9_10" + sComma;
			sFields = sFields +"U9_11" + sComma;
			sFields = sFields +"U9_12" + sComma;
			sFields = sFields +"U9_2" + sComma;
			sFields = sFields +"U9_3" + sComma;
			sFields = sFields +"U9_4" + sComma;
			sFields = sFields +"U9_5" + sComma;
			sFields = sFields +"U9_6" + sComma;
			sFields = sFields +"U9_7" + sComma;
			sFields = sFields +"U9_8" + sComma;
			// The last column takes no sComma; when adding a column, append it here and move the
			// separator, then add its value at the same position below and its assignment in
			// BuildUpdateString.
			sFields = sFields +"U9_9";
   			// Closes the column list begun with " (" above.
   			sFields = sFields +" )";		
   			// The value list starts here and must keep step with the column list line for line.
   			sValues = " VALUES (";
						// Each property passes through Common.DBUtils.MakeSQLString, and its
						// result is inserted into the text as it stands, so that helper decides
						// how each value is written in SQL.
						sValues = sValues + Common.DBUtils.MakeSQLString(o.AenderungUser) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.AenderungVersion) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.AenderungZeitpunkt) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.ErgebnisSchuetzenID) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.RowGUID) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U1_1) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U1_10) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U1_11) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U1_12) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U1_2) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U1_3) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U1_4) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U1_5) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U1_6) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U1_7) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U1_8) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U1_9) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U10_1) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U10_10) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U10_11) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U10_12) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U10_2) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U10_3) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U10_4) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U10_5) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U10_6) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U10_7) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U10_8) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U10_9) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U2_1) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U2_10) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U2_11) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U2_12) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U2_2) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U2_3) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U2_4) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U2_5) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U2_6) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U2_7) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U2_8) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U2_9) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U3_1) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U3_10) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U3_11) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U3_12) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U3_2) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U3_3) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U3_4) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U3_5) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U3_6) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U3_7) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U3_8) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U3_9) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U4_1) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U4_10) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U4_11) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U4_12) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U4_2) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U4_3) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U4_4) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U4_5) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U4_6) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U4_7) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U4_8) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U4_9) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U5_1) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U5_10) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U5_11) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U5_12) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U5_2) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U5_3) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U5_4) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U5_5) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U5_6) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U5_7) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U5_8) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U5_9) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U6_1) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U6_10) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U6_11) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U6_12) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U6_2) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U6_3) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U6_4) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U6_5) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U6_6) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U6_7) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U6_8) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U6_9) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U7_1) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U7_10) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U7_11) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U7_12) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U7_2) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U7_3) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U7_4) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U7_5) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U7_6) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U7_7) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U7_8) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U7_9) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U8_1) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U8_10) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U8_11) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U8_12) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U8_2) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U8_3) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U8_4) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U8_5) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U8_6) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U8_7) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U8_8) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U8_9) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U9_1) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U9_10) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U9_11) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U9_12) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U9_2) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U9_3) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U9_4) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U9_5) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U9_6) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U9_7) + sComma;
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U9_8) + sComma;
			// Last value, without the separator, matching U9_9 at the end of the column list.
			sValues = sValues + Common.DBUtils.MakeSQLString(o.U9_9);
   			sValues = sValues +" )";		 				
			 				
   			// Example shape: "Insert into ErgebnisseSchuetzenDetail (AenderungUser, ..., U9_9 )
   			// VALUES (value, ..., value )".
   			return sInsertText + sFields + sValues;
		}

		/// <summary>
		/// Builds one UPDATE that assigns all 125 columns from the entity and targets a single row
		/// through its ID.
		/// </summary>
		private string BuildUpdateString(IEntity.IEntityZielAusErgebnisseSchuetzenDetail o)
		{
			string sComma = ", ";

   			// The SET list follows the same column order as the INSERT, which keeps the two
   			// builders easy to compare when columns change.
   			string sUpdateText = "UPDATE " + sTabelle + " SET ";
						// Values again come from Common.DBUtils.MakeSQLString, so a column is
						// written the same way in an update as in an insert.
						sUpdateText = sUpdateText + "AenderungUser = " + Common.DBUtils.MakeSQLString(o.AenderungUser) + sComma;
			sUpdateText = sUpdateText + "AenderungVersion = " + Common.DBUtils.MakeSQLString(o.AenderungVersion) + sComma;
			sUpdateText = sUpdateText + "AenderungZeitpunkt = " + Common.DBUtils.MakeSQLString(o.AenderungZeitpunkt) + sComma;
			sUpdateText = sUpdateText + "ErgebnisSchuetzenID = " + Common.DBUtils.MakeSQLString(o.ErgebnisSchuetzenID) + sComma;
			sUpdateText = sUpdateText + "RowGUID = " + Common.DBUtils.MakeSQLString(o.RowGUID) + sComma;
			sUpdateText = sUpdateText + "U1_1 = " + Common.DBUtils.MakeSQLString(o.U1_1) + sComma;
			sUpdateText = sUpdateText + "U1_10 = " + Common.DBUtils.MakeSQLString(o.U1_10) + sComma;
			sUpdateText = sUpdateText + "U1_11 = " + Common.DBUtils.MakeSQLString(o.U1_11) + sComma;
			sUpdateText = sUpdateText + "U1_12 = " + Common.DBUtils.MakeSQLString(o.U1_12) + sComma;
			sUpdateText = sUpdateText + "U1_2 = " + Common.DBUtils.MakeSQLString(o.U1_2) + sComma;
			sUpdateText = sUpdateText + "U1_3 = " + Common.DBUtils.MakeSQLString(o.U1_3) + sComma;
			sUpdateText = sUpdateText + "U1_4 = " + Common.DBUtils.MakeSQLString(o.U1_4) + sComma;
			sUpdateText = sUpdateText + "U1_5 = " + Common.DBUtils.MakeSQLString(o.U1_5) + sComma;
			sUpdateText = sUpdateText + "U1_6 = " + Common.DBUtils.MakeSQLString(o.U1_6) + sComma;
			sUpdateText = sUpdateText + "U1_7 = " + Common.DBUtils.MakeSQLString(o.U1_7) + sComma;
			sUpdateText = sUpdateText + "U1_8 = " + Common.DBUtils.MakeSQLString(o.U1_8) + sComma;
			sUpdateText = sUpdateText + "U1_9 = " + Common.DBUtils.MakeSQLString(o.U1_9) + sComma;
			sUpdateText = sUpdateText + "U10_1 = " + Common.DBUtils.MakeSQLString(o.U10_1) + sComma;
			sUpdateText = sUpdateText + "U10_10 = " + Common.DBUtils.MakeSQLString(o.U10_10) + sComma;
			sUpdateText = sUpdateText + "U10_11 = " + Common.DBUtils.MakeSQLString(o.U10_11) + sComma;
			sUpdateText = sUpdateText + "U10_12 = " + Common.DBUtils.MakeSQLString(o.U10_12) + sComma;
			sUpdateText = sUpdateText + "U10_2 = " + Common.DBUtils.MakeSQLString(o.U10_2) + sComma;
			sUpdateText = sUpdateText + "U10_3 = " + Common.DBUtils.MakeSQLString(o.U10_3) + sComma;
			sUpdateText = sUpdateText + "U10_4 = " + Common.DBUtils.MakeSQLString(o.U10_4) + sComma;
			sUpdateText = sUpdateText + "U10_5 = " + Common.DBUtils.MakeSQLString(o.U10_5) + sComma;
			sUpdateText = sUpdateText + "U10_6 = " + Common.DBUtils.MakeSQLString(o.U10_6) + sComma;
			sUpdateText = sUpdateText + "U10_7 = " + Common.DBUtils.MakeSQLString(o.U10_7) + sComma;
			sUpdateText = sUpdateText + "U10_8 = " + Common.DBUtils.MakeSQLString(o.U10_8) + sComma;
			sUpdateText = sUpdateText + "U10_9 = " + Common.DBUtils.MakeSQLString(o.U10_9) + sComma;
			sUpdateText = sUpdateText + "U2_1 = " + Common.DBUtils.MakeSQLString(o.U2_1) + sComma;
			sUpdateText = sUpdateText + "U2_10 = " + Common.DBUtils.MakeSQLString(o.U2_10) + sComma;
			sUpdateText = sUpdateText + "U2_11 = " + Common.DBUtils.MakeSQLString(o.U2_11) + sComma;
			sUpdateText = sUpdateText + "U2_12 = " + Common.DBUtils.MakeSQLString(o.U2_12) + sComma;
			sUpdateText = sUpdateText + "U2_2 = " + Common.DBUtils.MakeSQLString(o.U2_2) + sComma;
			sUpdateText = sUpdateText + "U2_3 = " + Common.DBUtils.MakeSQLString(o.U2_3) + sComma;
			sUpdateText = sUpdateText + "U2_4 = " + Common.DBUtils.MakeSQLString(o.U2_4) + sComma;
			sUpdateText = sUpdateText + "U2_5 = " + Common.DBUtils.MakeSQLString(o.U2_5) + sComma;
			sUpdateText = sUpdateText + "U2_6 = " + Common.DBUtils.MakeSQLString(o.U2_6) + sComma;
			sUpdateText = sUpdateText + "U2_7 = " + Common.DBUtils.MakeSQLString(o.U2_7) + sComma;
			sUpdateText = sUpdateText + "U2_8 = " + Common.DBUtils.MakeSQLString(o.U2_8) + sComma;
			sUpdateText = sUpdateText + "U2_9 = " + Common.DBUtils.MakeSQLString(o.U2_9) + sComma;
			sUpdateText = sUpdateText + "U3_1 = " + Common.DBUtils.MakeSQLString(o.U3_1) + sComma;
			sUpdateText = sUpdateText + "U3_10 = " + Common.DBUtils.MakeSQLString(o.U3_10) + sComma;
			sUpdateText = sUpdateText + "U3_11 = " + Common.DBUtils.MakeSQLString(o.U3_11) + sComma;
			sUpdateText = sUpdateText + "U3_12 = " + Common.DBUtils.MakeSQLString(o.U3_12) + sComma;
			sUpdateText = sUpdateText + "U3_2 = " + Common.DBUtils.MakeSQLString(o.U3_2) + sComma;
			sUpdateText = sUpdateText + "U3_3 = " + Common.DBUtils.MakeSQLString(o.U3_3) + sComma;
			sUpdateText = sUpdateText + "U3_4 = " + Common.DBUtils.MakeSQLString(o.U3_4) + sComma;
			sUpdateText = sUpdateText + "U3_5 = " + Common.DBUtils.MakeSQLString(o.U3_5) + sComma;
			sUpdateText = sUpdateText + "U3_6 = " + Common.DBUtils.MakeSQLString(o.U3_6) + sComma;
			sUpdateText = sUpdateText + "U3_7 = " + Common.DBUtils.MakeSQLString(o.U3_7) + sComma;
			sUpdateText = sUpdateText + "U3_8 = " + Common.DBUtils.MakeSQLString(o.U3_8) + sComma;
			sUpdateText = sUpdateText + "U3_9 = " + Common.DBUtils.MakeSQLString(o.U3_9) + sComma;
			sUpdateText = sUpdateText + "U4_1 = " + Common.DBUtils.MakeSQLString(o.U4_1) + sComma;
			sUpdateText = sUpdateText + "U4_10 = " + Common.DBUtils.MakeSQLString(o.U4_10) + sComma;
			sUpdateText = sUpdateText + "U4_11 = " + Common.DBUtils.MakeSQLString(o.U4_11) + sComma;
			sUpdateText = sUpdateText + "U4_12 = " + Common.DBUtils.MakeSQLString(o.U4_12) + sComma;
			sUpdateText = sUpdateText + "U4_2 = " + Common.DBUtils.MakeSQLString(o.U4_2) + sComma;
			sUpdateText = sUpdateText + "U4_3 = " + Common.DBUtils.MakeSQLString(o.U4_3) + sComma;
			sUpdateText = sUpdateText + "U4_4 = " + Common.DBUtils.MakeSQLString(o.U4_4) + sComma;
			sUpdateText = sUpdateText + "U4_5 = " + Common.DBUtils.MakeSQLString(o.U4_5) + sComma;
			sUpdateText = sUpdateText + "U4_6 = " + Common.DBUtils.MakeSQLString(o.U4_6) + sComma;
			sUpdateText = sUpdateText + "U4_7 = " + Common.DBUtils.MakeSQLString(o.U4_7) + sComma;
			sUpdateText = sUpdateText + "U4_8 = " + Common.DBUtils.MakeSQLString(o.U4_8) + sComma;
			sUpdateText = sUpdateText + "U4_9 = " + Common.DBUtils.MakeSQLString(o.U4_9) + sComma;
			sUpdateText = sUpdateText + "U5_1 = " + Common.DBUtils.MakeSQLString(o.U5_1) + sComma;
			sUpdateText = sUpdateText + "U5_10 = " + Common.DBUtils.MakeSQLString(o.U5_10) + sComma;
			sUpdateText = sUpdateText + "U5_11 = " + Common.DBUtils.MakeSQLString(o.U5_11) + sComma;
			sUpdateText = sUpdateText + "U5_12 = " + Common.DBUtils.MakeSQLString(o.U5_12) + sComma;
			sUpdateText = sUpdateText + "U5_2 = " + Common.DBUtils.MakeSQLString(o.U5_2) + sComma;
			sUpdateText = sUpdateText + "U5_3 = " + Common.DBUtils.MakeSQLString(o.U5_3) + sComma;
			sUpdateText = sUpdateText + "U5_4 = " + Common.DBUtils.MakeSQLString(o.U5_4) + sComma;
			sUpdateText = sUpdateText + "U5_5 = " + Common.DBUtils.MakeSQLString(o.U5_5) + sComma;
			sUpdateText = sUpdateText + "U5_6 = " + Common.DBUtils.MakeSQLString(o.U5_6) + sComma;
			sUpdateText = sUpdateText + "U5_7 = " + Common.DBUtils.MakeSQLString(o.U5_7) + sComma;
			sUpdateText = sUpdateText + "U5_8 = " + Common.DBUtils.MakeSQLString(o.U5_8) + sComma;
			sUpdateText = sUpdateText + "U5_9 = " + Common.DBUtils.MakeSQLString(o.U5_9) + sComma;
			sUpdateText = sUpdateText + "U6_1 = " + Common.DBUtils.MakeSQLString(o.U6_1) + sComma;
			sUpdateText = sUpdateText + "U6_10 = " + Common.DBUtils.MakeSQLString(o.U6_10) + sComma;
			sUpdateText = sUpdateText + "U6_11 = " + Common.DBUtils.MakeSQLString(o.U6_11) + sComma;
			sUpdateText = sUpdateText + "U6_12 = " + Common.DBUtils.MakeSQLString(o.U6_12) + sComma;
			sUpdateText = sUpdateText + "U6_2 = " + Common.DBUtils.MakeSQLString(o.U6_2) + sComma;
			sUpdateText = sUpdateText + "U6_3 = " + Common.DBUtils.MakeSQLString(o.U6_3) + sComma;
			sUpdateText = sUpdateText + "U6_4 = " + Common.DBUtils.MakeSQLString(o.U6_4) + sComma;
			sUpdateText = sUpdateText + "U6_5 = " + Common.DBUtils.MakeSQLString(o.U6_5) + sComma;
			sUpdateText = sUpdateText + "U6_6 = " + Common.DBUtils.MakeSQLString(o.U6_6) + sComma;
			sUpdateText = sUpdateText + "U6_7 = " + Common.DBUtils.MakeSQLString(o.U6_7) + sComma;
			sUpdateText = sUpdateText + "U6_8 = " + Common.DBUtils.MakeSQLString(o.U6_8) + sComma;
			sUpdateText = sUpdateText + "U6_9 = " + Common.DBUtils.MakeSQLString(o.U6_9) + sComma;
			sUpdateText = sUpdateText + "U7_1 = " + Common.DBUtils.MakeSQLString(o.U7_1) + sComma;
			sUpdateText = sUpdateText + "U7_10 = " + Common.DBUtils.MakeSQLString(o.U7_10) + sComma;
			sUpdateText = sUpdateText + "U7_11 = " + Common.DBUtils.MakeSQLString(o.U7_11) + sComma;
			sUpdateText = sUpdateText + "U7_12 = " + Common.DBUtils.MakeSQLString(o.U7_12) + sComma;
			sUpdateText = sUpdateText + "U7_2 = " + Common.DBUtils.MakeSQLString(o.U7_2) + sComma;
			sUpdateText = sUpdateText + "U7_3 = " + Common.DBUtils.MakeSQLString(o.U7_3) + sComma;
			sUpdateText = sUpdateText + "U7_4 = " + Common.DBUtils.MakeSQLString(o.U7_4) + sComma;
			sUpdateText = sUpdateText + "U7_5 = " + Common.DBUtils.MakeSQLString(o.U7_5) + sComma;
			sUpdateText = sUpdateText + "U7_6 = " + Common.DBUtils.MakeSQLString(o.U7_6) + sComma;
			sUpdateText = sUpdateText + "U7_7 = " + Common.DBUtils.MakeSQLString(o.U7_7) + sComma;
			sUpdateText = sUpdateText + "U7_8 = " + Common.DBUtils.MakeSQLString(o.U7_8) + sComma;
			sUpdateText = sUpdateText + "U7_9 = " + Common.DBUtils.MakeSQLString(o.U7_9) + sComma;
			sUpdateText = sUpdateText + "U8_1 = " + Common.DBUtils.MakeSQLString(o.U8_1) + sComma;
			sUpdateText = sUpdateText + "U8_10 = " + Common.DBUtils.MakeSQLString(o.U8_10) + sComma;
			sUpdateText = sUpdateText + "U8_11 = " + Common.DBUtils.MakeSQLString(o.U8_11) + sComma;
			sUpdateText = sUpdateText + "U8_12 = " + Common.DBUtils.MakeSQLString(o.U8_12) + sComma;
			sUpdateText = sUpdateText + "U8_2 = " + Common.DBUtils.MakeSQLString(o.U8_2) + sComma;
			sUpdateText = sUpdateText + "U8_3 = " + Common.DBUtils.MakeSQLString(o.U8_3) + sComma;
			sUpdateText = sUpdateText + "U8_4 = " + Common.DBUtils.MakeSQLString(o.U8_4) + sComma;
			sUpdateText = sUpdateText + "U8_5 = " + Common.DBUtils.MakeSQLString(o.U8_5) + sComma;
			sUpdateText = sUpdateText + "U8_6 = " + Common.DBUtils.MakeSQLString(o.U8_6) + sComma;
			sUpdateText = sUpdateText + "U8_7 = " + Common.DBUtils.MakeSQLString(o.U8_7) + sComma;
			sUpdateText = sUpdateText + "U8_8 = " + Common.DBUtils.MakeSQLString(o.U8_8) + sComma;
			sUpdateText = sUpdateText + "U8_9 = " + Common.DBUtils.MakeSQLString(o.U8_9) + sComma;
			sUpdateText = sUpdateText + "U9_1 = " + Common.DBUtils.MakeSQLString(o.U9_1) + sComma;
			sUpdateText = sUpdateText + "U9_10 = " + Common.DBUtils.MakeSQLString(o.U9_10) + sComma;
			sUpdateText = sUpdateText + "U9_11 = " + Common.DBUtils.MakeSQLString(o.U9_11) + sComma;
			sUpdateText = sUpdateText + "U9_12 = " + Common.DBUtils.MakeSQLString(o.U9_12) + sComma;
			sUpdateText = sUpdateText + "U9_2 = " + Common.DBUtils.MakeSQLString(o.U9_2) + sComma;
			sUpdateText = sUpdateText + "U9_3 = " + Common.DBUtils.MakeSQLString(o.U9_3) + sComma;
			sUpdateText = sUpdateText + "U9_4 = " + Common.DBUtils.MakeSQLString(o.U9_4) + sComma;
			sUpdateText = sUpdateText + "U9_5 = " + Common.DBUtils.MakeSQLString(o.U9_5) + sComma;
			sUpdateText = sUpdateText + "U9_6 = " + Common.DBUtils.MakeSQLString(o.U9_6) + sComma;
			sUpdateText = sUpdateText + "U9_7 = " + Common.DBUtils.MakeSQLString(o.U9_7) + sComma;
			sUpdateText = sUpdateText + "U9_8 = " + Common.DBUtils.MakeSQLString(o.U9_8) + sComma;
			// The last assignment has no separator, because the WHERE clause follows directly.
			sUpdateText = sUpdateText + "U9_9 = " + Common.DBUtils.MakeSQLString(o.U9_9);
   			// ID is appended as a number without MakeSQLString; the row key itself is never in the
   			// SET list, so an update cannot change it. An ID that matches no row updates nothing.
   			sUpdateText = sUpdateText + " WHERE ID = " + o.ID;

			
   			return sUpdateText;
   				   				   				
		}

		/// <summary>
		/// Returns a DELETE for the entity's row, or an empty string when the ID is not positive;
		/// Delete checks for the empty string before running anything.
		/// </summary>
		private string BuildDeleteString(IEntity.IEntityZielAusErgebnisseSchuetzenDetail o)
		{
			// Empty by default, which is the signal Delete tests for.
			string sDeleteText =  "";
			
   			// Only IDs above zero produce a statement; for example ID 17 gives "Delete from
   			// ErgebnisseSchuetzenDetail WHERE ID = 17", while ID 0 or -1 leaves the text empty.
   			if (o.ID > 0) 
   			sDeleteText = "Delete from " + sTabelle + " WHERE ID = " + o.ID;
			
			// Returns either the full DELETE text or the empty string, never null.
			return sDeleteText;
		}
		
		/// <summary>
		/// Called by Add and by Update with their entity after the write statement has run.
		/// </summary>
		private void  LesenNachAddNew(IEntity.IEntityZielAusErgebnisseSchuetzenDetail o)
		{

   			
   		}
   	}
}
