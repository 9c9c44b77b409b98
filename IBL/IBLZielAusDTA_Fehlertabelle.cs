/*
 * Describes what a business-layer class for ZielAusDTA_Fehlertabelle entities must offer; callers
 * get one Save rather than separate insert and update calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using IEntity;

namespace IBL
{
    /// <summary>
    /// Interface of BL.BLZielAusDTA_Fehlertabelle.
    /// </summary>
    public interface IBLZielAusDTA_Fehlertabelle
    {
        void Save(ref IEntityZielAusDTA_Fehlertabelle o);
        void Delete(IEntityZielAusDTA_Fehlertabelle o);
        void DeleteAll();
        /// <summary>
        /// Filter and order travel as free text; nothing in this contract checks or structures
        /// them.
        /// </summary>
        DataSet GetListe(string sWhere,string sOrder);
        DataSet GetListe(string sSQL);
        List<IEntityZielAusDTA_Fehlertabelle> GetListeItems(string sWhere,string sOrder);
        List<IEntityZielAusDTA_Fehlertabelle> GetListeItems(string sSQL);
        DataSet GetGroupFeld(string sDatenfeld);
        DataSet GetGroupFeldMitID(string sDatenfeld);
        IEntityZielAusDTA_Fehlertabelle GetObjekt(int ID);
        IEntityZielAusDTA_Fehlertabelle GetObjekt(string sWhere);
        IEntityZielAusDTA_Fehlertabelle GetObjekt(Guid guid);
    }
}
