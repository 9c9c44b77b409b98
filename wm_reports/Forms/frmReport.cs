/*
 * Shows one Crystal Reports file in a viewer that fills the form, with every table pointed at a
 * given database file. The two-argument constructor stores the report and database paths, builds
 * the controls and calls initControls. initControls sizes the form, loads the report, has the
 * presenter rewrite each table's logon for the main report and its subreports, and then hands the
 * report to the viewer. Closing the form closes the loaded report. The parameterless constructor
 * leaves both paths empty, so initControls stops after sizing and the viewer stays blank.
 */
using System.Drawing;
using System.Windows.Forms;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;


using wm_reports.Views;
using wm_reports.Presenter;

namespace wm_reports.Forms
{
	/// <summary>
	/// Summary description for frmReport.
	/// </summary>
	public class frmReport : System.Windows.Forms.Form, frmReportIView
	{
		private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private string sFileNameReport = "";
		private string sFileNameDatabase = "";
		private CrystalDecisions.CrystalReports.Engine.ReportDocument reportDocument;
		/// <summary>
		/// Reused for every load; only DatabaseName is set here, and the presenter copies this
		/// object into each table's logon info.
		/// </summary>
		private readonly ConnectionInfo connectionInfo = new ConnectionInfo();
		private frmReportPresenter _presenter;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
			this.reportDocument = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
			this.SuspendLayout();
			// 
			// crystalReportViewer1
			// 
			this.crystalReportViewer1.ActiveViewIndex = -1;
			this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
			this.crystalReportViewer1.Name = "crystalReportViewer1";
			this.crystalReportViewer1.Size = new System.Drawing.Size(603, 385);
			this.crystalReportViewer1.TabIndex = 0;
			this.crystalReportViewer1.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
			// 
			// frmReport
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(603, 385);
			this.Controls.Add(this.crystalReportViewer1);
			this.Name = "frmReport";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "frmReport";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmReport_FormClosing);
			this.ResumeLayout(false);

		}
		#endregion


		public frmReport()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			_presenter = new frmReportPresenter(this);
			initControls();
			crystalReportViewer1.ShowLogo = false;
			crystalReportViewer1.RefreshReport();
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// The paths must be stored before initControls runs, because it returns early when
		/// sFileNameReport is empty.
		/// </summary>
		public frmReport(string sReportname, string sDatabaseName)
		{
			_presenter = new frmReportPresenter(this);
			//
			// Required for Windows Form Designer support
			//
			sFileNameReport = sReportname;
			sFileNameDatabase = sDatabaseName;
			// InitializeComponent creates reportDocument, so it has to run before initControls
			// calls Load on it.
			InitializeComponent();
			initControls();
			crystalReportViewer1.RefreshReport();
		}


		private void initControls()
		{
			this.Left = 0;
			this.Top  = 0;
			// Fills the primary screen's working area, which excludes the taskbar;
			// InitializeComponent also sets the window to Maximized.
			this.Height = Screen.PrimaryScreen.WorkingArea.Height;
			this.Width  = Screen.PrimaryScreen.WorkingArea.Width;
			if (string.IsNullOrEmpty(sFileNameReport))
				return;
			
			// Loads through a temporary copy of the report file rather than the file itself.
			reportDocument.Load(sFileNameReport, OpenReportMethod.OpenReportByTempCopy);
			// Specify necessary connection properties				
			connectionInfo.DatabaseName = sFileNameDatabase;
			// The logon info has to be applied before ReportSource is assigned, so the viewer
			// reads data from sFileNameDatabase and not from the connection saved in the report.
			_presenter.InitReportDaten(reportDocument, connectionInfo);

			crystalReportViewer1.ReportSource = reportDocument;
		}

		#region Properties

		public string sReportName
		{
			get
			{
				return sFileNameReport;
			}
			set
			{
				sFileNameReport = value;
			}
		}

		public string sDatabaseName
		{
			get
			{
				return sFileNameDatabase;
			}
			set
			{
				sFileNameDatabase = value;
			}
		}

		#endregion

		
		private void frmReport_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Runs even when no report was loaded, as happens with the parameterless constructor.
			reportDocument.Close();
		}
	}
}
