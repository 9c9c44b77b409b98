/*
 * Declares the business-layer contract for ZielAusDTA_Import entities, exposing queries both as
 * DataSet and as typed lists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using IEntity;

namespace IBL
{
    /// <summary>
    /// Interface of BL.BLZielAusDTA_Import.
    /// </summary>
    public interface IBLZielAusDTA_Import
    {
        void Save(ref IEntityZielAusDTA_Import o);
        void Delete(IEntityZielAusDTA_Import o);
        void DeleteAll();
        DataSet GetListe(string sWhere,string sOrder);
        DataSet GetListe(string sSQL);
        List<IEntityZielAusDTA_Import> GetListeItems(string sWhere,string sOrder);
        List<IEntityZielAusDTA_Import> GetListeItems(string sSQL);
        DataSet GetGroupFeld(string sDatenfeld);
        DataSet GetGroupFeldMitID(string sDatenfeld);
        /// <summary>
        /// Overloads differ only by key type; a call with an int literal goes here, one with a Guid
        /// to the Guid overload below.
        /// </summary>
        IEntityZielAusDTA_Import GetObjekt(int ID);
        IEntityZielAusDTA_Import GetObjekt(string sWhere);
        IEntityZielAusDTA_Import GetObjekt(Guid guid);
    }
}
