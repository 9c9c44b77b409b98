/*
 * Concrete SchuetzenDetail entity that adds only the
 * IEntity.IEntityZielAusErgebnisseSchuetzenDetail interface to its base.
 */
using System;
using System.Xml.Serialization;

namespace Entity
{
 	[Serializable]
 	public class EntityZielAusErgebnisseSchuetzenDetail : Entity.Base.EntityZielAusErgebnisseSchuetzenDetailBase, IEntity.IEntityZielAusErgebnisseSchuetzenDetail 
 	{
 		public EntityZielAusErgebnisseSchuetzenDetail ():base()
 		{}
 	}
}
