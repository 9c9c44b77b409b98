/*
 * Declares the business-layer contract for Disziplin entities, pairing DataSet and typed-list
 * queries with Save, Delete and single-object lookups.
 */
using System;
using System.Collections.Generic;
using System.Data;
using IEntity;

namespace IBL
{
    /// <summary>
    /// Interface of BL.BLDisziplin.
    /// </summary>
    public interface IBLDisziplin
    {
        /// <summary>
        /// The ref parameter needs an assignable variable; after the call that variable may refer
        /// to a different object than the one passed in.
        /// </summary>
        void Save(ref IEntityDisziplin o);
        void Delete(IEntityDisziplin o);
        void DeleteAll();
        DataSet GetListe(string sWhere, string sOrder);
        DataSet GetListe(string sSQL);
        List<IEntityDisziplin> GetListeItems(string sWhere, string sOrder);
        List<IEntityDisziplin> GetListeItems(string sSQL);
        DataSet GetGroupFeld(string sDatenfeld);
        DataSet GetGroupFeldMitID(string sDatenfeld);
        IEntityDisziplin GetObjekt(int ID);
        IEntityDisziplin GetObjekt(string sWhere);
        IEntityDisziplin GetObjekt(Guid guid);
    }
}
