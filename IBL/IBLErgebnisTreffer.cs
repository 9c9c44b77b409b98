/*
 * Declares the business-layer contract for ErgebnisTreffer entities; implementers supply all
 * behaviour, including how filter and sort strings are read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using IEntity;

namespace IBL
{
    /// <summary>
    /// Interface of BL.BLErgebnisTreffer.
    /// </summary>
    public interface IBLErgebnisTreffer
    {
        void Save(ref IEntityErgebnisTreffer o);
        void Delete(IEntityErgebnisTreffer o);
        void DeleteAll();
        DataSet GetListe(string sWhere,string sOrder);
        DataSet GetListe(string sSQL);
        /// <summary>
        /// Accepts the same parameters as the matching GetListe overload but yields a typed list
        /// rather than a DataSet.
        /// </summary>
        List<IEntityErgebnisTreffer> GetListeItems(string sWhere,string sOrder);
        List<IEntityErgebnisTreffer> GetListeItems(string sSQL);
        DataSet GetGroupFeld(string sDatenfeld);
        DataSet GetGroupFeldMitID(string sDatenfeld);
        IEntityErgebnisTreffer GetObjekt(int ID);
        IEntityErgebnisTreffer GetObjekt(string sWhere);
        IEntityErgebnisTreffer GetObjekt(Guid guid);
    }
}
