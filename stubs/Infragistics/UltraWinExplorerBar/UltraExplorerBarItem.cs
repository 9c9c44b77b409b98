// Stand-in for the Infragistics class of the same name
// (Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem), built on plain WinForms: one entry of a
// group's list, found by its Key and shown with its Text.
namespace Infragistics.Win.UltraWinExplorerBar
{
    public class UltraExplorerBarItem
    {
        private string text;

        public UltraExplorerBarItem()
        {
        }

        public UltraExplorerBarItem(string key)
        {
            Key = key;
        }

        public string Key { get; set; }

        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                if (Group != null) Group.RefreshItems();
            }
        }

        /// <summary>
        /// The group whose Items hold this item; null when it is in none.
        /// </summary>
        internal UltraExplorerBarGroup Group { get; set; }
    }
}
