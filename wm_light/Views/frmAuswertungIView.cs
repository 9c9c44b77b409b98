/*
 * Exposes a list of report setups and the currently selected setup.
 */
using System.Collections.Generic;
using IEntity;

namespace wm_light.Views
{
    public interface frmAuswertungIView
    {
        IList<IEntityReportsWMLight> Setups { get; set; }
        IEntityReportsWMLight AktuellesSetup { get; set; }   
    }
}
