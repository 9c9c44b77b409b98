/*
 * Holds one row's worth of values as plain fields. Each field is exposed through a public get/set
 * property with no logic, so any value passed in is stored unchanged and read back as is. Each
 * property has a static column-name string whose text is the property name in upper case, and
 * there is one table-name string, so callers have fixed names to look up matching columns. Each
 * property also carries an XmlElement attribute that fixes the element name XmlSerializer writes
 * and reads for it. Clone returns a shallow copy, and because every field is a value type or a
 * string, the copy shares no mutable state with the original.
 */
using System;

namespace Entity.Base
{
    /// <summary>
    /// [Serializable] lets runtime serializers write the protected fields directly. Renaming or
    /// retyping a field therefore changes that serialized form on its own, apart from the
    /// XmlElement names on the properties, which only XmlSerializer reads.
    /// </summary>
    [Serializable]
    public class EntityZielAusErgebnisseSchuetzenBase
        : IEntity.Base.IEntityZielAusErgebnisseSchuetzenBase,
       System.ICloneable

    {

        #region Attributes
		/// <summary>
		/// Fields are protected rather than private, so derived classes can read and write them
		/// directly and skip the property setters. The setters only assign, so the result is the
		/// same either way, but any check added to a setter would not cover such direct writes.
		/// Unset string fields stay null, not empty.
		/// </summary>
		protected string _AenderungUser;
		/// <summary>
		/// Nothing here increments _AenderungVersion. It changes only when a caller sets
		/// AenderungVersion, and it starts at 0 on a new instance.
		/// </summary>
		protected int _AenderungVersion;
		/// <summary>
		/// DateTime is a value type, so a fresh instance holds DateTime.MinValue rather than null.
		/// Code that needs to detect "not set" must test for that value, since no nullable type is
		/// used.
		/// </summary>
		protected System.DateTime _AenderungZeitpunkt;
		protected string _Anrede;
		protected string _AusweisNr;
		/// <summary>
		/// Like the other int fields here, _AuswertSetupID defaults to 0, so an object that was
		/// never filled cannot be told apart from one that was given 0 without extra state.
		/// </summary>
		protected int _AuswertSetupID;
		protected string _Bank;
		protected string _BezeichnungDisziplin;
		/// <summary>
		/// _BezeichnungDisziplinID and _BezeichnungDisziplin are stored side by side with no lookup
		/// between them. The text and the int need not agree unless the caller keeps them in step.
		/// </summary>
		protected int _BezeichnungDisziplinID;
		protected string _BildDateiName;
		protected string _BLZ;
		/// <summary>
		/// _E1 through _E100 are one hundred separate double fields, not an array, so code that
		/// walks them by number has to go through each property by name. For a number n the
		/// property is En and the column constant is COLUMN_En, whose text is "E" followed by n;
		/// for example, 7 gives E7 and "E7". Each field starts at 0.0.
		/// </summary>
		protected double _E1;
		protected double _E10;
		/// <summary>
		/// The E fields are listed in text order rather than numeric order, which is why _E100
		/// follows _E10 and _E11 comes after it. Field order has no effect on the accessors or on
		/// Clone, but a new slot needs its own field, constant and property.
		/// </summary>
		protected double _E100;
		protected double _E11;
		protected double _E12;
		protected double _E13;
		protected double _E14;
		protected double _E15;
		protected double _E16;
		protected double _E17;
		protected double _E18;
		protected double _E19;
		protected double _E2;
		protected double _E20;
		protected double _E21;
		protected double _E22;
		protected double _E23;
		protected double _E24;
		protected double _E25;
		protected double _E26;
		protected double _E27;
		protected double _E28;
		protected double _E29;
		protected double _E3;
		protected double _E30;
		protected double _E31;
		protected double _E32;
		protected double _E33;
		protected double _E34;
		protected double _E35;
		protected double _E36;
		protected double _E37;
		protected double _E38;
		protected double _E39;
		protected double _E4;
		protected double _E40;
		protected double _E41;
		protected double _E42;
		protected double _E43;
		protected double _E44;
		protected double _E45;
		protected double _E46;
		protected double _E47;
		protected double _E48;
		protected double _E49;
		protected double _E5;
		protected double _E50;
		protected double _E51;
		protected double _E52;
		protected double _E53;
		protected double _E54;
		protected double _E55;
		protected double _E56;
		protected double _E57;
		protected double _E58;
		protected double _E59;
		protected double _E6;
		protected double _E60;
		protected double _E61;
		protected double _E62;
		protected double _E63;
		protected double _E64;
		protected double _E65;
		protected double _E66;
		protected double _E67;
		protected double _E68;
		protected double _E69;
		protected double _E7;
		protected double _E70;
		protected double _E71;
		protected double _E72;
		protected double _E73;
		protected double _E74;
		protected double _E75;
		protected double _E76;
		protected double _E77;
		protected double _E78;
		protected double _E79;
		protected double _E8;
		protected double _E80;
		protected double _E81;
		protected double _E82;
		protected double _E83;
		protected double _E84;
		protected double _E85;
		protected double _E86;
		protected double _E87;
		protected double _E88;
		protected double _E89;
		protected double _E9;
		protected double _E90;
		protected double _E91;
		protected double _E92;
		protected double _E93;
		protected double _E94;
		protected double _E95;
		protected double _E96;
		protected double _E97;
		protected double _E98;
		protected double _E99;
		/// <summary>
		/// _Einzelfolge and _EinzelfolgeTeiler are kept as strings. Nothing in this class parses
		/// their content or checks its format; any text, including null, is stored.
		/// </summary>
		protected string _Einzelfolge;
		protected string _EinzelfolgeTeiler;
		protected string _Email;
		/// <summary>
		/// _ErgBasis10 and _ErgVerein are doubles, while _WKErg below is an int. Moving a value
		/// from one of these doubles into that int needs an explicit cast in C#, and that cast
		/// truncates: 95.7 becomes 95.
		/// </summary>
		protected double _ErgBasis10;
		protected string _ErgebnisArt;
		/// <summary>
		/// _ErgebnisVereinID is a plain int with no link to _Verein or _VID kept here. Keeping them
		/// consistent is up to whoever fills the object.
		/// </summary>
		protected int _ErgebnisVereinID;
		protected double _ErgVerein;
		protected string _Folge;
		/// <summary>
		/// _Gebdat is a string, not a DateTime, so this class neither parses nor validates it.
		/// </summary>
		protected string _Gebdat;
		protected string _Geschlecht;
		/// <summary>
		/// _Gleich is a string, so whatever marker it carries is compared as text, and nothing here
		/// restricts it to particular values.
		/// </summary>
		protected string _Gleich;
		protected string _Gruppe;
		/// <summary>
		/// _ID is an ordinary settable int. Nothing here makes it unique or read-only, and Clone
		/// copies it, so a clone carries the same ID as its source until a caller changes it.
		/// </summary>
		protected int _ID;
		protected string _KlassenName;
		/// <summary>
		/// _KlassenNameSort is kept apart from _KlassenName, and nothing here derives one from the
		/// other, so callers must set both.
		/// </summary>
		protected string _KlassenNameSort;
		protected string _Kto;
		protected string _KtoInhaber;
		protected string _Name;
		/// <summary>
		/// _ohneWertung is a short rather than a bool, so it can hold any value from -32768 to
		/// 32767. Code that treats it as a flag has to decide how values other than 0 and 1 are
		/// read.
		/// </summary>
		protected short _ohneWertung;
		protected string _Ort;
		/// <summary>
		/// _Platz is an int with no range check. Zero, which is also the default, and negative
		/// numbers are stored as given.
		/// </summary>
		protected int _Platz;
		protected string _PLZ;
		protected string _Preis;
		/// <summary>
		/// _PreisBetrag is a double, so an amount like 0.1 is held in binary floating point and is
		/// not exact. A sum of several such values can differ from the decimal result in the last
		/// digits.
		/// </summary>
		protected double _PreisBetrag;
		/// <summary>
		/// _RowGUID is held as a string, not a System.Guid, so no format check happens on set. Two
		/// values are compared as plain strings, which is case-sensitive under ordinary string
		/// equality.
		/// </summary>
		protected string _RowGUID;
		/// <summary>
		/// _SchuetzenID, _VID and _WettkampfID are separate ints that default to 0. Nothing in this
		/// class ties them together or checks their values.
		/// </summary>
		protected int _SchuetzenID;
		protected string _SerieXY;
		protected string _SetupName;
		/// <summary>
		/// _SortTeiler and _Startnummer are strings, so sorting on them orders by text. Under
		/// ordinal comparison "10" comes before "9" because '1' is less than '9'.
		/// </summary>
		protected string _SortTeiler;
		protected string _Startnummer;
		/// <summary>
		/// The name _Straße contains the non-ASCII ß. The matching property, constant and XML
		/// element name use the same character.
		/// </summary>
		protected string _Straße;
		protected string _Telefon;
		protected string _Verein;
		protected int _VID;
		protected string _Wertungsart;
		protected int _WettkampfID;
		protected int _WKErg;
		#endregion
		
		#region Columnnames
		/// <summary>
		/// The column constants are static readonly fields, not const, so their values are read at
		/// run time. They cannot be used as switch case labels or attribute arguments, and other
		/// assemblies see changed text without being recompiled. Each value is the property name
		/// upper-cased; for example, AenderungUser gives "AENDERUNGUSER".
		/// </summary>
		public static readonly string COLUMN_AENDERUNGUSER = "AENDERUNGUSER";
		public static readonly string COLUMN_AENDERUNGVERSION = "AENDERUNGVERSION";
		public static readonly string COLUMN_AENDERUNGZEITPUNKT = "AENDERUNGZEITPUNKT";
		public static readonly string COLUMN_ANREDE = "ANREDE";
		public static readonly string COLUMN_AUSWEISNR = "AUSWEISNR";
		public static readonly string COLUMN_AUSWERTSETUPID = "AUSWERTSETUPID";
		public static readonly string COLUMN_BANK = "BANK";
		public static readonly string COLUMN_BEZEICHNUNGDISZIPLIN = "BEZEICHNUNGDISZIPLIN";
		public static readonly string COLUMN_BEZEICHNUNGDISZIPLINID = "BEZEICHNUNGDISZIPLINID";
		public static readonly string COLUMN_BILDDATEINAME = "BILDDATEINAME";
		public static readonly string COLUMN_BLZ = "BLZ";
		/// <summary>
		/// COLUMN_E1 through COLUMN_E100 follow the same pattern as the fields. For a positive n
		/// the text is "E" + n, so a name built as "E" + n.ToString() equals the matching constant.
		/// </summary>
		public static readonly string COLUMN_E1 = "E1";
		public static readonly string COLUMN_E10 = "E10";
		public static readonly string COLUMN_E100 = "E100";
		public static readonly string COLUMN_E11 = "E11";
		public static readonly string COLUMN_E12 = "E12";
		public static readonly string COLUMN_E13 = "E13";
		public static readonly string COLUMN_E14 = "E14";
		public static readonly string COLUMN_E15 = "E15";
		public static readonly string COLUMN_E16 = "E16";
		public static readonly string COLUMN_E17 = "E17";
		public static readonly string COLUMN_E18 = "E18";
		public static readonly string COLUMN_E19 = "E19";
		public static readonly string COLUMN_E2 = "E2";
		public static readonly string COLUMN_E20 = "E20";
		public static readonly string COLUMN_E21 = "E21";
		public static readonly string COLUMN_E22 = "E22";
		public static readonly string COLUMN_E23 = "E23";
		public static readonly string COLUMN_E24 = "E24";
		public static readonly string COLUMN_E25 = "E25";
		public static readonly string COLUMN_E26 = "E26";
		public static readonly string COLUMN_E27 = "E27";
		public static readonly string COLUMN_E28 = "E28";
		public static readonly string COLUMN_E29 = "E29";
		public static readonly string COLUMN_E3 = "E3";
		public static readonly string COLUMN_E30 = "E30";
		public static readonly string COLUMN_E31 = "E31";
		public static readonly string COLUMN_E32 = "E32";
		public static readonly string COLUMN_E33 = "E33";
		public static readonly string COLUMN_E34 = "E34";
		public static readonly string COLUMN_E35 = "E35";
		public static readonly string COLUMN_E36 = "E36";
		public static readonly string COLUMN_E37 = "E37";
		public static readonly string COLUMN_E38 = "E38";
		public static readonly string COLUMN_E39 = "E39";
		public static readonly string COLUMN_E4 = "E4";
		public static readonly string COLUMN_E40 = "E40";
		public static readonly string COLUMN_E41 = "E41";
		public static readonly string COLUMN_E42 = "E42";
		public static readonly string COLUMN_E43 = "E43";
		public static readonly string COLUMN_E44 = "E44";
		public static readonly string COLUMN_E45 = "E45";
		public static readonly string COLUMN_E46 = "E46";
		public static readonly string COLUMN_E47 = "E47";
		public static readonly string COLUMN_E48 = "E48";
		public static readonly string COLUMN_E49 = "E49";
		public static readonly string COLUMN_E5 = "E5";
		public static readonly string COLUMN_E50 = "E50";
		public static readonly string COLUMN_E51 = "E51";
		public static readonly string COLUMN_E52 = "E52";
		public static readonly string COLUMN_E53 = "E53";
		public static readonly string COLUMN_E54 = "E54";
		public static readonly string COLUMN_E55 = "E55";
		public static readonly string COLUMN_E56 = "E56";
		public static readonly string COLUMN_E57 = "E57";
		public static readonly string COLUMN_E58 = "E58";
		public static readonly string COLUMN_E59 = "E59";
		public static readonly string COLUMN_E6 = "E6";
		public static readonly string COLUMN_E60 = "E60";
		public static readonly string COLUMN_E61 = "E61";
		public static readonly string COLUMN_E62 = "E62";
		public static readonly string COLUMN_E63 = "E63";
		public static readonly string COLUMN_E64 = "E64";
		public static readonly string COLUMN_E65 = "E65";
		public static readonly string COLUMN_E66 = "E66";
		public static readonly string COLUMN_E67 = "E67";
		public static readonly string COLUMN_E68 = "E68";
		public static readonly string COLUMN_E69 = "E69";
		public static readonly string COLUMN_E7 = "E7";
		public static readonly string COLUMN_E70 = "E70";
		public static readonly string COLUMN_E71 = "E71";
		public static readonly string COLUMN_E72 = "E72";
		public static readonly string COLUMN_E73 = "E73";
		public static readonly string COLUMN_E74 = "E74";
		public static readonly string COLUMN_E75 = "E75";
		public static readonly string COLUMN_E76 = "E76";
		public static readonly string COLUMN_E77 = "E77";
		public static readonly string COLUMN_E78 = "E78";
		public static readonly string COLUMN_E79 = "E79";
		public static readonly string COLUMN_E8 = "E8";
		public static readonly string COLUMN_E80 = "E80";
		public static readonly string COLUMN_E81 = "E81";
		public static readonly string COLUMN_E82 = "E82";
		public static readonly string COLUMN_E83 = "E83";
		public static readonly string COLUMN_E84 = "E84";
		public static readonly string COLUMN_E85 = "E85";
		public static readonly string COLUMN_E86 = "E86";
		public static readonly string COLUMN_E87 = "E87";
		public static readonly string COLUMN_E88 = "E88";
		public static readonly string COLUMN_E89 = "E89";
		public static readonly string COLUMN_E9 = "E9";
		public static readonly string COLUMN_E90 = "E90";
		public static readonly string COLUMN_E91 = "E91";
		public static readonly string COLUMN_E92 = "E92";
		public static readonly string COLUMN_E93 = "E93";
		public static readonly string COLUMN_E94 = "E94";
		public static readonly string COLUMN_E95 = "E95";
		public static readonly string COLUMN_E96 = "E96";
		public static readonly string COLUMN_E97 = "E97";
		public static readonly string COLUMN_E98 = "E98";
		public static readonly string COLUMN_E99 = "E99";
		public static readonly string COLUMN_EINZELFOLGE = "EINZELFOLGE";
		public static readonly string COLUMN_EINZELFOLGETEILER = "EINZELFOLGETEILER";
		public static readonly string COLUMN_EMAIL = "EMAIL";
		public static readonly string COLUMN_ERGBASIS10 = "ERGBASIS10";
		public static readonly string COLUMN_ERGEBNISART = "ERGEBNISART";
		public static readonly string COLUMN_ERGEBNISVEREINID = "ERGEBNISVEREINID";
		public static readonly string COLUMN_ERGVEREIN = "ERGVEREIN";
		public static readonly string COLUMN_FOLGE = "FOLGE";
		public static readonly string COLUMN_GEBDAT = "GEBDAT";
		public static readonly string COLUMN_GESCHLECHT = "GESCHLECHT";
		public static readonly string COLUMN_GLEICH = "GLEICH";
		public static readonly string COLUMN_GRUPPE = "GRUPPE";
		public static readonly string COLUMN_ID = "ID";
		public static readonly string COLUMN_KLASSENNAME = "KLASSENNAME";
		public static readonly string COLUMN_KLASSENNAMESORT = "KLASSENNAMESORT";
		public static readonly string COLUMN_KTO = "KTO";
		public static readonly string COLUMN_KTOINHABER = "KTOINHABER";
		public static readonly string COLUMN_NAME = "NAME";
		/// <summary>
		/// Upper-casing a property name to get its column name works here too: ohneWertung, which
		/// starts in lower case, becomes "OHNEWERTUNG".
		/// </summary>
		public static readonly string COLUMN_OHNEWERTUNG = "OHNEWERTUNG";
		public static readonly string COLUMN_ORT = "ORT";
		public static readonly string COLUMN_PLATZ = "PLATZ";
		public static readonly string COLUMN_PLZ = "PLZ";
		public static readonly string COLUMN_PREIS = "PREIS";
		public static readonly string COLUMN_PREISBETRAG = "PREISBETRAG";
		public static readonly string COLUMN_ROWGUID = "ROWGUID";
		public static readonly string COLUMN_SCHUETZENID = "SCHUETZENID";
		public static readonly string COLUMN_SERIEXY = "SERIEXY";
		public static readonly string COLUMN_SETUPNAME = "SETUPNAME";
		public static readonly string COLUMN_SORTTEILER = "SORTTEILER";
		public static readonly string COLUMN_STARTNUMMER = "STARTNUMMER";
		/// <summary>
		/// Both the identifier and the text contain the non-ASCII ß. Source files and any store
		/// that uses this name must keep a character encoding that preserves it.
		/// </summary>
		public static readonly string COLUMN_STRAßE = "STRAßE";
		public static readonly string COLUMN_TELEFON = "TELEFON";
		public static readonly string COLUMN_VEREIN = "VEREIN";
		public static readonly string COLUMN_VID = "VID";
		public static readonly string COLUMN_WERTUNGSART = "WERTUNGSART";
		public static readonly string COLUMN_WETTKAMPFID = "WETTKAMPFID";
		public static readonly string COLUMN_WKERG = "WKERG";
		/// <summary>
		/// TABELLEN_NAME is not the class name upper-cased, so code that derives a table name from
		/// the type name would not arrive at this string. Callers must use this constant.
		/// </summary>
		public static readonly string TABELLEN_NAME = "ERGEBNISSESCHUETZEN";
		#endregion

		#region Properties
		/// <summary>
		/// Every property is a bare pass-through to its field: the getter returns the field, and
		/// the setter stores value with no check, event or change tracking. Setting the same value
		/// twice, or assigning null to a string property, leaves nothing behind but the stored
		/// value. The XmlElement attribute fixes the element name XmlSerializer uses, so renaming a
		/// property while keeping ElementName leaves the XML unchanged.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = " AenderungUser")]
		public string AenderungUser {
			get { return _AenderungUser; }
			// Setting AenderungUser does not touch AenderungVersion or AenderungZeitpunkt; each of
			// the three must be set on its own.
			set { _AenderungUser = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " AenderungVersion")]
		public int AenderungVersion {
			get { return _AenderungVersion; }
			// No version comparison runs here. AenderungVersion stores whatever int is passed,
			// whether lower or higher than before.
			set { _AenderungVersion = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " AenderungZeitpunkt")]
		public System.DateTime AenderungZeitpunkt {
			// Reading AenderungZeitpunkt on an object that was never set returns
			// DateTime.MinValue, since DateTime cannot be null.
			get { return _AenderungZeitpunkt; }
			set { _AenderungZeitpunkt = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " Anrede")]
		public string Anrede {
			get { return _Anrede; }
			set { _Anrede = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " AusweisNr")]
		public string AusweisNr {
			get { return _AusweisNr; }
			set { _AusweisNr = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " AuswertSetupID")]
		public int AuswertSetupID {
			get { return _AuswertSetupID; }
			set { _AuswertSetupID = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " Bank")]
		public string Bank {
			get { return _Bank; }
			set { _Bank = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " BezeichnungDisziplin")]
		public string BezeichnungDisziplin {
			get { return _BezeichnungDisziplin; }
			set { _BezeichnungDisziplin = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " BezeichnungDisziplinID")]
		public int BezeichnungDisziplinID {
			get { return _BezeichnungDisziplinID; }
			set { _BezeichnungDisziplinID = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " BildDateiName")]
		public string BildDateiName {
			get { return _BildDateiName; }
			set { _BildDateiName = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " BLZ")]
		public string BLZ {
			get { return _BLZ; }
			set { _BLZ = value; }
		}
		
		/// <summary>
		/// The E properties are all double, so XmlSerializer writes them in the invariant numeric
		/// format regardless of the thread culture. The 0.0 on a new object is written as 0 and
		/// cannot be told apart from a zero that was stored on purpose.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = " E1")]
		public double E1 {
			get { return _E1; }
			set { _E1 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E10")]
		public double E10 {
			get { return _E10; }
			set { _E10 = value; }
		}
		
		/// <summary>
		/// E100 is the highest numbered slot. A loop from 1 to 100 reaches every E property, and
		/// any number above 100 has no field, constant or property here.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = " E100")]
		public double E100 {
			get { return _E100; }
			set { _E100 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E11")]
		public double E11 {
			get { return _E11; }
			set { _E11 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E12")]
		public double E12 {
			get { return _E12; }
			set { _E12 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E13")]
		public double E13 {
			get { return _E13; }
			set { _E13 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E14")]
		public double E14 {
			get { return _E14; }
			set { _E14 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E15")]
		public double E15 {
			get { return _E15; }
			set { _E15 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E16")]
		public double E16 {
			get { return _E16; }
			set { _E16 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E17")]
		public double E17 {
			get { return _E17; }
			set { _E17 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E18")]
		public double E18 {
			get { return _E18; }
			set { _E18 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E19")]
		public double E19 {
			get { return _E19; }
			set { _E19 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E2")]
		public double E2 {
			get { return _E2; }
			set { _E2 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E20")]
		public double E20 {
			get { return _E20; }
			set { _E20 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E21")]
		public double E21 {
			get { return _E21; }
			set { _E21 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E22")]
		public double E22 {
			get { return _E22; }
			set { _E22 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E23")]
		public double E23 {
			get { return _E23; }
			set { _E23 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E24")]
		public double E24 {
			get { return _E24; }
			set { _E24 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E25")]
		public double E25 {
			get { return _E25; }
			set { _E25 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E26")]
		public double E26 {
			get { return _E26; }
			set { _E26 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E27")]
		public double E27 {
			get { return _E27; }
			set { _E27 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E28")]
		public double E28 {
			get { return _E28; }
			set { _E28 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E29")]
		public double E29 {
			get { return _E29; }
			set { _E29 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E3")]
		public double E3 {
			get { return _E3; }
			set { _E3 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E30")]
		public double E30 {
			get { return _E30; }
			set { _E30 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E31")]
		public double E31 {
			get { return _E31; }
			set { _E31 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E32")]
		public double E32 {
			get { return _E32; }
			set { _E32 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E33")]
		public double E33 {
			get { return _E33; }
			set { _E33 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E34")]
		public double E34 {
			get { return _E34; }
			set { _E34 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E35")]
		public double E35 {
			get { return _E35; }
			set { _E35 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E36")]
		public double E36 {
			get { return _E36; }
			set { _E36 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E37")]
		public double E37 {
			get { return _E37; }
			set { _E37 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E38")]
		public double E38 {
			get { return _E38; }
			set { _E38 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E39")]
		public double E39 {
			get { return _E39; }
			set { _E39 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E4")]
		public double E4 {
			get { return _E4; }
			set { _E4 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E40")]
		public double E40 {
			get { return _E40; }
			set { _E40 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E41")]
		public double E41 {
			get { return _E41; }
			set { _E41 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E42")]
		public double E42 {
			get { return _E42; }
			set { _E42 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E43")]
		public double E43 {
			get { return _E43; }
			set { _E43 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E44")]
		public double E44 {
			get { return _E44; }
			set { _E44 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E45")]
		public double E45 {
			get { return _E45; }
			set { _E45 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E46")]
		public double E46 {
			get { return _E46; }
			set { _E46 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E47")]
		public double E47 {
			get { return _E47; }
			set { _E47 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E48")]
		public double E48 {
			get { return _E48; }
			set { _E48 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E49")]
		public double E49 {
			get { return _E49; }
			set { _E49 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E5")]
		public double E5 {
			get { return _E5; }
			set { _E5 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E50")]
		public double E50 {
			get { return _E50; }
			set { _E50 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E51")]
		public double E51 {
			get { return _E51; }
			set { _E51 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E52")]
		public double E52 {
			get { return _E52; }
			set { _E52 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E53")]
		public double E53 {
			get { return _E53; }
			set { _E53 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E54")]
		public double E54 {
			get { return _E54; }
			set { _E54 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E55")]
		public double E55 {
			get { return _E55; }
			set { _E55 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E56")]
		public double E56 {
			get { return _E56; }
			set { _E56 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E57")]
		public double E57 {
			get { return _E57; }
			set { _E57 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E58")]
		public double E58 {
			get { return _E58; }
			set { _E58 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E59")]
		public double E59 {
			get { return _E59; }
			set { _E59 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E6")]
		public double E6 {
			get { return _E6; }
			set { _E6 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E60")]
		public double E60 {
			get { return _E60; }
			set { _E60 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E61")]
		public double E61 {
			get { return _E61; }
			set { _E61 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E62")]
		public double E62 {
			get { return _E62; }
			set { _E62 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E63")]
		public double E63 {
			get { return _E63; }
			set { _E63 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E64")]
		public double E64 {
			get { return _E64; }
			set { _E64 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E65")]
		public double E65 {
			get { return _E65; }
			set { _E65 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E66")]
		public double E66 {
			get { return _E66; }
			set { _E66 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E67")]
		public double E67 {
			get { return _E67; }
			set { _E67 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E68")]
		public double E68 {
			get { return _E68; }
			set { _E68 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E69")]
		public double E69 {
			get { return _E69; }
			set { _E69 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E7")]
		public double E7 {
			get { return _E7; }
			set { _E7 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E70")]
		public double E70 {
			get { return _E70; }
			set { _E70 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E71")]
		public double E71 {
			get { return _E71; }
			set { _E71 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E72")]
		public double E72 {
			get { return _E72; }
			set { _E72 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E73")]
		public double E73 {
			get { return _E73; }
			set { _E73 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E74")]
		public double E74 {
			get { return _E74; }
			set { _E74 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E75")]
		public double E75 {
			get { return _E75; }
			set { _E75 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E76")]
		public double E76 {
			get { return _E76; }
			set { _E76 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E77")]
		public double E77 {
			get { return _E77; }
			set { _E77 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E78")]
		public double E78 {
			get { return _E78; }
			set { _E78 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E79")]
		public double E79 {
			get { return _E79; }
			set { _E79 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E8")]
		public double E8 {
			get { return _E8; }
			set { _E8 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E80")]
		public double E80 {
			get { return _E80; }
			set { _E80 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E81")]
		public double E81 {
			get { return _E81; }
			set { _E81 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E82")]
		public double E82 {
			get { return _E82; }
			set { _E82 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E83")]
		public double E83 {
			get { return _E83; }
			set { _E83 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E84")]
		public double E84 {
			get { return _E84; }
			set { _E84 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E85")]
		public double E85 {
			get { return _E85; }
			set { _E85 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E86")]
		public double E86 {
			get { return _E86; }
			set { _E86 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E87")]
		public double E87 {
			get { return _E87; }
			set { _E87 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E88")]
		public double E88 {
			get { return _E88; }
			set { _E88 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E89")]
		public double E89 {
			get { return _E89; }
			set { _E89 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E9")]
		public double E9 {
			get { return _E9; }
			set { _E9 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E90")]
		public double E90 {
			get { return _E90; }
			set { _E90 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E91")]
		public double E91 {
			get { return _E91; }
			set { _E91 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E92")]
		public double E92 {
			get { return _E92; }
			set { _E92 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E93")]
		public double E93 {
			get { return _E93; }
			set { _E93 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E94")]
		public double E94 {
			get { return _E94; }
			set { _E94 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E95")]
		public double E95 {
			get { return _E95; }
			set { _E95 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E96")]
		public double E96 {
			get { return _E96; }
			set { _E96 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E97")]
		public double E97 {
			get { return _E97; }
			set { _E97 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E98")]
		public double E98 {
			get { return _E98; }
			set { _E98 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " E99")]
		public double E99 {
			get { return _E99; }
			set { _E99 = value; }
		}
		
		/// <summary>
		/// Einzelfolge and Folge return the stored string unchanged, so any formatting of their
		/// content is left to the code that builds or shows it.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = " Einzelfolge")]
		public string Einzelfolge {
			get { return _Einzelfolge; }
			set { _Einzelfolge = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " EinzelfolgeTeiler")]
		public string EinzelfolgeTeiler {
			get { return _EinzelfolgeTeiler; }
			set { _EinzelfolgeTeiler = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " Email")]
		public string Email {
			get { return _Email; }
			set { _Email = value; }
		}
		
		/// <summary>
		/// ErgBasis10 stores any double, including NaN or infinity, since the setter does no check.
		/// XmlSerializer writes those values as NaN, INF and -INF.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = " ErgBasis10")]
		public double ErgBasis10 {
			get { return _ErgBasis10; }
			set { _ErgBasis10 = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " ErgebnisArt")]
		public string ErgebnisArt {
			get { return _ErgebnisArt; }
			set { _ErgebnisArt = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " ErgebnisVereinID")]
		public int ErgebnisVereinID {
			get { return _ErgebnisVereinID; }
			set { _ErgebnisVereinID = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " ErgVerein")]
		public double ErgVerein {
			get { return _ErgVerein; }
			set { _ErgVerein = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " Folge")]
		public string Folge {
			get { return _Folge; }
			set { _Folge = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " Gebdat")]
		public string Gebdat {
			get { return _Gebdat; }
			// Gebdat returns the stored text as is. Turning it into a DateTime, and handling null
			// or badly formed text, is left to the caller.
			set { _Gebdat = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " Geschlecht")]
		public string Geschlecht {
			get { return _Geschlecht; }
			set { _Geschlecht = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " Gleich")]
		public string Gleich {
			get { return _Gleich; }
			set { _Gleich = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " Gruppe")]
		public string Gruppe {
			get { return _Gruppe; }
			set { _Gruppe = value; }
		}
		
		/// <summary>
		/// The setter can change ID at any time. A collection keyed by the ID value keeps the old
		/// number as its key after a reassignment, so the key and the object then disagree.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = " ID")]
		public int ID {
			get { return _ID; }
			set { _ID = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " KlassenName")]
		public string KlassenName {
			get { return _KlassenName; }
			set { _KlassenName = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " KlassenNameSort")]
		public string KlassenNameSort {
			get { return _KlassenNameSort; }
			set { _KlassenNameSort = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " Kto")]
		public string Kto {
			get { return _Kto; }
			set { _Kto = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " KtoInhaber")]
		public string KtoInhaber {
			get { return _KtoInhaber; }
			set { _KtoInhaber = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " Name")]
		public string Name {
			get { return _Name; }
			set { _Name = value; }
		}
		
		/// <summary>
		/// Because ohneWertung is a short, XmlSerializer writes it as a number, and storing 2 or -1
		/// is accepted just like 0 or 1.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = " ohneWertung")]
		public short ohneWertung {
			get { return _ohneWertung; }
			set { _ohneWertung = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " Ort")]
		public string Ort {
			get { return _Ort; }
			set { _Ort = value; }
		}
		
		/// <summary>
		/// Platz accepts any int. Two objects can hold the same value, and nothing here renumbers
		/// them.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = " Platz")]
		public int Platz {
			get { return _Platz; }
			set { _Platz = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " PLZ")]
		public string PLZ {
			get { return _PLZ; }
			set { _PLZ = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " Preis")]
		public string Preis {
			get { return _Preis; }
			set { _Preis = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " PreisBetrag")]
		public double PreisBetrag {
			get { return _PreisBetrag; }
			set { _PreisBetrag = value; }
		}
		
		/// <summary>
		/// RowGUID returns exactly the stored text. Two strings naming the same GUID in different
		/// letter case, or one with braces and one without, compare unequal.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = " RowGUID")]
		public string RowGUID {
			get { return _RowGUID; }
			set { _RowGUID = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " SchuetzenID")]
		public int SchuetzenID {
			get { return _SchuetzenID; }
			set { _SchuetzenID = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " SerieXY")]
		public string SerieXY {
			get { return _SerieXY; }
			set { _SerieXY = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " SetupName")]
		public string SetupName {
			get { return _SetupName; }
			set { _SetupName = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " SortTeiler")]
		public string SortTeiler {
			get { return _SortTeiler; }
			set { _SortTeiler = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " Startnummer")]
		public string Startnummer {
			get { return _Startnummer; }
			set { _Startnummer = value; }
		}
		
		/// <summary>
		/// C# allows Unicode letters in identifiers, so Straße is a valid property name. Code that
		/// references it must use the ß spelling exactly.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = " Straße")]
		public string Straße {
			get { return _Straße; }
			set { _Straße = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " Telefon")]
		public string Telefon {
			get { return _Telefon; }
			set { _Telefon = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " Verein")]
		public string Verein {
			get { return _Verein; }
			set { _Verein = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " VID")]
		public int VID {
			get { return _VID; }
			set { _VID = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " Wertungsart")]
		public string Wertungsart {
			get { return _Wertungsart; }
			set { _Wertungsart = value; }
		}
		
		[System.Xml.Serialization.XmlElement(ElementName = " WettkampfID")]
		public int WettkampfID {
			// Like every int property here, WettkampfID reads as 0 when it was never set.
			get { return _WettkampfID; }
			set { _WettkampfID = value; }
		}
		
		/// <summary>
		/// WKErg holds an int, so assigning a double needs an explicit cast that drops the
		/// fraction: (int)287.9 gives 287.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = " WKErg")]
		public int WKErg {
			get { return _WKErg; }
			set { _WKErg = value; }
		}
		#endregion

		/// <summary>
		/// MemberwiseClone copies every field, including those of a derived class, into a new
		/// object of the same runtime type without running a constructor. Each field here is a
		/// value type or an immutable string, so the clone can be changed without affecting the
		/// original. The return type is object, so callers must cast, as in
		/// (EntityZielAusErgebnisseSchuetzenBase)x.Clone().
		/// </summary>
		public object Clone() { return this.MemberwiseClone(); }

    }
}
