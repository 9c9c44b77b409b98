/*
 * Concrete ReportsCommon entity that adds only the IEntity.IEntityReportsCommon interface to its
 * base.
 */
using System;
using System.Xml.Serialization;

namespace Entity
{
 	[Serializable]
 	public class EntityReportsCommon : Entity.Base.EntityReportsCommonBase, IEntity.IEntityReportsCommon 
 	{
 		public EntityReportsCommon ():base()
 		{}
 	}
}
