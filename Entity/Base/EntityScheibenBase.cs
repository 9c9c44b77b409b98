/*
 * Represents one row of the SCHEIBEN table as a plain data object whose only jobs are storing
 * values and copying itself. String constants give the table name and one column name per
 * property, each the property name in upper case. Protected fields hold the values, and public
 * properties read and write them with no checks. XmlElement attributes steer XmlSerializer, which
 * works through the public properties, while [Serializable] lets runtime serializers store the
 * protected fields directly. Clone makes a shallow memberwise copy, and no call order is required:
 * any property may be set or read at any time.
 */
using IEntity.Base;
using System;
using System.Xml.Serialization;

namespace Entity.Base
{
    /// <summary>
    /// Runtime serialization copies the protected fields rather than going through the properties,
    /// so renaming a field changes that stored form even if the property name stays the same.
    /// SerializableAttribute is not inherited, which is why a derived class needs its own
    /// [Serializable] to be serialized this way.
    /// </summary>
    [Serializable]
    public class EntityScheibenBase : IEntityScheibenBase, ICloneable
    {
        /// <summary>
        /// static readonly rather than const means other assemblies read this value at run time
        /// instead of copying it in at compile time, so changing it needs only this assembly
        /// rebuilt.
        /// </summary>
        public static readonly string TABELLEN_NAME = "SCHEIBEN";
        /// <summary>
        /// The AENDERUNG constants line up with AenderungUser, AenderungVersion and
        /// AenderungZeitpunkt. Like every COLUMN_ constant here, each is the upper-case spelling of
        /// its property, so renaming a property needs its constant changed by hand to stay aligned.
        /// </summary>
        public static readonly string COLUMN_AENDERUNGUSER = "AENDERUNGUSER";
        public static readonly string COLUMN_AENDERUNGVERSION = "AENDERUNGVERSION";
        public static readonly string COLUMN_AENDERUNGZEITPUNKT = "AENDERUNGZEITPUNKT";
        /// <summary>
        /// The 08, 09 and 10 columns each come as a triple of border color, fill color and line
        /// width, mirroring the unnumbered EINSCHUSS columns below, which also add a diameter.
        /// </summary>
        public static readonly string COLUMN_EINSCHUSS08BORDERCOLOR = "EINSCHUSS08BORDERCOLOR";
        public static readonly string COLUMN_EINSCHUSS08FILLCOLOR = "EINSCHUSS08FILLCOLOR";
        public static readonly string COLUMN_EINSCHUSS08LINEWIDTH = "EINSCHUSS08LINEWIDTH";
        public static readonly string COLUMN_EINSCHUSS09BORDERCOLOR = "EINSCHUSS09BORDERCOLOR";
        public static readonly string COLUMN_EINSCHUSS09FILLCOLOR = "EINSCHUSS09FILLCOLOR";
        public static readonly string COLUMN_EINSCHUSS09LINEWIDTH = "EINSCHUSS09LINEWIDTH";
        public static readonly string COLUMN_EINSCHUSS10BORDERCOLOR = "EINSCHUSS10BORDERCOLOR";
        public static readonly string COLUMN_EINSCHUSS10FILLCOLOR = "EINSCHUSS10FILLCOLOR";
        public static readonly string COLUMN_EINSCHUSS10LINEWIDTH = "EINSCHUSS10LINEWIDTH";
        public static readonly string COLUMN_EINSCHUSSBORDERCOLOR = "EINSCHUSSBORDERCOLOR";
        public static readonly string COLUMN_EINSCHUSSDURCHMESSER = "EINSCHUSSDURCHMESSER";
        public static readonly string COLUMN_EINSCHUSSFILLCOLOR = "EINSCHUSSFILLCOLOR";
        public static readonly string COLUMN_EINSCHUSSLINEWIDTH = "EINSCHUSSLINEWIDTH";
        public static readonly string COLUMN_HALTEPUNKTBORDERCOLOR = "HALTEPUNKTBORDERCOLOR";
        public static readonly string COLUMN_HALTEPUNKTDRAWWIDTH = "HALTEPUNKTDRAWWIDTH";
        public static readonly string COLUMN_HALTEPUNKTDURCHPROZ = "HALTEPUNKTDURCHPROZ";
        public static readonly string COLUMN_HALTEPUNKTFILLCOLOR = "HALTEPUNKTFILLCOLOR";
        public static readonly string COLUMN_HALTEPUNKTFORM = "HALTEPUNKTFORM";
        /// <summary>
        /// ID and ROWGUID are separate columns; nothing in this class fills either one or keeps
        /// them consistent with each other.
        /// </summary>
        public static readonly string COLUMN_ID = "ID";
        public static readonly string COLUMN_ROWGUID = "ROWGUID";
        public static readonly string COLUMN_SCHEIBENANSCHLAG = "SCHEIBENANSCHLAG";
        public static readonly string COLUMN_SCHEIBENANZEIGEWINKEL = "SCHEIBENANZEIGEWINKEL";
        public static readonly string COLUMN_SCHEIBENANZRINGE = "SCHEIBENANZRINGE";
        /// <summary>
        /// Several SCHEIBEN and SPIEGEL columns come in pairs with a 3D suffix. Each of the two
        /// maps to its own independent property, so setting one leaves its partner unchanged.
        /// </summary>
        public static readonly string COLUMN_SCHEIBENBACKCOLOR = "SCHEIBENBACKCOLOR";
        public static readonly string COLUMN_SCHEIBENBACKCOLOR3D = "SCHEIBENBACKCOLOR3D";
        public static readonly string COLUMN_SCHEIBENBORDERCOLOR = "SCHEIBENBORDERCOLOR";
        public static readonly string COLUMN_SCHEIBENBORDERCOLOR3D = "SCHEIBENBORDERCOLOR3D";
        public static readonly string COLUMN_SCHEIBENDURCH10ER = "SCHEIBENDURCH10ER";
        public static readonly string COLUMN_SCHEIBENFONT = "SCHEIBENFONT";
        public static readonly string COLUMN_SCHEIBENFONT3D = "SCHEIBENFONT3D";
        public static readonly string COLUMN_SCHEIBENFONTCOLOR = "SCHEIBENFONTCOLOR";
        public static readonly string COLUMN_SCHEIBENFONTCOLOR3D = "SCHEIBENFONTCOLOR3D";
        public static readonly string COLUMN_SCHEIBENFORECOLOR = "SCHEIBENFORECOLOR";
        public static readonly string COLUMN_SCHEIBENFORECOLOR3D = "SCHEIBENFORECOLOR3D";
        public static readonly string COLUMN_SCHEIBENGESDURCH = "SCHEIBENGESDURCH";
        public static readonly string COLUMN_SCHEIBENKZ = "SCHEIBENKZ";
        public static readonly string COLUMN_SCHEIBENLINEWIDTH = "SCHEIBENLINEWIDTH";
        public static readonly string COLUMN_SCHEIBENLINEWIDTH3D = "SCHEIBENLINEWIDTH3D";
        public static readonly string COLUMN_SCHEIBENMOUCHEDURCH = "SCHEIBENMOUCHEDURCH";
        public static readonly string COLUMN_SCHEIBENNAME = "SCHEIBENNAME";
        public static readonly string COLUMN_SCHEIBENRINGAUSSEN = "SCHEIBENRINGAUSSEN";
        public static readonly string COLUMN_SCHEIBENRINGBREITE = "SCHEIBENRINGBREITE";
        public static readonly string COLUMN_SCHEIBENTEILERFAKTOR = "SCHEIBENTEILERFAKTOR";
        public static readonly string COLUMN_SCHEIBENTEILERMANUELL = "SCHEIBENTEILERMANUELL";
        public static readonly string COLUMN_SCHEIBENZAHLENBIS = "SCHEIBENZAHLENBIS";
        public static readonly string COLUMN_SCHEIBENZAHLENCENTER = "SCHEIBENZAHLENCENTER";
        public static readonly string COLUMN_SPIEGELBORDERCOLOR = "SPIEGELBORDERCOLOR";
        public static readonly string COLUMN_SPIEGELBORDERCOLOR3D = "SPIEGELBORDERCOLOR3D";
        public static readonly string COLUMN_SPIEGELDURCH = "SPIEGELDURCH";
        public static readonly string COLUMN_SPIEGELFONT = "SPIEGELFONT";
        public static readonly string COLUMN_SPIEGELFONT3D = "SPIEGELFONT3D";
        public static readonly string COLUMN_SPIEGELFONTCOLOR = "SPIEGELFONTCOLOR";
        public static readonly string COLUMN_SPIEGELFONTCOLOR3D = "SPIEGELFONTCOLOR3D";
        public static readonly string COLUMN_SPIEGELFORECOLOR = "SPIEGELFORECOLOR";
        public static readonly string COLUMN_SPIEGELFORECOLOR3D = "SPIEGELFORECOLOR3D";
        /// <summary>
        /// The constants run in alphabetical order, the same order as the fields and properties
        /// below, so a missing entry shows up when the three lists are compared side by side.
        /// </summary>
        public static readonly string COLUMN_TREFFERZENTRUMCOLOR = "TREFFERZENTRUMCOLOR";
        public static readonly string COLUMN_TREFFERZENTRUMDRAWWIDTH = "TREFFERZENTRUMDRAWWIDTH";
        public static readonly string COLUMN_TREFFERZENTRUMDURCHPROZ = "TREFFERZENTRUMDURCHPROZ";

        /// <summary>
        /// Fields are protected so derived classes can read or set values without the properties.
        /// An unset instance holds null in every string field, 0 in every numeric field and
        /// DateTime.MinValue in _AenderungZeitpunkt.
        /// </summary>
        protected string _AenderungUser;
        protected int _AenderungVersion;
        /// <summary>
        /// DateTime is a struct, so this field is never null; an unset timestamp shows up as
        /// DateTime.MinValue instead.
        /// </summary>
        protected DateTime _AenderungZeitpunkt;
        /// <summary>
        /// Colors are held as strings, so their format is not checked here; whatever text is stored
        /// comes back unchanged.
        /// </summary>
        protected string _Einschuss08BorderColor;
        protected string _Einschuss08FillColor;
        protected int _Einschuss08LineWidth;
        protected string _Einschuss09BorderColor;
        protected string _Einschuss09FillColor;
        protected int _Einschuss09LineWidth;
        protected string _Einschuss10BorderColor;
        protected string _Einschuss10FillColor;
        protected int _Einschuss10LineWidth;
        protected string _EinschussBorderColor;
        /// <summary>
        /// Diameters, percentages, angles and factors use float, which keeps about seven
        /// significant digits, so storing 12.3456789 holds only a nearby value of roughly
        /// 12.345679.
        /// </summary>
        protected float _EinschussDurchmesser;
        protected string _EinschussFillColor;
        protected int _EinschussLineWidth;
        protected string _HaltepunktBorderColor;
        protected int _HaltepunktDrawWidth;
        protected float _HaltepunktDurchProz;
        protected string _HaltepunktFillColor;
        /// <summary>
        /// A plain int; this class gives its values no meaning and accepts any of them.
        /// </summary>
        protected int _HaltepunktForm;
        protected int _ID;
        protected string _RowGUID;
        protected int _ScheibenAnschlag;
        protected float _ScheibenAnzeigeWinkel;
        protected int _ScheibenAnzRinge;
        protected string _ScheibenBackColor;
        protected string _ScheibenBackColor3D;
        protected string _ScheibenBorderColor;
        protected string _ScheibenBorderColor3D;
        protected float _ScheibenDurch10er;
        /// <summary>
        /// Fonts, like colors, are kept as free text, and nothing here parses or checks them.
        /// </summary>
        protected string _ScheibenFont;
        protected string _ScheibenFont3D;
        protected string _ScheibenFontColor;
        protected string _ScheibenFontColor3D;
        protected string _ScheibenForeColor;
        protected string _ScheibenForeColor3D;
        protected float _ScheibenGesDurch;
        protected string _ScheibenKZ;
        protected int _ScheibenLineWidth;
        protected int _ScheibenLineWidth3D;
        protected float _ScheibenMoucheDurch;
        protected string _ScheibenName;
        protected int _ScheibenRingAussen;
        protected float _ScheibenRingBreite;
        protected float _ScheibenTeilerfaktor;
        /// <summary>
        /// An int rather than a bool, so any integer is stored as it is, not only 0 or 1.
        /// </summary>
        protected int _ScheibenTeilerManuell;
        protected int _ScheibenZahlenBis;
        protected int _ScheibenZahlenCenter;
        protected string _SpiegelBorderColor;
        protected string _SpiegelBorderColor3D;
        protected float _SpiegelDurch;
        protected string _SpiegelFont;
        protected string _SpiegelFont3D;
        protected string _SpiegelFontColor;
        protected string _SpiegelFontColor3D;
        protected string _SpiegelForeColor;
        protected string _SpiegelForeColor3D;
        protected string _TrefferzentrumColor;
        protected int _TrefferzentrumDrawWidth;
        protected float _TrefferzentrumDurchProz;

        /// <summary>
        /// XmlSerializer takes the element name from this attribute rather than from the property
        /// name. Renaming the property therefore leaves the XML unchanged, while editing the string
        /// changes it, and XML written with the old name would no longer map onto this property.
        /// </summary>
        [XmlElement(ElementName = " AenderungUser")]
        public string AenderungUser
        {
            // Like every property here, the getter and setter only pass through to the field;
            // nothing raises a change event or marks the object as modified.
            get { return _AenderungUser; }
            set { _AenderungUser = value; }
        }

        [XmlElement(ElementName = " AenderungVersion")]
        public int AenderungVersion
        {
            get { return _AenderungVersion; }
            // Stores the number given; nothing in this class increments it when other properties
            // change.
            set { _AenderungVersion = value; }
        }

        [XmlElement(ElementName = " AenderungZeitpunkt")]
        public DateTime AenderungZeitpunkt
        {
            get { return _AenderungZeitpunkt; }
            // The DateTime is stored with whatever Kind it carries; no conversion to local or
            // universal time happens here.
            set { _AenderungZeitpunkt = value; }
        }

        /// <summary>
        /// The numbered Einschuss properties are independent of the unnumbered ones; setting one
        /// group does not fill the others.
        /// </summary>
        [XmlElement(ElementName = " Einschuss08BorderColor")]
        public string Einschuss08BorderColor
        {
            get { return _Einschuss08BorderColor; }
            set { _Einschuss08BorderColor = value; }
        }

        [XmlElement(ElementName = " Einschuss08FillColor")]
        public string Einschuss08FillColor
        {
            get { return _Einschuss08FillColor; }
            set { _Einschuss08FillColor = value; }
        }

        [XmlElement(ElementName = " Einschuss08LineWidth")]
        public int Einschuss08LineWidth
        {
            get { return _Einschuss08LineWidth; }
            // Any int is accepted, including 0 or negative widths; no range is enforced here.
            set { _Einschuss08LineWidth = value; }
        }

        [XmlElement(ElementName = " Einschuss09BorderColor")]
        public string Einschuss09BorderColor
        {
            get { return _Einschuss09BorderColor; }
            set { _Einschuss09BorderColor = value; }
        }

        [XmlElement(ElementName = " Einschuss09FillColor")]
        public string Einschuss09FillColor
        {
            get { return _Einschuss09FillColor; }
            set { _Einschuss09FillColor = value; }
        }

        [XmlElement(ElementName = " Einschuss09LineWidth")]
        public int Einschuss09LineWidth
        {
            get { return _Einschuss09LineWidth; }
            set { _Einschuss09LineWidth = value; }
        }

        [XmlElement(ElementName = " Einschuss10BorderColor")]
        public string Einschuss10BorderColor
        {
            get { return _Einschuss10BorderColor; }
            set { _Einschuss10BorderColor = value; }
        }

        [XmlElement(ElementName = " Einschuss10FillColor")]
        public string Einschuss10FillColor
        {
            get { return _Einschuss10FillColor; }
            set { _Einschuss10FillColor = value; }
        }

        [XmlElement(ElementName = " Einschuss10LineWidth")]
        public int Einschuss10LineWidth
        {
            get { return _Einschuss10LineWidth; }
            set { _Einschuss10LineWidth = value; }
        }

        [XmlElement(ElementName = " EinschussBorderColor")]
        public string EinschussBorderColor
        {
            get { return _EinschussBorderColor; }
            set { _EinschussBorderColor = value; }
        }

        [XmlElement(ElementName = " EinschussDurchmesser")]
        public float EinschussDurchmesser
        {
            get { return _EinschussDurchmesser; }
            // A float, so precision is limited as noted for the fields; comparing two such values
            // with == can fail after arithmetic even when they print alike.
            set { _EinschussDurchmesser = value; }
        }

        [XmlElement(ElementName = " EinschussFillColor")]
        public string EinschussFillColor
        {
            get { return _EinschussFillColor; }
            set { _EinschussFillColor = value; }
        }

        [XmlElement(ElementName = " EinschussLineWidth")]
        public int EinschussLineWidth
        {
            get { return _EinschussLineWidth; }
            set { _EinschussLineWidth = value; }
        }

        [XmlElement(ElementName = " HaltepunktBorderColor")]
        public string HaltepunktBorderColor
        {
            get { return _HaltepunktBorderColor; }
            set { _HaltepunktBorderColor = value; }
        }

        [XmlElement(ElementName = " HaltepunktDrawWidth")]
        public int HaltepunktDrawWidth
        {
            // An int, while the neighbouring HaltepunktDurchProz is a float, so assigning a
            // fractional width needs an explicit cast that truncates, for example (int)2.7 gives
            // 2.
            get { return _HaltepunktDrawWidth; }
            set { _HaltepunktDrawWidth = value; }
        }

        [XmlElement(ElementName = " HaltepunktDurchProz")]
        public float HaltepunktDurchProz
        {
            get { return _HaltepunktDurchProz; }
            // No range is enforced, so for example 150 or -5 is kept exactly as given.
            set { _HaltepunktDurchProz = value; }
        }

        [XmlElement(ElementName = " HaltepunktFillColor")]
        public string HaltepunktFillColor
        {
            get { return _HaltepunktFillColor; }
            set { _HaltepunktFillColor = value; }
        }

        [XmlElement(ElementName = " HaltepunktForm")]
        public int HaltepunktForm
        {
            get { return _HaltepunktForm; }
            // Any integer is stored; no set of allowed values is checked here.
            set { _HaltepunktForm = value; }
        }

        [XmlElement(ElementName = " ID")]
        public int ID
        {
            get { return _ID; }
            // Reads 0 until set, which cannot be told apart from an explicitly stored 0.
            set { _ID = value; }
        }

        [XmlElement(ElementName = " RowGUID")]
        public string RowGUID
        {
            get { return _RowGUID; }
            // A string, not System.Guid, so no format is checked. Comparing two values with == is
            // ordinal and case-sensitive, so upper- and lower-case spellings of the same hex
            // digits compare unequal.
            set { _RowGUID = value; }
        }

        [XmlElement(ElementName = " ScheibenAnschlag")]
        public int ScheibenAnschlag
        {
            get { return _ScheibenAnschlag; }
            set { _ScheibenAnschlag = value; }
        }

        [XmlElement(ElementName = " ScheibenAnzeigeWinkel")]
        public float ScheibenAnzeigeWinkel
        {
            get { return _ScheibenAnzeigeWinkel; }
            // A float with no unit or range applied here; values outside any expected span are
            // kept as given.
            set { _ScheibenAnzeigeWinkel = value; }
        }

        [XmlElement(ElementName = " ScheibenAnzRinge")]
        public int ScheibenAnzRinge
        {
            get { return _ScheibenAnzRinge; }
            // 0 and negative counts are accepted and kept.
            set { _ScheibenAnzRinge = value; }
        }

        [XmlElement(ElementName = " ScheibenBackColor")]
        public string ScheibenBackColor
        {
            get { return _ScheibenBackColor; }
            set { _ScheibenBackColor = value; }
        }

        [XmlElement(ElementName = " ScheibenBackColor3D")]
        public string ScheibenBackColor3D
        {
            get { return _ScheibenBackColor3D; }
            set { _ScheibenBackColor3D = value; }
        }

        [XmlElement(ElementName = " ScheibenBorderColor")]
        public string ScheibenBorderColor
        {
            get { return _ScheibenBorderColor; }
            set { _ScheibenBorderColor = value; }
        }

        [XmlElement(ElementName = " ScheibenBorderColor3D")]
        public string ScheibenBorderColor3D
        {
            get { return _ScheibenBorderColor3D; }
            set { _ScheibenBorderColor3D = value; }
        }

        [XmlElement(ElementName = " ScheibenDurch10er")]
        public float ScheibenDurch10er
        {
            get { return _ScheibenDurch10er; }
            // Like the other float properties, the value is stored at single precision with no
            // conversion.
            set { _ScheibenDurch10er = value; }
        }

        [XmlElement(ElementName = " ScheibenFont")]
        public string ScheibenFont
        {
            get { return _ScheibenFont; }
            // Null is the default for this and every other string property, not an empty string.
            set { _ScheibenFont = value; }
        }

        [XmlElement(ElementName = " ScheibenFont3D")]
        public string ScheibenFont3D
        {
            get { return _ScheibenFont3D; }
            set { _ScheibenFont3D = value; }
        }

        [XmlElement(ElementName = " ScheibenFontColor")]
        public string ScheibenFontColor
        {
            get { return _ScheibenFontColor; }
            set { _ScheibenFontColor = value; }
        }

        [XmlElement(ElementName = " ScheibenFontColor3D")]
        public string ScheibenFontColor3D
        {
            get { return _ScheibenFontColor3D; }
            // The 3D property keeps its own value; reading it does not fall back to the non-3D
            // counterpart when it is null.
            set { _ScheibenFontColor3D = value; }
        }

        [XmlElement(ElementName = " ScheibenForeColor")]
        public string ScheibenForeColor
        {
            get { return _ScheibenForeColor; }
            set { _ScheibenForeColor = value; }
        }

        [XmlElement(ElementName = " ScheibenForeColor3D")]
        public string ScheibenForeColor3D
        {
            get { return _ScheibenForeColor3D; }
            set { _ScheibenForeColor3D = value; }
        }

        [XmlElement(ElementName = " ScheibenGesDurch")]
        public float ScheibenGesDurch
        {
            get { return _ScheibenGesDurch; }
            set { _ScheibenGesDurch = value; }
        }

        [XmlElement(ElementName = " ScheibenKZ")]
        public string ScheibenKZ
        {
            get { return _ScheibenKZ; }
            // Stored as given; no length or format is enforced.
            set { _ScheibenKZ = value; }
        }

        [XmlElement(ElementName = " ScheibenLineWidth")]
        public int ScheibenLineWidth
        {
            get { return _ScheibenLineWidth; }
            set { _ScheibenLineWidth = value; }
        }

        [XmlElement(ElementName = " ScheibenLineWidth3D")]
        public int ScheibenLineWidth3D
        {
            get { return _ScheibenLineWidth3D; }
            set { _ScheibenLineWidth3D = value; }
        }

        [XmlElement(ElementName = " ScheibenMoucheDurch")]
        public float ScheibenMoucheDurch
        {
            get { return _ScheibenMoucheDurch; }
            set { _ScheibenMoucheDurch = value; }
        }

        [XmlElement(ElementName = " ScheibenName")]
        public string ScheibenName
        {
            get { return _ScheibenName; }
            // Null is accepted and is also the value of a freshly created instance.
            set { _ScheibenName = value; }
        }

        [XmlElement(ElementName = " ScheibenRingAussen")]
        public int ScheibenRingAussen
        {
            get { return _ScheibenRingAussen; }
            // Any int, including negatives, is stored without a check.
            set { _ScheibenRingAussen = value; }
        }

        [XmlElement(ElementName = " ScheibenRingBreite")]
        public float ScheibenRingBreite
        {
            get { return _ScheibenRingBreite; }
            set { _ScheibenRingBreite = value; }
        }

        [XmlElement(ElementName = " ScheibenTeilerfaktor")]
        public float ScheibenTeilerfaktor
        {
            get { return _ScheibenTeilerfaktor; }
            // No range is enforced; 0 is both the default and a storable value.
            set { _ScheibenTeilerfaktor = value; }
        }

        [XmlElement(ElementName = " ScheibenTeilerManuell")]
        public int ScheibenTeilerManuell
        {
            get { return _ScheibenTeilerManuell; }
            // Holds whatever int is assigned, as noted for its field.
            set { _ScheibenTeilerManuell = value; }
        }

        [XmlElement(ElementName = " ScheibenZahlenBis")]
        public int ScheibenZahlenBis
        {
            get { return _ScheibenZahlenBis; }
            // No relation to ScheibenAnzRinge or ScheibenZahlenCenter is checked; each of these
            // ints is set on its own.
            set { _ScheibenZahlenBis = value; }
        }

        [XmlElement(ElementName = " ScheibenZahlenCenter")]
        public int ScheibenZahlenCenter
        {
            get { return _ScheibenZahlenCenter; }
            set { _ScheibenZahlenCenter = value; }
        }

        [XmlElement(ElementName = " SpiegelBorderColor")]
        public string SpiegelBorderColor
        {
            get { return _SpiegelBorderColor; }
            set { _SpiegelBorderColor = value; }
        }

        [XmlElement(ElementName = " SpiegelBorderColor3D")]
        public string SpiegelBorderColor3D
        {
            get { return _SpiegelBorderColor3D; }
            set { _SpiegelBorderColor3D = value; }
        }

        [XmlElement(ElementName = " SpiegelDurch")]
        public float SpiegelDurch
        {
            get { return _SpiegelDurch; }
            // Stored as given, with no check against ScheibenGesDurch or any other diameter.
            set { _SpiegelDurch = value; }
        }

        [XmlElement(ElementName = " SpiegelFont")]
        public string SpiegelFont
        {
            get { return _SpiegelFont; }
            set { _SpiegelFont = value; }
        }

        [XmlElement(ElementName = " SpiegelFont3D")]
        public string SpiegelFont3D
        {
            get { return _SpiegelFont3D; }
            set { _SpiegelFont3D = value; }
        }

        [XmlElement(ElementName = " SpiegelFontColor")]
        public string SpiegelFontColor
        {
            get { return _SpiegelFontColor; }
            set { _SpiegelFontColor = value; }
        }

        [XmlElement(ElementName = " SpiegelFontColor3D")]
        public string SpiegelFontColor3D
        {
            get { return _SpiegelFontColor3D; }
            // Each Spiegel 3D property is independent of its non-3D counterpart, just like the
            // Scheiben 3D properties.
            set { _SpiegelFontColor3D = value; }
        }

        [XmlElement(ElementName = " SpiegelForeColor")]
        public string SpiegelForeColor
        {
            get { return _SpiegelForeColor; }
            set { _SpiegelForeColor = value; }
        }

        [XmlElement(ElementName = " SpiegelForeColor3D")]
        public string SpiegelForeColor3D
        {
            get { return _SpiegelForeColor3D; }
            set { _SpiegelForeColor3D = value; }
        }

        [XmlElement(ElementName = " TrefferzentrumColor")]
        public string TrefferzentrumColor
        {
            get { return _TrefferzentrumColor; }
            // A color string, stored and returned unchanged.
            set { _TrefferzentrumColor = value; }
        }

        [XmlElement(ElementName = " TrefferzentrumDrawWidth")]
        public int TrefferzentrumDrawWidth
        {
            get { return _TrefferzentrumDrawWidth; }
            // Any int is accepted, including 0 or negative values.
            set { _TrefferzentrumDrawWidth = value; }
        }

        [XmlElement(ElementName = " TrefferzentrumDurchProz")]
        public float TrefferzentrumDurchProz
        {
            get { return _TrefferzentrumDurchProz; }
            // The last property, following the same pass-through pattern as all the others.
            set { _TrefferzentrumDurchProz = value; }
        }

        /// <summary>
        /// MemberwiseClone creates a new object of the same runtime type, so cloning an
        /// EntityScheiben yields an EntityScheiben, and it copies each field without running a
        /// constructor. Callers get it back as object and must cast it.
        /// </summary>
        public Object Clone()
        {
            // The copy is shallow, but each field here is a number, a DateTime or an immutable
            // string. For example, setting ScheibenName on the clone leaves the source's
            // ScheibenName as it was.
            return this.MemberwiseClone();
        }
    }
}
