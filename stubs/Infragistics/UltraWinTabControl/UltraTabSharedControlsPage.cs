// Stand-in for the Infragistics control of the same name
// (Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage), built on plain WinForms: a Panel.
// The callers put no controls on it, so UltraTabControl keeps it but does not show it as a tab.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public class UltraTabSharedControlsPage : Panel
    {
    }
}
