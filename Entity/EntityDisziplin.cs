using System;
using Entity.Base;
using IEntity;

namespace Entity
{

   /// <summary>
   /// EntityDisziplin die Entity-Klasse zur Tabelle 'DISZIPLIN'. 
   /// </summary>
	[Serializable]
	public class EntityDisziplin : EntityDisziplinBase, IEntityDisziplin
	{
		#region Constructor
		/// <summary>
		/// No logic; the concrete type exists to implement IEntityDisziplin over the base fields.
		/// </summary>
		public EntityDisziplin()
		{
		}
		#endregion
	} // EntityDisziplin

} // namespace Entity
