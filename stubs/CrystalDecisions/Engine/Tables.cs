// Stand-in for Crystal Reports' CrystalDecisions.CrystalReports.Engine.Tables: a plain list.
using System.Collections.Generic;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class Tables : List<Table>
    {
    }
}
