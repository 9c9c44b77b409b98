using IEntity.Base;

namespace IEntity
{
    /// <summary>
    /// Interface of EntityErgebnisTreffer, the type the DAL and BL hand around.
    /// </summary>
    public interface IEntityErgebnisTreffer : IEntityErgebnisTrefferBase
    {
    }
}
