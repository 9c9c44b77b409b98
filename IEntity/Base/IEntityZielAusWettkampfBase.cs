using System;

namespace IEntity.Base
{
    /// <summary>
    /// Properties of EntityZielAusWettkampfBase, as the DAL and BL read and write them.
    /// </summary>
    public interface IEntityZielAusWettkampfBase
    {
        string AenderungUser { get; set; }
        int AenderungVersion { get; set; }
        DateTime AenderungZeitpunkt { get; set; }
        string Bez1 { get; set; }
        string Bez2 { get; set; }
        string Disziplin { get; set; }
        string ErgBez { get; set; }
        int ID { get; set; }
        string LizName { get; set; }
        string Ort { get; set; }
        string RowGUID { get; set; }
        int WKErg { get; set; }
    }
}
