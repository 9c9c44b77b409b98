/*
 * Declares the data-access contract for ReportsWMLight entities, with a settable DatabaseName and
 * separate Add, Update and Delete calls.
 */
using System.Data;
using IEntity;

namespace IDAL
{
    /// <summary>
    /// Interface of DAL.DALReportsWMLight.
    /// </summary>
    public interface IDALReportsWMLight
    {
        void Add(IEntityReportsWMLight o);
        void Delete(IEntityReportsWMLight o);
        void Update(IEntityReportsWMLight o);
        void DeleteAll();
        string DatabaseName { get; set; }
        /// <summary>
        /// Filter and order are passed as plain strings; the next overload takes one string
        /// instead.
        /// </summary>
        DataSet GetListe(string sWhere, string sOrder);
        DataSet GetListe(string sSQL);
        DataSet GetGroupFeld(string sDatenFeld);
        DataSet GetGroupFeldMitID(string sDatenFeld);
    }
}
