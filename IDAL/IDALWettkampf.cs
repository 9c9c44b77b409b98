/*
 * Declares the data-access contract for Wettkampf entities, splitting Add, Update and Delete and
 * returning query results as DataSets.
 */
using System.Data;
using IEntity;

namespace IDAL
{
    /// <summary>
    /// Interface of DAL.DALWettkampf.
    /// </summary>
    public interface IDALWettkampf
    {
        void Add(IEntityWettkampf o);
        void Delete(IEntityWettkampf o);
        void Update(IEntityWettkampf o);
        void DeleteAll();
        /// <summary>
        /// Read-write, so callers can change it on an existing instance.
        /// </summary>
        string DatabaseName { get; set; }
        DataSet GetListe(string sWhere, string sOrder);
        DataSet GetListe(string sSQL);
        DataSet GetGroupFeld(string sDatenFeld);
        DataSet GetGroupFeldMitID(string sDatenFeld);
    }
}
