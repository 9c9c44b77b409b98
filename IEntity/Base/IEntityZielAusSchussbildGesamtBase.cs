/*
 * Declares the SchussbildGesamt properties: AnzEin is an int, while the paired Mit/Ohne sums and
 * diameters, Haltepunkt with HaltX and HaltY, and MinTeiler and SumTeiler are all doubles.
 */
using System;

namespace IEntity.Base
{
    /// <summary>
    /// Properties of EntityZielAusSchussbildGesamtBase, as the DAL and BL read and write them.
    /// </summary>
    public interface IEntityZielAusSchussbildGesamtBase
    {
        string AenderungUser { get; set; }
        int AenderungVersion { get; set; }
        DateTime AenderungZeitpunkt { get; set; }
        /// <summary>
        /// The only int count among figures that are otherwise doubles.
        /// </summary>
        int AnzEin { get; set; }
        string BildDateiName { get; set; }
        double DurchMit { get; set; }
        double DurchOhne { get; set; }
        double Haltepunkt { get; set; }
        double HaltX { get; set; }
        double HaltY { get; set; }
        int ID { get; set; }
        double MinTeiler { get; set; }
        string RowGUID { get; set; }
        double SumMit { get; set; }
        double SumOhne { get; set; }
        double SumTeiler { get; set; }
    }
}
