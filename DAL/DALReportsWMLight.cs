/*
 * Reads and writes the ReportsWMLight table with the same scheme as the other data-access classes:
 * each public method opens a fresh OLE DB connection for databaseName, executes one statement and
 * closes it again. Add, Update and Delete build SQL text from an entity and run it through
 * UpdateNonQuery, while the query methods fill a new DataSet whose table carries the name in
 * sTabelle.
 */
using System;
using System.Data;
using System.Data.OleDb;

using IEntity;
using IDAL;
using Common;

namespace DAL
{
  	public class DALReportsWMLight : IDALReportsWMLight
  {
    /// <summary>
    /// Used both in the SQL text and as the DataTable name, so results are found under
    /// ds.Tables["ReportsWMLight"].
    /// </summary>
    private readonly string sTabelle = "ReportsWMLight";
    /// <summary>
    /// Holds only the connection of the running operation; OpenConnection overwrites it, so one
    /// instance must not serve overlapping calls.
    /// </summary>
    private OleDbConnection connect = null;
    private string databaseName = "";

    public DALReportsWMLight(string sDatabase)
    {
        databaseName = sDatabase;
    }

    public DALReportsWMLight()
    {
        // Uses the same "AwListenReports" setting as the ReportsCommon access, so both tables are
        // read from the same database by default.
        databaseName = ProgramSettings.Instance.ProgramKey("AwListenReports");
    }

    #region IDAL Member

    public void Add(IEntityReportsWMLight o)
    {
      // The ID column is not in the INSERT, so the database assigns the row's ID.
      UpdateNonQuery(BuildAddString(o));
      LesenNachAddNew(o);
    }

    public void Delete(IEntityReportsWMLight o)
    {
      // Runs only for an ID above zero; an entity with ID 0 produces an empty string and the
      // method returns without touching the database.
      string sDelete = BuildDeleteString(o);
      if (sDelete != String.Empty)
        UpdateNonQuery(sDelete);
    }

    public void Update(IEntityReportsWMLight o)
    {
      // All listed columns of the row with ID o.ID are replaced; a missing row simply leaves the
      // table unchanged.
      UpdateNonQuery(BuildUpdateString(o));
      LesenNachAddNew(o);
    }

    public void DeleteAll()
    {
      // Empties the whole table, as no condition is added.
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
    /// Both parameters are SQL fragments given without WHERE or ORDER BY and must be non-null,
    /// since Trim is called on them. Example: sWhere "Aktiv = True", sOrder "" gives "Select * from
    /// ReportsWMLight WHERE Aktiv = True".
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
    /// Executes the given statement unchanged, or selects every row when it is null or empty.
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

      // Returns each distinct value of the named column once, e.g. "Auswertungsgruppe" lists every
      // group value that occurs.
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

      // Adding ID makes DISTINCT work on value-and-ID pairs, so a value that several IDs share is
      // returned once for each of them.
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
        // Each call creates and opens a new connection from the connection string that
        // ProgramSettings gives for databaseName.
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
      // The number of affected rows is not passed back to the caller.
      c.ExecuteNonQuery();

      CloseConnection();   
    }

    /// <summary>
    /// Field names and values are appended in matching order; inserting a column in only one of the
    /// two lists shifts every later value into the wrong column. ReportID is written as an ordinary
    /// value like the others.
    /// </summary>
    private string BuildAddString(IEntityReportsWMLight o)
    {
      string sKomma = ", ";

      string sInsert = "Insert into " + sTabelle;

      string sFields = " (";
      sFields = sFields + "AenderungUser" + sKomma;
      sFields = sFields + "AenderungVersion" + sKomma;
      sFields = sFields + "AenderungZeitpunkt" + sKomma;
      sFields = sFields + "Aktiv" + sKomma;
      sFields = sFields + "Auswertungsart" + sKomma;
      sFields = sFields + "Auswertungsgruppe" + sKomma;
      sFields = sFields + "Bezeichnung" + sKomma;
      sFields = sFields + "Hinweistext" + sKomma;
      sFields = sFields + "ReportID" + sKomma;
      sFields = sFields + "RowGUID" + sKomma;
      sFields = sFields + "Titel";
      sFields = sFields + " )";

      string sValue = " VALUES (";

      sValue = sValue + DBUtils.MakeSQLString(o.AenderungUser) + sKomma;
      sValue = sValue + DBUtils.MakeSQLString(o.AenderungVersion) + sKomma;
      sValue = sValue + DBUtils.MakeSQLString(o.AenderungZeitpunkt) + sKomma;
      sValue = sValue + DBUtils.MakeSQLString(o.Aktiv) + sKomma;
      sValue = sValue + DBUtils.MakeSQLString(o.Auswertungsart) + sKomma;
      sValue = sValue + DBUtils.MakeSQLString(o.Auswertungsgruppe) + sKomma;
      sValue = sValue + DBUtils.MakeSQLString(o.Bezeichnung) + sKomma;
      sValue = sValue + DBUtils.MakeSQLString(o.Hinweistext) + sKomma;
      sValue = sValue + DBUtils.MakeSQLString(o.ReportID) + sKomma;
      sValue = sValue + DBUtils.MakeSQLString(o.RowGUID) + sKomma;
      sValue = sValue + DBUtils.MakeSQLString(o.Titel);
      sValue = sValue + " )";

      return sInsert + sFields + sValue;
    }

    /// <summary>
    /// Assigns the same columns as the insert, the last one without a comma so the WHERE clause
    /// follows directly.
    /// </summary>
    private string BuildUpdateString(IEntityReportsWMLight o)
    {
      string sKomma = ", ";

      string sUpdate = "UPDATE " + sTabelle + " SET ";

      sUpdate = sUpdate + "AenderungUser = " + DBUtils.MakeSQLString(o.AenderungUser) + sKomma;
      sUpdate = sUpdate + "AenderungVersion = " + DBUtils.MakeSQLString(o.AenderungVersion) + sKomma;
      sUpdate = sUpdate + "AenderungZeitpunkt = " + DBUtils.MakeSQLString(o.AenderungZeitpunkt) + sKomma;
      sUpdate = sUpdate + "Aktiv = " + DBUtils.MakeSQLString(o.Aktiv) + sKomma;
      sUpdate = sUpdate + "Auswertungsart = " + DBUtils.MakeSQLString(o.Auswertungsart) + sKomma;
      sUpdate = sUpdate + "Auswertungsgruppe = " + DBUtils.MakeSQLString(o.Auswertungsgruppe) + sKomma;
      sUpdate = sUpdate + "Bezeichnung = " + DBUtils.MakeSQLString(o.Bezeichnung) + sKomma;
      sUpdate = sUpdate + "Hinweistext = " + DBUtils.MakeSQLString(o.Hinweistext) + sKomma;
      sUpdate = sUpdate + "ReportID = " + DBUtils.MakeSQLString(o.ReportID) + sKomma;
      sUpdate = sUpdate + "RowGUID = " + DBUtils.MakeSQLString(o.RowGUID) + sKomma;
      sUpdate = sUpdate + "Titel = " + DBUtils.MakeSQLString(o.Titel);

      // o.ID is appended as plain text, e.g. ID 7 gives "WHERE ID = 7".
      sUpdate = sUpdate + " WHERE ID = " + o.ID;

      return sUpdate;
    }

    private string BuildDeleteString(IEntityReportsWMLight o)
    {
      string sDelete = "";

      if (o.ID > 0)
        sDelete = "Delete from " + sTabelle + " WHERE ID = " + o.ID;

      return sDelete;
    }

    private void LesenNachAddNew(IEntityReportsWMLight o)
    {
    }
  }
}
