using System.Data.Odbc;

using Zennerex.ObveMex;
using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia.CtrlBasicos;
using Zennerex.CytaTia.CtrlFromulario;
using Zennerex.CytaTia.Clases.Enumeradores;
 

namespace Zennerex.CytaTia.Interfaces
{
	/// <summary>
	/// Members a form uses to place a control in its lists and drive its state.
	/// </summary>
	public interface IZennerexControlFormulario
	{
		ENUM_EstadoControl EstadoControl { get; set; }
		ENUM_ListaIZennerexControles_Tipo ListaIZennerex_Tipo { get; }
		/// <summary>
		/// Lookup key in the list; ZennerexButton returns its Name here.
		/// </summary>
		string ListaIZennerex_Clave { get;}

		Zennerex.CytaTia.Clases.ListaIZennerexControles ListaEnLaQueEstoy { get; set; }

		/// <summary>
		/// Whether the control belongs to the form's codes group.
		/// </summary>
		bool EstaEn_GrCodigos { get; }
	}
}
