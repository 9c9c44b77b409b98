/*
 * Turns a value of the nested DALEntitaetType enum into a newly constructed DAL object for that
 * entity. The result is typed as object, so callers cast it to the class they expect. Every call
 * builds a fresh instance, and a value with no matching case yields null.
 */
using System;

namespace DALFactory
{
    /// <summary>
    /// Factory for DALZielAuswertung, Contains Enumeration for entity type
    /// </summary>
    public class DALFactoryZielAuswertung
    {
        /// <summary>
        /// Enum for entity type
        /// </summary>
        public enum DALEntitaetType { ZielAusDTA_E_weitm, ZielAusDTA_Fehlertabelle, ZielAusDTA_Import, ZielAusDTA_tblBank, ZielAusDTA_tblDaten, ZielAusDTA_tblReadMe, ZielAusErgebnisseSchuetzen, ZielAusErgebnisseSchuetzenDetail, ZielAusErgebnisseVerein, ZielAusSchussbildDaten, ZielAusSchussbildGesamt, ZielAusSchussbildSchuetze, ZielAusWettkampf };
        
        /// <summary>
        /// Return Instance of this entity type
        /// </summary>
        public static object GetFactory(DALEntitaetType typ)
        {
            // The enum has thirteen members and each has its own case, so only an out-of-range
            // value such as (DALEntitaetType)99 reaches the default.
            switch (typ)
            {
                // Nothing is cached: two calls with the same value give two separate objects that
                // share no state.
                case DALEntitaetType.ZielAusDTA_E_weitm:
                    return new DAL.DALZielAusDTA_E_weitm();
                case DALEntitaetType.ZielAusDTA_Fehlertabelle:
                    return new DAL.DALZielAusDTA_Fehlertabelle();
                case DALEntitaetType.ZielAusDTA_Import:
                    return new DAL.DALZielAusDTA_Import();
                case DALEntitaetType.ZielAusDTA_tblBank:
                    return new DAL.DALZielAusDTA_tblBank();
                case DALEntitaetType.ZielAusDTA_tblDaten:
                    return new DAL.DALZielAusDTA_tblDaten();
                case DALEntitaetType.ZielAusDTA_tblReadMe:
                    return new DAL.DALZielAusDTA_tblReadMe();
                case DALEntitaetType.ZielAusErgebnisseSchuetzen:
                    return new DAL.DALZielAusErgebnisseSchuetzen();
                case DALEntitaetType.ZielAusErgebnisseSchuetzenDetail:
                    return new DAL.DALZielAusErgebnisseSchuetzenDetail();
                case DALEntitaetType.ZielAusErgebnisseVerein:
                    return new DAL.DALZielAusErgebnisseVerein();
                case DALEntitaetType.ZielAusSchussbildDaten:
                    return new DAL.DALZielAusSchussbildDaten();
                case DALEntitaetType.ZielAusSchussbildGesamt:
                    return new DAL.DALZielAusSchussbildGesamt();
                case DALEntitaetType.ZielAusSchussbildSchuetze:
                    return new DAL.DALZielAusSchussbildSchuetze();
                // A new enum member needs its own case here, or it falls through to the default
                // and yields null.
                case DALEntitaetType.ZielAusWettkampf:
                    return new DAL.DALZielAusWettkampf();
                // A value with no case gives null rather than an exception, so a caller that casts
                // and uses the result must check for null first.
                default:
                    return null;
            }
        }
    }

}
