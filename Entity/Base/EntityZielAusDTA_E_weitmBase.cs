/*
 * Holds one row of the DTA_E_WEITM table as a serializable data object. Apart from ID and the
 * three Aenderung fields, every value is kept as a string, so the class stores whatever text it is
 * given without parsing or checking it. Each property passes straight through to a protected field
 * and carries an XmlElement name. Clone copies all fields, and the COLUMN_ strings plus
 * TABELLEN_NAME name the matching columns.
 */
using System;
using IEntity.Base;

namespace Entity.Base
{

	[Serializable]
	public class EntityZielAusDTA_E_weitmBase : IEntityZielAusDTA_E_weitmBase, ICloneable
	{
		#region Private Attributes
		protected string _AenderungUser;
		protected int _AenderungVersion;
		protected DateTime _AenderungZeitpunkt;
		/// <summary>
		/// ERGEBNIS is text here, not a number, so any arithmetic on it needs an explicit parse by
		/// the caller.
		/// </summary>
		protected string _ERGEBNIS;
		/// <summary>
		/// GEBDATE is a string rather than a DateTime, so no date format is enforced, and an empty
		/// or malformed value is stored unchanged.
		/// </summary>
		protected string _GEBDATE;
		protected int _ID;
		protected string _LV;
		protected string _LVPANR;
		protected string _NAME;
		/// <summary>
		/// RowGUID is kept as a string, not a Guid, so it is never parsed; any text is accepted,
		/// and it is null by default.
		/// </summary>
		protected string _RowGUID;
		protected string _V_NR;
		protected string _VEREIN;
		protected string _VNAME;
		protected string _WKKENNZ;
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

		[System.Xml.Serialization.XmlElement(ElementName=" ERGEBNIS")]
		public string ERGEBNIS
		{
			get {return _ERGEBNIS;}
			set {_ERGEBNIS = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" GEBDATE")]
		public string GEBDATE
		{
			get {return _GEBDATE;}
			set {_GEBDATE = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" ID")]
		public int ID
		{
			get {return _ID;}
			set {_ID = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" LV")]
		public string LV
		{
			get {return _LV;}
			set {_LV = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" LVPANR")]
		public string LVPANR
		{
			get {return _LVPANR;}
			set {_LVPANR = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" NAME")]
		public string NAME
		{
			get {return _NAME;}
			set {_NAME = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" RowGUID")]
		public string RowGUID
		{
			get {return _RowGUID;}
			set {_RowGUID = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" V_NR")]
		public string V_NR
		{
			get {return _V_NR;}
			set {_V_NR = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" VEREIN")]
		public string VEREIN
		{
			get {return _VEREIN;}
			set {_VEREIN = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" VNAME")]
		public string VNAME
		{
			get {return _VNAME;}
			set {_VNAME = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" WKKENNZ")]
		public string WKKENNZ
		{
			get {return _WKKENNZ;}
			set {_WKKENNZ = value;}
		}

		/// <summary>
		/// MemberwiseClone suffices because strings can't be modified in place, so the copy and the
		/// original stay independent even though they share string instances.
		/// </summary>
		public object Clone()
		{
			return MemberwiseClone();
		}
		#endregion
		#region Constructor
		public EntityZielAusDTA_E_weitmBase() {}
		#endregion
		#region constants
		public static readonly string COLUMN_AENDERUNGUSER = "AENDERUNGUSER";
		public static readonly string COLUMN_AENDERUNGVERSION = "AENDERUNGVERSION";
		public static readonly string COLUMN_AENDERUNGZEITPUNKT = "AENDERUNGZEITPUNKT";
		public static readonly string COLUMN_ERGEBNIS = "ERGEBNIS";
		public static readonly string COLUMN_GEBDATE = "GEBDATE";
		public static readonly string COLUMN_ID = "ID";
		public static readonly string COLUMN_LV = "LV";
		public static readonly string COLUMN_LVPANR = "LVPANR";
		public static readonly string COLUMN_NAME = "NAME";
		public static readonly string COLUMN_ROWGUID = "ROWGUID";
		public static readonly string COLUMN_V_NR = "V_NR";
		public static readonly string COLUMN_VEREIN = "VEREIN";
		public static readonly string COLUMN_VNAME = "VNAME";
		public static readonly string COLUMN_WKKENNZ = "WKKENNZ";
		/// <summary>
		/// The table name can't be produced by upper-casing the type name, so look it up here
		/// rather than deriving it from the class.
		/// </summary>
		public static readonly string TABELLEN_NAME = "DTA_E_WEITM";
		#endregion
	} // EntityZielAusDTA_E_weitmBase

} // namespace Entity.Base
