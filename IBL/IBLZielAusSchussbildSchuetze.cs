/*
 * Sets out the business-layer operations on ZielAusSchussbildSchuetze entities, offering queries
 * as DataSet or typed list and single-object lookups by three key types.
 */
using System;
using System.Collections.Generic;
using System.Data;
using IEntity;

namespace IBL
{
    /// <summary>
    /// Interface of BL.BLZielAusSchussbildSchuetze.
    /// </summary>
    public interface IBLZielAusSchussbildSchuetze
    {
        void Save(ref IEntityZielAusSchussbildSchuetze o);
        void Delete(IEntityZielAusSchussbildSchuetze o);
        void DeleteAll();
        DataSet GetListe(string sWhere, string sOrder);
        DataSet GetListe(string sSQL);
        System.Collections.Generic.List<IEntityZielAusSchussbildSchuetze> GetListeItems(string sWhere, string sOrder);
        System.Collections.Generic.List<IEntityZielAusSchussbildSchuetze> GetListeItems(string sSQL);
        DataSet GetGroupFeld(string sDatenfeld);
        DataSet GetGroupFeldMitID(string sDatenfeld);
        IEntityZielAusSchussbildSchuetze GetObjekt(int ID);
        IEntityZielAusSchussbildSchuetze GetObjekt(string sWhere);
        /// <summary>
        /// A Guid argument binds to this overload; a null argument cannot, as Guid is a value type,
        /// and goes to the string overload instead.
        /// </summary>
        IEntityZielAusSchussbildSchuetze GetObjekt(System.Guid guid);
    }
}
