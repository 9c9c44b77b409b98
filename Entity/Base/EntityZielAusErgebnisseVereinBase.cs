/*
 * Holds one row of the ERGEBNISSEVEREIN table, one of the widest records here: personal, address,
 * bank, discipline, setup and result data. Each column has a protected field, a public get/set
 * property with no validation, and a COLUMN_ constant with its name. Values go in and out
 * unchanged; no property computes anything from another. Clone copies the whole row.
 */
using System;

namespace Entity.Base {

/// <summary>
/// [Serializable] exposes the protected field names to binary formatters, so renaming a field such
/// as _Straße changes what those formatters write.
/// </summary>
[Serializable]
public class EntityZielAusErgebnisseVereinBase : IEntity.Base.IEntityZielAusErgebnisseVereinBase , ICloneable 
{
		/// <summary>
		/// With no constructor of its own, every string starts null, every number starts 0 and
		/// AenderungZeitpunkt starts as DateTime.MinValue.
		/// </summary>
		protected string _AenderungUser ;
		protected int _AenderungVersion ;
		protected DateTime _AenderungZeitpunkt ;
		protected string _Anrede ;
		protected string _AusweisNr ;
		/// <summary>
		/// AuswertSetupID, BezeichnungDisziplinID, VID and WettkampfID are plain ints; nothing here
		/// checks that they refer to existing rows.
		/// </summary>
		protected int _AuswertSetupID ;
		/// <summary>
		/// Bank, BLZ, Kto and KtoInhaber are strings, so leading zeros in numbers like BLZ or Kto
		/// are kept exactly as set.
		/// </summary>
		protected string _Bank ;
		protected string _BezeichnungDisziplin ;
		protected int _BezeichnungDisziplinID ;
		protected string _BildDateiName ;
		protected string _BLZ ;
		/// <summary>
		/// Einzelfolge, EinzelfolgeTeiler, Folge, SerieXY and SortTeiler are held as free text; any
		/// parsing of them happens outside this class.
		/// </summary>
		protected string _Einzelfolge ;
		protected string _EinzelfolgeTeiler ;
		protected string _Email ;
		/// <summary>
		/// ErgBasis10, ErgVerein and PreisBetrag are doubles, so a value such as 0.1 is held as the
		/// nearest binary fraction, and 0.1 + 0.2 gives 0.30000000000000004. Round before
		/// displaying or comparing for equality.
		/// </summary>
		protected double _ErgBasis10 ;
		protected string _ErgebnisArt ;
		protected double _ErgVerein ;
		protected string _Folge ;
		/// <summary>
		/// Gebdat is a string, not a DateTime, so any text, including an empty or malformed date,
		/// is stored unchanged.
		/// </summary>
		protected string _Gebdat ;
		protected string _Geschlecht ;
		protected string _Gleich ;
		protected string _Gruppe ;
		protected int _ID ;
		protected string _Kto ;
		protected string _KtoInhaber ;
		/// <summary>
		/// ohneWertung is the only short field; its range is -32768 to 32767, and assigning a wider
		/// int needs an explicit cast.
		/// </summary>
		protected short _ohneWertung ;
		protected string _Ort ;
		/// <summary>
		/// Platz is an int and stays 0 until set, so a row that has not yet been ranked cannot be
		/// told apart from one with Platz set to 0.
		/// </summary>
		protected int _Platz ;
		protected string _PLZ ;
		protected string _Preis ;
		protected double _PreisBetrag ;
		protected string _RowGUID ;
		protected string _SerieXY ;
		protected string _SetupName ;
		protected string _SortTeiler ;
		/// <summary>
		/// Straße uses the ß character in both the identifier and, below, in its column name.
		/// </summary>
		protected string _Straße ;
		protected string _Telefon ;
		protected string _Verein ;
		protected int _VID ;
		protected string _Wertungsart ;
		protected int _WettkampfID ;
		/// <summary>
		/// WKErg is an int, unlike the double result fields above.
		/// </summary>
		protected int _WKErg ;
		/// <summary>
		/// The table name is ERGEBNISSEVEREIN, which drops the ZielAus part of the class name. It
		/// cannot be derived from the class name, so use this constant.
		/// </summary>
		public static readonly string TABELLEN_NAME = "ERGEBNISSEVEREIN" ;
		/// <summary>
		/// Each COLUMN_ value is its property name in upper case, e.g. ohneWertung gives
		/// OHNEWERTUNG and ErgBasis10 gives ERGBASIS10.
		/// </summary>
		public static readonly string COLUMN_AENDERUNGUSER = "AENDERUNGUSER" ;
		public static readonly string COLUMN_AENDERUNGVERSION = "AENDERUNGVERSION" ;
		public static readonly string COLUMN_AENDERUNGZEITPUNKT = "AENDERUNGZEITPUNKT" ;
		public static readonly string COLUMN_ANREDE = "ANREDE" ;
		public static readonly string COLUMN_AUSWEISNR = "AUSWEISNR" ;
		public static readonly string COLUMN_AUSWERTSETUPID = "AUSWERTSETUPID" ;
		public static readonly string COLUMN_BANK = "BANK" ;
		public static readonly string COLUMN_BEZEICHNUNGDISZIPLIN = "BEZEICHNUNGDISZIPLIN" ;
		public static readonly string COLUMN_BEZEICHNUNGDISZIPLINID = "BEZEICHNUNGDISZIPLINID" ;
		public static readonly string COLUMN_BILDDATEINAME = "BILDDATEINAME" ;
		public static readonly string COLUMN_BLZ = "BLZ" ;
		public static readonly string COLUMN_EINZELFOLGE = "EINZELFOLGE" ;
		public static readonly string COLUMN_EINZELFOLGETEILER = "EINZELFOLGETEILER" ;
		public static readonly string COLUMN_EMAIL = "EMAIL" ;
		public static readonly string COLUMN_ERGBASIS10 = "ERGBASIS10" ;
		public static readonly string COLUMN_ERGEBNISART = "ERGEBNISART" ;
		public static readonly string COLUMN_ERGVEREIN = "ERGVEREIN" ;
		public static readonly string COLUMN_FOLGE = "FOLGE" ;
		public static readonly string COLUMN_GEBDAT = "GEBDAT" ;
		public static readonly string COLUMN_GESCHLECHT = "GESCHLECHT" ;
		public static readonly string COLUMN_GLEICH = "GLEICH" ;
		public static readonly string COLUMN_GRUPPE = "GRUPPE" ;
		public static readonly string COLUMN_ID = "ID" ;
		public static readonly string COLUMN_KTO = "KTO" ;
		public static readonly string COLUMN_KTOINHABER = "KTOINHABER" ;
		public static readonly string COLUMN_OHNEWERTUNG = "OHNEWERTUNG" ;
		public static readonly string COLUMN_ORT = "ORT" ;
		public static readonly string COLUMN_PLATZ = "PLATZ" ;
		public static readonly string COLUMN_PLZ = "PLZ" ;
		public static readonly string COLUMN_PREIS = "PREIS" ;
		public static readonly string COLUMN_PREISBETRAG = "PREISBETRAG" ;
		public static readonly string COLUMN_ROWGUID = "ROWGUID" ;
		public static readonly string COLUMN_SERIEXY = "SERIEXY" ;
		public static readonly string COLUMN_SETUPNAME = "SETUPNAME" ;
		public static readonly string COLUMN_SORTTEILER = "SORTTEILER" ;
		/// <summary>
		/// The column name keeps ß rather than SS, so any code that matches column names must use
		/// the same character.
		/// </summary>
		public static readonly string COLUMN_STRAßE = "STRAßE" ;
		public static readonly string COLUMN_TELEFON = "TELEFON" ;
		public static readonly string COLUMN_VEREIN = "VEREIN" ;
		public static readonly string COLUMN_VID = "VID" ;
		public static readonly string COLUMN_WERTUNGSART = "WERTUNGSART" ;
		public static readonly string COLUMN_WETTKAMPFID = "WETTKAMPFID" ;
		public static readonly string COLUMN_WKERG = "WKERG" ;
		/// <summary>
		/// Every property below only forwards to its field: no defaulting, trimming or validation
		/// happens on get or set.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName=" AenderungUser")]
		public string AenderungUser
		{
		    get { return _AenderungUser; }
		    set {_AenderungUser = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" AenderungVersion")]
		public int AenderungVersion
		{
		    get { return _AenderungVersion; }
		    set {_AenderungVersion = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" AenderungZeitpunkt")]
		public DateTime AenderungZeitpunkt
		{
		    get { return _AenderungZeitpunkt; }
		    set {_AenderungZeitpunkt = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" Anrede")]
		public string Anrede
		{
		    get { return _Anrede; }
		    set {_Anrede = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" AusweisNr")]
		public string AusweisNr
		{
		    get { return _AusweisNr; }
		    set {_AusweisNr = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" AuswertSetupID")]
		public int AuswertSetupID
		{
		    get { return _AuswertSetupID; }
		    set {_AuswertSetupID = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" Bank")]
		public string Bank
		{
		    get { return _Bank; }
		    set {_Bank = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" BezeichnungDisziplin")]
		public string BezeichnungDisziplin
		{
		    get { return _BezeichnungDisziplin; }
		    set {_BezeichnungDisziplin = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" BezeichnungDisziplinID")]
		public int BezeichnungDisziplinID
		{
		    get { return _BezeichnungDisziplinID; }
		    set {_BezeichnungDisziplinID = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" BildDateiName")]
		public string BildDateiName
		{
		    get { return _BildDateiName; }
		    set {_BildDateiName = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" BLZ")]
		public string BLZ
		{
		    get { return _BLZ; }
		    set {_BLZ = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" Einzelfolge")]
		public string Einzelfolge
		{
		    get { return _Einzelfolge; }
		    set {_Einzelfolge = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" EinzelfolgeTeiler")]
		public string EinzelfolgeTeiler
		{
		    get { return _EinzelfolgeTeiler; }
		    set {_EinzelfolgeTeiler = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" Email")]
		public string Email
		{
		    get { return _Email; }
		    set {_Email = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" ErgBasis10")]
		public double ErgBasis10
		{
		    get { return _ErgBasis10; }
		    set {_ErgBasis10 = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" ErgebnisArt")]
		public string ErgebnisArt
		{
		    get { return _ErgebnisArt; }
		    set {_ErgebnisArt = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" ErgVerein")]
		public double ErgVerein
		{
		    get { return _ErgVerein; }
		    set {_ErgVerein = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" Folge")]
		public string Folge
		{
		    get { return _Folge; }
		    set {_Folge = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" Gebdat")]
		public string Gebdat
		{
		    get { return _Gebdat; }
		    set {_Gebdat = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" Geschlecht")]
		public string Geschlecht
		{
		    get { return _Geschlecht; }
		    set {_Geschlecht = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" Gleich")]
		public string Gleich
		{
		    get { return _Gleich; }
		    set {_Gleich = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" Gruppe")]
		public string Gruppe
		{
		    get { return _Gruppe; }
		    set {_Gruppe = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" ID")]
		public int ID
		{
		    get { return _ID; }
		    set {_ID = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" Kto")]
		public string Kto
		{
		    get { return _Kto; }
		    set {_Kto = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" KtoInhaber")]
		public string KtoInhaber
		{
		    get { return _KtoInhaber; }
		    set {_KtoInhaber = value; }
		}
		/// <summary>
		/// ohneWertung starts with a lower-case letter, unlike the other properties; the element
		/// and column names follow the same spelling.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName=" ohneWertung")]
		public short ohneWertung
		{
		    get { return _ohneWertung; }
		    set {_ohneWertung = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" Ort")]
		public string Ort
		{
		    get { return _Ort; }
		    set {_Ort = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" Platz")]
		public int Platz
		{
		    get { return _Platz; }
		    set {_Platz = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" PLZ")]
		public string PLZ
		{
		    get { return _PLZ; }
		    set {_PLZ = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" Preis")]
		public string Preis
		{
		    get { return _Preis; }
		    set {_Preis = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" PreisBetrag")]
		public double PreisBetrag
		{
		    get { return _PreisBetrag; }
		    set {_PreisBetrag = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" RowGUID")]
		public string RowGUID
		{
		    get { return _RowGUID; }
		    set {_RowGUID = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" SerieXY")]
		public string SerieXY
		{
		    get { return _SerieXY; }
		    set {_SerieXY = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" SetupName")]
		public string SetupName
		{
		    get { return _SetupName; }
		    set {_SetupName = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" SortTeiler")]
		public string SortTeiler
		{
		    get { return _SortTeiler; }
		    set {_SortTeiler = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" Straße")]
		public string Straße
		{
		    get { return _Straße; }
		    set {_Straße = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" Telefon")]
		public string Telefon
		{
		    get { return _Telefon; }
		    set {_Telefon = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" Verein")]
		public string Verein
		{
		    get { return _Verein; }
		    set {_Verein = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" VID")]
		public int VID
		{
		    get { return _VID; }
		    set {_VID = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" Wertungsart")]
		public string Wertungsart
		{
		    get { return _Wertungsart; }
		    set {_Wertungsart = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" WettkampfID")]
		public int WettkampfID
		{
		    get { return _WettkampfID; }
		    set {_WettkampfID = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" WKErg")]
		public int WKErg
		{
		    get { return _WKErg; }
		    set {_WKErg = value; }
		}
		#region ICloneable Member
		/// <summary>
		/// MemberwiseClone returns an object of the caller's runtime type with every field copied.
		/// All fields are value types or immutable strings, so no state is shared afterward.
		/// </summary>
		public object Clone()
		{
		  return MemberwiseClone ();
		}
		#endregion
}
}
