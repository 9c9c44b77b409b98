// Stand-in for the Infragistics class of the same name (Infragistics.Win.UltraWinTabControl.UltraTab),
// built on plain WinForms: a tab is the caption of one UltraTabPageControl (a TabPage).
namespace Infragistics.Win.UltraWinTabControl
{
    public class UltraTab
    {
        private string text;
        private UltraTabPageControl tabPage;

        /// <summary>
        /// The caption; it is shown as the page's TabPage.Text.
        /// </summary>
        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                if (tabPage != null) tabPage.Text = value;
            }
        }

        /// <summary>
        /// The page this tab shows; the page learns its tab (UltraTabPageControl.Tab).
        /// </summary>
        public UltraTabPageControl TabPage
        {
            get { return tabPage; }
            set
            {
                tabPage = value;
                if (tabPage != null)
                {
                    tabPage.Tab = this;
                    tabPage.Text = text;
                }
            }
        }
    }
}
