// A plain stand-in for AxAcroPDFLib, the Acrobat Reader ActiveX control wrapper, with only what
// Zennerex.RenbeTro's VisorReader calls. There is no reader here: the control keeps the file it
// was given in src and draws nothing of it.
using System.ComponentModel;
using System.Windows.Forms;

namespace AxAcroPDFLib
{
    public class AxAcroPDF : Control, ISupportInitialize
    {
        public AxHost.State OcxState { get; set; }
        public string src { get; set; }
        public void setShowToolbar(bool On) { }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
