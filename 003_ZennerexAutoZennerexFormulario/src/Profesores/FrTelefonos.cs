/*
 * Builds a maintenance form on Plantillas.Mantenimiento over the file named "Profesores_Tlfns",
 * binding each field by NombreCampo and listing rows in a read-only-keyed grid; the constructor
 * lays out controls before running form setup.
 */
using System.Windows.Forms;

using Zennerex.CytaTia;
using Zennerex.CytaTia.Clases.Enumeradores;
using Zennerex.CytaTia.CtrlBasicos;
using Zennerex.CytaTia.CtrlDataGrid;

namespace Zennerex.AutoZennerex.Formulario.Profesores
{
    public partial class FrTelefonos : Plantillas.Mantenimiento
    {
        #region Constructor y disposer.
        public FrTelefonos()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so setup placed here can reach the controls the
            // designer code creates.
            inicializaFormulario();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        private void inicializaFormulario()
        {
            
        }
    }
}
