/*
 * Holds one row of the SCHUSSBILDGESAMT table as a serializable data object. Most values are
 * doubles, with AnzEin, ID and AenderungVersion as ints and BildDateiName, AenderungUser and
 * RowGUID as strings. No property derives or checks anything, so the Sum, Durch and Halt values
 * are stored exactly as set and never computed from one another. Properties carry XmlElement
 * names, Clone copies all fields, and COLUMN_ constants with TABELLEN_NAME match the properties.
 */
using System;
using IEntity.Base;

namespace Entity.Base
{

	[Serializable]
	public class EntityZielAusSchussbildGesamtBase : IEntityZielAusSchussbildGesamtBase, ICloneable
	{
		#region Private Attributes
		protected string _AenderungUser;
		protected int _AenderungVersion;
		protected DateTime _AenderungZeitpunkt;
		/// <summary>
		/// AnzEin holds a whole number, unlike the doubles that follow, and it starts at 0.
		/// </summary>
		protected int _AnzEin;
		/// <summary>
		/// BildDateiName is plain text, and nothing here checks that it names an existing file or
		/// normalises its path.
		/// </summary>
		protected string _BildDateiName;
		protected double _DurchMit;
		protected double _DurchOhne;
		/// <summary>
		/// Haltepunkt, HaltX and HaltY are independent doubles: setting HaltX or HaltY does not
		/// update Haltepunkt, and setting Haltepunkt does not update them.
		/// </summary>
		protected double _Haltepunkt;
		protected double _HaltX;
		protected double _HaltY;
		protected int _ID;
		protected double _MinTeiler;
		protected string _RowGUID;
		/// <summary>
		/// SumMit, SumOhne and SumTeiler are stored values, not running totals, and each setter
		/// overwrites the previous figure.
		/// </summary>
		protected double _SumMit;
		protected double _SumOhne;
		protected double _SumTeiler;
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

		[System.Xml.Serialization.XmlElement(ElementName=" AnzEin")]
		public int AnzEin
		{
			get {return _AnzEin;}
			set {_AnzEin = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" BildDateiName")]
		public string BildDateiName
		{
			get {return _BildDateiName;}
			set {_BildDateiName = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" DurchMit")]
		public double DurchMit
		{
			get {return _DurchMit;}
			set {_DurchMit = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" DurchOhne")]
		public double DurchOhne
		{
			get {return _DurchOhne;}
			set {_DurchOhne = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" Haltepunkt")]
		public double Haltepunkt
		{
			get {return _Haltepunkt;}
			set {_Haltepunkt = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" HaltX")]
		public double HaltX
		{
			get {return _HaltX;}
			set {_HaltX = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" HaltY")]
		public double HaltY
		{
			get {return _HaltY;}
			set {_HaltY = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" ID")]
		public int ID
		{
			get {return _ID;}
			set {_ID = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" MinTeiler")]
		public double MinTeiler
		{
			get {return _MinTeiler;}
			set {_MinTeiler = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" RowGUID")]
		public string RowGUID
		{
			get {return _RowGUID;}
			set {_RowGUID = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" SumMit")]
		public double SumMit
		{
			get {return _SumMit;}
			set {_SumMit = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" SumOhne")]
		public double SumOhne
		{
			get {return _SumOhne;}
			set {_SumOhne = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName=" SumTeiler")]
		public double SumTeiler
		{
			get {return _SumTeiler;}
			set {_SumTeiler = value;}
		}

		/// <summary>
		/// There are nine double fields and no arrays or objects, so a shallow MemberwiseClone
		/// already yields an independent copy of all measurements.
		/// </summary>
		public object Clone()
		{
			return MemberwiseClone();
		}
		#endregion
		#region Constructor
		/// <summary>
		/// No field is initialised, so a new instance reports 0.0 for every double until set, which
		/// can't be told apart from a value explicitly set to 0.0.
		/// </summary>
		public EntityZielAusSchussbildGesamtBase() {}
		#endregion
		#region constants
		/// <summary>
		/// The constants are static readonly, so other assemblies resolve them at run time, and
		/// each equals its property name in upper case.
		/// </summary>
		public static readonly string COLUMN_AENDERUNGUSER = "AENDERUNGUSER";
		public static readonly string COLUMN_AENDERUNGVERSION = "AENDERUNGVERSION";
		public static readonly string COLUMN_AENDERUNGZEITPUNKT = "AENDERUNGZEITPUNKT";
		public static readonly string COLUMN_ANZEIN = "ANZEIN";
		public static readonly string COLUMN_BILDDATEINAME = "BILDDATEINAME";
		public static readonly string COLUMN_DURCHMIT = "DURCHMIT";
		public static readonly string COLUMN_DURCHOHNE = "DURCHOHNE";
		public static readonly string COLUMN_HALTEPUNKT = "HALTEPUNKT";
		public static readonly string COLUMN_HALTX = "HALTX";
		public static readonly string COLUMN_HALTY = "HALTY";
		public static readonly string COLUMN_ID = "ID";
		public static readonly string COLUMN_MINTEILER = "MINTEILER";
		public static readonly string COLUMN_ROWGUID = "ROWGUID";
		public static readonly string COLUMN_SUMMIT = "SUMMIT";
		public static readonly string COLUMN_SUMOHNE = "SUMOHNE";
		public static readonly string COLUMN_SUMTEILER = "SUMTEILER";
		public static readonly string TABELLEN_NAME = "SCHUSSBILDGESAMT";
		#endregion
	} // EntityZielAusSchussbildGesamtBase

} // namespace Entity.Base
