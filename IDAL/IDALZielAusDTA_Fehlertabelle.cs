/*
 * Declares the data-access contract for ZielAusDTA_Fehlertabelle entities, with a settable
 * DatabaseName, separate Add, Update and Delete calls, and DataSet queries.
 */
using System.Data;
using IEntity;

namespace IDAL
{
    /// <summary>
    /// Interface of DAL.DALZielAusDTA_Fehlertabelle.
    /// </summary>
    public interface IDALZielAusDTA_Fehlertabelle
    {
        /// <summary>
        /// Both readable and writable, so its value may change between calls on the same instance.
        /// </summary>
        string DatabaseName { get; set; }
        void Add(IEntityZielAusDTA_Fehlertabelle o);
        void Delete(IEntityZielAusDTA_Fehlertabelle o);
        void Update(IEntityZielAusDTA_Fehlertabelle o);
        void DeleteAll();
        DataSet GetListe(string sWhere, string sOrder);
        DataSet GetListe(string sSQL);
        DataSet GetGroupFeld(string sDatenFeld);
        DataSet GetGroupFeldMitID(string sDatenFeld);
    }
}
