/*
 * Describes the data-access surface for ZielAusErgebnisseSchuetzen entities, splitting Add, Update
 * and Delete and returning query results only as DataSets.
 */
using System.Data;
using IEntity;

namespace IDAL
{
    /// <summary>
    /// Interface of DAL.DALZielAusErgebnisseSchuetzen.
    /// </summary>
    public interface IDALZielAusErgebnisseSchuetzen
    {
        /// <summary>
        /// Read-write string, so callers may change it on an instance between operations.
        /// </summary>
        string DatabaseName { get; set; }
        void Add(IEntityZielAusErgebnisseSchuetzen o);
        void Delete(IEntityZielAusErgebnisseSchuetzen o);
        void Update(IEntityZielAusErgebnisseSchuetzen o);
        void DeleteAll();
        DataSet GetListe(string sWhere, string sOrder);
        DataSet GetListe(string sSQL);
        DataSet GetGroupFeld(string sDatenFeld);
        DataSet GetGroupFeldMitID(string sDatenFeld);
    }
}
