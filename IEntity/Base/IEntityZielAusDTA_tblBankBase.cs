using System;

namespace IEntity.Base
{
    /// <summary>
    /// Properties of EntityZielAusDTA_tblBankBase, as the DAL and BL read and write them.
    /// </summary>
    public interface IEntityZielAusDTA_tblBankBase
    {
        string AenderungUser { get; set; }
        int AenderungVersion { get; set; }
        DateTime AenderungZeitpunkt { get; set; }
        string Blz { get; set; }
        string BName { get; set; }
        int ID { get; set; }
        string RowGUID { get; set; }
    }
}
