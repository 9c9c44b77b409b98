// The part the two report stand-ins share (stubs/CrystalDecisions and stubs/FastReport): report engines
// (renderers) are not rebuilt, so a report file is plain text: the first line is the title, then one
// line per table it lists ("Tabelle" or "Tabelle: Spalte, Spalte, ..."), and "Subreport: <Datei>" names
// a subreport file beside it. The tables are read from the data file (through System.Data.OleDb) and
// shown, exported or "printed" as text; a printer is a device, so printing writes the rendered report
// to a file named after the printer under ProgramSettings.Instance.ExportPfad.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

using Common;

namespace ReportStandIn
{
    public class PlainReport
    {
        private const string SUBREPORT = "Subreport:";

        public readonly string Titel = "";
        public readonly List<string> Tabellen = new List<string>();
        public readonly List<string> Subreports = new List<string>();
        private DataSet daten = new DataSet();

        public PlainReport(string sDatei)
        {
            sDatei = sDatei.Replace('\\', Path.DirectorySeparatorChar);
            string[] zeilen = File.ReadAllLines(sDatei);
            if (zeilen.Length > 0) Titel = zeilen[0].Trim();
            for (int n = 1; n < zeilen.Length; n++)
            {
                string zeile = zeilen[n].Trim();
                if (zeile.StartsWith(SUBREPORT))
                    Subreports.Add(Path.Combine(Path.GetDirectoryName(sDatei), zeile.Substring(SUBREPORT.Length).Trim()));
                else if (zeile != "")
                    Tabellen.Add(zeile);
            }
        }

        /// <summary>
        /// Starts a new rendering: the tables read so far are dropped.
        /// </summary>
        public void Leeren()
        {
            daten = new DataSet();
        }

        /// <summary>
        /// Reads one table line of a report file from the data file, rows in the order of the first
        /// column, then as stored. Columns that are empty (or 0) in every row are left out, so the
        /// unused result slots E1..E99 and U.. do not show.
        /// </summary>
        public void Lesen(string sTabelle, string sDatenbank)
        {
            if (!File.Exists(sDatenbank)) throw new FileNotFoundException("Datendatei nicht gefunden: " + sDatenbank, sDatenbank);
            string[] teile = sTabelle.Split(new char[] { ':' }, 2);
            string sName = teile[0].Trim();
            string sSpalten = teile.Length > 1 ? teile[1].Trim() : "*";
            OleDbConnection conn = new OleDbConnection(ProgramSettings.ConnectionString(sDatenbank));
            conn.Open();
            try
            {
                new OleDbDataAdapter("SELECT " + sSpalten + " FROM " + sName + " ORDER BY 1, ROWID", conn).Fill(daten, sName);
            }
            finally
            {
                conn.Close();
            }

            DataTable table = daten.Tables[sName];
            if (table.Rows.Count == 0) return;
            for (int c = table.Columns.Count - 1; c >= 0; c--)
            {
                bool leer = true;
                foreach (DataRow row in table.Rows)
                {
                    string s = Convert.ToString(row[c]);
                    if (s != "" && s != "0") leer = false;
                }
                if (leer) table.Columns.RemoveAt(c);
            }
        }

        #region Darstellung

        private static string Wert(object o)
        {
            return Convert.ToString(o);
        }

        /// <summary>
        /// The report as text: the title, then every table with its column names, columns aligned.
        /// </summary>
        public string Text()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(Titel).AppendLine(new string('=', Titel.Length));
            foreach (DataTable table in daten.Tables)
            {
                int[] breite = new int[table.Columns.Count];
                for (int c = 0; c < breite.Length; c++)
                {
                    breite[c] = table.Columns[c].ColumnName.Length;
                    foreach (DataRow row in table.Rows) breite[c] = Math.Max(breite[c], Wert(row[c]).Length);
                }
                sb.AppendLine().AppendLine(table.TableName);
                for (int c = 0; c < breite.Length; c++) sb.Append(table.Columns[c].ColumnName.PadRight(breite[c] + 2));
                sb.AppendLine();
                foreach (DataRow row in table.Rows)
                {
                    for (int c = 0; c < breite.Length; c++) sb.Append(Wert(row[c]).PadRight(breite[c] + 2));
                    sb.AppendLine();
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Read-only view of the text, for the viewer and the preview window.
        /// </summary>
        public Control Anzeige()
        {
            TextBox text = new TextBox();
            text.Multiline = true;
            text.ReadOnly = true;
            text.WordWrap = false;
            text.ScrollBars = ScrollBars.Both;
            text.BackColor = Color.White;
            text.Font = new Font(FontFamily.GenericMonospace, 10F);
            text.Dock = DockStyle.Fill;
            text.TabStop = false;
            text.Text = Text().Replace("\r\n", "\n").Replace("\n", "\r\n");
            string bild = Bild();
            if (bild == null) return text;
            // A Schussbild report names its shot picture: it is shown beside the text.
            PictureBox pic = new PictureBox();
            pic.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(bild)));
            pic.SizeMode = PictureBoxSizeMode.Zoom;
            pic.Dock = DockStyle.Right;
            pic.Width = 500;
            Panel panel = new Panel();
            panel.Dock = DockStyle.Fill;
            panel.Controls.Add(text);
            panel.Controls.Add(pic);
            return panel;
        }

        /// <summary>
        /// The first value that names an existing .jpg file, or null.
        /// </summary>
        private string Bild()
        {
            foreach (DataTable table in daten.Tables)
                foreach (DataRow row in table.Rows)
                    foreach (object o in row.ItemArray)
                        if (Wert(o).EndsWith(".jpg") && File.Exists(Wert(o))) return Wert(o);
            return null;
        }

        public void SchreibeHtml(string sDatei)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<html><head><meta charset=\"utf-8\"><title>").Append(WebUtility.HtmlEncode(Titel)).AppendLine("</title></head><body>");
            sb.Append("<h1>").Append(WebUtility.HtmlEncode(Titel)).AppendLine("</h1>");
            foreach (DataTable table in daten.Tables)
            {
                sb.Append("<h2>").Append(WebUtility.HtmlEncode(table.TableName)).AppendLine("</h2>");
                sb.Append("<table border=\"1\"><tr>");
                foreach (DataColumn column in table.Columns) sb.Append("<th>").Append(WebUtility.HtmlEncode(column.ColumnName)).Append("</th>");
                sb.AppendLine("</tr>");
                foreach (DataRow row in table.Rows)
                {
                    sb.Append("<tr>");
                    foreach (object o in row.ItemArray) sb.Append("<td>").Append(WebUtility.HtmlEncode(Wert(o))).Append("</td>");
                    sb.AppendLine("</tr>");
                }
                sb.AppendLine("</table>");
            }
            sb.AppendLine("</body></html>");
            File.WriteAllText(sDatei, sb.ToString(), Encoding.UTF8);
        }

        /// <summary>
        /// Rich text for Word: the text in a fixed-width font, one paragraph per line.
        /// </summary>
        public void SchreibeRtf(string sDatei)
        {
            StringBuilder sb = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0\fmodern Courier New;}}\f0\fs18" + "\r\n");
            foreach (string zeile in Text().Replace("\r\n", "\n").Split('\n'))
            {
                foreach (char ch in zeile)
                {
                    if (ch == '\\' || ch == '{' || ch == '}') sb.Append('\\').Append(ch);
                    else if (ch > 127) sb.Append(@"\u").Append((int)ch).Append('?');
                    else sb.Append(ch);
                }
                sb.Append("\\par\r\n");
            }
            sb.Append("}");
            File.WriteAllText(sDatei, sb.ToString(), Encoding.ASCII);
        }

        /// <summary>
        /// Table text for Excel: semicolon separated, each table after its name.
        /// </summary>
        public void SchreibeCsv(string sDatei)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(Csv(Titel));
            foreach (DataTable table in daten.Tables)
            {
                sb.AppendLine().AppendLine(Csv(table.TableName));
                List<string> felder = new List<string>();
                foreach (DataColumn column in table.Columns) felder.Add(Csv(column.ColumnName));
                sb.AppendLine(string.Join(";", felder));
                foreach (DataRow row in table.Rows)
                {
                    felder.Clear();
                    foreach (object o in row.ItemArray) felder.Add(Csv(Wert(o)));
                    sb.AppendLine(string.Join(";", felder));
                }
            }
            File.WriteAllText(sDatei, sb.ToString(), Encoding.UTF8);
        }

        private static string Csv(string s)
        {
            if (s.IndexOfAny(new char[] { ';', '"', '\n', '\r' }) < 0) return s;
            return "\"" + s.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// The text drawn black on white into an image of the given format.
        /// </summary>
        public void SchreibeBild(string sDatei, ImageFormat format)
        {
            string[] zeilen = Text().Replace("\r\n", "\n").TrimEnd('\n').Split('\n');
            using (Font font = new Font(FontFamily.GenericMonospace, 10F))
            {
                SizeF groesse = new SizeF(1, 1);
                using (Bitmap mass = new Bitmap(1, 1))
                using (Graphics g = Graphics.FromImage(mass))
                {
                    foreach (string zeile in zeilen) groesse.Width = Math.Max(groesse.Width, g.MeasureString(zeile, font).Width);
                    groesse.Height = zeilen.Length * font.GetHeight(g);
                }
                using (Bitmap bild = new Bitmap((int)groesse.Width + 20, (int)groesse.Height + 20, PixelFormat.Format24bppRgb))
                using (Graphics g = Graphics.FromImage(bild))
                {
                    g.Clear(Color.White);
                    float y = 10;
                    foreach (string zeile in zeilen)
                    {
                        g.DrawString(zeile, font, Brushes.Black, 10, y);
                        y += font.GetHeight(g);
                    }
                    bild.Save(sDatei, format);
                }
            }
        }

        /// <summary>
        /// The printer stand-in: the rendered report goes to "&lt;printer name&gt;.txt" in the
        /// export folder ("Drucker.txt" when no printer name is known).
        /// </summary>
        public void Drucken(string sDrucker)
        {
            string sName = string.IsNullOrEmpty(sDrucker) ? "Drucker" : sDrucker;
            foreach (char ch in Path.GetInvalidFileNameChars()) sName = sName.Replace(ch, '_');
            File.WriteAllText(ProgramSettings.Instance.ExportPfad + sName + ".txt", Text(), Encoding.UTF8);
        }

        #endregion
    }
}
