// A plain stand-in for CrystalDecisions.Shared (Crystal Reports), with only what
// Zennerex.CytaTia.CtrlFromulario.ZennerexFrInformeGenerico uses: the log-on data of a report table.
namespace CrystalDecisions.Shared
{
    public class ConnectionInfo
    {
        public string ServerName { get; set; } = "";
        public string DatabaseName { get; set; } = "";
        public string UserID { get; set; } = "";
        public string Password { get; set; } = "";
    }

    public class TableLogOnInfo
    {
        public ConnectionInfo ConnectionInfo { get; set; } = new ConnectionInfo();
    }
}
