/*
 * Represents one row of the SCHUSSBILDDATEN table in the same pattern as the SCHEIBEN entity, with
 * upper-case column name constants, protected fields, pass-through properties carrying XmlElement
 * attributes, and a shallow Clone. All measurements use double rather than float, and Schuss is
 * held as a string. No property validates its input or depends on another.
 */
using IEntity.Base;
using System;
using System.Xml.Serialization;

namespace Entity.Base
{
    [Serializable]
    public class EntityZielAusSchussbildDatenBase : IEntityZielAusSchussbildDatenBase, ICloneable
    {
        public static readonly string TABELLEN_NAME = "SCHUSSBILDDATEN";
        public static readonly string COLUMN_AENDERUNGUSER = "AENDERUNGUSER";
        public static readonly string COLUMN_AENDERUNGVERSION = "AENDERUNGVERSION";
        public static readonly string COLUMN_AENDERUNGZEITPUNKT = "AENDERUNGZEITPUNKT";
        public static readonly string COLUMN_BILDDATEINAME = "BILDDATEINAME";
        public static readonly string COLUMN_ID = "ID";
        /// <summary>
        /// IDGESAMT sits beside ID as a second int column; nothing here fills it or checks it
        /// against any other value.
        /// </summary>
        public static readonly string COLUMN_IDGESAMT = "IDGESAMT";
        public static readonly string COLUMN_RINGMIT = "RINGMIT";
        public static readonly string COLUMN_RINGOHNE = "RINGOHNE";
        public static readonly string COLUMN_ROWGUID = "ROWGUID";
        public static readonly string COLUMN_SCHUSS = "SCHUSS";
        public static readonly string COLUMN_TEILER = "TEILER";
        public static readonly string COLUMN_X = "X";
        public static readonly string COLUMN_Y = "Y";

        protected string _AenderungUser;
        protected int _AenderungVersion;
        protected DateTime _AenderungZeitpunkt;
        protected string _BildDateiName;
        protected int _ID;
        protected int _IDGesamt;
        /// <summary>
        /// RingMit and RingOhne are separate doubles; neither is derived from the other or from X,
        /// Y or Teiler in this class.
        /// </summary>
        protected double _RingMit;
        protected double _RingOhne;
        protected string _RowGUID;
        /// <summary>
        /// A string, so sorting two values compares text: under ordinal comparison "10" comes
        /// before "9".
        /// </summary>
        protected string _Schuss;
        protected double _Teiler;
        /// <summary>
        /// An unset instance reads 0 for both X and Y, which is indistinguishable from a stored
        /// point at (0, 0).
        /// </summary>
        protected double _X;
        protected double _Y;

        [XmlElement(ElementName = " AenderungUser")]
        public string AenderungUser
        {
            get { return _AenderungUser; }
            set { _AenderungUser = value; }
        }

        [XmlElement(ElementName = " AenderungVersion")]
        public int AenderungVersion
        {
            get { return _AenderungVersion; }
            set { _AenderungVersion = value; }
        }

        [XmlElement(ElementName = " AenderungZeitpunkt")]
        public DateTime AenderungZeitpunkt
        {
            get { return _AenderungZeitpunkt; }
            set { _AenderungZeitpunkt = value; }
        }

        [XmlElement(ElementName = " BildDateiName")]
        public string BildDateiName
        {
            get { return _BildDateiName; }
            set { _BildDateiName = value; }
        }

        [XmlElement(ElementName = " ID")]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        [XmlElement(ElementName = " IDGesamt")]
        public int IDGesamt
        {
            get { return _IDGesamt; }
            set { _IDGesamt = value; }
        }

        [XmlElement(ElementName = " RingMit")]
        public double RingMit
        {
            get { return _RingMit; }
            set { _RingMit = value; }
        }

        [XmlElement(ElementName = " RingOhne")]
        public double RingOhne
        {
            get { return _RingOhne; }
            set { _RingOhne = value; }
        }

        [XmlElement(ElementName = " RowGUID")]
        public string RowGUID
        {
            get { return _RowGUID; }
            set { _RowGUID = value; }
        }

        [XmlElement(ElementName = " Schuss")]
        public string Schuss
        {
            get { return _Schuss; }
            set { _Schuss = value; }
        }

        [XmlElement(ElementName = " Teiler")]
        public double Teiler
        {
            get { return _Teiler; }
            set { _Teiler = value; }
        }

        [XmlElement(ElementName = " X")]
        public double X
        {
            get { return _X; }
            set { _X = value; }
        }

        [XmlElement(ElementName = " Y")]
        public double Y
        {
            get { return _Y; }
            set { _Y = value; }
        }

        public Object Clone()
        {
            // Returns a shallow copy of the same runtime type, and since the fields are numbers, a
            // DateTime and strings, changing the copy does not touch the source.
            return this.MemberwiseClone();
        }
    }
}
