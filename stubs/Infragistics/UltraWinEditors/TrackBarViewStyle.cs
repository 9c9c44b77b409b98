// Stand-in for the Infragistics enum of the same name (Infragistics.Win.UltraWinEditors.TrackBarViewStyle);
// UltraTrackBar, built on plain WinForms, only stores it.
namespace Infragistics.Win.UltraWinEditors
{
    public enum TrackBarViewStyle
    {
        Default,
        Office2007
    }
}
