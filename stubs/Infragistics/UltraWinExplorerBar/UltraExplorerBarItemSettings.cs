// Part of the stand-in for the Infragistics control UltraExplorerBar, built on plain WinForms: the type
// of its ItemSettings property. The values are only stored; the item lists look the same whatever
// they hold.
namespace Infragistics.Win.UltraWinExplorerBar
{
    public class UltraExplorerBarItemSettings
    {
        public Infragistics.Win.DefaultableBoolean AllowEdit { get; set; }

        public ItemHotTrackStyle HotTrackStyle { get; set; }

        public Infragistics.Win.ShowInkButton ShowInkButton { get; set; }

        public ItemStyle Style { get; set; }
    }
}
