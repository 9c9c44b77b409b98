// Part of the stand-in for the Infragistics control UltraTrackBar, built on plain WinForms: the type of
// its MidpointSettings property. The value is only stored.
namespace Infragistics.Win.UltraWinEditors
{
    public class TrackBarMidpointSettings
    {
        public int Value { get; set; }
    }
}
