/*
 * Declares the business-layer contract for ZielAusWettkampf entities, with one Save and both
 * Delete for a single object and DeleteAll.
 */
using System;
using System.Collections.Generic;
using System.Data;
using IEntity;

namespace IBL
{
    /// <summary>
    /// Interface of BL.BLZielAusWettkampf.
    /// </summary>
    public interface IBLZielAusWettkampf
    {
        void Save(ref IEntityZielAusWettkampf o);
        void Delete(IEntityZielAusWettkampf o);
        void DeleteAll();
        DataSet GetListe(string sWhere, string sOrder);
        DataSet GetListe(string sSQL);
        /// <summary>
        /// Mirrors the matching GetListe overload's parameters but returns a typed entity list
        /// rather than a DataSet.
        /// </summary>
        List<IEntityZielAusWettkampf> GetListeItems(string sWhere, string sOrder);
        List<IEntityZielAusWettkampf> GetListeItems(string sSQL);
        DataSet GetGroupFeld(string sDatenfeld);
        DataSet GetGroupFeldMitID(string sDatenfeld);
        IEntityZielAusWettkampf GetObjekt(int ID);
        IEntityZielAusWettkampf GetObjekt(string sWhere);
        IEntityZielAusWettkampf GetObjekt(System.Guid guid);
    }
}
