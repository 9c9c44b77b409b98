/*
 * Holds one row of the DISZIPLIN table as a plain data object. Public properties read and write
 * protected fields with no checks or side effects, so any value, including null strings and zero
 * numbers, is stored as given. XmlElement attributes fix the element name XmlSerializer uses for
 * each property. Clone makes a field-by-field copy. The static COLUMN_ strings give each
 * property's upper-case column name alongside TABELLEN_NAME.
 */
using System;
using IEntity.Base;

namespace Entity.Base
{

	[Serializable]
	public class EntityDisziplinBase : IEntityDisziplinBase, ICloneable
	{
		#region Private Attributes
		/// <summary>
		/// Fields are protected, so derived classes can read or set the storage directly and skip
		/// the setters. Until assigned, strings are null, numbers are 0 and AenderungZeitpunkt is
		/// DateTime.MinValue.
		/// </summary>
		protected string _AenderungUser;
		protected int _AenderungVersion;
		protected DateTime _AenderungZeitpunkt;
		protected string _Bezeichnung;
		protected int _EinzelSerieAnzahlschuss;
		protected int _HauptSerieAnzahlschuss;
		protected int _ID;
		protected string _RowGUID;
		protected int _SchuetzenMannschaft;
		protected int _WettkampfID;
		/// <summary>
		/// Zehntelwertung alone is a short, so code filling it from an int value needs an explicit
		/// cast, and anything beyond -32768 to 32767 doesn't fit.
		/// </summary>
		protected short _Zehntelwertung;
		#endregion
		#region Public Attributes
		/// <summary>
		/// XmlSerializer takes the element name from ElementName, not from the property name.
		/// Renaming a property therefore keeps its XML form, while editing this string stops
		/// existing XML from filling the property.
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

		[System.Xml.Serialization.XmlElement(ElementName=" Bezeichnung")]
		public string Bezeichnung
		{
			get {return _Bezeichnung;}
			set {_Bezeichnung = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" EinzelSerieAnzahlschuss")]
		public int EinzelSerieAnzahlschuss
		{
			get {return _EinzelSerieAnzahlschuss;}
			set {_EinzelSerieAnzahlschuss = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" HauptSerieAnzahlschuss")]
		public int HauptSerieAnzahlschuss
		{
			get {return _HauptSerieAnzahlschuss;}
			set {_HauptSerieAnzahlschuss = value;}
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

		[System.Xml.Serialization.XmlElement(ElementName=" SchuetzenMannschaft")]
		public int SchuetzenMannschaft
		{
			get {return _SchuetzenMannschaft;}
			set {_SchuetzenMannschaft = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" WettkampfID")]
		public int WettkampfID
		{
			get {return _WettkampfID;}
			set {_WettkampfID = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" Zehntelwertung")]
		public short Zehntelwertung
		{
			get {return _Zehntelwertung;}
			set {_Zehntelwertung = value;}
		}

		/// <summary>
		/// A shallow copy is enough here: every field is a value type or an immutable string, so
		/// changing the copy never changes the original.
		/// </summary>
		public object Clone()
		{
			return MemberwiseClone();
		}
		#endregion
		#region Constructor
		public EntityDisziplinBase() {}
		#endregion
		#region constants
		public static readonly string COLUMN_AENDERUNGUSER = "AENDERUNGUSER";
		public static readonly string COLUMN_AENDERUNGVERSION = "AENDERUNGVERSION";
		public static readonly string COLUMN_AENDERUNGZEITPUNKT = "AENDERUNGZEITPUNKT";
		public static readonly string COLUMN_BEZEICHNUNG = "BEZEICHNUNG";
		public static readonly string COLUMN_EINZELSERIEANZAHLSCHUSS = "EINZELSERIEANZAHLSCHUSS";
		public static readonly string COLUMN_HAUPTSERIEANZAHLSCHUSS = "HAUPTSERIEANZAHLSCHUSS";
		public static readonly string COLUMN_ID = "ID";
		public static readonly string COLUMN_ROWGUID = "ROWGUID";
		public static readonly string COLUMN_SCHUETZENMANNSCHAFT = "SCHUETZENMANNSCHAFT";
		public static readonly string COLUMN_WETTKAMPFID = "WETTKAMPFID";
		public static readonly string COLUMN_ZEHNTELWERTUNG = "ZEHNTELWERTUNG";
		public static readonly string TABELLEN_NAME = "DISZIPLIN";
		#endregion
	} // EntityDisziplinBase

} // namespace Entity.Base
