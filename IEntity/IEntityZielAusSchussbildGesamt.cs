using IEntity.Base;

namespace IEntity
{
    /// <summary>
    /// Interface of EntityZielAusSchussbildGesamt, the type the DAL and BL hand around.
    /// </summary>
    public interface IEntityZielAusSchussbildGesamt : IEntityZielAusSchussbildGesamtBase
    {
    }
}
