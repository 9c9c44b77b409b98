using IEntity.Base;

namespace IEntity
{
    /// <summary>
    /// Interface of EntityWettkampf, the type the DAL and BL hand around.
    /// </summary>
    public interface IEntityWettkampf : IEntityWettkampfBase
    {
    }
}
