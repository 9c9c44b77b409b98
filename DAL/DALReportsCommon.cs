/*
 * Provides add, update and delete operations and DataSet queries for the ReportsCommon table.
 * Every public call opens its own OLE DB connection to the database named in databaseName, runs
 * one SQL statement and closes the connection. Write methods turn an entity into an INSERT, UPDATE
 * or DELETE text and pass it to UpdateNonQuery. Read methods fill a new DataSet whose single table
 * is named after sTabelle.
 */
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
    /// <summary>
    /// Table name used in every statement and as the DataTable name passed to Fill, so callers read
    /// results from ds.Tables["ReportsCommon"].
    /// </summary>
    private readonly string sTabelle = "ReportsCommon";
    /// <summary>
    /// Replaced by a new connection in each OpenConnection call and closed through this field, so
    /// calls on the same instance must not overlap or one would close the other's connection.
    /// </summary>
    private OleDbConnection connect = null;
    /// <summary>
    /// Read on every OpenConnection, so a change through DatabaseName takes effect with the next
    /// call.
    /// </summary>
    private string databaseName = "";

    public DALReportsCommon(string sDatabase)
    {
        databaseName = sDatabase;
    }

    public DALReportsCommon()
    {
        // Takes the database name from the program setting with key "AwListenReports".
        databaseName = ProgramSettings.Instance.ProgramKey("AwListenReports");
    }

    #region IDAL Member

    public void Add(IEntityReportsCommon o)
    {
      // The INSERT lists no ID column, so the row's ID comes from the database and not from o.ID.
      UpdateNonQuery(BuildAddString(o));
      LesenNachAddNew(o);
    }

    public void Delete(IEntityReportsCommon o)
    {
      // An entity whose ID is 0 or negative yields an empty string, so no statement is sent and
      // nothing is deleted.
      string sDelete = BuildDeleteString(o);
      if (sDelete != String.Empty)
        UpdateNonQuery(sDelete);
    }

    public void Update(IEntityReportsCommon o)
    {
      // Overwrites every listed column with the entity's values for the row whose ID equals o.ID;
      // if no row matches, nothing changes and no error comes from this code.
      UpdateNonQuery(BuildUpdateString(o));
      LesenNachAddNew(o);
    }

    public void DeleteAll()
    {
      // The statement has no WHERE clause, so every row of the table is removed.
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
    /// sWhere and sOrder are raw SQL fragments without their keywords and must not be null because
    /// Trim is called on them; whitespace-only text leaves the clause out. Example: "ID &gt; 5" and
    /// "Sortierung" give "Select * from ReportsCommon WHERE ID &gt; 5 ORDER BY Sortierung".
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
    /// Runs the caller's complete statement; null or empty text falls back to selecting all rows,
    /// and the result table is named after sTabelle whatever the statement queries.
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

      // sDatenFeld is inserted as the column list, so the result holds each distinct value of that
      // column once.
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

      // DISTINCT applies to the pair of field and ID, so a value shared by rows with different IDs
      // appears once per ID.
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
        // A new connection is built from the connection string for databaseName on every call;
        // each caller pairs this with CloseConnection.
        connect = new OleDbConnection(ProgramSettings.ConnectionString(databaseName));
        connect.Open();
    }

    private void CloseConnection()
    {
        connect.Close();
    }

    /// <summary>
    /// Shared by all write methods; the affected-row count returned by ExecuteNonQuery is
    /// discarded.
    /// </summary>
    private void UpdateNonQuery(string sUpdate)
    {
      OpenConnection();

      OleDbCommand c = new OleDbCommand(sUpdate, connect);
      c.ExecuteNonQuery();

      CloseConnection();   
    }

    /// <summary>
    /// The column list and the value list must keep the same order and count, so a new column has
    /// to be added to both at matching positions. Each value is the text DBUtils.MakeSQLString
    /// returns, placed into the statement as it is.
    /// </summary>
    private string BuildAddString(IEntityReportsCommon o)
    {
      string sKomma = ", ";

      string sInsert = "Insert into " + sTabelle;

      string sFields = " (";
      sFields = sFields + "AenderungUser" + sKomma;
      sFields = sFields + "AenderungVersion" + sKomma;
      sFields = sFields + "AenderungZeitpunkt" + sKomma;
      sFields = sFields + "Anzeige10er" + sKomma;
      sFields = sFields + "Bezeichnung" + sKomma;
      sFields = sFields + "DateiMusterDatenbank" + sKomma;
      sFields = sFields + "DateiReport" + sKomma;
      sFields = sFields + "DateiVorlagenDatenbank" + sKomma;
      sFields = sFields + "DateiVorschauBild" + sKomma;
      sFields = sFields + "Hinweistext" + sKomma;
      sFields = sFields + "RowGUID" + sKomma;
      sFields = sFields + "Sortierung" + sKomma;
      sFields = sFields + "Typ";
      sFields = sFields + " )";

      string sValue = " VALUES (";

      sValue = sValue + DBUtils.MakeSQLString(o.AenderungUser) + sKomma;
      sValue = sValue + DBUtils.MakeSQLString(o.AenderungVersion) + sKomma;
      sValue = sValue + DBUtils.MakeSQLString(o.AenderungZeitpunkt) + sKomma;
      sValue = sValue + DBUtils.MakeSQLString(o.Anzeige10er) + sKomma;
      sValue = sValue + DBUtils.MakeSQLString(o.Bezeichnung) + sKomma;
      sValue = sValue + DBUtils.MakeSQLString(o.DateiMusterDatenbank) + sKomma;
      sValue = sValue + DBUtils.MakeSQLString(o.DateiReport) + sKomma;
      sValue = sValue + DBUtils.MakeSQLString(o.DateiVorlagenDatenbank) + sKomma;
      sValue = sValue + DBUtils.MakeSQLString(o.DateiVorschauBild) + sKomma;
      sValue = sValue + DBUtils.MakeSQLString(o.Hinweistext) + sKomma;
      sValue = sValue + DBUtils.MakeSQLString(o.RowGUID) + sKomma;
      sValue = sValue + DBUtils.MakeSQLString(o.Sortierung) + sKomma;
      sValue = sValue + DBUtils.MakeSQLString(o.Typ);
      sValue = sValue + " )";

      return sInsert + sFields + sValue;
    }

    /// <summary>
    /// Sets the same columns as the insert; the last assignment has no trailing comma so the WHERE
    /// clause follows it directly.
    /// </summary>
    private string BuildUpdateString(IEntityReportsCommon o)
    {
      string sKomma = ", ";

      string sUpdate = "UPDATE " + sTabelle + " SET ";

      sUpdate = sUpdate + "AenderungUser = " + DBUtils.MakeSQLString(o.AenderungUser) + sKomma;
      sUpdate = sUpdate + "AenderungVersion = " + DBUtils.MakeSQLString(o.AenderungVersion) + sKomma;
      sUpdate = sUpdate + "AenderungZeitpunkt = " + DBUtils.MakeSQLString(o.AenderungZeitpunkt) + sKomma;
      sUpdate = sUpdate + "Anzeige10er = " + DBUtils.MakeSQLString(o.Anzeige10er) + sKomma;
      sUpdate = sUpdate + "Bezeichnung = " + DBUtils.MakeSQLString(o.Bezeichnung) + sKomma;
      sUpdate = sUpdate + "DateiMusterDatenbank = " + DBUtils.MakeSQLString(o.DateiMusterDatenbank) + sKomma;
      sUpdate = sUpdate + "DateiReport = " + DBUtils.MakeSQLString(o.DateiReport) + sKomma;
      sUpdate = sUpdate + "DateiVorlagenDatenbank = " + DBUtils.MakeSQLString(o.DateiVorlagenDatenbank) + sKomma;
      sUpdate = sUpdate + "DateiVorschauBild = " + DBUtils.MakeSQLString(o.DateiVorschauBild) + sKomma;
      sUpdate = sUpdate + "Hinweistext = " + DBUtils.MakeSQLString(o.Hinweistext) + sKomma;
      sUpdate = sUpdate + "RowGUID = " + DBUtils.MakeSQLString(o.RowGUID) + sKomma;
      sUpdate = sUpdate + "Sortierung = " + DBUtils.MakeSQLString(o.Sortierung) + sKomma;
      sUpdate = sUpdate + "Typ = " + DBUtils.MakeSQLString(o.Typ);

      // The numeric ID is concatenated as text, e.g. ID 42 gives "WHERE ID = 42".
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
