/*
 * Declares the data-access contract for ZielAusDTA_tblReadMe entities, with a settable
 * DatabaseName and DataSet results for all list and grouping queries.
 */
using System.Data;
using IEntity;

namespace IDAL
{
    /// <summary>
    /// Interface of DAL.DALZielAusDTA_tblReadMe.
    /// </summary>
    public interface IDALZielAusDTA_tblReadMe
    {
        string DatabaseName { get; set; }
        void Add(IEntityZielAusDTA_tblReadMe o);
        void Delete(IEntityZielAusDTA_tblReadMe o);
        void Update(IEntityZielAusDTA_tblReadMe o);
        void DeleteAll();
        DataSet GetListe(string sWhere, string sOrder);
        DataSet GetListe(string sSQL);
        /// <summary>
        /// Both grouping calls take only a field name and return a DataSet.
        /// </summary>
        DataSet GetGroupFeld(string sDatenFeld);
        DataSet GetGroupFeldMitID(string sDatenFeld);
    }
}
