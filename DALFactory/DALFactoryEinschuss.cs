using System;

namespace DALFactory
{
    /// <summary>
    /// Factory for DALEinschuss, Contains Enumeration for entity type
    /// </summary>
    public class DALFactoryEinschuss
    {
        /// <summary>
        /// Enum for entity type
        /// </summary>
        public enum DALEntitaetType { Disziplin, Ergebnis, ErgebnisTreffer, Schuetzen, Treffer, Wettkampf };
        
        /// <summary>
        /// Return Instance of this entity type
        /// </summary>
        public static object GetFactory(DALEntitaetType typ)
        {
            // Every call returns a fresh object, never a cached one. Callers cast the object
            // result to the DAL class matching the kind they passed.
            switch (typ)
            {
                case DALEntitaetType.Disziplin:
                    return new DAL.DALDisziplin();
                case DALEntitaetType.Ergebnis:
                    return new DAL.DALErgebnis();
                case DALEntitaetType.ErgebnisTreffer:
                    return new DAL.DALErgebnisTreffer();
                case DALEntitaetType.Schuetzen:
                    return new DAL.DALSchuetzen();
                case DALEntitaetType.Treffer:
                    return new DAL.DALTreffer();
                case DALEntitaetType.Wettkampf:
                    return new DAL.DALWettkampf();
                // Adding an enum member without a case here makes that kind fall through to null.
                // Integers cast to the enum outside its range also land here.
                default:
                    return null;
            }
        }
    }

}
