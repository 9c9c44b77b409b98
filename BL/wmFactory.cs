/*
 * Groups static creation methods for the business-logic classes into four factory classes: disc
 * head setup, the announcement and evaluation list reports, BLFactoryZielAuswertung and
 * BLFactoryEinschuss. Every method only calls a constructor and returns the result, so callers get
 * a fresh object on each call and nothing is cached or shared between callers. Each class is
 * offered in two overloads. One uses the parameterless constructor; the other hands a database
 * name straight to the constructor of the same class. The factories hold no fields and need no
 * particular order of calls.
 */
using System;

namespace BL
{
    /// <summary>
    /// der Factory für die Aktionen des Scheibenkopfes
    /// </summary>
    public class BLFactoryScheibenSetup
    {
        /// <summary>
        /// gibt die BL-Klasse zurück bei der Wettbewerbserstellung
        /// </summary>
        public static BLScheiben GetBLScheiben()
        {
            // A new object is built on every call, so two calls never return the same instance,
            // and state kept inside one BLScheiben is not visible through another.
            return new BLScheiben();
        }
        /// <summary>
        /// gibt die BL-Klasse zurück bei der Wettbewerbserstellung. Die übergebene Datenbank wird verwendete
        /// </summary>
        public static BLScheiben GetBLScheiben(String databaseName)
        {
            // databaseName is passed on unchecked. What a null or empty name leads to is decided
            // by the BLScheiben constructor, not here.
            return new BLScheiben(databaseName);
        }
    }
    /// <summary>
    /// die FActory zum Holen der Objekte um die Ansage- und AUswertungslisten zu erstellen
    /// </summary>
    public class BLFactoryAwListenReports
    {
        /// <summary>
        /// Same pattern as the disc head factory: the parameterless overload leaves the choice of
        /// database to the BLReportsCommon constructor.
        /// </summary>
        public static BLReportsCommon GetBLReportsCommon()
        {
            return new BLReportsCommon();
        }
        public static BLReportsCommon GetBLReportsCommon(String databaseName)
        {
            return new BLReportsCommon(databaseName);
        }
        /// <summary>
        /// BLReportsWMLight is created separately from BLReportsCommon, and nothing here links the
        /// two objects. A caller that needs both against one database must pass the same name to
        /// both databaseName overloads.
        /// </summary>
        public static BLReportsWMLight GetBLReportsWMLight()
        {
            return new BLReportsWMLight();
        }
        public static BLReportsWMLight GetBLReportsWMLight(String databaseName)
        {
            return new BLReportsWMLight(databaseName);
        }
    }

    /// <summary>
    /// Holds a pair of factory methods for each BLZielAus class. The two methods of a pair differ
    /// only in whether a database name reaches the constructor.
    /// </summary>
    public class BLFactoryZielAuswertung
    {

        public static BLZielAusDTA_E_weitm GetBLZielAusDTA_E_weitm()
        {
            return new BLZielAusDTA_E_weitm();
        }
        public static BLZielAusDTA_E_weitm GetBLZielAusDTA_E_weitm(String databaseName)
        {
            return new BLZielAusDTA_E_weitm(databaseName);
        }


        public static BLZielAusDTA_Fehlertabelle GetBLZielAusDTA_Fehlertabelle()
        {
            return new BLZielAusDTA_Fehlertabelle();
        }
        public static BLZielAusDTA_Fehlertabelle GetBLZielAusDTA_Fehlertabelle(String databaseName)
        {
            return new BLZielAusDTA_Fehlertabelle(databaseName);
        }


        /// <summary>
        /// Like the others, this returns a new object. Calling it twice gives two independent
        /// BLZielAusDTA_Import objects.
        /// </summary>
        public static BLZielAusDTA_Import GetBLZielAusDTA_Import()
        {
            return new BLZielAusDTA_Import();
        }
        public static BLZielAusDTA_Import GetBLZielAusDTA_Import(String databaseName)
        {
            return new BLZielAusDTA_Import(databaseName);
        }


        public static BLZielAusDTA_tblBank GetBLZielAusDTA_tblBank()
        {
            return new BLZielAusDTA_tblBank();
        }
        public static BLZielAusDTA_tblBank GetBLZielAusDTA_tblBank(String databaseName)
        {
            return new BLZielAusDTA_tblBank(databaseName);
        }


        public static BLZielAusDTA_tblDaten GetBLZielAusDTA_tblDaten()
        {
            return new BLZielAusDTA_tblDaten();
        }
        public static BLZielAusDTA_tblDaten GetBLZielAusDTA_tblDaten(String databaseName)
        {
            return new BLZielAusDTA_tblDaten(databaseName);
        }


        public static BLZielAusDTA_tblReadMe GetBLZielAusDTA_tblReadMe()
        {
            return new BLZielAusDTA_tblReadMe();
        }
        public static BLZielAusDTA_tblReadMe GetBLZielAusDTA_tblReadMe(String databaseName)
        {
            return new BLZielAusDTA_tblReadMe(databaseName);
        }


        /// <summary>
        /// BLZielAusErgebnisseSchuetzen and BLZielAusErgebnisseSchuetzenDetail are separate
        /// classes, each with its own factory pair. Obtaining one does not create or configure the
        /// other.
        /// </summary>
        public static BLZielAusErgebnisseSchuetzen GetBLZielAusErgebnisseSchuetzen()
        {
            return new BLZielAusErgebnisseSchuetzen();
        }
        public static BLZielAusErgebnisseSchuetzen GetBLZielAusErgebnisseSchuetzen(String databaseName)
        {
            return new BLZielAusErgebnisseSchuetzen(databaseName);
        }


        public static BLZielAusErgebnisseSchuetzenDetail GetBLZielAusErgebnisseSchuetzenDetail()
        {
            return new BLZielAusErgebnisseSchuetzenDetail();
        }
        public static BLZielAusErgebnisseSchuetzenDetail GetBLZielAusErgebnisseSchuetzenDetail(String databaseName)
        {
            return new BLZielAusErgebnisseSchuetzenDetail(databaseName);
        }


        public static BLZielAusErgebnisseVerein GetBLZielAusErgebnisseVerein()
        {
            return new BLZielAusErgebnisseVerein();
        }
        public static BLZielAusErgebnisseVerein GetBLZielAusErgebnisseVerein(String databaseName)
        {
            return new BLZielAusErgebnisseVerein(databaseName);
        }


        public static BLZielAusSchussbildDaten GetBLZielAusSchussbildDaten()
        {
            return new BLZielAusSchussbildDaten();
        }
        public static BLZielAusSchussbildDaten GetBLZielAusSchussbildDaten(String databaseName)
        {
            return new BLZielAusSchussbildDaten(databaseName);
        }


        public static BLZielAusSchussbildGesamt GetBLZielAusSchussbildGesamt()
        {
            return new BLZielAusSchussbildGesamt();
        }
        public static BLZielAusSchussbildGesamt GetBLZielAusSchussbildGesamt(String databaseName)
        {
            return new BLZielAusSchussbildGesamt(databaseName);
        }


        public static BLZielAusSchussbildSchuetze GetBLZielAusSchussbildSchuetze()
        {
            return new BLZielAusSchussbildSchuetze();
        }
        public static BLZielAusSchussbildSchuetze GetBLZielAusSchussbildSchuetze(String databaseName)
        {
            return new BLZielAusSchussbildSchuetze(databaseName);
        }


        /// <summary>
        /// When one database is meant for a whole set of BLZielAus objects, each of them has to be
        /// created through its databaseName overload. The parameterless overload leaves the
        /// database choice to that class's own constructor.
        /// </summary>
        public static BLZielAusWettkampf GetBLZielAusWettkampf()
        {
            return new BLZielAusWettkampf();
        }
        public static BLZielAusWettkampf GetBLZielAusWettkampf(String databaseName)
        {
            return new BLZielAusWettkampf(databaseName);
        }


    }

    /// <summary>
    /// Creates BLDisziplin, BLErgebnis, BLErgebnisTreffer, BLSchuetzen, BLTreffer and BLWettkampf,
    /// following the same two-overload pattern as the factories above.
    /// </summary>
    public class BLFactoryEinschuss
    {
        public static BLDisziplin GetBLDisziplin()
        {
            return new BLDisziplin();
        }
        public static BLDisziplin GetBLDisziplin(String databaseName)
        {
            return new BLDisziplin(databaseName);
        }

        public static BLErgebnis GetBLErgebnis()
        {
            return new BLErgebnis();
        }
        public static BLErgebnis GetBLErgebnis(String databaseName)
        {
            return new BLErgebnis(databaseName);
        }

        /// <summary>
        /// BLErgebnisTreffer and BLTreffer are distinct classes with their own factory pairs. The
        /// object returned here is not derived from a BLErgebnis or BLTreffer instance.
        /// </summary>
        public static BLErgebnisTreffer GetBLErgebnisTreffer()
        {
            return new BLErgebnisTreffer();
        }
        public static BLErgebnisTreffer GetBLErgebnisTreffer(String databaseName)
        {
            return new BLErgebnisTreffer(databaseName);
        }

        public static BLSchuetzen GetBLSchuetzen()
        {
            return new BLSchuetzen();
        }
        public static BLSchuetzen GetBLSchuetzen(String databaseName)
        {
            return new BLSchuetzen(databaseName);
        }

        public static BLTreffer GetBLTreffer()
        {
            return new BLTreffer();
        }
        public static BLTreffer GetBLTreffer(String databaseName)
        {
            return new BLTreffer(databaseName);
        }


        public static BLWettkampf GetBLWettkampf()
        {
            return new BLWettkampf();
        }
        /// <summary>
        /// BLWettkampf is a different class from BLZielAusWettkampf in the BLFactoryZielAuswertung
        /// factory. The two are created independently, and the name passed here affects only the
        /// returned BLWettkampf.
        /// </summary>
        public static BLWettkampf GetBLWettkampf(String databaseName)
        {
            return new BLWettkampf(databaseName);
        }

    }


}
