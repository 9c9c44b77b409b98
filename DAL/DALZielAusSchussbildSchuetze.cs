using System;
using System.Data;
using System.Data.OleDb;
using IDAL;
using IEntity;
using Common;

namespace DAL
{
	/// <summary>
	/// DAL for tabel :SchussbildSchuetze
	/// </summary>
	public class DALZielAusSchussbildSchuetze : IDALZielAusSchussbildSchuetze
	{	
		private OleDbConnection connect;
		private readonly string sTabelle = "SchussbildSchuetze";
		
		private string databaseName = "";
		public string DatabaseName
		{
		  get
		  {
			return databaseName;
		  }
		  set
		  {
			databaseName = value;
		  }
		}

		public DALZielAusSchussbildSchuetze(string sDatabase)
		{
		  databaseName = sDatabase;
		}
		
		public DALZielAusSchussbildSchuetze()
		{
		  databaseName = ProgramSettings.Instance.ProgramKey("ZielAuswertung");
		}
		
		public void Add( IEntityZielAusSchussbildSchuetze o)
		{
			this.UpdateNonQuery(this.BuildAddString(o));
            LesenNachAddNew(o);
		}	
		public void Delete( IEntityZielAusSchussbildSchuetze o)
		{
			string sDelete = this.BuildDeleteString(o);
			if (sDelete != string.Empty)
				this.UpdateNonQuery(sDelete);
		}	
		public void Update( IEntityZielAusSchussbildSchuetze o)
		{
			this.UpdateNonQuery(this.BuildUpdateString(o));
            LesenNachAddNew(o);
		}
		public void DeleteAll()
		{
			this.UpdateNonQuery("Delete from " + this.sTabelle);
		}
		
		public System.Data.DataSet GetListe(string sWhere, string sOrder)
		{
			System.Data.DataSet dataSet = null;
			
			this.OpenConnection();
			
			string sSQL = "Select * from " + this.sTabelle;
			if(sWhere.Trim() != "")
			{
				sSQL = sSQL + " WHERE " + sWhere;
			}
			if(sOrder.Trim() != "")
			{
				sSQL = sSQL + " ORDER BY " + sOrder;
			}
			OleDbDataAdapter dataAdapter =	new OleDbDataAdapter(sSQL, this.connect);
			dataSet = new System.Data.DataSet();
			dataAdapter.Fill(dataSet, this.sTabelle);
			
			CloseConnection();
			return dataSet;
		}

        public System.Data.DataSet GetListe(string sSQL)
        {
            System.Data.DataSet dataSet = null;

            this.OpenConnection();

            if (string.IsNullOrEmpty(sSQL))
                sSQL = "SELECT * FROM " + sTabelle;

            OleDbDataAdapter dataAdapter = new OleDbDataAdapter(sSQL, this.connect);
            dataSet = new System.Data.DataSet();
            dataAdapter.Fill(dataSet, this.sTabelle);

            CloseConnection();
          
            return dataSet;
        }

        public System.Data.DataSet GetGroupFeld(string sDatenFeld)
        {
            System.Data.DataSet dataSet = null;

            this.OpenConnection();

            string sSQL = "SELECT DISTINCT " + sDatenFeld + " FROM " + this.sTabelle;
            OleDbDataAdapter dataAdapter = new OleDbDataAdapter(sSQL, this.connect);
            dataSet = new System.Data.DataSet();
            dataAdapter.Fill(dataSet, this.sTabelle);

            CloseConnection();
            return dataSet;
        }

        public System.Data.DataSet GetGroupFeldMitID(string sDatenFeld)
        {
            System.Data.DataSet dataSet = null;

            this.OpenConnection();

            string sSQL = "SELECT DISTINCT " + sDatenFeld + ", ID FROM " + this.sTabelle;
            OleDbDataAdapter dataAdapter = new OleDbDataAdapter(sSQL, this.connect);
            dataSet = new System.Data.DataSet();
            dataAdapter.Fill(dataSet, this.sTabelle);

            CloseConnection();
            return dataSet;
        }

		private void OpenConnection()
		{
		  this.connect = new OleDbConnection( ProgramSettings.ConnectionString(this.databaseName));
		  this.connect.Open();
		}
		private void CloseConnection()
		{
		  this.connect.Close();
		}
		private void UpdateNonQuery(string sUpdate)
		{
			OpenConnection();
			OleDbCommand cmd = new OleDbCommand(sUpdate, this.connect);
			cmd.ExecuteNonQuery();
			CloseConnection();
		}
		private string BuildAddString(IEntityZielAusSchussbildSchuetze o)
		{
			string sDelimiter = ", ";
			string s, sL;
			string sR = "Insert into " + sTabelle;
			
			s =" (";
    s = s + "AenderungUser" + sDelimiter;
    s = s + "AenderungVersion" + sDelimiter;
    s = s + "AenderungZeitpunkt" + sDelimiter;
    s = s + "BildDateiname" + sDelimiter;
    s = s + "Disziplin" + sDelimiter;
    s = s + "Klasse" + sDelimiter;
    s = s + "Name" + sDelimiter;
    s = s + "RowGUID" + sDelimiter;
    s = s + "Startnr" + sDelimiter;
    s = s + "Verein" + sDelimiter;
    s = s + "Wettkampf";
			s = s + " )";
			
			
			sL = " VALUES (";
			sL = sL + DBUtils.MakeSQLString(o.AenderungUser) + sDelimiter;
			sL = sL + DBUtils.MakeSQLString(o.AenderungVersion) + sDelimiter;
			sL = sL + DBUtils.MakeSQLString(o.AenderungZeitpunkt) + sDelimiter;
			sL = sL + DBUtils.MakeSQLString(o.BildDateiname) + sDelimiter;
			sL = sL + DBUtils.MakeSQLString(o.Disziplin) + sDelimiter;
			sL = sL + DBUtils.MakeSQLString(o.Klasse) + sDelimiter;
			sL = sL + DBUtils.MakeSQLString(o.Name) + sDelimiter;
			sL = sL + DBUtils.MakeSQLString(o.RowGUID) + sDelimiter;
			sL = sL + DBUtils.MakeSQLString(o.Startnr) + sDelimiter;
			sL = sL + DBUtils.MakeSQLString(o.Verein) + sDelimiter;
			sL = sL + DBUtils.MakeSQLString(o.Wettkampf);
			sL =  sL + " )";
			
			return sR + s + sL;
		}
		private string BuildUpdateString(IEntityZielAusSchussbildSchuetze o)
		{
			string sDelimiter = ", ";
			string sR = "UPDATE " + sTabelle + " SET ";
			string s =  "";

			s = s + "AenderungUser = " + DBUtils.MakeSQLString(o.AenderungUser) + sDelimiter;
			s = s + "AenderungVersion = " + DBUtils.MakeSQLString(o.AenderungVersion) + sDelimiter;
			s = s + "AenderungZeitpunkt = " + DBUtils.MakeSQLString(o.AenderungZeitpunkt) + sDelimiter;
			s = s + "BildDateiname = " + DBUtils.MakeSQLString(o.BildDateiname) + sDelimiter;
			s = s + "Disziplin = " + DBUtils.MakeSQLString(o.Disziplin) + sDelimiter;
			s = s + "Klasse = " + DBUtils.MakeSQLString(o.Klasse) + sDelimiter;
			s = s + "Name = " + DBUtils.MakeSQLString(o.Name) + sDelimiter;
			s = s + "RowGUID = " + DBUtils.MakeSQLString(o.RowGUID) + sDelimiter;
			s = s + "Startnr = " + DBUtils.MakeSQLString(o.Startnr) + sDelimiter;
			s = s + "Verein = " + DBUtils.MakeSQLString(o.Verein) + sDelimiter;
			s = s + "Wettkampf = " + DBUtils.MakeSQLString(o.Wettkampf);

			s = s + " WHERE ID = " + o.ID;
			return sR + s;
		}
		private string BuildDeleteString(IEntityZielAusSchussbildSchuetze o)
		{
			string sR =  "";

			if (o.ID > 0)
				sR =  "Delete from " + this.sTabelle + " WHERE ID = " + o.ID;

			return sR;
		}
		private void LesenNachAddNew(IEntityZielAusSchussbildSchuetze o)
		{
		}
	}
}
