using System;

namespace DALFactory
{
    /// <summary>
    /// Factory for DALScheibenSetup, Contains Enumeration for entity type
    /// </summary>
    public class DALFactoryScheibenSetup
    {
        /// <summary>
        /// Enum for entity type
        /// </summary>
        public enum DALEntitaetType { Scheiben };
        
        /// <summary>
        /// Return Instance of this entity type
        /// </summary>
        public static object GetFactory(DALEntitaetType typ)
        {
            // Each call builds a new DALScheiben, so callers never share an instance. The result
            // is typed object and must be cast by the caller.
            switch (typ)
            {
                case DALEntitaetType.Scheiben:
                    return new DAL.DALScheiben();
                // Reached only by a value cast from an integer outside the enum. Callers get null
                // rather than an exception, so a failed cast would surface later.
                default:
                    return null;
            }
        }
    }

}
