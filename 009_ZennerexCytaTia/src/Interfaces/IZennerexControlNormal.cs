/*
 * Contract for the editable data controls of a maintenance form: they clear, save and recalculate
 * their value and report whether it changed, was modified or validated; GrabaCambios also has an
 * overload taking a connection-closing flag.
 */
using System.Collections;
using System.Data.Odbc;
using System.Windows.Forms;

using Zennerex.ObveMex;
using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia.CtrlBasicos;
using Zennerex.CytaTia.CtrlFromulario;
using Zennerex.CytaTia.Clases.Enumeradores;

namespace Zennerex.CytaTia.Interfaces
{
	public interface IZennerexControlNormal:IZennerexDatos, IZennerex, IZennerexControlFormulario
	{
		void InicializaPorFrMantenimiento();

		void Vacia(bool controlado);

		bool GrabaCambios();

		bool GrabaCambios(bool cerrandoConexion);

		void Recalcula();

		string Valor_NO_Controlado{set;}
		/// <summary>
		/// Redeclares Valor_LoLeido from IZennerexDatos, where it is read-only, so that it also has
		/// a setter.
		/// </summary>
		string Valor_LoLeido{set;get;}
		bool Valor_HaCambiado { get; }
		string Valor_Obligado { get; set;}
		bool EsBuscable { get; set; }
		bool EsBuscableDosPasos { get; set; }

		bool TabIndexPrincipal { set; get; }
		/// <summary>
		/// Hides the Enabled member inherited from IZennerexBase with a declaration of its own.
		/// </summary>
		bool Enabled { set; get; }

		//Yo
		ArrayList ListaIgualesAMi { get; }
		bool Modificado { get; } // No depende de Valor_HaCambiado ya que si lo cambian nos tiene que manifestar ese cambio
		bool Validado{get;}
	}
}
