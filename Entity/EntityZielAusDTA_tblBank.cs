using System;
using System.Xml.Serialization;
using Entity.Base;
using IEntity;
using IEntity.Base;

namespace Entity	
{
	/// <summary>
	/// Entity EntityZielAusDTA_tblBank	
	/// </summary>
	[Serializable()]
	public class EntityZielAusDTA_tblBank : EntityZielAusDTA_tblBankBase, IEntityZielAusDTA_tblBank
	{

		#region constructors
		///<summary>
		/// Standardconstructor of class EntityZielAusDTA_tblBank
		///</summary>
		public EntityZielAusDTA_tblBank()
		{
		}

		#endregion


	}
	// end of generated class EntityZielAusDTA_tblBank

} // end of namespace Entity
