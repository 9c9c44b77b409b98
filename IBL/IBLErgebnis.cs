/*
 * Sets out the business-layer operations on Ergebnis entities: one Save for storing, Delete and
 * DeleteAll, list queries in two shapes and lookups of a single object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using IEntity;

namespace IBL
{
    /// <summary>
    /// Interface of BL.BLErgebnis.
    /// </summary>
    public interface IBLErgebnis
    {
        void Save(ref IEntityErgebnis o);
        void Delete(IEntityErgebnis o);
        void DeleteAll();
        DataSet GetListe(string sWhere, string sOrder);
        DataSet GetListe(string sSQL);
        List<IEntityErgebnis> GetListeItems(string sWhere, string sOrder);
        List<IEntityErgebnis> GetListeItems(string sSQL);
        DataSet GetGroupFeld(string sDatenfeld);
        DataSet GetGroupFeldMitID(string sDatenfeld);
        /// <summary>
        /// Overloads are split by key type, so GetObjekt(null) resolves to the string version,
        /// since int and Guid cannot take null.
        /// </summary>
        IEntityErgebnis GetObjekt(int ID);
        IEntityErgebnis GetObjekt(string sWhere);
        IEntityErgebnis GetObjekt(Guid guid);
    }
}
