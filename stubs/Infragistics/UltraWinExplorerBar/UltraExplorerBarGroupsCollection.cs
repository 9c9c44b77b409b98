// Part of the stand-in for the Infragistics control UltraExplorerBar, built on plain WinForms: the type
// of its Groups property. Groups are looked up by position or by Key.
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinExplorerBar
{
    public class UltraExplorerBarGroupsCollection : IEnumerable
    {
        private readonly UltraExplorerBar bar;
        private readonly List<UltraExplorerBarGroup> groups = new List<UltraExplorerBarGroup>();

        internal UltraExplorerBarGroupsCollection(UltraExplorerBar bar)
        {
            this.bar = bar;
        }

        public UltraExplorerBarGroup this[int index]
        {
            get { return groups[index]; }
        }

        /// <summary>
        /// The group with this key, or null when there is none.
        /// </summary>
        public UltraExplorerBarGroup this[string key]
        {
            get { return groups.Find(group => group.Key == key); }
        }

        public void AddRange(UltraExplorerBarGroup[] groups)
        {
            foreach (UltraExplorerBarGroup group in groups)
            {
                this.groups.Add(group);
                group.AttachTo(bar);
            }
            bar.PerformLayout();
        }

        public IEnumerator GetEnumerator()
        {
            return groups.GetEnumerator();
        }
    }
}
