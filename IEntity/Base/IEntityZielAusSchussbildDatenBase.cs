using System;

namespace IEntity.Base
{
    /// <summary>
    /// Properties of EntityZielAusSchussbildDatenBase, as the DAL and BL read and write them.
    /// </summary>
    public interface IEntityZielAusSchussbildDatenBase
    {
        string AenderungUser { get; set; }
        int AenderungVersion { get; set; }
        DateTime AenderungZeitpunkt { get; set; }
        string BildDateiName { get; set; }
        int ID { get; set; }
        int IDGesamt { get; set; }
        double RingMit { get; set; }
        double RingOhne { get; set; }
        string RowGUID { get; set; }
        string Schuss { get; set; }
        double Teiler { get; set; }
        double X { get; set; }
        double Y { get; set; }
    }
}
