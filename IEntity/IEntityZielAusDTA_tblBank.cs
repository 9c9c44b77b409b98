using IEntity.Base;

namespace IEntity
{
    /// <summary>
    /// Interface of EntityZielAusDTA_tblBank, the type the DAL and BL hand around.
    /// </summary>
    public interface IEntityZielAusDTA_tblBank : IEntityZielAusDTA_tblBankBase
    {
    }
}
