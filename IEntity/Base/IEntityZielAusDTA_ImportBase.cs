/*
 * Declares the Import properties, where A and E suffixes pair up: AName with EName, BlzA with BlzE
 * and KontoA with KontoE. Betrag is a double and the two Verwendung fields are strings.
 */
using System;

namespace IEntity.Base
{
    /// <summary>
    /// Properties of EntityZielAusDTA_ImportBase, as the DAL and BL read and write them.
    /// </summary>
    public interface IEntityZielAusDTA_ImportBase
    {
        string AenderungUser { get; set; }
        int AenderungVersion { get; set; }
        DateTime AenderungZeitpunkt { get; set; }
        string AName { get; set; }
        double Betrag { get; set; }
        /// <summary>
        /// Bank codes and account numbers are strings, so leading zeros are kept as given.
        /// </summary>
        string BlzA { get; set; }
        string BlzE { get; set; }
        string EName { get; set; }
        int ID { get; set; }
        string KontoA { get; set; }
        string KontoE { get; set; }
        string Kundennr { get; set; }
        string RowGUID { get; set; }
        string Verwendung_1 { get; set; }
        string Verwendung_2 { get; set; }
    }
}
