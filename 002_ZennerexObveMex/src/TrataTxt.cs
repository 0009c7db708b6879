using System;
using Zennerex.SelreRix;

namespace Zennerex.ObveMex
{
	/// <summary> SqlDB. Database tools. </summary>
	public abstract class TrataTxt
	{
		public static string TrataCadenaSqlSelect ( Conexion conexion, string sqlEntra )
		{
			return TrataCadenaSqlSelect ( conexion, sqlEntra, false );
		}

		/// <summary>
		/// Modifica la cadena entregada para coincidir con los caracteres Comodines
		/// </summary>
		/// <param name="sqlEntra"></param>
		/// <returns></returns>
		public static string TrataCadenaSqlSelect ( Conexion conexion, string sqlEntra, bool paraDataAdapter_SelectCommand )
		{
			string resul = "";

			if ( sqlEntra != null )
			{
				resul = sqlEntra.Trim ();

				resul = trataCadenaSqlSelect_Especiales ( conexion, resul, paraDataAdapter_SelectCommand );
				resul = trataCadenaSqlSelect_Consistencia ( conexion, resul, paraDataAdapter_SelectCommand );
			}

			return resul;
		}
		/// <summary>
		/// Expands {{...}} placeholders into the syntax of the connection type. Each is a plain
		/// replace of every occurrence.
		/// </summary>
		private static string trataCadenaSqlSelect_Especiales ( Conexion conexion, string entra, bool paraDA )
		{
			string resul = entra.Trim ();

			// * Caracteres Especiales
			string st = "";
			string ty = "";

			// Comodin sustituye a Cadena
			st = "{{*}}";
			// Both branches give "%", so paraDA has no effect on this wildcard.
			ty = DameSqlSelect_ComodinCadena ( conexion, paraDA );
			resul = resul.Replace ( st, ty );

			// Igual a verdadero
			st = "{{=bool}}";
			ty = DameSqlSelect_IgualBool ( conexion, paraDA );
			resul = resul.Replace ( st, ty );

			// Distinto de verdadero
			st = "{{<>bool}}";
			ty = DameSqlSelect_DistintoBool ( conexion, paraDA );
			resul = resul.Replace ( st, ty );

			// Caracteres jet (top 1)
			st = "{{jet.solo1}}";
			ty = DameSqlSelect_Jet_Solo1 ( conexion, paraDA );
			resul = resul.Replace ( st, ty );
			// Caracteres mysql (limit 1)
			st = "{{mysql.solo1}}";
			ty = DameSqlSelect_Mysql_Solo1 ( conexion, paraDA );
			resul = resul.Replace ( st, ty );

			// Necesita "IIF()"
			st = "{{Func.IF}}";
			ty = DameSqlSelect_Funcion_If ( conexion );
			resul = resul.Replace ( st, ty );

			// Necesita "( + + + + )"
			st = "{{Func.CONCAT.Ini}}";
			ty = DameSqlSelect_Funcion_ConcatIni ( conexion );
			resul = resul.Replace ( st, ty );
			// Necesita "( + + + + )"
			st = "{{Func.CONCAT.Sep}}";
			ty = DameSqlSelect_Funcion_ConcatSep ( conexion );
			resul = resul.Replace ( st, ty );
			// Necesita "( + + + + )"
			st = "{{Func.CONCAT.Fin}}";
			ty = DameSqlSelect_Funcion_ConcatFin ( conexion );
			resul = resul.Replace ( st, ty );

			// Necesita valor fecha actual normal
			st = "{{Valor.fecha_ahora}}";
			// The current time is inserted as text with no delimiters; the query wraps it with
			// {{Enmarcado.fecha}} when it needs a date literal.
			ty = Zennerex.SelreRix.FechaHora.FechaHoraActual_Str_aaaa_mm_dd_hh_mm_ss;
			resul = resul.Replace ( st, ty );


			// a insertar fecha
			st = "{{Enmarcado.fecha}}";
			ty = DameSqlSelect_SeparadorFecha ( conexion );
			resul = resul.Replace ( st, ty );


			return ( resul );
		}

		/// <summary>
		/// Modifica la cadena entregada para adaptar ciertos cambios en OPENOFFIICE
		/// </summary>
		/// <param name="entra"></param>
		/// <returns></returns>
		private static string trataCadenaSqlSelect_Consistencia ( Conexion conexion, string entra, bool paraDA )
		{
			string resul = entra.Trim ();

			// OPENOFFICE - * Caracteres Deben ir en mayúsculas
			string st = "";
			string ty = "";

			// SUM (
			// Si entra por aquí, es que OpenOffice no lo ha puesto en mayúsculas
			st = " SUM (";
			ty = " SUM(";
			resul = resul.Replace ( st, ty );
			st = " Sum (";
			ty = " SUM(";
			resul = resul.Replace ( st, ty );

			// ISNULL(
			// Si entra por aquí, es que OpenOffice no lo ha puesto en mayúsculas
			st = " ISNULL (";
			ty = " ISNULL(";
			resul = resul.Replace ( st, ty );
			st = " IsNull (";
			ty = " ISNULL(";
			resul = resul.Replace ( st, ty );
			st = " Isnull (";
			ty = " ISNULL(";
			resul = resul.Replace ( st, ty );

			return ( resul );

		}

		#region DameFunciones... simbolos SqlSelect
		/// <summary>
		/// Single-character LIKE wildcard: "_" on MySQL, "?" for every other type including unknown
		/// ones.
		/// </summary>
		public static string DameSqlSelect_ComodinUnCaracter ( Conexion conexion )
		{
			return DameSqlSelect_ComodinUnCaracter ( conexion, false );
		}
		/// <summary>
		/// Comodin de un carácter.
		/// </summary>
		/// <param name="paraDataAdapter_SelectCommand">True si es para el Command.SelectCommand de un DataAdapter</param>
		/// <returns></returns>
		public static string DameSqlSelect_ComodinUnCaracter ( Conexion conexion, bool paraDataAdapter_SelectCommand )
		{
			string resul = "";

			switch ( conexion.TipoConexion )
			{
				case "OLEDB":
					resul = "?";
					break;
				case "VFPDB":
					resul = "?";
					break;
				case "ODBC1":
					resul = "?";
					break;
				case "MYSQL":
					resul = "_";
					break;
				default:
					resul = "?";
					break;
			}

			return ( resul );
		}

		public static string DameSqlSelect_ComodinCadena ( Conexion conexion )
		{
			return DameSqlSelect_ComodinCadena ( conexion, false );
		}
		/// <summary>
		/// Comodin de una cadena de caracteres.
		/// </summary>
		/// <param name="paraDataAdapter_SelectCommand">True si es para el Command.SelectCommand de un DataAdapter</param>
		/// <returns></returns>
		public static string DameSqlSelect_ComodinCadena ( Conexion conexion, bool paraDataAdapter_SelectCommand )
		{
			string resul = "";

			if ( paraDataAdapter_SelectCommand )
			{
				resul = "%";
			}
			else
			{
				resul = "%";
			}

			return ( resul );
		}

		public static string DameSqlSelect_Funcion_If ( Conexion conexion )
		{
			string resul = "";

			switch ( conexion.TipoConexion )
			{
				case "OLEDB":
					resul = "IIF";
					break;
				case "VFPDB":
					resul = "IIF";
					break;
				case "ODBC1":
					resul = "IIF";
					break;
				case "MYSQL":
					resul = "IF";
					break;
				default:
					resul = "IIF";
					break;
			}

			return ( resul );
		}

		/// <summary>
		/// Cadena entera de campos a concatenar.
		/// </summary>
		/// <returns></returns>
		public static string DameSqlSelect_Funcion_ConcatIni ( Conexion conexion )
		{
			string resul = "";

			switch ( conexion.TipoConexion )
			{
				case "OLEDB":
					resul = "(";
					break;
				case "VFPDB":
					resul = "(";
					break;
				case "ODBC1":
					resul = "(";
					break;
				case "MYSQL":
					resul = "CONCAT(";
					break;
				default:
					resul = "(";
					break;
			}

			return ( resul );
		}
		/// <summary>
		/// Cadena entera de campos a concatenar.
		/// </summary>
		/// <returns></returns>
		public static string DameSqlSelect_Funcion_ConcatSep ( Conexion conexion )
		{
			string resul = "";

			switch ( conexion.TipoConexion )
			{
				case "OLEDB":
					resul = " + ";
					break;
				case "VFPDB":
					resul = " + ";
					break;
				case "ODBC1":
					resul = " + ";
					break;
				case "MYSQL":
					resul = ", ";
					break;
				default:
					resul = " + ";
					break;
			}

			return ( resul );
		}
		/// <summary>
		/// Cadena entera de campos a concatenar.
		/// </summary>
		/// <returns></returns>
		public static string DameSqlSelect_Funcion_ConcatFin ( Conexion conexion )
		{
			string resul = "";

			switch ( conexion.TipoConexion )
			{
				case "OLEDB":
					resul = ")";
					break;
				case "VFPDB":
					resul = ")";
					break;
				case "ODBC1":
					resul = ")";
					break;
				case "MYSQL":
					resul = ")";
					break;
				default:
					resul = ")";
					break;
			}

			return ( resul );
		}

		public static string DameSqlSelect_SeparadorFecha ( Conexion conexion )
		{
			return DameSqlSelect_SeparadorFecha ( conexion, false );
		}
		/// <summary>
		/// Separador de fecha.
		/// </summary>
		/// <param name="paraDataAdapter_SelectCommand">True si es para el Command.SelectCommand de un DataAdapter</param>
		/// <returns></returns>
		public static string DameSqlSelect_SeparadorFecha ( Conexion conexion, bool paraDataAdapter_SelectCommand )
		{
			return DameSqlSelect_SeparadorFecha ( conexion.TipoConexion, paraDataAdapter_SelectCommand );
		}
		public static string DameSqlSelect_SeparadorFecha ( string tipoConexion )
		{
			return DameSqlSelect_SeparadorFecha ( tipoConexion, false );
		}
		/// <summary>
		/// Separador de fecha.
		/// </summary>
		/// <param name="paraDataAdapter_SelectCommand">True si es para el Command.SelectCommand de un DataAdapter</param>
		/// <returns></returns>
		public static string DameSqlSelect_SeparadorFecha ( string tipoConexion, bool paraDataAdapter_SelectCommand )
		{
			string resul = "";

			// ODBC1 uses a literal quote while MYSQL uses Cadena.Carac_ComillaSimple; unknown
			// types fall back to the Jet "#".
			switch ( tipoConexion )
			{
				case "OLEDB":
					resul = "#";
					break;
				case "VFPDB":
					resul = "#";
					break;
				case "ODBC1":
					resul = "'";
					break;
				case "MYSQL":
					resul = Cadena.Carac_ComillaSimple;
					break;
				default:
					resul = "#";
					break;
			}

			return ( resul );
		}

		public static string DameSqlSelect_IgualBool ( Conexion conexion )
		{
			return DameSqlSelect_IgualBool ( conexion, false );
		}
		/// <summary>
		/// Igualdad en verdadero.
		/// </summary>
		/// <param name="paraDataAdapter_SelectCommand">True si es para el Command.SelectCommand de un DataAdapter</param>
		/// <returns></returns>
		public static string DameSqlSelect_IgualBool ( Conexion conexion, bool paraDataAdapter_SelectCommand )
		{
			string resul = "";

			switch ( conexion.TipoConexion )
			{
				case "OLEDB":
					resul = " = ";
					break;
				case "VFPDB":
					resul = " = ";
					break;
				case "ODBC1":
					resul = " = ";
					break;
				case "MYSQL":
					// MySQL uses IS / IS NOT so the placeholder can stand before TRUE or FALSE.
					resul = " is ";
					break;
				default:
					resul = " = ";
					break;
			}

			return ( resul );
		}

		public static string DameSqlSelect_DistintoBool ( Conexion conexion )
		{
			return DameSqlSelect_DistintoBool ( conexion, false );
		}
		/// <summary>
		/// Distinto de verdadero.
		/// </summary>
		/// <param name="paraDataAdapter_SelectCommand">True si es para el Command.SelectCommand de un DataAdapter</param>
		/// <returns></returns>
		public static string DameSqlSelect_DistintoBool ( Conexion conexion, bool paraDataAdapter_SelectCommand )
		{
			string resul = "";

			switch ( conexion.TipoConexion )
			{
				case "OLEDB":
					resul = " <> ";
					break;
				case "VFPDB":
					resul = " <> ";
					break;
				case "ODBC1":
					resul = " <> ";
					break;
				case "MYSQL":
					resul = " is not ";
					break;
				default:
					resul = " <> ";
					break;
			}

			return ( resul );
		}

		public static string DameSqlSelect_Jet_Solo1 ( Conexion conexion )
		{
			return DameSqlSelect_Jet_Solo1 ( conexion, false );
		}
		/// <summary>
		/// Trasladar la clasula "TOP 1" a la posición correcta en jet/mysql.
		/// </summary>
		/// <param name="paraDataAdapter_SelectCommand">True si es para el Command.SelectCommand de un DataAdapter</param>
		/// <returns></returns>
		public static string DameSqlSelect_Jet_Solo1 ( Conexion conexion, bool paraDataAdapter_SelectCommand )
		{
			string resul = "";

			switch ( conexion.TipoConexion )
			{
				case "OLEDB":
					resul = " TOP 1 ";
					break;
				case "VFPDB":
					resul = " TOP 1 ";
					break;
				case "ODBC1":
					resul = " TOP 1 ";
					break;
				case "MYSQL":
					resul = " ";
					break;
				default:
					resul = " TOP 1 ";
					break;
			}

			return ( resul );
		}

		public static string DameSqlSelect_Mysql_Solo1 ( Conexion conexion )
		{
			return DameSqlSelect_Mysql_Solo1 ( conexion, false );
		}
		/// <summary>
		/// Trasladar la clasula "LIMIT 1" a la posición correcta en jet/mysql.
		/// </summary>
		/// <param name="paraDataAdapter_SelectCommand">True si es para el Command.SelectCommand de un DataAdapter</param>
		/// <returns></returns>
		public static string DameSqlSelect_Mysql_Solo1 ( Conexion conexion, bool paraDataAdapter_SelectCommand )
		{
			string resul = "";

			switch ( conexion.TipoConexion )
			{
				case "OLEDB":
					resul = " ";
					break;
				case "VFPDB":
					resul = " ";
					break;
				case "ODBC1":
					resul = " ";
					break;
				case "MYSQL":
					resul = " LIMIT 1 ";
					break;
				default:
					resul = " ";
					break;
			}

			return ( resul );
		}

		/// <summary>
		/// Returns only the keyword; the caller must place TOP after SELECT or LIMIT at the end
		/// itself.
		/// </summary>
		public static string DameSqlSelect_TextoMaximo ( Conexion conexion )
		{
			string resul = "";

			switch ( conexion.TipoConexion )
			{
				case "OLEDB":
					resul = "TOP";
					break;
				case "VFPDB":
					resul = "TOP";
					break;
				case "ODBC1":
					resul = "TOP";
					break;
				case "MYSQL":
					resul = "LIMIT";
					break;
				default:
					resul = "TOP";
					break;
			}

			return ( resul );
		}

		// MYSQL: SELECT LAST_INSERT_ID();
		public static string DameSqlSelect_CodigoGrabado ( Conexion conexion )
		{
			string resul = "";
			resul = "SELECT ";
			switch ( conexion.TipoConexion )
			{
				case "OLEDB":
					resul += "@@IDENTITY";
					break;
				case "VFPDB":
					resul += "@@IDENTITY";
					break;
				case "ODBC1":
					resul += "@@IDENTITY";
					break;
				case "MYSQL":
					resul += "LAST_INSERT_ID()";
					break;
				default:
					resul += "@@IDENTITY";
					break;
			}
			resul += ";";

			return ( resul );
		}

		#endregion

	} // class TrataTxt
}
