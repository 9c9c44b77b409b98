/*
 * Declares the data-access contract for Disziplin entities, with separate Add, Update and Delete
 * calls and a settable DatabaseName string.
 */
using System.Data;
using IEntity;

namespace IDAL
{
    /// <summary>
    /// Interface of DAL.DALDisziplin.
    /// </summary>
    public interface IDALDisziplin
    {
        /// <summary>
        /// Callers can change this between calls on the same instance.
        /// </summary>
        string DatabaseName { get; set; }
        void Add(IEntityDisziplin o);
        void Delete(IEntityDisziplin o);
        void Update(IEntityDisziplin o);
        void DeleteAll();
        DataSet GetListe(string sWhere, string sOrder);
        DataSet GetListe(string sSQL);
        DataSet GetGroupFeld(string sDatenFeld);
        DataSet GetGroupFeldMitID(string sDatenFeld);
    }
}
