/*
 * Sets out the business-layer operations on ZielAusDTA_tblBank entities, with no state or
 * behaviour of its own; implementers supply saving, deleting, querying and lookup.
 */
using System;
using System.Collections.Generic;
using System.Data;
using IEntity;

namespace IBL
{
    /// <summary>
    /// Interface of BL.BLZielAusDTA_tblBank.
    /// </summary>
    public interface IBLZielAusDTA_tblBank
    {
        /// <summary>
        /// A ref argument must be a variable; passing a property will not compile, and after the
        /// call the variable may refer to a new object.
        /// </summary>
        void Save(ref IEntityZielAusDTA_tblBank o);
        void Delete(IEntityZielAusDTA_tblBank o);
        void DeleteAll();
        DataSet GetListe(string sWhere, string sOrder);
        DataSet GetListe(string sSQL);
        System.Collections.Generic.List<IEntityZielAusDTA_tblBank> GetListeItems(string sWhere, string sOrder);
        System.Collections.Generic.List<IEntityZielAusDTA_tblBank> GetListeItems(string sSQL);
        DataSet GetGroupFeld(string sDatenfeld);
        DataSet GetGroupFeldMitID(string sDatenfeld);
        IEntityZielAusDTA_tblBank GetObjekt(int ID);
        IEntityZielAusDTA_tblBank GetObjekt(string sWhere);
        IEntityZielAusDTA_tblBank GetObjekt(Guid guid);
    }
}
