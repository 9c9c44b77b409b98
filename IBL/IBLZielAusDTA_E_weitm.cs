/*
 * Declares the business-layer contract for ZielAusDTA_E_weitm entities, covering save, delete,
 * list and grouping queries, and retrieval of one object by three kinds of key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using IEntity;

namespace IBL
{
    /// <summary>
    /// Interface of BL.BLZielAusDTA_E_weitm.
    /// </summary>
    public interface IBLZielAusDTA_E_weitm
    {
        /// <summary>
        /// With ref, the caller's variable itself is handed over, so it may point to another object
        /// once Save returns.
        /// </summary>
        void Save(ref IEntityZielAusDTA_E_weitm o);
        void Delete(IEntityZielAusDTA_E_weitm o);
        void DeleteAll();
        DataSet GetListe(string sWhere, string sOrder);
        DataSet GetListe(string sSQL);
        System.Collections.Generic.List<IEntityZielAusDTA_E_weitm> GetListeItems(string sWhere, string sOrder);
        System.Collections.Generic.List<IEntityZielAusDTA_E_weitm> GetListeItems(string sSQL);
        DataSet GetGroupFeld(string sDatenfeld);
        DataSet GetGroupFeldMitID(string sDatenfeld);
        IEntityZielAusDTA_E_weitm GetObjekt(int ID);
        IEntityZielAusDTA_E_weitm GetObjekt(string sWhere);
        IEntityZielAusDTA_E_weitm GetObjekt(Guid guid);
    }
}
