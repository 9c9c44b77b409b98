using System;
using System.Xml.Serialization;
using IEntity;
using IEntity.Base;

namespace Entity.Base	
{
	/// <summary>
	/// Basisklasse für das Entity EntityZielAusDTA_Import	
	/// </summary>
	[Serializable()]
	public class EntityZielAusDTA_ImportBase : IEntityZielAusDTA_ImportBase, ICloneable
	{
		#region declarations 
		/// <summary>
		/// Unlike most other records, this class's properties are virtual and carry no XmlElement
		/// attributes, so XML element names follow the property names and subclasses may override
		/// any accessor.
		/// </summary>
		protected string _AenderungUser = null;	
		protected int _AenderungVersion = 0;	
		protected System.DateTime _AenderungZeitpunkt = System.DateTime.MinValue;	
		/// <summary>
		/// aktiv is a DateTime, not a flag. It starts at DateTime.MinValue, so "not set" has to be
		/// read as that value.
		/// </summary>
		protected System.DateTime _aktiv = System.DateTime.MinValue;	
		/// <summary>
		/// ZARDatum also starts at DateTime.MinValue rather than null.
		/// </summary>
		protected System.DateTime _ZARDatum = System.DateTime.MinValue;	
		/// <summary>
		/// The bank code and account number are strings, which keeps leading zeros as imported.
		/// </summary>
		protected string _ZAR_Blz = null;	
		protected string _ZARCode = null;	
		/// <summary>
		/// Numeric import fields such as ZARCS, ZARKssym, ZARLfdnr, ZARMsatzart and ZARPruefsumme
		/// start at 0, so 0 cannot be told apart from "not imported" here.
		/// </summary>
		protected int _ZARCS = 0;	
		protected string _ZARImID = null;	
		protected string _ZARKontokorrentnummer = null;	
		protected int _ZARKssym = 0;	
		protected int _ZARLfdnr = 0;	
		protected int _ZARMeldungszeile = 0;	
		protected string _ZARMfeld1 = null;	
		protected string _ZARMfeld2 = null;	
		protected string _ZARMfeld3 = null;	
		protected string _ZARMfeld4 = null;	
		protected int _ZARMsatzart = 0;	
		protected string _ZARMsatzfuehrendeKennungen = null;	
		protected string _ZARName1 = null;	
		protected string _ZARName2 = null;	
		/// <summary>
		/// The flag starts false, so a record that never went through the check reads the same as
		/// one that passed.
		/// </summary>
		protected bool _ZARNatpruefungNichtOk = false;	
		protected int _ZARPruefsumme = 0;	
		/// <summary>
		/// The amount is a double starting at 0. Any rounding of stored amounts happens outside
		/// this class.
		/// </summary>
		protected double _ZARZbetrag = 0;	
		protected string _ZARZweck = null;	
		/// <summary>
		/// Erw1 to Erw3 are free string columns with no meaning fixed in this class.
		/// </summary>
		protected string _Erw1 = null;	
		protected string _Erw2 = null;	
		protected string _Erw3 = null;	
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
		/// Property aktiv (System.DateTime)
		/// </summary>
		public virtual System.DateTime aktiv
		{
			set
			{
				this._aktiv = value;
			}
			get
			{
				return this._aktiv;
			}
		 }
		/// <summary>
		/// Property ZARDatum (System.DateTime)
		/// </summary>
		public virtual System.DateTime ZARDatum
		{
			set
			{
				this._ZARDatum = value;
			}
			get
			{
				return this._ZARDatum;
			}
		 }
		/// <summary>
		/// Property ZAR_Blz (string)
		/// </summary>
		public virtual string ZAR_Blz
		{
			set
			{
				this._ZAR_Blz = value;
			}
			get
			{
				return this._ZAR_Blz;
			}
		 }
		/// <summary>
		/// Property ZARCode (string)
		/// </summary>
		public virtual string ZARCode
		{
			set
			{
				this._ZARCode = value;
			}
			get
			{
				return this._ZARCode;
			}
		 }
		/// <summary>
		/// Property ZARCS (int)
		/// </summary>
		public virtual int ZARCS
		{
			set
			{
				this._ZARCS = value;
			}
			get
			{
				return this._ZARCS;
			}
		 }
		/// <summary>
		/// Property ZARImID (string)
		/// </summary>
		public virtual string ZARImID
		{
			set
			{
				this._ZARImID = value;
			}
			get
			{
				return this._ZARImID;
			}
		 }
		/// <summary>
		/// Property ZARKontokorrentnummer (string)
		/// </summary>
		public virtual string ZARKontokorrentnummer
		{
			set
			{
				this._ZARKontokorrentnummer = value;
			}
			get
			{
				return this._ZARKontokorrentnummer;
			}
		 }
		/// <summary>
		/// Property ZARKssym (int)
		/// </summary>
		public virtual int ZARKssym
		{
			set
			{
				this._ZARKssym = value;
			}
			get
			{
				return this._ZARKssym;
			}
		 }
		/// <summary>
		/// Property ZARLfdnr (int)
		/// </summary>
		public virtual int ZARLfdnr
		{
			set
			{
				this._ZARLfdnr = value;
			}
			get
			{
				return this._ZARLfdnr;
			}
		 }
		/// <summary>
		/// Property ZARMeldungszeile (int)
		/// </summary>
		public virtual int ZARMeldungszeile
		{
			set
			{
				this._ZARMeldungszeile = value;
			}
			get
			{
				return this._ZARMeldungszeile;
			}
		 }
		/// <summary>
		/// Property ZARMfeld1 (string)
		/// </summary>
		public virtual string ZARMfeld1
		{
			set
			{
				this._ZARMfeld1 = value;
			}
			get
			{
				return this._ZARMfeld1;
			}
		 }
		/// <summary>
		/// Property ZARMfeld2 (string)
		/// </summary>
		public virtual string ZARMfeld2
		{
			set
			{
				this._ZARMfeld2 = value;
			}
			get
			{
				return this._ZARMfeld2;
			}
		 }
		/// <summary>
		/// Property ZARMfeld3 (string)
		/// </summary>
		public virtual string ZARMfeld3
		{
			set
			{
				this._ZARMfeld3 = value;
			}
			get
			{
				return this._ZARMfeld3;
			}
		 }
		/// <summary>
		/// Property ZARMfeld4 (string)
		/// </summary>
		public virtual string ZARMfeld4
		{
			set
			{
				this._ZARMfeld4 = value;
			}
			get
			{
				return this._ZARMfeld4;
			}
		 }
		/// <summary>
		/// Property ZARMsatzart (int)
		/// </summary>
		public virtual int ZARMsatzart
		{
			set
			{
				this._ZARMsatzart = value;
			}
			get
			{
				return this._ZARMsatzart;
			}
		 }
		/// <summary>
		/// Property ZARMsatzfuehrendeKennungen (string)
		/// </summary>
		public virtual string ZARMsatzfuehrendeKennungen
		{
			set
			{
				this._ZARMsatzfuehrendeKennungen = value;
			}
			get
			{
				return this._ZARMsatzfuehrendeKennungen;
			}
		 }
		/// <summary>
		/// Property ZARName1 (string)
		/// </summary>
		public virtual string ZARName1
		{
			set
			{
				this._ZARName1 = value;
			}
			get
			{
				return this._ZARName1;
			}
		 }
		/// <summary>
		/// Property ZARName2 (string)
		/// </summary>
		public virtual string ZARName2
		{
			set
			{
				this._ZARName2 = value;
			}
			get
			{
				return this._ZARName2;
			}
		 }
		/// <summary>
		/// Property ZARNatpruefungNichtOk (bool)
		/// </summary>
		public virtual bool ZARNatpruefungNichtOk
		{
			set
			{
				this._ZARNatpruefungNichtOk = value;
			}
			get
			{
				return this._ZARNatpruefungNichtOk;
			}
		 }
		/// <summary>
		/// Property ZARPruefsumme (int)
		/// </summary>
		public virtual int ZARPruefsumme
		{
			set
			{
				this._ZARPruefsumme = value;
			}
			get
			{
				return this._ZARPruefsumme;
			}
		 }
		/// <summary>
		/// Property ZARZbetrag (double)
		/// </summary>
		public virtual double ZARZbetrag
		{
			set
			{
				this._ZARZbetrag = value;
			}
			get
			{
				return this._ZARZbetrag;
			}
		 }
		/// <summary>
		/// Property ZARZweck (string)
		/// </summary>
		public virtual string ZARZweck
		{
			set
			{
				this._ZARZweck = value;
			}
			get
			{
				return this._ZARZweck;
			}
		 }
		/// <summary>
		/// Property Erw1 (string)
		/// </summary>
		public virtual string Erw1
		{
			set
			{
				this._Erw1 = value;
			}
			get
			{
				return this._Erw1;
			}
		 }
		/// <summary>
		/// Property Erw2 (string)
		/// </summary>
		public virtual string Erw2
		{
			set
			{
				this._Erw2 = value;
			}
			get
			{
				return this._Erw2;
			}
		 }
		/// <summary>
		/// Property Erw3 (string)
		/// </summary>
		public virtual string Erw3
		{
			set
			{
				this._Erw3 = value;
			}
			get
			{
				return this._Erw3;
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
		#endregion
		#region constructors 
		/// <summary>
		/// Konstruktor der Klasse EntityZielAusDTA_ImportBase
		/// </summary>		
		public EntityZielAusDTA_ImportBase()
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
			// strings. With virtual properties, overrides in a subclass still act on the copied
			// fields.
			return this.MemberwiseClone();
		}
		#endregion
		#region DB-Feldnamenkonstanten

		///<summary>
		///enthält den Tabellennamen des Entities DTA_IMPORT
		///</summary>		
		public static readonly string TABELLEN_NAME = "DTA_IMPORT";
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
		///enthält den Spaltennamen des Felds AKTIV
		///</summary>
		public static readonly string COLUMN_AKTIV = "AKTIV";
		///<summary>
		///enthält den Spaltennamen des Felds ZARDATUM
		///</summary>
		public static readonly string COLUMN_ZARDATUM = "ZARDATUM";
		///<summary>
		///enthält den Spaltennamen des Felds ZAR_BLZ
		///</summary>
		public static readonly string COLUMN_ZAR_BLZ = "ZAR_BLZ";
		///<summary>
		///enthält den Spaltennamen des Felds ZARCODE
		///</summary>
		public static readonly string COLUMN_ZARCODE = "ZARCODE";
		///<summary>
		///enthält den Spaltennamen des Felds ZARCS
		///</summary>
		public static readonly string COLUMN_ZARCS = "ZARCS";
		///<summary>
		///enthält den Spaltennamen des Felds ZARIMID
		///</summary>
		public static readonly string COLUMN_ZARIMID = "ZARIMID";
		///<summary>
		///enthält den Spaltennamen des Felds ZARKONTOKORRENTNUMMER
		///</summary>
		public static readonly string COLUMN_ZARKONTOKORRENTNUMMER = "ZARKONTOKORRENTNUMMER";
		///<summary>
		///enthält den Spaltennamen des Felds ZARKSSYM
		///</summary>
		public static readonly string COLUMN_ZARKSSYM = "ZARKSSYM";
		///<summary>
		///enthält den Spaltennamen des Felds ZARLFDNR
		///</summary>
		public static readonly string COLUMN_ZARLFDNR = "ZARLFDNR";
		///<summary>
		///enthält den Spaltennamen des Felds ZARMELDUNGSZEILE
		///</summary>
		public static readonly string COLUMN_ZARMELDUNGSZEILE = "ZARMELDUNGSZEILE";
		///<summary>
		///enthält den Spaltennamen des Felds ZARMFELD1
		///</summary>
		public static readonly string COLUMN_ZARMFELD1 = "ZARMFELD1";
		///<summary>
		///enthält den Spaltennamen des Felds ZARMFELD2
		///</summary>
		public static readonly string COLUMN_ZARMFELD2 = "ZARMFELD2";
		///<summary>
		///enthält den Spaltennamen des Felds ZARMFELD3
		///</summary>
		public static readonly string COLUMN_ZARMFELD3 = "ZARMFELD3";
		///<summary>
		///enthält den Spaltennamen des Felds ZARMFELD4
		///</summary>
		public static readonly string COLUMN_ZARMFELD4 = "ZARMFELD4";
		///<summary>
		///enthält den Spaltennamen des Felds ZARMSATZART
		///</summary>
		public static readonly string COLUMN_ZARMSATZART = "ZARMSATZART";
		///<summary>
		///enthält den Spaltennamen des Felds ZARMSATZFUEHRENDEKENNUNGEN
		///</summary>
		public static readonly string COLUMN_ZARMSATZFUEHRENDEKENNUNGEN = "ZARMSATZFUEHRENDEKENNUNGEN";
		///<summary>
		///enthält den Spaltennamen des Felds ZARNAME1
		///</summary>
		public static readonly string COLUMN_ZARNAME1 = "ZARNAME1";
		///<summary>
		///enthält den Spaltennamen des Felds ZARNAME2
		///</summary>
		public static readonly string COLUMN_ZARNAME2 = "ZARNAME2";
		///<summary>
		///enthält den Spaltennamen des Felds ZARNATPRUEFUNGNICHTOK
		///</summary>
		public static readonly string COLUMN_ZARNATPRUEFUNGNICHTOK = "ZARNATPRUEFUNGNICHTOK";
		///<summary>
		///enthält den Spaltennamen des Felds ZARPRUEFSUMME
		///</summary>
		public static readonly string COLUMN_ZARPRUEFSUMME = "ZARPRUEFSUMME";
		///<summary>
		///enthält den Spaltennamen des Felds ZARZBETRAG
		///</summary>
		public static readonly string COLUMN_ZARZBETRAG = "ZARZBETRAG";
		///<summary>
		///enthält den Spaltennamen des Felds ZARZWECK
		///</summary>
		public static readonly string COLUMN_ZARZWECK = "ZARZWECK";
		///<summary>
		///enthält den Spaltennamen des Felds ERW1
		///</summary>
		public static readonly string COLUMN_ERW1 = "ERW1";
		///<summary>
		///enthält den Spaltennamen des Felds ERW2
		///</summary>
		public static readonly string COLUMN_ERW2 = "ERW2";
		///<summary>
		///enthält den Spaltennamen des Felds ERW3
		///</summary>
		public static readonly string COLUMN_ERW3 = "ERW3";
		///<summary>
		///enthält den Spaltennamen des Felds ID
		///</summary>
		public static readonly string COLUMN_ID = "ID";
		///<summary>
		///enthält den Spaltennamen des Felds ROWGUID
		///</summary>
		public static readonly string COLUMN_ROWGUID = "ROWGUID";
		#endregion

	}// end of generated class EntityZielAusDTA_ImportBase

}// end of Namespace Entity.Base
