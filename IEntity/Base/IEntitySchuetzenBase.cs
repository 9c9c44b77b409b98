using System;

namespace IEntity.Base
{
    /// <summary>
    /// Properties of EntitySchuetzenBase, as the DAL and BL read and write them.
    /// </summary>
    public interface IEntitySchuetzenBase
    {
        string AenderungUser { get; set; }
        int AenderungVersion { get; set; }
        DateTime AenderungZeitpunkt { get; set; }
        string Bildpfad { get; set; }
        int ID { get; set; }
        string Kennung { get; set; }
        string Nachname { get; set; }
        string Name { get; set; }
        string RowGUID { get; set; }
        string StartNr { get; set; }
        string Verein { get; set; }
        string Vorname { get; set; }
        int WettkampfID { get; set; }
    }
}
