/*
 * Describes the data-access surface for ZielAusSchussbildGesamt entities: Add, Update, Delete,
 * DeleteAll and DataSet queries by filter or field.
 */
using System.Data;
using IEntity;

namespace IDAL
{
    /// <summary>
    /// Interface of DAL.DALZielAusSchussbildGesamt.
    /// </summary>
    public interface IDALZielAusSchussbildGesamt
    {
        string DatabaseName { get; set; }
        void Add(IEntityZielAusSchussbildGesamt o);
        void Delete(IEntityZielAusSchussbildGesamt o);
        void Update(IEntityZielAusSchussbildGesamt o);
        void DeleteAll();
        DataSet GetListe(string sWhere, string sOrder);
        DataSet GetListe(string sSQL);
        /// <summary>
        /// Takes only a field name as text and returns a DataSet, with no filter or order.
        /// </summary>
        DataSet GetGroupFeld(string sDatenFeld);
        DataSet GetGroupFeldMitID(string sDatenFeld);
    }
}
