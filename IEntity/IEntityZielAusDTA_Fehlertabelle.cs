using IEntity.Base;

namespace IEntity
{
    /// <summary>
    /// Interface of EntityZielAusDTA_Fehlertabelle, the type the DAL and BL hand around.
    /// </summary>
    public interface IEntityZielAusDTA_Fehlertabelle : IEntityZielAusDTA_FehlertabelleBase
    {
    }
}
