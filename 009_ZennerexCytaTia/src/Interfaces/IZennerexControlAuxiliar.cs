/*
 * Auxiliary form controls such as ZennerexButton combine IZennerex with form-list membership and
 * an initialisation hook.
 */
using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia.Clases.Enumeradores;
using Zennerex.CytaTia.CtrlBasicos;
using Zennerex.CytaTia.CtrlFromulario;

namespace Zennerex.CytaTia.Interfaces
{
	public interface  IZennerexControlAuxiliar:IZennerex, IZennerexControlFormulario
	{
		void InicializaPorFrMantenimiento();
	}
}
