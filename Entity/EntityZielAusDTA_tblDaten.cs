using System;
using System.Xml.Serialization;
using Entity.Base;
using IEntity;
using IEntity.Base;

namespace Entity	
{
	/// <summary>
	/// Entity EntityZielAusDTA_tblDaten	
	/// </summary>
	[Serializable()]
	public class EntityZielAusDTA_tblDaten : EntityZielAusDTA_tblDatenBase, IEntityZielAusDTA_tblDaten
	{

		#region constructors
		///<summary>
		/// Standardconstructor of class EntityZielAusDTA_tblDaten
		///</summary>
		public EntityZielAusDTA_tblDaten()
		{
		}

		#endregion


	}
	// end of generated class EntityZielAusDTA_tblDaten

} // end of namespace Entity
