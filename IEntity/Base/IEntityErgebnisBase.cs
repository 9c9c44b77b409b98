using System;

namespace IEntity.Base
{
    /// <summary>
    /// Properties of EntityErgebnisBase, as the DAL and BL read and write them.
    /// </summary>
    public interface IEntityErgebnisBase
    {
        string AenderungUser { get; set; }
        int AenderungVersion { get; set; }
        DateTime AenderungZeitpunkt { get; set; }
        int AktuellAnzahlSchuss { get; set; }
        int DisziplinID { get; set; }
        int ID { get; set; }
        double RingeSerie { get; set; }
        double RingeSerieZehntel { get; set; }
        string RowGUID { get; set; }
        string ScheibenTyp { get; set; }
        int SchuetzeID { get; set; }
        DateTime SpeicherTag { get; set; }
    }
}
