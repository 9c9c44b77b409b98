/*
 * Stores and loads the Wettkampf table through OLE DB, using a new connection for each call,
 * opened and closed around one SQL statement. Entity writes are turned into INSERT, UPDATE or
 * DELETE text and executed through UpdateNonQuery, and reads return a new DataSet holding one
 * table named after sTabelle.
 */
using System;
using System.Data;
using System.Data.OleDb;

using IEntity;
using IDAL;
using Common;

namespace DAL
{
	public class DALWettkampf : IDALWettkampf
	{
    /// <summary>
    /// Table name for all statements and the name of the DataTable filled by the query methods.
    /// </summary>
    private readonly string sTabelle = "Wettkampf";
    /// <summary>
    /// Overwritten by every OpenConnection, so calls on one instance must not run at the same time.
    /// </summary>
    private OleDbConnection connect = null;
    private string databaseName = "";

    public DALWettkampf(string sDatabase)
    {
        databaseName = sDatabase;
    }

    public DALWettkampf()
    {
        // By default the database name comes from the program setting with key "Einschuss".
        databaseName = ProgramSettings.Instance.ProgramKey("Einschuss");
    }

    #region IDAL Member

    public void Add(IEntityWettkampf o)
    {
      // The INSERT omits ID, so the new row's ID is assigned by the database.
      UpdateNonQuery(BuildAddString(o));
      LesenNachAddNew(o);
    }

    public void Delete(IEntityWettkampf o)
    {
      // Nothing is sent when the entity's ID is zero or negative, because BuildDeleteString then
      // returns an empty string.
      string sDelete = BuildDeleteString(o);
      if (sDelete != String.Empty)
        UpdateNonQuery(sDelete);
    }

    public void Update(IEntityWettkampf o)
    {
      // Replaces all listed columns of the row whose ID equals o.ID; no matching row means no
      // change.
      UpdateNonQuery(BuildUpdateString(o));
      LesenNachAddNew(o);
    }

    public void DeleteAll()
    {
      // Deletes every row, since no WHERE clause is added.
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

    /// <summary>
    /// sWhere and sOrder must be non-null fragments without keywords; e.g. "Ort = 'X'" and
    /// "Bezeichnung" give "Select * from Wettkampf WHERE Ort = 'X' ORDER BY Bezeichnung".
    /// </summary>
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

    /// <summary>
    /// The caller's statement runs unchanged; null or empty text selects the whole table.
    /// </summary>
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

      // Lists each distinct value of the given column once.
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

      // DISTINCT covers the value together with ID, so a shared value returns once per ID.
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
        // A new connection is opened on every call from the connection string for databaseName.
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

    /// <summary>
    /// Column names and values must stay in the same order and count; a column added to one list
    /// only would put later values into the wrong columns.
    /// </summary>
    private string BuildAddString(IEntityWettkampf o)
    {
      string sKomma = ", ";

      string sInsert = "Insert into " + sTabelle;

      string sFields = " (";
      sFields = sFields + "AenderungUser" + sKomma;
      sFields = sFields + "AenderungVersion" + sKomma;
      sFields = sFields + "AenderungZeitpunkt" + sKomma;
      sFields = sFields + "Bezeichnung" + sKomma;
      sFields = sFields + "Bezeichnung2" + sKomma;
      sFields = sFields + "Ort" + sKomma;
      sFields = sFields + "RowGUID";
      sFields = sFields + " )";

      string sValue = " VALUES (";

      sValue = sValue + DBUtils.MakeSQLString(o.AenderungUser) + sKomma;
      sValue = sValue + DBUtils.MakeSQLString(o.AenderungVersion) + sKomma;
      sValue = sValue + DBUtils.MakeSQLString(o.AenderungZeitpunkt) + sKomma;
      sValue = sValue + DBUtils.MakeSQLString(o.Bezeichnung) + sKomma;
      sValue = sValue + DBUtils.MakeSQLString(o.Bezeichnung2) + sKomma;
      sValue = sValue + DBUtils.MakeSQLString(o.Ort) + sKomma;
      sValue = sValue + DBUtils.MakeSQLString(o.RowGUID);
      sValue = sValue + " )";

      return sInsert + sFields + sValue;
    }

    private string BuildUpdateString(IEntityWettkampf o)
    {
      string sKomma = ", ";

      string sUpdate = "UPDATE " + sTabelle + " SET ";

      sUpdate = sUpdate + "AenderungUser = " + DBUtils.MakeSQLString(o.AenderungUser) + sKomma;
      sUpdate = sUpdate + "AenderungVersion = " + DBUtils.MakeSQLString(o.AenderungVersion) + sKomma;
      sUpdate = sUpdate + "AenderungZeitpunkt = " + DBUtils.MakeSQLString(o.AenderungZeitpunkt) + sKomma;
      sUpdate = sUpdate + "Bezeichnung = " + DBUtils.MakeSQLString(o.Bezeichnung) + sKomma;
      sUpdate = sUpdate + "Bezeichnung2 = " + DBUtils.MakeSQLString(o.Bezeichnung2) + sKomma;
      sUpdate = sUpdate + "Ort = " + DBUtils.MakeSQLString(o.Ort) + sKomma;
      // The last assignment has no comma so the WHERE clause follows directly.
      sUpdate = sUpdate + "RowGUID = " + DBUtils.MakeSQLString(o.RowGUID);

      sUpdate = sUpdate + " WHERE ID = " + o.ID;

      return sUpdate;
    }

    private string BuildDeleteString(IEntityWettkampf o)
    {
      string sDelete = "";

      if (o.ID > 0)
        sDelete = "Delete from " + sTabelle + " WHERE ID = " + o.ID;

      return sDelete;
    }

    private void LesenNachAddNew(IEntityWettkampf o)
    {
    }
  }
}
