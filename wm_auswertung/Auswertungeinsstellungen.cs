/*
 * Groups the options of one evaluation run into a value-type settings record: which group is
 * evaluated (shooters, team, shot pattern), how results are expressed, the export format, file and
 * database paths, plus the target graphic, the hits shown, the shot optics and the selected
 * shooter. Every property is a plain get/set over its own backing field with no checks, so any
 * combination, including nulls, can be stored.
 */
using WM_Grafik;
using IEntity;
using System.Collections.Generic;

namespace wm_auswertung
{
    /// <summary>
    /// The value 0 is UNKNOWN, so a default-initialized settings struct reports UNKNOWN until a
    /// group is assigned.
    /// </summary>
    public enum AUSWERTUNG_GRUPPE {
UNKNOWN=0,
SCHUETZEN=1,
MANNSCHAFT=2,
SCHUSSBILD=3
} ;

    /// <summary>
    /// Also starts at UNKNOWN=0; TEILER, RINGE and RINGEZEHNTEL pick which score a result is
    /// expressed as.
    /// </summary>
    public enum ERGEBNIS_TYP {
UNKNOWN=0,
TEILER=1,
RINGE=2,
RINGEZEHNTEL=3
} ;

  /// <summary>
  /// Members carry no explicit values, so JPG is 0 and is the format a default-initialized settings
  /// struct holds.
  /// </summary>
  public enum EXPORT_FORMAT
  {
    JPG,
    BMP,
    PNG,
    GIF,
    TIFF,
    WMF,
    WORD,
    EXCEL,
    HTML,
    ACCESS
  } ;

    /// <summary>
    /// As a struct it is copied on every assignment or by-value pass, so setting a property on a
    /// copy leaves the original unchanged; TrefferAngezeigt holds an interface reference, so copies
    /// still point at the same list object.
    /// </summary>
    public struct Auswertungeinsstellungen
    {
        private AUSWERTUNG_GRUPPE _auswertungsGruppe;
        private EXPORT_FORMAT _exportFormat;
        private ERGEBNIS_TYP _ergebnistyp;
        private string _reportDatei;
        private string _wettkampfDatei;
        private string _reportVorlageDatenbank;
        private GrafikScheibe _scheibe;
        private IList<IEntityTreffer> _trefferAngezeigt;
        private SchussOptik _optik;
        private IEntitySchuetzen _schuetze;
        private string _zielAuswertungDatenbank;

        public AUSWERTUNG_GRUPPE AuswertungGruppe
        {
            get
            {
                return this._auswertungsGruppe;
            }
            set
            {
                this._auswertungsGruppe = value;
            }
        }

        public ERGEBNIS_TYP ErgebnisTyp
        {
            get
            {
                return this._ergebnistyp;
            }
            set
            {
                this._ergebnistyp = value;
            }
        }

        public string ReportDatei
        {
            get
            {
                return this._reportDatei;
            }
            set
            {
                this._reportDatei = value;
            }
        }

        public string WettkampfDatei
        {
            get
            {
                return this._wettkampfDatei;
            }
            set
            {
                this._wettkampfDatei = value;
            }
        }

        public string ReportVorlageDatenbank
        {
            get
            {
                return this._reportVorlageDatenbank;
            }
            set
            {
                this._reportVorlageDatenbank = value;
            }
        }

        public GrafikScheibe Scheibe
        {
            get
            {
                return this._scheibe;
            }
            set
            {
                this._scheibe = value;
            }
        }

        public IList<IEntityTreffer> TrefferAngezeigt
        {
            get
            {
                return this._trefferAngezeigt;
            }
            set
            {
                this._trefferAngezeigt = value;
            }
        }

        public SchussOptik Optik
        {
            get
            {
                return this._optik;
            }
            set
            {
                this._optik = value;
            }
        }

        public IEntitySchuetzen Schuetze
        {
            get
            {
                return this._schuetze;
            }
            set
            {
                this._schuetze = value;
            }
        }

        public string ZielAuswertungDatenbank
        {
            get
            {
                return this._zielAuswertungDatenbank;
            }
            set
            {
                this._zielAuswertungDatenbank = value;
            }
        }

        public EXPORT_FORMAT ExportFormat
        {
            get
            {
                return this._exportFormat;
            }
            set
            {
                this._exportFormat = value;
            }
        }
    }
}
