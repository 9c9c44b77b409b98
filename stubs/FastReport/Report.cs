// Stand-in for FastReport's FastReport.Report: loads a plain report file (stubs/PlainReport), reads
// its tables (and those of its subreports) from DataFile and shows them in a preview window, prints
// them to the printer stand-in or exports them by format; the designer is the plain report file in an
// editable text window that saves it.
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;

using ReportStandIn;

namespace FastReport
{
    public class Report : IDisposable
    {
        private string fileName = "";
        private PlainReport bericht;

        /// <summary>
        /// The data file (a .mdb) every table of the report reads.
        /// </summary>
        public string DataFile { get; set; }

        public void Load(string fileName)
        {
            this.fileName = fileName;
            bericht = new PlainReport(fileName);
        }

        public void Show()
        {
            using (Form form = new Form())
            {
                form.Text = bericht.Titel;
                form.StartPosition = FormStartPosition.Manual;
                form.Bounds = Screen.PrimaryScreen.WorkingArea;
                form.Controls.Add(Lesen().Anzeige());
                form.ShowDialog();
            }
        }

        /// <summary>
        /// The report file as editable text; Speichern writes it back.
        /// </summary>
        public void Design()
        {
            using (Form form = new Form())
            {
                TextBox text = new TextBox();
                text.Multiline = true;
                text.ScrollBars = ScrollBars.Both;
                text.WordWrap = false;
                text.AcceptsReturn = true;
                text.Dock = DockStyle.Fill;
                text.Text = File.ReadAllText(fileName).Replace("\r\n", "\n").Replace("\n", "\r\n");
                Button speichern = new Button();
                speichern.Text = "&Speichern";
                speichern.Dock = DockStyle.Bottom;
                speichern.DialogResult = DialogResult.OK;
                form.Text = "Bericht bearbeiten - " + Path.GetFileName(fileName);
                form.StartPosition = FormStartPosition.CenterScreen;
                form.ClientSize = new System.Drawing.Size(600, 400);
                form.Controls.Add(text);
                form.Controls.Add(speichern);
                form.Shown += delegate { text.Select(0, 0); };
                if (form.ShowDialog() == DialogResult.OK)
                {
                    File.WriteAllText(fileName, text.Text.Replace("\r\n", Environment.NewLine), Encoding.UTF8);
                }
            }
        }

        public void Print(string printerName)
        {
            Lesen().Drucken(printerName);
        }

        public void Export(ExportFormat format, string fileName)
        {
            switch (format)
            {
                case ExportFormat.Jpeg:
                    Lesen().SchreibeBild(fileName, ImageFormat.Jpeg);
                    break;
                case ExportFormat.Bmp:
                    Lesen().SchreibeBild(fileName, ImageFormat.Bmp);
                    break;
                case ExportFormat.Png:
                    Lesen().SchreibeBild(fileName, ImageFormat.Png);
                    break;
                case ExportFormat.Excel:
                    Lesen().SchreibeCsv(fileName);
                    break;
                case ExportFormat.Word:
                    Lesen().SchreibeRtf(fileName);
                    break;
                case ExportFormat.Html:
                    Lesen().SchreibeHtml(fileName);
                    break;
            }
        }

        public void Dispose()
        {
            bericht = null;
        }

        private PlainReport Lesen()
        {
            bericht.Leeren();
            foreach (string sTabelle in bericht.Tabellen) bericht.Lesen(sTabelle, DataFile);
            foreach (string sSubreport in bericht.Subreports)
                foreach (string sTabelle in new PlainReport(sSubreport).Tabellen) bericht.Lesen(sTabelle, DataFile);
            return bericht;
        }
    }
}
