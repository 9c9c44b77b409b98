/*
 * Exposes the report and database file paths that a report form works with.
 */
namespace wm_reports.Views
{
	public interface frmReportIView
	{
		string sReportName { get; set; }
		string sDatabaseName { get; set; }
	}
}
