using System;

namespace IEntity.Base
{
    /// <summary>
    /// Properties of EntityReportsWMLightBase, as the DAL and BL read and write them.
    /// </summary>
    public interface IEntityReportsWMLightBase
    {
        string AenderungUser { get; set; }
        int AenderungVersion { get; set; }
        DateTime AenderungZeitpunkt { get; set; }
        int Aktiv { get; set; }
        int Auswertungsart { get; set; }
        int Auswertungsgruppe { get; set; }
        string Bezeichnung { get; set; }
        string Hinweistext { get; set; }
        int ID { get; set; }
        int ReportID { get; set; }
        string RowGUID { get; set; }
        string Titel { get; set; }
    }
}
