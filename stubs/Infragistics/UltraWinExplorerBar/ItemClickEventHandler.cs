// Part of the stand-in for the Infragistics control UltraExplorerBar, built on plain WinForms: the
// handler type of UltraExplorerBar.ItemClick.
namespace Infragistics.Win.UltraWinExplorerBar
{
    public delegate void ItemClickEventHandler(object sender, ItemEventArgs e);
}
