using IEntity.Base;

namespace IEntity
{
    /// <summary>
    /// Interface of EntityZielAusDTA_tblReadMe, the type the DAL and BL hand around.
    /// </summary>
    public interface IEntityZielAusDTA_tblReadMe : IEntityZielAusDTA_tblReadMeBase
    {
    }
}
