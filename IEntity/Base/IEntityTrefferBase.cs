using System;

namespace IEntity.Base
{
    /// <summary>
    /// Properties of EntityTrefferBase, as the DAL and BL read and write them.
    /// </summary>
    public interface IEntityTrefferBase
    {
        string AenderungUser { get; set; }
        int AenderungVersion { get; set; }
        DateTime AenderungZeitpunkt { get; set; }
        int ID { get; set; }
        int Ring { get; set; }
        double RingZehntel { get; set; }
        string RowGUID { get; set; }
        string ScheibenTyp { get; set; }
        double Teiler { get; set; }
        double X { get; set; }
        double Y { get; set; }
    }
}
