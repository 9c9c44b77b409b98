/*
 * Declares the data-access contract for ZielAusSchussbildSchuetze entities, with a settable
 * DatabaseName, separate Add, Update and Delete calls and DataSet queries.
 */
using System.Data;
using IEntity;

namespace IDAL
{
    /// <summary>
    /// Interface of DAL.DALZielAusSchussbildSchuetze.
    /// </summary>
    public interface IDALZielAusSchussbildSchuetze
    {
        string DatabaseName { get; set; }
        void Add(IEntityZielAusSchussbildSchuetze o);
        void Delete(IEntityZielAusSchussbildSchuetze o);
        void Update(IEntityZielAusSchussbildSchuetze o);
        void DeleteAll();
        /// <summary>
        /// Filter and order are passed as separate plain strings; the next overload takes a single
        /// string.
        /// </summary>
        DataSet GetListe(string sWhere, string sOrder);
        DataSet GetListe(string sSQL);
        DataSet GetGroupFeld(string sDatenFeld);
        DataSet GetGroupFeldMitID(string sDatenFeld);
    }
}
