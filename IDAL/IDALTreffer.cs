/*
 * Describes the data-access operations on Treffer entities: Add, Update, Delete, DeleteAll and
 * DataSet queries, plus a settable DatabaseName.
 */
using System.Data;
using IEntity;

namespace IDAL
{
    /// <summary>
    /// Interface of DAL.DALTreffer.
    /// </summary>
    public interface IDALTreffer
    {
        string DatabaseName { get; set; }
        void Add(IEntityTreffer o);
        void Delete(IEntityTreffer o);
        void Update(IEntityTreffer o);
        void DeleteAll();
        DataSet GetListe(string sWhere, string sOrder);
        DataSet GetListe(string sSQL);
        /// <summary>
        /// Both grouping calls take a single field name and return a DataSet.
        /// </summary>
        DataSet GetGroupFeld(string sDatenFeld);
        DataSet GetGroupFeldMitID(string sDatenFeld);
    }
}
