/*
 * Record-event delegate that gets the maintenance form and a typed RespuestaEvento.
 */
using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia.Interfaces;

namespace Zennerex.CytaTia.CtrlFromulario
{
	public delegate void EventoFicha(ZennerexFrMantenimiento MiForm,
		RespuestaEvento respuesta  
	);    
}
