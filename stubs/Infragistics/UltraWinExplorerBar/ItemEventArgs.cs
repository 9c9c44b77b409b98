// Stand-in for the Infragistics class of the same name (Infragistics.Win.UltraWinExplorerBar.ItemEventArgs):
// the item an UltraExplorerBar event is about.
using System;

namespace Infragistics.Win.UltraWinExplorerBar
{
    public class ItemEventArgs : EventArgs
    {
        public ItemEventArgs(UltraExplorerBarItem item)
        {
            Item = item;
        }

        public UltraExplorerBarItem Item { get; private set; }
    }
}
