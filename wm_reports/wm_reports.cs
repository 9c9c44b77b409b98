/*
 * Static entry points that show, print or export a report, each forwarding to frmReportPresenter
 * and discarding its result. The file also removes the database file used by a report.
 * ReportZielAusgabe names the output targets: PrintReportExport handles EXPORT_ACCESS itself, and
 * PrintReportIntern handles PRINTER, FAST_PRINT and the Word, Excel and HTML exports.
 * DeleteReportDateien reads image file names from three tables of the database, deletes those
 * files and then deletes the database.
 */
using System.IO;
using System.Windows.Forms;

using IEntity;
using BL;
using Common;
using wm_reports.Forms;

namespace wm_reports
{
	public class wm_reports
	{
				
		public enum ReportZielAusgabe
		{
			PREVIEW,
			PRINTER,
			FAST_PRINT,
			FILE,
			EXPORT_JPG,
			EXPORT_BMP,
			EXPORT_PNG,
			EXPORT_EXCEL,
			EXPORT_WORD,
			EXPORT_HTML,
			EXPORT_ACCESS
		};
						

		/// <summary>
		/// The DialogResult is dropped, so callers cannot tell OK from Cancel, although only OK
		/// leads to the database being deleted.
		/// </summary>
		public static void ShowReport(string sReportname, string sDatabaseName)
		{
			global::wm_reports.Presenter.frmReportPresenter.ShowDialog(sReportname, sDatabaseName);
		}

		public static void PrintReportFast(string sReportname, string sDatabaseName)
		{
			global::wm_reports.Presenter.frmReportPresenter.PrintReportFast(sReportname, sDatabaseName);
		}
		
		public static void PrintReport(string sReportname, string sDatabaseName)
		{
			global::wm_reports.Presenter.frmReportPresenter.PrintReport(sReportname, sDatabaseName);
		}

		public static void PrintExportReport(string sReportName, string sDatabaseName, wm_reports.ReportZielAusgabe zielFormat, string sExportName)
		{
			global::wm_reports.Presenter.frmReportPresenter.PrintReportExport(sReportName, sDatabaseName, zielFormat, sExportName);
		}


		/// <summary>
		/// Does nothing if the database file is missing. The three lists are read before the
		/// database is deleted because the image file names are stored in it. Each image is checked
		/// for existence first, so names whose files are already gone are skipped.
		/// </summary>
		public static void DeleteReportDateien(string sDatabaseName)
		{
			if (File.Exists(sDatabaseName))
			{
				// Dateien für Bilder in Access löschen
				System.Collections.Generic.IList<IEntityZielAusSchussbildSchuetze> aListeSchuetze = BLFactoryZielAuswertung.GetBLZielAusSchussbildSchuetze(sDatabaseName).GetListeItems("","");
				foreach (IEntityZielAusSchussbildSchuetze item in aListeSchuetze)
				{
					if (File.Exists(item.BildDateiname))	File.Delete(item.BildDateiname);
				}				
				System.Collections.Generic.IList<IEntityZielAusSchussbildGesamt> aListeGesamt = BLFactoryZielAuswertung.GetBLZielAusSchussbildGesamt(sDatabaseName).GetListeItems("","");
				foreach (IEntityZielAusSchussbildGesamt item in aListeGesamt)
				{
					if (File.Exists(item.BildDateiName))	File.Delete(item.BildDateiName);
				}
				System.Collections.Generic.IList<IEntityZielAusSchussbildDaten> aListeDaten = BLFactoryZielAuswertung.GetBLZielAusSchussbildDaten(sDatabaseName).GetListeItems("","");
				foreach (IEntityZielAusSchussbildDaten item in aListeDaten)
				{
					if (File.Exists(item.BildDateiName))	File.Delete(item.BildDateiName);
				}
				// Datei für Access löschen			
				File.Delete(sDatabaseName);							
			}
		}

	}
}
