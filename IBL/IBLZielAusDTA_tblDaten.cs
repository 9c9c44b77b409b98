/*
 * Declares the business-layer contract for ZielAusDTA_tblDaten entities: one Save, Delete and
 * DeleteAll, list queries in two shapes, grouping by field and single-object lookups.
 */
using System;
using System.Collections.Generic;
using System.Data;
using IEntity;

namespace IBL
{
    /// <summary>
    /// Interface of BL.BLZielAusDTA_tblDaten.
    /// </summary>
    public interface IBLZielAusDTA_tblDaten
    {
        void Save(ref IEntityZielAusDTA_tblDaten o);
        void Delete(IEntityZielAusDTA_tblDaten o);
        void DeleteAll();
        DataSet GetListe(string sWhere, string sOrder);
        DataSet GetListe(string sSQL);
        System.Collections.Generic.List<IEntityZielAusDTA_tblDaten> GetListeItems(string sWhere, string sOrder);
        System.Collections.Generic.List<IEntityZielAusDTA_tblDaten> GetListeItems(string sSQL);
        DataSet GetGroupFeld(string sDatenfeld);
        DataSet GetGroupFeldMitID(string sDatenfeld);
        IEntityZielAusDTA_tblDaten GetObjekt(int ID);
        /// <summary>
        /// A null argument binds to this string overload, since the int and Guid overloads take
        /// value types that cannot be null.
        /// </summary>
        IEntityZielAusDTA_tblDaten GetObjekt(string sWhere);
        IEntityZielAusDTA_tblDaten GetObjekt(System.Guid guid);
    }
}
