// Stand-in for Crystal Reports' CrystalDecisions.Shared.ConnectionInfo: the data file a table reads.
namespace CrystalDecisions.Shared
{
    public class ConnectionInfo
    {
        public string DatabaseName { get; set; }
    }
}
