using IEntity.Base;

namespace IEntity
{
    /// <summary>
    /// Interface of EntityZielAusErgebnisseVerein, the type the DAL and BL hand around.
    /// </summary>
    public interface IEntityZielAusErgebnisseVerein : IEntityZielAusErgebnisseVereinBase
    {
    }
}
