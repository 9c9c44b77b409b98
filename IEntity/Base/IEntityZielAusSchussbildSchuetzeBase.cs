using System;

namespace IEntity.Base
{
    /// <summary>
    /// Properties of EntityZielAusSchussbildSchuetzeBase, as the DAL and BL read and write them.
    /// </summary>
    public interface IEntityZielAusSchussbildSchuetzeBase
    {
        string AenderungUser { get; set; }
        int AenderungVersion { get; set; }
        DateTime AenderungZeitpunkt { get; set; }
        string BildDateiname { get; set; }
        string Disziplin { get; set; }
        int ID { get; set; }
        string Klasse { get; set; }
        string Name { get; set; }
        string RowGUID { get; set; }
        string Startnr { get; set; }
        string Verein { get; set; }
        string Wettkampf { get; set; }
    }
}
