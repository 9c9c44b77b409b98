// Stand-in for the Infragistics enum of the same name (Infragistics.Win.DefaultableBoolean); the
// plain WinForms stand-ins only store it.
namespace Infragistics.Win
{
    public enum DefaultableBoolean
    {
        Default,
        True,
        False
    }
}
