using System;

namespace IEntity.Base
{
    /// <summary>
    /// Properties of EntityZielAusDTA_E_weitmBase, as the DAL and BL read and write them.
    /// </summary>
    public interface IEntityZielAusDTA_E_weitmBase
    {
        string AenderungUser { get; set; }
        int AenderungVersion { get; set; }
        DateTime AenderungZeitpunkt { get; set; }
        string ERGEBNIS { get; set; }
        string GEBDATE { get; set; }
        int ID { get; set; }
        string LV { get; set; }
        string LVPANR { get; set; }
        string NAME { get; set; }
        string RowGUID { get; set; }
        string V_NR { get; set; }
        string VEREIN { get; set; }
        string VNAME { get; set; }
        string WKKENNZ { get; set; }
    }
}
