using Zennerex.CytaTia.Clases.Enumeradores;
using Zennerex.CytaTia.Interfaces;

namespace Zennerex.CytaTia.Interfaces
{
	/// <summary>
	/// Auxiliary control that navigates from the value of a bound data control.
	/// </summary>
	public interface IZennerexBotonNavega:IZennerexControlAuxiliar
	{
		IZennerexDatos ControlAsociado {get;set;}

		/// <summary>
		/// ¿Que recalculados dependen del valor de navegación que me han dado?
		/// </summary>
		bool RecalculaDependientesDespuesNavegar { get;set;}


		//A fuera lo dejo como esta
		bool PuedeModificarFichaNavegada {get;set;}

		/// <summary>
		/// Image style shown: Ninguna, INFO or LAPIZ.
		/// </summary>
		ENUM_NavegaTipoImagen TipoImagen {get;set;}
	}
}
