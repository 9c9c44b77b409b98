/*
 * Holds one row of the DTA_FEHLERTABELLE table as a serializable data object. Each public property
 * reads and writes a protected field without checks and is tagged with an XmlElement name. Clone
 * returns a shallow copy, and the COLUMN_ constants give the upper-case column name for each
 * property plus TABELLEN_NAME.
 */
using System;
using IEntity.Base;

namespace Entity.Base
{

	[Serializable]
	public class EntityZielAusDTA_FehlertabelleBase : IEntityZielAusDTA_FehlertabelleBase, ICloneable
	{
		#region Private Attributes
		protected string _AenderungUser;
		protected int _AenderungVersion;
		protected DateTime _AenderungZeitpunkt;
		protected string _AName;
		protected string _FehlerBez;
		protected string _Feld;
		protected int _ID;
		protected string _RowGUID;
		/// <summary>
		/// Satz is an int, while Feld and FehlerBez are strings. After construction Satz is 0 and
		/// the strings are null, so a row not yet filled has a Satz of 0.
		/// </summary>
		protected int _Satz;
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

		[System.Xml.Serialization.XmlElement(ElementName=" AName")]
		public string AName
		{
			get {return _AName;}
			set {_AName = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" FehlerBez")]
		public string FehlerBez
		{
			get {return _FehlerBez;}
			set {_FehlerBez = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" Feld")]
		public string Feld
		{
			get {return _Feld;}
			set {_Feld = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" ID")]
		public int ID
		{
			get {return _ID;}
			set {_ID = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" RowGUID")]
		public string RowGUID
		{
			get {return _RowGUID;}
			set {_RowGUID = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" Satz")]
		public int Satz
		{
			get {return _Satz;}
			set {_Satz = value;}
		}

		public object Clone()
		{
			return MemberwiseClone();
		}
		#endregion
		#region Constructor
		/// <summary>
		/// The empty constructor stays public and parameterless for XmlSerializer. No field is
		/// initialised, so callers must set every value they rely on.
		/// </summary>
		public EntityZielAusDTA_FehlertabelleBase() {}
		#endregion
		#region constants
		/// <summary>
		/// Each COLUMN_ value equals its property name in upper case, so a new property needs a
		/// constant spelled the same way to keep the two aligned.
		/// </summary>
		public static readonly string COLUMN_AENDERUNGUSER = "AENDERUNGUSER";
		public static readonly string COLUMN_AENDERUNGVERSION = "AENDERUNGVERSION";
		public static readonly string COLUMN_AENDERUNGZEITPUNKT = "AENDERUNGZEITPUNKT";
		public static readonly string COLUMN_ANAME = "ANAME";
		public static readonly string COLUMN_FEHLERBEZ = "FEHLERBEZ";
		public static readonly string COLUMN_FELD = "FELD";
		public static readonly string COLUMN_ID = "ID";
		public static readonly string COLUMN_ROWGUID = "ROWGUID";
		public static readonly string COLUMN_SATZ = "SATZ";
		public static readonly string TABELLEN_NAME = "DTA_FEHLERTABELLE";
		#endregion
	} // EntityZielAusDTA_FehlertabelleBase

} // namespace Entity.Base
