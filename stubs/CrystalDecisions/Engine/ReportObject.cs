// Stand-in for Crystal Reports' CrystalDecisions.CrystalReports.Engine.ReportObject.
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    /// <summary>
    /// Only Kind here; the Crystal Reports ReportObject also has Name.
    /// </summary>
    public class ReportObject
    {
        private readonly ReportObjectKind kind;

        internal ReportObject(ReportObjectKind kind)
        {
            this.kind = kind;
        }

        public ReportObjectKind Kind
        {
            get { return kind; }
        }
    }
}
