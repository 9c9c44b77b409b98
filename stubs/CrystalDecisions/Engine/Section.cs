// Stand-in for Crystal Reports' CrystalDecisions.CrystalReports.Engine.Section.
namespace CrystalDecisions.CrystalReports.Engine
{
    /// <summary>
    /// Only ReportObjects here; the Crystal Reports Section also has Name.
    /// </summary>
    public class Section
    {
        private readonly ReportObjects reportObjects = new ReportObjects();

        public ReportObjects ReportObjects
        {
            get { return reportObjects; }
        }
    }
}
