// Stand-in for the Infragistics enum of the same name (Infragistics.Win.UltraWinExplorerBar.ItemHotTrackStyle);
// the stand-in UltraExplorerBar, built on plain WinForms, only stores it (UltraExplorerBar's ItemSettings.HotTrackStyle).
namespace Infragistics.Win.UltraWinExplorerBar
{
    public enum ItemHotTrackStyle
    {
        Default,
        HighlightEntireItem
    }
}
