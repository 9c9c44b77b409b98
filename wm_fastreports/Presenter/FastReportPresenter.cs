using System;
using System.Drawing.Printing;
using System.Windows.Forms;

using FastReport;


namespace wm_fastreports.Presenter
{
    /// <summary>
    /// Summary description for FastReportPresenter.
    /// </summary>
    public class FastReportPresenter
    {
        /// <summary>
        /// Loads the report, points it at the data file, then sends it to the target. EXPORT_ACCESS
        /// only copies the data file; File.Copy does not overwrite, so an existing target is left
        /// as it is. FILE has no case and produces no output. With bDateienLoeschen the data file
        /// and the image files it lists are deleted afterwards.
        /// </summary>
        public static void FastReportWork(string sReportname, string sDatabaseName, wm_fastreports.ReportZielAusgabe ziel, string sExportDatei, bool bDateienLoeschen)
        {
            Cursor.Current = Cursors.WaitCursor;
            Report report = new Report();
            report.Load(sReportname);
            report.DataFile = sDatabaseName;

            switch (ziel)
            {
                case wm_fastreports.ReportZielAusgabe.PREVIEW:
                    report.Show();
                    break;

                case wm_fastreports.ReportZielAusgabe.DESIGN:
                    report.Design();
                    break;

                case wm_fastreports.ReportZielAusgabe.PRINTER:
                    PrintDialog printerDlg = new PrintDialog();
                    printerDlg.AllowSomePages = false;
                    printerDlg.AllowCurrentPage = true;
                    printerDlg.AllowSelection = false;
                    printerDlg.AllowPrintToFile = false;

                    if (DialogResult.OK == printerDlg.ShowDialog())
                    {
                        report.Print(printerDlg.PrinterSettings.PrinterName);
                    }
                    break;

                case wm_fastreports.ReportZielAusgabe.FAST_PRINT:
                    // A fresh PrintDocument carries the system default printer.
                    PrintDocument pd = new PrintDocument();
                    report.Print(pd.PrinterSettings.PrinterName);
                    break;

                case wm_fastreports.ReportZielAusgabe.EXPORT_JPG:
                    report.Export(ExportFormat.Jpeg, sExportDatei);
                    break;

                case wm_fastreports.ReportZielAusgabe.EXPORT_BMP:
                    report.Export(ExportFormat.Bmp, sExportDatei);
                    break;

                case wm_fastreports.ReportZielAusgabe.EXPORT_PNG:
                    report.Export(ExportFormat.Png, sExportDatei);
                    break;

                case wm_fastreports.ReportZielAusgabe.EXPORT_EXCEL:
                    report.Export(ExportFormat.Excel, sExportDatei);
                    break;

                case wm_fastreports.ReportZielAusgabe.EXPORT_WORD:
                    report.Export(ExportFormat.Word, sExportDatei);
                    break;

                case wm_fastreports.ReportZielAusgabe.EXPORT_HTML:
                    report.Export(ExportFormat.Html, sExportDatei);
                    break;

                case wm_fastreports.ReportZielAusgabe.EXPORT_ACCESS:
                    try
                    {
                        System.IO.File.Copy(sDatabaseName, sExportDatei);
                    }
                    catch (Exception)
                    {
                    }
                    break;
            }
            report.Dispose();

            if (bDateienLoeschen)
            {
                wm_fastreports.DeleteReportDateien(sDatabaseName);
            }
            Cursor.Current = Cursors.Default;
        }
    }
}
