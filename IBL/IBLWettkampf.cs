/*
 * Sets out the business-layer contract for Wettkampf entities: one Save, Delete and DeleteAll,
 * list and grouping queries, and single-object lookups.
 */
using System;
using System.Collections.Generic;
using System.Data;
using IEntity;

namespace IBL
{
    /// <summary>
    /// Interface of BL.BLWettkampf.
    /// </summary>
    public interface IBLWettkampf
    {
        void Save(ref IEntityWettkampf o);
        void Delete(IEntityWettkampf o);
        void DeleteAll();
        DataSet GetListe(string sWhere, string sOrder);
        DataSet GetListe(string sSQL);
        List<IEntityWettkampf> GetListeItems(string sWhere, string sOrder);
        List<IEntityWettkampf> GetListeItems(string sSQL);
        DataSet GetGroupFeld(string sDatenfeld);
        DataSet GetGroupFeldMitID(string sDatenfeld);
        IEntityWettkampf GetObjekt(int ID);
        IEntityWettkampf GetObjekt(string sWhere);
        /// <summary>
        /// Passing null to GetObjekt selects the string overload, because neither int nor Guid
        /// accepts a null value.
        /// </summary>
        IEntityWettkampf GetObjekt(System.Guid guid);
    }
}
