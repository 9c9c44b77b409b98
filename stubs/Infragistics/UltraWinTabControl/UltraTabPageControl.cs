// Stand-in for the Infragistics control of the same name
// (Infragistics.Win.UltraWinTabControl.UltraTabPageControl), built on plain WinForms: a TabPage that
// knows the UltraTab it belongs to.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public class UltraTabPageControl : TabPage
    {
        /// <summary>
        /// The tab whose TabPage this is; set by UltraTab.TabPage.
        /// </summary>
        public UltraTab Tab { get; internal set; }
    }
}
