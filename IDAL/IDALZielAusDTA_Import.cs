/*
 * Describes the data-access surface for ZielAusDTA_Import entities: Add, Update, Delete,
 * DeleteAll, and queries that return DataSets.
 */
using System.Data;
using IEntity;

namespace IDAL
{
    /// <summary>
    /// Interface of DAL.DALZielAusDTA_Import.
    /// </summary>
    public interface IDALZielAusDTA_Import
    {
        string DatabaseName { get; set; }
        void Add(IEntityZielAusDTA_Import o);
        void Delete(IEntityZielAusDTA_Import o);
        void Update(IEntityZielAusDTA_Import o);
        void DeleteAll();
        DataSet GetListe(string sWhere, string sOrder);
        DataSet GetListe(string sSQL);
        /// <summary>
        /// Takes only a field name as text; no filter or order is accepted.
        /// </summary>
        DataSet GetGroupFeld(string sDatenFeld);
        DataSet GetGroupFeldMitID(string sDatenFeld);
    }
}
