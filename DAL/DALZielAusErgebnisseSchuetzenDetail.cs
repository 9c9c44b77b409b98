using System;

namespace DAL
{
	public class DALZielAusErgebnisseSchuetzenDetail: IDAL.IDALZielAusErgebnisseSchuetzenDetail
	{
		private System.Data.OleDb.OleDbConnection connect;
		public string DatabaseName {get { return databaseName; } set { databaseName = value; }}

   		// Private Felder ---------------------------------------------------/
   		
   		private readonly string sTabelle = "ErgebnisseSchuetzenDetail";
   		private String databaseName = "";
   		
   		// Constructor -------------------------------------------------------/

   		public DALZielAusErgebnisseSchuetzenDetail(String sDatabase) 
   		{
   			databaseName = sDatabase;
   		}
   		
   		public DALZielAusErgebnisseSchuetzenDetail() 
   		{
   			databaseName = Common.ProgramSettings.Instance.ProgramKey("ZielAuswertung");
   		}
   		
   		// Interface -> DAL 

  		public void Add (IEntity.IEntityZielAusErgebnisseSchuetzenDetail o) 
   		{
   			UpdateNonQuery(BuildAddString(o));
			
			LesenNachAddNew(o);
   			
   		}

  		public void Delete (IEntity.IEntityZielAusErgebnisseSchuetzenDetail o) 
   		{
   			string sDelete = BuildDeleteString(o);
   			if (sDelete != String.Empty) UpdateNonQuery(sDelete);

   		}

 		public void Update (IEntity.IEntityZielAusErgebnisseSchuetzenDetail o) 
   		{
   			UpdateNonQuery(BuildUpdateString(o));
			
			LesenNachAddNew(o);
   			   			   			
   		}
   				   		
   		public void DeleteAll()
   		{
   			UpdateNonQuery("Delete from " + sTabelle);
   		}
   		
   		public System.Data.DataSet GetListe(string sWhere, string sOrder)
   		{
   			System.Data.DataSet ds = null;

			OpenConnection();
    		
   			String sqlText = "Select * from " + sTabelle;
   			if (sWhere.Trim() != String.Empty) {sqlText = sqlText + " WHERE " + sWhere;}
   			if (sOrder.Trim() != String.Empty) {sqlText = sqlText + " ORDER BY " + sOrder;}
   			
    		System.Data.OleDb.OleDbDataAdapter da =new System.Data.OleDb.OleDbDataAdapter(sqlText, connect);
    		
    		ds = new System.Data.DataSet();
    		da.Fill(ds,sTabelle);

    		CloseConnection();
    			   				   		
   			return ds;
   		}
   		
		public System.Data.DataSet GetListe(String sSQL)
		{	

			System.Data.DataSet ds = null;

			OpenConnection();
    		
   			if (string.IsNullOrEmpty(sSQL)) sSQL = "SELECT * FROM " + sTabelle;
   			
    		System.Data.OleDb.OleDbDataAdapter da =new System.Data.OleDb.OleDbDataAdapter(sSQL, connect);
    		
    		ds = new System.Data.DataSet();
    		da.Fill(ds,sTabelle);

    		CloseConnection();
    			   				   		
   			return ds;
					
		}
   		
		public System.Data.DataSet GetGroupFeld(string sDatenFeld)
		{
   			System.Data.DataSet ds = null;

			OpenConnection();
    		
   			String sqlText = "SELECT DISTINCT " + sDatenFeld + " FROM " + sTabelle;
   		
    		System.Data.OleDb.OleDbDataAdapter da =new System.Data.OleDb.OleDbDataAdapter(sqlText, connect);
    		
    		ds = new System.Data.DataSet();
    		da.Fill(ds,sTabelle);

    		CloseConnection();
    			   				   		
   			return ds;
   		}

  		public System.Data.DataSet GetGroupFeldMitID(string sDatenFeld)
		{
   			System.Data.DataSet ds = null;

			OpenConnection();
    		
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
	   							
   			connect = new System.Data.OleDb.OleDbConnection(Common.ProgramSettings.ConnectionString(databaseName));
    		connect.Open();
    		 	
   		}		
 
 		// DB -> Connection schliessen
		private void CloseConnection()
		{
    					
    		connect.Close();
							
		}		

		// DB -> wenn keine Daten geliefert werden soll
		private void UpdateNonQuery(string sUpdate)
		{
			OpenConnection();
	
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand(sUpdate,connect);

   			cmd.ExecuteNonQuery();	
   			
			CloseConnection();		
			
		}

		private string BuildAddString(IEntity.IEntityZielAusErgebnisseSchuetzenDetail o)
		{

   			string sComma = ", ";

   			string b1;
   			string b2 ;
   			
   			string sInsertText = "Insert into " + sTabelle;
   			b1 = " (";
						b1 = b1 +"AenderungUser" + sComma;
			b1 = b1 +"AenderungVersion" + sComma;
			b1 = b1 +"AenderungZeitpunkt" + sComma;
			b1 = b1 +"ErgebnisSchuetzenID" + sComma;
			b1 = b1 +"RowGUID" + sComma;
			b1 = b1 +"U1_1" + sComma;
			b1 = b1 +"U1_10" + sComma;
			b1 = b1 +"U1_11" + sComma;
			b1 = b1 +"U1_12" + sComma;
			b1 = b1 +"U1_2" + sComma;
			b1 = b1 +"U1_3" + sComma;
			b1 = b1 +"U1_4" + sComma;
			b1 = b1 +"U1_5" + sComma;
			b1 = b1 +"U1_6" + sComma;
			b1 = b1 +"U1_7" + sComma;
			b1 = b1 +"U1_8" + sComma;
			b1 = b1 +"U1_9" + sComma;
			b1 = b1 +"U10_1" + sComma;
			b1 = b1 +"U10_10" + sComma;
			b1 = b1 +"U10_11" + sComma;
			b1 = b1 +"U10_12" + sComma;
			b1 = b1 +"U10_2" + sComma;
			b1 = b1 +"U10_3" + sComma;
			b1 = b1 +"U10_4" + sComma;
			b1 = b1 +"U10_5" + sComma;
			b1 = b1 +"U10_6" + sComma;
			b1 = b1 +"U10_7" + sComma;
			b1 = b1 +"U10_8" + sComma;
			b1 = b1 +"U10_9" + sComma;
			b1 = b1 +"U2_1" + sComma;
			b1 = b1 +"U2_10" + sComma;
			b1 = b1 +"U2_11" + sComma;
			b1 = b1 +"U2_12" + sComma;
			b1 = b1 +"U2_2" + sComma;
			b1 = b1 +"U2_3" + sComma;
			b1 = b1 +"U2_4" + sComma;
			b1 = b1 +"U2_5" + sComma;
			b1 = b1 +"U2_6" + sComma;
			b1 = b1 +"U2_7" + sComma;
			b1 = b1 +"U2_8" + sComma;
			b1 = b1 +"U2_9" + sComma;
			b1 = b1 +"U3_1" + sComma;
			b1 = b1 +"U3_10" + sComma;
			b1 = b1 +"U3_11" + sComma;
			b1 = b1 +"U3_12" + sComma;
			b1 = b1 +"U3_2" + sComma;
			b1 = b1 +"U3_3" + sComma;
			b1 = b1 +"U3_4" + sComma;
			b1 = b1 +"U3_5" + sComma;
			b1 = b1 +"U3_6" + sComma;
			b1 = b1 +"U3_7" + sComma;
			b1 = b1 +"U3_8" + sComma;
			b1 = b1 +"U3_9" + sComma;
			b1 = b1 +"U4_1" + sComma;
			b1 = b1 +"U4_10" + sComma;
			b1 = b1 +"U4_11" + sComma;
			b1 = b1 +"U4_12" + sComma;
			b1 = b1 +"U4_2" + sComma;
			b1 = b1 +"U4_3" + sComma;
			b1 = b1 +"U4_4" + sComma;
			b1 = b1 +"U4_5" + sComma;
			b1 = b1 +"U4_6" + sComma;
			b1 = b1 +"U4_7" + sComma;
			b1 = b1 +"U4_8" + sComma;
			b1 = b1 +"U4_9" + sComma;
			b1 = b1 +"U5_1" + sComma;
			b1 = b1 +"U5_10" + sComma;
			b1 = b1 +"U5_11" + sComma;
			b1 = b1 +"U5_12" + sComma;
			b1 = b1 +"U5_2" + sComma;
			b1 = b1 +"U5_3" + sComma;
			b1 = b1 +"U5_4" + sComma;
			b1 = b1 +"U5_5" + sComma;
			b1 = b1 +"U5_6" + sComma;
			b1 = b1 +"U5_7" + sComma;
			b1 = b1 +"U5_8" + sComma;
			b1 = b1 +"U5_9" + sComma;
			b1 = b1 +"U6_1" + sComma;
			b1 = b1 +"U6_10" + sComma;
			b1 = b1 +"U6_11" + sComma;
			b1 = b1 +"U6_12" + sComma;
			b1 = b1 +"U6_2" + sComma;
			b1 = b1 +"U6_3" + sComma;
			b1 = b1 +"U6_4" + sComma;
			b1 = b1 +"U6_5" + sComma;
			b1 = b1 +"U6_6" + sComma;
			b1 = b1 +"U6_7" + sComma;
			b1 = b1 +"U6_8" + sComma;
			b1 = b1 +"U6_9" + sComma;
			b1 = b1 +"U7_1" + sComma;
			b1 = b1 +"U7_10" + sComma;
			b1 = b1 +"U7_11" + sComma;
			b1 = b1 +"U7_12" + sComma;
			b1 = b1 +"U7_2" + sComma;
			b1 = b1 +"U7_3" + sComma;
			b1 = b1 +"U7_4" + sComma;
			b1 = b1 +"U7_5" + sComma;
			b1 = b1 +"U7_6" + sComma;
			b1 = b1 +"U7_7" + sComma;
			b1 = b1 +"U7_8" + sComma;
			b1 = b1 +"U7_9" + sComma;
			b1 = b1 +"U8_1" + sComma;
			b1 = b1 +"U8_10" + sComma;
			b1 = b1 +"U8_11" + sComma;
			b1 = b1 +"U8_12" + sComma;
			b1 = b1 +"U8_2" + sComma;
			b1 = b1 +"U8_3" + sComma;
			b1 = b1 +"U8_4" + sComma;
			b1 = b1 +"U8_5" + sComma;
			b1 = b1 +"U8_6" + sComma;
			b1 = b1 +"U8_7" + sComma;
			b1 = b1 +"U8_8" + sComma;
			b1 = b1 +"U8_9" + sComma;
			b1 = b1 +"U9_1" + sComma;
			b1 = b1 +"U9_10" + sComma;
			b1 = b1 +"U9_11" + sComma;
			b1 = b1 +"U9_12" + sComma;
			b1 = b1 +"U9_2" + sComma;
			b1 = b1 +"U9_3" + sComma;
			b1 = b1 +"U9_4" + sComma;
			b1 = b1 +"U9_5" + sComma;
			b1 = b1 +"U9_6" + sComma;
			b1 = b1 +"U9_7" + sComma;
			b1 = b1 +"U9_8" + sComma;
			b1 = b1 +"U9_9";
   			b1 = b1 +" )";		
   			b2 = " VALUES (";
						b2 = b2 + Common.DBUtils.MakeSQLString(o.AenderungUser) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.AenderungVersion) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.AenderungZeitpunkt) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.ErgebnisSchuetzenID) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.RowGUID) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U1_1) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U1_10) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U1_11) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U1_12) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U1_2) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U1_3) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U1_4) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U1_5) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U1_6) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U1_7) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U1_8) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U1_9) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U10_1) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U10_10) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U10_11) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U10_12) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U10_2) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U10_3) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U10_4) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U10_5) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U10_6) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U10_7) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U10_8) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U10_9) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U2_1) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U2_10) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U2_11) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U2_12) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U2_2) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U2_3) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U2_4) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U2_5) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U2_6) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U2_7) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U2_8) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U2_9) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U3_1) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U3_10) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U3_11) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U3_12) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U3_2) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U3_3) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U3_4) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U3_5) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U3_6) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U3_7) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U3_8) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U3_9) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U4_1) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U4_10) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U4_11) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U4_12) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U4_2) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U4_3) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U4_4) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U4_5) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U4_6) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U4_7) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U4_8) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U4_9) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U5_1) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U5_10) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U5_11) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U5_12) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U5_2) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U5_3) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U5_4) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U5_5) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U5_6) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U5_7) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U5_8) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U5_9) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U6_1) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U6_10) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U6_11) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U6_12) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U6_2) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U6_3) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U6_4) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U6_5) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U6_6) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U6_7) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U6_8) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U6_9) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U7_1) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U7_10) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U7_11) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U7_12) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U7_2) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U7_3) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U7_4) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U7_5) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U7_6) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U7_7) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U7_8) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U7_9) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U8_1) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U8_10) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U8_11) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U8_12) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U8_2) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U8_3) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U8_4) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U8_5) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U8_6) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U8_7) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U8_8) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U8_9) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U9_1) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U9_10) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U9_11) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U9_12) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U9_2) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U9_3) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U9_4) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U9_5) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U9_6) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U9_7) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U9_8) + sComma;
			b2 = b2 + Common.DBUtils.MakeSQLString(o.U9_9);
   			b2 = b2 +" )";		 				
			 				
   			return sInsertText + b1 + b2;
		}

		private string BuildUpdateString(IEntity.IEntityZielAusErgebnisseSchuetzenDetail o)
		{
			string sComma = ", ";

   			string sUpdateText = "UPDATE " + sTabelle + " SET ";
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
			sUpdateText = sUpdateText + "U9_9 = " + Common.DBUtils.MakeSQLString(o.U9_9);
   			sUpdateText = sUpdateText + " WHERE ID = " + o.ID;

			
   			return sUpdateText;
   				   				   				
		}

		private string BuildDeleteString(IEntity.IEntityZielAusErgebnisseSchuetzenDetail o)
		{
			string sDeleteText =  "";
			
   			if (o.ID > 0) 
   			sDeleteText = "Delete from " + sTabelle + " WHERE ID = " + o.ID;
			
			return sDeleteText;
		}
		
		private void  LesenNachAddNew(IEntity.IEntityZielAusErgebnisseSchuetzenDetail o)
		{

   			
   		}
   	}
}
