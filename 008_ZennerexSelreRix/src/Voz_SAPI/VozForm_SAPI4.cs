/*
 * Shows a Microsoft Agent character that reads text aloud through the hosted AxAgent ActiveX
 * control. The constructor builds the form, then loads the character and picks its language and
 * text-to-speech mode. Habla is the entry point: it rewrites the text with trataTexto, sets the
 * balloon style, optionally moves the character, then shows it, speaks and hides it. The form
 * opens minimized and stays off the taskbar, so it serves only as a host for the control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Zennerex.SelreRix.Voz_SAPI
{
    class VozForm_SAPI4 : Form
    {
        /// <summary>
        /// The same value is both the character ID and the base name of the file that is loaded,
        /// here merlin.acs.
        /// </summary>
        string quePersonaje = "merlin";
        string nombrePersonaje = "Julio";
        string TTSModeID_Carmen = "{2CE326E0-A935-11d1-B17B-0020AFED142E}";
        string TTSModeID_Julio = "{2CE326E1-A935-11d1-B17B-0020AFED142E}";
        AgentObjects.IAgentCtlCharacter miPersonaje_Tip1;
        AgentObjects.IAgentCtlCharacterEx miPersonaje_Tip2;
        /// <summary>
        /// A value of 2 selects the Ex interface, which exposes LanguageID and TTSModeID. Any other
        /// value uses the plain interface, which gets neither setting.
        /// </summary>
        int queTipoDeIAgentCtlCharacter = 2;
        private AxAgentObjects.AxAgent miAgente;
        private System.ComponentModel.Container components = null;

public VozForm_SAPI4()
        {
            // Necesario para admitir el Diseñador de Windows Forms
            InitializeComponent();

// This call must follow InitializeComponent, because miAgente is created there and is null until
// then.
inicializaComponentes();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(VozForm_SAPI4));
            this.miAgente = new AxAgentObjects.AxAgent();
            ((System.ComponentModel.ISupportInitialize)(this.miAgente)).BeginInit();
            this.SuspendLayout();
            // 
            // miAgente
            // 
            this.miAgente.Enabled = true;
            this.miAgente.Location = new System.Drawing.Point(10, 10);
            this.miAgente.Name = "miAgente";
            this.miAgente.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("miAgente.OcxState")));
            this.miAgente.Size = new System.Drawing.Size(32, 32);
            this.miAgente.TabIndex = 0;
            // 
            // VozForm_SAPI4
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(192, 66);
            this.Controls.Add(this.miAgente);
            this.Name = "VozForm_SAPI4";
            this.ShowInTaskbar = false;
            this.Text = "Locutar";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            ((System.ComponentModel.ISupportInitialize)(this.miAgente)).EndInit();
            this.ResumeLayout(false);

        }

void inicializaComponentes()
        {
            miAgente.Characters.Load(quePersonaje, quePersonaje+".acs");
            if (queTipoDeIAgentCtlCharacter == 2)
            {
                miPersonaje_Tip2  = miAgente.Characters[quePersonaje];
                //ESPAÑOL ESPAÑA
                miPersonaje_Tip2.LanguageID = 3082;
                // ponPersonaje writes only to miPersonaje_Tip2, so it is called only in this
                // branch.
                ponPersonaje(nombrePersonaje);
            }
            else
            {
                miPersonaje_Tip1 = miAgente.Characters[quePersonaje];
            }
        }
        void ponPersonaje(string cual)
        {
            // ToUpper makes the match case-insensitive. A null name would throw here.
            switch (cual.ToUpper())
            {
                case "JULIO":
                    miPersonaje_Tip2.TTSModeID = TTSModeID_Julio;
                    break;
                case "CARMEN":
                    miPersonaje_Tip2.TTSModeID = TTSModeID_Carmen;
                    break;
                // Any unknown name falls back to the Julio mode.
                default:
                    miPersonaje_Tip2.TTSModeID = TTSModeID_Julio;
                    break;
            }
        }

        internal void Habla(string texto, bool muestraBocado, Point posicion)
        {
            string cuentoPlanoTratado = trataTexto(texto);
            // Text that is empty or all whitespace makes the call do nothing.
            if (cuentoPlanoTratado != "")
            {
                if (queTipoDeIAgentCtlCharacter == 2)
                {
                    if (muestraBocado == true)
                    {
                        miPersonaje_Tip2.Balloon.Style = 3;
                    }
                    else
                    {
                        miPersonaje_Tip2.Balloon.Style = 4;
                    }
                    // The move happens only when both coordinates are zero or positive.
                    // Convert.ToInt16 throws on values above 32767.
                    if (posicion.X >= 0 && posicion.Y >= 0)
                    {
                        miPersonaje_Tip2.MoveTo(Convert.ToInt16(posicion.X), Convert.ToInt16(posicion.Y), 100);
                    }
                    miPersonaje_Tip2.Show(2);
                    miPersonaje_Tip2.Speak(cuentoPlanoTratado, null);
                    miPersonaje_Tip2.Hide(2);
                }
                else
                {
                    // This branch ignores posicion.
                    if (muestraBocado == true)
                    {
                        miPersonaje_Tip1.Balloon.Style = 3;
                    }
                    else
                    {
                        miPersonaje_Tip1.Balloon.Style = 4;
                    }
                    miPersonaje_Tip1.Show(2);
                    miPersonaje_Tip1.Speak(cuentoPlanoTratado, null);
                    miPersonaje_Tip1.Hide(2);
                }
            }
        }
        /// <summary>
        /// Trims the text and adds \Pau=N\ and \Emp\ speech tags after punctuation. For example,
        /// "Hola, mundo." loses its final "." and becomes "Hola , \Pau=75\\Emp\ mundo" before a
        /// bare "." is appended.
        /// </summary>
        string trataTexto(string texto)
        {
            string Resultado = texto;
            Resultado = Resultado.Trim();
            if (Resultado != "")
            {
                if (Resultado.Substring(Resultado.Length - 1, 1) == ".")
                {
                    Resultado = Resultado.Substring(0, Resultado.Length - 1);
                }
                if (Resultado != "" && Resultado.Substring(Resultado.Length - 1, 1) == ")")
                {
                    Resultado = Resultado.Substring(0, Resultado.Length - 1);
                }
                string unTexto = "";
                string enTexto = "";
                unTexto = "(";
                enTexto = "\\Pau=150\\\\Emp\\";
                Resultado = Resultado.Replace(unTexto, " " + unTexto + " " + enTexto);
                unTexto = ")";
                enTexto = "\\Pau=50\\\\Emp\\";
                Resultado = Resultado.Replace(unTexto, " " + unTexto + " " + enTexto);
                unTexto = ":";
                enTexto = "\\Pau=100\\\\Emp\\";
                Resultado = Resultado.Replace(unTexto, " " + unTexto + " " + enTexto);
                unTexto = ",";
                enTexto = "\\Pau=75\\\\Emp\\";
                Resultado = Resultado.Replace(unTexto, " " + unTexto + " " + enTexto);
                unTexto = ";";
                enTexto = "\\Pau=100\\\\Emp\\";
                Resultado = Resultado.Replace(unTexto, " " + unTexto + " " + enTexto);
                unTexto = ".";
                enTexto = "\\Pau=200\\\\Emp\\";
                Resultado = Resultado.Replace(unTexto, " " + unTexto + " " + enTexto);
                // This collapses the doubled spaces that the insertions create. It makes a single
                // pass.
                Resultado = Resultado.Replace("  ", " ");
                Resultado = Resultado + ".";
            }
            return Resultado;
        }
    }
}
