namespace WM_Grafik
{
    partial class frmScheibenSetup
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmScheibenSetup));
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.picScheibe = new System.Windows.Forms.PictureBox();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.radPanel1 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.chkScheibenZahlenCenter = new System.Windows.Forms.CheckBox();
            this.cmbScheibenAnzeigeWinkel = new System.Windows.Forms.ComboBox();
            this.cmbScheibenAnschlag = new System.Windows.Forms.ComboBox();
            this.chkScheibenTeilerManuell = new System.Windows.Forms.CheckBox();
            this.txtScheibenTeilerfaktor = new System.Windows.Forms.TextBox();
            this.txtEinschussDurchmesser = new System.Windows.Forms.TextBox();
            this.txtScheibenMoucheDurch = new System.Windows.Forms.TextBox();
            this.txtScheibenDurch10er = new System.Windows.Forms.TextBox();
            this.txtScheibenRingBreite = new System.Windows.Forms.TextBox();
            this.txtSpiegelDurch = new System.Windows.Forms.TextBox();
            this.txtScheibenGesDurch = new System.Windows.Forms.TextBox();
            this.txtScheibenZahlenBis = new System.Windows.Forms.TextBox();
            this.txtScheibenRingAussen = new System.Windows.Forms.TextBox();
            this.txtScheibenAnzRinge = new System.Windows.Forms.TextBox();
            this.txtScheibenKZ = new System.Windows.Forms.TextBox();
            this.txtScheibenName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.cmbTransparenz = new System.Windows.Forms.ComboBox();
            this.optFormRingInAktiv = new System.Windows.Forms.RadioButton();
            this.optFormSchussInaktiv = new System.Windows.Forms.RadioButton();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmdAllColorSchuss = new Infragistics.Win.Misc.UltraButton();
            this.cmbEinschuss08LineWidth = new System.Windows.Forms.ComboBox();
            this.cmbEinschuss09LineWidth = new System.Windows.Forms.ComboBox();
            this.cmbEinschuss10LineWidth = new System.Windows.Forms.ComboBox();
            this.lblEinschuss08BorderColor = new System.Windows.Forms.Label();
            this.lblEinschuss09BorderColor = new System.Windows.Forms.Label();
            this.lblEinschuss10BorderColor = new System.Windows.Forms.Label();
            this.lblEinschuss08FillColor = new System.Windows.Forms.Label();
            this.lblEinschuss09FillColor = new System.Windows.Forms.Label();
            this.lblEinschuss10FillColor = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.cmbEinschussLineWidth = new System.Windows.Forms.ComboBox();
            this.lblEinschussBorderColor = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lblEinschussFillColor = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmdAllColorSpiegel = new Infragistics.Win.Misc.UltraButton();
            this.lblSpiegelBackColor = new System.Windows.Forms.Label();
            this.lblSpiegelBorderColor = new System.Windows.Forms.Label();
            this.lblSpiegelFont = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cmdAllColorScheibe = new Infragistics.Win.Misc.UltraButton();
            this.label31 = new System.Windows.Forms.Label();
            this.lblScheibenBorderColor = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.cmbScheibenLineWidth = new System.Windows.Forms.ComboBox();
            this.lblScheibenBackColor = new System.Windows.Forms.Label();
            this.lblScheibenForeColor = new System.Windows.Forms.Label();
            this.lblScheibenFont = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.cmdAllTrefferzentrum = new Infragistics.Win.Misc.UltraButton();
            this.lblTrefferzentrumColor = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.txtTrefferzentrumDurchProz = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.cmbTrefferzentrumDrawWidth = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label28 = new System.Windows.Forms.Label();
            this.optFormKreuz = new System.Windows.Forms.RadioButton();
            this.optFormX = new System.Windows.Forms.RadioButton();
            this.optFormKreis = new System.Windows.Forms.RadioButton();
            this.optFormKreisKreuz = new System.Windows.Forms.RadioButton();
            this.optFormSchuss = new System.Windows.Forms.RadioButton();
            this.cmdAllHaltepunkt = new Infragistics.Win.Misc.UltraButton();
            this.label27 = new System.Windows.Forms.Label();
            this.txtHaltepunktDurchProz = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.cmbHaltepunktDrawWidth = new System.Windows.Forms.ComboBox();
            this.lblHaltepunktFillColor = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lblHaltepunktBorderColor = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ultraExplorerScheiben = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.cmdOK = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancel = new Infragistics.Win.Misc.UltraButton();
            this.cmdUebernehmen = new Infragistics.Win.Misc.UltraButton();
            this.cmdDelete = new Infragistics.Win.Misc.UltraButton();
            this.cmdNeu = new Infragistics.Win.Misc.UltraButton();
            this.lblZoomProzent = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.cmbAnzeigeFarbe = new System.Windows.Forms.ComboBox();
            this.cmbAnzeigeRinge = new System.Windows.Forms.ComboBox();
            this.sliderZoom = new Infragistics.Win.UltraWinEditors.UltraTrackBar();
            this.panel2 = new System.Windows.Forms.Panel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.lblScheibenBackColor3D = new System.Windows.Forms.Label();
            this.lblScheibenForeColor3D = new System.Windows.Forms.Label();
            this.lblScheibenFont3D = new System.Windows.Forms.Label();
            this.cmbScheibenLineWidth3D = new System.Windows.Forms.ComboBox();
            this.lblScheibenBorderColor3D = new System.Windows.Forms.Label();
            this.lblSpiegelBackColor3D = new System.Windows.Forms.Label();
            this.lblSpiegelBorderColor3D = new System.Windows.Forms.Label();
            this.lblSpiegelFont3D = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picScheibe)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.radPanel1.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerScheiben)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sliderZoom)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.picScheibe);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(475, 474);
            // 
            // picScheibe
            // 
            this.picScheibe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picScheibe.Location = new System.Drawing.Point(0, 0);
            this.picScheibe.Name = "picScheibe";
            this.picScheibe.Size = new System.Drawing.Size(475, 474);
            this.picScheibe.TabIndex = 5;
            this.picScheibe.TabStop = false;
            this.picScheibe.Paint += new System.Windows.Forms.PaintEventHandler(this.picScheibe_Paint);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.radPanel1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(475, 474);
            // 
            // radPanel1
            // 
            this.radPanel1.Controls.Add(this.label12);
            this.radPanel1.Controls.Add(this.label11);
            this.radPanel1.Controls.Add(this.label10);
            this.radPanel1.Controls.Add(this.label9);
            this.radPanel1.Controls.Add(this.label8);
            this.radPanel1.Controls.Add(this.label7);
            this.radPanel1.Controls.Add(this.label6);
            this.radPanel1.Controls.Add(this.label5);
            this.radPanel1.Controls.Add(this.label4);
            this.radPanel1.Controls.Add(this.label3);
            this.radPanel1.Controls.Add(this.label2);
            this.radPanel1.Controls.Add(this.label1);
            this.radPanel1.Controls.Add(this.chkScheibenZahlenCenter);
            this.radPanel1.Controls.Add(this.cmbScheibenAnzeigeWinkel);
            this.radPanel1.Controls.Add(this.cmbScheibenAnschlag);
            this.radPanel1.Controls.Add(this.chkScheibenTeilerManuell);
            this.radPanel1.Controls.Add(this.txtScheibenTeilerfaktor);
            this.radPanel1.Controls.Add(this.txtEinschussDurchmesser);
            this.radPanel1.Controls.Add(this.txtScheibenMoucheDurch);
            this.radPanel1.Controls.Add(this.txtScheibenDurch10er);
            this.radPanel1.Controls.Add(this.txtScheibenRingBreite);
            this.radPanel1.Controls.Add(this.txtSpiegelDurch);
            this.radPanel1.Controls.Add(this.txtScheibenGesDurch);
            this.radPanel1.Controls.Add(this.txtScheibenZahlenBis);
            this.radPanel1.Controls.Add(this.txtScheibenRingAussen);
            this.radPanel1.Controls.Add(this.txtScheibenAnzRinge);
            this.radPanel1.Controls.Add(this.txtScheibenKZ);
            this.radPanel1.Controls.Add(this.txtScheibenName);
            this.radPanel1.Controls.Add(this.lblName);
            this.radPanel1.Location = new System.Drawing.Point(3, 3);
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.Size = new System.Drawing.Size(435, 416);
            this.radPanel1.TabIndex = 3;
            this.radPanel1.TabStop = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(20, 355);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(43, 13);
            this.label12.TabIndex = 29;
            this.label12.Text = "Winkel:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(20, 328);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(166, 13);
            this.label11.TabIndex = 28;
            this.label11.Text = "Anschlage Scheibe an Maschine:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(20, 275);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(148, 13);
            this.label10.TabIndex = 27;
            this.label10.Text = "Durchmesser Einschuss (mm):";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(20, 249);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(134, 13);
            this.label9.TabIndex = 26;
            this.label9.Text = "Mouchedurchmesser (mm):";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 223);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(121, 13);
            this.label8.TabIndex = 25;
            this.label8.Text = "Durchmesser 10er (mm):";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 197);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(83, 13);
            this.label7.TabIndex = 24;
            this.label7.Text = "Ringbreite (mm):";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 171);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(130, 13);
            this.label6.TabIndex = 23;
            this.label6.Text = "Spiegeldurchmesser (mm):";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 145);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(131, 13);
            this.label5.TabIndex = 22;
            this.label5.Text = "Gesamtdurchmesser (mm):";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 119);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 13);
            this.label4.TabIndex = 21;
            this.label4.Text = "Zahlen bis Ring:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 13);
            this.label3.TabIndex = 20;
            this.label3.Text = "Äußester Ring:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "Anzahl Ringe:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 13);
            this.label1.TabIndex = 18;
            this.label1.Text = "Kennzeichen AW:";
            // 
            // chkScheibenZahlenCenter
            // 
            this.chkScheibenZahlenCenter.AutoSize = true;
            this.chkScheibenZahlenCenter.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkScheibenZahlenCenter.Location = new System.Drawing.Point(173, 379);
            this.chkScheibenZahlenCenter.Name = "chkScheibenZahlenCenter";
            this.chkScheibenZahlenCenter.Size = new System.Drawing.Size(148, 17);
            this.chkScheibenZahlenCenter.TabIndex = 17;
            this.chkScheibenZahlenCenter.Text = "Zahlen zur Mitte anzeigen";
            this.chkScheibenZahlenCenter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkScheibenZahlenCenter.UseVisualStyleBackColor = true;
            // 
            // cmbScheibenAnzeigeWinkel
            // 
            this.cmbScheibenAnzeigeWinkel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbScheibenAnzeigeWinkel.FormattingEnabled = true;
            this.cmbScheibenAnzeigeWinkel.Location = new System.Drawing.Point(306, 352);
            this.cmbScheibenAnzeigeWinkel.Name = "cmbScheibenAnzeigeWinkel";
            this.cmbScheibenAnzeigeWinkel.Size = new System.Drawing.Size(85, 21);
            this.cmbScheibenAnzeigeWinkel.TabIndex = 16;
            // 
            // cmbScheibenAnschlag
            // 
            this.cmbScheibenAnschlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbScheibenAnschlag.FormattingEnabled = true;
            this.cmbScheibenAnschlag.Location = new System.Drawing.Point(306, 325);
            this.cmbScheibenAnschlag.Name = "cmbScheibenAnschlag";
            this.cmbScheibenAnschlag.Size = new System.Drawing.Size(85, 21);
            this.cmbScheibenAnschlag.TabIndex = 15;
            // 
            // chkScheibenTeilerManuell
            // 
            this.chkScheibenTeilerManuell.AutoSize = true;
            this.chkScheibenTeilerManuell.Location = new System.Drawing.Point(23, 300);
            this.chkScheibenTeilerManuell.Name = "chkScheibenTeilerManuell";
            this.chkScheibenTeilerManuell.Size = new System.Drawing.Size(122, 17);
            this.chkScheibenTeilerManuell.TabIndex = 14;
            this.chkScheibenTeilerManuell.Text = "Teilerfaktor Manuell:";
            this.chkScheibenTeilerManuell.UseVisualStyleBackColor = true;
            // 
            // txtScheibenTeilerfaktor
            // 
            this.txtScheibenTeilerfaktor.Location = new System.Drawing.Point(306, 298);
            this.txtScheibenTeilerfaktor.Name = "txtScheibenTeilerfaktor";
            this.txtScheibenTeilerfaktor.Size = new System.Drawing.Size(85, 20);
            this.txtScheibenTeilerfaktor.TabIndex = 13;
            // 
            // txtEinschussDurchmesser
            // 
            this.txtEinschussDurchmesser.Location = new System.Drawing.Point(306, 272);
            this.txtEinschussDurchmesser.Name = "txtEinschussDurchmesser";
            this.txtEinschussDurchmesser.Size = new System.Drawing.Size(85, 20);
            this.txtEinschussDurchmesser.TabIndex = 12;
            // 
            // txtScheibenMoucheDurch
            // 
            this.txtScheibenMoucheDurch.Location = new System.Drawing.Point(306, 246);
            this.txtScheibenMoucheDurch.Name = "txtScheibenMoucheDurch";
            this.txtScheibenMoucheDurch.Size = new System.Drawing.Size(85, 20);
            this.txtScheibenMoucheDurch.TabIndex = 11;
            // 
            // txtScheibenDurch10er
            // 
            this.txtScheibenDurch10er.Location = new System.Drawing.Point(306, 220);
            this.txtScheibenDurch10er.Name = "txtScheibenDurch10er";
            this.txtScheibenDurch10er.Size = new System.Drawing.Size(85, 20);
            this.txtScheibenDurch10er.TabIndex = 10;
            // 
            // txtScheibenRingBreite
            // 
            this.txtScheibenRingBreite.Location = new System.Drawing.Point(306, 194);
            this.txtScheibenRingBreite.Name = "txtScheibenRingBreite";
            this.txtScheibenRingBreite.Size = new System.Drawing.Size(85, 20);
            this.txtScheibenRingBreite.TabIndex = 9;
            // 
            // txtSpiegelDurch
            // 
            this.txtSpiegelDurch.Location = new System.Drawing.Point(306, 168);
            this.txtSpiegelDurch.Name = "txtSpiegelDurch";
            this.txtSpiegelDurch.Size = new System.Drawing.Size(85, 20);
            this.txtSpiegelDurch.TabIndex = 8;
            // 
            // txtScheibenGesDurch
            // 
            this.txtScheibenGesDurch.Location = new System.Drawing.Point(306, 142);
            this.txtScheibenGesDurch.Name = "txtScheibenGesDurch";
            this.txtScheibenGesDurch.Size = new System.Drawing.Size(85, 20);
            this.txtScheibenGesDurch.TabIndex = 7;
            // 
            // txtScheibenZahlenBis
            // 
            this.txtScheibenZahlenBis.Location = new System.Drawing.Point(306, 116);
            this.txtScheibenZahlenBis.Name = "txtScheibenZahlenBis";
            this.txtScheibenZahlenBis.Size = new System.Drawing.Size(85, 20);
            this.txtScheibenZahlenBis.TabIndex = 6;
            // 
            // txtScheibenRingAussen
            // 
            this.txtScheibenRingAussen.Location = new System.Drawing.Point(306, 90);
            this.txtScheibenRingAussen.Name = "txtScheibenRingAussen";
            this.txtScheibenRingAussen.Size = new System.Drawing.Size(85, 20);
            this.txtScheibenRingAussen.TabIndex = 5;
            // 
            // txtScheibenAnzRinge
            // 
            this.txtScheibenAnzRinge.Location = new System.Drawing.Point(306, 64);
            this.txtScheibenAnzRinge.Name = "txtScheibenAnzRinge";
            this.txtScheibenAnzRinge.Size = new System.Drawing.Size(85, 20);
            this.txtScheibenAnzRinge.TabIndex = 4;
            // 
            // txtScheibenKZ
            // 
            this.txtScheibenKZ.Location = new System.Drawing.Point(306, 38);
            this.txtScheibenKZ.Name = "txtScheibenKZ";
            this.txtScheibenKZ.Size = new System.Drawing.Size(85, 20);
            this.txtScheibenKZ.TabIndex = 3;
            // 
            // txtScheibenName
            // 
            this.txtScheibenName.Location = new System.Drawing.Point(150, 12);
            this.txtScheibenName.Name = "txtScheibenName";
            this.txtScheibenName.Size = new System.Drawing.Size(241, 20);
            this.txtScheibenName.TabIndex = 2;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(20, 15);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(38, 13);
            this.lblName.TabIndex = 1;
            this.lblName.Text = "Name:";
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.groupBox1);
            this.ultraTabPageControl3.Controls.Add(this.groupBox2);
            this.ultraTabPageControl3.Controls.Add(this.groupBox3);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(1, 22);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(475, 474);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label41);
            this.groupBox4.Controls.Add(this.label29);
            this.groupBox4.Controls.Add(this.label44);
            this.groupBox4.Controls.Add(this.label43);
            this.groupBox4.Controls.Add(this.label42);
            this.groupBox4.Controls.Add(this.cmbTransparenz);
            this.groupBox4.Controls.Add(this.optFormRingInAktiv);
            this.groupBox4.Controls.Add(this.optFormSchussInaktiv);
            this.groupBox4.Controls.Add(this.ultraButton1);
            this.groupBox4.Location = new System.Drawing.Point(319, 19);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(121, 153);
            this.groupBox4.TabIndex = 8;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Inaktiver Schuss:";
            this.groupBox4.Visible = false;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(9, 102);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(68, 31);
            this.label41.TabIndex = 45;
            this.label41.Text = "Randfarbe bei Uni:";
            // 
            // label29
            // 
            this.label29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(81, 101);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(41, 27);
            this.label29.TabIndex = 44;
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label44
            // 
            this.label44.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(81, 66);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(41, 29);
            this.label44.TabIndex = 43;
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(9, 66);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(50, 36);
            this.label43.TabIndex = 42;
            this.label43.Text = "Füllfarbe bei Uni:";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(9, 140);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(37, 13);
            this.label42.TabIndex = 41;
            this.label42.Text = "Farbe:";
            // 
            // cmbTransparenz
            // 
            this.cmbTransparenz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTransparenz.FormattingEnabled = true;
            this.cmbTransparenz.Items.AddRange(new object[] {
            "100",
            "90",
            "80",
            "70",
            "60",
            "50",
            "40",
            "30",
            "20",
            "10"});
            this.cmbTransparenz.Location = new System.Drawing.Point(81, 137);
            this.cmbTransparenz.Name = "cmbTransparenz";
            this.cmbTransparenz.Size = new System.Drawing.Size(55, 21);
            this.cmbTransparenz.TabIndex = 40;
            // 
            // optFormRingInAktiv
            // 
            this.optFormRingInAktiv.AutoSize = true;
            this.optFormRingInAktiv.Checked = true;
            this.optFormRingInAktiv.Location = new System.Drawing.Point(30, 19);
            this.optFormRingInAktiv.Name = "optFormRingInAktiv";
            this.optFormRingInAktiv.Size = new System.Drawing.Size(47, 17);
            this.optFormRingInAktiv.TabIndex = 37;
            this.optFormRingInAktiv.TabStop = true;
            this.optFormRingInAktiv.Text = "Ring";
            this.optFormRingInAktiv.UseVisualStyleBackColor = true;
            // 
            // optFormSchussInaktiv
            // 
            this.optFormSchussInaktiv.AutoSize = true;
            this.optFormSchussInaktiv.Location = new System.Drawing.Point(83, 19);
            this.optFormSchussInaktiv.Name = "optFormSchussInaktiv";
            this.optFormSchussInaktiv.Size = new System.Drawing.Size(60, 17);
            this.optFormSchussInaktiv.TabIndex = 36;
            this.optFormSchussInaktiv.Text = "Schuss";
            this.optFormSchussInaktiv.UseVisualStyleBackColor = true;
            // 
            // ultraButton1
            // 
            appearance4.Image = resources.GetObject("appearance4.Image");
            this.ultraButton1.Appearance = appearance4;
            this.ultraButton1.Location = new System.Drawing.Point(131, 173);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(27, 26);
            this.ultraButton1.TabIndex = 35;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.cmdAllColorSchuss);
            this.groupBox1.Controls.Add(this.cmbEinschuss08LineWidth);
            this.groupBox1.Controls.Add(this.cmbEinschuss09LineWidth);
            this.groupBox1.Controls.Add(this.cmbEinschuss10LineWidth);
            this.groupBox1.Controls.Add(this.lblEinschuss08BorderColor);
            this.groupBox1.Controls.Add(this.lblEinschuss09BorderColor);
            this.groupBox1.Controls.Add(this.lblEinschuss10BorderColor);
            this.groupBox1.Controls.Add(this.lblEinschuss08FillColor);
            this.groupBox1.Controls.Add(this.lblEinschuss09FillColor);
            this.groupBox1.Controls.Add(this.lblEinschuss10FillColor);
            this.groupBox1.Controls.Add(this.label38);
            this.groupBox1.Controls.Add(this.label37);
            this.groupBox1.Controls.Add(this.label36);
            this.groupBox1.Controls.Add(this.label35);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.cmbEinschussLineWidth);
            this.groupBox1.Controls.Add(this.lblEinschussBorderColor);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.lblEinschussFillColor);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Location = new System.Drawing.Point(3, 316);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(461, 153);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Aktiver Schuss:";
            // 
            // cmdAllColorSchuss
            // 
            appearance6.Image = resources.GetObject("appearance6.Image");
            this.cmdAllColorSchuss.Appearance = appearance6;
            this.cmdAllColorSchuss.Location = new System.Drawing.Point(426, 111);
            this.cmdAllColorSchuss.Name = "cmdAllColorSchuss";
            this.cmdAllColorSchuss.Size = new System.Drawing.Size(27, 26);
            this.cmdAllColorSchuss.TabIndex = 34;
            this.cmdAllColorSchuss.Click += new System.EventHandler(this.cmdAllColorSchuss_Click);
            // 
            // cmbEinschuss08LineWidth
            // 
            this.cmbEinschuss08LineWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEinschuss08LineWidth.FormattingEnabled = true;
            this.cmbEinschuss08LineWidth.Location = new System.Drawing.Point(231, 116);
            this.cmbEinschuss08LineWidth.Name = "cmbEinschuss08LineWidth";
            this.cmbEinschuss08LineWidth.Size = new System.Drawing.Size(42, 21);
            this.cmbEinschuss08LineWidth.TabIndex = 33;
            // 
            // cmbEinschuss09LineWidth
            // 
            this.cmbEinschuss09LineWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEinschuss09LineWidth.FormattingEnabled = true;
            this.cmbEinschuss09LineWidth.Location = new System.Drawing.Point(183, 116);
            this.cmbEinschuss09LineWidth.Name = "cmbEinschuss09LineWidth";
            this.cmbEinschuss09LineWidth.Size = new System.Drawing.Size(42, 21);
            this.cmbEinschuss09LineWidth.TabIndex = 32;
            // 
            // cmbEinschuss10LineWidth
            // 
            this.cmbEinschuss10LineWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEinschuss10LineWidth.FormattingEnabled = true;
            this.cmbEinschuss10LineWidth.Location = new System.Drawing.Point(135, 116);
            this.cmbEinschuss10LineWidth.Name = "cmbEinschuss10LineWidth";
            this.cmbEinschuss10LineWidth.Size = new System.Drawing.Size(42, 21);
            this.cmbEinschuss10LineWidth.TabIndex = 31;
            // 
            // lblEinschuss08BorderColor
            // 
            this.lblEinschuss08BorderColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblEinschuss08BorderColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEinschuss08BorderColor.Location = new System.Drawing.Point(232, 80);
            this.lblEinschuss08BorderColor.Name = "lblEinschuss08BorderColor";
            this.lblEinschuss08BorderColor.Size = new System.Drawing.Size(41, 27);
            this.lblEinschuss08BorderColor.TabIndex = 30;
            this.lblEinschuss08BorderColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblEinschuss08BorderColor.Click += new System.EventHandler(this.lblEinschuss08BorderColor_Click);
            // 
            // lblEinschuss09BorderColor
            // 
            this.lblEinschuss09BorderColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblEinschuss09BorderColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEinschuss09BorderColor.Location = new System.Drawing.Point(184, 80);
            this.lblEinschuss09BorderColor.Name = "lblEinschuss09BorderColor";
            this.lblEinschuss09BorderColor.Size = new System.Drawing.Size(41, 27);
            this.lblEinschuss09BorderColor.TabIndex = 29;
            this.lblEinschuss09BorderColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblEinschuss09BorderColor.Click += new System.EventHandler(this.lblEinschuss09BorderColor_Click);
            // 
            // lblEinschuss10BorderColor
            // 
            this.lblEinschuss10BorderColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblEinschuss10BorderColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEinschuss10BorderColor.Location = new System.Drawing.Point(136, 80);
            this.lblEinschuss10BorderColor.Name = "lblEinschuss10BorderColor";
            this.lblEinschuss10BorderColor.Size = new System.Drawing.Size(41, 27);
            this.lblEinschuss10BorderColor.TabIndex = 28;
            this.lblEinschuss10BorderColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblEinschuss10BorderColor.Click += new System.EventHandler(this.lblEinschuss10BorderColor_Click);
            // 
            // lblEinschuss08FillColor
            // 
            this.lblEinschuss08FillColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblEinschuss08FillColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEinschuss08FillColor.Location = new System.Drawing.Point(232, 44);
            this.lblEinschuss08FillColor.Name = "lblEinschuss08FillColor";
            this.lblEinschuss08FillColor.Size = new System.Drawing.Size(41, 27);
            this.lblEinschuss08FillColor.TabIndex = 27;
            this.lblEinschuss08FillColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblEinschuss08FillColor.Click += new System.EventHandler(this.lblEinschuss08FillColor_Click);
            // 
            // lblEinschuss09FillColor
            // 
            this.lblEinschuss09FillColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblEinschuss09FillColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEinschuss09FillColor.Location = new System.Drawing.Point(184, 44);
            this.lblEinschuss09FillColor.Name = "lblEinschuss09FillColor";
            this.lblEinschuss09FillColor.Size = new System.Drawing.Size(41, 27);
            this.lblEinschuss09FillColor.TabIndex = 26;
            this.lblEinschuss09FillColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblEinschuss09FillColor.Click += new System.EventHandler(this.lblEinschuss09FillColor_Click);
            // 
            // lblEinschuss10FillColor
            // 
            this.lblEinschuss10FillColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblEinschuss10FillColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEinschuss10FillColor.Location = new System.Drawing.Point(136, 44);
            this.lblEinschuss10FillColor.Name = "lblEinschuss10FillColor";
            this.lblEinschuss10FillColor.Size = new System.Drawing.Size(41, 27);
            this.lblEinschuss10FillColor.TabIndex = 25;
            this.lblEinschuss10FillColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblEinschuss10FillColor.Click += new System.EventHandler(this.lblEinschuss10FillColor_Click);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(229, 16);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(37, 13);
            this.label38.TabIndex = 24;
            this.label38.Text = "<= 8er";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(191, 16);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(22, 13);
            this.label37.TabIndex = 23;
            this.label37.Text = "9er";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(139, 16);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(28, 13);
            this.label36.TabIndex = 22;
            this.label36.Text = "10er";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(94, 16);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(24, 13);
            this.label35.TabIndex = 21;
            this.label35.Text = "Alle";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(16, 118);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(67, 13);
            this.label16.TabIndex = 20;
            this.label16.Text = "Linienstärke:";
            // 
            // cmbEinschussLineWidth
            // 
            this.cmbEinschussLineWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEinschussLineWidth.FormattingEnabled = true;
            this.cmbEinschussLineWidth.Location = new System.Drawing.Point(87, 116);
            this.cmbEinschussLineWidth.Name = "cmbEinschussLineWidth";
            this.cmbEinschussLineWidth.Size = new System.Drawing.Size(42, 21);
            this.cmbEinschussLineWidth.TabIndex = 19;
            // 
            // lblEinschussBorderColor
            // 
            this.lblEinschussBorderColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblEinschussBorderColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEinschussBorderColor.Location = new System.Drawing.Point(87, 80);
            this.lblEinschussBorderColor.Name = "lblEinschussBorderColor";
            this.lblEinschussBorderColor.Size = new System.Drawing.Size(41, 27);
            this.lblEinschussBorderColor.TabIndex = 18;
            this.lblEinschussBorderColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblEinschussBorderColor.Click += new System.EventHandler(this.lblEinschussBorderColor_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(16, 87);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(60, 13);
            this.label18.TabIndex = 17;
            this.label18.Text = "Randfarbe:";
            // 
            // lblEinschussFillColor
            // 
            this.lblEinschussFillColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblEinschussFillColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEinschussFillColor.Location = new System.Drawing.Point(87, 44);
            this.lblEinschussFillColor.Name = "lblEinschussFillColor";
            this.lblEinschussFillColor.Size = new System.Drawing.Size(41, 27);
            this.lblEinschussFillColor.TabIndex = 16;
            this.lblEinschussFillColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblEinschussFillColor.Click += new System.EventHandler(this.lblEinschussFillColor_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(16, 51);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(50, 13);
            this.label17.TabIndex = 15;
            this.label17.Text = "Füllfarbe:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label45);
            this.groupBox2.Controls.Add(this.lblSpiegelFont3D);
            this.groupBox2.Controls.Add(this.lblSpiegelBorderColor3D);
            this.groupBox2.Controls.Add(this.lblSpiegelBackColor3D);
            this.groupBox2.Controls.Add(this.cmdAllColorSpiegel);
            this.groupBox2.Controls.Add(this.lblSpiegelBackColor);
            this.groupBox2.Controls.Add(this.lblSpiegelBorderColor);
            this.groupBox2.Controls.Add(this.lblSpiegelFont);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Location = new System.Drawing.Point(2, 190);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(461, 120);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Spiegel:";
            // 
            // cmdAllColorSpiegel
            // 
            appearance2.Image = resources.GetObject("appearance2.Image");
            this.cmdAllColorSpiegel.Appearance = appearance2;
            this.cmdAllColorSpiegel.Location = new System.Drawing.Point(426, 83);
            this.cmdAllColorSpiegel.Name = "cmdAllColorSpiegel";
            this.cmdAllColorSpiegel.Size = new System.Drawing.Size(27, 26);
            this.cmdAllColorSpiegel.TabIndex = 13;
            this.cmdAllColorSpiegel.Click += new System.EventHandler(this.cmdAllColorSpiegel_Click);
            // 
            // lblSpiegelBackColor
            // 
            this.lblSpiegelBackColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSpiegelBackColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpiegelBackColor.Location = new System.Drawing.Point(157, 17);
            this.lblSpiegelBackColor.Name = "lblSpiegelBackColor";
            this.lblSpiegelBackColor.Size = new System.Drawing.Size(41, 27);
            this.lblSpiegelBackColor.TabIndex = 14;
            this.lblSpiegelBackColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSpiegelBackColor.Click += new System.EventHandler(this.lblSpiegelBackColor_Click);
            // 
            // lblSpiegelBorderColor
            // 
            this.lblSpiegelBorderColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSpiegelBorderColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpiegelBorderColor.Location = new System.Drawing.Point(157, 51);
            this.lblSpiegelBorderColor.Name = "lblSpiegelBorderColor";
            this.lblSpiegelBorderColor.Size = new System.Drawing.Size(42, 27);
            this.lblSpiegelBorderColor.TabIndex = 13;
            this.lblSpiegelBorderColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSpiegelBorderColor.Click += new System.EventHandler(this.lblSpiegelBorderColor_Click);
            // 
            // lblSpiegelFont
            // 
            this.lblSpiegelFont.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSpiegelFont.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpiegelFont.Location = new System.Drawing.Point(157, 88);
            this.lblSpiegelFont.Name = "lblSpiegelFont";
            this.lblSpiegelFont.Size = new System.Drawing.Size(42, 27);
            this.lblSpiegelFont.TabIndex = 12;
            this.lblSpiegelFont.Text = "1";
            this.lblSpiegelFont.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSpiegelFont.Click += new System.EventHandler(this.lblSpiegelFont_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(19, 96);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(43, 13);
            this.label19.TabIndex = 11;
            this.label19.Text = "Zahlen:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(16, 59);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(38, 13);
            this.label20.TabIndex = 10;
            this.label20.Text = "Linien:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(16, 25);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 13);
            this.label21.TabIndex = 9;
            this.label21.Text = "Hintergrund:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label46);
            this.groupBox3.Controls.Add(this.lblScheibenBorderColor3D);
            this.groupBox3.Controls.Add(this.cmbScheibenLineWidth3D);
            this.groupBox3.Controls.Add(this.lblScheibenFont3D);
            this.groupBox3.Controls.Add(this.lblScheibenForeColor3D);
            this.groupBox3.Controls.Add(this.lblScheibenBackColor3D);
            this.groupBox3.Controls.Add(this.cmdAllColorScheibe);
            this.groupBox3.Controls.Add(this.label31);
            this.groupBox3.Controls.Add(this.lblScheibenBorderColor);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Controls.Add(this.cmbScheibenLineWidth);
            this.groupBox3.Controls.Add(this.lblScheibenBackColor);
            this.groupBox3.Controls.Add(this.lblScheibenForeColor);
            this.groupBox3.Controls.Add(this.lblScheibenFont);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Location = new System.Drawing.Point(3, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(461, 181);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Scheibe:";
            // 
            // cmdAllColorScheibe
            // 
            appearance1.Image = resources.GetObject("appearance1.Image");
            this.cmdAllColorScheibe.Appearance = appearance1;
            this.cmdAllColorScheibe.Location = new System.Drawing.Point(426, 139);
            this.cmdAllColorScheibe.Name = "cmdAllColorScheibe";
            this.cmdAllColorScheibe.Size = new System.Drawing.Size(27, 26);
            this.cmdAllColorScheibe.TabIndex = 14;
            this.cmdAllColorScheibe.Click += new System.EventHandler(this.cmdAllColorScheibe_Click);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(19, 152);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(38, 13);
            this.label31.TabIndex = 12;
            this.label31.Text = "Linien:";
            // 
            // lblScheibenBorderColor
            // 
            this.lblScheibenBorderColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblScheibenBorderColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScheibenBorderColor.Location = new System.Drawing.Point(156, 144);
            this.lblScheibenBorderColor.Name = "lblScheibenBorderColor";
            this.lblScheibenBorderColor.Size = new System.Drawing.Size(41, 27);
            this.lblScheibenBorderColor.TabIndex = 11;
            this.lblScheibenBorderColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblScheibenBorderColor.Click += new System.EventHandler(this.lblScheibenBorderColor_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(19, 120);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(67, 13);
            this.label22.TabIndex = 10;
            this.label22.Text = "Linienstärke:";
            // 
            // cmbScheibenLineWidth
            // 
            this.cmbScheibenLineWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbScheibenLineWidth.FormattingEnabled = true;
            this.cmbScheibenLineWidth.Location = new System.Drawing.Point(157, 117);
            this.cmbScheibenLineWidth.Name = "cmbScheibenLineWidth";
            this.cmbScheibenLineWidth.Size = new System.Drawing.Size(65, 21);
            this.cmbScheibenLineWidth.TabIndex = 9;
            // 
            // lblScheibenBackColor
            // 
            this.lblScheibenBackColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblScheibenBackColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScheibenBackColor.Location = new System.Drawing.Point(157, 16);
            this.lblScheibenBackColor.Name = "lblScheibenBackColor";
            this.lblScheibenBackColor.Size = new System.Drawing.Size(42, 27);
            this.lblScheibenBackColor.TabIndex = 8;
            this.lblScheibenBackColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblScheibenBackColor.Click += new System.EventHandler(this.lblScheibenBackColor_Click);
            // 
            // lblScheibenForeColor
            // 
            this.lblScheibenForeColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblScheibenForeColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScheibenForeColor.Location = new System.Drawing.Point(157, 50);
            this.lblScheibenForeColor.Name = "lblScheibenForeColor";
            this.lblScheibenForeColor.Size = new System.Drawing.Size(41, 27);
            this.lblScheibenForeColor.TabIndex = 7;
            this.lblScheibenForeColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblScheibenForeColor.Click += new System.EventHandler(this.lblScheibenForeColor_Click);
            // 
            // lblScheibenFont
            // 
            this.lblScheibenFont.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblScheibenFont.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScheibenFont.Location = new System.Drawing.Point(157, 87);
            this.lblScheibenFont.Name = "lblScheibenFont";
            this.lblScheibenFont.Size = new System.Drawing.Size(41, 27);
            this.lblScheibenFont.TabIndex = 6;
            this.lblScheibenFont.Text = "1";
            this.lblScheibenFont.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblScheibenFont.Click += new System.EventHandler(this.lblScheibenFont_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(19, 95);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(43, 13);
            this.label15.TabIndex = 5;
            this.label15.Text = "Zahlen:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(16, 58);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(107, 13);
            this.label14.TabIndex = 4;
            this.label14.Text = "Scheibe Hintergrund:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(16, 24);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(85, 13);
            this.label13.TabIndex = 3;
            this.label13.Text = "Bild Hintergrund:";
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.groupBox7);
            this.ultraTabPageControl4.Controls.Add(this.groupBox5);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(475, 474);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.cmdAllTrefferzentrum);
            this.groupBox7.Controls.Add(this.lblTrefferzentrumColor);
            this.groupBox7.Controls.Add(this.label34);
            this.groupBox7.Controls.Add(this.label33);
            this.groupBox7.Controls.Add(this.txtTrefferzentrumDurchProz);
            this.groupBox7.Controls.Add(this.label32);
            this.groupBox7.Controls.Add(this.cmbTrefferzentrumDrawWidth);
            this.groupBox7.Controls.Add(this.label30);
            this.groupBox7.Location = new System.Drawing.Point(3, 233);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(408, 129);
            this.groupBox7.TabIndex = 5;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Anzeige Trefferzentrum:";
            // 
            // cmdAllTrefferzentrum
            // 
            appearance3.Image = resources.GetObject("appearance3.Image");
            this.cmdAllTrefferzentrum.Appearance = appearance3;
            this.cmdAllTrefferzentrum.Location = new System.Drawing.Point(375, 97);
            this.cmdAllTrefferzentrum.Name = "cmdAllTrefferzentrum";
            this.cmdAllTrefferzentrum.Size = new System.Drawing.Size(27, 26);
            this.cmdAllTrefferzentrum.TabIndex = 35;
            this.cmdAllTrefferzentrum.Click += new System.EventHandler(this.cmdAllTrefferzentrum_Click);
            // 
            // lblTrefferzentrumColor
            // 
            this.lblTrefferzentrumColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTrefferzentrumColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrefferzentrumColor.Location = new System.Drawing.Point(149, 19);
            this.lblTrefferzentrumColor.Name = "lblTrefferzentrumColor";
            this.lblTrefferzentrumColor.Size = new System.Drawing.Size(42, 27);
            this.lblTrefferzentrumColor.TabIndex = 29;
            this.lblTrefferzentrumColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTrefferzentrumColor.Click += new System.EventHandler(this.lblTrefferzentrumColor_Click);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(8, 27);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(93, 13);
            this.label34.TabIndex = 28;
            this.label34.Text = "Rand, Strichfarbe:";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(190, 90);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(148, 13);
            this.label33.TabIndex = 27;
            this.label33.Text = "% des Scheibendurchmessers";
            // 
            // txtTrefferzentrumDurchProz
            // 
            this.txtTrefferzentrumDurchProz.Location = new System.Drawing.Point(149, 87);
            this.txtTrefferzentrumDurchProz.Name = "txtTrefferzentrumDurchProz";
            this.txtTrefferzentrumDurchProz.Size = new System.Drawing.Size(42, 20);
            this.txtTrefferzentrumDurchProz.TabIndex = 26;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(7, 90);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(63, 13);
            this.label32.TabIndex = 25;
            this.label32.Text = "Strichlänge:";
            // 
            // cmbTrefferzentrumDrawWidth
            // 
            this.cmbTrefferzentrumDrawWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTrefferzentrumDrawWidth.FormattingEnabled = true;
            this.cmbTrefferzentrumDrawWidth.Location = new System.Drawing.Point(149, 55);
            this.cmbTrefferzentrumDrawWidth.Name = "cmbTrefferzentrumDrawWidth";
            this.cmbTrefferzentrumDrawWidth.Size = new System.Drawing.Size(65, 21);
            this.cmbTrefferzentrumDrawWidth.TabIndex = 24;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(8, 60);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(67, 13);
            this.label30.TabIndex = 23;
            this.label30.Text = "Linienstärke:";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label28);
            this.groupBox5.Controls.Add(this.optFormKreuz);
            this.groupBox5.Controls.Add(this.optFormX);
            this.groupBox5.Controls.Add(this.optFormKreis);
            this.groupBox5.Controls.Add(this.optFormKreisKreuz);
            this.groupBox5.Controls.Add(this.optFormSchuss);
            this.groupBox5.Controls.Add(this.cmdAllHaltepunkt);
            this.groupBox5.Controls.Add(this.label27);
            this.groupBox5.Controls.Add(this.txtHaltepunktDurchProz);
            this.groupBox5.Controls.Add(this.label26);
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.cmbHaltepunktDrawWidth);
            this.groupBox5.Controls.Add(this.lblHaltepunktFillColor);
            this.groupBox5.Controls.Add(this.label25);
            this.groupBox5.Controls.Add(this.lblHaltepunktBorderColor);
            this.groupBox5.Controls.Add(this.label24);
            this.groupBox5.Location = new System.Drawing.Point(3, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(411, 224);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Einstellungen:";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(9, 23);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(33, 13);
            this.label28.TabIndex = 36;
            this.label28.Text = "Form:";
            // 
            // optFormKreuz
            // 
            this.optFormKreuz.AutoSize = true;
            this.optFormKreuz.Location = new System.Drawing.Point(150, 19);
            this.optFormKreuz.Name = "optFormKreuz";
            this.optFormKreuz.Size = new System.Drawing.Size(52, 17);
            this.optFormKreuz.TabIndex = 0;
            this.optFormKreuz.TabStop = true;
            this.optFormKreuz.Text = "Kreuz";
            this.optFormKreuz.UseVisualStyleBackColor = true;
            // 
            // optFormX
            // 
            this.optFormX.AutoSize = true;
            this.optFormX.Location = new System.Drawing.Point(211, 19);
            this.optFormX.Name = "optFormX";
            this.optFormX.Size = new System.Drawing.Size(32, 17);
            this.optFormX.TabIndex = 1;
            this.optFormX.TabStop = true;
            this.optFormX.Text = "X";
            this.optFormX.UseVisualStyleBackColor = true;
            // 
            // optFormKreis
            // 
            this.optFormKreis.AutoSize = true;
            this.optFormKreis.Location = new System.Drawing.Point(253, 19);
            this.optFormKreis.Name = "optFormKreis";
            this.optFormKreis.Size = new System.Drawing.Size(48, 17);
            this.optFormKreis.TabIndex = 2;
            this.optFormKreis.TabStop = true;
            this.optFormKreis.Text = "Kreis";
            this.optFormKreis.UseVisualStyleBackColor = true;
            // 
            // optFormKreisKreuz
            // 
            this.optFormKreisKreuz.AutoSize = true;
            this.optFormKreisKreuz.Location = new System.Drawing.Point(211, 42);
            this.optFormKreisKreuz.Name = "optFormKreisKreuz";
            this.optFormKreisKreuz.Size = new System.Drawing.Size(94, 17);
            this.optFormKreisKreuz.TabIndex = 3;
            this.optFormKreisKreuz.TabStop = true;
            this.optFormKreisKreuz.Text = "Kreis mit Kreuz";
            this.optFormKreisKreuz.UseVisualStyleBackColor = true;
            // 
            // optFormSchuss
            // 
            this.optFormSchuss.AutoSize = true;
            this.optFormSchuss.Location = new System.Drawing.Point(150, 42);
            this.optFormSchuss.Name = "optFormSchuss";
            this.optFormSchuss.Size = new System.Drawing.Size(60, 17);
            this.optFormSchuss.TabIndex = 4;
            this.optFormSchuss.TabStop = true;
            this.optFormSchuss.Text = "Schuss";
            this.optFormSchuss.UseVisualStyleBackColor = true;
            // 
            // cmdAllHaltepunkt
            // 
            appearance5.Image = resources.GetObject("appearance5.Image");
            this.cmdAllHaltepunkt.Appearance = appearance5;
            this.cmdAllHaltepunkt.Location = new System.Drawing.Point(378, 192);
            this.cmdAllHaltepunkt.Name = "cmdAllHaltepunkt";
            this.cmdAllHaltepunkt.Size = new System.Drawing.Size(27, 26);
            this.cmdAllHaltepunkt.TabIndex = 35;
            this.cmdAllHaltepunkt.Click += new System.EventHandler(this.cmdAllHaltepunkt_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(191, 186);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(148, 13);
            this.label27.TabIndex = 25;
            this.label27.Text = "% des Scheibendurchmessers";
            // 
            // txtHaltepunktDurchProz
            // 
            this.txtHaltepunktDurchProz.Location = new System.Drawing.Point(150, 183);
            this.txtHaltepunktDurchProz.Name = "txtHaltepunktDurchProz";
            this.txtHaltepunktDurchProz.Size = new System.Drawing.Size(42, 20);
            this.txtHaltepunktDurchProz.TabIndex = 24;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(9, 186);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(63, 13);
            this.label26.TabIndex = 23;
            this.label26.Text = "Strichlänge:";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(9, 154);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(67, 13);
            this.label23.TabIndex = 22;
            this.label23.Text = "Linienstärke:";
            // 
            // cmbHaltepunktDrawWidth
            // 
            this.cmbHaltepunktDrawWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHaltepunktDrawWidth.FormattingEnabled = true;
            this.cmbHaltepunktDrawWidth.Location = new System.Drawing.Point(150, 151);
            this.cmbHaltepunktDrawWidth.Name = "cmbHaltepunktDrawWidth";
            this.cmbHaltepunktDrawWidth.Size = new System.Drawing.Size(65, 21);
            this.cmbHaltepunktDrawWidth.TabIndex = 21;
            // 
            // lblHaltepunktFillColor
            // 
            this.lblHaltepunktFillColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblHaltepunktFillColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHaltepunktFillColor.Location = new System.Drawing.Point(150, 76);
            this.lblHaltepunktFillColor.Name = "lblHaltepunktFillColor";
            this.lblHaltepunktFillColor.Size = new System.Drawing.Size(42, 27);
            this.lblHaltepunktFillColor.TabIndex = 12;
            this.lblHaltepunktFillColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHaltepunktFillColor.Click += new System.EventHandler(this.lblHaltepunktFillColor_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(9, 84);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(65, 13);
            this.label25.TabIndex = 11;
            this.label25.Text = "Hintergrund:";
            // 
            // lblHaltepunktBorderColor
            // 
            this.lblHaltepunktBorderColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblHaltepunktBorderColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHaltepunktBorderColor.Location = new System.Drawing.Point(150, 112);
            this.lblHaltepunktBorderColor.Name = "lblHaltepunktBorderColor";
            this.lblHaltepunktBorderColor.Size = new System.Drawing.Size(42, 27);
            this.lblHaltepunktBorderColor.TabIndex = 10;
            this.lblHaltepunktBorderColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHaltepunktBorderColor.Click += new System.EventHandler(this.lblHaltepunktBorderColor_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(9, 120);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(93, 13);
            this.label24.TabIndex = 9;
            this.label24.Text = "Rand, Strichfarbe:";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(0, -2);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ultraExplorerScheiben);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.ultraTabControl1);
            this.splitContainer1.Size = new System.Drawing.Size(670, 497);
            this.splitContainer1.SplitterDistance = 189;
            this.splitContainer1.TabIndex = 0;
            // 
            // ultraExplorerScheiben
            // 
            this.ultraExplorerScheiben.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraExplorerBarGroup1.Expanded = false;
            ultraExplorerBarGroup1.Key = "scheiben";
            ultraExplorerBarGroup1.Text = "Scheiben";
            this.ultraExplorerScheiben.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup1});
            this.ultraExplorerScheiben.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this.ultraExplorerScheiben.ItemSettings.HotTrackStyle = Infragistics.Win.UltraWinExplorerBar.ItemHotTrackStyle.HighlightEntireItem;
            this.ultraExplorerScheiben.ItemSettings.ShowInkButton = Infragistics.Win.ShowInkButton.Never;
            this.ultraExplorerScheiben.ItemSettings.Style = Infragistics.Win.UltraWinExplorerBar.ItemStyle.OptionButton;
            this.ultraExplorerScheiben.Location = new System.Drawing.Point(0, 0);
            this.ultraExplorerScheiben.Name = "ultraExplorerScheiben";
            this.ultraExplorerScheiben.Size = new System.Drawing.Size(189, 497);
            this.ultraExplorerScheiben.TabIndex = 0;
            this.ultraExplorerScheiben.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.Office2007;
            this.ultraExplorerScheiben.ItemCheckStateChanged += new Infragistics.Win.UltraWinExplorerBar.ItemCheckStateChangedEventHandler(this.ultraExplorerScheiben_ItemCheckStateChanged);
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl4);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(477, 497);
            this.ultraTabControl1.TabIndex = 8;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Scheibe";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Daten";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Farben";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "Haltepunkt";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            this.ultraTabControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(475, 474);
            // 
            // fontDialog1
            // 
            this.fontDialog1.ShowColor = true;
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOK.Location = new System.Drawing.Point(406, 6);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(73, 24);
            this.cmdOK.TabIndex = 4;
            this.cmdOK.Text = "&OK";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(485, 6);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(73, 24);
            this.cmdCancel.TabIndex = 3;
            this.cmdCancel.Text = "&Abbrechen";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdUebernehmen
            // 
            this.cmdUebernehmen.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cmdUebernehmen.Location = new System.Drawing.Point(564, 6);
            this.cmdUebernehmen.Name = "cmdUebernehmen";
            this.cmdUebernehmen.Size = new System.Drawing.Size(84, 24);
            this.cmdUebernehmen.TabIndex = 2;
            this.cmdUebernehmen.Text = "&Übernehmen";
            this.cmdUebernehmen.Click += new System.EventHandler(this.cmdUebernehmen_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.Location = new System.Drawing.Point(94, 6);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(94, 24);
            this.cmdDelete.TabIndex = 1;
            this.cmdDelete.Text = "&Löschen";
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // cmdNeu
            // 
            this.cmdNeu.Location = new System.Drawing.Point(13, 6);
            this.cmdNeu.Name = "cmdNeu";
            this.cmdNeu.Size = new System.Drawing.Size(75, 24);
            this.cmdNeu.TabIndex = 0;
            this.cmdNeu.Text = "&Neu";
            this.cmdNeu.Click += new System.EventHandler(this.cmdNeu_Click);
            // 
            // lblZoomProzent
            // 
            this.lblZoomProzent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblZoomProzent.BackColor = System.Drawing.Color.Transparent;
            this.lblZoomProzent.Location = new System.Drawing.Point(417, 5);
            this.lblZoomProzent.Name = "lblZoomProzent";
            this.lblZoomProzent.Size = new System.Drawing.Size(79, 16);
            this.lblZoomProzent.TabIndex = 4;
            this.lblZoomProzent.Text = "Zoom: 100 %";
            this.lblZoomProzent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblZoomProzent.Click += new System.EventHandler(this.lblZoomProzent_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.label40);
            this.panel1.Controls.Add(this.label39);
            this.panel1.Controls.Add(this.cmbAnzeigeFarbe);
            this.panel1.Controls.Add(this.cmbAnzeigeRinge);
            this.panel1.Controls.Add(this.sliderZoom);
            this.panel1.Controls.Add(this.lblZoomProzent);
            this.panel1.Location = new System.Drawing.Point(2, 495);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(664, 25);
            this.panel1.TabIndex = 4;
            // 
            // label40
            // 
            this.label40.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label40.BackColor = System.Drawing.Color.Transparent;
            this.label40.Location = new System.Drawing.Point(23, 5);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(53, 17);
            this.label40.TabIndex = 13;
            this.label40.Text = "Ringe:";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label39
            // 
            this.label39.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label39.BackColor = System.Drawing.Color.Transparent;
            this.label39.Location = new System.Drawing.Point(238, 7);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(39, 18);
            this.label39.TabIndex = 12;
            this.label39.Text = "Farben:";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbAnzeigeFarbe
            // 
            this.cmbAnzeigeFarbe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAnzeigeFarbe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAnzeigeFarbe.FormattingEnabled = true;
            this.cmbAnzeigeFarbe.Location = new System.Drawing.Point(283, 3);
            this.cmbAnzeigeFarbe.Name = "cmbAnzeigeFarbe";
            this.cmbAnzeigeFarbe.Size = new System.Drawing.Size(128, 21);
            this.cmbAnzeigeFarbe.TabIndex = 11;
            this.cmbAnzeigeFarbe.SelectedIndexChanged += new System.EventHandler(this.cmbAnzeigeFarbe_SelectedIndexChanged);
            // 
            // cmbAnzeigeRinge
            // 
            this.cmbAnzeigeRinge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAnzeigeRinge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAnzeigeRinge.FormattingEnabled = true;
            this.cmbAnzeigeRinge.Location = new System.Drawing.Point(82, 3);
            this.cmbAnzeigeRinge.Name = "cmbAnzeigeRinge";
            this.cmbAnzeigeRinge.Size = new System.Drawing.Size(150, 21);
            this.cmbAnzeigeRinge.TabIndex = 10;
            this.cmbAnzeigeRinge.SelectedIndexChanged += new System.EventHandler(this.cmbAnzeigeRinge_SelectedIndexChanged);
            // 
            // sliderZoom
            // 
            this.sliderZoom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sliderZoom.Location = new System.Drawing.Point(502, 1);
            this.sliderZoom.MaxValue = 800;
            this.sliderZoom.MidpointSettings.Value = 100;
            this.sliderZoom.MinValue = 30;
            this.sliderZoom.Name = "sliderZoom";
            this.sliderZoom.Size = new System.Drawing.Size(154, 22);
            this.sliderZoom.TabIndex = 6;
            this.sliderZoom.Value = 100;
            this.sliderZoom.ValueObject = 100;
            this.sliderZoom.ViewStyle = Infragistics.Win.UltraWinEditors.TrackBarViewStyle.Office2007;
            this.sliderZoom.ValueChanged += new System.EventHandler(this.sliderZoom_ValueChanged);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.cmdUebernehmen);
            this.panel2.Controls.Add(this.cmdCancel);
            this.panel2.Controls.Add(this.cmdOK);
            this.panel2.Controls.Add(this.cmdNeu);
            this.panel2.Controls.Add(this.cmdDelete);
            this.panel2.Location = new System.Drawing.Point(2, 519);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(656, 36);
            this.panel2.TabIndex = 5;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lblScheibenBackColor3D
            // 
            this.lblScheibenBackColor3D.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblScheibenBackColor3D.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScheibenBackColor3D.Location = new System.Drawing.Point(273, 16);
            this.lblScheibenBackColor3D.Name = "lblScheibenBackColor3D";
            this.lblScheibenBackColor3D.Size = new System.Drawing.Size(42, 27);
            this.lblScheibenBackColor3D.TabIndex = 15;
            this.lblScheibenBackColor3D.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblScheibenBackColor3D.Click += new System.EventHandler(this.lblScheibenBackColor3D_Click);
            // 
            // lblScheibenForeColor3D
            // 
            this.lblScheibenForeColor3D.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblScheibenForeColor3D.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScheibenForeColor3D.Location = new System.Drawing.Point(274, 50);
            this.lblScheibenForeColor3D.Name = "lblScheibenForeColor3D";
            this.lblScheibenForeColor3D.Size = new System.Drawing.Size(41, 27);
            this.lblScheibenForeColor3D.TabIndex = 16;
            this.lblScheibenForeColor3D.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblScheibenForeColor3D.Click += new System.EventHandler(this.lblScheibenForeColor3D_Click);
            // 
            // lblScheibenFont3D
            // 
            this.lblScheibenFont3D.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblScheibenFont3D.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScheibenFont3D.Location = new System.Drawing.Point(273, 87);
            this.lblScheibenFont3D.Name = "lblScheibenFont3D";
            this.lblScheibenFont3D.Size = new System.Drawing.Size(41, 27);
            this.lblScheibenFont3D.TabIndex = 17;
            this.lblScheibenFont3D.Text = "1";
            this.lblScheibenFont3D.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblScheibenFont3D.Click += new System.EventHandler(this.lblScheibenFont3D_Click);
            // 
            // cmbScheibenLineWidth3D
            // 
            this.cmbScheibenLineWidth3D.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbScheibenLineWidth3D.FormattingEnabled = true;
            this.cmbScheibenLineWidth3D.Location = new System.Drawing.Point(273, 117);
            this.cmbScheibenLineWidth3D.Name = "cmbScheibenLineWidth3D";
            this.cmbScheibenLineWidth3D.Size = new System.Drawing.Size(65, 21);
            this.cmbScheibenLineWidth3D.TabIndex = 18;
            // 
            // lblScheibenBorderColor3D
            // 
            this.lblScheibenBorderColor3D.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblScheibenBorderColor3D.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScheibenBorderColor3D.Location = new System.Drawing.Point(273, 144);
            this.lblScheibenBorderColor3D.Name = "lblScheibenBorderColor3D";
            this.lblScheibenBorderColor3D.Size = new System.Drawing.Size(41, 27);
            this.lblScheibenBorderColor3D.TabIndex = 19;
            this.lblScheibenBorderColor3D.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblScheibenBorderColor3D.Click += new System.EventHandler(this.lblScheibenBorderColor3D_Click);
            // 
            // lblSpiegelBackColor3D
            // 
            this.lblSpiegelBackColor3D.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSpiegelBackColor3D.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpiegelBackColor3D.Location = new System.Drawing.Point(274, 17);
            this.lblSpiegelBackColor3D.Name = "lblSpiegelBackColor3D";
            this.lblSpiegelBackColor3D.Size = new System.Drawing.Size(41, 27);
            this.lblSpiegelBackColor3D.TabIndex = 15;
            this.lblSpiegelBackColor3D.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSpiegelBackColor3D.Click += new System.EventHandler(this.lblSpiegelBackColor3D_Click);
            // 
            // lblSpiegelBorderColor3D
            // 
            this.lblSpiegelBorderColor3D.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSpiegelBorderColor3D.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpiegelBorderColor3D.Location = new System.Drawing.Point(273, 51);
            this.lblSpiegelBorderColor3D.Name = "lblSpiegelBorderColor3D";
            this.lblSpiegelBorderColor3D.Size = new System.Drawing.Size(42, 27);
            this.lblSpiegelBorderColor3D.TabIndex = 16;
            this.lblSpiegelBorderColor3D.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSpiegelBorderColor3D.Click += new System.EventHandler(this.lblSpiegelBorderColor3D_Click);
            // 
            // lblSpiegelFont3D
            // 
            this.lblSpiegelFont3D.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSpiegelFont3D.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpiegelFont3D.Location = new System.Drawing.Point(273, 88);
            this.lblSpiegelFont3D.Name = "lblSpiegelFont3D";
            this.lblSpiegelFont3D.Size = new System.Drawing.Size(42, 27);
            this.lblSpiegelFont3D.TabIndex = 17;
            this.lblSpiegelFont3D.Text = "1";
            this.lblSpiegelFont3D.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSpiegelFont3D.Click += new System.EventHandler(this.lblSpiegelFont3D_Click);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(229, 25);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(24, 13);
            this.label45.TabIndex = 18;
            this.label45.Text = "3D:";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(229, 24);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(24, 13);
            this.label46.TabIndex = 20;
            this.label46.Text = "3D:";
            // 
            // frmScheibenSetup
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(670, 555);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmScheibenSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Setup Schießscheiben";
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picScheibe)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.radPanel1.ResumeLayout(false);
            this.radPanel1.PerformLayout();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerScheiben)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sliderZoom)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.FontDialog fontDialog1;
        private Infragistics.Win.Misc.UltraButton cmdOK;
        private Infragistics.Win.Misc.UltraButton cmdCancel;
        private Infragistics.Win.Misc.UltraButton cmdUebernehmen;
        private Infragistics.Win.Misc.UltraButton cmdDelete;
        private Infragistics.Win.Misc.UltraButton cmdNeu;
        private System.Windows.Forms.Label lblZoomProzent;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.UltraWinEditors.UltraTrackBar sliderZoom;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar ultraExplorerScheiben;
        private System.Windows.Forms.ComboBox cmbAnzeigeRinge;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.ComboBox cmbAnzeigeFarbe;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private System.Windows.Forms.PictureBox picScheibe;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private System.Windows.Forms.GroupBox radPanel1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkScheibenZahlenCenter;
        private System.Windows.Forms.ComboBox cmbScheibenAnzeigeWinkel;
        private System.Windows.Forms.ComboBox cmbScheibenAnschlag;
        private System.Windows.Forms.CheckBox chkScheibenTeilerManuell;
        private System.Windows.Forms.TextBox txtScheibenTeilerfaktor;
        private System.Windows.Forms.TextBox txtEinschussDurchmesser;
        private System.Windows.Forms.TextBox txtScheibenMoucheDurch;
        private System.Windows.Forms.TextBox txtScheibenDurch10er;
        private System.Windows.Forms.TextBox txtScheibenRingBreite;
        private System.Windows.Forms.TextBox txtSpiegelDurch;
        private System.Windows.Forms.TextBox txtScheibenGesDurch;
        private System.Windows.Forms.TextBox txtScheibenZahlenBis;
        private System.Windows.Forms.TextBox txtScheibenRingAussen;
        private System.Windows.Forms.TextBox txtScheibenAnzRinge;
        private System.Windows.Forms.TextBox txtScheibenKZ;
        private System.Windows.Forms.TextBox txtScheibenName;
        private System.Windows.Forms.Label lblName;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cmbEinschuss08LineWidth;
        private System.Windows.Forms.ComboBox cmbEinschuss09LineWidth;
        private System.Windows.Forms.ComboBox cmbEinschuss10LineWidth;
        private System.Windows.Forms.Label lblEinschuss08BorderColor;
        private System.Windows.Forms.Label lblEinschuss09BorderColor;
        private System.Windows.Forms.Label lblEinschuss10BorderColor;
        private System.Windows.Forms.Label lblEinschuss08FillColor;
        private System.Windows.Forms.Label lblEinschuss09FillColor;
        private System.Windows.Forms.Label lblEinschuss10FillColor;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cmbEinschussLineWidth;
        private System.Windows.Forms.Label lblEinschussBorderColor;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lblEinschussFillColor;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblSpiegelBackColor;
        private System.Windows.Forms.Label lblSpiegelBorderColor;
        private System.Windows.Forms.Label lblSpiegelFont;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label lblScheibenBorderColor;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox cmbScheibenLineWidth;
        private System.Windows.Forms.Label lblScheibenBackColor;
        private System.Windows.Forms.Label lblScheibenForeColor;
        private System.Windows.Forms.Label lblScheibenFont;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label lblTrefferzentrumColor;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtTrefferzentrumDurchProz;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.ComboBox cmbTrefferzentrumDrawWidth;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtHaltepunktDurchProz;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cmbHaltepunktDrawWidth;
        private System.Windows.Forms.Label lblHaltepunktFillColor;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label lblHaltepunktBorderColor;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.RadioButton optFormSchuss;
        private System.Windows.Forms.RadioButton optFormKreisKreuz;
        private System.Windows.Forms.RadioButton optFormKreis;
        private System.Windows.Forms.RadioButton optFormX;
        private System.Windows.Forms.RadioButton optFormKreuz;
        private Infragistics.Win.Misc.UltraButton cmdAllColorSpiegel;
        private System.Windows.Forms.ImageList imageList1;
        private Infragistics.Win.Misc.UltraButton cmdAllColorSchuss;
        private Infragistics.Win.Misc.UltraButton cmdAllColorScheibe;
        private Infragistics.Win.Misc.UltraButton cmdAllTrefferzentrum;
        private System.Windows.Forms.Label label28;
        private Infragistics.Win.Misc.UltraButton cmdAllHaltepunkt;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox cmbTransparenz;
        private System.Windows.Forms.RadioButton optFormRingInAktiv;
        private System.Windows.Forms.RadioButton optFormSchussInaktiv;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label lblSpiegelFont3D;
        private System.Windows.Forms.Label lblSpiegelBorderColor3D;
        private System.Windows.Forms.Label lblSpiegelBackColor3D;
        private System.Windows.Forms.Label lblScheibenBorderColor3D;
        private System.Windows.Forms.ComboBox cmbScheibenLineWidth3D;
        private System.Windows.Forms.Label lblScheibenFont3D;
        private System.Windows.Forms.Label lblScheibenForeColor3D;
        private System.Windows.Forms.Label lblScheibenBackColor3D;
        private System.Windows.Forms.Label label46;
    }
}
