using System;
using System.Data;
using DALFactory;

namespace BL
{
	/// <summary>
	/// Fachklasse
	/// </summary>
    public class BLZielAusSchussbildDaten : IBL.IBLZielAusSchussbildDaten
	{		
		#region Instanz der DAL-Fachklasse
        /// <summary>
        /// The "as" cast leaves dal null if the factory returns another type, and every member
        /// would then throw at first use.
        /// </summary>
        private readonly IDAL.IDALZielAusSchussbildDaten dal = DALFactoryZielAuswertung.GetFactory(DALFactoryZielAuswertung.DALEntitaetType.ZielAusSchussbildDaten) as IDAL.IDALZielAusSchussbildDaten;
		#endregion		
        #region Konstruktoren

        /// <summary>
        /// Konstruktor mit Datenbank- und Server-Variante
        /// </summary>
        /// <param name="sDatabasename">Name der Datenbank</param>
        public BLZielAusSchussbildDaten(string sDatabasename)
        {
            //Parameter übersetzen
            this.dal.DatabaseName = sDatabasename;
        }
        /// <summary>
        /// Konstruktor ohne Parameter
        /// </summary>
        public BLZielAusSchussbildDaten()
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
        /// <param name="o">Entity ZielAusSchussbildDaten</param>
        public void Save(ref IEntity.IEntityZielAusSchussbildDaten o)
		{
			//Daten für Pflegefelder ergänzen
			o.AenderungUser = System.Environment.UserName;
            // AenderungVersion rises by one on every save; a record read back at version 2 is
            // written as 3.
            o.AenderungVersion += 1;
			// Local time of the machine running this code, not UTC.
			o.AenderungZeitpunkt = System.DateTime.Now;
			// Only null gets a new GUID. Rows read through DataRow2Objekt have "" for a DBNull
			// column and keep it.
			if (o.RowGUID == null)
			{
				// The GUID is assigned before dal.Add because the new row is looked up again by
				// it. The caller's reference is then replaced with the stored object.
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
        /// Löscht ZielAusSchussbildDaten
		/// </summary>
        public void Delete(IEntity.IEntityZielAusSchussbildDaten o)
		{
			dal.Delete(o);
		}

        /// <summary>
        /// Löscht alle Datensätze der Datenbank
        /// </summary>
        public void DeleteAll()
        {
            // Deletes every row of this entity through the DAL, with no filter.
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
        public System.Collections.Generic.List<IEntity.IEntityZielAusSchussbildDaten> GetListeItems(string sWhere, string sOrder)
        {
            return DataSet2List(dal.GetListe(sWhere, sOrder));
        }

        /// <summary>
        /// Gibt eine Liste auf Basis einer SQL-Anfrage im .NET-Format zurück
        /// </summary>
        /// <param name="sSQL"></param>
        public System.Collections.Generic.List<IEntity.IEntityZielAusSchussbildDaten> GetListeItems(string sSQL)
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
        public IEntity.IEntityZielAusSchussbildDaten GetObjekt(int ID)
        {
            // The filter is a plain number, such as "ID = 15". If nothing matches, the result is
            // null.
            System.Data.DataSet ds = dal.GetListe("ID = " + ID.ToString(), "");
            return(Ds2Objekt(ds));
        }

        /// <summary>
        /// Gibt ein einziges Objekt zurück
        /// </summary>
        /// <param name="sWhere">Filterkriterium</param>
        public IEntity.IEntityZielAusSchussbildDaten GetObjekt(string sWhere)
        {
            System.Data.DataSet ds = dal.GetListe(sWhere, "");
            return(Ds2Objekt(ds));
        }

        /// <summary>
        /// Gibt ein einziges Objekt zurück
        /// </summary>
        /// <param name="guid">RowGUID-Feld des Datensatzes</param>
        public IEntity.IEntityZielAusSchussbildDaten GetObjekt(System.Guid guid)
        {
            // Matches RowGUID against the hyphenated 36-character form of the Guid.
            DataSet ds = dal.GetListe("RowGUID = '" + guid.ToString() + "'", "");
            return(Ds2Objekt(ds));
        }
    #endregion

        #region Gefüllte Liste im .NET-Format anhand eines DataSet erstellen 

        /// <summary>
        /// Das einer Liste übergebene DataSet wird im .NET-Format zurückgegeben
        /// </summary>
        /// <param name="ds">Inhalt des übergebenen Dataset</param>
        private System.Collections.Generic.List<IEntity.IEntityZielAusSchussbildDaten> DataSet2List(System.Data.DataSet ds)
        {
            System.Collections.Generic.List<IEntity.IEntityZielAusSchussbildDaten> result = new System.Collections.Generic.List<IEntity.IEntityZielAusSchussbildDaten>();
            //Hole aus jeder Datenreihe
            foreach (System.Data.DataRow rw in ds.Tables[Entity.Base.EntityZielAusSchussbildDatenBase.TABELLEN_NAME].Rows)
            {
                // An empty table gives an empty list; a DataSet without a table named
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
        private IEntity.IEntityZielAusSchussbildDaten Ds2Objekt(System.Data.DataSet ds)
        {
            //Hole aus der ersten Datenreihe, wenn Anzahl der Datenreihen > 0
            if (ds.Tables["SchussbildDaten"].Rows.Count > 0)
            {
                // Only the first row is used. The sort text is empty, so the DAL decides which row
                // comes first.
                return(DataRow2Objekt(ds.Tables["SchussbildDaten"].Rows[0]));
            }
            else return(null);
        }

        /// <summary>
        /// Objekt aus einer Datenreihe holen
        /// </summary>
        /// <param name="rw">Übergebene Datenreihe</param>
        /// <returns>Abfrageresultat als Objekt der Klasse</returns>
        private IEntity.IEntityZielAusSchussbildDaten DataRow2Objekt(System.Data.DataRow rw)
        {
            // All columns below are read by name, so a result from GetListe(sSQL) must include
            // each one or an ArgumentException is thrown.
            IEntity.IEntityZielAusSchussbildDaten result = new Entity.EntityZielAusSchussbildDaten();
            //Übergebe an die Eigenschaften die entsprechenden Inhalt der Liste
            result.AenderungUser = rw["AenderungUser"] != System.DBNull.Value ? rw["AenderungUser"].ToString() : "";
            // A DBNull version reads as 0; the next Save writes 1.
            result.AenderungVersion = rw["AenderungVersion"] != System.DBNull.Value ? Convert.ToInt32(rw["AenderungVersion"]) : Convert.ToInt32(0);
            result.AenderungZeitpunkt = rw["AenderungZeitpunkt"] != System.DBNull.Value ? Convert.ToDateTime(rw["AenderungZeitpunkt"]) : DateTime.MinValue;
            result.BildDateiName = rw["BildDateiName"] != System.DBNull.Value ? rw["BildDateiName"].ToString() : "";
            // A DBNull ID becomes 0, and a later Save would insert the object as a new row.
            result.ID = rw["ID"] != System.DBNull.Value ? Convert.ToInt32(rw["ID"]) : Convert.ToInt32(0);
            // IDGesamt reads as 0 when DBNull.
            result.IDGesamt = rw["IDGesamt"] != System.DBNull.Value ? Convert.ToInt32(rw["IDGesamt"]) : Convert.ToInt32(0);
            // RingMit, RingOhne and Teiler all fall back to 0.0 on DBNull.
            result.RingMit = rw["RingMit"] != System.DBNull.Value ? Convert.ToDouble(rw["RingMit"]) : Convert.ToDouble(0);
            result.RingOhne = rw["RingOhne"] != System.DBNull.Value ? Convert.ToDouble(rw["RingOhne"]) : Convert.ToDouble(0);
            // DBNull becomes "", not null, so Save keeps this RowGUID as it is.
            result.RowGUID = rw["RowGUID"] != System.DBNull.Value ? rw["RowGUID"].ToString() : "";
            result.Schuss = rw["Schuss"] != System.DBNull.Value ? rw["Schuss"].ToString() : "";
            result.Teiler = rw["Teiler"] != System.DBNull.Value ? Convert.ToDouble(rw["Teiler"]) : Convert.ToDouble(0);
            // X and Y read as 0.0 on DBNull, so a missing coordinate looks the same as a stored 0.
            result.X = rw["X"] != System.DBNull.Value ? Convert.ToDouble(rw["X"]) : Convert.ToDouble(0);
            result.Y = rw["Y"] != System.DBNull.Value ? Convert.ToDouble(rw["Y"]) : Convert.ToDouble(0);
            return(result);
        }
        #endregion

    #endregion
    }
}
