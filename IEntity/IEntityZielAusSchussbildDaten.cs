using IEntity.Base;

namespace IEntity
{
    /// <summary>
    /// Interface of EntityZielAusSchussbildDaten, the type the DAL and BL hand around.
    /// </summary>
    public interface IEntityZielAusSchussbildDaten : IEntityZielAusSchussbildDatenBase
    {
    }
}
