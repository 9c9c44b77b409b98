/*
 * Concrete ErgebnisTreffer entity that adds no members of its own, only the
 * IEntity.IEntityErgebnisTreffer interface.
 */
using System;
using System.Xml.Serialization;

namespace Entity
{
 	[Serializable]
 	public class EntityErgebnisTreffer : Entity.Base.EntityErgebnisTrefferBase, IEntity.IEntityErgebnisTreffer 
 	{
 		public EntityErgebnisTreffer ():base()
 		{}
 	}
}
