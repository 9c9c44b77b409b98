// Part of the stand-in for the Infragistics control UltraExplorerBar, built on plain WinForms: the type
// of a group's Items property. Items are looked up by their Key.
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinExplorerBar
{
    public class UltraExplorerBarItemsCollection
    {
        private readonly UltraExplorerBarGroup group;
        private readonly List<UltraExplorerBarItem> items = new List<UltraExplorerBarItem>();

        internal UltraExplorerBarItemsCollection(UltraExplorerBarGroup group)
        {
            this.group = group;
        }

        /// <summary>
        /// The item with this key, or null when there is none.
        /// </summary>
        public UltraExplorerBarItem this[string key]
        {
            get { return items.Find(item => item.Key == key); }
        }

        public void Add(UltraExplorerBarItem item)
        {
            items.Add(item);
            item.Group = group;
            group.ItemAdded(item);
        }

        public void Clear()
        {
            foreach (UltraExplorerBarItem item in items) item.Group = null;
            items.Clear();
            group.ItemsCleared();
        }
    }
}
