using System;
using Entity.Base;
using IEntity;

namespace Entity
{

   /// <summary>
   /// EntityErgebnis die Entity-Klasse zur Tabelle 'ERGEBNIS'. 
   /// </summary>
	[Serializable]
	public class EntityErgebnis : EntityErgebnisBase, IEntityErgebnis
	{
		#region Constructor
		/// <summary>
		/// Empty constructor; everything comes from the base class.
		/// </summary>
		public EntityErgebnis()
		{
		}
		#endregion
	} // EntityErgebnis

} // namespace Entity
