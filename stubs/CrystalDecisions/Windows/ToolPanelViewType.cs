// Stand-in for Crystal Reports' CrystalDecisions.Windows.Forms.ToolPanelViewType.
namespace CrystalDecisions.Windows.Forms
{
    public enum ToolPanelViewType
    {
        None
    }
}
