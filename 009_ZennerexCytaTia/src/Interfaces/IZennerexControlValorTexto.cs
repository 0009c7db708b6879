/*
 * Contract for text-valued data controls: Validame can show an error, and the format type,
 * decimals and pattern each have a read-only design-time counterpart, plus string bounds and
 * defaults for entering and leaving.
 */
using Zennerex.ObveMex.Enumeradores;

namespace Zennerex.CytaTia.Interfaces
{
	public interface IZennerexControlValorTexto:IZennerexDatos
	{
		bool Validame(bool muestraError);

		ENUM_CampoTipo_Zennerex FormatoCampo_Tipo { get; set; }
		ENUM_CampoTipo_Zennerex FormatoCampo_Tipo_Diseño { get; }

		int FormatoCampo_Decimales { get; set; }
		int FormatoCampo_Decimales_Diseño { get; }


		string FormatoCampo_Fmt { get; set; }
		string FormatoCampo_Fmt_Diseño { get; }

		
		string Validar_ValorMinimo{get;set;}
		string Validar_ValorMaximo{get;set;}
		string Validar_ValorDefecto_Entrar{get;set;}
		string Validar_ValorDefecto_Salir{get;set;}
	}

}
