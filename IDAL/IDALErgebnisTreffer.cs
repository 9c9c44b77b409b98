/*
 * Declares the data-access contract for ErgebnisTreffer entities; inserts and updates are separate
 * calls, and all queries return DataSets.
 */
using System.Data;
using IEntity;

namespace IDAL
{
    /// <summary>
    /// Interface of DAL.DALErgebnisTreffer.
    /// </summary>
    public interface IDALErgebnisTreffer
    {
        /// <summary>
        /// Settable by callers, so the value can differ between calls on one instance.
        /// </summary>
        string DatabaseName { get; set; }
        void Add(IEntityErgebnisTreffer o);
        void Delete(IEntityErgebnisTreffer o);
        void Update(IEntityErgebnisTreffer o);
        void DeleteAll();
        DataSet GetListe(string sWhere,string sOrder);
        DataSet GetListe(string sSQL);
        DataSet GetGroupFeld(string sDatenFeld);
        DataSet GetGroupFeldMitID(string sDatenFeld);
    }
}
