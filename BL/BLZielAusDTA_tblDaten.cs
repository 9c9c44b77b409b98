using System;
using System.Data;
using DALFactory;

namespace BL
{
	/// <summary>
	/// Fachklasse
	/// </summary>
    public class BLZielAusDTA_tblDaten : IBL.IBLZielAusDTA_tblDaten
	{		
		#region Instanz der DAL-Fachklasse
        /// <summary>
        /// The "as" cast leaves dal null if the factory returns another type, and every member
        /// would then fail at first use.
        /// </summary>
        private readonly IDAL.IDALZielAusDTA_tblDaten dal = DALFactoryZielAuswertung.GetFactory(DALFactoryZielAuswertung.DALEntitaetType.ZielAusDTA_tblDaten) as IDAL.IDALZielAusDTA_tblDaten;
		#endregion		
        #region Konstruktoren

        /// <summary>
        /// Konstruktor mit Datenbank- und Server-Variante
        /// </summary>
        /// <param name="sDatabasename">Name der Datenbank</param>
        public BLZielAusDTA_tblDaten(string sDatabasename)
        {
            //Parameter übersetzen
            this.dal.DatabaseName = sDatabasename;
        }
        /// <summary>
        /// Konstruktor ohne Parameter
        /// </summary>
        public BLZielAusDTA_tblDaten()
        {}
        #endregion
        #region private Eigenschaften

        /// <summary>
        /// Datenbankname
        /// </summary>
        /// <returns>Gibt System.String zurück</returns>
        public string DatabaseName
        {
            get { return dal.DatabaseName; }
            set { dal.DatabaseName = value; }
        }
        #endregion
		
		#region public Methoden
    #region Objekte speichern, löschen 
		/// <summary>
		/// Schreibt ein Objekt in die Datenbank. 
		/// Das einzulesende Objekt wird über den ref-Parameter zurückgegeben.
		/// </summary>
        /// <param name="o">Entity ZielAusDTA_tblDaten</param>
        public void Save(ref IEntity.IEntityZielAusDTA_tblDaten o)
		{
			//Daten für Pflegefelder ergänzen
			o.AenderungUser = System.Environment.UserName;
            // AenderungVersion rises by one on every save, new or existing; a new entity at 0 is
            // written as version 1.
            o.AenderungVersion += 1;
			// Local time of the machine running this code.
			o.AenderungZeitpunkt = System.DateTime.Now;
			// Only null triggers a new GUID. Objects built by DataRow2Objekt carry "" for a DBNull
			// column and keep it.
			if (o.RowGUID == null)
			{
				// The GUID must exist before dal.Add, because the inserted row is read back by it.
				// That read replaces the caller's reference, so the returned object carries the
				// database-assigned ID.
				o.RowGUID = System.Guid.NewGuid().ToString();
			}
			//neuer Datensatz
			if (o.ID == 0)
			{										
				//Daten schreiben
				dal.Add(o);

				//Datensatz suchen
                o = GetObjekt("RowGuid = + '" + o.RowGUID + "'");
			}
			else //bestehender Datensatz
			{
				//Daten überschreiben
				dal.Update(o);
			}
		}

		/// <summary>
        /// Löscht ZielAusDTA_tblDaten
		/// </summary>
        public void Delete(IEntity.IEntityZielAusDTA_tblDaten o)
		{
			dal.Delete(o);
		}

        /// <summary>
        /// Löscht alle Datensätze der Datenbank
        /// </summary>
        public void DeleteAll()
        {
            // Deletes every row of this entity through the DAL, without a filter.
            dal.DeleteAll();
        }
    #endregion
    #region DataSets anfordern 
		/// <summary>
        /// Gibt eine Liste zurück
		/// </summary>
		/// <param name="sWhere">Where-Anweisung (ohne Where), wenn nicht benötigt = "" angeben</param>
		/// <param name="sOrder">Sortierung (ohne Order By), wenn nicht benötigt = "" angeben</param>
        public System.Data.DataSet GetListe(string sWhere, string sOrder)
		{
            // Pass "" to leave out the WHERE or ORDER BY part.
            return dal.GetListe(sWhere, sOrder);
		}

		/// <summary>
		/// Gibt eine Liste auf Basis einer SQL-Anfrage zurück
		/// </summary>
        public System.Data.DataSet GetListe(string sSQL)
		{
            return dal.GetListe(sSQL);
		}
    #endregion
    #region Listen im .NET-Format 

        /// <summary>
        /// Gibt eine Liste im .NET-Format
        /// </summary>
        /// <param name="sWhere">Where-Anweisung (ohne Where), wenn nicht benötigt = "" angeben</param>
        /// <param name="sOrder">Sortierung (ohne Order By), wenn nicht benötigt = "" angeben</param>
        public System.Collections.Generic.List<IEntity.IEntityZielAusDTA_tblDaten> GetListeItems(string sWhere, string sOrder)
        {
            return DataSet2List(dal.GetListe(sWhere, sOrder));
        }

        /// <summary>
        /// Gibt eine Liste auf Basis einer SQL-Anfrage im .NET-Format zurück
        /// </summary>
        /// <param name="sSQL"></param>
        public System.Collections.Generic.List<IEntity.IEntityZielAusDTA_tblDaten> GetListeItems(string sSQL)
        {
            return DataSet2List(dal.GetListe(sSQL));
        }

    #endregion
    #region DataSets für DropDown-Inhalte anfordern 
		/// <summary>
		/// Datensatz mit DropDown-Werten
		/// </summary>
		/// <param name="sDatenfeld"></param>
		public System.Data.DataSet GetGroupFeld(string sDatenfeld)
		{
			return(dal.GetGroupFeld(sDatenfeld)); 
		}

		/// <summary>
		/// Datensatz mit DropDown-Werten und ID
		/// </summary>
		/// <param name="sDatenfeld"></param>		
		public System.Data.DataSet GetGroupFeldMitID(string sDatenfeld)
		{
			// Like GetGroupFeld, but the rows also carry the record ID, so a chosen entry can be
			// mapped back to its row.
			return(dal.GetGroupFeldMitID(sDatenfeld)); 
		}
		#endregion
	#endregion
    #region private Methoden
    #region Einzelnen Datensatz der entsprechenden Tabelle anfordern 

        /// <summary>
        /// Gibt ein einziges Objekt zurück
        /// </summary>
        /// <param name="ID">Primary-Key-Wert</param>
        public IEntity.IEntityZielAusDTA_tblDaten GetObjekt(int ID)
        {
            // The ID is formatted as a plain number, for example "ID = 7". If nothing matches, the
            // result is null.
            System.Data.DataSet ds = dal.GetListe("ID = " + ID.ToString(), "");
            return(Ds2Objekt(ds));
        }

        /// <summary>
        /// Gibt ein einziges Objekt zurück
        /// </summary>
        /// <param name="sWhere">Filterkriterium</param>
        public IEntity.IEntityZielAusDTA_tblDaten GetObjekt(string sWhere)
        {
            System.Data.DataSet ds = dal.GetListe(sWhere, "");
            return(Ds2Objekt(ds));
        }

        /// <summary>
        /// Gibt ein einziges Objekt zurück
        /// </summary>
        /// <param name="guid">RowGUID-Feld des Datensatzes</param>
        public IEntity.IEntityZielAusDTA_tblDaten GetObjekt(System.Guid guid)
        {
            // Compares RowGUID with the hyphenated 36-character text form of the Guid.
            DataSet ds = dal.GetListe("RowGUID = '" + guid.ToString() + "'", "");
            return(Ds2Objekt(ds));
        }
    #endregion

        #region Gefüllte Liste im .NET-Format anhand eines DataSet erstellen 

        /// <summary>
        /// Das einer Liste übergebene DataSet wird im .NET-Format zurückgegeben
        /// </summary>
        /// <param name="ds">Inhalt des übergebenen Dataset</param>
        private System.Collections.Generic.List<IEntity.IEntityZielAusDTA_tblDaten> DataSet2List(System.Data.DataSet ds)
        {
            System.Collections.Generic.List<IEntity.IEntityZielAusDTA_tblDaten> result = new System.Collections.Generic.List<IEntity.IEntityZielAusDTA_tblDaten>();
            //Hole aus jeder Datenreihe
            foreach (System.Data.DataRow rw in ds.Tables[Entity.Base.EntityZielAusDTA_tblDatenBase.TABELLEN_NAME].Rows)
            {
                // An empty table yields an empty list; a DataSet without a table named
                // TABELLEN_NAME throws.
                result.Add(DataRow2Objekt(rw));
            }
            return result;
        }

        /// <summary>
        /// Objekt aus einem DataSet holen
        /// </summary>
        /// <param name="ds">Übergebenes DataSet</param>
        /// <returns>Abfrageresultat als Objekt der Klasse</returns>
        private IEntity.IEntityZielAusDTA_tblDaten Ds2Objekt(System.Data.DataSet ds)
        {
            //Hole aus der ersten Datenreihe, wenn Anzahl der Datenreihen > 0
            if (ds.Tables["DTA_tblDaten"].Rows.Count > 0)
            {
                // Only the first row is returned, and with an empty sort text the DAL decides
                // which row that is.
                return(DataRow2Objekt(ds.Tables["DTA_tblDaten"].Rows[0]));
            }
            else return(null);
        }

        /// <summary>
        /// Objekt aus einer Datenreihe holen
        /// </summary>
        /// <param name="rw">Übergebene Datenreihe</param>
        /// <returns>Abfrageresultat als Objekt der Klasse</returns>
        private IEntity.IEntityZielAusDTA_tblDaten DataRow2Objekt(System.Data.DataRow rw)
        {
            // Every column below is read by name, so a custom SQL result must return all of them
            // or an ArgumentException follows.
            IEntity.IEntityZielAusDTA_tblDaten result = new Entity.EntityZielAusDTA_tblDaten();
            //Übergebe an die Eigenschaften die entsprechenden Inhalt der Liste
            result.ADatum = rw["ADatum"] != System.DBNull.Value ? Convert.ToDateTime(rw["ADatum"]) : DateTime.MinValue;
            result.AenderungUser = rw["AenderungUser"] != System.DBNull.Value ? rw["AenderungUser"].ToString() : "";
            // A DBNull version reads as 0; the next Save writes 1.
            result.AenderungVersion = rw["AenderungVersion"] != System.DBNull.Value ? Convert.ToInt32(rw["AenderungVersion"]) : Convert.ToInt32(0);
            result.AenderungZeitpunkt = rw["AenderungZeitpunkt"] != System.DBNull.Value ? Convert.ToDateTime(rw["AenderungZeitpunkt"]) : DateTime.MinValue;
            // aktiv is read as a date, and DBNull becomes DateTime.MinValue.
            result.aktiv = rw["aktiv"] != System.DBNull.Value ? Convert.ToDateTime(rw["aktiv"]) : DateTime.MinValue;
            result.Art = rw["Art"] != System.DBNull.Value ? rw["Art"].ToString() : "";
            result.Bank = rw["Bank"] != System.DBNull.Value ? rw["Bank"].ToString() : "";
            // A DBNull amount reads as 0.0, the same as a stored zero.
            result.Betrag = rw["Betrag"] != System.DBNull.Value ? Convert.ToDouble(rw["Betrag"]) : Convert.ToDouble(0);
            // BLZ and Konto are kept as text, so their characters stay exactly as stored.
            result.BLZ = rw["BLZ"] != System.DBNull.Value ? rw["BLZ"].ToString() : "";
            result.EDatum = rw["EDatum"] != System.DBNull.Value ? Convert.ToDateTime(rw["EDatum"]) : DateTime.MinValue;
            result.Empfaenger = rw["Empfaenger"] != System.DBNull.Value ? rw["Empfaenger"].ToString() : "";
            // erledigt is a date as well. DateTime.MinValue means no value was stored.
            result.erledigt = rw["erledigt"] != System.DBNull.Value ? Convert.ToDateTime(rw["erledigt"]) : DateTime.MinValue;
            result.Erw1 = rw["Erw1"] != System.DBNull.Value ? rw["Erw1"].ToString() : "";
            result.Erw10 = rw["Erw10"] != System.DBNull.Value ? rw["Erw10"].ToString() : "";
            result.Erw11 = rw["Erw11"] != System.DBNull.Value ? rw["Erw11"].ToString() : "";
            result.Erw12 = rw["Erw12"] != System.DBNull.Value ? rw["Erw12"].ToString() : "";
            result.Erw13 = rw["Erw13"] != System.DBNull.Value ? rw["Erw13"].ToString() : "";
            result.Erw2 = rw["Erw2"] != System.DBNull.Value ? rw["Erw2"].ToString() : "";
            result.Erw3 = rw["Erw3"] != System.DBNull.Value ? rw["Erw3"].ToString() : "";
            result.Erw4 = rw["Erw4"] != System.DBNull.Value ? rw["Erw4"].ToString() : "";
            result.Erw5 = rw["Erw5"] != System.DBNull.Value ? rw["Erw5"].ToString() : "";
            result.Erw6 = rw["Erw6"] != System.DBNull.Value ? rw["Erw6"].ToString() : "";
            result.Erw7 = rw["Erw7"] != System.DBNull.Value ? rw["Erw7"].ToString() : "";
            result.Erw8 = rw["Erw8"] != System.DBNull.Value ? rw["Erw8"].ToString() : "";
            result.Erw9 = rw["Erw9"] != System.DBNull.Value ? rw["Erw9"].ToString() : "";
            // A DBNull ID becomes 0, and a later Save would then insert this object as a new row.
            result.ID = rw["ID"] != System.DBNull.Value ? Convert.ToInt32(rw["ID"]) : Convert.ToInt32(0);
            result.Konto = rw["Konto"] != System.DBNull.Value ? rw["Konto"].ToString() : "";
            // DBNull becomes "", not null, so Save keeps the empty RowGUID instead of creating
            // one.
            result.RowGUID = rw["RowGUID"] != System.DBNull.Value ? rw["RowGUID"].ToString() : "";
            result.Verw1 = rw["Verw1"] != System.DBNull.Value ? rw["Verw1"].ToString() : "";
            result.Verw2 = rw["Verw2"] != System.DBNull.Value ? rw["Verw2"].ToString() : "";
            return(result);
        }
        #endregion

    #endregion
    }
}
