/*
 * Opens, prints and exports Crystal Reports against a given database file. The static entry points
 * either show frmReport modally or go through PrintReportIntern, which loads the report, repoints
 * its connections with InitReport, sends it to the chosen target and closes it. InitReport and the
 * instance method InitReportDaten rewrite logon info in the same way for the main report's tables
 * and for the tables of subreports found in its sections. frmReport calls InitReportDaten through
 * its presenter instance, and the static InitReport also switches the wait cursor on and off.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

using wm_reports.Forms;
using wm_reports.Views;
		

namespace wm_reports.Presenter
{
	/// <summary>
	/// Summary description for frmReportPresenter.
	/// </summary>
	public class frmReportPresenter
	{
		/// <summary>
		/// Set only by the constructor that takes a view.
		/// </summary>
		private readonly frmReportIView _view;


		public frmReportPresenter()
		{
		}

		public frmReportPresenter(frmReportIView view)
		{
			this._view = view;
		}
		
		/// <summary>
		/// Shows the wait cursor while the form loads and links the report. Only when the dialog
		/// ends with OK are the database file and the image files listed in it deleted, through
		/// DeleteReportDateien; any other result returns Cancel and leaves the files in place.
		/// </summary>
		public static DialogResult ShowDialog(string sReportname, string sDatabaseName)
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			frmReport frm = new frmReport(sReportname, sDatabaseName);
			if (DialogResult.OK == frm.ShowDialog ())
			{
				wm_reports.DeleteReportDateien(sDatabaseName);
				return DialogResult.OK;
			}
			else
			{
				return DialogResult.Cancel;
			}
		}

		/// <summary>
		/// Opens the viewer with no report loaded.
		/// </summary>
		public static DialogResult ShowDialog()
		{
			frmReport frm = new frmReport();
			if (DialogResult.OK == frm.ShowDialog ())
			{
				return DialogResult.OK;
			}
			else
			{
				return DialogResult.Cancel;
			}
		}
		
		
		public static bool PrintReportFast(string sReportname, string sDatabaseName)
		{			
			return PrintReportIntern(sReportname, sDatabaseName, wm_reports.ReportZielAusgabe.FAST_PRINT, "");
		}

		public static bool PrintReport(string sReportname, string sDatabaseName)
		{			
			return PrintReportIntern(sReportname, sDatabaseName, wm_reports.ReportZielAusgabe.PRINTER, "");
		}

		/// <summary>
		/// EXPORT_ACCESS copies the database file itself to the export path without loading the
		/// report. File.Copy does not overwrite, so an existing target, like any other exception,
		/// gives false. Every other target goes through PrintReportIntern.
		/// </summary>
		public static bool PrintReportExport(string sReportname, string sDatabaseName, wm_reports.ReportZielAusgabe ziel, string sExportDateiname)
		{			
			if (wm_reports.ReportZielAusgabe.EXPORT_ACCESS == ziel)
			{
				try
				{
					System.IO.File.Copy(sDatabaseName, sExportDateiname);
					return true;
				}
				catch (Exception)
				{
					return false;
				}				
			}
			else
			{
				return PrintReportIntern(sReportname, sDatabaseName, ziel, sExportDateiname);
			}
		}

		/// <summary>
		/// Returns true once the switch finishes, including when the print dialog is cancelled.
		/// Targets with no case here, such as PREVIEW or EXPORT_PNG, only load and close the
		/// report.
		/// </summary>
		private static bool PrintReportIntern(string sReportname, string sDatabaseName, wm_reports.ReportZielAusgabe ausgabe, string sExportDatei)
		{				
			Cursor.Current = Cursors.WaitCursor;
			ReportDocument reportDocument = new ReportDocument();
			ConnectionInfo connectionInfo = new ConnectionInfo();

            reportDocument.Load(sReportname);
			// Specify necessary connection properties				
			connectionInfo.DatabaseName = sDatabaseName;

			// Has to run before output so the printed or exported data comes from sDatabaseName.
			InitReport(reportDocument, connectionInfo);

			switch (ausgabe)
			{
				case wm_reports.ReportZielAusgabe.PRINTER:
					// Lets the user pick a printer and the current page, but not a page range, a
					// selection or printing to a file.
					PrintDialog printerDlg = new PrintDialog();
					printerDlg.AllowSomePages = false;
					printerDlg.AllowCurrentPage = true;
					printerDlg.AllowSelection = false;
					printerDlg.AllowPrintToFile = false;

					if (DialogResult.OK == printerDlg.ShowDialog())
					{						
						reportDocument.PrintOptions.PrinterName = printerDlg.PrinterSettings.PrinterName;
						// Page settings are built from the printer the user chose, so paper and
						// orientation follow that printer.
						reportDocument.PrintToPrinter(printerDlg.PrinterSettings, new PageSettings(printerDlg.PrinterSettings), false);
					}
					break;
				
				case wm_reports.ReportZielAusgabe.FAST_PRINT:
					// A new PrintDocument's settings name the system default printer, so fast
					// printing goes there with no dialog.
					PrintDocument pd = new PrintDocument();
					reportDocument.PrintOptions.PrinterName = pd.PrinterSettings.PrinterName;
					// One copy, not collated; start and end page 0 print all pages.
					reportDocument.PrintToPrinter(1,false,0,0);
					break;

				// Word export is written as editable RTF; Excel and HTML 4.0 below also write to
				// sExportDatei.
				case wm_reports.ReportZielAusgabe.EXPORT_WORD:
					reportDocument.ExportToDisk(ExportFormatType.EditableRTF, sExportDatei);
					break;

				case wm_reports.ReportZielAusgabe.EXPORT_EXCEL:
					reportDocument.ExportToDisk(ExportFormatType.Excel, sExportDatei);
					break;

				case wm_reports.ReportZielAusgabe.EXPORT_HTML:
					reportDocument.ExportToDisk(ExportFormatType.HTML40, sExportDatei);
					break;
			}
			reportDocument.Close();

			Cursor.Current = Cursors.Default;
			return true;
		}

		
		/// <summary>
		/// For each table, takes its logon info, replaces the ConnectionInfo and applies it. It
		/// then walks every section's objects and opens each subreport by name to do the same for
		/// its tables. Only subreports placed directly in the main report's sections are visited.
		/// </summary>
		public static void InitReport(ReportDocument reportDocument, ConnectionInfo connectionInfo)
		{
			Cursor.Current = Cursors.WaitCursor;
			// Iterate through each table.
			foreach (Table table in reportDocument.Database.Tables)
			{
				// Get the current table's logon informationhh.
				TableLogOnInfo logonInfo = table.LogOnInfo;
								
														
				// Update the logon information with the new connection information.
				logonInfo.ConnectionInfo = connectionInfo;
				// Apply the updated logon information to the current table.						
  				table.ApplyLogOnInfo(logonInfo);
			}
			
			Sections sections = reportDocument.ReportDefinition.Sections;
			foreach (CrystalDecisions.CrystalReports.Engine.Section section in sections)
			{
				ReportObjects reportObjects = section.ReportObjects;
			
				foreach (ReportObject reportObject in reportObjects)
				{
					if (reportObject.Kind == ReportObjectKind.SubreportObject)
					{
						SubreportObject subreport = ((SubreportObject)reportObject);
						
						// A subreport has its own Database, so its tables keep their stored
						// connection unless they are updated separately.
						ReportDocument subreportDocument = subreport.OpenSubreport(subreport.SubreportName);

						// Reset the database connection for the subreport
						Tables tables = subreportDocument.Database.Tables;
						foreach (Table table in tables)
						{
							// Get the current table's logon informationhh.
							TableLogOnInfo logonInfo = table.LogOnInfo;

							// Update the logon information with the new connection information.
							logonInfo.ConnectionInfo = connectionInfo;
							// Apply the updated logon information to the current table.						
							table.ApplyLogOnInfo(logonInfo);
						}
					}
				}
			}
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Same steps as InitReport, without changing the cursor.
		/// </summary>
		public void InitReportDaten(ReportDocument reportDocument, ConnectionInfo connectionInfo)
		{
			// Iterate through each table.
			foreach (Table table in reportDocument.Database.Tables)
			{
				// Get the current table's logon informationhh.
				TableLogOnInfo logonInfo = table.LogOnInfo;
								
														
				// Update the logon information with the new connection information.
				logonInfo.ConnectionInfo = connectionInfo;
				// Apply the updated logon information to the current table.						
  				table.ApplyLogOnInfo(logonInfo);
			}
			
			Sections sections = reportDocument.ReportDefinition.Sections;
			foreach (CrystalDecisions.CrystalReports.Engine.Section section in sections)
			{
				ReportObjects reportObjects = section.ReportObjects;
			
				foreach (ReportObject reportObject in reportObjects)
				{
					if (reportObject.Kind == ReportObjectKind.SubreportObject)
					{
						SubreportObject subreport = ((SubreportObject)reportObject);
						
						ReportDocument subreportDocument = subreport.OpenSubreport(subreport.SubreportName);

						// Reset the database connection for the subreport
						Tables tables = subreportDocument.Database.Tables;
						foreach (Table table in tables)
						{
							// Get the current table's logon informationhh.
							TableLogOnInfo logonInfo = table.LogOnInfo;

							// Update the logon information with the new connection information.
							logonInfo.ConnectionInfo = connectionInfo;
							// Apply the updated logon information to the current table.						
							table.ApplyLogOnInfo(logonInfo);
						}
					}
				}
			}
		}
	}
}
