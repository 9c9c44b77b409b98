using IEntity.Base;

namespace IEntity
{
    /// <summary>
    /// Interface of EntityZielAusWettkampf, the type the DAL and BL hand around.
    /// </summary>
    public interface IEntityZielAusWettkampf : IEntityZielAusWettkampfBase
    {
    }
}
