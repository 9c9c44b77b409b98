using IEntity.Base;

namespace IEntity
{
    /// <summary>
    /// Interface of EntityZielAusErgebnisseSchuetzen, the type the DAL and BL hand around.
    /// </summary>
    public interface IEntityZielAusErgebnisseSchuetzen : IEntityZielAusErgebnisseSchuetzenBase
    {
        IEntityZielAusErgebnisseSchuetzenDetail Details { get; set; }
    }
}
