namespace Zennerex.SelreRix{using System;using System.Collections;using System.IO;using System.Text;
/// <summary>
/// Clase con utilidades para tratamiento de Cadenas de Texto.
/// </summary>
public abstract class Cadena{
#region "Extracción de Subcadenas"
#region "Derecha : Devuelve una subcadena por la derecha de la cadena."
/// <summary>
/// Devuelve una subcadena por la derecha de la cadena.
/// </summary>
/// <param name="cadena" Type="String">
/// Cadena de texto.
/// </param>
/// <param name="cuantos" Type="Integer">
/// Numero de caracteres por la derecha (1,2,3...)
/// </param>
/// <returns Type="String">
/// Subcadena por la derecha de la cadena.
/// </returns>
public static string Derecha(string cadena,int cuantos){string s="";try{int tlc=cadena.Length;if(tlc>=1&&cuantos>=1){if(tlc<=cuantos)s=cadena;else s=cadena.Substring(tlc-cuantos);}}catch(Exception e){Depurar.TrazaMensajeDepuracion(e);s="";}return s;}
#endregion//Derecha
#region "Izquierda : Devuelve una subcadena por la izquierda de la cadena."
/// <summary>
/// Devuelve una subcadena por la izquierda de la cadena.
/// </summary>
/// <param name="cadena" Type="String">
/// Cadena de texto.
/// </param>
/// <param name="cuantos" Type="Integer">
/// Numero de caracteres por la izquierda (1,2,3...)
/// </param>
/// <returns Type="String">
/// Subcadena por la izquierda de la cadena.
/// </returns>
public static string Izquierda(string cadena,int cuantos){string s="";try{int tlc=cadena.Length;if(tlc>=1&&cuantos>=1){if(tlc<=cuantos)s=cadena;else s=cadena.Substring(0,cuantos);}}catch(Exception e){Depurar.TrazaMensajeDepuracion(e);s="";}return s;}
#endregion//Izquierda
#region "Izquierda_QuitaCaracteres : Quita caracteres por la izquierda de la cadena."
/// <summary>
/// Quita caracteres por la izquierda de la cadena.
/// </summary>
/// <remarks>
/// <para>Si cuantos >= longitud , devuelve "".</para>
/// </remarks>
/// <param name="cadena" Type="String">
/// Cadena de texto.
/// </param>
/// <param name="cuantos" Type="Integer">
/// Numero de caracteres a quitar por la izquierda (1,2,3...)
/// </param>
/// <returns Type="String">
/// Subcadena por la derecha de la cadena.
/// </returns>
public static string Izquierda_QuitaCaracteres(string cadena,int cuantos){string s="";try{int tlc=cadena.Length;if(tlc>=1){if(cuantos<=0)s=cadena;else if(tlc<=cuantos)s="";else s=Derecha(cadena,tlc-cuantos);}}catch(Exception e){Depurar.TrazaMensajeDepuracion(e);s="";}return s;}
#endregion//Izquierda_QuitaCaracteres
#endregion//Extracción de Subcadenas
/// <summary>
/// Default is case-sensitive comparison.
/// </summary>
public static int IndiceStringEn(string buscar,string[] enArray){return IndiceStringEn(buscar,enArray,true);}
/// <summary>
/// Linear search that returns the index of the first match, or -1 when nothing matches or the array
/// is empty. When caseSensible is false, both sides are compared after ToUpper. A null array or
/// null element throws.
/// </summary>
public static int IndiceStringEn(string buscar,string[] enArray,bool caseSensible){int s=-1;bool bEstoy=false;int i=0;int iA=enArray.Length;while(!bEstoy){if(i>=iA)bEstoy=true;else if(caseSensible){if(buscar==enArray[i]){bEstoy=true;s=i;}}else if((buscar.ToUpper())==(enArray[i].ToUpper())){bEstoy=true;s=i;}i=i+1;}return s;}
#region "CreaArrayString_Separador : convierte una cadena separada por '|' en un array de Strings"

/// <summary>
/// Convierte una cadena separada por '|' en un array de Strings.
/// </summary>
/// <param name="cadena" Type="String" state="Entrada">
/// String conteniendo el origen.
/// </param>
/// <param name="separador" Type="Char" state="Entrada">
/// Caracter separador de items dentro de la cadena (utilizar '|' por defecto).
/// </param>
/// <returns Type="String()">
/// Array con los datos de la cadena "entra" separados por "|".
/// </returns>
public static string[] CreaArrayString_Separador(string cadena,char separador){return CreaArrayString_Separador(cadena,separador,false);}

/// <summary>
/// A null or empty string gives an empty array rather than [""]. Other input keeps empty fields, so
/// "a||b" gives three items, the middle one "". With hazTrim, every item is trimmed in place.
/// </summary>
public static string[] CreaArrayString_Separador(string cadena,char separador,bool hazTrim){string[] s;if(cadena==null)s=new string[0];else{string[] sA=cadena.Split(separador);if(sA.Length<0)s=new string[0];else if(sA.Length==1){if(sA[0]=="")s=new string[0];else s=sA;}else s=sA;}if(hazTrim){for(int i=0;i<s.Length;i++)s[i]=s[i].Trim();}return s;}
#endregion//CreaArrayString_Separador
#region "CreaArrayEnteros_Separador : convierte una cadena separada por '|' en un array de Enteros"

/// <summary>
/// Convierte una cadena separada por '|' en un array de Enteros.
/// </summary>
/// <param name="cadena" Type="String" state="Entrada">
/// String conteniendo el origen.
/// </param>
/// <param name="separador" Type="Char" state="Entrada">
/// Caracter separador de items dentro de la cadena (utilizar '|' por defecto).
/// </param>
/// <returns Type="Long()">
/// Array con los datos de la cadena "entra" separados por "|".
/// </returns>
public static long[] CreaArrayEnteros_Separador(string cadena,char separador){return CreaArrayEnteros_Separador(cadena,separador,false);}

/// <summary>
/// Splits the same way as CreaArrayString_Separador, then converts each item with
/// ConvierteA_Entero. Null or empty input gives an empty array. For example, "1|2|3" gives {1,2,3}.
/// </summary>
public static long[] CreaArrayEnteros_Separador(string cadena,char separador,bool hazTrim){long[] s;if(cadena==null)s=new long[0];else{string[] sA=CreaArrayString_Separador(cadena,separador,hazTrim);if(sA.Length<0)s=new long[0];else if(sA.Length==1){if(sA[0]=="")s=new long[0];else{s=new long[1];s[0]=ConvierteA_Entero(sA[0]);}}else{int tlA=sA.Length;s=new long[tlA];for(int i=0;i<tlA;i++)s[i]=ConvierteA_Entero(sA[i]);}}return s;}
#endregion//CreaArrayEnteros_Separador
/// <summary>
/// Quita todas las filas en blanco de un array String.
/// </summary>
/// <param name="entra" Type="String()" state="Entrada">
/// Array String con los Lineas de un String.
/// </param>
/// <param name="nullSiVacio" Type="Boolean" state="Entrada">
/// Si es true, devuelve null si el array resultante está vacio.
/// </param>
/// <returns Type="String()">
/// Array String con los Lineas de un String, no conteniendo filas en blanco.
/// </returns>
public static string[] QuitaLineasEnBlanco(string[] entra,bool nullSiVacio){string[] s=QuitaLineasEnBlanco(entra);if(s!=null){if(nullSiVacio&&s.Length<=0)s=null;}return s;}
/// <summary>
/// Quita todas las filas en blanco de un array String.
/// </summary>
/// <param name="entra" Type="String()" state="Entrada">
/// Array String con los Lineas de un String.
/// </param>
/// <returns Type="String()">
/// Array String con los Lineas de un String, no conteniendo filas en blanco.
/// </returns>
public static string[] QuitaLineasEnBlanco(string[] entra){string[] s;if(entra==null)s=null;else if(entra.Length<=0)s=new string[0];else{int tlA=entra.Length;int qtos=0;for(int i=0;i<tlA;i++){if(entra[i].Trim()!="")qtos=qtos+1;}s=new string[qtos];int j=-1;for(int i=0;i<tlA;i++){if(entra[i].Trim()!=""){j=j+1;s[j]=entra[i];}}}return s;}
#region "Quita caracteres repetidos"
/// <summary>
/// Collapses runs of the given char to one. The loop is needed because Replace works on
/// non-overlapping pairs: "a----b" becomes "a--b" on the first pass and "a-b" on the second.
/// </summary>
public static string QuitaCaracteresDuplicados(string entra,char caracter){string s=entra;string busca=string.Concat(caracter,caracter);string por=Convert.ToString(caracter);while(s!=""&&s.IndexOf(busca)>=0)s=s.Replace(busca,por);return s;}
#endregion//Quita caracteres repetidos
#region "Cadenas con separador"
	#region "PickField : Cogen campos de una cadena que tiene campos separados por caracter"
	/// <summary>
	/// Coge el campo indicado de una cadena separada por caracteres.
	/// </summary>
	/// <example>
	/// cadena="123|456|789" => si cual = 1 => el resultado es "123".
	/// </example>
	/// <param name="cadena" Type="String">
	/// Cadena que tiene cadenas separadas por caracter.
	/// </param>
	/// <param name="separador"/>
	/// <param name="cual" Type="int">
	/// 1,2,3,...  Cual es el campo que se quiere extraer.
	/// </param>
	/// <returns Type="string">
	/// Valor del campo indicado en cual.
	/// </returns>
	public static string PickField(string cadena,char separador,int cual){string s="";if(cadena!=null&&cadena!=""){string[] sA=cadena.Split(separador);int tlS=sA.Length;if(tlS>=1&&cual<=tlS)s=sA[cual-1];}return s;}
	/// <summary>
	/// Coge el numero de campos que se encuentran en la cadena separada por caracteres.
	/// </summary>
	/// <example>
	/// cadena="123|456|789" => el numero de campos que devuelve es 3.
	/// </example>
	/// <param name="cadena" Type="String">
	/// Cadena que tiene cadenas separadas por caracter.
	/// </param>
	/// <param name="separador" Type="char">
	/// Caracter que separa los campos.
	/// </param>
	/// <returns Type="int">
	/// Numero de campos que se encuentran en la cadena separada por caracteres.
	/// </returns>
	public static int PickDcount(string cadena,char separador){int s=0;if(cadena!=null&&cadena!=""){string[] sA=cadena.Split(separador);int s1=sA.Length;s=s1;}return s;}
	/// <summary>
	/// Contiene el numero de caracteres separados que contiene la cadena.
	/// </summary>
	/// <param name="cadena" Type="String">
	/// Cadena que tiene cadenas separadas por caracter.
	/// </param>
	/// <param name="separador" Type="Char">
	/// Caracter separador.
	/// </param>
	/// <returns Type="int">
	/// Numero de caracteres separados que contiene la cadena.
	/// </returns>
	/// <example>
	///	Devuelve el numero de caracteres separados por '|' que tiene la cadena.
	/// </example>
	public static int PickCount(string cadena,char separador){int s=0;if(cadena!=null&&cadena!=""){int s1;string[] sA=cadena.Split(separador);s1=sA.Length;s=s1-1;}return s;}
	#endregion//PickField/Pickdcount/Pickcount
#endregion//Cadenas con caracter separador
/// <summary>
/// Separa en un SortedList los parametros de una cadena en la forma campo1=valor1;campo2=valor2...
/// </summary>
/// <param name="cadena" Type="String">
/// Cadena con la informacion en la forma campo1=valor1;campo2=valor2...
/// Puede estar tambien la forma campo1="valor 1"; ... para datos que tengan caracteres separados.
/// </param>
/// <param name="indicesEnMayuscula" Type="Boolean">
/// Si es true, devuelve los indices en mayúsculas. Si es false, respeta la capitalizacion de las claves.
/// </param>
public static SortedList SeparaParametros(string cadena){return SeparaParametros(cadena,false);}
/// <summary>
/// Parses "key=value;key=value" text into a SortedList. A double quote toggles quoted mode and is
/// dropped. Inside quotes ';' is kept as data, so a=1;b="x;y" gives a -&gt; "1" and b -&gt; "x;y".
/// A key that appears twice keeps its last value, because the indexer overwrites it. Keys and
/// values are trimmed. A pair with an empty key is dropped. Text after the last '=' with no ';' is
/// handled after the loop. A null string throws on .Length.
/// </summary>
public static SortedList SeparaParametros(string cadena,bool indicesEnMayuscula){SortedList s=new SortedList();int tlC;tlC=cadena.Length;string clave="";string valor="";bool esClave=true;bool esValor=false;bool esValorEnComillas=false;for(int i=0;i<=tlC-1;i++){char carac=cadena[i];if(esClave){if(carac=='='){esClave=false;esValor=true;esValorEnComillas=false;}else clave=clave+carac;}else if(esValor){if(carac=='"')esValorEnComillas=!esValorEnComillas;else if(esValorEnComillas)valor=valor+carac;else if(carac==';'){esValor=false;esValorEnComillas=false;}else valor=valor+carac;}if(!esClave&&!esValor){clave=clave.Trim();valor=valor.Trim();if(indicesEnMayuscula==true)clave=clave.ToUpper();if(clave!="")s[clave]=valor;clave="";valor="";esClave=true;esValor=false;esValorEnComillas=false;}}
// Stores the final pair when the text does not end in ';'. A trailing key with no '=' is still in
// key mode here, so it is discarded.
if(esValor){clave=clave.Trim();valor=valor.Trim();if(indicesEnMayuscula==true)clave=clave.ToUpper();if(clave!="")s[clave]=valor;}
// Keys sort by the SortedList default comparer. When indicesEnMayuscula is false, "A" and "a" stay
// separate keys.
return s;}
/// <summary>
/// Devuelve un String con las claves de una lista SortedList con un separador entre las claves.
/// </summary>
/// <param name="lista">
/// SortedList con las claves que se desea recuperar.
/// </param>
/// <param name="separador">
/// Separador que desea colocar entre las claves.
/// </param>
/// <returns>
/// Devuelve un String con las claves de 'lista' separadas por 'separador'.
/// </returns>
public static string DameListaClaves_DeLista(SortedList lista,string separador){string s="";string sep="";if(lista!=null){int cuantos=lista.Count;for(int i=0;i<cuantos;i++){object obj=lista.GetKey(i);if(obj!=null){if(obj is string)s=s+sep+(string)obj;else s=s+sep+obj.ToString();}sep=separador;}}return s;}
/// <summary>
/// Devuelve un String[] con las claves de una lista SortedList.
/// </summary>
/// <param name="lista">
/// SortedList con las claves que se desea recuperar.
/// </param>
/// <returns>
/// Devuelve un String[] con las claves de 'lista'.
/// </returns>
public static string[] DameListaClaves_DeLista(SortedList lista){string[] s;if(lista==null||lista.Count<=0)s=new string[0];else{int cuantos=lista.Count;s=new string[cuantos];for(int i=0;i<cuantos;i++){object obj=lista.GetKey(i);if(obj!=null){if(obj is string)s[i]=(string)obj;else s[i]=obj.ToString();}}}return s;}
#region "Validacion de formatos de cadenas"
	/// <summary>
	/// Shared test for date/time, date and time. Blank or whitespace-only text counts as valid.
	/// Otherwise the text must parse with Convert.ToDateTime under the current culture.
	/// </summary>
	private static bool bienFormateado_FechaHora_Fecha_Hora(string valor){bool s=true;if(s&&valor.Trim()!=""){try{Convert.ToDateTime(valor);}catch(Exception e){Depurar.TrazaMensajeDepuracion(e,"valor="+valor);s=false;}}return s;}
	public static bool bienFormateado_FechaHora(string valor){string s1=null;string s2=null;return bienFormateado_FechaHora(valor,ref s1,ref s2);}
	/// <summary>
	/// The error message is written only when the caller passes a non-null error string. The
	/// overload without refs passes null, so no message is looked up.
	/// </summary>
	public static bool bienFormateado_FechaHora(string valor,ref string error,ref string aviso){bool s=bienFormateado_FechaHora_Fecha_Hora(valor);if(s==false&&error!=null)error=Recursos.Internacional.Local.ValorDe("Ctrl.Err.Valida.NoFechaHora");return s;}
	public static bool bienFormateado_Fecha(string valor){string s1=null;string s2=null;return bienFormateado_Fecha(valor,ref s1,ref s2);}
	public static bool bienFormateado_Fecha(string valor,ref string error,ref string aviso){bool s=bienFormateado_FechaHora_Fecha_Hora(valor);if(s==false&&error!=null)error=Recursos.Internacional.Local.ValorDe("Ctrl.Err.Valida.NoFecha");return s;}
	public static bool bienFormateado_Hora(string valor){string s1=null;string s2=null;return bienFormateado_Hora(valor,ref s1,ref s2);}
	public static bool bienFormateado_Hora(string valor,ref string error,ref string aviso){bool s=bienFormateado_FechaHora_Fecha_Hora(valor);if(s==false&&error!=null)error=Recursos.Internacional.Local.ValorDe("Ctrl.Err.Valida.NoHora");return s;}
	public static bool bienFormateado_Entero(string valor){string s1=null;string s2=null;return bienFormateado_Entero(valor,ref s1,ref s2);}
	/// <summary>
	/// Blank counts as valid. The current thousands separator is removed before parsing, so with
	/// "." as separator "1.234" is tested as "1234".
	/// </summary>
	public static bool bienFormateado_Entero(string valor,ref string error,ref string aviso){bool s=true;if(s&&valor.Trim()!=""){try{
		string v=valor.Replace(Sistema.dameSeparadorMiles(),"");Convert.ToInt64(v);}catch(Exception e){Depurar.TrazaMensajeDepuracion(e,"valor="+valor);s=false;if(error!=null)error=Recursos.Internacional.Local.ValorDe("Ctrl.Err.Valida.NoEntero");}}return s;}
	public static bool bienFormateado_Decimal(string valor){string s1=null;string s2=null;return bienFormateado_Decimal(valor,ref s1,ref s2);}
	/// <summary>
	/// Same rule as the integer check. The thousands separator is stripped, then the value must
	/// parse with Convert.ToDecimal.
	/// </summary>
	public static bool bienFormateado_Decimal(string valor,ref string error,ref string aviso){bool s=true;if(s&&valor.Trim()!=""){try{
		string v=valor.Replace(Sistema.dameSeparadorMiles(),"");Convert.ToDecimal(v);}catch(Exception e){Depurar.TrazaMensajeDepuracion(e,"valor="+valor);s=false;if(error!=null)error=Recursos.Internacional.Local.ValorDe("Ctrl.Err.Valida.NoDecimal");}}return s;}
	public static bool bienFormateado_String_MinimoMaximo(string valor,string minimo,string maximo){string s1=null;string s2=null;return bienFormateado_String_MinimoMaximo(valor,minimo,maximo,ref s1,ref s2);}
	/// <summary>
	/// Ordinal position comes from String.CompareTo, which is culture-sensitive. A blank minimum or
	/// maximum means no bound on that side. The minimum is checked first, and only one error is
	/// reported.
	/// </summary>
	public static bool bienFormateado_String_MinimoMaximo(string valor,string minimo,string maximo,ref string error,ref string aviso){bool s=true;if(s&&minimo.Trim()!=""&&valor.CompareTo(minimo)<0){s=false;if(error!=null)error=Recursos.Internacional.Local.ValorDe("Ctrl.Err.Valida.MenorMinimo",valor,minimo);}if(s&&maximo.Trim()!=""&&valor.CompareTo(maximo)>0){s=false;if(error!=null)error=Recursos.Internacional.Local.ValorDe("Ctrl.Err.Valida.MayorMaximo",valor,maximo);}return s;}
	public static bool bienFormateado_Entero_MinimoMaximo(string valor,string minimo,string maximo){string s1=null;string s2=null;return bienFormateado_Entero_MinimoMaximo(valor,minimo,maximo,ref s1,ref s2);}
	/// <summary>
	/// A value that fails to parse is compared as 0. A bound that fails to parse is ignored and
	/// leaves the result valid. For example, with valor="x" and minimo="5", 0 &lt; 5 fails the
	/// minimum check.
	/// </summary>
	public static bool bienFormateado_Entero_MinimoMaximo(string valor,string minimo,string maximo,ref string error,ref string aviso){bool s=true;long iValor=0;try{iValor=Convertir.AEntero(valor);}catch(Exception e){Depurar.TrazaMensajeDepuracion(e,"valor="+valor);iValor=0;}if(s&&minimo.Trim()!=""){try{long iMinimo=Convertir.AEntero(minimo);if(iValor<iMinimo){s=false;if(error!=null)error=Recursos.Internacional.Local.ValorDe("Ctrl.Err.Valida.MenorMinimo",valor,minimo);}}catch(Exception e){Depurar.TrazaMensajeDepuracion(e,"minimo="+minimo);s=true;}}if(s&&maximo.Trim()!=""){try{long iMaximo=Convertir.AEntero(maximo);if(iValor>iMaximo){s=false;if(error!=null)error=Recursos.Internacional.Local.ValorDe("Ctrl.Err.Valida.MayorMaximo",valor,maximo);}}catch(Exception e){Depurar.TrazaMensajeDepuracion(e,"maximo="+maximo);s=true;}}return s;}
	public static bool bienFormateado_Decimal_MinimoMaximo(string valor,string minimo,string maximo){string s1=null;string s2=null;return bienFormateado_Decimal_MinimoMaximo(valor,minimo,maximo,ref s1,ref s2);}
	/// <summary>
	/// Decimal version of the same rule. An unparseable value counts as 0, and an unparseable bound
	/// is ignored.
	/// </summary>
	public static bool bienFormateado_Decimal_MinimoMaximo(string valor,string minimo,string maximo,ref string error,ref string aviso){bool s=true;decimal decValor=0;try{decValor=Convertir.ADecimal(valor);}catch(Exception e){Depurar.TrazaMensajeDepuracion(e,"valor="+valor);decValor=0;}if(s&&minimo.Trim()!=""){try{decimal decMinimo=Convertir.ADecimal(minimo);if(decValor<decMinimo){s=false;if(error!=null)error=Recursos.Internacional.Local.ValorDe("Ctrl.Err.Valida.MenorMinimo",valor,minimo);}}catch(Exception e){Depurar.TrazaMensajeDepuracion(e,"minimo="+minimo);s=true;}}if(s&&maximo.Trim()!=""){try{decimal decMaximo=Convertir.ADecimal(maximo);if(decValor>decMaximo){s=false;if(error!=null)error=Recursos.Internacional.Local.ValorDe("Ctrl.Err.Valida.MayorMaximo",valor,maximo);}}catch(Exception e){Depurar.TrazaMensajeDepuracion(e,"maximo="+maximo);s=true;}}return s;}
#endregion//Validacion de formatos de cadenas
#region "Completa_FechaHora/Fecha/Hora : Intenta poner valores por defecto para, dada una fecha, completarla"
	/// <summary>
	/// Dada una fecha formada por 'dia', devuelve 'dia/mes/anio' con el mes y el anio del sistema.
	/// </summary>
	public static string Completa_FechaHora(string entra){string s=entra;
		// Only incomplete input is changed. Text that already parses is returned as is.
		if(bienFormateado_FechaHora_Fecha_Hora(entra)==false){
			// Appends the current month and year. For example, "15" becomes "15/<month>/<year>".
			// The completed text is used only if it then parses, otherwise the input is returned
			// unchanged.
			string ss=entra+"/"+DateTime.Now.Month+"/"+DateTime.Now.Year;
			if(bienFormateado_FechaHora_Fecha_Hora(ss))s=ss;}return s;}
	/// <summary>
	/// Dada una fecha formada por 'dia', devuelve 'dia/mes/anio' con el mes y el anio del sistema.
	/// </summary>
	public static string Completa_Fecha(string entra){string s=Completa_FechaHora(entra);return s;}
	/// <summary>
	/// Dada una hora formada por 'hora', devuelve 'hora:minuto:segundo' con el minuto segundo a 0.
	/// </summary>
	public static string Completa_Hora(string entra){string s=entra;string r=entra;if(r.Trim()==""){s="00:00";}else if(!bienFormateado_FechaHora_Fecha_Hora(r)){r=r+":00";if(bienFormateado_FechaHora_Fecha_Hora(r))s=r;}return s;}
#endregion//Completa_FechaHora/Fecha/Hora
#region "Formatea_FechaHora/Fecha/Hora(obj,iso) : "
	/// <summary>
	/// Formats through the object's ToString, so the text must parse under the current culture.
	/// </summary>
	public static string Formatea_FechaHora(object valor,bool iso){return Formatea_FechaHora(valor.ToString(),iso);}
	/// <summary>
	/// Returns "" when the text is not a valid date/time. When iso is true the output is fixed
	/// year-month-day order, otherwise the local application format.
	/// </summary>
	public static string Formatea_FechaHora(string valor,bool iso){string s="";if(bienFormateado_FechaHora(valor)){DateTime fecha=Convert.ToDateTime(valor);if(iso)s=FechaHora.Fmt_aaaa_mm_dd_hh_mm_ss(fecha);else s=FechaHora.FmtLocal_FechaHora(fecha);}return s;}
	public static string Formatea_Fecha(object valor,bool iso){return Formatea_Fecha(valor.ToString(),iso);}
	public static string Formatea_Fecha(string valor,bool iso){string s="";if(bienFormateado_FechaHora(valor)){DateTime fecha=Convert.ToDateTime(valor);if(iso)s=FechaHora.Fmt_aaaa_mm_dd(fecha);else s=FechaHora.FmtLocal_Fecha(fecha);}return s;}
	public static string Formatea_Hora(object valor,bool iso){return Formatea_Hora(valor.ToString(),iso);}
	public static string Formatea_Hora(string valor,bool iso){string s="";if(bienFormateado_FechaHora(valor)){DateTime fecha=Convert.ToDateTime(valor);if(iso)s=FechaHora.Fmt_hh_mm_ss(fecha);else s=FechaHora.FmtLocal_Hora(fecha);}return s;}
#endregion//Formatea_FechaHora/Fecha/Hora
#region "ConvierteA_XXX : Conversión de tipo de un valor a String"
	/// <summary>
	/// On a formatting failure the integer-like overloads return "0". The DateTime overload also
	/// returns "0" on failure.
	/// </summary>
	public static string ConvierteA_String(DateTime entra){string s="";try{s=Convert.ToString(entra);}catch(Exception e){Depurar.trazaMensajeExcepcion(e,"ConvierteA_String (DateTime)entra="+entra);s="0";}return s;}
	public static string ConvierteA_String(long entra){string s="0";try{s=Convert.ToString(entra);}catch(Exception e){Depurar.trazaMensajeExcepcion(e,"ConvierteA_String (int)entra="+entra);s="0";}return s;}
	public static string ConvierteA_String(decimal entra){string s="0";try{s=Convert.ToString(entra);}catch(Exception e){Depurar.trazaMensajeExcepcion(e,"ConvierteA_String (decimal)entra="+entra);s="0";}return s;}
	public static string ConvierteA_String(double entra){string s="0";try{s=Convert.ToString(entra);}catch(Exception e){Depurar.trazaMensajeExcepcion(e,"ConvierteA_String (double)entra="+entra);s="0";}return s;}
#endregion//ConvierteA_XXX()
#region "ConvierteA_XXX_SiFmt(String) : Convierte una cadena a un tipo y tambien la formatea"
/// <summary>
/// Definicion de "CvA_FechaHora_SiFmt"
/// </summary>
/// <param name="entra">
/// String(<see cref="System.String"/>)que puede ser una fecha/hora
/// </param>
/// <param name="formato">
/// String(<see cref="System.String"/>)con el formato que se desea aplicar ("dd/MM/yyyy HH:mm:ss", etc)
/// </param>
/// <returns>
/// String(<see cref="System.String"/>)con la fecha/hora y con el formato solicitado
/// </returns>
	public static string ConvierteA_FechaHora_SiFmt(string entra,string formato){string s="";if(entra.Trim()!="")s=ConvierteA_FechaHora(entra).ToString(formato).Trim();return s;}
	/// <summary>
	/// Blank input gives "" instead of a formatted default date.
	/// </summary>
	public static string ConvierteA_Fecha_SiFmt(string entra,string formato){string s="";if(entra.Trim()!="")s=ConvierteA_Fecha(entra).ToString(formato).Trim();return s;}
	public static string ConvierteA_Hora_SiFmt(string entra,string formato){string s="";if(entra.Trim()!="")s=ConvierteA_Hora(entra).ToString(formato).Trim();return s;}
	/// <summary>
	/// Numeric conversions have no blank check. What blank text produces depends on Convertir.
	/// </summary>
	public static string ConvierteA_Entero_SiFmt(string entra,string formato){return ConvierteA_Entero(entra).ToString(formato).Trim();}
	public static string ConvierteA_Decimal_SiFmt(string entra,string formato){return ConvierteA_Decimal(entra).ToString(formato).Trim();}
	public static string ConvierteA_Real_SiFmt(string entra,string formato){return ConvierteA_Real(entra).ToString(formato).Trim();}
/// <summary>
/// Definicion de "CvA_FechaHora_NoFmt"
/// </summary>
/// <param name="entra">
/// String(<see cref="System.String"/>)que puede ser una fecha/hora
/// </param>
/// <returns>
/// String(<see cref="System.String"/>)con la fecha/hora y con el formato zennerex
/// </returns>
	public static string ConvierteA_FechaHora_NoFmt(string entra){string s="";if(entra.Trim()!="")s=FechaHora.FmtLocal_FechaHora(ConvierteA_FechaHora(entra)).Trim();return s;}
	public static string ConvierteA_Fecha_NoFmt(string entra){string s="";if(entra.Trim()!="")s=FechaHora.FmtLocal_Fecha(ConvierteA_Fecha(entra)).Trim();return s;}
	/// <summary>
	/// Blank input gives "". Otherwise the parsed time is shown in the local format.
	/// </summary>
	public static string ConvierteA_Hora_NoFmt(string entra){string s="";if(entra.Trim()!="")s=FechaHora.FmtLocal_Hora(ConvierteA_Hora(entra)).Trim();return s;}
	public static string ConvierteA_Entero_NoFmt(string entra){return ConvierteA_Entero(entra).ToString().Trim();}
	/// <summary>
	/// The format writes up to 20 decimals with no grouping and no forced leading zero, so 0.5
	/// gives ".5" and 12.30 gives "12.3".
	/// </summary>
	public static string ConvierteA_Decimal_NoFmt(string entra){return ConvierteA_Decimal(entra).ToString("########################################.####################").Trim();}
	public static string ConvierteA_Real_NoFmt(string entra){return ConvierteA_Real(entra).ToString("########################################.####################").Trim();}
#endregion//ConvierteA_SiFmt/NoFmt(String) : Conversión de tipo de un valor a String
#region "ConvierteA_XXX : Conversión de tipo de un valor a XXX"
	/// <summary>
	/// All three entry points share one conversion and differ only in which completion is tried on
	/// failure.
	/// </summary>
	public static DateTime ConvierteA_FechaHora(string entra){return convierteA_FechaHora_Fecha_Hora(entra,"FechaHora");}
	public static DateTime ConvierteA_Fecha(string entra){return convierteA_FechaHora_Fecha_Hora(entra,"Fecha");}
	public static DateTime ConvierteA_Hora(string entra){return convierteA_FechaHora_Fecha_Hora(entra,"Hora");}
	/// <summary>
	/// Blank input gives default(DateTime). Otherwise a direct parse is tried first, then the
	/// completed form. If both fail, the result is default(DateTime) and the failure is traced, so
	/// this method never throws on bad text.
	/// </summary>
	private static DateTime convierteA_FechaHora_Fecha_Hora(string entra,string tipo){DateTime s;if(entra.Trim()==""){s=new DateTime();}else{
		string e=entra;
		try{s=Convert.ToDateTime(e);}catch{switch(tipo){case "FechaHora":e=Completa_FechaHora(entra);break;case "Fecha":e=Completa_Fecha(entra);break;case "Hora":e=Completa_Hora(entra);break;default:e=Completa_FechaHora(entra);break;}
		try{s=Convert.ToDateTime(e);}catch(Exception ee){
			Depurar.trazaMensajeExcepcion(ee,"ConvierteA_FechaHora entra="+entra);
			s=new DateTime();}}}return s;}
	/// <summary>
	/// Delegates to Convertir, so parsing rules and failure handling live there.
	/// </summary>
	public static long ConvierteA_Entero(string entra){long s=Convertir.AEntero(entra);return s;}
/// <summary>
/// Convierte una cadena separada por separador a un array de long.
/// </summary>
/// <param name="entra">
/// String a convertir a array de longs.
/// </param>
/// <param name="separa">
/// Separador.
/// </param>
/// <returns>
/// Array de longs con los numeros obtenidos de 'entra'.
/// </returns>
	public static long[] ConvierteA_EnteroArray(string entra,char separa){long[] s=CreaArrayEnteros_Separador(entra,separa,true);return s;}
	/// <summary>
	/// Thin wrappers that keep the ConvierteA_ naming for callers. Behaviour is that of Convertir.
	/// </summary>
	public static short ConvierteA_Short(string entra){short s=Convertir.AShort(entra);return s;}
	public static int ConvierteA_Int(string entra){int s=Convertir.AInt(entra);return s;}
	public static decimal ConvierteA_Decimal(string entra){decimal s=Convertir.ADecimal(entra);return s;}
	public static double ConvierteA_Real(string entra){double s=Convertir.AReal(entra);return s;}
	public static bool ConvierteA_Bool(string entra){bool s=Convertir.ABooleano(entra);return s;}
#endregion
#region "ConvierteA_Str_XXX : Convierte una cadena Str como fecha/hora/... y la devuelve también como String"
/// <summary>
/// Definicion de "CvA_Str_FechaHora"
/// </summary>
/// <param name="entra">
/// String(<see cref="System.String"/>)que puede ser una fecha/hora sin formato válido
/// </param>
/// <returns>
/// String(<see cref="System.String"/>)con la fecha/hora válida
/// </returns>
	public static string ConvierteA_Str_FechaHora(string entra){string s="";if(entra.Trim()!=""&&bienFormateado_FechaHora(entra))s=Convert.ToDateTime(entra).ToString();return s;}
	/// <summary>
	/// Returns "" for blank or invalid input, otherwise the date re-formatted in the local format.
	/// </summary>
	public static string ConvierteA_Str_Fecha(string entra){string s="";if(entra.Trim()!=""&&bienFormateado_Fecha(entra))s=FechaHora.FmtLocal_Fecha(Convert.ToDateTime(entra));return s;}
	/// <summary>
	/// A valid time is always returned as hh:mm:ss.
	/// </summary>
	public static string ConvierteA_Str_Hora(string entra){string s="";if(entra.Trim()!=""&&bienFormateado_Hora(entra))s=FechaHora.Fmt_hh_mm_ss(Convert.ToDateTime(entra));return s;}
	/// <summary>
	/// Valid input is returned as typed, thousands separators included. Blank or invalid input
	/// gives "0".
	/// </summary>
	public static string ConvierteA_Str_Entero(string entra){string s="0";if(entra.Trim()!=""&&bienFormateado_Entero(entra))s=entra;return s;}
	/// <summary>
	/// Same rule as the integer version, with decimal parsing.
	/// </summary>
	public static string ConvierteA_Str_Decimal(string entra){string s="0";if(entra.Trim()!=""&&bienFormateado_Decimal(entra))s=entra;return s;}
/// <summary>
/// Definicion de "CvA_Str_Real"
/// </summary>
/// <param name="entra">
/// String(<see cref="System.String"/>)que puede ser un real
/// </param>
/// <returns>
/// String(<see cref="System.String"/>)con el valor de entra si es un real bien formateado
/// </returns>
	public static string ConvierteA_Str_Real(string entra){return ConvierteA_Str_Decimal(entra);}
#endregion//ConvierteA_XXX_Str : Convierte una cadena Str como fecha/hora/... y la devuelve también como String
#region "FmtXXX : Conversión de tipo de un valor a String en formato local de la aplicacion"
/// <summary>
/// Definicion de "FmtFecha"
/// </summary>
/// <param name="entra">
/// DateTime(<see cref="System.DateTime"/>)a formatear 
/// </param>
/// <returns>
/// String(<see cref="System.String"/>)con la fecha en formato en formato zennerex
/// </returns>
	public static string FmtFecha(DateTime entra){string s="";try{s=FechaHora.FmtLocal_Fecha(entra);}catch(Exception e){Depurar.trazaMensajeExcepcion(e,"FmtFecha entra="+entra.ToString());s="";}s=s.Trim();return s;}
/// <summary>
/// Definicion de "FmtHora"
/// </summary>
/// <param name="entra">
/// DateTime(<see cref="System.DateTime"/>)a formatear 
/// </param>
/// <returns>
/// String(<see cref="System.String"/>)con la hora en formato zennerex
/// </returns>
	public static string FmtHora(DateTime entra){string s="";try{s=FechaHora.FmtLocal_Hora(entra);}catch(Exception e){Depurar.trazaMensajeExcepcion(e,"FmtHora entra="+entra.ToString());s="";}s=s.Trim();return s;}
/// <summary>
/// Definicion de "FmtFechaHora"
/// </summary>
/// <param name="entra">
/// DateTime(<see cref="System.DateTime"/>)a formatear 
/// </param>
/// <returns>
/// String(<see cref="System.String"/>)con la fecha/hora en formato zennerex
/// </returns>
	public static string FmtFechaHora(DateTime entra){string s="";try{s=FechaHora.FmtLocal_FechaHora(entra);}catch(Exception e){Depurar.trazaMensajeExcepcion(e,"FmtFechaHora entra="+entra.ToString());s="";}s=s.Trim();return s;}
/// <summary>
/// Definicion de "FmtNumeroEntero"
/// </summary>
/// <param name="entra">
/// Long(<see cref="System.Int64"/>)a formatear 
/// </param>
/// <returns>
/// String(<see cref="System.String"/>)con el numero entero en formato zennerex
/// </returns>
	public static string FmtNumeroEntero(long entra){string s="0";try{s=entra.ToString("###,###,###,###,###,##0");}catch(Exception e){Depurar.trazaMensajeExcepcion(e,"FmtNumeroEntero entra="+entra.ToString());s="0";}s=s.Trim();return s;}
/// <summary>
/// Definicion de "FmtNumeroReal"
/// </summary>
/// <param name="entra">
/// Decimal(<see cref="System.Decimal"/>)a formatear 
/// </param>
/// <returns>
/// String(<see cref="System.String"/>)con el numero real en formato zennerex
/// </returns>
	public static string FmtNumeroReal(decimal entra){string s="0";try{s=entra.ToString();}catch(Exception e){Depurar.trazaMensajeExcepcion(e,"FmtNumeroReal entra="+entra.ToString());s="0";}s=s.Trim();return s;}
/// <summary>
/// Definicion de "FmtNumeroDecimal"
/// </summary>
/// <param name="entra">
/// Decimal(<see cref="System.Decimal"/>)a formatear 
/// </param>
/// <returns>
/// String(<see cref="System.String"/>)con el numero decimal en formato zennerex
/// </returns>
	public static string FmtNumeroDecimal(decimal entra,int decimales){string s="0";string fmt="###,###,###,###,###,##0";if(decimales>=1){fmt=fmt+".";for(int i=0;i<decimales;i=i+1)fmt=fmt+"0";}try{s=entra.ToString(fmt);}catch(Exception e){Depurar.trazaMensajeExcepcion(e,"FmtNumeroDecimal entra="+entra.ToString());s="0";}s=s.Trim();return s;}
/// <summary>
/// Definicion de "FmtBooleano"
/// </summary>
/// <param name="entra">
/// Bool(<see cref="System.Boolean"/>)a formatear 
/// </param>
/// <returns>
/// String(<see cref="System.String"/>)con el booleano en formato zennerex
/// </returns>
	public static string FmtBooleano(bool entra){string s="";if(entra)s="Si";else s="No";return s;}
#endregion
#region "ConvierteRtfA_Texto"
	/// <summary>
	/// Definicion de "ConvierteRtfA_Texto"
	/// </summary>
	/// <param name="entra">
	/// String(<see cref="System.String"/>)a convertir de RTF a texto 
	/// </param>
	/// <returns>
	/// String(<see cref="System.String"/>)de entrada convertido a texto
	/// </returns>
	public static string ConvierteRtfA_Texto(string entra){string s="";if(entra.Trim()!=""){try{System.Windows.Forms.RichTextBox rtb=new System.Windows.Forms.RichTextBox();rtb.Rtf=entra;s=rtb.Text;}catch(Exception e){Depurar.TrazaMensajeDepuracion(e,"entra="+entra);s=entra;}}return s;}
#endregion
#region "Caracteres en una cadena"
///<displayname>
///carácter de tabulación en VB.NET (Chr(9) en VB6)
///</displayname>
///<summary>
///carácter de tabulación en VB.NET (Chr(9) en VB6)
///</summary>
public static string CaracTab{get{return Convert.ToString(CharTab);}}
///<displayname>
///carácter de tabulación en VB.NET (Chr(9) en VB6)
///</displayname>
///<summary>
///carácter de tabulación en VB.NET (Chr(9) en VB6)
///</summary>
public static char CharTab{get{return (char)9;}}
///<displayname>
///carácter de retorno de carro en VB.NET (Chr(13) en VB6)
///</displayname>
///<summary>
///carácter de retorno de carro en VB.NET (Chr(13) en VB6)
///</summary>
public static string CaracCr{get{return "\r";}}
///<displayname>
///carácter de estilo new line (Chr(10) en VB6)
///</displayname>
///<summary>
///carácter de estilo new line (Chr(10) en VB6)
///</summary>
public static string CaracNl{get{return "\n";}}
///<displayname>
///carácter de retorno de carro en VB.NET (Chr(13) en VB6)
///</displayname>
///<summary>
///carácter de retorno de carro en VB.NET (Chr(13) en VB6)
///</summary>
public static char CharCr{get{return (char)13;}}
///<displayname>
///carácter de estilo new line (Chr(10) en VB6)
///</displayname>
///<summary>
///carácter de estilo new line (Chr(10) en VB6)
///</summary>
public static char CharNl{get{return (char)10;}}
///<displayname>
///carácter de estilo cr/nl (Chr(13) y Chr(10) en VB6)
///</displayname>
///<summary>
///carácter de estilo cr/nl (Chr(13) y Chr(10) en VB6)
///</summary>
public static string CaracCrNl{get{return "\r\n";}}
///<displayname>
///carácter de estilo cr/nl en literales de RTF (Chr(13) y Chr(10) en VB6)
///</displayname>
///<summary>
///carácter de estilo cr/nl en literales de RTF (Chr(13) y Chr(10) en VB6)
///</summary>
public static string CaracCrNl_Rtf{get{return "\\par\r\n";}}
/// <summary>
/// carácter de estilo cr/nl en VB.NET (Chr(13) y Chr(10) en VB6)
/// </summary>
public static string Carac_CrNl{get{return Cadena.CaracCrNl;}}
/// <summary>
/// carácter de estilo cr/nl en VB.NET en literales de tipo RTF (Chr(13) y Chr(10) en VB6)
/// </summary>
public static string Carac_CrNl_Rtf{get{return Cadena.CaracCrNl_Rtf;}}
/// <summary>
/// Kept as string properties so callers can concatenate them directly.
/// </summary>
public static string Carac_ComillaSimple{get{return "'";}}
public static string Carac_ComillaDoble{get{return "\"";}}
#endregion//Caracteres en una cadena
#region "Cadena UTF8/Ascii para guardar en BD"
/// <summary>
/// Convierte una cadena UTF8 en otra que solo tiene caracteres ASCII en su interior como carácter.
/// </summary>
public static string DeUtf8_AHex(string entra){string s="";char car;uint u;string cad;int tl;
	// Encodes each UTF-16 char as exactly 4 lower-case hex digits after a "0x" prefix. For
	// example, "Añ" gives 'A' = 0x41 -> "0041" and 'ñ' = 0xF1 -> "00f1", so the result is
	// "0x004100f1". Empty input gives "" with no prefix.
	string sRange=entra;
	for(int i=0;i<sRange.Length;i++){
		car=sRange[i];
		u=(uint)car;
		// "x2" only guarantees at least 2 digits. A char never exceeds 0xFFFF, so the padding
		// below always brings the code to exactly 4 digits.
		cad=string.Format("{0:x2}",u);
		tl=cad.Length;
		if(tl<4)cad=("0000").Substring(0,4-tl)+cad;
		s=s+cad;
	}
	// The "0x" prefix is what DeHex_AUtf8 uses to tell encoded text from plain text.
	if(s!="")s="0x"+s;
	return s;
}

/// <summary>
/// Reverses DeUtf8_AHex. Text shorter than 2 chars or without the "0x" prefix is returned
/// unchanged. Otherwise the text is read in 4-digit groups starting after the prefix, so
/// "0x004100f1" gives "Añ".
/// </summary>
public static string DeHex_AUtf8(string entra){string s="";if(entra.Length<2||entra.Substring(0,2)!="0x")s=entra;
else{
	// Step 4 matches the fixed 4-digit width written by DeUtf8_AHex.
	for(int i=entra.Length,j=2;j<i;j=j+4){
		string ss=entra.Substring(j,4);
		uint u0=Convert.ToUInt32(ss,16);
		char chr=(char)u0;
		s=s+chr;
	}
}return s;}
/// <summary>
/// Always returns "" whatever the input.
/// </summary>
public static string DeUtf8_AAsci_ParaH(string entra){string s="";
	return s;}
#endregion//Cadena UTF8/Ascii para guardar en BD
#region "CadenaParaBusquedasEnConds"
/// <summary>
/// Builds a lower-case, accent-folded search text. For OleDb or Odbc each vowel then becomes a
/// bracket class, so a LIKE pattern matches the vowel with or without the listed accents.
/// </summary>
public static string ConvierteTextoBusquedasParaLike(string valor,bool esTipoOleDb,bool esTipoMySql,bool esTipoOdbc){
	string s=valor;
	// Lower-casing runs first, so the plain replacements below fold the lower-case accented forms.
	s=s.ToLower();
	s=s.Replace("á","a");
	s=s.Replace("à","a");
	s=s.Replace("ä","a");
	s=s.Replace("Á","a");
	s=s.Replace("À","a");
	s=s.Replace("Ä","a");
	s=s.Replace("é","e");
	s=s.Replace("è","e");
	s=s.Replace("ë","e");
	s=s.Replace("É","e");
	s=s.Replace("È","e");
	s=s.Replace("Ë","e");
	s=s.Replace("í","i");
	s=s.Replace("ì","i");
	s=s.Replace("ï","i");
	s=s.Replace("Í","i");
	s=s.Replace("Ì","i");
	s=s.Replace("Ï","i");
	s=s.Replace("ó","o");
	s=s.Replace("ò","o");
	s=s.Replace("ö","o");
	s=s.Replace("Ó","o");
	s=s.Replace("Ò","o");
	s=s.Replace("Ö","o");
	s=s.Replace("ú","u");
	s=s.Replace("ù","u");
	s=s.Replace("ü","u");
	s=s.Replace("Ú","u");
	s=s.Replace("Ù","u");
	s=s.Replace("Ü","u");
	// No bracket class contains a different plain vowel. The five replacements therefore never
	// rewrite each other's output, and their order does not matter. For example, "café" becomes
	// "cafe" and then "c[aáàäÁÀÄ]f[eéèëÉÈË]".
	if(esTipoOleDb||esTipoOdbc){
		s=s.Replace("a","[aáàäÁÀÄ]");
		s=s.Replace("e","[eéèëÉÈË]");
		s=s.Replace("i","[iíìïÍÌÏ]");
		s=s.Replace("o","[oóòöÓÒÖ]");
		s=s.Replace("u","[uúùüÚÙÜ]");
	}
	return s;
}
#endregion//CadenaParaBusquedasEnConds
#region "DamePalabraEnTexto"
/// <summary>
/// Devuelve la palabra en la posicion indicada del texto dado.
/// </summary>
/// <param name="entra">
/// Texto original completo.
/// </param>
/// <param name="laPos">
/// Posición dentro del texto del cursor.
/// </param>
/// <returns>
/// La palabra en la posicion de 'laPos'.
/// </returns>
public static string DamePalabraEnTexto(string entra,int laPos){string s="";string txtCompi=entra.ToLower();int tleL=txtCompi.Length;if(laPos>=0&&laPos<tleL){bool valor=false;int pos=laPos;for(;!valor&&pos<tleL;pos=pos+1){string oca=txtCompi.Substring(pos,1);bool esLetra=false;if(oca.CompareTo("a")>=0&&oca.CompareTo("z")<=0)esLetra=true;if(oca=="á")esLetra=true;if(oca=="é")esLetra=true;if(oca=="í")esLetra=true;if(oca=="ó")esLetra=true;if(oca=="ú")esLetra=true;if(oca=="ü")esLetra=true;if(oca=="ñ")esLetra=true;if(oca=="Ñ")esLetra=true;if(esLetra)s=s+oca;else valor=true;}if(s!=""){valor=false;pos=laPos-1;for(;!valor&&pos>=0;pos=pos-1){string oca=txtCompi.Substring(pos,1);bool esLetra=false;if(oca.CompareTo("a")>=0&&oca.CompareTo("z")<=0)esLetra=true;if(oca=="á")esLetra=true;if(oca=="é")esLetra=true;if(oca=="í")esLetra=true;if(oca=="ó")esLetra=true;if(oca=="ú")esLetra=true;if(oca=="ü")esLetra=true;if(oca=="ñ")esLetra=true;if(oca=="Ñ")esLetra=true;if(esLetra)s=oca+s;else valor=true;}}}return s;}
#endregion//DamePalabraEnTexto
/// <summary>
/// Contructor. Deshabilitado por ser clase sólo estática.
/// </summary>
protected Cadena(){}
}//Fin de class Cadena
}//Fin de namespace Zennerex.SelreRix
