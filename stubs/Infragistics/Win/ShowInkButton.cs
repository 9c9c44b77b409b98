// Stand-in for the Infragistics enum of the same name (Infragistics.Win.ShowInkButton); the plain
// WinForms stand-ins only store it.
namespace Infragistics.Win
{
    public enum ShowInkButton
    {
        Default,
        Never
    }
}
