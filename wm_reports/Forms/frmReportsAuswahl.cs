/*
 * A dialog that lists report entries in two explorer-bar groups and records which one the user
 * picks. Setting Reports rebuilds the items, and each item's key is the entry's ID as a string.
 * The click handlers match that key against _reports to set AktuellerReport, which the caller
 * reads once the dialog closes with OK. Reports has to be set before the user can click, because
 * every handler walks _reports.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win.UltraWinExplorerBar;

using IEntity;
using wm_reports.Views;
using wm_reports.Presenter;


namespace wm_reports.Forms
{
	/// <summary>
	/// Summary description for frmReportsAuswahl.
	/// </summary>
	public class frmReportsAuswahl : System.Windows.Forms.Form, frmReportsAuswahlIView
	{
		private System.ComponentModel.IContainer components = null;
		private IList<IEntityReportsCommon> _reports;
		/// <summary>
		/// Stays null until a click matches an entry; a later click that matches nothing leaves the
		/// earlier choice in place.
		/// </summary>
		private IEntityReportsCommon _aktreport;
		private Button cmdAbbrechen;
		private Button cmdOK;
		private ImageList imageListsmall;
		private ImageList imageListlarge;
		private UltraExplorerBar ultraExplorerBar1;

	
			
		public frmReportsAuswahl()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}


		public IList<IEntityReportsCommon> Reports
		{
			get
			{
				return _reports;
			}
			set
			{
				_reports = value;
				FillReports();
			}
		}

		public IEntityReportsCommon AktuellerReport
		{
			get
			{
				return _aktreport;
			}
			set
			{
				_aktreport = value;
			}
		}
	
		
		/// <summary>
		/// Clears the items of every group and then adds one item per entry. An entry with Typ 1
		/// goes to the first group ("Schussbild") and any other Typ goes to the second
		/// ("Auswertungen"), so Typ 2 or Typ 0 both land in the second. This depends on the two
		/// groups created in InitializeComponent.
		/// </summary>
		private void FillReports()
		{
			// alle Ergebnis-Items löschen
			foreach (UltraExplorerBarGroup b in ultraExplorerBar1.Groups)
				b.Items.Clear();
 
         
			
			foreach (IEntityReportsCommon report in _reports)
			{
				int RootNodeIndex = 0;
				if (report.Typ == 1)
				{
					RootNodeIndex = 0;
				}
				else
				{
					RootNodeIndex = 1;
				}
				UltraExplorerBarItem oItem = new UltraExplorerBarItem();
				oItem.Text = report.Bezeichnung;
				// The ID string is the only link back to the entry; the click handlers compare
				// against it.
				oItem.Key = report.ID.ToString();
				ultraExplorerBar1.Groups[RootNodeIndex].Items.Add(oItem);									
			}			
		}

		/// <summary>
		/// The loop does not stop at the first match, so if two entries share an ID the last one
		/// wins.
		/// </summary>
		private void ultraExplorerBar1_ItemClick(object sender, ItemEventArgs e)
		{
			foreach (IEntityReportsCommon report in _reports)
			{
				if (report.ID.ToString() == e.Item.Key)
				{
					_aktreport = report;
				}
			}
		}

		/// <summary>
		/// Does not set _aktreport itself; the selection comes from the ItemClick handler that
		/// fires on the same item.
		/// </summary>
		private void ultraExplorerBar1_ItemDoubleClick(object sender, ItemEventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			this.Dispose();
		}



		/// <summary>
		/// DialogResult is set to OK even when no item is active; in that case _aktreport keeps its
		/// earlier value, which may be null.
		/// </summary>
		private void ultraExplorerBar1_DoubleClick(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			foreach (IEntityReportsCommon report in _reports)
			{
                if (sender != null)
				{
					if (((UltraExplorerBar)sender).ActiveItem != null)
					{
						if (report.ID.ToString() == ((UltraExplorerBar)sender).ActiveItem.Key)
						{
							_aktreport = report;
						}
					}
				}
			}
			this.Close();
		}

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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportsAuswahl));
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			this.imageListlarge = new System.Windows.Forms.ImageList(this.components);
			this.imageListsmall = new System.Windows.Forms.ImageList(this.components);
			this.cmdAbbrechen = new System.Windows.Forms.Button();
			this.cmdOK = new System.Windows.Forms.Button();
			this.ultraExplorerBar1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
			((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar1)).BeginInit();
			this.SuspendLayout();
			// 
			// imageListlarge
			// 
			this.imageListlarge.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListlarge.ImageStream")));
			this.imageListlarge.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListlarge.Images.SetKeyName(0, "document_large.png");
			this.imageListlarge.Images.SetKeyName(1, "document_list_large.png");
			// 
			// imageListsmall
			// 
			this.imageListsmall.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListsmall.ImageStream")));
			this.imageListsmall.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListsmall.Images.SetKeyName(0, "document_list_small.png");
			this.imageListsmall.Images.SetKeyName(1, "document_small.png");
			// 
			// cmdAbbrechen
			// 
			this.cmdAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdAbbrechen.Location = new System.Drawing.Point(401, 367);
			this.cmdAbbrechen.Name = "cmdAbbrechen";
			this.cmdAbbrechen.Size = new System.Drawing.Size(96, 25);
			this.cmdAbbrechen.TabIndex = 1;
			this.cmdAbbrechen.Text = "&Abbrechen";
			this.cmdAbbrechen.UseVisualStyleBackColor = true;
			// 
			// cmdOK
			// 
			this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.cmdOK.Location = new System.Drawing.Point(299, 367);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(96, 25);
			this.cmdOK.TabIndex = 2;
			this.cmdOK.Text = "&OK";
			this.cmdOK.UseVisualStyleBackColor = true;
			// 
			// ultraExplorerBar1
			// 
			this.ultraExplorerBar1.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup1,
            ultraExplorerBarGroup2});
			this.ultraExplorerBar1.Location = new System.Drawing.Point(5, 1);
			this.ultraExplorerBar1.Name = "ultraExplorerBar1";
			this.ultraExplorerBar1.Size = new System.Drawing.Size(491, 352);
			this.ultraExplorerBar1.TabIndex = 3;
			this.ultraExplorerBar1.ItemClick += new Infragistics.Win.UltraWinExplorerBar.ItemClickEventHandler(this.ultraExplorerBar1_ItemClick);
			this.ultraExplorerBar1.ItemDoubleClick += new Infragistics.Win.UltraWinExplorerBar.ItemDoubleClickEventHandler(this.ultraExplorerBar1_ItemDoubleClick);
			this.ultraExplorerBar1.DoubleClick += new System.EventHandler(this.ultraExplorerBar1_DoubleClick);
			ultraExplorerBarGroup1.Text = "Schussbild";
			ultraExplorerBarGroup2.Text = "Auswertungen";
			// 
			// frmReportsAuswahl
			// 
			this.AcceptButton = this.cmdOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cmdAbbrechen;
			this.ClientSize = new System.Drawing.Size(505, 400);
			this.Controls.Add(this.ultraExplorerBar1);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.cmdAbbrechen);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "frmReportsAuswahl";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Auswahl Auswertungen";
			((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
