/*
 * Converts fonts and colors to and from the text stored in database info fields through the
 * framework TypeConverters. Reading falls back to Arial 10 or white when the stored text is null
 * or empty, and MitDefault applies the same fallback idea to any string.
 */
using System.Data.OleDb;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace wm_utils
{
    public class ColorFontUtils
    {

        /******************************************************
        /* Datenbank-Infofelder Color u. Font aus Feldstrings
        /* ****************************************************/
        public static string Fonts2String(Font fd)
        {
            TypeConverter fontConverter = TypeDescriptor.GetConverter(typeof(Font));
            return fontConverter.ConvertToString(fd);
        }

        public static Font FontsFromString(string sFont)
        {
            // Text that is not empty but can't be parsed is not caught here; the converter's
            // exception reaches the caller.
            if (string.IsNullOrEmpty(sFont)) return new Font("Arial", 10);

            TypeConverter fontConverter = TypeDescriptor.GetConverter(typeof(Font));
            return (Font)fontConverter.ConvertFromString(sFont);

        }

        //-------------------------------------------------------

        public static string Color2String(Color c)
        {
            TypeConverter colorConverter = TypeDescriptor.GetConverter(typeof(Color));
            return colorConverter.ConvertToString(c);
        }

        public static Color ColorFromString(int transparenz, string c)
        {
            // The alpha must be 0 to 255, or Color.FromArgb throws. The color's own alpha is
            // replaced, so 128 with "Red" gives half-transparent red.
            return Color.FromArgb(transparenz, ColorFromString(c));
        }
        public static Color ColorFromString(string c)
        {
            // An empty field gives white instead of an exception.
            if (string.IsNullOrEmpty(c)) return Color.White;

            TypeConverter colorConverter = TypeDescriptor.GetConverter(typeof(Color));
            return (Color)colorConverter.ConvertFromString(c);
        }

        //-------------------------------------------------------

        /// <summary>
        /// falls der angeforderte Inhalt leer ist, wird ein Defaultwert geliefert
        /// </summary>
        /// <param name="sWert"></param>
        /// <param name="sDefault"></param>
        /// <returns></returns>
        public static string MitDefault(string sWert, string sDefault)
        {
            // Only the empty string counts as missing; a null sWert is returned as null.
            if (sWert == string.Empty)
            {
                return sDefault;
            }
            else
            {
                return sWert;
            }
        }




    }
}
