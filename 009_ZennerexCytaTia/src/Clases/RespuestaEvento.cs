/*
 * Event response that records which record event it belongs to; the kind is set once in the
 * constructor and only read afterwards.
 */
using Zennerex.SelreRix.ClasesBase;
using Zennerex.CytaTia.Clases.Enumeradores;

namespace Zennerex.CytaTia.Clases
{
	public class RespuestaEvento:RespuestaEventoBase
	{

		private ENUM_EventoFicha_Tipo tipoEvento;

		public RespuestaEvento(ENUM_EventoFicha_Tipo queTipo):base()
		{
			this.tipoEvento = queTipo;
		}

		public ENUM_EventoFicha_Tipo TipoEvento { get{return this.tipoEvento; } }
		
	}
}
