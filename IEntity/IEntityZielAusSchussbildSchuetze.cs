using IEntity.Base;

namespace IEntity
{
    /// <summary>
    /// Interface of EntityZielAusSchussbildSchuetze, the type the DAL and BL hand around.
    /// </summary>
    public interface IEntityZielAusSchussbildSchuetze : IEntityZielAusSchussbildSchuetzeBase
    {
    }
}
