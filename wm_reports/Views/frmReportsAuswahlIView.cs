/*
 * Exposes the listed report entries and the currently chosen entry for the selection dialog.
 */
using System.Collections.Generic;
using IEntity;

namespace wm_reports.Views
{
	public interface frmReportsAuswahlIView
	{
		IList<IEntityReportsCommon> Reports { get; set; }
		IEntityReportsCommon AktuellerReport { get; set; }
	}
}
