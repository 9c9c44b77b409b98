/*
 * Static entry points that pass a report name and a database file to
 * FastReportPresenter.FastReportWork, each fixing the output target: preview, designer, fast print
 * or printer. The export entry point instead forwards the caller's target and export name, while
 * the others pass an empty export name; every call passes false as the last argument.
 * DeleteReportDateien reads two image lists from the database file, deletes the image files they
 * name, and then deletes the database file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using wm_fastreports.Presenter;
using BL;
using IEntity;


namespace wm_fastreports
{
    public class wm_fastreports
    {
        /// <summary>
        /// Output targets handed to the presenter. PREVIEW is 0 and later members count up in
        /// declaration order, so inserting a member shifts the values of all members after it.
        /// </summary>
        public enum ReportZielAusgabe
        {
            PREVIEW = 0,            // Vorschau
            PRINTER,                // Printer
            FAST_PRINT,             // schneller Report an Printer
            FILE,
            EXPORT_JPG,             // Export JPG
            EXPORT_BMP,             // Export BMP
            EXPORT_PNG,             // Export PNG
            EXPORT_EXCEL,           // Export Excel
            EXPORT_WORD,            // Export Word
            EXPORT_HTML,            // Export Html
            EXPORT_ACCESS,          // Export Access
            DESIGN                  // Designer zum Editieren
        }

        public static void ShowReport(String sReportname, String sDatabaseName)
        {
            FastReportPresenter.FastReportWork(sReportname, sDatabaseName, ReportZielAusgabe.PREVIEW, "", false);
        }
        public static void DesignReport(String sReportname, String sDatabaseName)
        {
            FastReportPresenter.FastReportWork(sReportname, sDatabaseName, ReportZielAusgabe.DESIGN, "", false);
        }
        public static void PrintReportFast(String sReportname, String sDatabaseName)
        {
            FastReportPresenter.FastReportWork(sReportname, sDatabaseName, ReportZielAusgabe.FAST_PRINT, "", false);
        }
        public static void PrintReport(String sReportname, String sDatabaseName)
        {
            FastReportPresenter.FastReportWork(sReportname, sDatabaseName, ReportZielAusgabe.PRINTER, "", false);
        }
        /// <summary>
        /// Any target can be passed here, including PREVIEW or DESIGN, and sExportName is forwarded
        /// unchanged.
        /// </summary>
        public static void PrintExportReport(String sReportname, String sDatabaseName, ReportZielAusgabe zielFormat, String sExportName)
        {
            FastReportPresenter.FastReportWork(sReportname, sDatabaseName, zielFormat, sExportName, false);
        }
        public static void DeleteReportDateien(String sDatabaseName)
        {
            // If the database file does not exist, nothing is deleted, not even the image files.
            if (File.Exists(sDatabaseName))
            {
                // lösche alle verwendeten Schussbilder in der Schussbildverwaltung
                IList<IEntityZielAusSchussbildGesamt> aListe = BLFactoryZielAuswertung.GetBLZielAusSchussbildGesamt(sDatabaseName).GetListeItems("", "");
                foreach (IEntityZielAusSchussbildGesamt item in aListe)
                    if (File.Exists(item.BildDateiName))
                        File.Delete(item.BildDateiName);

                IList<IEntityZielAusSchussbildDaten> aListeDaten = BLFactoryZielAuswertung.GetBLZielAusSchussbildDaten(sDatabaseName).GetListeItems("", "");
                foreach (IEntityZielAusSchussbildDaten item in aListeDaten)
                    if (File.Exists(item.BildDateiName))
                        File.Delete(item.BildDateiName);

                // The database is deleted last because both image lists are read from it; deleting
                // it first would leave the image files behind.
                File.Delete(sDatabaseName);
            }
        }
    }

}
