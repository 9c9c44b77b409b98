using System;
using System.Xml;
using System.Xml.Serialization;
using IEntity;
using IEntity.Base;

namespace Entity.Base	
{
	/// <summary>
	/// Basisklasse für das Entity EntityErgebnisTreffer	
	/// </summary>
	[Serializable()]
	public class EntityErgebnisTrefferBase : IEntityErgebnisTrefferBase, ICloneable
	{
		#region declarations 
		/// <summary>
		/// All fields start at their type defaults, so a new record reads as null strings, zero
		/// numbers and DateTime.MinValue until a loader or caller fills them in.
		/// </summary>
		protected string _AenderungUser = null;	
		protected int _AenderungVersion = 0;	
		/// <summary>
		/// DateTime.MinValue is the starting value here, not a null; code that checks whether a
		/// change time was set has to compare against MinValue.
		/// </summary>
		protected System.DateTime _AenderungZeitpunkt = System.DateTime.MinValue;	
		/// <summary>
		/// ErgebnisID and TrefferID are plain ints with no link enforced here; 0 is their starting
		/// value, not a reference that was checked.
		/// </summary>
		protected int _ErgebnisID = 0;	
		/// <summary>
		/// ID stays 0 until assigned, so a 0 here cannot be told apart from a real key of 0 by this
		/// class alone.
		/// </summary>
		protected int _ID = 0;	
		protected string _RowGUID = null;	
		protected int _SchussNummer = 0;	
		protected int _TrefferID = 0;	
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
		/// Property ErgebnisID (int)
		/// </summary>
		[XmlElement(ElementName = " ErgebnisID")]
		public int ErgebnisID
		{
			set
			{
				this._ErgebnisID = value;
			}
			get
			{
				return this._ErgebnisID;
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
		/// <summary>
		/// Property SchussNummer (int)
		/// </summary>
		[XmlElement(ElementName = " SchussNummer")]
		public int SchussNummer
		{
			set
			{
				this._SchussNummer = value;
			}
			get
			{
				return this._SchussNummer;
			}
		 }
		/// <summary>
		/// Property TrefferID (int)
		/// </summary>
		[XmlElement(ElementName = " TrefferID")]
		public int TrefferID
		{
			set
			{
				this._TrefferID = value;
			}
			get
			{
				return this._TrefferID;
			}
		 }
		#endregion
		#region constructors 
		/// <summary>
		/// Konstruktor der Klasse EntityErgebnisTrefferBase
		/// </summary>		
		public EntityErgebnisTrefferBase()
		{
		}
		#endregion
		#region methods	
		/// <summary>
		/// Clone-Methode
		/// </summary>
		public object Clone()
		{
			// MemberwiseClone makes a shallow copy, which is enough here because every field is an
			// int, a DateTime or an immutable string. A reference-type field added later would be
			// shared between original and copy.
			return this.MemberwiseClone();
		}
		#endregion
		#region DB-Feldnamenkonstanten

		///<summary>
		///enthält den Tabellennamen des Entities ERGEBNISTREFFER
		///</summary>		
		public static readonly string TABELLEN_NAME = "ERGEBNISTREFFER";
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
		///enthält den Spaltennamen des Felds ERGEBNISID
		///</summary>
		public static readonly string COLUMN_ERGEBNISID = "ERGEBNISID";
		///<summary>
		///enthält den Spaltennamen des Felds ID
		///</summary>
		public static readonly string COLUMN_ID = "ID";
		///<summary>
		///enthält den Spaltennamen des Felds ROWGUID
		///</summary>
		public static readonly string COLUMN_ROWGUID = "ROWGUID";
		///<summary>
		///enthält den Spaltennamen des Felds SCHUSSNUMMER
		///</summary>
		public static readonly string COLUMN_SCHUSSNUMMER = "SCHUSSNUMMER";
		///<summary>
		///enthält den Spaltennamen des Felds TREFFERID
		///</summary>
		public static readonly string COLUMN_TREFFERID = "TREFFERID";
		#endregion

	}// end of generated class EntityErgebnisTrefferBase

}// end of Namespace Entity.Base
