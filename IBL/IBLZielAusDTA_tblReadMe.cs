/*
 * Describes the business-layer surface for ZielAusDTA_tblReadMe entities, returning list results
 * either as DataSet or typed list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using IEntity;

namespace IBL
{
    /// <summary>
    /// Interface of BL.BLZielAusDTA_tblReadMe.
    /// </summary>
    public interface IBLZielAusDTA_tblReadMe
    {
        void Save(ref IEntityZielAusDTA_tblReadMe o);
        void Delete(IEntityZielAusDTA_tblReadMe o);
        void DeleteAll();
        DataSet GetListe(string sWhere, string sOrder);
        DataSet GetListe(string sSQL);
        /// <summary>
        /// Takes the same filter and order strings as the matching GetListe call but hands back
        /// typed entities instead of a DataSet.
        /// </summary>
        List<IEntityZielAusDTA_tblReadMe> GetListeItems(string sWhere, string sOrder);
        List<IEntityZielAusDTA_tblReadMe> GetListeItems(string sSQL);
        DataSet GetGroupFeld(string sDatenfeld);
        DataSet GetGroupFeldMitID(string sDatenfeld);
        IEntityZielAusDTA_tblReadMe GetObjekt(int ID);
        IEntityZielAusDTA_tblReadMe GetObjekt(string sWhere);
        IEntityZielAusDTA_tblReadMe GetObjekt(Guid guid);
    }
}
