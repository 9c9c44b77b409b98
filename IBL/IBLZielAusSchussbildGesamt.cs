/*
 * Declares the business-layer contract for ZielAusSchussbildGesamt entities; it keeps no state and
 * leaves all behaviour, including how query strings are read, to the implementing class.
 */
using System;
using System.Collections.Generic;
using System.Data;
using IEntity;

namespace IBL
{
    /// <summary>
    /// Interface of BL.BLZielAusSchussbildGesamt.
    /// </summary>
    public interface IBLZielAusSchussbildGesamt
    {
        void Save(ref IEntityZielAusSchussbildGesamt o);
        void Delete(IEntityZielAusSchussbildGesamt o);
        void DeleteAll();
        /// <summary>
        /// Filter and order are separate free-text strings; the next overload takes a single string
        /// instead, and both return a DataSet.
        /// </summary>
        DataSet GetListe(string sWhere, string sOrder);
        DataSet GetListe(string sSQL);
        System.Collections.Generic.List<IEntityZielAusSchussbildGesamt> GetListeItems(string sWhere, string sOrder);
        System.Collections.Generic.List<IEntityZielAusSchussbildGesamt> GetListeItems(string sSQL);
        DataSet GetGroupFeld(string sDatenfeld);
        DataSet GetGroupFeldMitID(string sDatenfeld);
        IEntityZielAusSchussbildGesamt GetObjekt(int ID);
        IEntityZielAusSchussbildGesamt GetObjekt(string sWhere);
        IEntityZielAusSchussbildGesamt GetObjekt(Guid guid);
    }
}
