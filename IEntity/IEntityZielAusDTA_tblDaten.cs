using IEntity.Base;

namespace IEntity
{
    /// <summary>
    /// Interface of EntityZielAusDTA_tblDaten, the type the DAL and BL hand around.
    /// </summary>
    public interface IEntityZielAusDTA_tblDaten : IEntityZielAusDTA_tblDatenBase
    {
    }
}
