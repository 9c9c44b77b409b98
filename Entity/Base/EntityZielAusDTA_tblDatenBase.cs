using System;
using System.Xml;
using System.Xml.Serialization;
using IEntity;
using IEntity.Base;

namespace Entity.Base	
{
	/// <summary>
	/// Basisklasse für das Entity EntityZielAusDTA_tblDaten	
	/// </summary>
	[Serializable()]
	public class EntityZielAusDTA_tblDatenBase : IEntityZielAusDTA_tblDatenBase, ICloneable
	{
		#region declarations 
		/// <summary>
		/// Every DateTime field here (ADatum, AenderungZeitpunkt, aktiv, EDatum, erledigt) starts
		/// at DateTime.MinValue rather than null, so "not set" must be tested as MinValue.
		/// </summary>
		protected System.DateTime _ADatum = System.DateTime.MinValue;	
		protected string _AenderungUser = null;	
		protected int _AenderungVersion = 0;	
		protected System.DateTime _AenderungZeitpunkt = System.DateTime.MinValue;	
		/// <summary>
		/// aktiv is a DateTime, not a bool, and maps to column AKTIV.
		/// </summary>
		protected System.DateTime _aktiv = System.DateTime.MinValue;	
		protected string _Art = null;	
		protected string _Bank = null;	
		/// <summary>
		/// Betrag is a double starting at 0, so an unset amount reads the same as a zero amount.
		/// </summary>
		protected double _Betrag = 0;	
		/// <summary>
		/// BLZ and Konto are strings, which keeps leading zeros as stored.
		/// </summary>
		protected string _BLZ = null;	
		protected System.DateTime _EDatum = System.DateTime.MinValue;	
		protected string _Empfaenger = null;	
		/// <summary>
		/// erledigt is a DateTime in column ERLEDIGT, not a flag. Its start value is
		/// DateTime.MinValue.
		/// </summary>
		protected System.DateTime _erledigt = System.DateTime.MinValue;	
		/// <summary>
		/// Fields are declared in name order, so Erw10 to Erw13 come before Erw2. The order has no
		/// effect on mapping, because each column name is a separate constant.
		/// </summary>
		protected string _Erw1 = null;	
		protected string _Erw10 = null;	
		protected string _Erw11 = null;	
		protected string _Erw12 = null;	
		protected string _Erw13 = null;	
		protected string _Erw2 = null;	
		protected string _Erw3 = null;	
		protected string _Erw4 = null;	
		protected string _Erw5 = null;	
		protected string _Erw6 = null;	
		protected string _Erw7 = null;	
		protected string _Erw8 = null;	
		protected string _Erw9 = null;	
		/// <summary>
		/// ID stays 0 until assigned.
		/// </summary>
		protected int _ID = 0;	
		protected string _Konto = null;	
		protected string _RowGUID = null;	
		/// <summary>
		/// Verw1 and Verw2 are separate text columns and may be null.
		/// </summary>
		protected string _Verw1 = null;	
		protected string _Verw2 = null;	
		#endregion
		#region properties 
		/// <summary>
		/// Property ADatum (System.DateTime)
		/// </summary>
		[XmlElement(ElementName = " ADatum")]
		public System.DateTime ADatum
		{
			set
			{
				this._ADatum = value;
			}
			get
			{
				return this._ADatum;
			}
		 }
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
		/// Property aktiv (System.DateTime)
		/// </summary>
		[XmlElement(ElementName = " aktiv")]
		public System.DateTime aktiv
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
		/// Property Art (string)
		/// </summary>
		[XmlElement(ElementName = " Art")]
		public string Art
		{
			set
			{
				this._Art = value;
			}
			get
			{
				return this._Art;
			}
		 }
		/// <summary>
		/// Property Bank (string)
		/// </summary>
		[XmlElement(ElementName = " Bank")]
		public string Bank
		{
			set
			{
				this._Bank = value;
			}
			get
			{
				return this._Bank;
			}
		 }
		/// <summary>
		/// Property Betrag (double)
		/// </summary>
		[XmlElement(ElementName = " Betrag")]
		public double Betrag
		{
			set
			{
				this._Betrag = value;
			}
			get
			{
				return this._Betrag;
			}
		 }
		/// <summary>
		/// Property BLZ (string)
		/// </summary>
		[XmlElement(ElementName = " BLZ")]
		public string BLZ
		{
			set
			{
				this._BLZ = value;
			}
			get
			{
				return this._BLZ;
			}
		 }
		/// <summary>
		/// Property EDatum (System.DateTime)
		/// </summary>
		[XmlElement(ElementName = " EDatum")]
		public System.DateTime EDatum
		{
			set
			{
				this._EDatum = value;
			}
			get
			{
				return this._EDatum;
			}
		 }
		/// <summary>
		/// Property Empfaenger (string)
		/// </summary>
		[XmlElement(ElementName = " Empfaenger")]
		public string Empfaenger
		{
			set
			{
				this._Empfaenger = value;
			}
			get
			{
				return this._Empfaenger;
			}
		 }
		/// <summary>
		/// Property erledigt (System.DateTime)
		/// </summary>
		[XmlElement(ElementName = " erledigt")]
		public System.DateTime erledigt
		{
			set
			{
				this._erledigt = value;
			}
			get
			{
				return this._erledigt;
			}
		 }
		/// <summary>
		/// Property Erw1 (string)
		/// </summary>
		[XmlElement(ElementName = " Erw1")]
		public string Erw1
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
		/// Property Erw10 (string)
		/// </summary>
		[XmlElement(ElementName = " Erw10")]
		public string Erw10
		{
			set
			{
				this._Erw10 = value;
			}
			get
			{
				return this._Erw10;
			}
		 }
		/// <summary>
		/// Property Erw11 (string)
		/// </summary>
		[XmlElement(ElementName = " Erw11")]
		public string Erw11
		{
			set
			{
				this._Erw11 = value;
			}
			get
			{
				return this._Erw11;
			}
		 }
		/// <summary>
		/// Property Erw12 (string)
		/// </summary>
		[XmlElement(ElementName = " Erw12")]
		public string Erw12
		{
			set
			{
				this._Erw12 = value;
			}
			get
			{
				return this._Erw12;
			}
		 }
		/// <summary>
		/// Property Erw13 (string)
		/// </summary>
		[XmlElement(ElementName = " Erw13")]
		public string Erw13
		{
			set
			{
				this._Erw13 = value;
			}
			get
			{
				return this._Erw13;
			}
		 }
		/// <summary>
		/// Property Erw2 (string)
		/// </summary>
		[XmlElement(ElementName = " Erw2")]
		public string Erw2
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
		[XmlElement(ElementName = " Erw3")]
		public string Erw3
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
		/// Property Erw4 (string)
		/// </summary>
		[XmlElement(ElementName = " Erw4")]
		public string Erw4
		{
			set
			{
				this._Erw4 = value;
			}
			get
			{
				return this._Erw4;
			}
		 }
		/// <summary>
		/// Property Erw5 (string)
		/// </summary>
		[XmlElement(ElementName = " Erw5")]
		public string Erw5
		{
			set
			{
				this._Erw5 = value;
			}
			get
			{
				return this._Erw5;
			}
		 }
		/// <summary>
		/// Property Erw6 (string)
		/// </summary>
		[XmlElement(ElementName = " Erw6")]
		public string Erw6
		{
			set
			{
				this._Erw6 = value;
			}
			get
			{
				return this._Erw6;
			}
		 }
		/// <summary>
		/// Property Erw7 (string)
		/// </summary>
		[XmlElement(ElementName = " Erw7")]
		public string Erw7
		{
			set
			{
				this._Erw7 = value;
			}
			get
			{
				return this._Erw7;
			}
		 }
		/// <summary>
		/// Property Erw8 (string)
		/// </summary>
		[XmlElement(ElementName = " Erw8")]
		public string Erw8
		{
			set
			{
				this._Erw8 = value;
			}
			get
			{
				return this._Erw8;
			}
		 }
		/// <summary>
		/// Property Erw9 (string)
		/// </summary>
		[XmlElement(ElementName = " Erw9")]
		public string Erw9
		{
			set
			{
				this._Erw9 = value;
			}
			get
			{
				return this._Erw9;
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
		/// Property Konto (string)
		/// </summary>
		[XmlElement(ElementName = " Konto")]
		public string Konto
		{
			set
			{
				this._Konto = value;
			}
			get
			{
				return this._Konto;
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
		/// Property Verw1 (string)
		/// </summary>
		[XmlElement(ElementName = " Verw1")]
		public string Verw1
		{
			set
			{
				this._Verw1 = value;
			}
			get
			{
				return this._Verw1;
			}
		 }
		/// <summary>
		/// Property Verw2 (string)
		/// </summary>
		[XmlElement(ElementName = " Verw2")]
		public string Verw2
		{
			set
			{
				this._Verw2 = value;
			}
			get
			{
				return this._Verw2;
			}
		 }
		#endregion
		#region constructors 
		/// <summary>
		/// Konstruktor der Klasse EntityZielAusDTA_tblDatenBase
		/// </summary>		
		public EntityZielAusDTA_tblDatenBase()
		{
		}
		#endregion
		#region methods	
		/// <summary>
		/// Clone-Methode
		/// </summary>
		public object Clone()
		{
			// Shallow copy. It is enough here because all fields are value types or immutable
			// strings.
			return this.MemberwiseClone();
		}
		#endregion
		#region DB-Feldnamenkonstanten

		///<summary>
		///enthält den Tabellennamen des Entities DTA_TBLDATEN
		///</summary>		
		public static readonly string TABELLEN_NAME = "DTA_TBLDATEN";
		///<summary>
		///enthält den Spaltennamen des Felds ADATUM
		///</summary>
		public static readonly string COLUMN_ADATUM = "ADATUM";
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
		///enthält den Spaltennamen des Felds ART
		///</summary>
		public static readonly string COLUMN_ART = "ART";
		///<summary>
		///enthält den Spaltennamen des Felds BANK
		///</summary>
		public static readonly string COLUMN_BANK = "BANK";
		///<summary>
		///enthält den Spaltennamen des Felds BETRAG
		///</summary>
		public static readonly string COLUMN_BETRAG = "BETRAG";
		///<summary>
		///enthält den Spaltennamen des Felds BLZ
		///</summary>
		public static readonly string COLUMN_BLZ = "BLZ";
		///<summary>
		///enthält den Spaltennamen des Felds EDATUM
		///</summary>
		public static readonly string COLUMN_EDATUM = "EDATUM";
		///<summary>
		///enthält den Spaltennamen des Felds EMPFAENGER
		///</summary>
		public static readonly string COLUMN_EMPFAENGER = "EMPFAENGER";
		///<summary>
		///enthält den Spaltennamen des Felds ERLEDIGT
		///</summary>
		public static readonly string COLUMN_ERLEDIGT = "ERLEDIGT";
		///<summary>
		///enthält den Spaltennamen des Felds ERW1
		///</summary>
		public static readonly string COLUMN_ERW1 = "ERW1";
		///<summary>
		///enthält den Spaltennamen des Felds ERW10
		///</summary>
		public static readonly string COLUMN_ERW10 = "ERW10";
		///<summary>
		///enthält den Spaltennamen des Felds ERW11
		///</summary>
		public static readonly string COLUMN_ERW11 = "ERW11";
		///<summary>
		///enthält den Spaltennamen des Felds ERW12
		///</summary>
		public static readonly string COLUMN_ERW12 = "ERW12";
		///<summary>
		///enthält den Spaltennamen des Felds ERW13
		///</summary>
		public static readonly string COLUMN_ERW13 = "ERW13";
		///<summary>
		///enthält den Spaltennamen des Felds ERW2
		///</summary>
		public static readonly string COLUMN_ERW2 = "ERW2";
		///<summary>
		///enthält den Spaltennamen des Felds ERW3
		///</summary>
		public static readonly string COLUMN_ERW3 = "ERW3";
		///<summary>
		///enthält den Spaltennamen des Felds ERW4
		///</summary>
		public static readonly string COLUMN_ERW4 = "ERW4";
		///<summary>
		///enthält den Spaltennamen des Felds ERW5
		///</summary>
		public static readonly string COLUMN_ERW5 = "ERW5";
		///<summary>
		///enthält den Spaltennamen des Felds ERW6
		///</summary>
		public static readonly string COLUMN_ERW6 = "ERW6";
		///<summary>
		///enthält den Spaltennamen des Felds ERW7
		///</summary>
		public static readonly string COLUMN_ERW7 = "ERW7";
		///<summary>
		///enthält den Spaltennamen des Felds ERW8
		///</summary>
		public static readonly string COLUMN_ERW8 = "ERW8";
		///<summary>
		///enthält den Spaltennamen des Felds ERW9
		///</summary>
		public static readonly string COLUMN_ERW9 = "ERW9";
		///<summary>
		///enthält den Spaltennamen des Felds ID
		///</summary>
		public static readonly string COLUMN_ID = "ID";
		///<summary>
		///enthält den Spaltennamen des Felds KONTO
		///</summary>
		public static readonly string COLUMN_KONTO = "KONTO";
		///<summary>
		///enthält den Spaltennamen des Felds ROWGUID
		///</summary>
		public static readonly string COLUMN_ROWGUID = "ROWGUID";
		///<summary>
		///enthält den Spaltennamen des Felds VERW1
		///</summary>
		public static readonly string COLUMN_VERW1 = "VERW1";
		///<summary>
		///enthält den Spaltennamen des Felds VERW2
		///</summary>
		public static readonly string COLUMN_VERW2 = "VERW2";
		#endregion

	}// end of generated class EntityZielAusDTA_tblDatenBase

	/// <summary>
	/// Basisklasse für das Entity EntityReportsCommon	
	/// </summary>
	[Serializable()]
	public class EntityReportsCommonBase : IEntityReportsCommonBase, ICloneable
	{
		#region declarations 
		/// <summary>
		/// The report record starts with null file names and 0 for Anzeige10er, Sortierung and Typ,
		/// so a new record has no report file and sort position 0.
		/// </summary>
		protected string _AenderungUser = null;	
		protected int _AenderungVersion = 0;	
		protected System.DateTime _AenderungZeitpunkt = System.DateTime.MinValue;	
		/// <summary>
		/// Anzeige10er is an int, not a bool, so any value besides 0 is allowed here. Its meaning
		/// is read elsewhere.
		/// </summary>
		protected int _Anzeige10er = 0;	
		protected string _Bezeichnung = null;	
		/// <summary>
		/// The Datei fields hold file name strings only. No path or existence check is made in this
		/// class.
		/// </summary>
		protected string _DateiMusterDatenbank = null;	
		protected string _DateiReport = null;	
		protected string _DateiVorlagenDatenbank = null;	
		protected string _DateiVorschauBild = null;	
		protected string _Hinweistext = null;	
		/// <summary>
		/// ID stays 0 until assigned.
		/// </summary>
		protected int _ID = 0;	
		protected string _RowGUID = null;	
		/// <summary>
		/// Sortierung starts at 0, so new records share the same sort position until one is set.
		/// </summary>
		protected int _Sortierung = 0;	
		/// <summary>
		/// Typ is a plain int with no range checked here.
		/// </summary>
		protected int _Typ = 0;	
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
		/// Property Anzeige10er (int)
		/// </summary>
		[XmlElement(ElementName = " Anzeige10er")]
		public int Anzeige10er
		{
			set
			{
				this._Anzeige10er = value;
			}
			get
			{
				return this._Anzeige10er;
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
		/// Property DateiMusterDatenbank (string)
		/// </summary>
		[XmlElement(ElementName = " DateiMusterDatenbank")]
		public string DateiMusterDatenbank
		{
			set
			{
				this._DateiMusterDatenbank = value;
			}
			get
			{
				return this._DateiMusterDatenbank;
			}
		 }
		/// <summary>
		/// Property DateiReport (string)
		/// </summary>
		[XmlElement(ElementName = " DateiReport")]
		public string DateiReport
		{
			set
			{
				this._DateiReport = value;
			}
			get
			{
				return this._DateiReport;
			}
		 }
		/// <summary>
		/// Property DateiVorlagenDatenbank (string)
		/// </summary>
		[XmlElement(ElementName = " DateiVorlagenDatenbank")]
		public string DateiVorlagenDatenbank
		{
			set
			{
				this._DateiVorlagenDatenbank = value;
			}
			get
			{
				return this._DateiVorlagenDatenbank;
			}
		 }
		/// <summary>
		/// Property DateiVorschauBild (string)
		/// </summary>
		[XmlElement(ElementName = " DateiVorschauBild")]
		public string DateiVorschauBild
		{
			set
			{
				this._DateiVorschauBild = value;
			}
			get
			{
				return this._DateiVorschauBild;
			}
		 }
		/// <summary>
		/// Property Hinweistext (string)
		/// </summary>
		[XmlElement(ElementName = " Hinweistext")]
		public string Hinweistext
		{
			set
			{
				this._Hinweistext = value;
			}
			get
			{
				return this._Hinweistext;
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
		/// Property Sortierung (int)
		/// </summary>
		[XmlElement(ElementName = " Sortierung")]
		public int Sortierung
		{
			set
			{
				this._Sortierung = value;
			}
			get
			{
				return this._Sortierung;
			}
		 }
		/// <summary>
		/// Property Typ (int)
		/// </summary>
		[XmlElement(ElementName = " Typ")]
		public int Typ
		{
			set
			{
				this._Typ = value;
			}
			get
			{
				return this._Typ;
			}
		 }
		#endregion
		#region constructors 
		/// <summary>
		/// Konstruktor der Klasse EntityReportsCommonBase
		/// </summary>		
		public EntityReportsCommonBase()
		{
		}
		#endregion
		#region methods	
		/// <summary>
		/// Clone-Methode
		/// </summary>
		public object Clone()
		{
			// Shallow copy. All fields are value types or strings, so edits to the copy do not
			// reach the original.
			return this.MemberwiseClone();
		}
		#endregion
		#region DB-Feldnamenkonstanten

		///<summary>
		///enthält den Tabellennamen des Entities REPORTSCOMMON
		///</summary>		
		public static readonly string TABELLEN_NAME = "REPORTSCOMMON";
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
		///enthält den Spaltennamen des Felds ANZEIGE10ER
		///</summary>
		public static readonly string COLUMN_ANZEIGE10ER = "ANZEIGE10ER";
		///<summary>
		///enthält den Spaltennamen des Felds BEZEICHNUNG
		///</summary>
		public static readonly string COLUMN_BEZEICHNUNG = "BEZEICHNUNG";
		///<summary>
		///enthält den Spaltennamen des Felds DATEIMUSTERDATENBANK
		///</summary>
		public static readonly string COLUMN_DATEIMUSTERDATENBANK = "DATEIMUSTERDATENBANK";
		///<summary>
		///enthält den Spaltennamen des Felds DATEIREPORT
		///</summary>
		public static readonly string COLUMN_DATEIREPORT = "DATEIREPORT";
		///<summary>
		///enthält den Spaltennamen des Felds DATEIVORLAGENDATENBANK
		///</summary>
		public static readonly string COLUMN_DATEIVORLAGENDATENBANK = "DATEIVORLAGENDATENBANK";
		///<summary>
		///enthält den Spaltennamen des Felds DATEIVORSCHAUBILD
		///</summary>
		public static readonly string COLUMN_DATEIVORSCHAUBILD = "DATEIVORSCHAUBILD";
		///<summary>
		///enthält den Spaltennamen des Felds HINWEISTEXT
		///</summary>
		public static readonly string COLUMN_HINWEISTEXT = "HINWEISTEXT";
		///<summary>
		///enthält den Spaltennamen des Felds ID
		///</summary>
		public static readonly string COLUMN_ID = "ID";
		///<summary>
		///enthält den Spaltennamen des Felds ROWGUID
		///</summary>
		public static readonly string COLUMN_ROWGUID = "ROWGUID";
		///<summary>
		///enthält den Spaltennamen des Felds SORTIERUNG
		///</summary>
		public static readonly string COLUMN_SORTIERUNG = "SORTIERUNG";
		///<summary>
		///enthält den Spaltennamen des Felds TYP
		///</summary>
		public static readonly string COLUMN_TYP = "TYP";
		#endregion

	}// end of generated class EntityReportsCommonBase

}// end of Namespace Entity.Base
