/*
 * Declares the business-layer operations on Treffer entities, with list queries returning either a
 * DataSet or a typed list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using IEntity;

namespace IBL
{
    /// <summary>
    /// Interface of BL.BLTreffer.
    /// </summary>
    public interface IBLTreffer
    {
        /// <summary>
        /// Callers must pass an assignable variable; the implementation is free to assign a new
        /// object to it.
        /// </summary>
        void Save(ref IEntityTreffer o);
        void Delete(IEntityTreffer o);
        void DeleteAll();
        DataSet GetListe(string sWhere, string sOrder);
        DataSet GetListe(string sSQL);
        System.Collections.Generic.List<IEntityTreffer> GetListeItems(string sWhere, string sOrder);
        System.Collections.Generic.List<IEntityTreffer> GetListeItems(string sSQL);
        DataSet GetGroupFeld(string sDatenfeld);
        DataSet GetGroupFeldMitID(string sDatenfeld);
        IEntityTreffer GetObjekt(int ID);
        IEntityTreffer GetObjekt(string sWhere);
        IEntityTreffer GetObjekt(Guid guid);
    }
}
