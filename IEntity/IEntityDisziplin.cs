using IEntity.Base;

namespace IEntity
{
    /// <summary>
    /// Interface of EntityDisziplin, the type the DAL and BL hand around.
    /// </summary>
    public interface IEntityDisziplin : IEntityDisziplinBase
    {
    }
}
