/*
 * Declares the business-layer contract for ZielAusErgebnisseSchuetzen entities; callers save
 * through one method and read through list, grouping and lookup methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using IEntity;

namespace IBL
{
    /// <summary>
    /// Interface of BL.BLZielAusErgebnisseSchuetzen.
    /// </summary>
    public interface IBLZielAusErgebnisseSchuetzen
    {
        /// <summary>
        /// Because o is passed by ref, the caller needs an assignable variable, and the method may
        /// replace the object it refers to.
        /// </summary>
        void Save(ref IEntityZielAusErgebnisseSchuetzen o);
        void Delete(IEntityZielAusErgebnisseSchuetzen o);
        void DeleteAll();
        DataSet GetListe(string sWhere, string sOrder);
        DataSet GetListe(string sSQL);
        List<IEntityZielAusErgebnisseSchuetzen> GetListeItems(string sWhere, string sOrder);
        List<IEntityZielAusErgebnisseSchuetzen> GetListeItems(string sSQL);
        DataSet GetGroupFeld(string sDatenfeld);
        DataSet GetGroupFeldMitID(string sDatenfeld);
        IEntityZielAusErgebnisseSchuetzen GetObjekt(int ID);
        IEntityZielAusErgebnisseSchuetzen GetObjekt(string sWhere);
        IEntityZielAusErgebnisseSchuetzen GetObjekt(Guid guid);
    }
}
