// Stand-in for Crystal Reports' CrystalDecisions.CrystalReports.Engine.SubreportObject: a
// "Subreport: <Datei>" line of a plain report file; the subreport is loaded once, so the logon info
// applied to its tables stays.
using System.IO;

using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class SubreportObject : ReportObject
    {
        private readonly string sDatei;
        private ReportDocument subreport;

        internal SubreportObject(string sDatei) : base(ReportObjectKind.SubreportObject)
        {
            this.sDatei = sDatei;
        }

        public string SubreportName
        {
            get { return Path.GetFileName(sDatei); }
        }

        public ReportDocument OpenSubreport(string subreportName)
        {
            if (subreport == null)
            {
                subreport = new ReportDocument();
                subreport.Load(Path.Combine(Path.GetDirectoryName(sDatei), subreportName));
            }
            return subreport;
        }
    }
}
