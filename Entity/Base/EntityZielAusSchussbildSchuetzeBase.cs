using System;
using System.Xml;
using System.Xml.Serialization;
using IEntity;
using IEntity.Base;

namespace Entity.Base	
{
	/// <summary>
	/// Basisklasse für das Entity EntityZielAusSchussbildSchuetze	
	/// </summary>
	[Serializable()]
	public class EntityZielAusSchussbildSchuetzeBase : IEntityZielAusSchussbildSchuetzeBase, ICloneable
	{
		#region declarations 
		/// <summary>
		/// All fields start at type defaults. Nothing here requires any of them to be set before
		/// saving.
		/// </summary>
		protected string _AenderungUser = null;	
		protected int _AenderungVersion = 0;	
		protected System.DateTime _AenderungZeitpunkt = System.DateTime.MinValue;	
		/// <summary>
		/// BildDateiname only holds a file name string. Whether the file exists is not checked
		/// here.
		/// </summary>
		protected string _BildDateiname = null;	
		protected string _Disziplin = null;	
		/// <summary>
		/// ID stays 0 until assigned.
		/// </summary>
		protected int _ID = 0;	
		protected string _Klasse = null;	
		protected string _Name = null;	
		protected string _RowGUID = null;	
		/// <summary>
		/// Startnr is a string, not an int, so values with leading zeros or letters are kept as
		/// given.
		/// </summary>
		protected string _Startnr = null;	
		protected string _Verein = null;	
		/// <summary>
		/// Wettkampf is stored as text in column WETTKAMPF, not as an ID, so it is not tied to a
		/// WETTKAMPF row by this class.
		/// </summary>
		protected string _Wettkampf = null;	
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
		/// Property BildDateiname (string)
		/// </summary>
		[XmlElement(ElementName = " BildDateiname")]
		public string BildDateiname
		{
			set
			{
				this._BildDateiname = value;
			}
			get
			{
				return this._BildDateiname;
			}
		 }
		/// <summary>
		/// Property Disziplin (string)
		/// </summary>
		[XmlElement(ElementName = " Disziplin")]
		public string Disziplin
		{
			set
			{
				this._Disziplin = value;
			}
			get
			{
				return this._Disziplin;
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
		/// Property Klasse (string)
		/// </summary>
		[XmlElement(ElementName = " Klasse")]
		public string Klasse
		{
			set
			{
				this._Klasse = value;
			}
			get
			{
				return this._Klasse;
			}
		 }
		/// <summary>
		/// Property Name (string)
		/// </summary>
		[XmlElement(ElementName = " Name")]
		public string Name
		{
			set
			{
				this._Name = value;
			}
			get
			{
				return this._Name;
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
		/// Property Startnr (string)
		/// </summary>
		[XmlElement(ElementName = " Startnr")]
		public string Startnr
		{
			set
			{
				this._Startnr = value;
			}
			get
			{
				return this._Startnr;
			}
		 }
		/// <summary>
		/// Property Verein (string)
		/// </summary>
		[XmlElement(ElementName = " Verein")]
		public string Verein
		{
			set
			{
				this._Verein = value;
			}
			get
			{
				return this._Verein;
			}
		 }
		/// <summary>
		/// Property Wettkampf (string)
		/// </summary>
		[XmlElement(ElementName = " Wettkampf")]
		public string Wettkampf
		{
			set
			{
				this._Wettkampf = value;
			}
			get
			{
				return this._Wettkampf;
			}
		 }
		#endregion
		#region constructors 
		/// <summary>
		/// Konstruktor der Klasse EntityZielAusSchussbildSchuetzeBase
		/// </summary>		
		public EntityZielAusSchussbildSchuetzeBase()
		{
		}
		#endregion
		#region methods	
		/// <summary>
		/// Clone-Methode
		/// </summary>
		public object Clone()
		{
			// Shallow copy. All fields are strings or value types, so original and copy share
			// nothing mutable.
			return this.MemberwiseClone();
		}
		#endregion
		#region DB-Feldnamenkonstanten

		///<summary>
		///enthält den Tabellennamen des Entities SCHUSSBILDSCHUETZE
		///</summary>		
		public static readonly string TABELLEN_NAME = "SCHUSSBILDSCHUETZE";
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
		///enthält den Spaltennamen des Felds BILDDATEINAME
		///</summary>
		public static readonly string COLUMN_BILDDATEINAME = "BILDDATEINAME";
		///<summary>
		///enthält den Spaltennamen des Felds DISZIPLIN
		///</summary>
		public static readonly string COLUMN_DISZIPLIN = "DISZIPLIN";
		///<summary>
		///enthält den Spaltennamen des Felds ID
		///</summary>
		public static readonly string COLUMN_ID = "ID";
		///<summary>
		///enthält den Spaltennamen des Felds KLASSE
		///</summary>
		public static readonly string COLUMN_KLASSE = "KLASSE";
		///<summary>
		///enthält den Spaltennamen des Felds NAME
		///</summary>
		public static readonly string COLUMN_NAME = "NAME";
		///<summary>
		///enthält den Spaltennamen des Felds ROWGUID
		///</summary>
		public static readonly string COLUMN_ROWGUID = "ROWGUID";
		///<summary>
		///enthält den Spaltennamen des Felds STARTNR
		///</summary>
		public static readonly string COLUMN_STARTNR = "STARTNR";
		///<summary>
		///enthält den Spaltennamen des Felds VEREIN
		///</summary>
		public static readonly string COLUMN_VEREIN = "VEREIN";
		///<summary>
		///enthält den Spaltennamen des Felds WETTKAMPF
		///</summary>
		public static readonly string COLUMN_WETTKAMPF = "WETTKAMPF";
		#endregion

	}// end of generated class EntityZielAusSchussbildSchuetzeBase

}// end of Namespace Entity.Base
