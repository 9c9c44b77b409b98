using IEntity.Base;

namespace IEntity
{
    /// <summary>
    /// Interface of EntityErgebnis, the type the DAL and BL hand around.
    /// </summary>
    public interface IEntityErgebnis : IEntityErgebnisBase
    {
    }
}
