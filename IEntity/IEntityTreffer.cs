using IEntity.Base;

namespace IEntity
{
    /// <summary>
    /// Interface of EntityTreffer, the type the DAL and BL hand around.
    /// </summary>
    public interface IEntityTreffer : IEntityTrefferBase
    {
    }
}
