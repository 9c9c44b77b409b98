using IEntity.Base;

namespace IEntity
{
    /// <summary>
    /// Interface of EntityReportsCommon, the type the DAL and BL hand around.
    /// </summary>
    public interface IEntityReportsCommon : IEntityReportsCommonBase
    {
    }
}
