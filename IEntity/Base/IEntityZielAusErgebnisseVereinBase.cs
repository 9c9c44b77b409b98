/*
 * Declares one wide ErgebnisseVerein row that mixes contact fields (Email, Telefon, Straße, PLZ,
 * Ort), bank fields, and disziplin, setup, place and prize fields. It shares BildDateiName with
 * the SchussbildDaten and SchussbildGesamt interfaces, whereas
 * IEntityZielAusSchussbildSchuetzeBase spells it BildDateiname. It also shares WKErg with
 * IEntityZielAusWettkampfBase.
 */
using System;

namespace IEntity.Base
{
    /// <summary>
    /// Properties of EntityZielAusErgebnisseVereinBase, as the DAL and BL read and write them.
    /// </summary>
    public interface IEntityZielAusErgebnisseVereinBase
    {
        string AenderungUser { get; set; }
        int AenderungVersion { get; set; }
        DateTime AenderungZeitpunkt { get; set; }
        string Anrede { get; set; }
        string AusweisNr { get; set; }
        int AuswertSetupID { get; set; }
        string Bank { get; set; }
        string BezeichnungDisziplin { get; set; }
        /// <summary>
        /// The int counterpart of the BezeichnungDisziplin text above; the interface does not tie
        /// the two together.
        /// </summary>
        int BezeichnungDisziplinID { get; set; }
        string BildDateiName { get; set; }
        string BLZ { get; set; }
        string Einzelfolge { get; set; }
        string EinzelfolgeTeiler { get; set; }
        string Email { get; set; }
        double ErgBasis10 { get; set; }
        string ErgebnisArt { get; set; }
        double ErgVerein { get; set; }
        string Folge { get; set; }
        /// <summary>
        /// A string, not a DateTime, so no date format is checked here.
        /// </summary>
        string Gebdat { get; set; }
        string Geschlecht { get; set; }
        string Gleich { get; set; }
        string Gruppe { get; set; }
        int ID { get; set; }
        string Kto { get; set; }
        string KtoInhaber { get; set; }
        /// <summary>
        /// A short, not a bool, like Zehntelwertung in IEntityDisziplinBase.
        /// </summary>
        short ohneWertung { get; set; }
        string Ort { get; set; }
        int Platz { get; set; }
        string PLZ { get; set; }
        string Preis { get; set; }
        double PreisBetrag { get; set; }
        string RowGUID { get; set; }
        string SerieXY { get; set; }
        string SetupName { get; set; }
        string SortTeiler { get; set; }
        /// <summary>
        /// The identifier contains ß, which C# allows; every caller must use this exact spelling.
        /// </summary>
        string Straße { get; set; }
        string Telefon { get; set; }
        string Verein { get; set; }
        int VID { get; set; }
        string Wertungsart { get; set; }
        int WettkampfID { get; set; }
        int WKErg { get; set; }
    }
}
