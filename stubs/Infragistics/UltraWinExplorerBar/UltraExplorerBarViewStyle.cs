// Stand-in for the Infragistics enum of the same name (Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle);
// the stand-in UltraExplorerBar, built on plain WinForms, only stores it (UltraExplorerBar.ViewStyle).
namespace Infragistics.Win.UltraWinExplorerBar
{
    public enum UltraExplorerBarViewStyle
    {
        Default,
        Office2007
    }
}
