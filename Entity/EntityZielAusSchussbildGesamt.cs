using System;
using System.Xml.Serialization;
using Entity.Base;
using IEntity;
using IEntity.Base;

namespace Entity	
{
	/// <summary>
	/// Entity EntityZielAusSchussbildGesamt	
	/// </summary>
	[Serializable()]
	public class EntityZielAusSchussbildGesamt : EntityZielAusSchussbildGesamtBase, IEntityZielAusSchussbildGesamt
	{

		#region constructors
		///<summary>
		/// Standardconstructor of class EntityZielAusSchussbildGesamt
		///</summary>
		public EntityZielAusSchussbildGesamt()
		{
		}

		#endregion


	}
	// end of generated class EntityZielAusSchussbildGesamt

} // end of namespace Entity
