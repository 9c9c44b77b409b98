// Stand-in for Crystal Reports' CrystalDecisions.Windows.Forms.CrystalReportViewer: shows its
// ReportSource (a ReportDocument) read-only as text (stubs/PlainReport).
using System.Windows.Forms;

using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    /// <summary>
    /// Unlike the Crystal viewer, setting these properties changes nothing here; only RefreshReport
    /// acts, showing the document's Anzeige control.
    /// </summary>
    public class CrystalReportViewer : UserControl
    {
        public int ActiveViewIndex { get; set; }
        public ToolPanelViewType ToolPanelView { get; set; }
        public bool ShowLogo { get; set; }
        public object ReportSource { get; set; }

        public void RefreshReport()
        {
            Controls.Clear();
            ReportDocument reportDocument = ReportSource as ReportDocument;
            if (reportDocument != null) Controls.Add(reportDocument.Anzeige());
        }
    }
}
