// Stand-in for Crystal Reports' CrystalDecisions.CrystalReports.Engine.Sections: a plain list.
using System.Collections.Generic;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class Sections : List<Section>
    {
    }
}
