// Stand-in for the Infragistics class of the same name (Infragistics.Win.Appearance), built on plain
// WinForms: it only carries the image a control shows (UltraButton reads Image when it gets this object).
namespace Infragistics.Win
{
    public class Appearance
    {
        /// <summary>
        /// The image to show; the designer code assigns what ComponentResourceManager.GetObject
        /// returns, so the type is object. Only a System.Drawing.Image is shown.
        /// </summary>
        public object Image { get; set; }
    }
}
