// Stand-in for Crystal Reports' CrystalDecisions.Shared.ReportObjectKind: a plain report file has
// subreports only.
namespace CrystalDecisions.Shared
{
    public enum ReportObjectKind
    {
        SubreportObject
    }
}
