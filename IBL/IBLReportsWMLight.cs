/*
 * Declares the business-layer contract for ReportsWMLight entities, offering queries as DataSet or
 * typed list and lookups by int, string or Guid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using IEntity;

namespace IBL
{
    /// <summary>
    /// Interface of BL.BLReportsWMLight.
    /// </summary>
    public interface IBLReportsWMLight
    {
        void Save(ref IEntityReportsWMLight o);
        void Delete(IEntityReportsWMLight o);
        void DeleteAll();
        /// <summary>
        /// The filter and order arrive as separate strings; the single-string overload below takes
        /// one string instead.
        /// </summary>
        DataSet GetListe(string sWhere, string sOrder);
        DataSet GetListe(string sSQL);
        List<IEntityReportsWMLight> GetListeItems(string sWhere, string sOrder);
        List<IEntityReportsWMLight> GetListeItems(string sSQL);
        DataSet GetGroupFeld(string sDatenfeld);
        DataSet GetGroupFeldMitID(string sDatenfeld);
        IEntityReportsWMLight GetObjekt(int ID);
        IEntityReportsWMLight GetObjekt(string sWhere);
        IEntityReportsWMLight GetObjekt(Guid guid);
    }
}
