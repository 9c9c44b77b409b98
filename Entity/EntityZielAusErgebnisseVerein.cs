/*
 * Concrete ERGEBNISSEVEREIN row type; Clone on it returns this derived type.
 */
using System;
using System.Xml.Serialization;

namespace Entity
{
 	[Serializable]
 	public class EntityZielAusErgebnisseVerein : Entity.Base.EntityZielAusErgebnisseVereinBase, IEntity.IEntityZielAusErgebnisseVerein 
 	{
 		public EntityZielAusErgebnisseVerein ():base()
 		{}
 	}
}
