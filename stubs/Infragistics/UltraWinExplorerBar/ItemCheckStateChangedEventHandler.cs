// Stand-in for the Infragistics delegate of the same name
// (Infragistics.Win.UltraWinExplorerBar.ItemCheckStateChangedEventHandler): the handler type of
// UltraExplorerBar.ItemCheckStateChanged.
namespace Infragistics.Win.UltraWinExplorerBar
{
    public delegate void ItemCheckStateChangedEventHandler(object sender, ItemEventArgs e);
}
