/*
 * Declares the data-access contract for ZielAusErgebnisseSchuetzenDetail entities, with separate
 * Add, Update and Delete calls, DeleteAll, and DataSet queries by filter or field.
 */
using System.Data;
using IEntity;

namespace IDAL
{
    /// <summary>
    /// Interface of DAL.DALZielAusErgebnisseSchuetzenDetail.
    /// </summary>
    public interface IDALZielAusErgebnisseSchuetzenDetail
    {
        string DatabaseName { get; set; }
        void Add(IEntityZielAusErgebnisseSchuetzenDetail o);
        void Delete(IEntityZielAusErgebnisseSchuetzenDetail o);
        void Update(IEntityZielAusErgebnisseSchuetzenDetail o);
        void DeleteAll();
        /// <summary>
        /// Filter and order travel as separate free-text strings; the next overload takes one
        /// string.
        /// </summary>
        DataSet GetListe(string sWhere, string sOrder);
        DataSet GetListe(string sSQL);
        DataSet GetGroupFeld(string sDatenFeld);
        DataSet GetGroupFeldMitID(string sDatenFeld);
    }
}
