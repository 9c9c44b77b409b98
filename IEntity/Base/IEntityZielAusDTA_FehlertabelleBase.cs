using System;

namespace IEntity.Base
{
    /// <summary>
    /// Properties of EntityZielAusDTA_FehlertabelleBase, as the DAL and BL read and write them.
    /// </summary>
    public interface IEntityZielAusDTA_FehlertabelleBase
    {
        string AenderungUser { get; set; }
        int AenderungVersion { get; set; }
        DateTime AenderungZeitpunkt { get; set; }
        string AName { get; set; }
        string FehlerBez { get; set; }
        string Feld { get; set; }
        int ID { get; set; }
        string RowGUID { get; set; }
        int Satz { get; set; }
    }
}
