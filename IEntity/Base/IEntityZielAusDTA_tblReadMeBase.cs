using System;

namespace IEntity.Base
{
    /// <summary>
    /// Properties of EntityZielAusDTA_tblReadMeBase, as the DAL and BL read and write them.
    /// </summary>
    public interface IEntityZielAusDTA_tblReadMeBase
    {
        string AenderungUser { get; set; }
        int AenderungVersion { get; set; }
        DateTime AenderungZeitpunkt { get; set; }
        int ID { get; set; }
        string Readtext { get; set; }
        string RowGUID { get; set; }
    }
}
