/*
 * Declares the data-access contract for Schuetzen entities, with separate Add and Update calls and
 * DataSet results for every query.
 */
using System.Data;
using IEntity;

namespace IDAL
{
    /// <summary>
    /// Interface of DAL.DALSchuetzen.
    /// </summary>
    public interface IDALSchuetzen
    {
        string DatabaseName { get; set; }
        void Add(IEntitySchuetzen o);
        void Delete(IEntitySchuetzen o);
        void Update(IEntitySchuetzen o);
        void DeleteAll();
        /// <summary>
        /// Filter and sort order arrive as separate raw strings.
        /// </summary>
        DataSet GetListe(string sWhere, string sOrder);
        DataSet GetListe(string sSQL);
        DataSet GetGroupFeld(string sDatenFeld);
        DataSet GetGroupFeldMitID(string sDatenFeld);
    }
}
