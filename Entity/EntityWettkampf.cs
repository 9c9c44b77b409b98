using System;
using System.Xml.Serialization;
using Entity.Base;
using IEntity;
using IEntity.Base;

namespace Entity	
{
	/// <summary>
	/// Entity EntityWettkampf	
	/// </summary>
	[Serializable()]
	public class EntityWettkampf : EntityWettkampfBase, IEntityWettkampf
	{

		#region constructors
		///<summary>
		/// Standardconstructor of class EntityWettkampf
		///</summary>
		public EntityWettkampf()
		{
		}

		#endregion


	}
	// end of generated class EntityWettkampf

} // end of namespace Entity
