using IEntity.Base;

namespace IEntity
{
    /// <summary>
    /// Interface of EntityZielAusErgebnisseSchuetzenDetail, the type the DAL and BL hand around.
    /// </summary>
    public interface IEntityZielAusErgebnisseSchuetzenDetail : IEntityZielAusErgebnisseSchuetzenDetailBase
    {
    }
}
