/*
 * Holds one row of the REPORTSWMLIGHT table as a plain data object. Each column has a protected
 * field and a public property that reads and writes it with no checks. Each column also has a
 * COLUMN_ constant holding its name as a string, so code can refer to the table and its columns
 * without spelling the names out. Clone copies a whole row in one call.
 */
using System;

namespace Entity.Base {

/// <summary>
/// [Serializable] lets binary formatters write the protected fields directly, so renaming or
/// retyping a field changes the stored form even when the public properties stay the same.
/// </summary>
[Serializable]
public class EntityReportsWMLightBase : IEntity.Base.IEntityReportsWMLightBase , ICloneable 
{
		/// <summary>
		/// The fields are protected so derived entity classes can reach them. Until a setter runs,
		/// strings are null, ints are 0 and AenderungZeitpunkt is DateTime.MinValue.
		/// </summary>
		protected string _AenderungUser ;
		protected int _AenderungVersion ;
		protected DateTime _AenderungZeitpunkt ;
		/// <summary>
		/// Aktiv is an int, not a bool, so any integer can be set and read back, not only 0 or 1.
		/// </summary>
		protected int _Aktiv ;
		protected int _Auswertungsart ;
		protected int _Auswertungsgruppe ;
		protected string _Bezeichnung ;
		protected string _Hinweistext ;
		protected int _ID ;
		protected int _ReportID ;
		protected string _RowGUID ;
		protected string _Titel ;
		/// <summary>
		/// These are static readonly rather than const, so other assemblies read the value at run
		/// time instead of baking it in at compile time. Changing a name here therefore takes
		/// effect without recompiling them.
		/// </summary>
		public static readonly string TABELLEN_NAME = "REPORTSWMLIGHT" ;
		/// <summary>
		/// Each COLUMN_ value is the upper-case form of its property's name, e.g. AenderungUser
		/// gives AENDERUNGUSER; follow the same pattern when adding a column.
		/// </summary>
		public static readonly string COLUMN_AENDERUNGUSER = "AENDERUNGUSER" ;
		public static readonly string COLUMN_AENDERUNGVERSION = "AENDERUNGVERSION" ;
		public static readonly string COLUMN_AENDERUNGZEITPUNKT = "AENDERUNGZEITPUNKT" ;
		public static readonly string COLUMN_AKTIV = "AKTIV" ;
		public static readonly string COLUMN_AUSWERTUNGSART = "AUSWERTUNGSART" ;
		public static readonly string COLUMN_AUSWERTUNGSGRUPPE = "AUSWERTUNGSGRUPPE" ;
		public static readonly string COLUMN_BEZEICHNUNG = "BEZEICHNUNG" ;
		public static readonly string COLUMN_HINWEISTEXT = "HINWEISTEXT" ;
		public static readonly string COLUMN_ID = "ID" ;
		public static readonly string COLUMN_REPORTID = "REPORTID" ;
		public static readonly string COLUMN_ROWGUID = "ROWGUID" ;
		public static readonly string COLUMN_TITEL = "TITEL" ;
		/// <summary>
		/// Every property passes straight through to its field, with no null, trim or range checks,
		/// so whatever is set is exactly what a later read or serializer sees.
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
		[System.Xml.Serialization.XmlElement(ElementName=" Aktiv")]
		public int Aktiv
		{
		    get { return _Aktiv; }
		    set {_Aktiv = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" Auswertungsart")]
		public int Auswertungsart
		{
		    get { return _Auswertungsart; }
		    set {_Auswertungsart = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" Auswertungsgruppe")]
		public int Auswertungsgruppe
		{
		    get { return _Auswertungsgruppe; }
		    set {_Auswertungsgruppe = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" Bezeichnung")]
		public string Bezeichnung
		{
		    get { return _Bezeichnung; }
		    set {_Bezeichnung = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" Hinweistext")]
		public string Hinweistext
		{
		    get { return _Hinweistext; }
		    set {_Hinweistext = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" ID")]
		public int ID
		{
		    get { return _ID; }
		    set {_ID = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" ReportID")]
		public int ReportID
		{
		    get { return _ReportID; }
		    set {_ReportID = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" RowGUID")]
		public string RowGUID
		{
		    get { return _RowGUID; }
		    set {_RowGUID = value; }
		}
		[System.Xml.Serialization.XmlElement(ElementName=" Titel")]
		public string Titel
		{
		    get { return _Titel; }
		    set {_Titel = value; }
		}
		#region ICloneable Member
		/// <summary>
		/// MemberwiseClone makes a shallow copy of the same runtime type, so cloning an
		/// EntityReportsWMLight returns an EntityReportsWMLight. Every field is a value type or an
		/// immutable string, so later changes to either object never show up in the other.
		/// </summary>
		public object Clone()
		{
		  return MemberwiseClone ();
		}
		#endregion
}
}
