/*
 * Declares the reports entry as plain get/set properties, sharing AenderungUser, AenderungVersion,
 * AenderungZeitpunkt, ID and RowGUID with sibling Base interfaces such as IEntityScheibenBase.
 */
using System;

namespace IEntity.Base
{
    /// <summary>
    /// Properties of EntityReportsCommonBase, as the DAL and BL read and write them.
    /// </summary>
    public interface IEntityReportsCommonBase
    {
        string AenderungUser { get; set; }
        int AenderungVersion { get; set; }
        DateTime AenderungZeitpunkt { get; set; }
        /// <summary>
        /// Declared as int, not bool, so any integer can be stored; the interface sets no range.
        /// </summary>
        int Anzeige10er { get; set; }
        string Bezeichnung { get; set; }
        string DateiMusterDatenbank { get; set; }
        string DateiReport { get; set; }
        string DateiVorlagenDatenbank { get; set; }
        string DateiVorschauBild { get; set; }
        string Hinweistext { get; set; }
        int ID { get; set; }
        string RowGUID { get; set; }
        int Sortierung { get; set; }
        int Typ { get; set; }
    }
}
