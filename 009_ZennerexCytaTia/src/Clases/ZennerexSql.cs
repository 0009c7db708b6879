using System;
using Zennerex.ObveMex;
using System.Collections;
using Zennerex.CytaTia.Clases.Enumeradores;
using Zennerex.CytaTia.CtrlFromulario;

namespace Zennerex.CytaTia.Clases
{
    /// <summary>
    /// Herramientas para el manejo de sql´s en Zennerex.
    /// </summary>
	public abstract class ZennerexSql
	{
        #region Metodos para trabajar con la cadena Sql.

        /// <summary>
        /// Devuelve el valor de sql (string[] sin datos en parametros, es decir: < < >> no modificados).
        /// </summary>
        /// <param name="matriz"></param>
        /// <returns></returns>
        public static string DameStringSql_SinDatos(string[] matriz)
        {
            // Joins the pieces with single spaces and trims the ends, so {"SELECT *", "FROM t"}
            // gives "SELECT * FROM t". A null array gives "".
            string resultado = "";
            if (matriz != null){
                for (int i = 0; i < matriz.Length; i++){
                    resultado += " " + matriz[i];
                }
                resultado = resultado.Trim();
            }
            return resultado;
        }

        /// <summary>
        /// Trata el sql para quitar los parametros que no se tengan definidos en un where.
        /// </summary>
        /// <param name="matriz"></param>
        /// <param name="elFichero"></param>
        /// <returns></returns>
        public static string TrataSql_QuitaParametros(string[] matriz,bool sustituirPorCampo,Fichero elFichero)
        {
            string resultado = DameStringSql_SinDatos(matriz);
            return TrataSql_QuitaParametros(resultado, sustituirPorCampo, elFichero);
        }

        /// <summary>
        /// Trata el sql para quitar los parametros que no se tengan definidos en un where.
        /// </summary>
        /// <param name="entra"></param>
        /// <param name="elFichero"></param>
        /// <returns></returns>
        public static string TrataSql_QuitaParametros(string entra, bool sustituirPorCampo, Fichero elFichero)
        {
            string resultado = "";
            if (sustituirPorCampo)
            {
                resultado= TrataSql_QuitaParametros_Sustituye(entra, elFichero);
            }
            else
            {
                resultado = TrataSql_QuitaParametros_Quita(entra);
            }
            return resultado;
        }

        /// <summary>
        /// Sustituye los campos por los campos del fichero si procede.
        /// </summary>
        /// <param name="entra"></param>
        /// <param name="elFichero"></param>
        /// <returns></returns>
        private static string TrataSql_QuitaParametros_Sustituye(string entra, Fichero elFichero)
        {
            string resultado = "";
            string salida = entra == null ? "" : entra;
            // elFichero must not be null. Every marker is replaced by the default table name, a
            // dot and a part of the marker picked by PickField. Replace swaps all copies of a
            // marker in one go.
            string tablaPorDefecto = elFichero.NombreTabla;
            ArrayList aSalida = Param_DameLista(salida);
            for (int i = 0; i < aSalida.Count; i++)
            {
                string cadena1 = (string)aSalida[i];
                string cadena2 = "<<" + cadena1 + ">>";
                string cadena3 = Zennerex.SelreRix.Cadena.PickField(cadena1, '|', 2);
                string cadena4 = Zennerex.SelreRix.Cadena.PickField(cadena3, '.', 2);
                string nuevaCadena = tablaPorDefecto + "." + cadena4;
                salida = salida.Replace(cadena2, nuevaCadena);
            }
            resultado = salida;
            return resultado;
        }

        /// <summary>
        /// Quita los campos.
        /// </summary>
        /// <param name="entra"></param>
        /// <returns></returns>
        private static string TrataSql_QuitaParametros_Quita(string entra)
        {
            string resultado = "";
            string salida = entra == null ? "" : entra;
            ArrayList aSalida = Param_DameLista(salida);
            for (int i = 0; i < aSalida.Count; i++)
            {
                string b = (string)aSalida[i];
                // Each pass cuts one occurrence of the marker, so the loop ends once none is left.
                // The cut expects the shape "connector field = <<marker>>" with spaces between the
                // tokens. In "field=<<marker>>" the field and marker count as one word, so the
                // walk reaches further back.
                while (salida.IndexOf("<<" + b + ">>") >= 0)
                {
                    int a = salida.IndexOf("<<" + b + ">>");
                    int a2 = a + ("<<" + b + ">>").Length - 1;
                    //queremos quitar el campo y el espacio que le precede o
                    //quitar el campo y el espacio que le sigue.
                    //buscamos la primera palabra separada por espacios <<XX>>
                    int a3 = a - 1;
                    int subSalir = 1;
                    bool esEspacio = true;
                    // The walk back counts changes between runs of spaces and words, starting at 1
                    // and stopping at 6. It crosses the spaces, the operator, the field name and
                    // the spaces before it, then stops inside the connector word. For "WHERE a =
                    // <<x>> AND b = 1" it stops on the E of WHERE, and the text becomes "WHERE b =
                    // 1".
                    while (a3 > 0 && subSalir < 6)
                    {
                        string c = "" + salida[a3];
                        if (c == " ")
                        {
                            if (!esEspacio)
                            {
                                subSalir++;
                            }
                            esEspacio = true;
                        }
                        else
                        {
                            if (esEspacio)
                            {
                                subSalir++;
                            }
                            esEspacio = false;
                        }
                        a3--;
                    }
                    a3++;
                    string d = salida.Substring(0, a3 + 1);
                    string d3 = salida.Substring(a2 + 1).Trim();
                    //solia traer por defecto un or. No lo traigo.
                    //última palabra separadora con conectores por delante suprimido.
                    if (d3.Length >= 4)
                    {
                        // Only a leading OR or AND followed by a space is dropped, in any case.
                        // The length of at least 4 checked above keeps both Substring calls in
                        // range.
                        if (d3.Substring(0, 3).ToUpper() == "OR ")
                        {
                            d3 = d3.Substring(3);
                        }
                        else if (d3.Substring(0, 4).ToUpper() == "AND ")
                        {
                            d3 = d3.Substring(4);
                        }
                    }
                    salida = d + " " + d3;
                }
            }
            resultado = salida;
            //Solo queda la palabra where and or, condición añadida propia??
            string f = resultado.ToUpper();
            f = f.Replace(" ", "");
            f = f.Replace(";", "");
            f = f.Replace("(", "");
            f = f.Replace(")", "");
            f = f.Replace("WHERE", "");
            f = f.Replace("AND", "");
            f = f.Replace("OR", "");
            if (f == "")
            {
                resultado = "";//entonces hay que dejarlo vacío
            }
            return resultado;
        }


        /// <summary>
        /// Dame el sql con el valor de <<parametros>>.
        /// </summary>
        /// <param name="matriz"></param>
        /// <returns></returns>
        public static string DameStringSql_ConDatos(string[] matriz, Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento elFormulario)
        {
            string resultado = "";
            // In design mode no parameter is evaluated and the result is empty.
            if (!elFormulario.ModoDiseño)
            {
                string aDevolverSqlSimple = ZennerexSql.DameStringSql_SinDatos(matriz);
                System.Collections.ArrayList aCosas = ZennerexSql.Param_DameLista(aDevolverSqlSimple);
                for (int i = 0; i < aCosas.Count; i++)
                {
                    string cadenaComp = (string)aCosas[i];
                    // -99 means no row: controls give their current value rather than a row's.
                    string valor = ZennerexSql.CalculaValorParametro(elFormulario, cadenaComp, -99);
                    // Escaping is decided against the text before this marker is replaced. Replace
                    // then fills every occurrence of the same marker at once, so a repeated entry
                    // in the list finds nothing left to replace.
                    valor = EscapaValorParametro(aDevolverSqlSimple, "<<" + cadenaComp + ">>", valor);
                    aDevolverSqlSimple = aDevolverSqlSimple.Replace("<<" + cadenaComp + ">>", valor);
                }
                resultado = aDevolverSqlSimple;
            }
            return resultado;
        }

        /// <summary>
        /// Dame el sql con el valor de <<parametros>>.
        /// </summary>
        /// <param name="matriz"></param>
        /// <returns></returns>
        public static string DameStringSql_ConDatosDeFila(string[] matriz, int queFila, Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento elFormulario)
        {
            string resultado = "";
            if (!elFormulario.ModoDiseño)
            {
                string aDevolverSqlSimple = ZennerexSql.DameStringSql_SinDatos(matriz);
                System.Collections.ArrayList aCosas = ZennerexSql.Param_DameLista(aDevolverSqlSimple);
                for (int i = 0; i < aCosas.Count; i++)
                {
                    string cadenaComp = (string)aCosas[i];
                    string valor = ZennerexSql.CalculaValorParametro(elFormulario, cadenaComp, queFila);
                    valor = EscapaValorParametro(aDevolverSqlSimple, "<<" + cadenaComp + ">>", valor);
                    aDevolverSqlSimple = aDevolverSqlSimple.Replace("<<" + cadenaComp + ">>", valor);
                }
                resultado = aDevolverSqlSimple;
            }
            return resultado;
        }

        /// <summary>
        /// Duplica el delimitador de cadena que precede al parametro dentro del valor.
        /// </summary>
        private static string EscapaValorParametro(string sql, string marcador, string valor)
        {
            if (valor == null) return "";
            // A marker at position 0, or not found, leaves nothing on its left and falls to
            // single-quote escaping.
            int pos = sql.IndexOf(marcador);
            string izq = pos > 0 ? sql.Substring(0, pos).TrimEnd() : "";
            // The delimiter is the last non-space character before the first occurrence of the
            // marker. A double quote doubles double quotes, and anything else doubles single
            // quotes, so O'Neil becomes O''Neil. Every occurrence of that marker gets the same
            // escaping.
            if (izq.EndsWith("\"")) return valor.Replace("\"", "\"\"");
            return valor.Replace("'", "''");
        }

        /// <summary>
        /// Calcula el valor de un parametro existente en el explorador de sql de un fichero determinado.
        /// </summary>
        /// <param name="elFormulario"></param>
        /// <param name="defParametro"></param>
        /// <param name="queFila"></param>
        /// <returns></returns>
        public static string CalculaValorParametro(ZennerexFrMantenimiento elFormulario, string defParametro, int queFila)
        {
            string resultado = "";
            // The definition must hold at least one '|', and a '.' in its second part. Otherwise
            // the indexing below throws, outside any try. Example: "Valor|Control.txtCodigo|5".
            string[] cad1 = defParametro.Split('|');//TIPO | DONDE.NOMBRE | DEFECTO
            string[] cad2 = cad1[1].Split('.');// DONDE NOMBRE
            string tipo = cad1[0];
            string adefecto = "";
            string donde = cad2[0];
            string nombre = cad2[1];


            if (cad1.Length >= 3)
            {
                adefecto = cad1[2];//por defecto
            }

            // Type and location are compared with the enum member names as text, so they must
            // match exactly, including case. Any other type leaves the result to the default.
            if (tipo == ENUM_ParametrosSql_Que.Valor.ToString())
            {
                if (donde == ENUM_ParametrosSql_Donde.This.ToString())
                {
                    try
                    {
                        resultado = elFormulario.DbFicha.ElValor[nombre, true].Actual_String;
                        if (resultado == "")
                        {
                            resultado = adefecto;
                        }
                    }
                    catch
                    {
                        resultado = "";
                    }
                }
                else if (donde == ENUM_ParametrosSql_Donde.Control.ToString())
                {
                    //buscar en el control asociado primero.
                    try
                    {
                        Interfaces.IZennerexDatos control = Zennerex.CytaTia.Clases.Utiles.DameZennerexControlDeNombre(elFormulario, nombre);
                        if (control != null)
                        {
                            // Only a real row number on a column control reads that row. With -99,
                            // or for any other control, the current value is read.
                            if (queFila != -99 && control is Interfaces.IZennerexControlColumna)
                            {
                                resultado = ((Interfaces.IZennerexControlColumna)control).DameValorEn(queFila);
                            }
                            else
                            {
                                resultado = control.Valor;
                            }
                        }
                    }
                    catch
                    {
                        resultado = "";
                    }
                }
            }
            // An empty value falls back to the third part, then to "0". With the example above and
            // an empty control the result is "5"; without a default it is "0".
            if (resultado == "")
            {
                resultado = adefecto;
            }
            if (resultado == "")
            {
                resultado = "0";//no son mayores que 0 así que no entran en el where.
            }
            return resultado;
        }
        #endregion Metodos para trabajar con la cadena Sql.

        #region Parametros del Sql.

        public static ArrayList Param_DameLista(string[] sql)
        {
            return Param_DameLista(ZennerexSql.DameStringSql_SinDatos(sql));
        }


        /// <summary>
        /// //BUSCAR <<xxxxx>> en la sentencia sql.
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public static ArrayList Param_DameLista(string sql)
        {
            // Returns the text between each "<<" and the next ">>", without the brackets, in order
            // of appearance and with repeats kept. "a <<x>> b <<y>>" gives x, y. A null sql throws
            // at sql.Length.
            ArrayList arrayCadenas = new ArrayList(); //Donde guardaremos las palabras encontradas
            bool salir = false;
            int numVueltaSql = 0;
            while (!salir)
            {
                if ((numVueltaSql + 1) > sql.Length)
                {
                    salir = true;
                }
                else
                {
                    int posicionXi = sql.IndexOf("<<", numVueltaSql); //Posición del carácter inicial
                    int posicionXf = sql.IndexOf(">>", numVueltaSql); //Posición del carácter final

                    if ((posicionXi < 0) || (posicionXf < 0))
                    {
                        salir = true;
                    }
                    else
                    {
                        // A ">>" found before the next "<<" is stray, so the scan restarts at that
                        // "<<" and the pair after it is still read. A "<<" with no ">>" after it
                        // ends the search.
                        if (posicionXi < posicionXf)
                        {
                            int i = posicionXi + 2; //Posición inicial de la palabra
                            int longitudCadena = posicionXf - i; //Longitud de la palabra

                            string cadenaComp = sql.Substring(i, longitudCadena); //Sacamos la palabra encontrada
                            arrayCadenas.Add(cadenaComp); //Guardamos la cadena.
                            numVueltaSql = posicionXf + 2; //Guardamos es número de vuelta
                        }
                        else
                        {
                            numVueltaSql = posicionXi;
                        }
                    }
                }
            }
            return arrayCadenas;
        }

        /// <summary>
        /// Me devuelve una lista de elementos del campo y su modo de comparación.
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public static ArrayList Param_DameLista_Parejas(string sql)
        {
            // Each entry is a string[3] of {field, marker text, mode}. Entries are built only for
            // markers written as "field = <<marker>>". An optional # or " token between = and the
            // marker is kept as the mode.
            ArrayList resultado = new ArrayList();
            ArrayList sqlParametros = Param_DameLista(sql);
            for (int i = 0, n=sqlParametros.Count; i < n; i++)
            {
                string parametro = (string)sqlParametros[i];
                string valorNombreCampo="";
                string valorModoCondicion="";
                // Only the text before the first occurrence of the marker is looked at, so a
                // repeated marker yields the same pair again.
                int indexParametro = sql.IndexOf("<<" + parametro + ">>");
                string izqParametro = Zennerex.SelreRix.Cadena.Izquierda(sql, indexParametro);
                // Spaces are put around = and parentheses are turned into spaces, so "(campo="
                // splits into "campo" and "=".
                izqParametro = izqParametro.Replace("=", " = ");
                izqParametro = izqParametro.Replace("(", " ");
                izqParametro = izqParametro.Replace(")", " ");
                izqParametro = izqParametro.Trim();
                izqParametro = Zennerex.SelreRix.Cadena.QuitaCaracteresDuplicados(izqParametro, ' ');
                //Debe ser campo signo parametro, dónde conector signo parametro, dónde conector.
                string [] parserSql = Zennerex.SelreRix.Cadena.CreaArrayString_Separador(izqParametro, ' ', true); //separa por espacios en blanco
                int nroParte=parserSql.Length;
                if (nroParte>=2){
                    int posUltimo = nroParte-1;
                    string laParte=parserSql[posUltimo];
                    string modoDeCampo="";
                    if (laParte=="#" || laParte=="\""){
                        modoDeCampo=laParte;
                        posUltimo=posUltimo-1;
                        laParte=parserSql[posUltimo];
                    }
                    // Comparisons other than =, such as < or LIKE, produce no entry.
                    if (laParte== "="){
                        valorNombreCampo=parserSql[posUltimo-1];
                        valorModoCondicion=modoDeCampo;
                        string [] parPareja = new string [] {valorNombreCampo,parametro,valorModoCondicion};
                        resultado.Add(parPareja);
                    }
                }
            }
            return resultado;
        }

        #endregion Parametros del Sql.
    }
}
