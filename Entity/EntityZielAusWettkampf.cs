/*
 * Concrete WETTKAMPF row type that adds only the IEntity.IEntityZielAusWettkampf interface.
 */
using System;
using System.Xml.Serialization;

namespace Entity
{
 	[Serializable]
 	public class EntityZielAusWettkampf : Entity.Base.EntityZielAusWettkampfBase, IEntity.IEntityZielAusWettkampf 
 	{
 		public EntityZielAusWettkampf ():base()
 		{}
 	}
}
