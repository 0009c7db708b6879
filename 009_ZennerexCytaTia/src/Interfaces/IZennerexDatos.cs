/*
 * Contract for data-bound controls: the value is exposed as a string and as integer, decimal, real
 * and date-time views, in three sets of properties for the current value, the value as read, and
 * the old value. Each control also names its connection, table and field, its calculation type,
 * formula, SQL and dependencies, and its navigation to a related form.
 */
using System;
using System.Collections;

using Zennerex.ObveMex; 
using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia.Clases.Enumeradores;
using Zennerex.CytaTia.CtrlBasicos;
using Zennerex.CytaTia.CtrlFromulario;

namespace Zennerex.CytaTia.Interfaces
{
	public interface IZennerexDatos:IZennerex
	{
		#region "Valor"

		string Valor { get; set; }
		long Valor_Entero { get; set; }
		decimal Valor_Decimal { get; set; }
		double Valor_Real { get; set; }
		DateTime Valor_FechaHora { get; set; }


		/// <summary>
		/// Valor_LoLeido is read-only here; IZennerexControlNormal redeclares it with a setter.
		/// </summary>
		string Valor_LoLeido { get; }
		long Valor_LoLeido_Entero { get; }
		decimal Valor_LoLeido_Decimal { get; }
		double Valor_LoLeido_Real { get; }
		DateTime Valor_LoLeido_FechaHora { get; }


		string Valor_Viejo { get; }
		long Valor_Viejo_Entero { get; }
		decimal Valor_Viejo_Decimal { get; }
		double Valor_Viejo_Real { get; }
		DateTime Valor_Viejo_FechaHora { get; }
		#endregion

		bool EsDeValorUnico { get; }

		Conexion MiConexion { get; set; }
		string NombreTabla { get; set; }
		string NombreCampo { get; set; }
		ENUM_Prop_Calculado_Tipo Calculado_Tipo { get; set; }
		string[] Calculado_Formula { get; set; }

		// Funciones que devuelven el SQL a ejecutar ya sea los datos ya puestos o sin ser puestos
		string Calculado_InstruccionSql_SinDatos { get; }
		string Calculado_InstruccionSql_ConDatos { get; }
		string[] Calculado_DependeDe { get; set; }
		ArrayList ListaDependientesDeMi { get; }

		string[] NavegaFormula { get; set; }
		string[] NavegaRelacionCampos { get; set; }
		string NavegaVaAFormulario { get; set; }
		bool Navega_FichaRelacionada_HaDeExistir { get; set; }

		// Solo requerido en PropNavega
		string Navega_FicheroRelacionado { get; set; }
	}
}
