/*
 * Form contract exposing its database connection list and its permissions, both settable.
 */
using System.Windows.Forms;

using Zennerex.ObveMex;
using Zennerex.CytaTia.Clases;


namespace Zennerex.CytaTia.Interfaces
{
	public interface IZennerexFormulario
	{
		Zennerex.ObveMex.ConexionesLista DbConexiones {get;set;}
		Permisos MisPermisos { get; set;}
	}
}
