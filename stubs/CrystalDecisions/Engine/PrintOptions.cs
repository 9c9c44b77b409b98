// Stand-in for Crystal Reports' CrystalDecisions.CrystalReports.Engine.PrintOptions.
namespace CrystalDecisions.CrystalReports.Engine
{
    public class PrintOptions
    {
        public string PrinterName { get; set; }
    }
}
