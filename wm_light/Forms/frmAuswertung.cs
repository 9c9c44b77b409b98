/*
 * Main window that hands the user's choices to frmAuswertungPresenter and shows the results. A
 * chosen competition file and setup are combined with the painted target and the received hits
 * into Auswertungeinsstellungen, which go to the presenter for reports and the quick ranking. Hits
 * arrive from the scoring machine on the port's thread, are added to one shared list on the UI
 * thread, and cause a repaint. The same target object and hit list serve the display, the reports
 * and the Schussbild export.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BL;
using Common;
using IEntity;
using WM_Grafik;
using wm_auswertung;
using wm_comport;
using wm_light.Presenter;
using wm_light.Views;
using wm_utils;
using ReportZielAusgabe = wm_fastreports.wm_fastreports.ReportZielAusgabe;

namespace wm_light.Forms
{
    /// <summary>
    /// WM Light main window: competition file, evaluation setups with their reports, quick
    /// ranking, target setup and the shots of the scoring machine.
    /// </summary>
    public class frmAuswertung : System.Windows.Forms.Form, frmAuswertungIView
    {
        /// <summary>
        /// Created with this form as its view, so the presenter can set Setups and read
        /// AktuellesSetup.
        /// </summary>
        private readonly frmAuswertungPresenter _presenter;
        /// <summary>
        /// Painted in picScheibe_Paint and also passed as-is to reports and the Schussbild export,
        /// so these use the id, size and mode of the last paint.
        /// </summary>
        private readonly GrafikScheibe scheibe = new GrafikScheibe();
        /// <summary>
        /// The one hit list. The presenter fills it in NeueDaten, and the same instance goes into
        /// every settings object.
        /// </summary>
        private readonly List<IEntityTreffer> _treffer = new List<IEntityTreffer>();
        private IList<IEntityReportsWMLight> _setups;

        private ComboBox cboWettkampf;
        private Button cmdWettkampf;
        private ListBox lstSetups;
        private Button cmdVorschau, cmdDrucken, cmdSchnelldruck, cmdExport, cmdBearbeiten, cmdSchnellwertung, cmdScheiben, cmdBerichte;
        private ComboBox cboExportFormat;
        private DataGridView dgvSchnellwertung;
        private ComboBox cboMaschine, cboPort, cboScheibe;
        private CheckBox chkProtokoll;
        private Button cmdVerbinden, cmdSchussbildExport;
        private RadioButton opt2D, opt3D;
        private Panel picScheibe;

        #region Constructor

        public frmAuswertung()
        {
            InitializeComponent();
            // Must come after InitializeComponent, which creates the controls, and before
            // InitControls, which calls into the presenter.
            _presenter = new frmAuswertungPresenter(this);
            InitControls();
        }

        /// <summary>
        /// Buttons made by NeuerButton carry their ReportZielAusgabe in Tag. A null Tag means
        /// "export": the target is then taken from cboExportFormat, which is filled with every enum
        /// value whose name starts with "EXPORT_". opt3D has no handler of its own, but checking it
        /// unchecks opt2D, so opt2D.CheckedChanged repaints for both buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.cboWettkampf = new ComboBox();
            this.cmdWettkampf = new Button();
            this.lstSetups = new ListBox();
            this.cboExportFormat = new ComboBox();
            this.dgvSchnellwertung = new DataGridView();
            this.cboMaschine = new ComboBox();
            this.cboPort = new ComboBox();
            this.chkProtokoll = new CheckBox();
            this.cmdVerbinden = new Button();
            this.cboScheibe = new ComboBox();
            this.opt2D = new RadioButton();
            this.opt3D = new RadioButton();
            this.picScheibe = new Panel();
            this.cmdSchussbildExport = new Button();
            this.ClientSize = new Size(985, 550);

            Label lblWettkampf = new Label();
            lblWettkampf.Text = "Wettkampf:";
            lblWettkampf.SetBounds(10, 13, 70, 20);
            this.cboWettkampf.SetBounds(85, 10, 440, 21);
            this.cboWettkampf.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboWettkampf.SelectedIndexChanged += new EventHandler(this.cboWettkampf_SelectedIndexChanged);
            this.cmdWettkampf.Text = "…";
            this.cmdWettkampf.SetBounds(530, 9, 30, 23);
            this.cmdWettkampf.Click += new EventHandler(this.cmdWettkampf_Click);

            this.lstSetups.SetBounds(10, 40, 250, 160);
            this.lstSetups.DisplayMember = "Bezeichnung";
            this.lstSetups.SelectedIndexChanged += new EventHandler(this.lstSetups_SelectedIndexChanged);

            this.cmdVorschau = NeuerButton("Vorschau", 270, 40, ReportZielAusgabe.PREVIEW, this.cmdAusgabe_Click);
            this.cmdDrucken = NeuerButton("Drucken", 270, 70, ReportZielAusgabe.PRINTER, this.cmdAusgabe_Click);
            this.cmdSchnelldruck = NeuerButton("Schnelldruck", 270, 100, ReportZielAusgabe.FAST_PRINT, this.cmdAusgabe_Click);
            this.cmdBearbeiten = NeuerButton("Bericht bearbeiten", 270, 130, ReportZielAusgabe.DESIGN, this.cmdAusgabe_Click);
            this.cmdExport = NeuerButton("Export…", 400, 40, null, this.cmdAusgabe_Click);
            this.cboExportFormat.SetBounds(400, 71, 160, 21);
            this.cboExportFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (ReportZielAusgabe ziel in Enum.GetValues(typeof(ReportZielAusgabe)))
                if (ziel.ToString().StartsWith("EXPORT_")) this.cboExportFormat.Items.Add(ziel);
            this.cboExportFormat.SelectedIndex = 0;
            this.cmdSchnellwertung = NeuerButton("Schnellwertung", 400, 100, null, this.cmdSchnellwertung_Click);
            this.cmdBerichte = NeuerButton("Berichte…", 400, 130, null, this.cmdBerichte_Click);
            this.cmdScheiben = NeuerButton("Scheiben…", 400, 160, null, this.cmdScheiben_Click);

            this.dgvSchnellwertung.SetBounds(10, 210, 550, 330);
            this.dgvSchnellwertung.ReadOnly = true;
            this.dgvSchnellwertung.AllowUserToAddRows = false;
            this.dgvSchnellwertung.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;

            this.cboMaschine.SetBounds(575, 10, 110, 21);
            this.cboMaschine.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboMaschine.Items.AddRange(new object[] { COMPortUtils.AUSWERTUNGS_MASCHINE.SAM4000, COMPortUtils.AUSWERTUNGS_MASCHINE.ROEHM_LTS });
            this.cboMaschine.SelectedIndex = 0;
            this.cboPort.SetBounds(690, 10, 110, 21);
            this.chkProtokoll.Text = "Protokoll";
            this.chkProtokoll.SetBounds(805, 10, 75, 21);
            this.cmdVerbinden.Text = "Verbinden";
            this.cmdVerbinden.SetBounds(880, 9, 90, 23);
            this.cmdVerbinden.Click += new EventHandler(this.cmdVerbinden_Click);
            this.cboScheibe.SetBounds(575, 40, 225, 21);
            this.cboScheibe.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboScheibe.SelectedIndexChanged += new EventHandler(this.Neuzeichnen);
            this.opt2D.Text = "2D";
            this.opt2D.Checked = true;
            this.opt2D.SetBounds(805, 40, 45, 21);
            this.opt2D.CheckedChanged += new EventHandler(this.Neuzeichnen);
            this.opt3D.Text = "3D";
            this.opt3D.SetBounds(850, 40, 45, 21);
            this.cmdSchussbildExport.Text = "Schussbild exportieren…";
            this.cmdSchussbildExport.SetBounds(575, 510, 180, 25);
            this.cmdSchussbildExport.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmdSchussbildExport.Click += new EventHandler(this.cmdSchussbildExport_Click);
            this.picScheibe.SetBounds(575, 70, 400, 430);
            this.picScheibe.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.picScheibe.Paint += new PaintEventHandler(this.picScheibe_Paint);
            this.picScheibe.Resize += new EventHandler(this.Neuzeichnen);

            this.Controls.AddRange(new Control[] { lblWettkampf, this.cboWettkampf, this.cmdWettkampf, this.lstSetups,
                this.cmdVorschau, this.cmdDrucken, this.cmdSchnelldruck, this.cmdBearbeiten, this.cmdExport, this.cboExportFormat,
                this.cmdSchnellwertung, this.cmdBerichte, this.cmdScheiben, this.dgvSchnellwertung, this.cboMaschine, this.cboPort,
                this.chkProtokoll, this.cmdVerbinden, this.cboScheibe, this.opt2D, this.opt3D, this.picScheibe, this.cmdSchussbildExport });
            this.Name = "frmAuswertung";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "WM Light";
            this.FormClosing += new FormClosingEventHandler(this.frmAuswertung_FormClosing);
        }

        /// <summary>
        /// Tag is read back in cmdAusgabe_Click as the output target; null selects the export path.
        /// </summary>
        private static Button NeuerButton(string sText, int x, int y, object ziel, EventHandler click)
        {
            Button button = new Button();
            button.Text = sText;
            button.SetBounds(x, y, 120, 25);
            button.Tag = ziel;
            button.Click += click;
            return button;
        }

        /// <summary>
        /// Restores the saved window position (saved again on closing), the recent competition
        /// files and the port names. It then binds the targets and asks the presenter to load the
        /// setups.
        /// </summary>
        private void InitControls()
        {
            CommonWinForms.LoadFormPosition(Application.ProductName, this);
            foreach (KeyValuePair<string, string> item in CommonWinForms.MRUListItems(Application.ProductName, ""))
                this.cboWettkampf.Items.Add(item.Key);
            this.cboPort.Items.AddRange(COMPortSAM4000.Instance.COMPortNamen());
            this.cboScheibe.DisplayMember = "ScheibenName";
            this.cboScheibe.ValueMember = "ID";
            LadeScheiben();
            _presenter.LadeSetups();
        }

        private void LadeScheiben()
        {
            // Rebinds the whole list, so targets changed in the setup dialog appear. The display
            // and value members are set before this in InitControls.
            this.cboScheibe.DataSource = BLFactoryScheibenSetup.GetBLScheiben(ProgramSettings.Instance.GetScheibenSetupDb()).GetListeItems("", "ID");
        }

        #endregion

        #region frmAuswertungIView

        public IList<IEntityReportsWMLight> Setups
        {
            get { return _setups; }
            set
            {
                _setups = value;
                // The list box shows each setup by its Bezeichnung, and the getter of
                // AktuellesSetup reads the selection back from it.
                this.lstSetups.DataSource = value;
            }
        }

        public IEntityReportsWMLight AktuellesSetup
        {
            get { return this.lstSetups.SelectedItem as IEntityReportsWMLight; }
            set { this.lstSetups.SelectedItem = value; }
        }

        #endregion

        #region Events

        private void cmdWettkampf_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.InitialDirectory = ProgramSettings.Instance.DatenPfad;
            dlg.Filter = "Wettkampf (*.mdb)|*.mdb";
            if (dlg.ShowDialog(this) != DialogResult.OK) return;
            // A file that is new to the list goes to the top. Selecting it raises
            // SelectedIndexChanged, which opens the competition through the presenter.
            if (!this.cboWettkampf.Items.Contains(dlg.FileName)) this.cboWettkampf.Items.Insert(0, dlg.FileName);
            this.cboWettkampf.SelectedItem = dlg.FileName;
        }

        private void cboWettkampf_SelectedIndexChanged(object sender, EventArgs e)
        {
            _presenter.WettkampfOeffnen(this.cboWettkampf.Text);
        }

        private void lstSetups_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The grid stays empty after a setup change until the quick ranking is run again.
            this.dgvSchnellwertung.DataSource = null;
        }

        /// <summary>
        /// Settings of the current setup with the shown target and hits; null with a message when
        /// no competition file or setup is chosen.
        /// </summary>
        private Auswertungeinsstellungen? Einstellungen()
        {
            // Checks run in this order: competition file first, then setup. Only when both pass
            // are the presenter's settings filled with the painted target and the shared hit list.
            if (!File.Exists(this.cboWettkampf.Text))
            {
                MessageBox.Show(this, "Bitte zuerst eine Wettkampfdatei wählen.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
            if (AktuellesSetup == null)
            {
                MessageBox.Show(this, "Bitte eine Auswertung wählen.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
            Auswertungeinsstellungen auswahl = _presenter.Einstellungen(this.cboWettkampf.Text);
            auswahl.Scheibe = scheibe;
            auswahl.Optik = scheibe.Optik;
            auswahl.TrefferAngezeigt = _treffer;
            return auswahl;
        }

        private void cmdAusgabe_Click(object sender, EventArgs e)
        {
            Auswertungeinsstellungen? auswahl = Einstellungen();
            if (auswahl == null) return;
            object ziel = ((Button)sender).Tag;
            string sExportDatei = "";
            // Export: the target comes from the format box, and a cancelled save dialog ends the
            // whole action.
            if (ziel == null)
            {
                ziel = this.cboExportFormat.SelectedItem;
                SaveFileDialog dlg = new SaveFileDialog();
                // The stored export path may use backslashes; they are turned into the platform's
                // separator.
                dlg.InitialDirectory = ProgramSettings.Instance.ExportPfad.Replace('\\', Path.DirectorySeparatorChar);
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                sExportDatei = dlg.FileName;
            }
            _presenter.Auswerten(auswahl.Value, (ReportZielAusgabe)ziel, sExportDatei);
        }

        private void cmdSchnellwertung_Click(object sender, EventArgs e)
        {
            // Einstellungen serves only as the check with its message here; its result is not
            // used.
            if (Einstellungen() != null) this.dgvSchnellwertung.DataSource = _presenter.Schnellwertung(this.cboWettkampf.Text);
        }

        private void cmdBerichte_Click(object sender, EventArgs e)
        {
            Auswertungeinsstellungen? auswahl = Einstellungen();
            if (auswahl != null) _presenter.Berichte(auswahl.Value);
        }

        private void cmdScheiben_Click(object sender, EventArgs e)
        {
            GrafikScheibe.AnzeigenSetupDialog();
            LadeScheiben();
            this.picScheibe.Invalidate();
        }

        private void cmdVerbinden_Click(object sender, EventArgs e)
        {
            // The button text doubles as the connection state: "Trennen" means connected.
            if (this.cmdVerbinden.Text == "Trennen")
            {
                _presenter.Trennen(NeueDaten);
                this.cmdVerbinden.Text = "Verbinden";
            }
            else
            {
                try
                {
                    if (_presenter.Verbinden((COMPortUtils.AUSWERTUNGS_MASCHINE)this.cboMaschine.SelectedItem, this.cboPort.Text, this.chkProtokoll.Checked, NeueDaten))
                        this.cmdVerbinden.Text = "Trennen";
                }
                catch (Exception ex)
                {
                    // When connecting throws, Trennen runs with the same callback before the
                    // warning, and the button keeps "Verbinden".
                    _presenter.Trennen(NeueDaten);
                    MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Called on the port's thread; the hits are taken over on the UI thread.
        /// </summary>
        private void NeueDaten(string sDaten)
        {
            // BeginInvoke queues the work without blocking the port thread. Because _treffer is
            // changed only on the UI thread, painting and reports never see it change mid-use.
            this.BeginInvoke(new MethodInvoker(delegate
            {
                _presenter.NeueDaten(sDaten, _treffer);
                this.picScheibe.Invalidate();
            }));
        }

        private void cmdSchussbildExport_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.InitialDirectory = ProgramSettings.Instance.ExportPfad.Replace('\\', Path.DirectorySeparatorChar);
            dlg.Filter = "JPG|*.jpg|BMP|*.bmp|PNG|*.png|GIF|*.gif|TIFF|*.tif";
            if (dlg.ShowDialog(this) != DialogResult.OK) return;
            Auswertungeinsstellungen auswahl = new Auswertungeinsstellungen();
            auswahl.Scheibe = scheibe;
            auswahl.Optik = scheibe.Optik;
            auswahl.TrefferAngezeigt = _treffer;
            // FilterIndex counts from 1, so JPG, the first filter, gives 0. The cast relies on
            // EXPORT_FORMAT following the filter order JPG, BMP, PNG, GIF, TIFF.
            auswahl.ExportFormat = (EXPORT_FORMAT)(dlg.FilterIndex - 1);
            Auswertung.PrintExportSchussbild(auswahl, dlg.FileName);
        }

        private void Neuzeichnen(object sender, EventArgs e)
        {
            this.picScheibe.Invalidate();
        }

        private void picScheibe_Paint(object sender, PaintEventArgs e)
        {
            // With no target in the list there is nothing to draw.
            if (this.cboScheibe.SelectedValue == null) return;
            // The Graphics belongs to this paint event, so target id, size and mode are set again
            // on every paint.
            scheibe.ScheibeGraphics = e.Graphics;
            scheibe.ScheibeID = Convert.ToInt32(this.cboScheibe.SelectedValue);
            scheibe.ScheibeRectangle = this.picScheibe.ClientRectangle;
            scheibe.Scheibedarstellung.AnzeigeVarianten.AnzeigeDarstellung23D = this.opt3D.Checked ? ANZEIGE_DARSTELLUNG.KOERPER_3D : ANZEIGE_DARSTELLUNG.EBENE_2D;
            // In 3D one call draws target and hits with shadows. In 2D the target is drawn first
            // and the hits on top of it, only when there are any.
            if (this.opt3D.Checked)
            {
                scheibe.ZeichneScheibeSchussMitSchatten(_treffer);
            }
            else
            {
                scheibe.ZeichnenScheibe();
                if (_treffer.Count > 0) scheibe.ZeichnenSchuss(_treffer, scheibe.Optik);
            }
        }

        private void frmAuswertung_FormClosing(object sender, FormClosingEventArgs e)
        {
            // An open connection is closed with the same callback before the window position is
            // saved.
            if (this.cmdVerbinden.Text == "Trennen") _presenter.Trennen(NeueDaten);
            CommonWinForms.SaveFormPosition(Application.ProductName, this);
        }

        #endregion
    }
}
