/*
 * Describes what a business-layer class for ZielAusSchussbildDaten entities must implement: save,
 * delete, list and grouping queries, and single-object retrieval by int, string or Guid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using IEntity;

namespace IBL
{
    /// <summary>
    /// Interface of BL.BLZielAusSchussbildDaten.
    /// </summary>
    public interface IBLZielAusSchussbildDaten
    {
        /// <summary>
        /// The ref parameter needs a variable, not a property or expression; after the call it may
        /// hold a different object.
        /// </summary>
        void Save(ref IEntityZielAusSchussbildDaten o);
        void Delete(IEntityZielAusSchussbildDaten o);
        void DeleteAll();
        DataSet GetListe(string sWhere, string sOrder);
        DataSet GetListe(string sSQL);
        System.Collections.Generic.List<IEntityZielAusSchussbildDaten> GetListeItems(string sWhere, string sOrder);
        System.Collections.Generic.List<IEntityZielAusSchussbildDaten> GetListeItems(string sSQL);
        DataSet GetGroupFeld(string sDatenfeld);
        DataSet GetGroupFeldMitID(string sDatenfeld);
        IEntityZielAusSchussbildDaten GetObjekt(int ID);
        IEntityZielAusSchussbildDaten GetObjekt(string sWhere);
        IEntityZielAusSchussbildDaten GetObjekt(System.Guid guid);
    }
}
