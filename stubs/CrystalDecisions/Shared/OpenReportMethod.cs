// Stand-in for Crystal Reports' CrystalDecisions.Shared.OpenReportMethod.
namespace CrystalDecisions.Shared
{
    public enum OpenReportMethod
    {
        OpenReportByTempCopy
    }
}
