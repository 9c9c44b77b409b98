using System;
using System.Xml.Serialization;
using Entity.Base;
using IEntity;
using IEntity.Base;

namespace Entity	
{
	/// <summary>
	/// Entity EntityZielAusDTA_E_weitm	
	/// </summary>
	[Serializable()]
	public class EntityZielAusDTA_E_weitm : EntityZielAusDTA_E_weitmBase, IEntityZielAusDTA_E_weitm
	{

		#region constructors
		///<summary>
		/// Standardconstructor of class EntityZielAusDTA_E_weitm
		///</summary>
		public EntityZielAusDTA_E_weitm()
		{
		}

		#endregion


	}
	// end of generated class EntityZielAusDTA_E_weitm

} // end of namespace Entity
