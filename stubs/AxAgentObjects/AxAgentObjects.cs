// A plain stand-in for AxAgentObjects, the MS Agent ActiveX control wrapper, with only what
// Zennerex.SelreRix.Voz_SAPI.VozForm_SAPI4 calls. There is no agent here: loading a character fails.
using System.ComponentModel;
using System.Windows.Forms;

namespace AxAgentObjects
{
    public class AxAgent : Control, ISupportInitialize
    {
        public AgentObjects.IAgentCtlCharacters Characters { get { return new Personajes(); } }
        public AxHost.State OcxState { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        class Personajes : AgentObjects.IAgentCtlCharacters
        {
            public AgentObjects.IAgentCtlCharacterEx this[string CharacterID] { get { return null; } }
            public object Load(string CharacterID, object LoadKey)
            {
                throw new System.Runtime.InteropServices.COMException("MS Agent no está instalado");
            }
        }
    }
}
