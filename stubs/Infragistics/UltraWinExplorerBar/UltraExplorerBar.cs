// Stand-in for the Infragistics control of the same name
// (Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar), built on plain WinForms: a scrolling Panel
// that stacks its groups, each a header above a list of its items (see UltraExplorerBarGroup). One
// item of the whole bar is checked at a time, and it is also the active item.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinExplorerBar
{
    public class UltraExplorerBar : Panel, ISupportInitialize
    {
        private UltraExplorerBarItem checkedItem;

        public UltraExplorerBar()
        {
            Groups = new UltraExplorerBarGroupsCollection(this);
            ItemSettings = new UltraExplorerBarItemSettings();
            AutoScroll = true;
            BackColor = SystemColors.Window;
        }

        /// <summary>
        /// Raised when an item becomes the checked item, by a click or by setting CheckedItem.
        /// </summary>
        public event ItemCheckStateChangedEventHandler ItemCheckStateChanged;

        public event ItemClickEventHandler ItemClick;

        /// <summary>
        /// Raised after the bar's DoubleClick (sender: the bar) when an item is double-clicked.
        /// </summary>
        public event ItemDoubleClickEventHandler ItemDoubleClick;

        public UltraExplorerBarGroupsCollection Groups { get; private set; }

        /// <summary>
        /// Stored only.
        /// </summary>
        public UltraExplorerBarItemSettings ItemSettings { get; private set; }

        /// <summary>
        /// Stored only.
        /// </summary>
        public UltraExplorerBarViewStyle ViewStyle { get; set; }

        /// <summary>
        /// The checked item, whether the user chose it or the code set CheckedItem (what the real
        /// control does there is not known): frmScheibenSetup checks the item of the target it
        /// loads and then names ActiveItem in its delete question for that same target, which
        /// works only if the two are one.
        /// </summary>
        public UltraExplorerBarItem ActiveItem
        {
            get { return checkedItem; }
        }

        /// <summary>
        /// The checked item (its row is selected). Setting another item checks it and raises
        /// ItemCheckStateChanged; setting null unchecks without an event.
        /// </summary>
        public UltraExplorerBarItem CheckedItem
        {
            get { return checkedItem; }
            set
            {
                if (value == checkedItem) return;
                checkedItem = value;
                foreach (UltraExplorerBarGroup group in Groups) group.ShowChecked(value);
                if (value != null && ItemCheckStateChanged != null)
                {
                    ItemCheckStateChanged(this, new ItemEventArgs(value));
                }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal void ItemChosen(UltraExplorerBarItem item)
        {
            CheckedItem = item;
        }

        internal void ItemClicked(UltraExplorerBarItem item)
        {
            ItemChosen(item);
            if (ItemClick != null) ItemClick(this, new ItemEventArgs(item));
        }

        internal void ItemDoubleClicked(UltraExplorerBarItem item)
        {
            OnDoubleClick(EventArgs.Empty);
            // A DoubleClick handler may have closed the form.
            if (IsDisposed) return;
            if (ItemDoubleClick != null) ItemDoubleClick(this, new ItemEventArgs(item));
        }

        /// <summary>
        /// Forgets the checked item when it was taken out of its group.
        /// </summary>
        internal void ItemsRemoved()
        {
            if (checkedItem != null && checkedItem.Group == null) checkedItem = null;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int top = AutoScrollPosition.Y;
            int y = top;
            foreach (UltraExplorerBarGroup group in Groups) y = group.Arrange(y, ClientSize.Width);
            AutoScrollMinSize = new Size(0, y - top);
        }
    }
}
