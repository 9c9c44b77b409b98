// Stand-in for Crystal Reports' CrystalDecisions.Shared.TableLogOnInfo.
namespace CrystalDecisions.Shared
{
    public class TableLogOnInfo
    {
        public ConnectionInfo ConnectionInfo { get; set; } = new ConnectionInfo();
    }
}
