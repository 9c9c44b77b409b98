/*
 * Describes the data-access surface for ReportsCommon entities, splitting Add and Update and
 * returning all query results as DataSets.
 */
using System.Data;
using IEntity;

namespace IDAL
{
    /// <summary>
    /// Interface of DAL.DALReportsCommon.
    /// </summary>
    public interface IDALReportsCommon
    {
        void Add(IEntityReportsCommon o);
        void Delete(IEntityReportsCommon o);
        void Update(IEntityReportsCommon o);
        void DeleteAll();
        /// <summary>
        /// A read-write string property that each implementing class must provide.
        /// </summary>
        string DatabaseName { get; set; }
        DataSet GetListe(string sWhere, string sOrder);
        DataSet GetListe(string sSQL);
        DataSet GetGroupFeld(string sDatenFeld);
        DataSet GetGroupFeldMitID(string sDatenFeld);
    }
}
