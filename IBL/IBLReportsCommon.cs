/*
 * Describes the business-layer surface for ReportsCommon entities; callers see a single Save, with
 * no separate insert and update calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using IEntity;

namespace IBL
{
    /// <summary>
    /// Interface of BL.BLReportsCommon.
    /// </summary>
    public interface IBLReportsCommon
    {
        /// <summary>
        /// Since o is a ref parameter, passing a property or a method result will not compile; pass
        /// a local variable or field.
        /// </summary>
        void Save(ref IEntityReportsCommon o);
        void Delete(IEntityReportsCommon o);
        void DeleteAll();
        DataSet GetListe(string sWhere, string sOrder);
        DataSet GetListe(string sSQL);
        List<IEntityReportsCommon> GetListeItems(string sWhere, string sOrder);
        List<IEntityReportsCommon> GetListeItems(string sSQL);
        DataSet GetGroupFeld(string sDatenfeld);
        DataSet GetGroupFeldMitID(string sDatenfeld);
        IEntityReportsCommon GetObjekt(int ID);
        IEntityReportsCommon GetObjekt(string sWhere);
        IEntityReportsCommon GetObjekt(Guid guid);
    }
}
