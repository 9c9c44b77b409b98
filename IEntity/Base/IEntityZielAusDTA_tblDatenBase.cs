/*
 * Declares the tblDaten properties: ADatum, EDatum, aktiv and erledigt are DateTime, Betrag is a
 * double, and the bank, account, Verw and thirteen Erw fields are strings.
 */
using System;

namespace IEntity.Base
{
    /// <summary>
    /// Properties of EntityZielAusDTA_tblDatenBase, as the DAL and BL read and write them.
    /// </summary>
    public interface IEntityZielAusDTA_tblDatenBase
    {
        DateTime ADatum { get; set; }
        string AenderungUser { get; set; }
        int AenderungVersion { get; set; }
        DateTime AenderungZeitpunkt { get; set; }
        /// <summary>
        /// A non-nullable DateTime, so an unset aktiv cannot be null and must be given some
        /// DateTime value instead; the same holds for erledigt.
        /// </summary>
        DateTime aktiv { get; set; }
        string Art { get; set; }
        string Bank { get; set; }
        double Betrag { get; set; }
        string BLZ { get; set; }
        DateTime EDatum { get; set; }
        string Empfaenger { get; set; }
        DateTime erledigt { get; set; }
        /// <summary>
        /// The Erw members are declared in text order (Erw1, Erw10 to Erw13, then Erw2 to Erw9),
        /// not numeric order; all thirteen are strings.
        /// </summary>
        string Erw1 { get; set; }
        string Erw10 { get; set; }
        string Erw11 { get; set; }
        string Erw12 { get; set; }
        string Erw13 { get; set; }
        string Erw2 { get; set; }
        string Erw3 { get; set; }
        string Erw4 { get; set; }
        string Erw5 { get; set; }
        string Erw6 { get; set; }
        string Erw7 { get; set; }
        string Erw8 { get; set; }
        string Erw9 { get; set; }
        int ID { get; set; }
        string Konto { get; set; }
        string RowGUID { get; set; }
        string Verw1 { get; set; }
        string Verw2 { get; set; }
    }
}
