/*
 * Sets out the data-access operations on ZielAusDTA_E_weitm entities, with separate Add and Update
 * calls and DataSet-only queries.
 */
using System.Data;
using IEntity;

namespace IDAL
{
    /// <summary>
    /// Interface of DAL.DALZielAusDTA_E_weitm.
    /// </summary>
    public interface IDALZielAusDTA_E_weitm
    {
        string DatabaseName { get; set; }
        void Add(IEntityZielAusDTA_E_weitm o);
        void Delete(IEntityZielAusDTA_E_weitm o);
        void Update(IEntityZielAusDTA_E_weitm o);
        void DeleteAll();
        /// <summary>
        /// Filter and order are separate free-text strings, unlike the single-string overload that
        /// follows.
        /// </summary>
        DataSet GetListe(string sWhere, string sOrder);
        DataSet GetListe(string sSQL);
        DataSet GetGroupFeld(string sDatenFeld);
        DataSet GetGroupFeldMitID(string sDatenFeld);
    }
}
