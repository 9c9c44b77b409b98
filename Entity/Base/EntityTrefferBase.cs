/*
 * Holds one row of the TREFFER table as a plain serializable object. The static string constants
 * give the table and column names. Each column is kept in a protected field and exposed through a
 * get/set property that carries an XmlElement name for XML serialization. The properties store and
 * return values unchanged, with no checks. Clone produces a field-by-field copy of the whole
 * object.
 */
using System;
using IEntity.Base;
using System.Xml.Serialization;

namespace Entity.Base
{
    /// <summary>
    /// Marked serializable so that field-based serializers can write the instance fields below,
    /// along with fields added by marked subclasses such as EntityTreffer. The static name
    /// constants are not instance state.
    /// </summary>
    [Serializable]
    public class EntityTrefferBase : IEntityTrefferBase
    {
        /// <summary>
        /// These column names are static readonly, so every instance shares them and they are fixed
        /// once the type is initialized.
        /// </summary>
        [NonSerialized]
        public static readonly string COLUMN_AENDERUNGUSER = "AENDERUNGUSER";
        [NonSerialized]
        public static readonly string COLUMN_AENDERUNGVERSION = "AENDERUNGVERSION";
        [NonSerialized]
        public static readonly string COLUMN_AENDERUNGZEITPUNKT = "AENDERUNGZEITPUNKT";
        [NonSerialized]
        public static readonly string COLUMN_ID = "ID";
        [NonSerialized]
        public static readonly string COLUMN_RING = "RING";
        [NonSerialized]
        public static readonly string COLUMN_RINGZEHNTEL = "RINGZEHNTEL";
        [NonSerialized]
        public static readonly string COLUMN_ROWGUID = "ROWGUID";
        [NonSerialized]
        public static readonly string COLUMN_SCHEIBENTYP = "SCHEIBENTYP";
        [NonSerialized]
        public static readonly string COLUMN_TEILER = "TEILER";
        [NonSerialized]
        public static readonly string COLUMN_X = "X";
        [NonSerialized]
        public static readonly string COLUMN_Y = "Y";
        [NonSerialized]
        public static readonly string TABELLEN_NAME = "TREFFER";

        #region Properties
        /// <summary>
        /// These fields are protected rather than private, so derived entities can read and set the
        /// row values directly. Each starts at its type default (null, 0, 0.0 or DateTime.MinValue)
        /// until it is assigned.
        /// </summary>
        protected string _AenderungUser;
        protected int _AenderungVersion;
        protected DateTime _AenderungZeitpunkt;
        protected int _ID;
        protected int _Ring;
        protected double _RingZehntel;
        protected string _RowGUID;
        protected string _ScheibenTyp;
        protected double _Teiler;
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

        [XmlElement(ElementName = " ID")]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        [XmlElement(ElementName = " Ring")]
        public int Ring
        {
            get { return _Ring; }
            set { _Ring = value; }
        }

        [XmlElement(ElementName = " RingZehntel")]
        public double RingZehntel
        {
            get { return _RingZehntel; }
            set { _RingZehntel = value; }
        }

        [XmlElement(ElementName = " RowGUID")]
        public string RowGUID
        {
            get { return _RowGUID; }
            set { _RowGUID = value; }
        }

        [XmlElement(ElementName = " ScheibenTyp")]
        public string ScheibenTyp
        {
            get { return _ScheibenTyp; }
            set { _ScheibenTyp = value; }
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
        #endregion

        /// <summary>
        /// MemberwiseClone copies every field of the runtime object, so a cloned EntityTreffer also
        /// keeps its Visible, Aktiv and Serie values. Strings are shared but immutable and the
        /// other fields are value types, so changing the copy leaves the original untouched. The
        /// result is typed object, so the caller must cast it.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
