using IEntity.Base;

namespace IEntity
{
    /// <summary>
    /// Interface of EntityReportsWMLight, the type the DAL and BL hand around.
    /// </summary>
    public interface IEntityReportsWMLight : IEntityReportsWMLightBase
    {
    }
}
