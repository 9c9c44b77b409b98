using System;

namespace IEntity.Base
{
    /// <summary>
    /// Properties of EntityDisziplinBase, as the DAL and BL read and write them.
    /// </summary>
    public interface IEntityDisziplinBase
    {
        string AenderungUser { get; set; }
        int AenderungVersion { get; set; }
        DateTime AenderungZeitpunkt { get; set; }
        string Bezeichnung { get; set; }
        int EinzelSerieAnzahlschuss { get; set; }
        int HauptSerieAnzahlschuss { get; set; }
        int ID { get; set; }
        string RowGUID { get; set; }
        int SchuetzenMannschaft { get; set; }
        int WettkampfID { get; set; }
        short Zehntelwertung { get; set; }
    }
}
