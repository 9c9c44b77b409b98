/*
 * Holds one row of the DTA_IMPORT table as a serializable data object. Its properties pass values
 * straight to protected fields with no validation, and each is tagged with an XmlElement name for
 * XmlSerializer. Betrag is the only floating-point field and ID and AenderungVersion the only
 * integers; apart from AenderungZeitpunkt, the rest is text. Clone gives a field-by-field copy,
 * and the COLUMN_ constants with TABELLEN_NAME match the properties.
 */
using System;
using IEntity.Base;

namespace Entity.Base
{

	[Serializable]
	public class EntityZielAusDTA_ImportBase : IEntityZielAusDTA_ImportBase, ICloneable
	{
		#region Private Attributes
		protected string _AenderungUser;
		protected int _AenderungVersion;
		protected DateTime _AenderungZeitpunkt;
		protected string _AName;
		/// <summary>
		/// Betrag is a double, a binary floating-point type, so a decimal value such as 0.1 is held
		/// only approximately. Rounding is left to whoever formats or compares it.
		/// </summary>
		protected double _Betrag;
		/// <summary>
		/// BlzA, BlzE, KontoA, KontoE and Kundennr are strings, so leading zeros and non-digit
		/// characters are kept exactly as supplied.
		/// </summary>
		protected string _BlzA;
		protected string _BlzE;
		protected string _EName;
		protected int _ID;
		protected string _KontoA;
		protected string _KontoE;
		protected string _Kundennr;
		protected string _RowGUID;
		/// <summary>
		/// Verwendung_1 and Verwendung_2 are separate fields with separate columns, and nothing
		/// here joins them or limits their length.
		/// </summary>
		protected string _Verwendung_1;
		protected string _Verwendung_2;
		#endregion
		#region Public Attributes
		/// <summary>
		/// XmlSerializer writes and reads this property under the ElementName given here. Changing
		/// the string changes the XML layout, while renaming the property alone does not.
		/// </summary>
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

		[System.Xml.Serialization.XmlElement(ElementName=" AName")]
		public string AName
		{
			get {return _AName;}
			set {_AName = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" Betrag")]
		public double Betrag
		{
			get {return _Betrag;}
			set {_Betrag = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" BlzA")]
		public string BlzA
		{
			get {return _BlzA;}
			set {_BlzA = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" BlzE")]
		public string BlzE
		{
			get {return _BlzE;}
			set {_BlzE = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" EName")]
		public string EName
		{
			get {return _EName;}
			set {_EName = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" ID")]
		public int ID
		{
			get {return _ID;}
			set {_ID = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" KontoA")]
		public string KontoA
		{
			get {return _KontoA;}
			set {_KontoA = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" KontoE")]
		public string KontoE
		{
			get {return _KontoE;}
			set {_KontoE = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" Kundennr")]
		public string Kundennr
		{
			get {return _Kundennr;}
			set {_Kundennr = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" RowGUID")]
		public string RowGUID
		{
			get {return _RowGUID;}
			set {_RowGUID = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" Verwendung_1")]
		public string Verwendung_1
		{
			get {return _Verwendung_1;}
			set {_Verwendung_1 = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" Verwendung_2")]
		public string Verwendung_2
		{
			get {return _Verwendung_2;}
			set {_Verwendung_2 = value;}
		}

		/// <summary>
		/// Clone returns object, so callers cast to the entity type. The copy is shallow, which
		/// here means fully separate because no field is a mutable reference.
		/// </summary>
		public object Clone()
		{
			return MemberwiseClone();
		}
		#endregion
		#region Constructor
		public EntityZielAusDTA_ImportBase() {}
		#endregion
		#region constants
		public static readonly string COLUMN_AENDERUNGUSER = "AENDERUNGUSER";
		public static readonly string COLUMN_AENDERUNGVERSION = "AENDERUNGVERSION";
		public static readonly string COLUMN_AENDERUNGZEITPUNKT = "AENDERUNGZEITPUNKT";
		public static readonly string COLUMN_ANAME = "ANAME";
		public static readonly string COLUMN_BETRAG = "BETRAG";
		public static readonly string COLUMN_BLZA = "BLZA";
		public static readonly string COLUMN_BLZE = "BLZE";
		public static readonly string COLUMN_ENAME = "ENAME";
		public static readonly string COLUMN_ID = "ID";
		public static readonly string COLUMN_KONTOA = "KONTOA";
		public static readonly string COLUMN_KONTOE = "KONTOE";
		public static readonly string COLUMN_KUNDENNR = "KUNDENNR";
		public static readonly string COLUMN_ROWGUID = "ROWGUID";
		public static readonly string COLUMN_VERWENDUNG_1 = "VERWENDUNG_1";
		public static readonly string COLUMN_VERWENDUNG_2 = "VERWENDUNG_2";
		public static readonly string TABELLEN_NAME = "DTA_IMPORT";
		#endregion
	} // EntityZielAusDTA_ImportBase

} // namespace Entity.Base
