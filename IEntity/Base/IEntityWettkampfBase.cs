using System;

namespace IEntity.Base
{
    /// <summary>
    /// Properties of EntityWettkampfBase, as the DAL and BL read and write them.
    /// </summary>
    public interface IEntityWettkampfBase
    {
        string AenderungUser { get; set; }
        int AenderungVersion { get; set; }
        DateTime AenderungZeitpunkt { get; set; }
        string Bezeichnung { get; set; }
        string Bezeichnung2 { get; set; }
        int ID { get; set; }
        string Ort { get; set; }
        string RowGUID { get; set; }
    }
}
