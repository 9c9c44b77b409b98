// Stand-in for the Infragistics class of the same name
// (Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup), built on plain WinForms: a header
// Label (click it to expand or collapse the group) above a ListBox that draws the group's items. The
// item the bar has checked is the selected row; clicking a row makes it the bar's ActiveItem and
// CheckedItem.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinExplorerBar
{
    public class UltraExplorerBarGroup
    {
        private const int HeaderHeight = 24;

        private readonly Label header = new Label();
        private readonly ListBox list = new ListBox();
        private UltraExplorerBar bar;
        private bool expanded = true;
        // True while the bar moves the list's selection, so that the move is not taken for a click.
        private bool showingChecked;

        public UltraExplorerBarGroup()
        {
            Items = new UltraExplorerBarItemsCollection(this);

            header.BackColor = Color.FromArgb(79, 129, 189);
            header.ForeColor = Color.White;
            header.Font = new Font(header.Font, FontStyle.Bold);
            header.TextAlign = ContentAlignment.MiddleLeft;
            header.Padding = new Padding(6, 0, 0, 0);
            header.Cursor = Cursors.Hand;
            header.Click += delegate { Expanded = !Expanded; };

            list.BorderStyle = BorderStyle.None;
            list.IntegralHeight = false;
            list.DrawMode = DrawMode.OwnerDrawFixed;
            list.ItemHeight = 18;
            list.DrawItem += List_DrawItem;
            list.SelectedIndexChanged += List_SelectedIndexChanged;
            list.MouseClick += List_MouseClick;
            list.MouseDoubleClick += List_MouseDoubleClick;
        }

        public string Key { get; set; }

        public string Text
        {
            get { return header.Text; }
            set { header.Text = value; }
        }

        /// <summary>
        /// Whether the item list is shown under the header; true for a new group.
        /// </summary>
        public bool Expanded
        {
            get { return expanded; }
            set
            {
                expanded = value;
                if (bar != null) bar.PerformLayout();
            }
        }

        public UltraExplorerBarItemsCollection Items { get; private set; }

        internal void AttachTo(UltraExplorerBar bar)
        {
            this.bar = bar;
            bar.Controls.Add(header);
            bar.Controls.Add(list);
        }

        /// <summary>
        /// Places header and (when expanded) list from top y on, as wide as the bar; returns the
        /// y below the group.
        /// </summary>
        internal int Arrange(int y, int width)
        {
            header.SetBounds(0, y, width, HeaderHeight);
            y += HeaderHeight;
            list.Visible = expanded;
            if (expanded)
            {
                int height = Math.Max(1, list.Items.Count) * list.ItemHeight + 4;
                list.SetBounds(0, y, width, height);
                y += height;
            }
            return y + 4;
        }

        internal void ItemAdded(UltraExplorerBarItem item)
        {
            list.Items.Add(item);
            if (bar != null)
            {
                if (item == bar.CheckedItem) ShowChecked(item);
                bar.PerformLayout();
            }
        }

        internal void ItemsCleared()
        {
            showingChecked = true;
            list.Items.Clear();
            showingChecked = false;
            if (bar != null)
            {
                bar.ItemsRemoved();
                bar.PerformLayout();
            }
        }

        internal void RefreshItems()
        {
            list.Invalidate();
        }

        /// <summary>
        /// Selects the row of the checked item, or no row when it is not in this group.
        /// </summary>
        internal void ShowChecked(UltraExplorerBarItem item)
        {
            showingChecked = true;
            list.SelectedIndex = item == null ? -1 : list.Items.IndexOf(item);
            showingChecked = false;
        }

        private UltraExplorerBarItem ItemAt(Point location)
        {
            int index = list.IndexFromPoint(location);
            if (index < 0 || index >= list.Items.Count) return null;
            return (UltraExplorerBarItem)list.Items[index];
        }

        private void List_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= list.Items.Count) return;
            e.DrawBackground();
            UltraExplorerBarItem item = (UltraExplorerBarItem)list.Items[e.Index];
            Rectangle bounds = new Rectangle(e.Bounds.X + 8, e.Bounds.Y, e.Bounds.Width - 8, e.Bounds.Height);
            TextRenderer.DrawText(e.Graphics, item.Text ?? "", e.Font, bounds, e.ForeColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            e.DrawFocusRectangle();
        }

        // A row chosen with mouse or keyboard becomes active and checked.
        private void List_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (showingChecked || bar == null || list.SelectedIndex < 0) return;
            bar.ItemChosen((UltraExplorerBarItem)list.SelectedItem);
        }

        private void List_MouseClick(object sender, MouseEventArgs e)
        {
            UltraExplorerBarItem item = ItemAt(e.Location);
            if (item != null && bar != null) bar.ItemClicked(item);
        }

        private void List_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            UltraExplorerBarItem item = ItemAt(e.Location);
            if (item != null && bar != null) bar.ItemDoubleClicked(item);
        }
    }
}
