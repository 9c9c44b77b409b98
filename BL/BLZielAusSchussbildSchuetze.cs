using System;
using System.Data;
using DALFactory;

namespace BL
{
	/// <summary>
	/// Fachklasse
	/// </summary>
    public class BLZielAusSchussbildSchuetze : IBL.IBLZielAusSchussbildSchuetze
	{		
		#region Instanz der DAL-Fachklasse
        /// <summary>
        /// The factory result is cast with "as", so a factory object of another type leaves dal
        /// null. Every member of this class would then throw at first use.
        /// </summary>
        private readonly IDAL.IDALZielAusSchussbildSchuetze dal = DALFactoryZielAuswertung.GetFactory(DALFactoryZielAuswertung.DALEntitaetType.ZielAusSchussbildSchuetze) as IDAL.IDALZielAusSchussbildSchuetze;
		#endregion		
        #region Konstruktoren

        /// <summary>
        /// Konstruktor mit Datenbank- und Server-Variante
        /// </summary>
        /// <param name="sDatabasename">Name der Datenbank</param>
        public BLZielAusSchussbildSchuetze(string sDatabasename)
        {
            //Parameter übersetzen
            this.dal.DatabaseName = sDatabasename;
        }
        /// <summary>
        /// Konstruktor ohne Parameter
        /// </summary>
        public BLZielAusSchussbildSchuetze()
        {}
        #endregion
        #region private Eigenschaften

        /// <summary>
        /// Datenbankname
        /// </summary>
        /// <returns>Gibt System.String zurück</returns>
        public string DatabaseName
        {
            // The database name is held only by the DAL object; this property just passes it
            // through.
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
        /// <param name="o">Entity ZielAusSchussbildSchuetze</param>
        public void Save(ref IEntity.IEntityZielAusSchussbildSchuetze o)
		{
			//Daten für Pflegefelder ergänzen
			o.AenderungUser = System.Environment.UserName;
            // AenderungVersion rises by one on every save, for new and existing records alike. An
            // entity built with version 0 is written as version 1, and one read back at 3 is
            // written as 4.
            o.AenderungVersion += 1;
			// Uses the local clock of the machine running this code, not UTC.
			o.AenderungZeitpunkt = System.DateTime.Now;
			// Only a null RowGUID gets a new GUID. Objects read through DataRow2Objekt never hold
			// null, because a DBNull column becomes "". Such an object keeps its empty string
			// here.
			if (o.RowGUID == null)
			{
				// The GUID is set before the insert because the new row is found again by this
				// value after dal.Add. The caller's reference is then replaced by the object read
				// back from the database.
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
        /// Löscht ZielAusSchussbildSchuetze
		/// </summary>
        public void Delete(IEntity.IEntityZielAusSchussbildSchuetze o)
		{
			dal.Delete(o);
		}

        /// <summary>
        /// Löscht alle Datensätze der Datenbank
        /// </summary>
        public void DeleteAll()
        {
            // Removes every row of this entity through the DAL, with no filter.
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
            // Pass "" for either argument to leave out the WHERE or ORDER BY part.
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
        public System.Collections.Generic.List<IEntity.IEntityZielAusSchussbildSchuetze> GetListeItems(string sWhere, string sOrder)
        {
            return DataSet2List(dal.GetListe(sWhere, sOrder));
        }

        /// <summary>
        /// Gibt eine Liste auf Basis einer SQL-Anfrage im .NET-Format zurück
        /// </summary>
        /// <param name="sSQL"></param>
        public System.Collections.Generic.List<IEntity.IEntityZielAusSchussbildSchuetze> GetListeItems(string sSQL)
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
			// Returns the values of the named column for a drop-down list. The column name is
			// passed to the DAL unchanged.
			return(dal.GetGroupFeld(sDatenfeld)); 
		}

		/// <summary>
		/// Datensatz mit DropDown-Werten und ID
		/// </summary>
		/// <param name="sDatenfeld"></param>		
		public System.Data.DataSet GetGroupFeldMitID(string sDatenfeld)
		{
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
        public IEntity.IEntityZielAusSchussbildSchuetze GetObjekt(int ID)
        {
            // ID is an int, so the filter text is always a plain number such as "ID = 42". If no
            // row matches, the result is null.
            System.Data.DataSet ds = dal.GetListe("ID = " + ID.ToString(), "");
            return(Ds2Objekt(ds));
        }

        /// <summary>
        /// Gibt ein einziges Objekt zurück
        /// </summary>
        /// <param name="sWhere">Filterkriterium</param>
        public IEntity.IEntityZielAusSchussbildSchuetze GetObjekt(string sWhere)
        {
            System.Data.DataSet ds = dal.GetListe(sWhere, "");
            return(Ds2Objekt(ds));
        }

        /// <summary>
        /// Gibt ein einziges Objekt zurück
        /// </summary>
        /// <param name="guid">RowGUID-Feld des Datensatzes</param>
        public IEntity.IEntityZielAusSchussbildSchuetze GetObjekt(System.Guid guid)
        {
            // Guid.ToString() gives the hyphenated 36-character form, so the filter compares
            // RowGUID against that text.
            DataSet ds = dal.GetListe("RowGUID = '" + guid.ToString() + "'", "");
            return(Ds2Objekt(ds));
        }
    #endregion

        #region Gefüllte Liste im .NET-Format anhand eines DataSet erstellen 

        /// <summary>
        /// Das einer Liste übergebene DataSet wird im .NET-Format zurückgegeben
        /// </summary>
        /// <param name="ds">Inhalt des übergebenen Dataset</param>
        private System.Collections.Generic.List<IEntity.IEntityZielAusSchussbildSchuetze> DataSet2List(System.Data.DataSet ds)
        {
            System.Collections.Generic.List<IEntity.IEntityZielAusSchussbildSchuetze> result = new System.Collections.Generic.List<IEntity.IEntityZielAusSchussbildSchuetze>();
            //Hole aus jeder Datenreihe
            foreach (System.Data.DataRow rw in ds.Tables[Entity.Base.EntityZielAusSchussbildSchuetzeBase.TABELLEN_NAME].Rows)
            {
                // An empty table gives an empty list. A DataSet that lacks a table named
                // TABELLEN_NAME throws instead.
                result.Add(DataRow2Objekt(rw));
            }
            return result;
        }

        /// <summary>
        /// Objekt aus einem DataSet holen
        /// </summary>
        /// <param name="ds">Übergebenes DataSet</param>
        /// <returns>Abfrageresultat als Objekt der Klasse</returns>
        private IEntity.IEntityZielAusSchussbildSchuetze Ds2Objekt(System.Data.DataSet ds)
        {
            //Hole aus der ersten Datenreihe, wenn Anzahl der Datenreihen > 0
            if (ds.Tables["SchussbildSchuetze"].Rows.Count > 0)
            {
                // Only the first row is used. Because the sort text is empty, which row comes
                // first among several matches is left to the DAL.
                return(DataRow2Objekt(ds.Tables["SchussbildSchuetze"].Rows[0]));
            }
            else return(null);
        }

        /// <summary>
        /// Objekt aus einer Datenreihe holen
        /// </summary>
        /// <param name="rw">Übergebene Datenreihe</param>
        /// <returns>Abfrageresultat als Objekt der Klasse</returns>
        private IEntity.IEntityZielAusSchussbildSchuetze DataRow2Objekt(System.Data.DataRow rw)
        {
            // Columns are read by name, so any result set passed in must contain every column
            // below, including one from GetListe(sSQL). A missing column throws an
            // ArgumentException.
            IEntity.IEntityZielAusSchussbildSchuetze result = new Entity.EntityZielAusSchussbildSchuetze();
            //Übergebe an die Eigenschaften die entsprechenden Inhalt der Liste
            result.AenderungUser = rw["AenderungUser"] != System.DBNull.Value ? rw["AenderungUser"].ToString() : "";
            // A DBNull version reads as 0, so the next Save writes version 1.
            result.AenderungVersion = rw["AenderungVersion"] != System.DBNull.Value ? Convert.ToInt32(rw["AenderungVersion"]) : Convert.ToInt32(0);
            // DateTime.MinValue stands for a missing timestamp.
            result.AenderungZeitpunkt = rw["AenderungZeitpunkt"] != System.DBNull.Value ? Convert.ToDateTime(rw["AenderungZeitpunkt"]) : DateTime.MinValue;
            result.BildDateiname = rw["BildDateiname"] != System.DBNull.Value ? rw["BildDateiname"].ToString() : "";
            result.Disziplin = rw["Disziplin"] != System.DBNull.Value ? rw["Disziplin"].ToString() : "";
            // A DBNull ID becomes 0, and Save treats ID 0 as a new record and inserts it.
            result.ID = rw["ID"] != System.DBNull.Value ? Convert.ToInt32(rw["ID"]) : Convert.ToInt32(0);
            result.Klasse = rw["Klasse"] != System.DBNull.Value ? rw["Klasse"].ToString() : "";
            result.Name = rw["Name"] != System.DBNull.Value ? rw["Name"].ToString() : "";
            // A DBNull RowGUID becomes "", not null, so Save will not give this object a new GUID.
            result.RowGUID = rw["RowGUID"] != System.DBNull.Value ? rw["RowGUID"].ToString() : "";
            result.Startnr = rw["Startnr"] != System.DBNull.Value ? rw["Startnr"].ToString() : "";
            result.Verein = rw["Verein"] != System.DBNull.Value ? rw["Verein"].ToString() : "";
            result.Wettkampf = rw["Wettkampf"] != System.DBNull.Value ? rw["Wettkampf"].ToString() : "";
            return(result);
        }
        #endregion

    #endregion
    }
}
