/*
 * Concrete REPORTSWMLIGHT row type; it inherits all data and Clone, and adds
 * IEntity.IEntityReportsWMLight.
 */
using System;
using System.Xml.Serialization;

namespace Entity
{
 	[Serializable]
 	public class EntityReportsWMLight : Entity.Base.EntityReportsWMLightBase, IEntity.IEntityReportsWMLight 
 	{
 		public EntityReportsWMLight ():base()
 		{}
 	}
}
