using System.Windows.Forms;

using Zennerex.CytaTia.CtrlFromulario;

using Zennerex.SelreRix;

namespace Zennerex.CytaTia.SubrutZennerexCtrl
{
    public abstract class Validar
    {
        /// <summary>
        /// Controla el digito de control del NIF dado en sender
        /// Solo realiza la comprobación si el sender es IZennerexControlNormal
        /// </summary>
        /// <param name="sender"></param>
        public static void DigitoControl_NIF(object sender)
        {
            // Any other sender is silently ignored, so this can be wired to any control's event.
            if (sender is Interfaces.IZennerexControlNormal)
            {
                DigitoControl_NIF((Interfaces.IZennerexControlNormal)sender);
            }
        }
        /// <summary>
        /// Controla el digito de control del NIF del control dado
        /// Solo actúa si el control está en un formulario de mantenimiento de ficha y ha sido modificado
        /// </summary>
        /// <param name="elControl"></param>
        public static void DigitoControl_NIF(Interfaces.IZennerexControlNormal elControl)
        {
            ZennerexFrMantenimiento elFrm = elControl.FormularioQueMeContiene;
            // Nothing happens outside record maintenance or when the user has not changed the
            // value, so loading or browsing records never rewrites the NIF.
            if (elFrm != null && elFrm.MiEstado_EsMantenimientoFicha && elControl.Modificado)
            {
                string valor;
                string valorCorregido;

                valor = elControl.Valor;
                valorCorregido = "";

                // Only a successful check that yields a different value writes back, so a valid ID
                // left as typed never reassigns Valor and never marks the control modified again.
                if (DigitoControl.NIF_Testea(valor, ref valorCorregido, true) && valorCorregido != valor)
                {
                    elControl.Valor = valorCorregido;
                }

            }
        }
    }
}
