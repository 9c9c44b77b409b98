using System;
using Entity.Base;
using IEntity;

namespace Entity
{

   /// <summary>
   /// EntityZielAusDTA_Fehlertabelle die Entity-Klasse zur Tabelle 'DTA_FEHLERTABELLE'. 
   /// </summary>
	[Serializable]
	public class EntityZielAusDTA_Fehlertabelle : EntityZielAusDTA_FehlertabelleBase, IEntityZielAusDTA_Fehlertabelle
	{
		#region Constructor
		/// <summary>
		/// Empty by design; all state and mapping lives in the base class.
		/// </summary>
		public EntityZielAusDTA_Fehlertabelle()
		{
		}
		#endregion
	} // EntityZielAusDTA_Fehlertabelle

} // namespace Entity
