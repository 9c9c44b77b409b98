using System;
using System.Data;
using System.Data.OleDb;

using IEntity;
using IDAL;
using Common;

namespace DAL
{
  	public class DALReportsCommon : IDALReportsCommon
  {
    private readonly string sTabelle = "ReportsCommon";
    private OleDbConnection connect = null;
    private string databaseName = "";

    public DALReportsCommon(string sDatabase)
    {
        databaseName = sDatabase;
    }

    public DALReportsCommon()
    {
        databaseName = ProgramSettings.Instance.ProgramKey("AwListenReports");
    }

    #region IDAL Member

    public void Add(IEntityReportsCommon o)
    {
      UpdateNonQuery(BuildAddString(o));
      LesenNachAddNew(o);
    }

    public void Delete(IEntityReportsCommon o)
    {
      string sDelete = BuildDeleteString(o);
      if (sDelete != String.Empty)
        UpdateNonQuery(sDelete);
    }

    public void Update(IEntityReportsCommon o)
    {
      UpdateNonQuery(BuildUpdateString(o));
      LesenNachAddNew(o);
    }

    public void DeleteAll()
    {
      UpdateNonQuery("Delete from " + sTabelle);
    }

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

    public DataSet GetListe(string sWhere, string sOrder)
    {
      DataSet ds = null;

      OpenConnection();

      string sSQL = "Select * from " + sTabelle;

      if (sWhere.Trim() != String.Empty)
          sSQL = sSQL + " WHERE " + sWhere;

      if (sOrder.Trim() != String.Empty)
          sSQL = sSQL + " ORDER BY " + sOrder;

      OleDbDataAdapter da = new OleDbDataAdapter(sSQL, connect);
      ds = new DataSet();
      da.Fill(ds, sTabelle);

      CloseConnection();

      return ds;
    }

    public DataSet GetListe(string sSQL)
    {

      DataSet ds = null;

      OpenConnection();

      if(String.IsNullOrEmpty(sSQL))
        sSQL = "SELECT * FROM " + sTabelle;

      OleDbDataAdapter da = new OleDbDataAdapter(sSQL, connect);
      ds = new DataSet();
      da.Fill(ds, sTabelle);

      CloseConnection();

      return ds;
    }


    public DataSet GetGroupFeld(string sDatenFeld)
    {

      DataSet ds = null;

      OpenConnection();

      string sSQL = "SELECT DISTINCT " + sDatenFeld + " FROM " + sTabelle;

      OleDbDataAdapter da = new OleDbDataAdapter(sSQL, connect);
      ds = new DataSet();
      da.Fill(ds, sTabelle);

      CloseConnection();

      return ds;
    }

    public DataSet GetGroupFeldMitID(string sDatenFeld)
    {

      DataSet ds = null;

      OpenConnection();

      string sSQL = "SELECT DISTINCT " + sDatenFeld + ", ID FROM " + sTabelle;

      OleDbDataAdapter da = new OleDbDataAdapter(sSQL, connect);
      ds = new DataSet();
      da.Fill(ds, sTabelle);

      CloseConnection();

      return ds;
    }

    #endregion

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

      OleDbCommand c = new OleDbCommand(sUpdate, connect);
      c.ExecuteNonQuery();

      CloseConnection();   
    }

    private string BuildAddString(IEntityReportsCommon o)
    {
      string sAnd = ", ";

      string sInsert = "Insert into " + sTabelle;

      string sKlammer = " (";
      sKlammer = sKlammer + "AenderungUser" + sAnd;
      sKlammer = sKlammer + "AenderungVersion" + sAnd;
      sKlammer = sKlammer + "AenderungZeitpunkt" + sAnd;
      sKlammer = sKlammer + "Anzeige10er" + sAnd;
      sKlammer = sKlammer + "Bezeichnung" + sAnd;
      sKlammer = sKlammer + "DateiMusterDatenbank" + sAnd;
      sKlammer = sKlammer + "DateiReport" + sAnd;
      sKlammer = sKlammer + "DateiVorlagenDatenbank" + sAnd;
      sKlammer = sKlammer + "DateiVorschauBild" + sAnd;
      sKlammer = sKlammer + "Hinweistext" + sAnd;
      sKlammer = sKlammer + "RowGUID" + sAnd;
      sKlammer = sKlammer + "Sortierung" + sAnd;
      sKlammer = sKlammer + "Typ";
      sKlammer = sKlammer + " )";

      string sValue = " VALUES (";

      sValue = sValue + DBUtils.MakeSQLString(o.AenderungUser) + sAnd;
      sValue = sValue + DBUtils.MakeSQLString(o.AenderungVersion) + sAnd;
      sValue = sValue + DBUtils.MakeSQLString(o.AenderungZeitpunkt) + sAnd;
      sValue = sValue + DBUtils.MakeSQLString(o.Anzeige10er) + sAnd;
      sValue = sValue + DBUtils.MakeSQLString(o.Bezeichnung) + sAnd;
      sValue = sValue + DBUtils.MakeSQLString(o.DateiMusterDatenbank) + sAnd;
      sValue = sValue + DBUtils.MakeSQLString(o.DateiReport) + sAnd;
      sValue = sValue + DBUtils.MakeSQLString(o.DateiVorlagenDatenbank) + sAnd;
      sValue = sValue + DBUtils.MakeSQLString(o.DateiVorschauBild) + sAnd;
      sValue = sValue + DBUtils.MakeSQLString(o.Hinweistext) + sAnd;
      sValue = sValue + DBUtils.MakeSQLString(o.RowGUID) + sAnd;
      sValue = sValue + DBUtils.MakeSQLString(o.Sortierung) + sAnd;
      sValue = sValue + DBUtils.MakeSQLString(o.Typ);
      sValue = sValue + " )";

      return sInsert + sKlammer + sValue;
    }

    private string BuildUpdateString(IEntityReportsCommon o)
    {
      string sAnd = ", ";

      string sUpdate = "UPDATE " + sTabelle + " SET ";

      sUpdate = sUpdate + "AenderungUser = " + DBUtils.MakeSQLString(o.AenderungUser) + sAnd;
      sUpdate = sUpdate + "AenderungVersion = " + DBUtils.MakeSQLString(o.AenderungVersion) + sAnd;
      sUpdate = sUpdate + "AenderungZeitpunkt = " + DBUtils.MakeSQLString(o.AenderungZeitpunkt) + sAnd;
      sUpdate = sUpdate + "Anzeige10er = " + DBUtils.MakeSQLString(o.Anzeige10er) + sAnd;
      sUpdate = sUpdate + "Bezeichnung = " + DBUtils.MakeSQLString(o.Bezeichnung) + sAnd;
      sUpdate = sUpdate + "DateiMusterDatenbank = " + DBUtils.MakeSQLString(o.DateiMusterDatenbank) + sAnd;
      sUpdate = sUpdate + "DateiReport = " + DBUtils.MakeSQLString(o.DateiReport) + sAnd;
      sUpdate = sUpdate + "DateiVorlagenDatenbank = " + DBUtils.MakeSQLString(o.DateiVorlagenDatenbank) + sAnd;
      sUpdate = sUpdate + "DateiVorschauBild = " + DBUtils.MakeSQLString(o.DateiVorschauBild) + sAnd;
      sUpdate = sUpdate + "Hinweistext = " + DBUtils.MakeSQLString(o.Hinweistext) + sAnd;
      sUpdate = sUpdate + "RowGUID = " + DBUtils.MakeSQLString(o.RowGUID) + sAnd;
      sUpdate = sUpdate + "Sortierung = " + DBUtils.MakeSQLString(o.Sortierung) + sAnd;
      sUpdate = sUpdate + "Typ = " + DBUtils.MakeSQLString(o.Typ);

      sUpdate = sUpdate + " WHERE ID = " + o.ID;

      return sUpdate;
    }

    private string BuildDeleteString(IEntityReportsCommon o)
    {
      string sDelete = "";

      if (o.ID > 0)
        sDelete = "Delete from " + sTabelle + " WHERE ID = " + o.ID;

      return sDelete;
    }

    private void LesenNachAddNew(IEntityReportsCommon o)
    {
    }
  }
}
