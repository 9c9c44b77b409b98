/*
 * Holds one row of the ERGEBNIS table as a serializable data object with no behaviour beyond
 * storing values. Each public property reads and writes one protected field and is tagged with an
 * XmlElement name for XmlSerializer. The [Serializable] attribute lets runtime serialization write
 * the protected fields too. Clone returns a shallow copy, and the COLUMN_ constants plus
 * TABELLEN_NAME give the upper-case names matching the properties.
 */
using System;
using IEntity.Base;

namespace Entity.Base
{

	[Serializable]
	public class EntityErgebnisBase : IEntityErgebnisBase, ICloneable
	{
		#region Private Attributes
		protected string _AenderungUser;
		protected int _AenderungVersion;
		protected DateTime _AenderungZeitpunkt;
		/// <summary>
		/// No field is checked here, so an ID or count left at its default 0 after construction
		/// looks the same as one deliberately set to 0.
		/// </summary>
		protected int _AktuellAnzahlSchuss;
		protected int _DisziplinID;
		protected int _ID;
		/// <summary>
		/// RingeSerie and RingeSerieZehntel are doubles, unlike the int fields around them, so they
		/// can hold fractional values.
		/// </summary>
		protected double _RingeSerie;
		protected double _RingeSerieZehntel;
		protected string _RowGUID;
		protected string _ScheibenTyp;
		protected int _SchuetzeID;
		/// <summary>
		/// SpeicherTag is a full DateTime, and until it is set it holds DateTime.MinValue, which
		/// code reading it may need to treat as no value.
		/// </summary>
		protected DateTime _SpeicherTag;
		#endregion
		#region Public Attributes
		[System.Xml.Serialization.XmlElement(ElementName=" AenderungUser")]
		public string AenderungUser
		{
			get {return _AenderungUser;}
			set {_AenderungUser = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" AenderungVersion")]
		public int AenderungVersion
		{
			get {return _AenderungVersion;}
			set {_AenderungVersion = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" AenderungZeitpunkt")]
		public DateTime AenderungZeitpunkt
		{
			get {return _AenderungZeitpunkt;}
			set {_AenderungZeitpunkt = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" AktuellAnzahlSchuss")]
		public int AktuellAnzahlSchuss
		{
			get {return _AktuellAnzahlSchuss;}
			set {_AktuellAnzahlSchuss = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" DisziplinID")]
		public int DisziplinID
		{
			get {return _DisziplinID;}
			set {_DisziplinID = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" ID")]
		public int ID
		{
			get {return _ID;}
			set {_ID = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" RingeSerie")]
		public double RingeSerie
		{
			get {return _RingeSerie;}
			set {_RingeSerie = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" RingeSerieZehntel")]
		public double RingeSerieZehntel
		{
			get {return _RingeSerieZehntel;}
			set {_RingeSerieZehntel = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" RowGUID")]
		public string RowGUID
		{
			get {return _RowGUID;}
			set {_RowGUID = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" ScheibenTyp")]
		public string ScheibenTyp
		{
			get {return _ScheibenTyp;}
			set {_ScheibenTyp = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" SchuetzeID")]
		public int SchuetzeID
		{
			get {return _SchuetzeID;}
			set {_SchuetzeID = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" SpeicherTag")]
		public DateTime SpeicherTag
		{
			get {return _SpeicherTag;}
			set {_SpeicherTag = value;}
		}

		public object Clone()
		{
			return MemberwiseClone();
		}
		#endregion
		#region Constructor
		/// <summary>
		/// XmlSerializer needs a public parameterless constructor to create instances when reading
		/// XML. This one sets nothing, so all fields keep their type defaults.
		/// </summary>
		public EntityErgebnisBase() {}
		#endregion
		#region constants
		/// <summary>
		/// These are static readonly instead of const, so other assemblies read the strings at run
		/// time, and changing one takes effect there without recompiling them.
		/// </summary>
		public static readonly string COLUMN_AENDERUNGUSER = "AENDERUNGUSER";
		public static readonly string COLUMN_AENDERUNGVERSION = "AENDERUNGVERSION";
		public static readonly string COLUMN_AENDERUNGZEITPUNKT = "AENDERUNGZEITPUNKT";
		public static readonly string COLUMN_AKTUELLANZAHLSCHUSS = "AKTUELLANZAHLSCHUSS";
		public static readonly string COLUMN_DISZIPLINID = "DISZIPLINID";
		public static readonly string COLUMN_ID = "ID";
		public static readonly string COLUMN_RINGESERIE = "RINGESERIE";
		public static readonly string COLUMN_RINGESERIEZEHNTEL = "RINGESERIEZEHNTEL";
		public static readonly string COLUMN_ROWGUID = "ROWGUID";
		public static readonly string COLUMN_SCHEIBENTYP = "SCHEIBENTYP";
		public static readonly string COLUMN_SCHUETZEID = "SCHUETZEID";
		public static readonly string COLUMN_SPEICHERTAG = "SPEICHERTAG";
		public static readonly string TABELLEN_NAME = "ERGEBNIS";
		#endregion
	} // EntityErgebnisBase

} // namespace Entity.Base
