/*
 * Sets out the data-access operations on Ergebnis entities: Add, Update and Delete as separate
 * calls, DeleteAll, and DataSet queries.
 */
using System.Data;
using IEntity;

namespace IDAL
{
    /// <summary>
    /// Interface of DAL.DALErgebnis.
    /// </summary>
    public interface IDALErgebnis
    {
        string DatabaseName { get; set; }
        void Add(IEntityErgebnis o);
        void Delete(IEntityErgebnis o);
        void Update(IEntityErgebnis o);
        void DeleteAll();
        /// <summary>
        /// Unlike the business-layer list calls, every query here returns only a DataSet.
        /// </summary>
        DataSet GetListe(string sWhere, string sOrder);
        DataSet GetListe(string sSQL);
        DataSet GetGroupFeld(string sDatenFeld);
        DataSet GetGroupFeldMitID(string sDatenFeld);
    }
}
