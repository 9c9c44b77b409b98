// Stand-in for the Infragistics enum of the same name (Infragistics.Win.UltraWinTabControl.ViewStyle);
// UltraTabControl, built on plain WinForms, only stores it.
namespace Infragistics.Win.UltraWinTabControl
{
    public enum ViewStyle
    {
        Default,
        Office2007
    }
}
