using System;
using System.Xml;
using System.Xml.Serialization;
using IEntity;
using IEntity.Base;

namespace Entity.Base	
{
	/// <summary>
	/// Basisklasse für das Entity EntityZielAusDTA_tblBank	
	/// </summary>
	[Serializable()]
	public class EntityZielAusDTA_tblBankBase : IEntityZielAusDTA_tblBankBase, ICloneable
	{
		#region declarations 
		/// <summary>
		/// Same start values as the other records: null strings, 0 ints, DateTime.MinValue for the
		/// change time.
		/// </summary>
		protected string _AenderungUser = null;	
		protected int _AenderungVersion = 0;	
		protected System.DateTime _AenderungZeitpunkt = System.DateTime.MinValue;	
		/// <summary>
		/// Blz is kept as a string, so leading zeros and formatting survive exactly as stored in
		/// column BLZ.
		/// </summary>
		protected string _Blz = null;	
		protected string _BName = null;	
		/// <summary>
		/// ID stays 0 until assigned.
		/// </summary>
		protected int _ID = 0;	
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
		/// Property Blz (string)
		/// </summary>
		[XmlElement(ElementName = " Blz")]
		public string Blz
		{
			set
			{
				this._Blz = value;
			}
			get
			{
				return this._Blz;
			}
		 }
		/// <summary>
		/// Property BName (string)
		/// </summary>
		[XmlElement(ElementName = " BName")]
		public string BName
		{
			set
			{
				this._BName = value;
			}
			get
			{
				return this._BName;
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
		/// Konstruktor der Klasse EntityZielAusDTA_tblBankBase
		/// </summary>		
		public EntityZielAusDTA_tblBankBase()
		{
		}
		#endregion
		#region methods	
		/// <summary>
		/// Clone-Methode
		/// </summary>
		public object Clone()
		{
			// Shallow copy. It is complete only while all fields stay value types or immutable
			// strings.
			return this.MemberwiseClone();
		}
		#endregion
		#region DB-Feldnamenkonstanten

		///<summary>
		///enthält den Tabellennamen des Entities DTA_TBLBANK
		///</summary>		
		public static readonly string TABELLEN_NAME = "DTA_TBLBANK";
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
		///enthält den Spaltennamen des Felds BLZ
		///</summary>
		public static readonly string COLUMN_BLZ = "BLZ";
		///<summary>
		///enthält den Spaltennamen des Felds BNAME
		///</summary>
		public static readonly string COLUMN_BNAME = "BNAME";
		///<summary>
		///enthält den Spaltennamen des Felds ID
		///</summary>
		public static readonly string COLUMN_ID = "ID";
		///<summary>
		///enthält den Spaltennamen des Felds ROWGUID
		///</summary>
		public static readonly string COLUMN_ROWGUID = "ROWGUID";
		#endregion

	}// end of generated class EntityZielAusDTA_tblBankBase

}// end of Namespace Entity.Base
