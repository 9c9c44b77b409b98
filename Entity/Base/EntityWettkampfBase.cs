using System;
using System.Xml;
using System.Xml.Serialization;
using IEntity;
using IEntity.Base;

namespace Entity.Base	
{
	/// <summary>
	/// Basisklasse für das Entity EntityWettkampf	
	/// </summary>
	[Serializable()]
	public class EntityWettkampfBase : IEntityWettkampfBase, ICloneable
	{
		#region declarations 
		/// <summary>
		/// All fields start at type defaults: null strings, 0 ints, DateTime.MinValue.
		/// </summary>
		protected string _AenderungUser = null;	
		protected int _AenderungVersion = 0;	
		protected System.DateTime _AenderungZeitpunkt = System.DateTime.MinValue;	
		/// <summary>
		/// Bezeichnung and Bezeichnung2 are separate columns, BEZEICHNUNG and BEZEICHNUNG2. Both
		/// may be null because nothing here requires them.
		/// </summary>
		protected string _Bezeichnung = null;	
		protected string _Bezeichnung2 = null;	
		/// <summary>
		/// ID stays 0 until assigned.
		/// </summary>
		protected int _ID = 0;	
		protected string _Ort = null;	
		/// <summary>
		/// RowGUID is held as a string and starts null. No GUID format is checked here.
		/// </summary>
		protected string _RowGUID = null;	
		#endregion
		#region properties 
		/// <summary>
		/// Property AenderungUser (string)
		/// </summary>
		[XmlElement(ElementName = " AenderungUser")]
		public string AenderungUser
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
		[XmlElement(ElementName = " AenderungVersion")]
		public int AenderungVersion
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
		[XmlElement(ElementName = " AenderungZeitpunkt")]
		public System.DateTime AenderungZeitpunkt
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
		/// Property Bezeichnung (string)
		/// </summary>
		[XmlElement(ElementName = " Bezeichnung")]
		public string Bezeichnung
		{
			set
			{
				this._Bezeichnung = value;
			}
			get
			{
				return this._Bezeichnung;
			}
		 }
		/// <summary>
		/// Property Bezeichnung2 (string)
		/// </summary>
		[XmlElement(ElementName = " Bezeichnung2")]
		public string Bezeichnung2
		{
			set
			{
				this._Bezeichnung2 = value;
			}
			get
			{
				return this._Bezeichnung2;
			}
		 }
		/// <summary>
		/// Property ID (int)
		/// </summary>
		[XmlElement(ElementName = " ID")]
		public int ID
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
		/// Property Ort (string)
		/// </summary>
		[XmlElement(ElementName = " Ort")]
		public string Ort
		{
			set
			{
				this._Ort = value;
			}
			get
			{
				return this._Ort;
			}
		 }
		/// <summary>
		/// Property RowGUID (string)
		/// </summary>
		[XmlElement(ElementName = " RowGUID")]
		public string RowGUID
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
		#endregion
		#region constructors 
		/// <summary>
		/// Konstruktor der Klasse EntityWettkampfBase
		/// </summary>		
		public EntityWettkampfBase()
		{
		}
		#endregion
		#region methods	
		/// <summary>
		/// Clone-Methode
		/// </summary>
		public object Clone()
		{
			// Shallow copy. It is enough as long as every field remains a value type or an
			// immutable string.
			return this.MemberwiseClone();
		}
		#endregion
		#region DB-Feldnamenkonstanten

		///<summary>
		///enthält den Tabellennamen des Entities WETTKAMPF
		///</summary>		
		public static readonly string TABELLEN_NAME = "WETTKAMPF";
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
		///enthält den Spaltennamen des Felds BEZEICHNUNG
		///</summary>
		public static readonly string COLUMN_BEZEICHNUNG = "BEZEICHNUNG";
		///<summary>
		///enthält den Spaltennamen des Felds BEZEICHNUNG2
		///</summary>
		public static readonly string COLUMN_BEZEICHNUNG2 = "BEZEICHNUNG2";
		///<summary>
		///enthält den Spaltennamen des Felds ID
		///</summary>
		public static readonly string COLUMN_ID = "ID";
		///<summary>
		///enthält den Spaltennamen des Felds ORT
		///</summary>
		public static readonly string COLUMN_ORT = "ORT";
		///<summary>
		///enthält den Spaltennamen des Felds ROWGUID
		///</summary>
		public static readonly string COLUMN_ROWGUID = "ROWGUID";
		#endregion

	}// end of generated class EntityWettkampfBase

}// end of Namespace Entity.Base
