using System;
using System.Xml.Serialization;
using Entity.Base;
using IEntity;
using IEntity.Base;

namespace Entity	
{
	/// <summary>
	/// Entity EntityZielAusDTA_Import	
	/// </summary>
	[Serializable()]
	public class EntityZielAusDTA_Import : EntityZielAusDTA_ImportBase, IEntityZielAusDTA_Import
	{

		#region constructors
		/// <summary>
		/// Standardconstructor of class EntityZielAusDTA_Import
		/// </summary>
		public EntityZielAusDTA_Import()
		{
		}

		#endregion


	}
	// end of generated class EntityZielAusDTA_Import

} // end of namespace Entity
