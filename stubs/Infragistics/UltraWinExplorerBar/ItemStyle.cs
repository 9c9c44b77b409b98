// Stand-in for the Infragistics enum of the same name (Infragistics.Win.UltraWinExplorerBar.ItemStyle);
// the stand-in UltraExplorerBar, built on plain WinForms, only stores it (UltraExplorerBar's ItemSettings.Style).
namespace Infragistics.Win.UltraWinExplorerBar
{
    public enum ItemStyle
    {
        Default,
        OptionButton
    }
}
