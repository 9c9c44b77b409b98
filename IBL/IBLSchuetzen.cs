/*
 * Declares the business-layer contract for Schuetzen entities; it holds no state and leaves every
 * behaviour to the implementing class.
 */
using System;
using System.Collections.Generic;
using System.Data;
using IEntity;

namespace IBL
{
    /// <summary>
    /// Interface of BL.BLSchuetzen.
    /// </summary>
    public interface IBLSchuetzen
    {
        void Save(ref IEntitySchuetzen o);
        void Delete(IEntitySchuetzen o);
        void DeleteAll();
        DataSet GetListe(string sWhere,string sOrder);
        DataSet GetListe(string sSQL);
        List<IEntitySchuetzen> GetListeItems(string sWhere,string sOrder);
        List<IEntitySchuetzen> GetListeItems(string sSQL);
        /// <summary>
        /// Both grouping calls take only a field name as text and return a DataSet; neither accepts
        /// a filter or sort order.
        /// </summary>
        DataSet GetGroupFeld(string sDatenfeld);
        DataSet GetGroupFeldMitID(string sDatenfeld);
        IEntitySchuetzen GetObjekt(int ID);
        IEntitySchuetzen GetObjekt(string sWhere);
        IEntitySchuetzen GetObjekt(Guid guid);
    }
}
