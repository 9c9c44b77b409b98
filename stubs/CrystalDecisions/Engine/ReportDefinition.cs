// Stand-in for Crystal Reports' CrystalDecisions.CrystalReports.Engine.ReportDefinition: one section
// holding the subreports of a plain report file.
namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDefinition
    {
        private readonly Sections sections = new Sections();

        public Sections Sections
        {
            get { return sections; }
        }
    }
}
