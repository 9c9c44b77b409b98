/*
 * Sets out what a business-layer class for Scheiben entities must implement: saving, deleting,
 * listing, grouping and single-object retrieval.
 */
using System;
using System.Collections.Generic;
using System.Data;
using IEntity;

namespace IBL
{
    /// <summary>
    /// Interface of BL.BLScheiben.
    /// </summary>
    public interface IBLScheiben
    {
        void Save(ref IEntityScheiben o);
        void Delete(IEntityScheiben o);
        void DeleteAll();
        DataSet GetListe(string sWhere, string sOrder);
        DataSet GetListe(string sSQL);
        List<IEntityScheiben> GetListeItems(string sWhere, string sOrder);
        List<IEntityScheiben> GetListeItems(string sSQL);
        DataSet GetGroupFeld(string sDatenfeld);
        DataSet GetGroupFeldMitID(string sDatenfeld);
        /// <summary>
        /// Overloads are chosen by argument type: GetObjekt(7) binds to the int version, a Guid
        /// value to the Guid version, text to the string version.
        /// </summary>
        IEntityScheiben GetObjekt(int ID);
        IEntityScheiben GetObjekt(string sWhere);
        IEntityScheiben GetObjekt(Guid guid);
    }
}
