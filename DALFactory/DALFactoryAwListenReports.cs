using System;

namespace DALFactory
{
    /// <summary>
    /// Factory for DALAwListenReports, Contains Enumeration for entity type
    /// </summary>
    public class DALFactoryAwListenReports
    {
        /// <summary>
        /// Enum for entity type
        /// </summary>
        public enum DALEntitaetType { ReportsCommon, ReportsWMLight };
        
        /// <summary>
        /// Return Instance of this entity type
        /// </summary>
        public static object GetFactory(DALEntitaetType typ)
        {
            // A new DAL object is returned on every call. The caller receives object and must cast
            // to DALReportsCommon or DALReportsWMLight according to the kind passed.
            switch (typ)
            {
                case DALEntitaetType.ReportsCommon:
                    return new DAL.DALReportsCommon();
                case DALEntitaetType.ReportsWMLight:
                    return new DAL.DALReportsWMLight();
                // Unknown values, such as an out-of-range integer cast to the enum, yield null
                // instead of throwing.
                default:
                    return null;
            }
        }
    }

}
