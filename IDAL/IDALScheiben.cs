/*
 * Sets out the data-access operations on Scheiben entities: Add, Update, Delete, DeleteAll and
 * DataSet queries by filter or field.
 */
using System.Data;
using IEntity;

namespace IDAL
{
    /// <summary>
    /// Interface of DAL.DALScheiben.
    /// </summary>
    public interface IDALScheiben
    {
        /// <summary>
        /// Settable string, so callers may change it between operations on one instance.
        /// </summary>
        string DatabaseName { get; set; }
        void Add(IEntityScheiben o);
        void Delete(IEntityScheiben o);
        void Update(IEntityScheiben o);
        void DeleteAll();
        DataSet GetListe(string sWhere, string sOrder);
        DataSet GetListe(string sSQL);
        DataSet GetGroupFeld(string sDatenFeld);
        DataSet GetGroupFeldMitID(string sDatenFeld);
    }
}
