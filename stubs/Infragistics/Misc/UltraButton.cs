// Stand-in for the Infragistics control of the same name (Infragistics.Win.Misc.UltraButton), built on
// plain WinForms: a System.Windows.Forms.Button, so it is an IButtonControl (AcceptButton/CancelButton,
// DialogResult) and shows the image of its Appearance.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraButton : Button, IButtonControl
    {
        private Infragistics.Win.Appearance appearance;

        /// <summary>
        /// The button shows Appearance.Image (when it is an Image) as it is when the appearance
        /// is assigned; the designer code fills the appearance before assigning it.
        /// </summary>
        public Infragistics.Win.Appearance Appearance
        {
            get { return appearance; }
            set
            {
                appearance = value;
                Image = value == null ? null : value.Image as Image;
            }
        }
    }
}
