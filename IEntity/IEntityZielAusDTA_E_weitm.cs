using IEntity.Base;

namespace IEntity
{
    /// <summary>
    /// Interface of EntityZielAusDTA_E_weitm, the type the DAL and BL hand around.
    /// </summary>
    public interface IEntityZielAusDTA_E_weitm : IEntityZielAusDTA_E_weitmBase
    {
    }
}
