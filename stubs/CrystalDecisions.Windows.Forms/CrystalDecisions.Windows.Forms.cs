// A plain stand-in for CrystalDecisions.Windows.Forms (Crystal Reports), with only what
// Zennerex.CytaTia.CtrlFromulario.ZennerexFrInformeGenerico uses: an empty viewer panel that
// keeps the report it is given and draws nothing.
namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : System.Windows.Forms.Panel
    {
        public int ActiveViewIndex { get; set; } = -1;
        public string SelectionFormula { get; set; } = "";
        public string ViewTimeSelectionFormula { get; set; } = "";
        public object ReportSource { get; set; }
    }
}
