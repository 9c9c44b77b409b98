/*
 * Declares the data-access contract for ZielAusSchussbildDaten entities, splitting Add and Update
 * and returning all query results as DataSets.
 */
using System.Data;
using IEntity;

namespace IDAL
{
    /// <summary>
    /// Interface of DAL.DALZielAusSchussbildDaten.
    /// </summary>
    public interface IDALZielAusSchussbildDaten
    {
        /// <summary>
        /// Settable, so its value may change between calls on one instance.
        /// </summary>
        string DatabaseName { get; set; }
        void Add(IEntityZielAusSchussbildDaten o);
        void Delete(IEntityZielAusSchussbildDaten o);
        void Update(IEntityZielAusSchussbildDaten o);
        void DeleteAll();
        DataSet GetListe(string sWhere, string sOrder);
        DataSet GetListe(string sSQL);
        DataSet GetGroupFeld(string sDatenFeld);
        DataSet GetGroupFeldMitID(string sDatenFeld);
    }
}
