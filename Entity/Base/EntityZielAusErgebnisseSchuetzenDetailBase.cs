/*
 * Holds one record of the table named by TABELLEN_NAME. It stores 120 double values arranged as
 * ten groups of twelve (U1_1 through U10_12), the integer ErgebnisSchuetzenID, an integer ID, and
 * change-tracking data: a timestamp, a version number, a user string and a row GUID kept as a
 * string. Each value sits in a protected field and is reached through a public property that reads
 * and writes it with no checks, and each property carries an XmlElement attribute naming its XML
 * element. Static readonly strings give the matching table and column names, so code that moves
 * rows to and from storage can refer to them without repeating literal text. Clone copies a whole
 * record in one step; since there is no constructor logic, a new instance starts with every number
 * at zero, the timestamp at DateTime.MinValue and both strings null.
 */
namespace Entity.Base
{
	/// <summary>
	/// Serializable lets runtime formatters that work on fields store this type. Such a formatter
	/// captures the protected fields, including the five declared at the very end of the class, and
	/// not the properties. Renaming a field therefore changes that stored form even when the
	/// property name stays the same. The class also implements ICloneable through Clone below.
	/// </summary>
	[System.Serializable]
	public class EntityZielAusErgebnisseSchuetzenDetailBase : IEntity.Base.IEntityZielAusErgebnisseSchuetzenDetailBase, System.ICloneable
	{
		/// <summary>
		/// The 120 double fields form a grid. The number after U is the group, from 1 to 10, and
		/// the number after the underscore is the position within that group, from 1 to 12, so
		/// _U3_4 is group 3, position 4. The fields are protected, so a derived class can read and
		/// write them directly and bypass the properties. An unset field holds 0.0, so a stored
		/// zero cannot be told apart from a value that was never assigned.
		/// </summary>
		protected double _U1_1;
		protected double _U1_2;
		protected double _U1_3;
		protected double _U1_4;
		protected double _U1_5;
		protected double _U1_6;
		protected double _U1_7;
		protected double _U1_8;
		protected double _U1_9;
		protected double _U1_10;
		protected double _U1_11;
		protected double _U1_12;
		/// <summary>
		/// Every group repeats the same twelve positions. Code that loops over groups and positions
		/// can therefore build each name from the two numbers: group 2, position 11 gives "U2_11",
		/// which is the value of COLUMN_U2_11 and the name of property U2_11 and field _U2_11.
		/// </summary>
		protected double _U2_1;
		protected double _U2_2;
		protected double _U2_3;
		protected double _U2_4;
		protected double _U2_5;
		protected double _U2_6;
		protected double _U2_7;
		protected double _U2_8;
		protected double _U2_9;
		protected double _U2_10;
		protected double _U2_11;
		protected double _U2_12;
		protected double _U3_1;
		protected double _U3_2;
		protected double _U3_3;
		protected double _U3_4;
		protected double _U3_5;
		protected double _U3_6;
		protected double _U3_7;
		protected double _U3_8;
		protected double _U3_9;
		protected double _U3_10;
		protected double _U3_11;
		protected double _U3_12;
		protected double _U4_1;
		protected double _U4_2;
		protected double _U4_3;
		protected double _U4_4;
		protected double _U4_5;
		protected double _U4_6;
		protected double _U4_7;
		protected double _U4_8;
		protected double _U4_9;
		protected double _U4_10;
		protected double _U4_11;
		protected double _U4_12;
		/// <summary>
		/// Group 5 is the middle of the grid. Groups 1 to 5 take 60 fields, and the remaining 60
		/// belong to groups 6 to 10, declared in the same group-then-position order.
		/// </summary>
		protected double _U5_1;
		protected double _U5_2;
		protected double _U5_3;
		protected double _U5_4;
		protected double _U5_5;
		protected double _U5_6;
		protected double _U5_7;
		protected double _U5_8;
		protected double _U5_9;
		protected double _U5_10;
		protected double _U5_11;
		protected double _U5_12;
		protected double _U6_1;
		protected double _U6_2;
		protected double _U6_3;
		protected double _U6_4;
		protected double _U6_5;
		protected double _U6_6;
		protected double _U6_7;
		protected double _U6_8;
		protected double _U6_9;
		protected double _U6_10;
		protected double _U6_11;
		protected double _U6_12;
		protected double _U7_1;
		protected double _U7_2;
		protected double _U7_3;
		protected double _U7_4;
		protected double _U7_5;
		protected double _U7_6;
		protected double _U7_7;
		protected double _U7_8;
		protected double _U7_9;
		protected double _U7_10;
		protected double _U7_11;
		protected double _U7_12;
		protected double _U8_1;
		protected double _U8_2;
		protected double _U8_3;
		protected double _U8_4;
		protected double _U8_5;
		protected double _U8_6;
		protected double _U8_7;
		protected double _U8_8;
		protected double _U8_9;
		protected double _U8_10;
		protected double _U8_11;
		protected double _U8_12;
		protected double _U9_1;
		protected double _U9_2;
		protected double _U9_3;
		protected double _U9_4;
		protected double _U9_5;
		protected double _U9_6;
		protected double _U9_7;
		protected double _U9_8;
		protected double _U9_9;
		protected double _U9_10;
		protected double _U9_11;
		protected double _U9_12;
		/// <summary>
		/// The last group holds the only names with two two-digit numbers, U10_10 to U10_12. Grid
		/// names therefore range from four characters ("U1_1") to six ("U10_12"), which matters to
		/// any code that parses or pads these names.
		/// </summary>
		protected double _U10_1;
		protected double _U10_2;
		protected double _U10_3;
		protected double _U10_4;
		protected double _U10_5;
		protected double _U10_6;
		protected double _U10_7;
		protected double _U10_8;
		protected double _U10_9;
		protected double _U10_10;
		protected double _U10_11;
		protected double _U10_12;
		/// <summary>
		/// This holds the value for the ERGEBNISSCHUETZENID column, and it defaults to 0 until it
		/// is set. The class stores whatever integer it is given and never checks that it refers to
		/// an existing record.
		/// </summary>
		protected int _ErgebnisSchuetzenID;

		/// <summary>
		/// Clone returns object, as ICloneable requires, so callers must cast the result back to
		/// this class or to the derived type they hold.
		/// </summary>
		public System.Object Clone()
		{
			// MemberwiseClone creates a new object of the same runtime type and copies every field
			// value into it. All fields here are numbers, a DateTime or strings, and a string
			// cannot be changed in place, so setting any property on the copy leaves the original
			// unchanged. Fields added by a derived class are copied the same shallow way, so a
			// derived field that holds a mutable reference would end up shared by both objects.
			return this.MemberwiseClone();
		}

		/// <summary>
		/// The name constants are static readonly rather than const. They are assigned when the
		/// type is initialized, so they cannot serve where C# needs a compile-time constant, such
		/// as case labels or attribute arguments. Each column value is the upper-case form of its
		/// property name; for example, COLUMN_U6_9 is "U6_9". They are declared in mixed order, and
		/// nothing in this class depends on that order.
		/// </summary>
		public static readonly string COLUMN_U6_9 = "U6_9";

		public static readonly string COLUMN_U10_11 = "U10_11";

		public static readonly string COLUMN_U3_4 = "U3_4";

		public static readonly string COLUMN_U3_8 = "U3_8";

		public static readonly string COLUMN_U1_5 = "U1_5";

		/// <summary>
		/// The value is the upper-case form of the property name ErgebnisSchuetzenID. Matching this
		/// column to that property by name therefore succeeds only with a case-insensitive
		/// comparison, whereas the grid names such as "U1_1" are the same in either case.
		/// </summary>
		public static readonly string COLUMN_ERGEBNISSCHUETZENID = "ERGEBNISSCHUETZENID";

		public static readonly string COLUMN_U1_1 = "U1_1";

		public static readonly string COLUMN_U9_10 = "U9_10";

		public static readonly string COLUMN_U9_12 = "U9_12";

		public static readonly string COLUMN_U4_12 = "U4_12";

		public static readonly string COLUMN_U2_7 = "U2_7";

		public static readonly string COLUMN_U5_1 = "U5_1";

		public static readonly string COLUMN_U5_2 = "U5_2";

		public static readonly string COLUMN_U1_2 = "U1_2";

		public static readonly string COLUMN_U7_12 = "U7_12";

		/// <summary>
		/// This is the only constant that names a table instead of a column. Its value differs from
		/// the class name, so code that needs the table name must read this field rather than
		/// derive the name from the type.
		/// </summary>
		public static readonly string TABELLEN_NAME = "ERGEBNISSESCHUETZENDETAIL";

		public static readonly string COLUMN_U9_5 = "U9_5";

		public static readonly string COLUMN_U1_12 = "U1_12";

		public static readonly string COLUMN_U10_2 = "U10_2";

		public static readonly string COLUMN_U1_8 = "U1_8";

		public static readonly string COLUMN_U2_5 = "U2_5";

		public static readonly string COLUMN_U4_1 = "U4_1";

		public static readonly string COLUMN_U6_6 = "U6_6";

		public static readonly string COLUMN_U3_9 = "U3_9";

		public static readonly string COLUMN_U8_6 = "U8_6";

		public static readonly string COLUMN_U4_2 = "U4_2";

		public static readonly string COLUMN_U9_3 = "U9_3";

		public static readonly string COLUMN_U4_6 = "U4_6";

		public static readonly string COLUMN_U5_11 = "U5_11";

		public static readonly string COLUMN_U1_11 = "U1_11";

		/// <summary>
		/// This pairs with the ID property. Its backing field _ID is declared after all the
		/// properties, at the end of the class.
		/// </summary>
		public static readonly string COLUMN_ID = "ID";

		public static readonly string COLUMN_U9_2 = "U9_2";

		public static readonly string COLUMN_U4_11 = "U4_11";

		public static readonly string COLUMN_U2_12 = "U2_12";

		public static readonly string COLUMN_U6_8 = "U6_8";

		public static readonly string COLUMN_U2_11 = "U2_11";

		/// <summary>
		/// The AENDERUNG constants and ROWGUID name the change-tracking and row-identity columns.
		/// Unlike the grid columns, their properties are not double: the timestamp is DateTime, the
		/// version is int, and the user and row GUID are strings.
		/// </summary>
		public static readonly string COLUMN_AENDERUNGZEITPUNKT = "AENDERUNGZEITPUNKT";

		public static readonly string COLUMN_U8_11 = "U8_11";

		public static readonly string COLUMN_U8_3 = "U8_3";

		public static readonly string COLUMN_U10_6 = "U10_6";

		public static readonly string COLUMN_U6_2 = "U6_2";

		public static readonly string COLUMN_U8_1 = "U8_1";

		public static readonly string COLUMN_U8_10 = "U8_10";

		public static readonly string COLUMN_U3_6 = "U3_6";

		/// <summary>
		/// This names the column for the integer AenderungVersion property. Nothing in this class
		/// increments that value.
		/// </summary>
		public static readonly string COLUMN_AENDERUNGVERSION = "AENDERUNGVERSION";

		public static readonly string COLUMN_U3_1 = "U3_1";

		/// <summary>
		/// This names the column for the string AenderungUser property, which is null until it is
		/// set.
		/// </summary>
		public static readonly string COLUMN_AENDERUNGUSER = "AENDERUNGUSER";

		public static readonly string COLUMN_U2_8 = "U2_8";

		public static readonly string COLUMN_U5_10 = "U5_10";

		public static readonly string COLUMN_U7_2 = "U7_2";

		public static readonly string COLUMN_U9_4 = "U9_4";

		public static readonly string COLUMN_U1_3 = "U1_3";

		public static readonly string COLUMN_U7_9 = "U7_9";

		public static readonly string COLUMN_U2_1 = "U2_1";

		public static readonly string COLUMN_U9_1 = "U9_1";

		public static readonly string COLUMN_U4_9 = "U4_9";

		public static readonly string COLUMN_U10_10 = "U10_10";

		public static readonly string COLUMN_U5_12 = "U5_12";

		public static readonly string COLUMN_U3_12 = "U3_12";

		public static readonly string COLUMN_U6_3 = "U6_3";

		public static readonly string COLUMN_U8_12 = "U8_12";

		public static readonly string COLUMN_U5_9 = "U5_9";

		public static readonly string COLUMN_U5_4 = "U5_4";

		public static readonly string COLUMN_U5_6 = "U5_6";

		public static readonly string COLUMN_U7_6 = "U7_6";

		public static readonly string COLUMN_U1_10 = "U1_10";

		public static readonly string COLUMN_U9_6 = "U9_6";

		public static readonly string COLUMN_U7_3 = "U7_3";

		/// <summary>
		/// This names the column for the RowGUID property, which is typed as string and not
		/// System.Guid, so no GUID format is enforced when a value is assigned.
		/// </summary>
		public static readonly string COLUMN_ROWGUID = "ROWGUID";

		public static readonly string COLUMN_U3_5 = "U3_5";

		public static readonly string COLUMN_U7_4 = "U7_4";

		public static readonly string COLUMN_U6_12 = "U6_12";

		public static readonly string COLUMN_U10_3 = "U10_3";

		public static readonly string COLUMN_U4_3 = "U4_3";

		public static readonly string COLUMN_U2_6 = "U2_6";

		public static readonly string COLUMN_U10_7 = "U10_7";

		public static readonly string COLUMN_U2_3 = "U2_3";

		public static readonly string COLUMN_U5_7 = "U5_7";

		public static readonly string COLUMN_U3_11 = "U3_11";

		public static readonly string COLUMN_U4_7 = "U4_7";

		public static readonly string COLUMN_U6_5 = "U6_5";

		public static readonly string COLUMN_U10_9 = "U10_9";

		public static readonly string COLUMN_U6_1 = "U6_1";

		public static readonly string COLUMN_U6_11 = "U6_11";

		public static readonly string COLUMN_U10_8 = "U10_8";

		public static readonly string COLUMN_U10_12 = "U10_12";

		public static readonly string COLUMN_U7_1 = "U7_1";

		public static readonly string COLUMN_U10_4 = "U10_4";

		public static readonly string COLUMN_U5_3 = "U5_3";

		public static readonly string COLUMN_U7_11 = "U7_11";

		public static readonly string COLUMN_U3_10 = "U3_10";

		public static readonly string COLUMN_U7_8 = "U7_8";

		public static readonly string COLUMN_U2_9 = "U2_9";

		public static readonly string COLUMN_U2_4 = "U2_4";

		public static readonly string COLUMN_U10_1 = "U10_1";

		public static readonly string COLUMN_U9_7 = "U9_7";

		public static readonly string COLUMN_U5_8 = "U5_8";

		public static readonly string COLUMN_U7_5 = "U7_5";

		public static readonly string COLUMN_U2_10 = "U2_10";

		public static readonly string COLUMN_U9_8 = "U9_8";

		public static readonly string COLUMN_U8_2 = "U8_2";

		public static readonly string COLUMN_U6_4 = "U6_4";

		public static readonly string COLUMN_U8_4 = "U8_4";

		public static readonly string COLUMN_U6_10 = "U6_10";

		public static readonly string COLUMN_U9_11 = "U9_11";

		public static readonly string COLUMN_U1_7 = "U1_7";

		public static readonly string COLUMN_U10_5 = "U10_5";

		public static readonly string COLUMN_U8_7 = "U8_7";

		public static readonly string COLUMN_U4_10 = "U4_10";

		public static readonly string COLUMN_U9_9 = "U9_9";

		public static readonly string COLUMN_U4_5 = "U4_5";

		public static readonly string COLUMN_U6_7 = "U6_7";

		public static readonly string COLUMN_U3_2 = "U3_2";

		public static readonly string COLUMN_U7_10 = "U7_10";

		public static readonly string COLUMN_U4_4 = "U4_4";

		public static readonly string COLUMN_U5_5 = "U5_5";

		public static readonly string COLUMN_U3_3 = "U3_3";

		public static readonly string COLUMN_U8_8 = "U8_8";

		public static readonly string COLUMN_U7_7 = "U7_7";

		public static readonly string COLUMN_U1_4 = "U1_4";

		public static readonly string COLUMN_U1_6 = "U1_6";

		public static readonly string COLUMN_U1_9 = "U1_9";

		public static readonly string COLUMN_U2_2 = "U2_2";

		public static readonly string COLUMN_U3_7 = "U3_7";

		public static readonly string COLUMN_U4_8 = "U4_8";

		public static readonly string COLUMN_U8_5 = "U8_5";

		public static readonly string COLUMN_U8_9 = "U8_9";

		/// <summary>
		/// Every property is a plain pass-through. The getter returns the backing field, and the
		/// setter stores the value unchanged, with no validation, no change notification and no
		/// dirty flag. For the doubles, any value is accepted, including negatives, NaN and
		/// infinities. The XmlElement attribute sets the element name that XmlSerializer uses, so
		/// renaming the property keeps the XML unchanged as long as ElementName stays. Changing
		/// ElementName instead means XML written under the old name no longer fills this property
		/// when it is read back.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = " ErgebnisSchuetzenID")] public int ErgebnisSchuetzenID { get { return _ErgebnisSchuetzenID; } set { _ErgebnisSchuetzenID = value; } }

		/// <summary>
		/// The grid properties map one to one onto fields that share their name with a leading
		/// underscore. U1_9 reads and writes _U1_9, and its column constant COLUMN_U1_9 holds
		/// "U1_9". Properties are declared in mixed order, so searching by name is more reliable
		/// than scanning by position.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = " U1_9")] public double U1_9 { get { return _U1_9; } set { _U1_9 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U7_9")] public double U7_9 { get { return _U7_9; } set { _U7_9 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U5_4")] public double U5_4 { get { return _U5_4; } set { _U5_4 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U4_12")] public double U4_12 { get { return _U4_12; } set { _U4_12 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U2_1")] public double U2_1 { get { return _U2_1; } set { _U2_1 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U8_10")] public double U8_10 { get { return _U8_10; } set { _U8_10 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U6_6")] public double U6_6 { get { return _U6_6; } set { _U6_6 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U3_8")] public double U3_8 { get { return _U3_8; } set { _U3_8 = value; } }

		/// <summary>
		/// This integer is backed by _ID, declared at the end of the class, and reads 0 until it is
		/// assigned.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = " ID")] public int ID { get { return _ID; } set { _ID = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U2_11")] public double U2_11 { get { return _U2_11; } set { _U2_11 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U6_8")] public double U6_8 { get { return _U6_8; } set { _U6_8 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U8_9")] public double U8_9 { get { return _U8_9; } set { _U8_9 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U5_6")] public double U5_6 { get { return _U5_6; } set { _U5_6 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U1_1")] public double U1_1 { get { return _U1_1; } set { _U1_1 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U2_7")] public double U2_7 { get { return _U2_7; } set { _U2_7 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U9_2")] public double U9_2 { get { return _U9_2; } set { _U9_2 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U4_6")] public double U4_6 { get { return _U4_6; } set { _U4_6 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U3_5")] public double U3_5 { get { return _U3_5; } set { _U3_5 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U1_6")] public double U1_6 { get { return _U1_6; } set { _U1_6 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U7_6")] public double U7_6 { get { return _U7_6; } set { _U7_6 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U9_9")] public double U9_9 { get { return _U9_9; } set { _U9_9 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U5_5")] public double U5_5 { get { return _U5_5; } set { _U5_5 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U8_6")] public double U8_6 { get { return _U8_6; } set { _U8_6 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U10_7")] public double U10_7 { get { return _U10_7; } set { _U10_7 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U4_3")] public double U4_3 { get { return _U4_3; } set { _U4_3 = value; } }

		/// <summary>
		/// Like every grid property, U1_11 is typed double, so whole numbers and fractions alike
		/// pass through unchanged; no rounding or range limit is applied here.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = " U1_11")] public double U1_11 { get { return _U1_11; } set { _U1_11 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U4_9")] public double U4_9 { get { return _U4_9; } set { _U4_9 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U3_3")] public double U3_3 { get { return _U3_3; } set { _U3_3 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U7_7")] public double U7_7 { get { return _U7_7; } set { _U7_7 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U9_4")] public double U9_4 { get { return _U9_4; } set { _U9_4 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U10_8")] public double U10_8 { get { return _U10_8; } set { _U10_8 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U10_2")] public double U10_2 { get { return _U10_2; } set { _U10_2 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U4_5")] public double U4_5 { get { return _U4_5; } set { _U4_5 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U1_2")] public double U1_2 { get { return _U1_2; } set { _U1_2 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U6_2")] public double U6_2 { get { return _U6_2; } set { _U6_2 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U9_3")] public double U9_3 { get { return _U9_3; } set { _U9_3 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U8_2")] public double U8_2 { get { return _U8_2; } set { _U8_2 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U2_3")] public double U2_3 { get { return _U2_3; } set { _U2_3 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U1_4")] public double U1_4 { get { return _U1_4; } set { _U1_4 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U3_9")] public double U3_9 { get { return _U3_9; } set { _U3_9 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U10_11")] public double U10_11 { get { return _U10_11; } set { _U10_11 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U8_5")] public double U8_5 { get { return _U8_5; } set { _U8_5 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U6_9")] public double U6_9 { get { return _U6_9; } set { _U6_9 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U7_5")] public double U7_5 { get { return _U7_5; } set { _U7_5 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U7_10")] public double U7_10 { get { return _U7_10; } set { _U7_10 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U3_4")] public double U3_4 { get { return _U3_4; } set { _U3_4 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U8_7")] public double U8_7 { get { return _U8_7; } set { _U8_7 = value; } }

		/// <summary>
		/// The DateTime is stored exactly as given, including its Kind, and the property performs
		/// no conversion between local and universal time. An instance that was never assigned
		/// reports DateTime.MinValue.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = " AenderungZeitpunkt")] public System.DateTime AenderungZeitpunkt { get { return _AenderungZeitpunkt; } set { _AenderungZeitpunkt = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U3_10")] public double U3_10 { get { return _U3_10; } set { _U3_10 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U7_2")] public double U7_2 { get { return _U7_2; } set { _U7_2 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U7_4")] public double U7_4 { get { return _U7_4; } set { _U7_4 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U3_7")] public double U3_7 { get { return _U3_7; } set { _U3_7 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U8_4")] public double U8_4 { get { return _U8_4; } set { _U8_4 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U4_7")] public double U4_7 { get { return _U4_7; } set { _U4_7 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U5_8")] public double U5_8 { get { return _U5_8; } set { _U5_8 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U9_8")] public double U9_8 { get { return _U9_8; } set { _U9_8 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U10_10")] public double U10_10 { get { return _U10_10; } set { _U10_10 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U9_7")] public double U9_7 { get { return _U9_7; } set { _U9_7 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U9_6")] public double U9_6 { get { return _U9_6; } set { _U9_6 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U9_12")] public double U9_12 { get { return _U9_12; } set { _U9_12 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U2_9")] public double U2_9 { get { return _U2_9; } set { _U2_9 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U3_1")] public double U3_1 { get { return _U3_1; } set { _U3_1 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U4_10")] public double U4_10 { get { return _U4_10; } set { _U4_10 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U5_3")] public double U5_3 { get { return _U5_3; } set { _U5_3 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U5_2")] public double U5_2 { get { return _U5_2; } set { _U5_2 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U9_10")] public double U9_10 { get { return _U9_10; } set { _U9_10 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U6_4")] public double U6_4 { get { return _U6_4; } set { _U6_4 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U10_3")] public double U10_3 { get { return _U10_3; } set { _U10_3 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U6_3")] public double U6_3 { get { return _U6_3; } set { _U6_3 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U10_1")] public double U10_1 { get { return _U10_1; } set { _U10_1 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U10_12")] public double U10_12 { get { return _U10_12; } set { _U10_12 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U1_10")] public double U1_10 { get { return _U1_10; } set { _U1_10 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U2_10")] public double U2_10 { get { return _U2_10; } set { _U2_10 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U10_6")] public double U10_6 { get { return _U10_6; } set { _U10_6 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U5_9")] public double U5_9 { get { return _U5_9; } set { _U5_9 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U8_11")] public double U8_11 { get { return _U8_11; } set { _U8_11 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U2_6")] public double U2_6 { get { return _U2_6; } set { _U2_6 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U7_11")] public double U7_11 { get { return _U7_11; } set { _U7_11 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U7_1")] public double U7_1 { get { return _U7_1; } set { _U7_1 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U1_7")] public double U1_7 { get { return _U1_7; } set { _U1_7 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U6_10")] public double U6_10 { get { return _U6_10; } set { _U6_10 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U8_12")] public double U8_12 { get { return _U8_12; } set { _U8_12 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U4_1")] public double U4_1 { get { return _U4_1; } set { _U4_1 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U3_11")] public double U3_11 { get { return _U3_11; } set { _U3_11 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U7_8")] public double U7_8 { get { return _U7_8; } set { _U7_8 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U10_5")] public double U10_5 { get { return _U10_5; } set { _U10_5 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U4_2")] public double U4_2 { get { return _U4_2; } set { _U4_2 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U3_6")] public double U3_6 { get { return _U3_6; } set { _U3_6 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U6_5")] public double U6_5 { get { return _U6_5; } set { _U6_5 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U3_2")] public double U3_2 { get { return _U3_2; } set { _U3_2 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U9_1")] public double U9_1 { get { return _U9_1; } set { _U9_1 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U9_11")] public double U9_11 { get { return _U9_11; } set { _U9_11 = value; } }

		/// <summary>
		/// RowGUID is a string with no format check, and it defaults to null. When the value is
		/// null, XmlSerializer omits this element on writing, and a document without the element
		/// leaves the property null on reading.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = " RowGUID")] public string RowGUID { get { return _RowGUID; } set { _RowGUID = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U4_8")] public double U4_8 { get { return _U4_8; } set { _U4_8 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U5_1")] public double U5_1 { get { return _U5_1; } set { _U5_1 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U2_5")] public double U2_5 { get { return _U2_5; } set { _U2_5 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U7_3")] public double U7_3 { get { return _U7_3; } set { _U7_3 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U1_3")] public double U1_3 { get { return _U1_3; } set { _U1_3 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U2_4")] public double U2_4 { get { return _U2_4; } set { _U2_4 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U4_4")] public double U4_4 { get { return _U4_4; } set { _U4_4 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U5_10")] public double U5_10 { get { return _U5_10; } set { _U5_10 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U5_12")] public double U5_12 { get { return _U5_12; } set { _U5_12 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U2_8")] public double U2_8 { get { return _U2_8; } set { _U2_8 = value; } }

		/// <summary>
		/// This integer version is stored as given and defaults to 0. Clone copies it unchanged, so
		/// a cloned record carries the same version as its source until a caller changes it.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = " AenderungVersion")] public int AenderungVersion { get { return _AenderungVersion; } set { _AenderungVersion = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U6_1")] public double U6_1 { get { return _U6_1; } set { _U6_1 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U8_8")] public double U8_8 { get { return _U8_8; } set { _U8_8 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U8_1")] public double U8_1 { get { return _U8_1; } set { _U8_1 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U4_11")] public double U4_11 { get { return _U4_11; } set { _U4_11 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U3_12")] public double U3_12 { get { return _U3_12; } set { _U3_12 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U5_11")] public double U5_11 { get { return _U5_11; } set { _U5_11 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U8_3")] public double U8_3 { get { return _U8_3; } set { _U8_3 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U6_11")] public double U6_11 { get { return _U6_11; } set { _U6_11 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U6_12")] public double U6_12 { get { return _U6_12; } set { _U6_12 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U9_5")] public double U9_5 { get { return _U9_5; } set { _U9_5 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U7_12")] public double U7_12 { get { return _U7_12; } set { _U7_12 = value; } }

		/// <summary>
		/// The user value is a free string with no length or content check. It is null until it is
		/// set, and Clone shares the same string instance with the copy.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = " AenderungUser")] public string AenderungUser { get { return _AenderungUser; } set { _AenderungUser = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U1_5")] public double U1_5 { get { return _U1_5; } set { _U1_5 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U1_8")] public double U1_8 { get { return _U1_8; } set { _U1_8 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U1_12")] public double U1_12 { get { return _U1_12; } set { _U1_12 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U2_2")] public double U2_2 { get { return _U2_2; } set { _U2_2 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U2_12")] public double U2_12 { get { return _U2_12; } set { _U2_12 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U5_7")] public double U5_7 { get { return _U5_7; } set { _U5_7 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U6_7")] public double U6_7 { get { return _U6_7; } set { _U6_7 = value; } }

		[System.Xml.Serialization.XmlElement(ElementName = " U10_4")] public double U10_4 { get { return _U10_4; } set { _U10_4 = value; } }

		/// <summary>
		/// This is the last of 126 properties: 120 for the grid plus six others. The compiler
		/// rejects duplicate member names, so no grid property can appear twice, and each of the
		/// 120 grid fields has exactly one property and one column constant.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = " U10_9")] public double U10_9 { get { return _U10_9; } set { _U10_9 = value; } }

		/// <summary>
		/// These backing fields come after the properties that use them, which C# allows because
		/// member order within a class does not affect name lookup. Like the grid fields, they are
		/// protected, so derived classes can reach them directly. This timestamp field defaults to
		/// DateTime.MinValue.
		/// </summary>
		protected System.DateTime _AenderungZeitpunkt;
		/// <summary>
		/// Backs the ID property and defaults to 0. It is separate from _ErgebnisSchuetzenID, which
		/// backs the other integer column.
		/// </summary>
		protected int _ID;
		/// <summary>
		/// Backs AenderungVersion and defaults to 0. This class never changes it on its own.
		/// </summary>
		protected int _AenderungVersion;
		/// <summary>
		/// Backs RowGUID as a plain string and defaults to null, with no GUID parsing applied.
		/// </summary>
		protected string _RowGUID;
		/// <summary>
		/// Backs AenderungUser and defaults to null. Clone copies the reference, and because
		/// strings are immutable, that sharing cannot cause one record's change to appear in
		/// another.
		/// </summary>
		protected string _AenderungUser;
	}
}
