/*
 * Sets out the business-layer contract for ZielAusErgebnisseSchuetzenDetail entities, pairing save
 * and delete with DataSet and typed-list queries, grouping by field and lookups of one object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using IEntity;

namespace IBL
{
    /// <summary>
    /// Interface of BL.BLZielAusErgebnisseSchuetzenDetail.
    /// </summary>
    public interface IBLZielAusErgebnisseSchuetzenDetail
    {
        void Save(ref IEntityZielAusErgebnisseSchuetzenDetail o);
        void Delete(IEntityZielAusErgebnisseSchuetzenDetail o);
        void DeleteAll();
        DataSet GetListe(string sWhere, string sOrder);
        DataSet GetListe(string sSQL);
        System.Collections.Generic.List<IEntityZielAusErgebnisseSchuetzenDetail> GetListeItems(string sWhere, string sOrder);
        System.Collections.Generic.List<IEntityZielAusErgebnisseSchuetzenDetail> GetListeItems(string sSQL);
        DataSet GetGroupFeld(string sDatenfeld);
        DataSet GetGroupFeldMitID(string sDatenfeld);
        /// <summary>
        /// Overload choice follows the argument type: an int binds here, a Guid to the Guid
        /// version, and text or null to the string version.
        /// </summary>
        IEntityZielAusErgebnisseSchuetzenDetail GetObjekt(int ID);
        IEntityZielAusErgebnisseSchuetzenDetail GetObjekt(string sWhere);
        IEntityZielAusErgebnisseSchuetzenDetail GetObjekt(Guid guid);
    }
}
