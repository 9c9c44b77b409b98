// Stand-in for Crystal Reports' CrystalDecisions.CrystalReports.Engine.ReportObjects: a plain list.
using System.Collections.Generic;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportObjects : List<ReportObject>
    {
    }
}
