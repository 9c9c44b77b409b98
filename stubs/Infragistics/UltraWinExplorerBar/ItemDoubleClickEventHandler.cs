// Part of the stand-in for the Infragistics control UltraExplorerBar, built on plain WinForms: the
// handler type of UltraExplorerBar.ItemDoubleClick.
namespace Infragistics.Win.UltraWinExplorerBar
{
    public delegate void ItemDoubleClickEventHandler(object sender, ItemEventArgs e);
}
