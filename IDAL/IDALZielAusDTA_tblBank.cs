/*
 * Declares the data-access contract for ZielAusDTA_tblBank entities, splitting Add and Update and
 * returning every query result as a DataSet.
 */
using System.Data;
using IEntity;

namespace IDAL
{
    /// <summary>
    /// Interface of DAL.DALZielAusDTA_tblBank.
    /// </summary>
    public interface IDALZielAusDTA_tblBank
    {
        /// <summary>
        /// Settable by callers, so one instance's value can change between operations.
        /// </summary>
        string DatabaseName { get; set; }
        void Add(IEntityZielAusDTA_tblBank o);
        void Delete(IEntityZielAusDTA_tblBank o);
        void Update(IEntityZielAusDTA_tblBank o);
        void DeleteAll();
        DataSet GetListe(string sWhere, string sOrder);
        DataSet GetListe(string sSQL);
        DataSet GetGroupFeld(string sDatenFeld);
        DataSet GetGroupFeldMitID(string sDatenFeld);
    }
}
