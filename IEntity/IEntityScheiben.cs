using IEntity.Base;

namespace IEntity
{
    /// <summary>
    /// Interface of EntityScheiben, the type the DAL and BL hand around.
    /// </summary>
    public interface IEntityScheiben : IEntityScheibenBase
    {
    }
}
