// Stand-in for Crystal Reports' CrystalDecisions.Shared.ExportFormatType: the formats the plain
// stand-in writes (EditableRTF as RTF, Excel as CSV, HTML40 as HTML).
namespace CrystalDecisions.Shared
{
    public enum ExportFormatType
    {
        EditableRTF,
        Excel,
        HTML40
    }
}
