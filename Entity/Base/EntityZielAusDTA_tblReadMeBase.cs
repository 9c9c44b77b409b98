/*
 * Holds one row of the DTA_TBLREADME table: the three Aenderung fields, ID, Readtext and RowGUID.
 * Each is exposed through a pass-through property with an XmlElement name, and the class adds a
 * shallow Clone and the matching COLUMN_ name strings and TABELLEN_NAME.
 */
using System;
using IEntity.Base;

namespace Entity.Base
{

	[Serializable]
	public class EntityZielAusDTA_tblReadMeBase : IEntityZielAusDTA_tblReadMeBase, ICloneable
	{
		#region Private Attributes
		protected string _AenderungUser;
		protected int _AenderungVersion;
		protected DateTime _AenderungZeitpunkt;
		protected int _ID;
		/// <summary>
		/// Readtext has no length limit in this class. It is null until set, so callers reading it
		/// before assignment get null, not empty text.
		/// </summary>
		protected string _Readtext;
		protected string _RowGUID;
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

		[System.Xml.Serialization.XmlElement(ElementName=" ID")]
		public int ID
		{
			get {return _ID;}
			set {_ID = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" Readtext")]
		public string Readtext
		{
			get {return _Readtext;}
			set {_Readtext = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" RowGUID")]
		public string RowGUID
		{
			get {return _RowGUID;}
			set {_RowGUID = value;}
		}

		public object Clone()
		{
			// MemberwiseClone copies ID and RowGUID too, so a clone saved as a new row would carry
			// the same identifiers unless the caller resets them.
			return MemberwiseClone();
		}
		#endregion
		#region Constructor
		/// <summary>
		/// The constructor is parameterless so XmlSerializer and similar code can construct the
		/// object; all six fields keep their defaults.
		/// </summary>
		public EntityZielAusDTA_tblReadMeBase() {}
		#endregion
		#region constants
		public static readonly string COLUMN_AENDERUNGUSER = "AENDERUNGUSER";
		public static readonly string COLUMN_AENDERUNGVERSION = "AENDERUNGVERSION";
		public static readonly string COLUMN_AENDERUNGZEITPUNKT = "AENDERUNGZEITPUNKT";
		public static readonly string COLUMN_ID = "ID";
		public static readonly string COLUMN_READTEXT = "READTEXT";
		public static readonly string COLUMN_ROWGUID = "ROWGUID";
		public static readonly string TABELLEN_NAME = "DTA_TBLREADME";
		#endregion
	} // EntityZielAusDTA_tblReadMeBase

} // namespace Entity.Base
