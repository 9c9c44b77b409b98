/*
 * Declares the business-layer contract for ZielAusErgebnisseVerein entities, offering one Save
 * where the data-access contracts declare separate Add and Update.
 */
using System;
using System.Collections.Generic;
using System.Data;
using IEntity;

namespace IBL
{
    /// <summary>
    /// Interface of BL.BLZielAusErgebnisseVerein.
    /// </summary>
    public interface IBLZielAusErgebnisseVerein
    {
        void Save(ref IEntityZielAusErgebnisseVerein o);
        void Delete(IEntityZielAusErgebnisseVerein o);
        void DeleteAll();
        DataSet GetListe(string sWhere, string sOrder);
        DataSet GetListe(string sSQL);
        List<IEntityZielAusErgebnisseVerein> GetListeItems(string sWhere, string sOrder);
        List<IEntityZielAusErgebnisseVerein> GetListeItems(string sSQL);
        /// <summary>
        /// Each grouping call takes only a field name and returns a DataSet; neither accepts a
        /// filter or sort order.
        /// </summary>
        DataSet GetGroupFeld(string sDatenfeld);
        DataSet GetGroupFeldMitID(string sDatenfeld);
        IEntityZielAusErgebnisseVerein GetObjekt(int ID);
        IEntityZielAusErgebnisseVerein GetObjekt(string sWhere);
        IEntityZielAusErgebnisseVerein GetObjekt(Guid guid);
    }
}
