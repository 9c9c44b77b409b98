// Stand-in for the Infragistics control of the same name
// (Infragistics.Win.UltraWinTabControl.UltraTabControl), built on plain WinForms: a TabControl whose
// pages are UltraTabPageControls and whose SelectedTab is the UltraTab of the selected page.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public class UltraTabControl : TabControl, ISupportInitialize
    {
        public UltraTabControl()
        {
            Tabs = new UltraTabsCollection(this);
        }

        public UltraTabsCollection Tabs { get; private set; }

        /// <summary>
        /// Kept only; it is not shown as a tab.
        /// </summary>
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }

        /// <summary>
        /// Stored only; the plain TabControl draws in its own style.
        /// </summary>
        public ViewStyle ViewStyle { get; set; }

        /// <summary>
        /// The tab of the selected page; setting it selects that tab's page.
        /// </summary>
        public new UltraTab SelectedTab
        {
            get
            {
                UltraTabPageControl page = base.SelectedTab as UltraTabPageControl;
                return page == null ? null : page.Tab;
            }
            set { base.SelectedTab = value == null ? null : value.TabPage; }
        }

        protected override Control.ControlCollection CreateControlsInstance()
        {
            return new UltraTabControlControlCollection(this);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
