// Part of the stand-in for the Infragistics control UltraTabControl, built on plain WinForms: the
// Controls collection of a TabControl takes only TabPages, so the shared controls page (a Panel) is
// not added as a tab.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    internal class UltraTabControlControlCollection : TabControl.ControlCollection
    {
        public UltraTabControlControlCollection(UltraTabControl owner) : base(owner)
        {
        }

        public override void Add(Control value)
        {
            if (value is UltraTabSharedControlsPage) return;
            base.Add(value);
        }
    }
}
