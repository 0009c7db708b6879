/*
 * Maintenance form built on Mantenimiento. Its constructor first builds the designer controls and
 * then calls inicializaFormulario, whose body is empty.
 */
using System.Windows.Forms;

using Zennerex.CytaTia.Clases.Enumeradores;
using Zennerex.ObveMex;
using Zennerex.CytaTia.CtrlBasicos;
using Zennerex.AutoZennerex.Plantillas;

namespace Zennerex.AutoZennerex.Formulario.DrivingLocate
{
    public partial class FrParteKm : Mantenimiento
    {
        #region CONTRUCTORES

        //_Inicia_Generico_____________________________________________________

        public FrParteKm()
        {
            InitializeComponent();
            // This call must stay after InitializeComponent, because setup code added here would
            // otherwise find the designer fields still null.
            inicializaFormulario();
        }
        //_Inicia_Generico_____________________________________________________
        
        
        #endregion CONSTRUCTORES


        #region FUNCIONES NO AUTOGENERADAS

        private void inicializaFormulario()
        {
        }
        #endregion FUNCIONES NO AUTOGENERADAS
    }
}
