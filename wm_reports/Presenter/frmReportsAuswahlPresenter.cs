/*
 * Fills the report selection dialog with entries read from AwListenReports.mdb in the program's
 * system folder. Returns the chosen entry on OK and null otherwise.
 */
using System.Windows.Forms;

using IEntity;
using BL;
using Common;
using wm_reports.Forms;
using wm_reports.Views;


namespace wm_reports.Presenter
{
	/// <summary>
	/// Summary description for frmReportsAuswahlPresenter.
	/// </summary>
	public class frmReportsAuswahlPresenter
	{
		private frmReportsAuswahlIView _view;

		public frmReportsAuswahlPresenter()
		{
		}

		public frmReportsAuswahlPresenter(frmReportsAuswahlIView view)
		{
			this._view = view;
		}

		public static IEntityReportsCommon ShowDialog()
		{
			frmReportsAuswahl frm = new frmReportsAuswahl();
			// The file name is added straight onto SystemPfad, so that path must end with a
			// directory separator.
			frm.Reports = BLFactoryAwListenReports.GetBLReportsCommon(ProgramSettings.Instance.SystemPfad+"AwListenReports.mdb").GetListeItems("", "");
			if (DialogResult.OK == frm.ShowDialog ())
			{
				// Can still be null if OK is pressed before any item was clicked.
				return frm.AktuellerReport;				
			}
			else
			{
				return null;
			}
		}
	}
}
