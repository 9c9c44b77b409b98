using System;
using System.Xml.Serialization;
using Entity.Base;
using IEntity;
using IEntity.Base;

namespace Entity	
{
	/// <summary>
	/// Entity EntityZielAusSchussbildSchuetze	
	/// </summary>
	[Serializable()]
	public class EntityZielAusSchussbildSchuetze : EntityZielAusSchussbildSchuetzeBase, IEntityZielAusSchussbildSchuetze
	{

		#region constructors
		///<summary>
		/// Standardconstructor of class EntityZielAusSchussbildSchuetze
		///</summary>
		public EntityZielAusSchussbildSchuetze()
		{
		}

		#endregion


	}
	// end of generated class EntityZielAusSchussbildSchuetze

} // end of namespace Entity
