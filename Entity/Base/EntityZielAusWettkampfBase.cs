/*
 * Holds one row of the WETTKAMPF table. Each column has a protected field, a public get/set
 * property with no checks, and a COLUMN_ constant naming it. TABELLEN_NAME gives the table name,
 * and Clone copies the whole row as a new object of the same type.
 */
using System;

namespace Entity.Base {

/// <summary>
/// Binary serialization writes the protected fields directly, so their names and types form the
/// stored layout.
/// </summary>
[Serializable]
public class EntityZielAusWettkampfBase : IEntity.Base.IEntityZielAusWettkampfBase , ICloneable 
{
		/// <summary>
		/// Strings start null, ints 0 and AenderungZeitpunkt DateTime.MinValue until a setter is
		/// called.
		/// </summary>
		protected string _AenderungUser ;
		protected int _AenderungVersion ;
		protected DateTime _AenderungZeitpunkt ;
		/// <summary>
		/// Bez1 and Bez2 are two separate text fields; neither is derived from the other.
		/// </summary>
		protected string _Bez1 ;
		protected string _Bez2 ;
		protected string _Disziplin ;
		protected string _ErgBez ;
		protected int _ID ;
		protected string _LizName ;
		protected string _Ort ;
		protected string _RowGUID ;
		/// <summary>
		/// WKErg has the same name, column name and int type as the WKErg field in
		/// EntityZielAusErgebnisseVereinBase.
		/// </summary>
		protected int _WKErg ;
		/// <summary>
		/// The table name is WETTKAMPF, which leaves out the ZielAus part of the class name.
		/// </summary>
		public static readonly string TABELLEN_NAME = "WETTKAMPF" ;
		/// <summary>
		/// Each COLUMN_ value is the matching property name upper-cased, e.g. LizName gives
		/// LIZNAME.
		/// </summary>
		public static readonly string COLUMN_AENDERUNGUSER = "AENDERUNGUSER" ;
		public static readonly string COLUMN_AENDERUNGVERSION = "AENDERUNGVERSION" ;
		public static readonly string COLUMN_AENDERUNGZEITPUNKT = "AENDERUNGZEITPUNKT" ;
		public static readonly string COLUMN_BEZ1 = "BEZ1" ;
		public static readonly string COLUMN_BEZ2 = "BEZ2" ;
		public static readonly string COLUMN_DISZIPLIN = "DISZIPLIN" ;
		public static readonly string COLUMN_ERGBEZ = "ERGBEZ" ;
		public static readonly string COLUMN_ID = "ID" ;
		public static readonly string COLUMN_LIZNAME = "LIZNAME" ;
		public static readonly string COLUMN_ORT = "ORT" ;
		public static readonly string COLUMN_ROWGUID = "ROWGUID" ;
		public static readonly string COLUMN_WKERG = "WKERG" ;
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
		[System.Xml.Serialization.XmlElement(ElementName=" Bez1")]
		public string Bez1
		{
		    get { return _Bez1; }
		    set {_Bez1 = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" Bez2")]
		public string Bez2
		{
		    get { return _Bez2; }
		    set {_Bez2 = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" Disziplin")]
		public string Disziplin
		{
		    get { return _Disziplin; }
		    set {_Disziplin = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" ErgBez")]
		public string ErgBez
		{
		    get { return _ErgBez; }
		    set {_ErgBez = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" ID")]
		public int ID
		{
		    get { return _ID; }
		    set {_ID = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" LizName")]
		public string LizName
		{
		    get { return _LizName; }
		    set {_LizName = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" Ort")]
		public string Ort
		{
		    get { return _Ort; }
		    set {_Ort = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" RowGUID")]
		public string RowGUID
		{
		    get { return _RowGUID; }
		    set {_RowGUID = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" WKErg")]
		public int WKErg
		{
		    get { return _WKErg; }
		    set {_WKErg = value; }
		}
		#region ICloneable Member
		/// <summary>
		/// The clone shares no mutable state with the source, because every field is a value type
		/// or an immutable string.
		/// </summary>
		public object Clone()
		{
		  return MemberwiseClone ();
		}
		#endregion
}
}
