using System;
using Entity.Base;
using IEntity;

namespace Entity
{

   /// <summary>
   /// EntityZielAusDTA_tblReadMe die Entity-Klasse zur Tabelle 'DTA_TBLREADME'. 
   /// </summary>
	[Serializable]
	public class EntityZielAusDTA_tblReadMe : EntityZielAusDTA_tblReadMeBase, IEntityZielAusDTA_tblReadMe
	{
		#region Constructor
		/// <summary>
		/// Adds nothing to the base class; the split lets the concrete type carry its own interface
		/// while the base holds the mapped fields.
		/// </summary>
		public EntityZielAusDTA_tblReadMe()
		{
		}
		#endregion
	} // EntityZielAusDTA_tblReadMe

} // namespace Entity
