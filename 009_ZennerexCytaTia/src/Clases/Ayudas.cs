/*
 * Static helpers that check the text-line lists used by form properties. Each one passes the
 * incoming lines through Cadena.QuitaLineasEnBlanco(valor, true). When the result is exactly one
 * line equal to "?", it is replaced by a fixed set of sample lines that show the expected syntax.
 * Any other result, including null, is returned unchanged. The class is abstract and has only
 * static members, so it is used without instances.
 */
namespace Zennerex.CytaTia.Clases
{
	public abstract class Ayudas
	{
		public static string[] NavegaRelacionCampos_Consistencia(string[] valor)
		{
			string[] retValue=Zennerex.SelreRix.Cadena.QuitaLineasEnBlanco(valor, true);
			// A lone "?" asks for the template. The null check comes first so a null result never
			// reaches Length. For example, {"?"} becomes three sample lines, while {"?", "x"} is
			// returned as is.
			if (retValue!=null && retValue.Length==1 && retValue[0]=="?") 
			{
				retValue=new string[3];
				retValue[0]="This.NombreCampo(EsteForm)     >Navega.NombreCampo(FormANavegar)";
				retValue[1]="ThisAsociado(EsteForm)         >Navega.NombreCampo(FormANavegar)";
				retValue[2]="Control.NombreControl(EsteForm)>Navega.NombreCampo(FormANavegar)";
			}
			return retValue;
		}

		/// <summary>
		/// For a lone "?" this returns the same three navigation samples as
		/// NavegaRelacionCampos_Consistencia, and it behaves the same in every other case.
		/// </summary>
		public static string[] NavegaFormula_Consistencia(string[] valor)
		{
			string[] retValue=Zennerex.SelreRix.Cadena.QuitaLineasEnBlanco(valor, true);
			if (retValue!=null && retValue.Length==1 && retValue[0]=="?") 
			{
				retValue=new string[3];
				retValue[0]="This.NombreCampo(EsteForm)     >Navega.NombreCampo(FormANavegar)";
				retValue[1]="ThisAsociado(EsteForm)         >Navega.NombreCampo(FormANavegar)";
				retValue[2]="Control.NombreControl(EsteForm)>Navega.NombreCampo(FormANavegar)";
			}
			return retValue;
		}

		public static string[] CalculadoDependeDe_Consistencia(string[] valor)
		{
			string[] retValue=Zennerex.SelreRix.Cadena.QuitaLineasEnBlanco(valor, true);
			if (retValue!=null && retValue.Length==1 && retValue[0]=="?") 
			{
				// The sample here has two lines, one field reference and one control reference,
				// with no navigation target.
				retValue=new string[2];
				retValue[0]="This.nombreCampo    (EsteForm)";
				retValue[1]="Control.nameControl (EsteForm)";
			}
			return retValue;
		}
        
		public static string[] CalculadoFormula_Consistencia(string[] valor)
		{
			string[] retValue=Zennerex.SelreRix.Cadena.QuitaLineasEnBlanco(valor, true);
			if (retValue!=null && retValue.Length==1 && retValue[0]=="?") 
			{
				// The sample is a six-line query. Its placeholders take the
				// <<Valor|reference|valorSiVacio>> form, and its last entry is a lone ";".
				retValue=new string[6];
				retValue[0]="SELECT campox";
				retValue[1]="FROM fichero";
				retValue[2]="WHERE campo1=<<Valor|This.nombreCampo(EsteForm)|valorSiVacio>>";
				retValue[3]="  AND campo2=<<Valor|Control.nameControl(EsteForm)|valorSiVacio>>";
				retValue[4]="ORDER BY campo3, campo4 DESC";
				retValue[5]=";";
			}
			return retValue;
		}

		public static string[] FormulaAutoRellena_Consistencia(string[] valor)
		{
			string[] retValue=Zennerex.SelreRix.Cadena.QuitaLineasEnBlanco(valor, true);
			if (retValue!=null && retValue.Length==1 && retValue[0]=="?") 
			{
				// Same query shape as CalculadoFormula_Consistencia, but the sample selects two
				// columns instead of one.
				retValue=new string[6];
				retValue[0]="SELECT campoCodifo, CampoDescripcion";
				retValue[1]="FROM fichero";
				retValue[2]="WHERE campo1=<<Valor|This.nombreCampo(EsteForm)|valorSiVacio>>";
				retValue[3]="  AND campo2=<<Valor|Control.nameControl(EsteForm)|valorSiVacio>>";
				retValue[4]="ORDER BY campo3, campo4 DESC";
				retValue[5]=";";
			}
			return retValue;
		}

		public static string[] ListaValoresRellena_Consistencia(string[] valor)
		{
			string[] retValue=Zennerex.SelreRix.Cadena.QuitaLineasEnBlanco(valor, true);
			if (retValue!=null && retValue.Length==1 && retValue[0]=="?") 
			{
				// The sample lines pair a value with its description, separated by ">".
				retValue=new string[3];
				retValue[0]="Valor1>Descripcion1";
				retValue[1]="Valor2>Descripcion2";
				retValue[2]="Valor3>Descripcion3";
			}
			return retValue;
		}
	}
}
