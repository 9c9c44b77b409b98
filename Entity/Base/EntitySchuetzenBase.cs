/*
 * Holds one row of the SCHUETZEN table: a protected field per column, an unchecked get/set
 * property over each, and a COLUMN_ name constant per column plus TABELLEN_NAME. The properties
 * are independent of one another. Setting one never updates another, and Clone copies every field
 * at once.
 */
using System;

namespace Entity.Base {

/// <summary>
/// Binary serialization writes the protected fields by name, so their names and types are part of
/// any stored data.
/// </summary>
[Serializable]
public class EntitySchuetzenBase : IEntity.Base.IEntitySchuetzenBase , ICloneable 
{
		/// <summary>
		/// Until assigned, the string fields are null, AenderungVersion, ID and WettkampfID are 0,
		/// and AenderungZeitpunkt is DateTime.MinValue.
		/// </summary>
		protected string _AenderungUser ;
		protected int _AenderungVersion ;
		protected DateTime _AenderungZeitpunkt ;
		/// <summary>
		/// Bildpfad is kept as given; nothing here checks that the path exists or is well formed.
		/// </summary>
		protected string _Bildpfad ;
		protected int _ID ;
		protected string _Kennung ;
		protected string _Nachname ;
		/// <summary>
		/// Name, Nachname and Vorname are three separate fields; none is built from the others, so
		/// setting Vorname leaves Name unchanged.
		/// </summary>
		protected string _Name ;
		protected string _RowGUID ;
		/// <summary>
		/// StartNr is a string, so leading zeros are kept, and text comparison orders "10" before
		/// "9".
		/// </summary>
		protected string _StartNr ;
		protected string _Verein ;
		protected string _Vorname ;
		protected int _WettkampfID ;
		/// <summary>
		/// The table name is SCHUETZEN, the class name without its Entity prefix and Base suffix,
		/// upper-cased.
		/// </summary>
		public static readonly string TABELLEN_NAME = "SCHUETZEN" ;
		public static readonly string COLUMN_AENDERUNGUSER = "AENDERUNGUSER" ;
		public static readonly string COLUMN_AENDERUNGVERSION = "AENDERUNGVERSION" ;
		public static readonly string COLUMN_AENDERUNGZEITPUNKT = "AENDERUNGZEITPUNKT" ;
		public static readonly string COLUMN_BILDPFAD = "BILDPFAD" ;
		public static readonly string COLUMN_ID = "ID" ;
		public static readonly string COLUMN_KENNUNG = "KENNUNG" ;
		public static readonly string COLUMN_NACHNAME = "NACHNAME" ;
		public static readonly string COLUMN_NAME = "NAME" ;
		public static readonly string COLUMN_ROWGUID = "ROWGUID" ;
		public static readonly string COLUMN_STARTNR = "STARTNR" ;
		public static readonly string COLUMN_VEREIN = "VEREIN" ;
		public static readonly string COLUMN_VORNAME = "VORNAME" ;
		/// <summary>
		/// COLUMN_WETTKAMPFID pairs with the int WettkampfID property; like the others, it is the
		/// property name in upper case.
		/// </summary>
		public static readonly string COLUMN_WETTKAMPFID = "WETTKAMPFID" ;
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
		[System.Xml.Serialization.XmlElement(ElementName=" Bildpfad")]
		public string Bildpfad
		{
		    get { return _Bildpfad; }
		    set {_Bildpfad = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" ID")]
		public int ID
		{
		    get { return _ID; }
		    set {_ID = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" Kennung")]
		public string Kennung
		{
		    get { return _Kennung; }
		    set {_Kennung = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" Nachname")]
		public string Nachname
		{
		    get { return _Nachname; }
		    set {_Nachname = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" Name")]
		public string Name
		{
		    get { return _Name; }
		    set {_Name = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" RowGUID")]
		public string RowGUID
		{
		    get { return _RowGUID; }
		    set {_RowGUID = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" StartNr")]
		public string StartNr
		{
		    get { return _StartNr; }
		    set {_StartNr = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" Verein")]
		public string Verein
		{
		    get { return _Verein; }
		    set {_Verein = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" Vorname")]
		public string Vorname
		{
		    get { return _Vorname; }
		    set {_Vorname = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" WettkampfID")]
		public int WettkampfID
		{
		    get { return _WettkampfID; }
		    set {_WettkampfID = value; }
		}
		#region ICloneable Member
		/// <summary>
		/// MemberwiseClone keeps the runtime type and copies each field. All fields are values or
		/// immutable strings, so the copy is fully independent.
		/// </summary>
		public object Clone()
		{
		  return MemberwiseClone ();
		}
		#endregion
}
}
