using System;
using System.Xml.Serialization;
using IEntity;
using IEntity.Base;

namespace Entity.Base	
{
	/// <summary>
	/// Basisklasse für das Entity EntityZielAusDTA_E_weitm	
	/// </summary>
	[Serializable()]
	public class EntityZielAusDTA_E_weitmBase : IEntityZielAusDTA_E_weitmBase, ICloneable
	{
		#region declarations 
		/// <summary>
		/// Same start values as the other records: null strings, 0 for numbers, DateTime.MinValue
		/// for the change time.
		/// </summary>
		protected string _AenderungUser = null;	
		protected int _AenderungVersion = 0;	
		protected System.DateTime _AenderungZeitpunkt = System.DateTime.MinValue;	
		/// <summary>
		/// ID stays 0 until assigned.
		/// </summary>
		protected int _ID = 0;	
		protected string _RowGUID = null;	
		/// <summary>
		/// Text is the only data column besides the shared change-tracking and key fields.
		/// </summary>
		protected string _Text = null;	
		#endregion
		#region properties 
		/// <summary>
		/// Property AenderungUser (string)
		/// </summary>
		public virtual string AenderungUser
		{
			set
			{
				this._AenderungUser = value;
			}
			get
			{
				return this._AenderungUser;
			}
		 }
		/// <summary>
		/// Property AenderungVersion (int)
		/// </summary>
		public virtual int AenderungVersion
		{
			set
			{
				this._AenderungVersion = value;
			}
			get
			{
				return this._AenderungVersion;
			}
		 }
		/// <summary>
		/// Property AenderungZeitpunkt (System.DateTime)
		/// </summary>
		public virtual System.DateTime AenderungZeitpunkt
		{
			set
			{
				this._AenderungZeitpunkt = value;
			}
			get
			{
				return this._AenderungZeitpunkt;
			}
		 }
		/// <summary>
		/// Property ID (int)
		/// </summary>
		public virtual int ID
		{
			set
			{
				this._ID = value;
			}
			get
			{
				return this._ID;
			}
		 }
		/// <summary>
		/// Property RowGUID (string)
		/// </summary>
		public virtual string RowGUID
		{
			set
			{
				this._RowGUID = value;
			}
			get
			{
				return this._RowGUID;
			}
		 }
		/// <summary>
		/// Property Text (string)
		/// </summary>
		public virtual string Text
		{
			set
			{
				this._Text = value;
			}
			get
			{
				return this._Text;
			}
		 }
		#endregion
		#region constructors 
		/// <summary>
		/// Konstruktor der Klasse EntityZielAusDTA_E_weitmBase
		/// </summary>		
		public EntityZielAusDTA_E_weitmBase()
		{
		}
		#endregion
		#region methods	
		/// <summary>
		/// Clone-Methode
		/// </summary>
		public object Clone()
		{
			// Shallow copy. All fields are value types or strings, so the copy is independent of
			// the original.
			return this.MemberwiseClone();
		}
		#endregion
		#region DB-Feldnamenkonstanten

		///<summary>
		///enthält den Tabellennamen des Entities DTA_E_WEITM
		///</summary>		
		public static readonly string TABELLEN_NAME = "DTA_E_WEITM";
		///<summary>
		///enthält den Spaltennamen des Felds AENDERUNGUSER
		///</summary>
		public static readonly string COLUMN_AENDERUNGUSER = "AENDERUNGUSER";
		///<summary>
		///enthält den Spaltennamen des Felds AENDERUNGVERSION
		///</summary>
		public static readonly string COLUMN_AENDERUNGVERSION = "AENDERUNGVERSION";
		///<summary>
		///enthält den Spaltennamen des Felds AENDERUNGZEITPUNKT
		///</summary>
		public static readonly string COLUMN_AENDERUNGZEITPUNKT = "AENDERUNGZEITPUNKT";
		///<summary>
		///enthält den Spaltennamen des Felds ID
		///</summary>
		public static readonly string COLUMN_ID = "ID";
		///<summary>
		///enthält den Spaltennamen des Felds ROWGUID
		///</summary>
		public static readonly string COLUMN_ROWGUID = "ROWGUID";
		///<summary>
		///enthält den Spaltennamen des Felds TEXT
		///</summary>
		public static readonly string COLUMN_TEXT = "TEXT";
		#endregion

	}// end of generated class EntityZielAusDTA_E_weitmBase

}// end of Namespace Entity.Base
