using System;

namespace IEntity.Base
{
    /// <summary>
    /// Properties of EntityErgebnisTrefferBase, as the DAL and BL read and write them.
    /// </summary>
    public interface IEntityErgebnisTrefferBase
    {
        string AenderungUser { get; set; }
        int AenderungVersion { get; set; }
        DateTime AenderungZeitpunkt { get; set; }
        int ErgebnisID { get; set; }
        int ID { get; set; }
        string RowGUID { get; set; }
        int SchussNummer { get; set; }
        int TrefferID { get; set; }
    }
}
