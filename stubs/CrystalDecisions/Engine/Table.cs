// Stand-in for Crystal Reports' CrystalDecisions.CrystalReports.Engine.Table: one table line of a plain
// report file and the data file it reads, set by ApplyLogOnInfo.
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class Table
    {
        internal readonly string Zeile;
        private string sDatenbank = "";

        internal Table(string sZeile)
        {
            Zeile = sZeile;
        }

        /// <summary>
        /// A copy: changing it does nothing until it is given to ApplyLogOnInfo.
        /// </summary>
        public TableLogOnInfo LogOnInfo
        {
            get
            {
                TableLogOnInfo info = new TableLogOnInfo();
                info.ConnectionInfo.DatabaseName = sDatenbank;
                return info;
            }
        }

        public void ApplyLogOnInfo(TableLogOnInfo logonInfo)
        {
            sDatenbank = logonInfo.ConnectionInfo.DatabaseName;
        }
    }
}
