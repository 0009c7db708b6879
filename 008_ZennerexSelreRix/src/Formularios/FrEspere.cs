/*
 * Topmost wait window with no control box, so only code closes it; Mostrar.frEspere_Muestra sets
 * its title and label text, and Desactiva_Todos leaves it enabled.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Zennerex.SelreRix.Formularios
{
    /// <summary>
    /// Formulario de "Espere un momento".
    /// </summary>
    internal class FrEspere : Form
    {
        internal Label lbTexto;

        public FrEspere()
        {
            this.lbTexto = new Label();
            // Fill plus middle-centre alignment keeps any message centred in the window.
            this.lbTexto.Dock = DockStyle.Fill;
            this.lbTexto.TextAlign = ContentAlignment.MiddleCenter;
            this.ClientSize = new Size(360, 90);
            this.Controls.Add(this.lbTexto);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Name = "FrEspere";
        }
    }
}
