/*
 * Four business-logic classes, one per table, each wrap a data-access object obtained from a
 * factory and turn its DataSet results into entity objects. Each class keeps that object in a
 * field, passes the database name through to it, and routes every read through GetListe. The
 * DataSet that GetListe returns is mapped row by row into entities by the private helpers. Save
 * stamps user, version and time on the entity, inserts when ID is 0 and updates otherwise, and
 * after an insert replaces the caller's reference with the object read back by RowGUID. Column
 * nulls become empty strings, zero or DateTime.MinValue, so the mapped fields of an entity read
 * back are never null.
 */
using System.Data.SqlClient;
using System.Data;
using System.Collections.Generic;
using System;
namespace BL
{
/// <summary>
/// Lists are read from the table named by EntityZielAusDTA_ImportBase.TABELLEN_NAME, while single
/// lookups read the table "DTA_Import" of the returned DataSet.
/// </summary>
public class  BLZielAusDTA_Import : IBL.IBLZielAusDTA_Import
{
///<summary>
/// Business Logik BLZielAusDTA_Import
///</summary>
   private readonly IDAL.IDALZielAusDTA_Import dal = DALFactory.DALFactoryZielAuswertung.GetFactory(DALFactory.DALFactoryZielAuswertung.DALEntitaetType.ZielAusDTA_Import) as IDAL.IDALZielAusDTA_Import;
   /// <summary>
   /// The name is passed straight to the data-access object without any check, so null or an empty
   /// string goes through as given.
   /// </summary>
   public BLZielAusDTA_Import(string sDatabasename)
    {
        dal.DatabaseName = sDatabasename;
    }
    /// <summary>
    /// Leaves dal.DatabaseName as the data-access object holds it; the DatabaseName property can
    /// set it afterwards.
    /// </summary>
    public BLZielAusDTA_Import()
    {
    }
    /// <summary>
    /// No copy of the name is kept here; get and set both go to dal, so the value is always the one
    /// the data layer currently holds.
    /// </summary>
    public string DatabaseName
    {
        get
        { 
        return dal.DatabaseName; 
        }
        set
        {
        dal.DatabaseName = value;
        }
    } 
   #region IBL Members



    /// <summary>
    /// The audit fields are stamped first, so they are written on both insert and update:
    /// AenderungVersion goes from 0 to 1 on a new entity and from 4 to 5 on a later save, the user
    /// comes from Environment.UserName and the time is local DateTime.Now. A RowGUID is created
    /// only when it is null; an entity mapped by DataRow2Objekt holds "" for a missing GUID and
    /// keeps it. After an insert, the ref parameter is overwritten with whatever GetObjekt(string)
    /// returns for the RowGUID filter, which is null when no row matches.
    /// </summary>
    public void Save(ref IEntity.IEntityZielAusDTA_Import o)
    {
        // Benutzername setzen
        o.AenderungUser = System.Environment.UserName;
        // Version hochzählen
        o.AenderungVersion +=1;
        // Änderungszeitpunkt setzen
        o.AenderungZeitpunkt = DateTime.Now;
        // RowGUID noch nicht vergeben?
        if (o.RowGUID == null)
        {
            // RowGUID setzen
            o.RowGUID = Guid.NewGuid().ToString();
        }

        // Ist die ID 0 --> Neuer Datensatz
        if (o.ID == 0)
        {
            // Datensatz einfügen
            dal.Add(o);
            // ID per Select über das eindeutige Schlüssel-Feld RowGUID holen
                o = this.GetObjekt("RowGuid = + '" + o.RowGUID + "'");
        }
        else
        {
            // Ansonsten Update
            dal.Update(o);
        }
    }

    public void Delete(IEntity.IEntityZielAusDTA_Import o)
    {
        // The entity is handed to the data layer unchanged; which row is removed is decided by
        // dal.Delete.
        dal.Delete(o);
    }

    // Alle löschen
    public void DeleteAll()
    {
        // No filter is built here; the whole call is passed to dal.DeleteAll.
        dal.DeleteAll();
    }

    public DataSet GetListe(string sWhere,string sOrder)
    {
        // sWhere and sOrder reach the data layer unchanged; the GetObjekt overloads call this with
        // "" as the order.
        return dal.GetListe(sWhere,sOrder);
    }

    public DataSet GetListe(string sSQL)
    {
        // Takes a full statement instead of separate filter and order parts, and passes the text
        // unaltered.
        return dal.GetListe(sSQL);
    }

    public List<IEntity.IEntityZielAusDTA_Import> GetListeItems(string sWhere,string sOrder)
    {
        // Runs the same query as GetListe(sWhere, sOrder) and maps the result with DataSet2List,
        // so no matching rows give an empty list, not null.
        return DataSet2List(dal.GetListe(sWhere,sOrder));
    }

    public List<IEntity.IEntityZielAusDTA_Import> GetListeItems(string sSQL)
    {
        return DataSet2List(dal.GetListe(sSQL));
    }


    public DataSet GetGroupFeld(string sDatenfeld)
    {
        // The field name is passed as given, and the DataSet comes back without being mapped to
        // entities.
        return dal.GetGroupFeld(sDatenfeld);
    }

    public DataSet GetGroupFeldMitID(string sDatenfeld)
    {
        return dal.GetGroupFeldMitID(sDatenfeld);
    }

    public IEntity.IEntityZielAusDTA_Import GetObjekt(int ID)
    {
        // Builds a filter such as "ID = 42" from the integer; Ds2Objekt then returns null for no
        // row and the first row when several come back.
        DataSet dsErgebnis = dal.GetListe("ID = " + ID.ToString(), "");
        return Ds2Objekt(dsErgebnis);
    }

    public IEntity.IEntityZielAusDTA_Import GetObjekt(string sWhere)
    {
        // The filter text goes unchanged to GetListe with no order, so which row counts as first
        // when several match is left to the data layer. Save uses this overload to read back an
        // inserted row.
        DataSet dsErgebnis = dal.GetListe(sWhere, "");
        return Ds2Objekt(dsErgebnis);
    }

    public IEntity.IEntityZielAusDTA_Import GetObjekt(Guid guid)
    {
        // Guid.ToString() gives the 36-character hyphenated lowercase form, so the filter reads
        // RowGUID = '<guid>' in that form.
        DataSet dsErgebnis = dal.GetListe("RowGUID = '" + guid.ToString() + "'", "");
        return Ds2Objekt(dsErgebnis);
    }
    #endregion
    private List<IEntity.IEntityZielAusDTA_Import> DataSet2List(DataSet ds)
    {
        // The table is looked up by the constant TABELLEN_NAME; if the DataSet has no table of
        // that name the indexer returns null and reading .Rows throws. Rows are mapped in DataSet
        // order, one entity per row.
        List<IEntity.IEntityZielAusDTA_Import> lst_RetVal = new List<IEntity.IEntityZielAusDTA_Import>();
        foreach (DataRow rw in ds.Tables[Entity.Base.EntityZielAusDTA_ImportBase.TABELLEN_NAME].Rows)
        {
            lst_RetVal.Add(DataRow2Objekt(rw));
        }
        return lst_RetVal;
    }



    /// <summary>
    /// DataRow  in ein Objekt umwandeln. 
    /// <\summary>
    /// <param name="ds">ds  muss genau einen Datensatz enthalten.</param>
    /// <returns>Enthält der ds keinen Datensatz: null. Sonst ein Entity.</returns>
    private IEntity.IEntityZielAusDTA_Import Ds2Objekt(DataSet ds)
    {
        // The table is looked up by the literal name "DTA_Import"; zero rows give null, and with
        // several rows only Rows[0] is mapped while the rest are ignored.
        if (ds.Tables["DTA_Import"].Rows.Count > 0)
        {
            return DataRow2Objekt(ds.Tables["DTA_Import"].Rows[0]);
        }
        else
            return null;
    }



    private IEntity.IEntityZielAusDTA_Import DataRow2Objekt(DataRow rw)
    {
        // Each column is read by name, so a column missing from the row makes the DataRow indexer
        // throw ArgumentException. A row whose ID is null comes back with ID 0, which Save would
        // later treat as a new record and insert.
        IEntity.IEntityZielAusDTA_Import objRetVal = new Entity.EntityZielAusDTA_Import();
        objRetVal.AenderungUser = rw["AenderungUser"] != DBNull.Value ? rw["AenderungUser"].ToString() : "";
        objRetVal.AenderungVersion = rw["AenderungVersion"] != DBNull.Value ? Convert.ToInt32(rw["AenderungVersion"]) : Convert.ToInt32(0);
        objRetVal.AenderungZeitpunkt = rw["AenderungZeitpunkt"] != DBNull.Value ? Convert.ToDateTime(rw["AenderungZeitpunkt"]) : DateTime.MinValue;
        objRetVal.AName = rw["AName"] != DBNull.Value ? rw["AName"].ToString() : "";
        objRetVal.Betrag = rw["Betrag"] != DBNull.Value ? Convert.ToDouble(rw["Betrag"]) : Convert.ToDouble(0);
        objRetVal.BlzA = rw["BlzA"] != DBNull.Value ? rw["BlzA"].ToString() : "";
        objRetVal.BlzE = rw["BlzE"] != DBNull.Value ? rw["BlzE"].ToString() : "";
        objRetVal.EName = rw["EName"] != DBNull.Value ? rw["EName"].ToString() : "";
        objRetVal.ID = rw["ID"] != DBNull.Value ? Convert.ToInt32(rw["ID"]) : Convert.ToInt32(0);
        objRetVal.KontoA = rw["KontoA"] != DBNull.Value ? rw["KontoA"].ToString() : "";
        objRetVal.KontoE = rw["KontoE"] != DBNull.Value ? rw["KontoE"].ToString() : "";
        objRetVal.Kundennr = rw["Kundennr"] != DBNull.Value ? rw["Kundennr"].ToString() : "";
        objRetVal.RowGUID = rw["RowGUID"] != DBNull.Value ? rw["RowGUID"].ToString() : "";
        objRetVal.Verwendung_1 = rw["Verwendung_1"] != DBNull.Value ? rw["Verwendung_1"].ToString() : "";
        objRetVal.Verwendung_2 = rw["Verwendung_2"] != DBNull.Value ? rw["Verwendung_2"].ToString() : "";
        return objRetVal;
    }

}
    
///<summary>
/// Business Logik BLErgebnisTreffer - Zwischenspeichert, welche Treffer ausgewertet werden sollen  
///</summary>

public class  BLErgebnisTreffer : IBL.IBLErgebnisTreffer
{
   /// <summary>
   /// Obtained from DALFactoryEinschuss rather than DALFactoryZielAuswertung; the same as-cast rule
   /// applies, so a mismatched factory result leaves dal null.
   /// </summary>
   private readonly IDAL.IDALErgebnisTreffer dal = DALFactory.DALFactoryEinschuss.GetFactory(DALFactory.DALFactoryEinschuss.DALEntitaetType.ErgebnisTreffer) as IDAL.IDALErgebnisTreffer;
   public BLErgebnisTreffer(string sDatabasename)
    {
        dal.DatabaseName = sDatabasename;
    }
    public BLErgebnisTreffer()
    {
    }
    public string DatabaseName
    {
        get
        { 
        return dal.DatabaseName; 
        }
        set
        {
        dal.DatabaseName = value;
        }
    } 
   #region IBL Members



    /// <summary>
    /// Same audit and insert-or-update steps as in the other classes. For example, a new hit record
    /// with ID 0 and version 0 is stored as version 1. The caller then holds the object read back
    /// by RowGUID, which carries whatever ID the stored row has.
    /// </summary>
    public void Save(ref IEntity.IEntityErgebnisTreffer o)
    {
        // Benutzername setzen
        o.AenderungUser = System.Environment.UserName;
        // Version hochzählen
        o.AenderungVersion +=1;
        // Änderungszeitpunkt setzen
        o.AenderungZeitpunkt = DateTime.Now;
        // RowGUID noch nicht vergeben?
        if (o.RowGUID == null)
        {
            // RowGUID setzen
            o.RowGUID = Guid.NewGuid().ToString();
        }

        // Ist die ID 0 --> Neuer Datensatz
        if (o.ID == 0)
        {
            // Datensatz einfügen
            dal.Add(o);
            // ID per Select über das eindeutige Schlüssel-Feld RowGUID holen
                o = this.GetObjekt("RowGuid = + '" + o.RowGUID + "'");
        }
        else
        {
            // Ansonsten Update
            dal.Update(o);
        }
    }

    public void Delete(IEntity.IEntityErgebnisTreffer o)
    {
        dal.Delete(o);
    }

    // Alle löschen
    public void DeleteAll()
    {
        dal.DeleteAll();
    }

    public DataSet GetListe(string sWhere,string sOrder)
    {
        return dal.GetListe(sWhere,sOrder);
    }

    public DataSet GetListe(string sSQL)
    {
        return dal.GetListe(sSQL);
    }

    public List<IEntity.IEntityErgebnisTreffer> GetListeItems(string sWhere,string sOrder)
    {
        return DataSet2List(dal.GetListe(sWhere,sOrder));
    }

    public List<IEntity.IEntityErgebnisTreffer> GetListeItems(string sSQL)
    {
        return DataSet2List(dal.GetListe(sSQL));
    }


    public DataSet GetGroupFeld(string sDatenfeld)
    {
        return dal.GetGroupFeld(sDatenfeld);
    }

    public DataSet GetGroupFeldMitID(string sDatenfeld)
    {
        return dal.GetGroupFeldMitID(sDatenfeld);
    }

    public IEntity.IEntityErgebnisTreffer GetObjekt(int ID)
    {
        DataSet dsErgebnis = dal.GetListe("ID = " + ID.ToString(), "");
        return Ds2Objekt(dsErgebnis);
    }

    public IEntity.IEntityErgebnisTreffer GetObjekt(string sWhere)
    {
        DataSet dsErgebnis = dal.GetListe(sWhere, "");
        return Ds2Objekt(dsErgebnis);
    }

    public IEntity.IEntityErgebnisTreffer GetObjekt(Guid guid)
    {
        DataSet dsErgebnis = dal.GetListe("RowGUID = '" + guid.ToString() + "'", "");
        return Ds2Objekt(dsErgebnis);
    }
    #endregion
    private List<IEntity.IEntityErgebnisTreffer> DataSet2List(DataSet ds)
    {
        List<IEntity.IEntityErgebnisTreffer> lst_RetVal = new List<IEntity.IEntityErgebnisTreffer>();
        // Looks up the table named by EntityErgebnisTrefferBase.TABELLEN_NAME; a DataSet without
        // that table makes .Rows throw.
        foreach (DataRow rw in ds.Tables[Entity.Base.EntityErgebnisTrefferBase.TABELLEN_NAME].Rows)
        {
            lst_RetVal.Add(DataRow2Objekt(rw));
        }
        return lst_RetVal;
    }



    /// <summary>
    /// DataRow  in ein Objekt umwandeln. 
    /// <\summary>
    /// <param name="ds">ds  muss genau einen Datensatz enthalten.</param>
    /// <returns>Enthält der ds keinen Datensatz: null. Sonst ein Entity.</returns>
    private IEntity.IEntityErgebnisTreffer Ds2Objekt(DataSet ds)
    {
        // The literal name "ErgebnisTreffer" selects the table; with no rows the result is null.
        if (ds.Tables["ErgebnisTreffer"].Rows.Count > 0)
        {
            return DataRow2Objekt(ds.Tables["ErgebnisTreffer"].Rows[0]);
        }
        else
            return null;
    }



    private IEntity.IEntityErgebnisTreffer DataRow2Objekt(DataRow rw)
    {
        // ErgebnisID, SchussNummer and TrefferID all go through Convert.ToInt32, so a null in any
        // of them reads as 0 and cannot be told apart from a stored 0.
        IEntity.IEntityErgebnisTreffer objRetVal = new Entity.EntityErgebnisTreffer();
        objRetVal.AenderungUser = rw["AenderungUser"] != DBNull.Value ? rw["AenderungUser"].ToString() : "";
        objRetVal.AenderungVersion = rw["AenderungVersion"] != DBNull.Value ? Convert.ToInt32(rw["AenderungVersion"]) : Convert.ToInt32(0);
        objRetVal.AenderungZeitpunkt = rw["AenderungZeitpunkt"] != DBNull.Value ? Convert.ToDateTime(rw["AenderungZeitpunkt"]) : DateTime.MinValue;
        objRetVal.ErgebnisID = rw["ErgebnisID"] != DBNull.Value ? Convert.ToInt32(rw["ErgebnisID"]) : Convert.ToInt32(0);
        objRetVal.ID = rw["ID"] != DBNull.Value ? Convert.ToInt32(rw["ID"]) : Convert.ToInt32(0);
        objRetVal.RowGUID = rw["RowGUID"] != DBNull.Value ? rw["RowGUID"].ToString() : "";
        objRetVal.SchussNummer = rw["SchussNummer"] != DBNull.Value ? Convert.ToInt32(rw["SchussNummer"]) : Convert.ToInt32(0);
        objRetVal.TrefferID = rw["TrefferID"] != DBNull.Value ? Convert.ToInt32(rw["TrefferID"]) : Convert.ToInt32(0);
        return objRetVal;
    }

}
    
///<summary>
/// Business Logik BLZielAusDTA_Fehlertabelle - Messages, die während der Auswertung erscheinen   
///</summary>

public class  BLZielAusDTA_Fehlertabelle : IBL.IBLZielAusDTA_Fehlertabelle
{
   /// <summary>
   /// Uses DALFactoryZielAuswertung, the same factory as BLZielAusDTA_Import, but asks it for the
   /// ZielAusDTA_Fehlertabelle entity type.
   /// </summary>
   private readonly IDAL.IDALZielAusDTA_Fehlertabelle dal = DALFactory.DALFactoryZielAuswertung.GetFactory(DALFactory.DALFactoryZielAuswertung.DALEntitaetType.ZielAusDTA_Fehlertabelle) as IDAL.IDALZielAusDTA_Fehlertabelle;
   public BLZielAusDTA_Fehlertabelle(string sDatabasename)
    {
        dal.DatabaseName = sDatabasename;
    }
    public BLZielAusDTA_Fehlertabelle()
    {
    }
    public string DatabaseName
    {
        get
        { 
        return dal.DatabaseName; 
        }
        set
        {
        // Setting the name here after using the parameterless constructor has the same effect as
        // passing it to the other constructor.
        dal.DatabaseName = value;
        }
    } 
   #region IBL Members



    /// <summary>
    /// The stamping happens on the caller's object before any write. For example, an entity read
    /// back with version 3 is stored as version 4, even if the update then fails in the data layer.
    /// </summary>
    public void Save(ref IEntity.IEntityZielAusDTA_Fehlertabelle o)
    {
        // Benutzername setzen
        o.AenderungUser = System.Environment.UserName;
        // Version hochzählen
        o.AenderungVersion +=1;
        // Änderungszeitpunkt setzen
        o.AenderungZeitpunkt = DateTime.Now;
        // RowGUID noch nicht vergeben?
        if (o.RowGUID == null)
        {
            // RowGUID setzen
            o.RowGUID = Guid.NewGuid().ToString();
        }

        // Ist die ID 0 --> Neuer Datensatz
        if (o.ID == 0)
        {
            // Datensatz einfügen
            dal.Add(o);
            // ID per Select über das eindeutige Schlüssel-Feld RowGUID holen
                o = this.GetObjekt("RowGuid = + '" + o.RowGUID + "'");
        }
        else
        {
            // Ansonsten Update
            dal.Update(o);
        }
    }

    public void Delete(IEntity.IEntityZielAusDTA_Fehlertabelle o)
    {
        dal.Delete(o);
    }

    // Alle löschen
    public void DeleteAll()
    {
        dal.DeleteAll();
    }

    public DataSet GetListe(string sWhere,string sOrder)
    {
        return dal.GetListe(sWhere,sOrder);
    }

    public DataSet GetListe(string sSQL)
    {
        return dal.GetListe(sSQL);
    }

    public List<IEntity.IEntityZielAusDTA_Fehlertabelle> GetListeItems(string sWhere,string sOrder)
    {
        return DataSet2List(dal.GetListe(sWhere,sOrder));
    }

    public List<IEntity.IEntityZielAusDTA_Fehlertabelle> GetListeItems(string sSQL)
    {
        return DataSet2List(dal.GetListe(sSQL));
    }


    public DataSet GetGroupFeld(string sDatenfeld)
    {
        return dal.GetGroupFeld(sDatenfeld);
    }

    public DataSet GetGroupFeldMitID(string sDatenfeld)
    {
        return dal.GetGroupFeldMitID(sDatenfeld);
    }

    public IEntity.IEntityZielAusDTA_Fehlertabelle GetObjekt(int ID)
    {
        DataSet dsErgebnis = dal.GetListe("ID = " + ID.ToString(), "");
        return Ds2Objekt(dsErgebnis);
    }

    public IEntity.IEntityZielAusDTA_Fehlertabelle GetObjekt(string sWhere)
    {
        DataSet dsErgebnis = dal.GetListe(sWhere, "");
        return Ds2Objekt(dsErgebnis);
    }

    public IEntity.IEntityZielAusDTA_Fehlertabelle GetObjekt(Guid guid)
    {
        DataSet dsErgebnis = dal.GetListe("RowGUID = '" + guid.ToString() + "'", "");
        return Ds2Objekt(dsErgebnis);
    }
    #endregion
    private List<IEntity.IEntityZielAusDTA_Fehlertabelle> DataSet2List(DataSet ds)
    {
        List<IEntity.IEntityZielAusDTA_Fehlertabelle> lst_RetVal = new List<IEntity.IEntityZielAusDTA_Fehlertabelle>();
        // Looks up the table named by EntityZielAusDTA_FehlertabelleBase.TABELLEN_NAME; a DataSet
        // without that table makes .Rows throw.
        foreach (DataRow rw in ds.Tables[Entity.Base.EntityZielAusDTA_FehlertabelleBase.TABELLEN_NAME].Rows)
        {
            lst_RetVal.Add(DataRow2Objekt(rw));
        }
        return lst_RetVal;
    }



    /// <summary>
    /// DataRow  in ein Objekt umwandeln. 
    /// <\summary>
    /// <param name="ds">ds  muss genau einen Datensatz enthalten.</param>
    /// <returns>Enthält der ds keinen Datensatz: null. Sonst ein Entity.</returns>
    private IEntity.IEntityZielAusDTA_Fehlertabelle Ds2Objekt(DataSet ds)
    {
        // Here the table is found by the literal "DTA_Fehlertabelle"; an empty table gives null.
        if (ds.Tables["DTA_Fehlertabelle"].Rows.Count > 0)
        {
            return DataRow2Objekt(ds.Tables["DTA_Fehlertabelle"].Rows[0]);
        }
        else
            return null;
    }



    private IEntity.IEntityZielAusDTA_Fehlertabelle DataRow2Objekt(DataRow rw)
    {
        IEntity.IEntityZielAusDTA_Fehlertabelle objRetVal = new Entity.EntityZielAusDTA_Fehlertabelle();
        objRetVal.AenderungUser = rw["AenderungUser"] != DBNull.Value ? rw["AenderungUser"].ToString() : "";
        objRetVal.AenderungVersion = rw["AenderungVersion"] != DBNull.Value ? Convert.ToInt32(rw["AenderungVersion"]) : Convert.ToInt32(0);
        objRetVal.AenderungZeitpunkt = rw["AenderungZeitpunkt"] != DBNull.Value ? Convert.ToDateTime(rw["AenderungZeitpunkt"]) : DateTime.MinValue;
        objRetVal.AName = rw["AName"] != DBNull.Value ? rw["AName"].ToString() : "";
        objRetVal.FehlerBez = rw["FehlerBez"] != DBNull.Value ? rw["FehlerBez"].ToString() : "";
        objRetVal.Feld = rw["Feld"] != DBNull.Value ? rw["Feld"].ToString() : "";
        objRetVal.ID = rw["ID"] != DBNull.Value ? Convert.ToInt32(rw["ID"]) : Convert.ToInt32(0);
        objRetVal.RowGUID = rw["RowGUID"] != DBNull.Value ? rw["RowGUID"].ToString() : "";
        // Satz is converted with Convert.ToInt32, so a stored value outside the int range throws
        // OverflowException instead of being truncated.
        objRetVal.Satz = rw["Satz"] != DBNull.Value ? Convert.ToInt32(rw["Satz"]) : Convert.ToInt32(0);
        return objRetVal;
    }

}
    
///<summary>
/// Business Logik BLSchuetzen - Informationen zum Schützen  
///</summary>
public class  BLSchuetzen : IBL.IBLSchuetzen
{
   /// <summary>
   /// Obtained from DALFactoryEinschuss, like BLErgebnisTreffer, for the Schuetzen entity type.
   /// </summary>
   private readonly IDAL.IDALSchuetzen dal = DALFactory.DALFactoryEinschuss.GetFactory(DALFactory.DALFactoryEinschuss.DALEntitaetType.Schuetzen) as IDAL.IDALSchuetzen;
   public BLSchuetzen(string sDatabasename)
    {
        dal.DatabaseName = sDatabasename;
    }
    public BLSchuetzen()
    {
    }
    public string DatabaseName
    {
        get
        { 
        return dal.DatabaseName; 
        }
        set
        {
        dal.DatabaseName = value;
        }
    } 
   #region IBL Members



    /// <summary>
    /// The RowGUID test checks only for null, so a shooter read back with an empty RowGUID keeps ""
    /// and is updated or inserted without a new GUID.
    /// </summary>
    public void Save(ref IEntity.IEntitySchuetzen o)
    {
        // Benutzername setzen
        o.AenderungUser = System.Environment.UserName;
        // Version hochzählen
        o.AenderungVersion +=1;
        // Änderungszeitpunkt setzen
        o.AenderungZeitpunkt = DateTime.Now;
        // RowGUID noch nicht vergeben?
        if (o.RowGUID == null)
        {
            // RowGUID setzen
            o.RowGUID = Guid.NewGuid().ToString();
        }

        // Ist die ID 0 --> Neuer Datensatz
        if (o.ID == 0)
        {
            // Datensatz einfügen
            dal.Add(o);
            // ID per Select über das eindeutige Schlüssel-Feld RowGUID holen
                o = this.GetObjekt("RowGuid = + '" + o.RowGUID + "'");
        }
        else
        {
            // Ansonsten Update
            dal.Update(o);
        }
    }

    public void Delete(IEntity.IEntitySchuetzen o)
    {
        dal.Delete(o);
    }

    // Alle löschen
    public void DeleteAll()
    {
        dal.DeleteAll();
    }

    public DataSet GetListe(string sWhere,string sOrder)
    {
        return dal.GetListe(sWhere,sOrder);
    }

    public DataSet GetListe(string sSQL)
    {
        return dal.GetListe(sSQL);
    }

    public List<IEntity.IEntitySchuetzen> GetListeItems(string sWhere,string sOrder)
    {
        return DataSet2List(dal.GetListe(sWhere,sOrder));
    }

    public List<IEntity.IEntitySchuetzen> GetListeItems(string sSQL)
    {
        return DataSet2List(dal.GetListe(sSQL));
    }


    public DataSet GetGroupFeld(string sDatenfeld)
    {
        return dal.GetGroupFeld(sDatenfeld);
    }

    public DataSet GetGroupFeldMitID(string sDatenfeld)
    {
        return dal.GetGroupFeldMitID(sDatenfeld);
    }

    public IEntity.IEntitySchuetzen GetObjekt(int ID)
    {
        DataSet dsErgebnis = dal.GetListe("ID = " + ID.ToString(), "");
        return Ds2Objekt(dsErgebnis);
    }

    public IEntity.IEntitySchuetzen GetObjekt(string sWhere)
    {
        DataSet dsErgebnis = dal.GetListe(sWhere, "");
        return Ds2Objekt(dsErgebnis);
    }

    public IEntity.IEntitySchuetzen GetObjekt(Guid guid)
    {
        DataSet dsErgebnis = dal.GetListe("RowGUID = '" + guid.ToString() + "'", "");
        return Ds2Objekt(dsErgebnis);
    }
    #endregion
    private List<IEntity.IEntitySchuetzen> DataSet2List(DataSet ds)
    {
        List<IEntity.IEntitySchuetzen> lst_RetVal = new List<IEntity.IEntitySchuetzen>();
        // Looks up the table named by EntitySchuetzenBase.TABELLEN_NAME; each row becomes one
        // shooter entity in DataSet order.
        foreach (DataRow rw in ds.Tables[Entity.Base.EntitySchuetzenBase.TABELLEN_NAME].Rows)
        {
            lst_RetVal.Add(DataRow2Objekt(rw));
        }
        return lst_RetVal;
    }



    /// <summary>
    /// DataRow  in ein Objekt umwandeln. 
    /// <\summary>
    /// <param name="ds">ds  muss genau einen Datensatz enthalten.</param>
    /// <returns>Enthält der ds keinen Datensatz: null. Sonst ein Entity.</returns>
    private IEntity.IEntitySchuetzen Ds2Objekt(DataSet ds)
    {
        // The table is found by the literal name "Schuetzen"; with no rows the result is null.
        if (ds.Tables["Schuetzen"].Rows.Count > 0)
        {
            return DataRow2Objekt(ds.Tables["Schuetzen"].Rows[0]);
        }
        else
            return null;
    }



    private IEntity.IEntitySchuetzen DataRow2Objekt(DataRow rw)
    {
        IEntity.IEntitySchuetzen objRetVal = new Entity.EntitySchuetzen();
        objRetVal.AenderungUser = rw["AenderungUser"] != DBNull.Value ? rw["AenderungUser"].ToString() : "";
        objRetVal.AenderungVersion = rw["AenderungVersion"] != DBNull.Value ? Convert.ToInt32(rw["AenderungVersion"]) : Convert.ToInt32(0);
        objRetVal.AenderungZeitpunkt = rw["AenderungZeitpunkt"] != DBNull.Value ? Convert.ToDateTime(rw["AenderungZeitpunkt"]) : DateTime.MinValue;
        objRetVal.Bildpfad = rw["Bildpfad"] != DBNull.Value ? rw["Bildpfad"].ToString() : "";
        objRetVal.ID = rw["ID"] != DBNull.Value ? Convert.ToInt32(rw["ID"]) : Convert.ToInt32(0);
        objRetVal.Kennung = rw["Kennung"] != DBNull.Value ? rw["Kennung"].ToString() : "";
        objRetVal.Nachname = rw["Nachname"] != DBNull.Value ? rw["Nachname"].ToString() : "";
        objRetVal.Name = rw["Name"] != DBNull.Value ? rw["Name"].ToString() : "";
        objRetVal.RowGUID = rw["RowGUID"] != DBNull.Value ? rw["RowGUID"].ToString() : "";
        // StartNr is taken with ToString rather than Convert.ToInt32, so the entity holds text
        // whatever the column's type.
        objRetVal.StartNr = rw["StartNr"] != DBNull.Value ? rw["StartNr"].ToString() : "";
        objRetVal.Verein = rw["Verein"] != DBNull.Value ? rw["Verein"].ToString() : "";
        objRetVal.Vorname = rw["Vorname"] != DBNull.Value ? rw["Vorname"].ToString() : "";
        // A null WettkampfID becomes 0, the same value the other integer columns get when null.
        objRetVal.WettkampfID = rw["WettkampfID"] != DBNull.Value ? Convert.ToInt32(rw["WettkampfID"]) : Convert.ToInt32(0);
        return objRetVal;
    }

}
    

}
