// Stand-in for Crystal Reports' CrystalDecisions.CrystalReports.Engine.Database: the tables of a
// plain report file (stubs/CrystalDecisions/Engine/ReportDocument.cs).
namespace CrystalDecisions.CrystalReports.Engine
{
    public class Database
    {
        private readonly Tables tables = new Tables();

        public Tables Tables
        {
            get { return tables; }
        }
    }
}
