// Stand-in for Crystal Reports' CrystalDecisions.CrystalReports.Engine.ReportDocument: loads a plain
// report file (stubs/PlainReport), each of its tables reads the data file its logon info was pointed
// at, subreports add their tables; shown by the viewer, exported to disk or "printed".
using System.Drawing.Printing;
using System.Windows.Forms;

using CrystalDecisions.Shared;
using ReportStandIn;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument
    {
        private PlainReport bericht;
        private readonly Database database = new Database();
        private readonly ReportDefinition reportDefinition = new ReportDefinition();
        private readonly PrintOptions printOptions = new PrintOptions();

        public Database Database
        {
            get { return database; }
        }

        public ReportDefinition ReportDefinition
        {
            get { return reportDefinition; }
        }

        public PrintOptions PrintOptions
        {
            get { return printOptions; }
        }

        public void Load(string filename)
        {
            bericht = new PlainReport(filename);
            database.Tables.Clear();
            foreach (string sTabelle in bericht.Tabellen) database.Tables.Add(new Table(sTabelle));
            Section section = new Section();
            foreach (string sDatei in bericht.Subreports) section.ReportObjects.Add(new SubreportObject(sDatei));
            reportDefinition.Sections.Clear();
            reportDefinition.Sections.Add(section);
        }

        /// <summary>
        /// The plain file is read whole, so there is no temporary copy to make.
        /// </summary>
        public void Load(string filename, OpenReportMethod openMethod)
        {
            Load(filename);
        }

        public void PrintToPrinter(PrinterSettings printerSettings, PageSettings pageSettings, bool reformatReportPageSettings)
        {
            Lesen().Drucken(printerSettings.PrinterName);
        }

        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            Lesen().Drucken(printOptions.PrinterName);
        }

        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            switch (formatType)
            {
                case ExportFormatType.EditableRTF:
                    Lesen().SchreibeRtf(fileName);
                    break;
                case ExportFormatType.Excel:
                    Lesen().SchreibeCsv(fileName);
                    break;
                case ExportFormatType.HTML40:
                    Lesen().SchreibeHtml(fileName);
                    break;
            }
        }

        public void Close()
        {
            bericht = null;
        }

        /// <summary>
        /// The read-only view the viewer shows.
        /// </summary>
        internal Control Anzeige()
        {
            return Lesen().Anzeige();
        }

        private PlainReport Lesen()
        {
            bericht.Leeren();
            LesenIn(bericht);
            return bericht;
        }

        /// <summary>
        /// Reads this report's tables, then those of its subreports, into the given report.
        /// </summary>
        private void LesenIn(PlainReport ziel)
        {
            foreach (Table table in database.Tables) ziel.Lesen(table.Zeile, table.LogOnInfo.ConnectionInfo.DatabaseName);
            foreach (Section section in reportDefinition.Sections)
                foreach (ReportObject reportObject in section.ReportObjects)
                    if (reportObject.Kind == ReportObjectKind.SubreportObject)
                        ((SubreportObject)reportObject).OpenSubreport(((SubreportObject)reportObject).SubreportName).LesenIn(ziel);
        }
    }
}
