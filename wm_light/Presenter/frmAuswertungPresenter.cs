using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using BL;
using Common;
using Entity;
using IEntity;
using wm_auswertung;
using wm_comport;
using wm_light.Views;
using wm_utils;
using ReportZielAusgabe = wm_fastreports.wm_fastreports.ReportZielAusgabe;

namespace wm_light.Presenter
{
    /// <summary>
    /// Presenter of the WM Light main window: setups, competition file, evaluations and their
    /// reports, quick ranking and the scoring machines.
    /// </summary>
    public class frmAuswertungPresenter
    {
        private readonly frmAuswertungIView _view;
        private COMPortRoehmLTS.COMPortNewStringDaten _roehmDaten;

        public frmAuswertungPresenter(frmAuswertungIView view)
        {
            _view = view;
        }

        #region Setups, Wettkampf

        /// <summary>
        /// Active rows of ReportsWMLight; the first becomes the current setup.
        /// </summary>
        public void LadeSetups()
        {
            _view.Setups = BLFactoryAwListenReports.GetBLReportsWMLight(ProgramSettings.Instance.GetAwListenReportsDb()).GetListeItems("Aktiv <> 0", "ID");
            _view.AktuellesSetup = _view.Setups.Count > 0 ? _view.Setups[0] : null;
        }

        /// <summary>
        /// Brings an opened competition file up to date and remembers it in the MRU list.
        /// </summary>
        public void WettkampfOeffnen(string sWettkampfDatei)
        {
            DBWettkampfUpdate.Instance.Update_Version_11(sWettkampfDatei);
            CommonWinForms.MRUListAdd(Application.ProductName, sWettkampfDatei, Path.GetFileName(sWettkampfDatei));
        }

        /// <summary>
        /// Settings of the current setup: group, type, report file and template database of its
        /// ReportsCommon row, both relative to the system path.
        /// </summary>
        public Auswertungeinsstellungen Einstellungen(string sWettkampfDatei)
        {
            IEntityReportsCommon report = BLFactoryAwListenReports.GetBLReportsCommon(ProgramSettings.Instance.GetAwListenReportsDb()).GetObjekt(_view.AktuellesSetup.ReportID);
            Auswertungeinsstellungen auswahl = new Auswertungeinsstellungen();
            auswahl.AuswertungGruppe = (AUSWERTUNG_GRUPPE)_view.AktuellesSetup.Auswertungsgruppe;
            auswahl.ErgebnisTyp = (ERGEBNIS_TYP)_view.AktuellesSetup.Auswertungsart;
            auswahl.ReportDatei = ProgramSettings.Instance.SystemPfad + report.DateiReport;
            auswahl.ReportVorlageDatenbank = ProgramSettings.Instance.SystemPfad + report.DateiVorlagenDatenbank;
            auswahl.WettkampfDatei = sWettkampfDatei;
            return auswahl;
        }

        #endregion

        #region Auswertung

        /// <summary>
        /// Runs the evaluation and hands the result database to the report target; the result
        /// database and its pictures are deleted afterwards.
        /// </summary>
        public void Auswerten(Auswertungeinsstellungen auswahl, ReportZielAusgabe ziel, string sExportDatei)
        {
            string sErgebnisDatei;
            Auswertung.Wettkampfauswertung(_view.AktuellesSetup, auswahl, out sErgebnisDatei);
            switch (ziel)
            {
                case ReportZielAusgabe.PREVIEW:
                    wm_fastreports.wm_fastreports.ShowReport(auswahl.ReportDatei, sErgebnisDatei);
                    break;
                case ReportZielAusgabe.PRINTER:
                    wm_fastreports.wm_fastreports.PrintReport(auswahl.ReportDatei, sErgebnisDatei);
                    break;
                case ReportZielAusgabe.FAST_PRINT:
                    wm_fastreports.wm_fastreports.PrintReportFast(auswahl.ReportDatei, sErgebnisDatei);
                    break;
                case ReportZielAusgabe.DESIGN:
                    wm_fastreports.wm_fastreports.DesignReport(auswahl.ReportDatei, sErgebnisDatei);
                    break;
                default:
                    wm_fastreports.wm_fastreports.PrintExportReport(auswahl.ReportDatei, sErgebnisDatei, ziel, sExportDatei);
                    break;
            }
            wm_fastreports.wm_fastreports.DeleteReportDateien(sErgebnisDatei);
        }

        /// <summary>
        /// Report picker of wm_reports: the current evaluation runs with the chosen report's
        /// template database and is shown with wm_reports; the result database and its pictures are
        /// deleted when the viewer closes (as in Auswerten, the shooters' photos stay). Abbrechen
        /// does nothing.
        /// </summary>
        public void Berichte(Auswertungeinsstellungen auswahl)
        {
            IEntityReportsCommon report = wm_reports.Presenter.frmReportsAuswahlPresenter.ShowDialog();
            if (report == null) return;
            auswahl.ReportDatei = ProgramSettings.Instance.SystemPfad + report.DateiReport;
            auswahl.ReportVorlageDatenbank = ProgramSettings.Instance.SystemPfad + report.DateiVorlagenDatenbank;
            string sErgebnisDatei;
            Auswertung.Wettkampfauswertung(_view.AktuellesSetup, auswahl, out sErgebnisDatei);
            wm_reports.wm_reports.ShowReport(auswahl.ReportDatei, sErgebnisDatei);
            wm_fastreports.wm_fastreports.DeleteReportDateien(sErgebnisDatei);
        }

        /// <summary>
        /// Quick ranking by the setup's Auswertungsart: Teiler, else rings (with tenths for
        /// RINGEZEHNTEL).
        /// </summary>
        public DataTable Schnellwertung(string sWettkampfDatei)
        {
            ERGEBNIS_TYP typ = (ERGEBNIS_TYP)_view.AktuellesSetup.Auswertungsart;
            if (typ == ERGEBNIS_TYP.TEILER)
                return Auswertung.GetTeilerSchnellWertung(sWettkampfDatei).Tables[0];
            return Auswertung.GetRingeSchnellWertung(sWettkampfDatei, typ == ERGEBNIS_TYP.RINGEZEHNTEL).Tables[0];
        }

        #endregion

        #region Auswertemaschinen

        /// <summary>
        /// Opens the driver of the chosen machine on the port; its data arrive at datenHandler.
        /// </summary>
        public bool Verbinden(COMPortUtils.AUSWERTUNGS_MASCHINE maschine, string sPort, bool bProtokoll, COMPortSAM4000.COMPortNewStringDaten datenHandler)
        {
            COMPortUtils.Instance.Auswertemaschine = maschine;
            if (maschine == COMPortUtils.AUSWERTUNGS_MASCHINE.SAM4000)
            {
                COMPortSAM4000.Instance.OnNewStringDaten += datenHandler;
                return COMPortSAM4000.Instance.OpenCOMPort(sPort);
            }
            COMPortRoehmLTS.Instance.Protokoll = bProtokoll;
            _roehmDaten = new COMPortRoehmLTS.COMPortNewStringDaten(datenHandler);
            COMPortRoehmLTS.Instance.OnNewStringDaten += _roehmDaten;
            return COMPortRoehmLTS.Instance.OpenCOMPort(sPort);
        }

        public void Trennen(COMPortSAM4000.COMPortNewStringDaten datenHandler)
        {
            if (COMPortUtils.Instance.Auswertemaschine == COMPortUtils.AUSWERTUNGS_MASCHINE.SAM4000)
            {
                COMPortSAM4000.Instance.OnNewStringDaten -= datenHandler;
                COMPortSAM4000.Instance.CloseCOMPort();
                return;
            }
            COMPortRoehmLTS.Instance.OnNewStringDaten -= _roehmDaten;
            COMPortRoehmLTS.Instance.CloseCOMPort();
        }

        /// <summary>
        /// Received machine data as hits: a SAM4000 record gives all its shots, a Röhm LTS frame
        /// (its StringDaten text) one shot. The newest hit is the active one.
        /// </summary>
        public void NeueDaten(string sDaten, IList<IEntityTreffer> treffer)
        {
            if (COMPortUtils.Instance.Auswertemaschine == COMPortUtils.AUSWERTUNGS_MASCHINE.SAM4000)
            {
                treffer.Clear();
                foreach (Einzelschuss schuss in new SAM4000_Daten(sDaten).Schuss)
                    treffer.Add(NeuerTreffer(schuss.X, schuss.Y, schuss.Ringwert, schuss.Teiler));
            }
            else
            {
                RoehmSchuss schuss = new RoehmSchuss(sDaten);
                treffer.Add(NeuerTreffer(schuss.X, schuss.Y, schuss.Ring, schuss.Teiler));
            }
            foreach (IEntityTreffer t in treffer)
                ((EntityTreffer)t).Aktiv = false;
            if (treffer.Count > 0) ((EntityTreffer)treffer[treffer.Count - 1]).Aktiv = true;
        }

        private static IEntityTreffer NeuerTreffer(double x, double y, double ringZehntel, double teiler)
        {
            EntityTreffer treffer = new EntityTreffer();
            treffer.X = x;
            treffer.Y = y;
            treffer.RingZehntel = ringZehntel;
            treffer.Ring = (int)Math.Floor(ringZehntel);
            treffer.Teiler = teiler;
            return treffer;
        }

        #endregion
    }
}
