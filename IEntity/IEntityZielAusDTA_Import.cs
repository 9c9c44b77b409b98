using IEntity.Base;

namespace IEntity
{
    /// <summary>
    /// Interface of EntityZielAusDTA_Import, the type the DAL and BL hand around.
    /// </summary>
    public interface IEntityZielAusDTA_Import : IEntityZielAusDTA_ImportBase
    {
    }
}
