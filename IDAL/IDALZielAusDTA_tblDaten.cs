/*
 * Sets out the data-access operations on ZielAusDTA_tblDaten entities, with separate Add, Update
 * and Delete calls, DeleteAll and DataSet queries.
 */
using System.Data;
using IEntity;

namespace IDAL
{
    /// <summary>
    /// Interface of DAL.DALZielAusDTA_tblDaten.
    /// </summary>
    public interface IDALZielAusDTA_tblDaten
    {
        string DatabaseName { get; set; }
        void Add(IEntityZielAusDTA_tblDaten o);
        void Delete(IEntityZielAusDTA_tblDaten o);
        void Update(IEntityZielAusDTA_tblDaten o);
        void DeleteAll();
        /// <summary>
        /// Filter and order come as separate plain strings.
        /// </summary>
        DataSet GetListe(string sWhere, string sOrder);
        DataSet GetListe(string sSQL);
        DataSet GetGroupFeld(string sDatenFeld);
        DataSet GetGroupFeldMitID(string sDatenFeld);
    }
}
