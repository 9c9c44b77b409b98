/*
 * Edits the stored target types in a dialog and shows a live preview of each. The form is the view
 * for frmScheibenSetupPresenter. It exposes every editable field as an interface property that
 * converts between control state and stored values, and the presenter reads and writes those
 * properties to load, save, create and delete records. Checking a target in the explorer bar sets
 * the presenter's AktScheibenID, copies that record into the controls and repaints the preview.
 * The Paint handler draws the target and the Schuss list through one shared GrafikScheibe. Picked
 * colors live in the BackColor of swatch labels, font colors in their ForeColor, and line-width
 * combos must be bound in InitControls before any property setter runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IEntity.Enums;

namespace WM_Grafik
{
    public partial class frmScheibenSetup : System.Windows.Forms.Form, frmScheibenSetupIView
    {
        /// <summary>
        /// One GrafikScheibe is reused by every paint of the preview. picScheibe_Paint reassigns
        /// its Graphics, zoom, ID and rectangle before each draw, because the Graphics object from
        /// PaintEventArgs is valid only during that one Paint call.
        /// </summary>
        private readonly GrafikScheibe scheibe = new GrafikScheibe();
        
        #region "Constructor"

		/// <summary>
		/// The order here is required. InitializeComponent creates the controls, the presenter is
		/// then built with this form as its view, and InitControls uses both. Calling InitControls
		/// before the presenter exists would leave _presenter null inside it.
		/// </summary>
		public frmScheibenSetup()
		{
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();

			// Fügen Sie Initialisierungen nach dem InitializeComponent()-Aufruf hinzu.
            _presenter = new frmScheibenSetupPresenter(this);
            InitControls();
		}
        #endregion
        #region "Methoden"
        private void InitControls()
        {
            // The target list is filled first, passing the ID the presenter holds at construction
            // time.
            _presenter.FillScheibenInExplorerBar(this.ultraExplorerScheiben, _presenter.AktScheibenID);
            this.cmbScheibenAnschlag.Items.Clear();
            // DisplayMember and ValueMember name the Name and ID properties of the list entries.
            // The list setters further down cast DataSource to List<wm_utils.ItemEintraege> and
            // select by ID, so the presenter's lists must be of that type or those setters throw
            // InvalidCastException.
            this.cmbScheibenAnschlag.DataSource = _presenter.GetItemsScheibenAnschlag();
            this.cmbScheibenAnschlag.DisplayMember = "Name";
            this.cmbScheibenAnschlag.ValueMember = "ID";

            this.cmbScheibenAnzeigeWinkel.Items.Clear();
            this.cmbScheibenAnzeigeWinkel.DataSource = _presenter.GetItemsWinkelAnzeige();
            this.cmbScheibenAnzeigeWinkel.DisplayMember = "Name";
            this.cmbScheibenAnzeigeWinkel.ValueMember = "ID";

            // Each line-width combo gets its list from a separate call. If several combos were
            // bound to one shared list instance, the form's BindingContext would give them one
            // common position, and choosing a width in one would change all of them.
            this.cmbHaltepunktDrawWidth.Items.Clear();
            this.cmbHaltepunktDrawWidth.DataSource = _presenter.GetItemsLinienStaerke();
            this.cmbHaltepunktDrawWidth.DisplayMember = "Name";
            this.cmbHaltepunktDrawWidth.ValueMember = "ID";

            this.cmbScheibenLineWidth.Items.Clear();
            this.cmbScheibenLineWidth.DataSource = _presenter.GetItemsLinienStaerke();
            this.cmbScheibenLineWidth.DisplayMember = "Name";
            this.cmbScheibenLineWidth.ValueMember = "ID";

            this.cmbScheibenLineWidth3D.Items.Clear();
            this.cmbScheibenLineWidth3D.DataSource = _presenter.GetItemsLinienStaerke();
            this.cmbScheibenLineWidth3D.DisplayMember = "Name";
            this.cmbScheibenLineWidth3D.ValueMember = "ID";
            

            this.cmbEinschussLineWidth.Items.Clear();
            this.cmbEinschussLineWidth.DataSource = _presenter.GetItemsLinienStaerke();
            this.cmbEinschussLineWidth.DisplayMember = "Name";
            this.cmbEinschussLineWidth.ValueMember = "ID";

            this.cmbEinschuss10LineWidth.Items.Clear();
            this.cmbEinschuss10LineWidth.DataSource = _presenter.GetItemsLinienStaerke();
            this.cmbEinschuss10LineWidth.DisplayMember = "Name";
            this.cmbEinschuss10LineWidth.ValueMember = "ID";

            this.cmbEinschuss09LineWidth.Items.Clear();
            this.cmbEinschuss09LineWidth.DataSource = _presenter.GetItemsLinienStaerke();
            this.cmbEinschuss09LineWidth.DisplayMember = "Name";
            this.cmbEinschuss09LineWidth.ValueMember = "ID";

            this.cmbEinschuss08LineWidth.Items.Clear();
            this.cmbEinschuss08LineWidth.DataSource = _presenter.GetItemsLinienStaerke();
            this.cmbEinschuss08LineWidth.DisplayMember = "Name";
            this.cmbEinschuss08LineWidth.ValueMember = "ID";

            this.cmbTrefferzentrumDrawWidth.Items.Clear();
            this.cmbTrefferzentrumDrawWidth.DataSource = _presenter.GetItemsLinienStaerke();
            this.cmbTrefferzentrumDrawWidth.DisplayMember = "Name";
            this.cmbTrefferzentrumDrawWidth.ValueMember = "ID";

            // The two combos in the bottom bar only steer the preview. picScheibe_Paint casts
            // their SelectedValue to ANZEIGE_RINGE and ANZEIGE_FARBEN, and their
            // SelectedIndexChanged handlers just repaint.
            this.cmbAnzeigeRinge.DataSource = _presenter.GetItemsAnzeigeRinge();
            this.cmbAnzeigeRinge.DisplayMember = "Name";
            this.cmbAnzeigeRinge.ValueMember = "ID";
            this.cmbAnzeigeFarbe.DataSource = _presenter.GetItemsAnzeigeFarben();
            this.cmbAnzeigeFarbe.DisplayMember = "Name";
            this.cmbAnzeigeFarbe.ValueMember = "ID";

        }
        /// <summary>
        /// Maps a stored form code onto the radio buttons of the Haltepunkt group. A value that
        /// matches none of the five constants leaves the current check as it is. All five buttons
        /// sit in groupBox5, so checking one unchecks the others.
        /// </summary>
        private void SetFormhaltePunkt(int value)
        {
            switch (value)
            {
                case HALTEPUNKT_FORM.HALTEPUNKT_FORM_KREUZ:
                    this.optFormKreuz.Checked = true;
                    break;
                case HALTEPUNKT_FORM.HALTEPUNKT_FORM_X:
                    this.optFormX.Checked = true;
                    break;
                case HALTEPUNKT_FORM.HALTEPUNKT_FORM_KREIS:
                    this.optFormKreis.Checked = true;
                    break;
                case HALTEPUNKT_FORM.HALTEPUNKT_FORM_KREUZKREIS:
                    this.optFormKreisKreuz.Checked = true;
                    break;
                case HALTEPUNKT_FORM.HALTEPUNKT_FORM_FILLCIRCLE:
                    this.optFormSchuss.Checked = true;
                    break;
            }
        }
        /// <summary>
        /// Reverse of SetFormhaltePunkt. It returns the constant of the checked button, or 0 when
        /// none is checked, which is the designer's starting state because none of the five is
        /// preset. The buttons share one group, so at most one of the five conditions is true and
        /// their order does not matter.
        /// </summary>
        private short GetFormHaltePunkt()
        {
            short iReturn = 0;
            if (true == this.optFormKreuz.Checked) iReturn = HALTEPUNKT_FORM.HALTEPUNKT_FORM_KREUZ;
            if (true == this.optFormX.Checked) iReturn = HALTEPUNKT_FORM.HALTEPUNKT_FORM_X;
            if (true == this.optFormKreis.Checked) iReturn =HALTEPUNKT_FORM.HALTEPUNKT_FORM_KREIS;
            if (true == this.optFormKreisKreuz.Checked) iReturn = HALTEPUNKT_FORM.HALTEPUNKT_FORM_KREUZKREIS;
            if (true == this.optFormSchuss.Checked) iReturn = HALTEPUNKT_FORM.HALTEPUNKT_FORM_FILLCIRCLE;
           return iReturn;
        }
        /// <summary>
        /// Opens the shared color dialog preset to the current color. Cancel returns the old color
        /// unchanged, so callers can always assign the result back to the swatch without checking
        /// the outcome.
        /// </summary>
        private Color ChangeColor(Color bisher)
        {
            this.colorDialog1.Color = bisher;
            if (DialogResult.OK == this.colorDialog1.ShowDialog())
            {
                return this.colorDialog1.Color;
            }
            else
            {
                return bisher;
            }
        }
        /// <summary>
        /// The next paint reads sliderZoom directly, so invalidating is enough to redraw at the new
        /// scale. The label mirrors the slider: a value of 250 shows "Zoom: 250 %". The designer
        /// limits the slider to 30 through 800.
        /// </summary>
        private void UpdateZoom()
        {
            picScheibe.Invalidate();
            lblZoomProzent.Text = "Zoom: " + this.sliderZoom.Value.ToString() + " %";
        }
        #endregion
        
        #region "Variable"
        /// <summary>
        /// Holds the active target ID (AktScheibenID) and performs the load, save, create, delete
        /// and apply-to-all operations this form triggers. The form itself only forwards button
        /// clicks and selections to it.
        /// </summary>
        private readonly frmScheibenSetupPresenter _presenter;
        /// <summary>
        /// ID of the record last copied into the form fields. It is null until the first load, and
        /// null compares unequal to any int, so the first paint always loads the active record.
        /// </summary>
        private int? _formScheibenID;
        #endregion
        #region "Eventhandler"
        /// <summary>
        /// Color swatch pattern used by all the color label handlers: a click opens the color
        /// dialog, and the label's own BackColor stores the result. The interface properties later
        /// convert that BackColor to and from a string.
        /// </summary>
        private void lblScheibenBackColor_Click(object sender, EventArgs e)
        {
            this.lblScheibenBackColor.BackColor = ChangeColor(this.lblScheibenBackColor.BackColor);
        }

        private void lblScheibenForeColor_Click(object sender, EventArgs e)
        {
            this.lblScheibenForeColor.BackColor = ChangeColor(this.lblScheibenForeColor.BackColor);
        }

        private void lblSpiegelBackColor_Click(object sender, EventArgs e)
        {
            this.lblSpiegelBackColor.BackColor = ChangeColor(this.lblSpiegelBackColor.BackColor);
        }

        private void lblSpiegelBorderColor_Click(object sender, EventArgs e)
        {
            this.lblSpiegelBorderColor.BackColor = ChangeColor(this.lblSpiegelBorderColor.BackColor);
        }

        private void lblEinschussFillColor_Click(object sender, EventArgs e)
        {
            this.lblEinschussFillColor.BackColor = ChangeColor(this.lblEinschussFillColor.BackColor);
        }

        private void lblEinschussBorderColor_Click(object sender, EventArgs e)
        {
            this.lblEinschussBorderColor.BackColor = ChangeColor(this.lblEinschussBorderColor.BackColor);
        }

        private void lblHaltepunktFillColor_Click(object sender, EventArgs e)
        {
            this.lblHaltepunktFillColor.BackColor = ChangeColor(this.lblHaltepunktFillColor.BackColor);
        }

        private void lblHaltepunktBorderColor_Click(object sender, EventArgs e)
        {
            this.lblHaltepunktBorderColor.BackColor = ChangeColor(this.lblHaltepunktBorderColor.BackColor);
        }

        /// <summary>
        /// Font swatches store two values: the label's Font holds the font and its ForeColor holds
        /// the font color. The dialog is preset with both, and ShowColor is set in the designer so
        /// the color can be chosen there too. Nothing changes unless the user confirms with OK.
        /// </summary>
        private void lblScheibenFont_Click(object sender, EventArgs e)
        {
            this.fontDialog1.Color = this.lblScheibenFont.ForeColor;
            this.fontDialog1.Font = this.lblScheibenFont.Font;
            if (DialogResult.OK == fontDialog1.ShowDialog())
            {
                this.lblScheibenFont.Font = this.fontDialog1.Font;
                this.lblScheibenFont.ForeColor = this.fontDialog1.Color;
            }
        }

        private void lstScheiben_SelectedIndexChanged(object sender, EventArgs e)
        {
            MessageBox.Show("Beheben");
        }
       
        /// <summary>
        /// Draws the preview of the active target. The shared GrafikScheibe is configured first
        /// because ZeichnenScheibe and ZeichnenSchuss draw with these settings. The target is drawn
        /// before the shots, so the shots end up on top of the rings.
        /// </summary>
        private void picScheibe_Paint(object sender, PaintEventArgs e)
        {
            this.scheibe.ScheibeGraphics = e.Graphics;
            // The slider value goes in unchanged as the zoom, e.g. 100 at the default position.
            scheibe.ScheibeZoom = this.sliderZoom.Value;
            scheibe.ScheibeID = _presenter.AktScheibenID;
            scheibe.ScheibeRectangle = this.picScheibe.ClientRectangle;

            // The form fields are loaded from the stored record only when the active ID differs
            // from the one last loaded here, so edits not yet saved survive a redraw.
            if (_formScheibenID != _presenter.AktScheibenID)
            {
                _presenter.Daten2FormEinzel(_presenter.AktScheibenID);
                _formScheibenID = _presenter.AktScheibenID;
            }
            // The picture box background follows the ScheibenBackColor string held in ScheibeDaten
            // and is converted by the same utility the swatch properties use. The step is skipped
            // while ScheibeDaten is null.
            if(scheibe.ScheibeDaten != null) picScheibe.BackColor = wm_utils.ColorFontUtils.ColorFromString(scheibe.ScheibeDaten.ScheibenBackColor);

            scheibe.ZeichnenScheibe();
            // Shot styling for the preview: the aim point is always shown, and the ring and color
            // modes come from the bottom-bar combos. Each cast expects its combo to have a
            // selection whose value is of that enum type.
            SchussOptik schussOptik = new SchussOptik();
            schussOptik.SchussAktiv.AnzeigeHaltePunkt = ANZEIGE_HALTEPUNKT.MIT_HALTEPUNKT;
            schussOptik.SchussAktiv.AnzeigeRinge = (ANZEIGE_RINGE)this.cmbAnzeigeRinge.SelectedValue;
            schussOptik.SchussAktiv.AnzeigeFarben = (ANZEIGE_FARBEN)this.cmbAnzeigeFarbe.SelectedValue;
            // The list is passed as it stands. It holds whatever was last assigned through the
            // Schuss property, or null if nothing was assigned.
            scheibe.ZeichnenSchuss(this._schuss, schussOptik);
        }

        private void lblSpiegelFont_Click(object sender, EventArgs e)
        {
            this.fontDialog1.Color = this.lblSpiegelFont.ForeColor;
            this.fontDialog1.Font = this.lblSpiegelFont.Font;
            if (DialogResult.OK == fontDialog1.ShowDialog())
            {
                this.lblSpiegelFont.Font = this.fontDialog1.Font;
                this.lblSpiegelFont.ForeColor = this.fontDialog1.Color;
            }
        }

        private void lblScheibenBorderColor_Click(object sender, EventArgs e)
        {
            this.lblScheibenBorderColor.BackColor = ChangeColor(this.lblScheibenBorderColor.BackColor);
        }

        private void lblTrefferzentrumColor_Click(object sender, EventArgs e)
        {
            this.lblTrefferzentrumColor.BackColor = ChangeColor(this.lblTrefferzentrumColor.BackColor);
        }

    
        /// <summary>
        /// Apply saves the active target through the presenter, repaints the preview and switches
        /// to the "Scheibe" tab, so the user sees the saved result without closing the dialog.
        /// </summary>
        private void cmdUebernehmen_Click(object sender, EventArgs e)
        {
            _presenter.Speichern(_presenter.AktScheibenID);
            picScheibe.Invalidate();
            ultraTabControl1.SelectedTab = ultraTabPageControl1.Tab;
        }

        /// <summary>
        /// Disposing closes the form without any save call, so edits made since the last Apply are
        /// dropped.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Saves the active target like Apply and then disposes the form. The designer gives this
        /// button DialogResult OK and makes it the AcceptButton, so Enter also targets it.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            _presenter.Speichern(_presenter.AktScheibenID);
            picScheibe.Invalidate();
            this.Dispose();
        }

        private void cmdNeu_Click(object sender, EventArgs e)
        {
            // The new record is created from the presenter's current ID, and the list is then
            // refilled with the returned entity's ID instead of the old one.
            IEntity.IEntityScheiben iScheibe = _presenter.NeuAnlage(_presenter.AktScheibenID);
            _presenter.FillScheibenInExplorerBar(ultraExplorerScheiben, iScheibe.ID);
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            // The confirmation text names the explorer bar's ActiveItem. Only a Yes answer deletes
            // the record, after which the list is refilled with 0 as the ID.
            if (DialogResult.Yes ==
              MessageBox.Show(this, "Soll der Scheibentyp \"" + this.ultraExplorerScheiben.ActiveItem.Text + "\" wirklich gelöscht werden?",
                              "Frage", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                _presenter.Loeschen(_presenter.AktScheibenID);
                _presenter.FillScheibenInExplorerBar(this.ultraExplorerScheiben, 0);
            }
        }

        private void lblZoomProzent_Click(object sender, EventArgs e)
        {
            // Clicking the zoom label resets the slider to 100. UpdateZoom is also called
            // directly, so the label and preview are refreshed even if the slider already stood at
            // 100 and raises no change event.
            this.sliderZoom.Value = 100;
            this.UpdateZoom();
        }

        private void cmbEinschussLineWidth_SelectedIndexChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Per-ring shot swatches, arranged as columns for 10er, 9er and "&lt;= 8er" under the
        /// designer's headers. They follow the same pattern as the other color labels.
        /// </summary>
        private void lblEinschuss10FillColor_Click(object sender, EventArgs e)
        {
            this.lblEinschuss10FillColor.BackColor = ChangeColor((this.lblEinschuss10FillColor.BackColor));
        }

        private void lblEinschuss09FillColor_Click(object sender, EventArgs e)
        {
            this.lblEinschuss09FillColor.BackColor = ChangeColor((this.lblEinschuss09FillColor.BackColor));
        }

        private void lblEinschuss08FillColor_Click(object sender, EventArgs e)
        {
            this.lblEinschuss08FillColor.BackColor = ChangeColor((this.lblEinschuss08FillColor.BackColor));
        }

        private void lblEinschuss10BorderColor_Click(object sender, EventArgs e)
        {
            this.lblEinschuss10BorderColor.BackColor = ChangeColor((this.lblEinschuss10BorderColor.BackColor));
        }

        private void lblEinschuss09BorderColor_Click(object sender, EventArgs e)
        {
            this.lblEinschuss09BorderColor.BackColor = ChangeColor((this.lblEinschuss09BorderColor.BackColor));
        }

        private void lblEinschuss08BorderColor_Click(object sender, EventArgs e)
        {
            this.lblEinschuss08BorderColor.BackColor = ChangeColor((this.lblEinschuss08BorderColor.BackColor));
        }

        /// <summary>
        /// Each slider movement repaints and relabels the preview.
        /// </summary>
        private void sliderZoom_ValueChanged(object sender, EventArgs e)
        {
            UpdateZoom();
        }

        private void cmbAnzeigeRinge_SelectedIndexChanged(object sender, EventArgs e)
        {
            picScheibe.Invalidate();
        }

        private void cmbAnzeigeFarbe_SelectedIndexChanged(object sender, EventArgs e)
        {
            picScheibe.Invalidate();
        }

        private void ultraExplorerScheiben_ItemCheckStateChanged(object sender, Infragistics.Win.UltraWinExplorerBar.ItemEventArgs e)
        {
            // The checked item's Key is taken as the target ID. Convert.ToInt32 throws
            // FormatException on a non-numeric key.
            _presenter.AktScheibenID = Convert.ToInt32(((Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar)sender).CheckedItem.Key);
            // Only IDs above 0 load data and repaint. For 0 the presenter's ID still changes, but
            // the form keeps its current fields.
            if (_presenter.AktScheibenID > 0)
            {
                _presenter.Daten2FormEinzel(_presenter.AktScheibenID);
                // Recording the loaded ID here stops the following paint from loading the same
                // record a second time.
                _formScheibenID = _presenter.AktScheibenID;
                picScheibe.Invalidate();
            }
        }

        /// <summary>
        /// The four "for all" buttons follow one pattern: a Yes/No confirmation, then the
        /// presenter's matching SaveAll method for that group's settings. Answering No does
        /// nothing.
        /// </summary>
        private void cmdAllColorScheibe_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes ==
                MessageBox.Show("Einstellungen Scheibe für alle Scheiben speichern?", "Frage", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                _presenter.SaveAllColorScheibe();
            }
        }

        private void cmdAllHaltepunkt_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes ==
                MessageBox.Show("Einstellungen Haltepunkt für alle Scheiben speichern?", "Frage", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                _presenter.SaveAllHaltepunkt();
            }
        }

        private void cmdAllTrefferzentrum_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes ==
                MessageBox.Show("Einstellungen Trefferzentrum für alle Scheiben speichern?", "Frage", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                _presenter.SaveAllTrefferzentrum();
            }
        }

        private void cmdAllColorSpiegel_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes ==
                MessageBox.Show("Einstellungen Spiegel für alle Scheiben speichern?", "Frage", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                _presenter.SaveAllColorSpiegel();
            }
        }

        private void cmdAllColorSchuss_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == 
                MessageBox.Show("Einstellungen Schuss für alle Scheiben speichern?", "Frage", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                _presenter.SaveAllColorSchuss();
            }
        }

        /// <summary>
        /// 3D swatches of the Scheibe and Spiegel groups mirror the 2D column beside them and store
        /// their colors the same way.
        /// </summary>
        private void lblScheibenBackColor3D_Click(object sender, EventArgs e)
        {
            this.lblScheibenBackColor3D.BackColor = ChangeColor(this.lblScheibenBackColor3D.BackColor);
        }

        private void lblScheibenForeColor3D_Click(object sender, EventArgs e)
        {
            this.lblScheibenForeColor3D.BackColor = ChangeColor(this.lblScheibenForeColor3D.BackColor);
        }

        private void lblScheibenFont3D_Click(object sender, EventArgs e)
        {
            // Same font-swatch handling as lblScheibenFont_Click, applied to the 3D label.
            fontDialog1.Color = this.lblScheibenFont3D.ForeColor;
            fontDialog1.Font = this.lblScheibenFont3D.Font;
            if (DialogResult.OK == fontDialog1.ShowDialog())
            {
                this.lblScheibenFont3D.Font = fontDialog1.Font;
                this.lblScheibenFont3D.ForeColor = fontDialog1.Color;
            }
        }

        private void lblScheibenBorderColor3D_Click(object sender, EventArgs e)
        {
            this.lblScheibenBorderColor3D.BackColor = ChangeColor(this.lblScheibenBorderColor3D.BackColor);
        }

        private void lblSpiegelBackColor3D_Click(object sender, EventArgs e)
        {
            this.lblSpiegelBackColor3D.BackColor = ChangeColor(this.lblSpiegelBackColor3D.BackColor);
        }

        private void lblSpiegelBorderColor3D_Click(object sender, EventArgs e)
        {
            this.lblSpiegelBorderColor3D.BackColor = ChangeColor(this.lblSpiegelBorderColor3D.BackColor);
        }

        private void lblSpiegelFont3D_Click(object sender, EventArgs e)
        {
            fontDialog1.Color = this.lblSpiegelFont3D.ForeColor;
            fontDialog1.Font = this.lblSpiegelFont3D.Font;
            if (DialogResult.OK == fontDialog1.ShowDialog())
            {
                this.lblSpiegelFont3D.Font = fontDialog1.Font;
                this.lblSpiegelFont3D.ForeColor = fontDialog1.Color;
            }
        }

        #endregion

        #region "Interface"
        #region "BaseInterface"
        #region "IBaseIView"



        /// <summary>
        /// Any get or set throws NotSupportedException. The same holds for the two properties
        /// below.
        /// </summary>
        public string AenderungUser
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public int AenderungVersion
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public DateTime AenderungZeitpunkt
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        #endregion
        #region "IBaseMdiChildView"
        #endregion
        #endregion
        #region "IEntityView"
        #region "IEntityEntityIBaseKeys"
        #endregion
        #region "IEntityScheibenSetup"
        /// <summary>
        /// Shot color properties convert between a swatch's BackColor and a string through
        /// wm_utils.ColorFontUtils. The stored format is whatever Color2String writes and
        /// ColorFromString reads back.
        /// </summary>
        public string Einschuss08BorderColor
        {
            get { return wm_utils.ColorFontUtils.Color2String(this.lblEinschuss08BorderColor.BackColor); }
            set { this.lblEinschuss08BorderColor.BackColor = wm_utils.ColorFontUtils.ColorFromString(value); }

        }

        public string Einschuss08FillColor
        {
            get { return wm_utils.ColorFontUtils.Color2String(this.lblEinschuss08FillColor.BackColor); }
            set { this.lblEinschuss08FillColor.BackColor = wm_utils.ColorFontUtils.ColorFromString(value); }

        }

        public int Einschuss08LineWidth
        {
            // Convert.ToInt16 returns 0 when nothing is selected, because SelectedValue is then
            // null. The setter finds the entry with that ID in the bound list through
            // SetSelectedItem.
            get { return Convert.ToInt16(this.cmbEinschuss08LineWidth.SelectedValue); }
            set { this.cmbEinschuss08LineWidth.SelectedItem = wm_utils.ItemEintraege.SetSelectedItem((List<wm_utils.ItemEintraege>)this.cmbEinschuss08LineWidth.DataSource, value); }

        }

        public string Einschuss09BorderColor
        {
            get { return wm_utils.ColorFontUtils.Color2String(this.lblEinschuss09BorderColor.BackColor); }
            set { this.lblEinschuss09BorderColor.BackColor = wm_utils.ColorFontUtils.ColorFromString(value); }

        }

        public string Einschuss09FillColor
        {
            get { return wm_utils.ColorFontUtils.Color2String(this.lblEinschuss09FillColor.BackColor); }
            set { this.lblEinschuss09FillColor.BackColor = wm_utils.ColorFontUtils.ColorFromString(value); }

        }

        public int Einschuss09LineWidth
        {
            get { return Convert.ToInt16(this.cmbEinschuss09LineWidth.SelectedValue); }
            set { this.cmbEinschuss09LineWidth.SelectedItem = wm_utils.ItemEintraege.SetSelectedItem((List<wm_utils.ItemEintraege>)this.cmbEinschuss09LineWidth.DataSource, value); }

        }

        public string Einschuss10BorderColor
        {
            get { return wm_utils.ColorFontUtils.Color2String(this.lblEinschuss10BorderColor.BackColor); }
            set { this.lblEinschuss10BorderColor.BackColor = wm_utils.ColorFontUtils.ColorFromString(value); }

        }

        public string Einschuss10FillColor
        {
            get { return wm_utils.ColorFontUtils.Color2String(this.lblEinschuss10FillColor.BackColor); }
            set { this.lblEinschuss10FillColor.BackColor = wm_utils.ColorFontUtils.ColorFromString(value); }

        }

        public int Einschuss10LineWidth
        {
            get { return Convert.ToInt16(this.cmbEinschuss10LineWidth.SelectedValue); }
            set { this.cmbEinschuss10LineWidth.SelectedItem = wm_utils.ItemEintraege.SetSelectedItem((List<wm_utils.ItemEintraege>)this.cmbEinschuss10LineWidth.DataSource, value); }

        }

        public string EinschussBorderColor
        {
            get { return wm_utils.ColorFontUtils.Color2String(this.lblEinschussBorderColor.BackColor); }
            set { this.lblEinschussBorderColor.BackColor = wm_utils.ColorFontUtils.ColorFromString(value); }

        }

        public float EinschussDurchmesser
        {
            // Convert.ToSingle parses with the current culture, the same one value.ToString()
            // writes with, so 4.5 round-trips as "4,5" under German settings. An empty or
            // non-numeric box throws FormatException on read.
            get { return Convert.ToSingle(this.txtEinschussDurchmesser.Text); }
            set { this.txtEinschussDurchmesser.Text = value.ToString(); }

        }

        public string EinschussFillColor
        {
            get { return wm_utils.ColorFontUtils.Color2String(this.lblEinschussFillColor.BackColor); }
            set { this.lblEinschussFillColor.BackColor = wm_utils.ColorFontUtils.ColorFromString(value); }

        }

        public int EinschussLineWidth
        {
            get { return Convert.ToInt16(this.cmbEinschussLineWidth.SelectedValue); }
            set { this.cmbEinschussLineWidth.SelectedItem = wm_utils.ItemEintraege.SetSelectedItem((List<wm_utils.ItemEintraege>)this.cmbEinschussLineWidth.DataSource, value); }

        }


        #endregion
        #region "IEntityScheibenIBaseKeys"
        /// <summary>
        /// Key des Datensatzes der bearbeitet werden soll
        /// </summary>
        public int ID
        {
            // The edited record's key is the presenter's AktScheibenID. Setting it changes only
            // the presenter's ID and does not reload the form fields.
            get { return _presenter.AktScheibenID; }
            set { _presenter.AktScheibenID = value; }
        }
        #endregion
        #region "IEntityScheibenIBaseSync"
        public string RowGUID
        {
            get
            {
                // Any access throws NotSupportedException.
                throw new System.NotSupportedException();
            }
            set
            {
                throw new System.NotSupportedException();
            }
        }
        #endregion
        #region "IEntityScheibenIEntityScheibenBase"

        public string HaltepunktBorderColor
        {
            get { return wm_utils.ColorFontUtils.Color2String(this.lblHaltepunktBorderColor.BackColor); }
            set { this.lblHaltepunktBorderColor.BackColor = wm_utils.ColorFontUtils.ColorFromString(value); }

        }

        public int HaltepunktDrawWidth
        {
            get { return Convert.ToInt16(this.cmbHaltepunktDrawWidth.SelectedValue); }
            set { this.cmbHaltepunktDrawWidth.SelectedItem = wm_utils.ItemEintraege.SetSelectedItem((List<wm_utils.ItemEintraege>)this.cmbHaltepunktDrawWidth.DataSource, value); }

        }

        public float HaltepunktDurchProz
        {
            get { return Convert.ToSingle(this.txtHaltepunktDurchProz.Text); }
            set { this.txtHaltepunktDurchProz.Text = value.ToString(); }

        }

        public string HaltepunktFillColor
        {
            get { return wm_utils.ColorFontUtils.Color2String(this.lblHaltepunktFillColor.BackColor); }
            set { this.lblHaltepunktFillColor.BackColor = wm_utils.ColorFontUtils.ColorFromString(value); }

        }

        public int HaltepunktForm
        {
            // The short returned by GetFormHaltePunkt widens to int, and 0 means no form button is
            // checked.
            get { return this.GetFormHaltePunkt(); }
            set { this.SetFormhaltePunkt(value); }

        }

        public int ScheibenAnschlag
        {
            // Same list-selection pattern as the line widths. A null selection reads as 0.
            get { return Convert.ToInt16(this.cmbScheibenAnschlag.SelectedValue); }
            set { this.cmbScheibenAnschlag.SelectedItem = wm_utils.ItemEintraege.SetSelectedItem((List<wm_utils.ItemEintraege>)this.cmbScheibenAnschlag.DataSource, value); }

        }

        public float ScheibenAnzeigeWinkel
        {
            get { return Convert.ToSingle(this.cmbScheibenAnzeigeWinkel.SelectedValue); }
            // The setter rounds the angle to a whole ID with Convert.ToInt16 before the lookup,
            // and halves round to even: 22.5 selects 22, 23.5 selects 24. The getter returns the
            // selected ID as a float.
            set { this.cmbScheibenAnzeigeWinkel.SelectedItem = wm_utils.ItemEintraege.SetSelectedItem((List<wm_utils.ItemEintraege>)this.cmbScheibenAnzeigeWinkel.DataSource, Convert.ToInt16(value)); }

        }

        public int ScheibenAnzRinge
        {
            // Whole numbers only: "12" reads as 12, while "12.5" or an empty box throws
            // FormatException.
            get { return Convert.ToInt32(this.txtScheibenAnzRinge.Text); }
            set { this.txtScheibenAnzRinge.Text = value.ToString(); }

        }

        public string ScheibenBackColor
        {
            // This is the "Bild Hintergrund" swatch. The Paint handler colors the preview
            // background from the ScheibenBackColor string in ScheibeDaten.
            get { return wm_utils.ColorFontUtils.Color2String(this.lblScheibenBackColor.BackColor); }
            set { this.lblScheibenBackColor.BackColor = wm_utils.ColorFontUtils.ColorFromString(value); }

        }

        public string ScheibenBackColor3D
        {
            get { return wm_utils.ColorFontUtils.Color2String(this.lblScheibenBackColor3D.BackColor); }
            set { this.lblScheibenBackColor3D.BackColor = wm_utils.ColorFontUtils.ColorFromString(value); }

        }

        public string ScheibenBorderColor
        {
            get { return wm_utils.ColorFontUtils.Color2String(this.lblScheibenBorderColor.BackColor); }
            set { this.lblScheibenBorderColor.BackColor = wm_utils.ColorFontUtils.ColorFromString(value); }   
        }

        public string ScheibenBorderColor3D
        {
            get { return wm_utils.ColorFontUtils.Color2String(this.lblScheibenBorderColor3D.BackColor); }
            set { this.lblScheibenBorderColor3D.BackColor = wm_utils.ColorFontUtils.ColorFromString(value); }
        }

        public float ScheibenDurch10er
        {
            get { return Convert.ToSingle(this.txtScheibenDurch10er.Text); }
            set { this.txtScheibenDurch10er.Text = value.ToString(); }

        }

        public string ScheibenFont
        {
            get { return wm_utils.ColorFontUtils.Fonts2String(this.lblScheibenFont.Font); }
            // Fonts round-trip as strings through Fonts2String and FontsFromString. The font color
            // is a separate property that reads the same label's ForeColor.
            set { this.lblScheibenFont.Font = wm_utils.ColorFontUtils.FontsFromString(value); }

        }

        public string ScheibenFont3D
        {
            get { return wm_utils.ColorFontUtils.Fonts2String(this.lblScheibenFont3D.Font); }
            set { this.lblScheibenFont3D.Font = wm_utils.ColorFontUtils.FontsFromString(value); }

        }

        public string ScheibenFontColor
        {
            get { return wm_utils.ColorFontUtils.Color2String(this.lblScheibenFont.ForeColor); }
            set { this.lblScheibenFont.ForeColor = wm_utils.ColorFontUtils.ColorFromString(value); }

        }

        public string ScheibenFontColor3D
        {
            get { return wm_utils.ColorFontUtils.Color2String(this.lblScheibenFont3D.ForeColor); }
            set { this.lblScheibenFont3D.ForeColor = wm_utils.ColorFontUtils.ColorFromString(value); }

        }

        public string ScheibenForeColor
        {
            // Reads the swatch labelled "Scheibe Hintergrund" in the designer, not a text color.
            get { return wm_utils.ColorFontUtils.Color2String(this.lblScheibenForeColor.BackColor); }
            set { this.lblScheibenForeColor.BackColor = wm_utils.ColorFontUtils.ColorFromString(value); }

        }

        public string ScheibenForeColor3D
        {
            get { return wm_utils.ColorFontUtils.Color2String(this.lblScheibenForeColor3D.BackColor); }
            set { this.lblScheibenForeColor3D.BackColor = wm_utils.ColorFontUtils.ColorFromString(value); }

        }

        public float ScheibenGesDurch
        {
            get { return Convert.ToSingle(this.txtScheibenGesDurch.Text); }
            set { this.txtScheibenGesDurch.Text = value.ToString(); }

        }

        public string ScheibenKZ
        {
            get { return this.txtScheibenKZ.Text; }
            set { this.txtScheibenKZ.Text = value; }

        }

        public int ScheibenLineWidth
        {
            get { return Convert.ToInt16(this.cmbScheibenLineWidth.SelectedValue); }
            // Unlike most list setters here, this one assigns SelectedValue, which the ComboBox
            // matches against the ValueMember "ID" of the bound entries. The 3D setter below works
            // the same way.
            set { this.cmbScheibenLineWidth.SelectedValue = value; }

        }

        public int ScheibenLineWidth3D
        {
            get { return Convert.ToInt16(this.cmbScheibenLineWidth3D.SelectedValue); }
            set { this.cmbScheibenLineWidth3D.SelectedValue = value; }

        }

        public float ScheibenMoucheDurch
        {
            get { return Convert.ToSingle(this.txtScheibenMoucheDurch.Text); }
            set { this.txtScheibenMoucheDurch.Text = value.ToString(); }

        }

        public string ScheibenName
        {
            get { return this.txtScheibenName.Text; }
            set { this.txtScheibenName.Text = value; }

        }

        public int ScheibenRingAussen
        {
            get { return Convert.ToInt32(this.txtScheibenRingAussen.Text); }
            set { this.txtScheibenRingAussen.Text = value.ToString(); }

        }

        public float ScheibenRingBreite
        {
            get { return Convert.ToSingle(this.txtScheibenRingBreite.Text); }
            set { this.txtScheibenRingBreite.Text = value.ToString(); }

        }

        public float ScheibenTeilerfaktor
        {
            get { return Convert.ToSingle(this.txtScheibenTeilerfaktor.Text); }
            set { this.txtScheibenTeilerfaktor.Text = value.ToString(); }

        }

        public int ScheibenTeilerManuell
        {
            // A checked box reads as 1 and an unchecked box as 0. The setter treats any nonzero
            // value as checked, so 2 also checks the box.
            get { return Convert.ToInt32(this.chkScheibenTeilerManuell.Checked); }
            set { this.chkScheibenTeilerManuell.Checked = Convert.ToBoolean(value); }

        }

        public int ScheibenZahlenBis
        {
            get { return Convert.ToInt32(this.txtScheibenZahlenBis.Text); }
            set { this.txtScheibenZahlenBis.Text = value.ToString(); }

        }

        public int ScheibenZahlenCenter
        {
            get { return Convert.ToInt32(this.chkScheibenZahlenCenter.Checked); }
            set { this.chkScheibenZahlenCenter.Checked = Convert.ToBoolean(value); }

        }

        public string SpiegelBorderColor
        {
            get { return wm_utils.ColorFontUtils.Color2String(this.lblSpiegelBorderColor.BackColor); }
            set { this.lblSpiegelBorderColor.BackColor = wm_utils.ColorFontUtils.ColorFromString(value); }

        }

        public string SpiegelBorderColor3D
        {
            get { return wm_utils.ColorFontUtils.Color2String(this.lblSpiegelBorderColor3D.BackColor); }
            set { this.lblSpiegelBorderColor3D.BackColor = wm_utils.ColorFontUtils.ColorFromString(value); }

        }

        public float SpiegelDurch
        {
            get { return Convert.ToSingle(this.txtSpiegelDurch.Text); }
            set { this.txtSpiegelDurch.Text = value.ToString(); }

        }

        public string SpiegelFont
        {
            get { return wm_utils.ColorFontUtils.Fonts2String(this.lblSpiegelFont.Font); }
            set { this.lblSpiegelFont.Font = wm_utils.ColorFontUtils.FontsFromString(value); }

        }

        public string SpiegelFont3D
        {
            get { return wm_utils.ColorFontUtils.Fonts2String(this.lblSpiegelFont3D.Font); }
            set { this.lblSpiegelFont3D.Font = wm_utils.ColorFontUtils.FontsFromString(value); }

        }

        public string SpiegelFontColor
        {
            get { return wm_utils.ColorFontUtils.Color2String(this.lblSpiegelFont.ForeColor); }
            set { this.lblSpiegelFont.ForeColor = wm_utils.ColorFontUtils.ColorFromString(value); }

        }

        public string SpiegelFontColor3D
        {
            get { return wm_utils.ColorFontUtils.Color2String(this.lblSpiegelFont3D.ForeColor); }
            set { this.lblSpiegelFont3D.ForeColor = wm_utils.ColorFontUtils.ColorFromString(value); }

        }

        public string SpiegelForeColor
        {
            // Backed by the Spiegel group's "Hintergrund" swatch, lblSpiegelBackColor. The 3D
            // variant below reads the matching 3D swatch.
            get { return wm_utils.ColorFontUtils.Color2String(this.lblSpiegelBackColor.BackColor); } 
            set { this.lblSpiegelBackColor.BackColor = wm_utils.ColorFontUtils.ColorFromString(value); }

        }

        public string SpiegelForeColor3D
        {
            get { return wm_utils.ColorFontUtils.Color2String(this.lblSpiegelBackColor3D.BackColor); }
            set { this.lblSpiegelBackColor3D.BackColor = wm_utils.ColorFontUtils.ColorFromString(value); }

        }

        public string TrefferzentrumColor
        {
            get { return wm_utils.ColorFontUtils.Color2String(this.lblTrefferzentrumColor.BackColor); }
            set { this.lblTrefferzentrumColor.BackColor = wm_utils.ColorFontUtils.ColorFromString(value); }

        }

        public int TrefferzentrumDrawWidth
        {
            // Uses Convert.ToInt32 where the other widths use ToInt16. A null selection still
            // reads as 0.
            get { return Convert.ToInt32(this.cmbTrefferzentrumDrawWidth.SelectedValue); }
            set { this.cmbTrefferzentrumDrawWidth.SelectedItem = wm_utils.ItemEintraege.SetSelectedItem((List<wm_utils.ItemEintraege>)this.cmbTrefferzentrumDrawWidth.DataSource, value); }

        }

        public float TrefferzentrumDurchProz
        {
            get { return Convert.ToSingle(this.txtTrefferzentrumDurchProz.Text); }
            set { this.txtTrefferzentrumDurchProz.Text = value.ToString(); }
        }


        /// <summary>
        /// Shots shown in the preview. They are only stored here and passed to ZeichnenSchuss on
        /// each paint, so a new list appears at the next repaint.
        /// </summary>
        private IList<IEntity.IEntityTreffer> _schuss;

        public IList<IEntity.IEntityTreffer> Schuss
        {
            get
            {
                return _schuss;
            }
            set
            {
                _schuss = value;
            }
        } 
        #endregion
        #region "IEntityScheibenIBaseCloneable"
        /// <summary>
        /// Cloning the view is not supported and always throws.
        /// </summary>
        public object Clone()
        {
            throw new System.NotSupportedException();
        }
        #endregion
        #endregion
        #endregion

       

    }
}
