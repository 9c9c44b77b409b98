/*
 * Data-access contract for ZielAusWettkampf rows: writes take an IEntityZielAusWettkampf, and
 * reads hand back ADO.NET DataSets.
 */
using System.Data;
using IEntity;

namespace IDAL
{
    /// <summary>
    /// Interface of DAL.DALZielAusWettkampf.
    /// </summary>
    public interface IDALZielAusWettkampf
    {
        string DatabaseName { get; set; }
        void Add(IEntityZielAusWettkampf o);
        void Delete(IEntityZielAusWettkampf o);
        void Update(IEntityZielAusWettkampf o);
        void DeleteAll();
        /// <summary>
        /// Takes separate filter and sort fragments, whereas the overload below takes one whole SQL
        /// string.
        /// </summary>
        DataSet GetListe(string sWhere, string sOrder);
        DataSet GetListe(string sSQL);
        DataSet GetGroupFeld(string sDatenFeld);
        DataSet GetGroupFeldMitID(string sDatenFeld);
    }
}
