using IEntity.Base;

namespace IEntity
{
    /// <summary>
    /// Interface of EntitySchuetzen, the type the DAL and BL hand around.
    /// </summary>
    public interface IEntitySchuetzen : IEntitySchuetzenBase
    {
    }
}
