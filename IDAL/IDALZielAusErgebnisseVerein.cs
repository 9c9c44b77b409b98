/*
 * Sets out the data-access operations on ZielAusErgebnisseVerein entities, with a settable
 * DatabaseName and separate Add and Update calls.
 */
using System.Data;
using IEntity;

namespace IDAL
{
    /// <summary>
    /// Interface of DAL.DALZielAusErgebnisseVerein.
    /// </summary>
    public interface IDALZielAusErgebnisseVerein
    {
        string DatabaseName { get; set; }
        void Add(IEntityZielAusErgebnisseVerein o);
        void Delete(IEntityZielAusErgebnisseVerein o);
        void Update(IEntityZielAusErgebnisseVerein o);
        void DeleteAll();
        /// <summary>
        /// Filter and order arrive as separate raw strings and the result is a DataSet.
        /// </summary>
        DataSet GetListe(string sWhere,string sOrder);
        DataSet GetListe(string sSQL);
        DataSet GetGroupFeld(string sDatenFeld);
        DataSet GetGroupFeldMitID(string sDatenFeld);
    }
}
