// Part of the stand-in for the Infragistics control UltraTabControl, built on plain WinForms: the type
// of its Tabs property; adding a tab makes sure the tab's page is one of the control's TabPages.
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinTabControl
{
    public class UltraTabsCollection
    {
        private readonly UltraTabControl owner;
        private readonly List<UltraTab> tabs = new List<UltraTab>();

        internal UltraTabsCollection(UltraTabControl owner)
        {
            this.owner = owner;
        }

        public void AddRange(UltraTab[] tabs)
        {
            foreach (UltraTab tab in tabs)
            {
                this.tabs.Add(tab);
                if (tab.TabPage != null && !owner.TabPages.Contains(tab.TabPage))
                {
                    owner.TabPages.Add(tab.TabPage);
                }
            }
        }
    }
}
