/*
 * Loads a report definition file, adapts it to an application Conexion and shows it with print
 * preview. ElInforme checks that the file exists, and muestraInforme loads it and wraps the work
 * in Abrir and Cerrar on the connection. Between those calls, muestraInforme_sub runs a fixed
 * chain: rewrite each dataset's SQL for the connection type, point every report database entry at
 * the connection's driver and connection string, connect them, fill and show the parameters,
 * print, and then disconnect. Problems found along the way are shown through Depurar.
 */
namespace Zennerex.SelroZo.ZennerexReportMan
{
	using Zennerex.CytaTia;
	using Zennerex.ObveMex;
	using Zennerex.SelreRix;
	using System;
	using System.Collections;
	using Reportman.Reporting;
	using Reportman.Drawing;
	using Reportman.Drawing.Forms;
	using Reportman.Reporting.Forms;

	public abstract class Imprimir
	{
		/// <summary>
		/// Forwards with a null parameter list, so no values are preset and the parameters dialog
		/// still appears.
		/// </summary>
		public static void ElInforme(Conexion miConexion, string pathOrigen, string fichero)
		{
			Imprimir.ElInforme(miConexion, pathOrigen, fichero, null);
		}

		public static void ElInforme(Conexion miConexion, string pathOrigen, string fichero, SortedList misParametros)
		{
			string rutaInforme = Ficheros.ConcatenaRutas(pathOrigen, fichero);
			// When the file is missing, an error is shown and the method returns before the
			// connection is opened.
			if (!Ficheros.ExisteFichero(rutaInforme))
			{
				Depurar.muestraMensajeError("El informe de ruta " + rutaInforme + " no existe");
				return;
			}
			muestraInforme(miConexion, rutaInforme, misParametros);
		}

		private static void muestraInforme(Conexion miConexion, string pathInforme, SortedList misParametros)
		{
			// The absolute path is the one that is loaded and quoted in the error messages.
			string pathInformeAbsoluta = Ficheros.DamePathAbsoluta(pathInforme);
			Report rp_definicion = new Report();
			try
			{
				rp_definicion.LoadFromFile(pathInformeAbsoluta);
			}
			catch (Exception ex)
			{
				Depurar.muestraMensajeError("Error al cargar el informe ruta " + pathInformeAbsoluta + " no existe", ex);
				// A null report marks the load failure, so the check below shows its generic
				// message too and returns before Abrir is called.
				rp_definicion = null;
			}

			if (rp_definicion == null)
			{
				Depurar.muestraMensajeError("Error cargando el informe de ruta " + pathInformeAbsoluta + ".");
				return;
			}

			// The connection is opened before the chain runs. Exceptions from the chain are caught
			// and shown, so Cerrar still runs after a failure.
			miConexion.Abrir();
			try
			{
				muestraInforme_sub(rp_definicion, miConexion, misParametros);
			}
			catch (Exception ex)
			{
				Depurar.muestraMensajeExcepcion(ex);
			}
			miConexion.Cerrar();
		}

		private static void muestraInforme_sub(Report rp_definicion, Conexion miConexion, SortedList misParametros)
		{
			// Each step runs only while every earlier step has returned true. In the code shown,
			// only the parameters step can return false.
			bool tratado = true;
			if (tratado)
			{
				rp_definicion.AsyncExecution = false;
			}

			if (tratado)
			{
				// The SQL is rewritten before any database entry is configured or connected.
				tratado = trataInforme_Sql(rp_definicion, miConexion);
			}


			if (tratado)
			{
				tratado = trataInforme_Conexiones(rp_definicion, miConexion);
			}

			if (tratado)
			{
				// Connect relies on the driver and connection string that trataInforme_Conexiones
				// has just set.
				tratado = trataInforme_Conectar(rp_definicion, miConexion);
			}

			if (tratado)
			{
				// Parameters are handled after connecting and before printing.
				tratado = trataInforme_Parametros(rp_definicion, misParametros);
			}

			if (tratado)
			{
				// Prints the report's MetaFile through PrintOutWinForms, with the preview and the
				// print dialog turned on.
				PrintOutWinForms pw = new PrintOutWinForms();
				pw.Preview = true;
				pw.SystemPreview = true;
				pw.ShowPrintDialog = true;
				pw.Print(rp_definicion.MetaFile);
			}

			if (tratado)
			{
				// Disconnecting runs only when printing was reached, so it is skipped when
				// ShowParams returns false.
				tratado = trataInforme_Desconectar(rp_definicion, miConexion);
			}

		}

		private static bool trataInforme_Parametros(Report rp_definicion, SortedList misParametros)
		{
			bool tratado = true;
			Params colParametros = rp_definicion.Params;
			bool hayParametros = (colParametros != null && colParametros.Count >= 0);
			if (hayParametros)
			{
				// Values are preset only when the caller passed a non-empty list. Either way, the
				// dialog below is still shown.
				if (tratado && misParametros != null && misParametros.Count > 0)
				{
					for (int f = 0; f < colParametros.Count; ++f)
					{
						Param parametro = colParametros[f];
						// Read-only parameters are never overwritten from the caller's list.
						if (!parametro.IsReadOnly)
						{
							string nombreParametro = parametro.Alias;
							// The report parameter's Alias is the key looked up in the caller's
							// SortedList.
							int fParam = misParametros.IndexOfKey(nombreParametro);
							if (fParam >= 0)
							{
								object elValor = misParametros.GetByIndex(fParam);
								// A null value leaves the parameter unchanged and visible in the
								// dialog.
								if (elValor != null)
								{
									// The current Variant is read, filled from the object, and
									// assigned back to the parameter.
									Variant nuevo = parametro.Value;
									nuevo.AssignFromObject(elValor);
									parametro.Value = nuevo;
									// A preset parameter is hidden, so the dialog asks only for
									// the rest. For example, a list holding {"Cliente": 5} sets
									// and hides the parameter whose Alias is "Cliente".
									parametro.Visible = false;
								}
							}
						}
					}
				}

				if (tratado)
				{
					// The dialog's result becomes this step's result and decides whether printing
					// follows.
					tratado = ParamsForm.ShowParams(rp_definicion, "Rellene los valores de los parámetros siguientes.");
				}
			}

			return tratado;
		}

		private static bool trataInforme_Sql(Report rp_definicion, Conexion miConexion)
		{
			bool tratado = true;
			int filasDataset = rp_definicion.DataInfo.Count;
			// Every dataset entry is processed, and both its SQL and its SQLOverride text are
			// rewritten.
			for (int f = 0; f < filasDataset; ++f)
			{
				string sqlOriginal = rp_definicion.DataInfo[f].SQL;
				string sqlOverrideOriginal = rp_definicion.DataInfo[f].SQLOverride;
				rp_definicion.DataInfo[f].SQL = trataInforme_Sql_sub(sqlOriginal, miConexion);
				rp_definicion.DataInfo[f].SQLOverride = trataInforme_Sql_sub(sqlOverrideOriginal, miConexion);
			}
			return tratado;
		}

		private static string trataInforme_Sql_sub(string entra, Conexion miConexion)
		{
			string sql = entra;
			// Null or empty text is returned as it came in.
			if (sql != null && sql.Length >= 1)
			{
				string tipoConexion = miConexion.TipoConexion;
				switch (tipoConexion)
				{
					case "OLEDB":
						sql = trataInforme_Sql_sub_Access(entra);
						break;
					case "VFPDB":
						sql = trataInforme_Sql_sub_FoxPro(entra);
						break;
					case "ODBC1":
						sql = trataInforme_Sql_sub_Odbc1(entra);
						break;
					case "MYSQL":
						sql = trataInforme_Sql_sub_MySql(entra);
						break;
					// An unknown connection type is treated like OLEDB.
					default:
						sql = trataInforme_Sql_sub_Access(entra);
						break;
				}
			}
			return sql;
		}

		/// <summary>
		/// Returns the text unchanged. The FoxPro and Odbc1 paths delegate here, so those types
		/// also keep their SQL as written.
		/// </summary>
		private static string trataInforme_Sql_sub_Access(string entra)
		{
			string sql = entra;
			return sql;
		}

		private static string trataInforme_Sql_sub_FoxPro(string entra)
		{
			string sql = trataInforme_Sql_sub_Access(entra);
			return sql;
		}

		private static string trataInforme_Sql_sub_Odbc1(string entra)
		{
			string sql = trataInforme_Sql_sub_Access(entra);
			return sql;
		}

		/// <summary>
		/// Rewrites the SQL in stages: line breaks, then IIF, VAL and ISNULL calls, then TRUE and
		/// FALSE literals. Later stages depend on the spaces that earlier stages insert.
		/// </summary>
		private static string trataInforme_Sql_sub_MySql(string entra)
		{
			string sql = entra;
			// Each Cadena.CaracCrNl is padded with spaces, so a function name at the start of a
			// line is preceded by a space and the space-prefixed patterns below can match it.
			sql = sql.Replace(Cadena.CaracCrNl, " " + Cadena.CaracCrNl + " ");
			// Spelling and spacing variants are folded into " IIF(", "( IIF(" and ", IIF(". All of
			// them contain " IIF(", so the next replacement catches them all.
			sql = sql.Replace(" IIF(", " IIF(");
			sql = sql.Replace(" iif(", " IIF(");
			sql = sql.Replace(" Iif(", " IIF(");
			sql = sql.Replace(" IIF (", " IIF(");
			sql = sql.Replace(" iif (", " IIF(");
			sql = sql.Replace(" Iif (", " IIF(");
			sql = sql.Replace("(IIF (", "( IIF(");
			sql = sql.Replace("(iif (", "( IIF(");
			sql = sql.Replace("(Iif (", "( IIF(");
			sql = sql.Replace(",IIF (", ", IIF(");
			sql = sql.Replace(",iif (", ", IIF(");
			sql = sql.Replace(",Iif (", ", IIF(");
			// Renames every normalised IIF call to IF.
			sql = sql.Replace(" IIF(", " IF(");
			trataInforme_Sql_sub_MySql_Func_Val(ref sql);
			trataInforme_Sql_sub_MySql_Func_Isnull(ref sql);
			trataInforme_Sql_sub_MySql_Bool("TRUE", "true", "True", " True ", ref sql);
			trataInforme_Sql_sub_MySql_Bool("FALSE", "false", "False", " False ", ref sql);
			return sql;
		}

		private static void trataInforme_Sql_sub_MySql_Func_Val(ref string sql)
		{
			// Every case and spacing variant, including those after "(", ",", "+", "-", "*" and
			// "/", is folded into a form containing " VAL(". That lets the loop below find each
			// call with one search string.
			sql = sql.Replace(" VAL(", " VAL(");
			sql = sql.Replace(" val(", " VAL(");
			sql = sql.Replace(" Val(", " VAL(");
			sql = sql.Replace(" VAL (", " VAL(");
			sql = sql.Replace(" val (", " VAL(");
			sql = sql.Replace(" Val (", " VAL(");
			sql = sql.Replace("(VAL (", "( VAL(");
			sql = sql.Replace("(val (", "( VAL(");
			sql = sql.Replace("(Val (", "( VAL(");
			sql = sql.Replace(",VAL (", ", VAL(");
			sql = sql.Replace(",val (", ", VAL(");
			sql = sql.Replace(",Val (", ", VAL(");
			sql = sql.Replace("+VAL (", "+ VAL(");
			sql = sql.Replace("+val (", "+ VAL(");
			sql = sql.Replace("+Val (", "+ VAL(");
			sql = sql.Replace("-VAL (", "- VAL(");
			sql = sql.Replace("-val (", "- VAL(");
			sql = sql.Replace("-Val (", "- VAL(");
			sql = sql.Replace("*VAL (", "* VAL(");
			sql = sql.Replace("*val (", "* VAL(");
			sql = sql.Replace("*Val (", "* VAL(");
			sql = sql.Replace("/VAL (", "/ VAL(");
			sql = sql.Replace("/val (", "/ VAL(");
			sql = sql.Replace("/Val (", "/ VAL(");
			// Each pass rewrites the first " VAL(" it finds. The rewrite removes that match, so
			// the loop ends once no " VAL(" remains.
			bool hayMas = false;
			while (!hayMas)
			{
				string busca = " VAL(";
				int fIni = sql.IndexOf(busca, 0);
				if (fIni < 0)
				{
					hayMas = true;
				}
				else
				{
					// The argument is taken as the text up to the first ")" after the match.
					int fIni2 = sql.IndexOf(")", fIni);
					string sqlTmp = "";
					sqlTmp += sql.Substring(0, fIni);
					// For example, " VAL(a)" becomes " CONVERT(a ,SIGNED)".
					sqlTmp += " CONVERT(";
					sqlTmp += sql.Substring(fIni + busca.Length, fIni2 - (fIni + busca.Length));
					sqlTmp += " ,SIGNED";
					sqlTmp += sql.Substring(fIni2);

					sql = sqlTmp;
				}
			}
		}

		private static void trataInforme_Sql_sub_MySql_Func_Isnull(ref string sql)
		{

			// Applies the same folding as the VAL step, so every call contains " ISNULL(".
			sql = sql.Replace(" ISNULL(", " ISNULL(");
			sql = sql.Replace(" isnull(", " ISNULL(");
			sql = sql.Replace(" Isnull(", " ISNULL(");
			sql = sql.Replace(" ISNULL (", " ISNULL(");
			sql = sql.Replace(" isnull (", " ISNULL(");
			sql = sql.Replace(" Isnull (", " ISNULL(");
			sql = sql.Replace("(ISNULL (", "( ISNULL(");
			sql = sql.Replace("(isnull (", "( ISNULL(");
			sql = sql.Replace("(Isnull (", "( ISNULL(");
			sql = sql.Replace(",ISNULL (", ", ISNULL(");
			sql = sql.Replace(",isnull (", ", ISNULL(");
			sql = sql.Replace(",Isnull (", ", ISNULL(");
			sql = sql.Replace("+ISNULL (", "+ ISNULL(");
			sql = sql.Replace("+isnull (", "+ ISNULL(");
			sql = sql.Replace("+Isnull (", "+ ISNULL(");
			sql = sql.Replace("-ISNULL (", "- ISNULL(");
			sql = sql.Replace("-isnull (", "- ISNULL(");
			sql = sql.Replace("-Isnull (", "- ISNULL(");
			sql = sql.Replace("*ISNULL (", "* ISNULL(");
			sql = sql.Replace("*isnull (", "* ISNULL(");
			sql = sql.Replace("*Isnull (", "* ISNULL(");
			sql = sql.Replace("/ISNULL (", "/ ISNULL(");
			sql = sql.Replace("/isnull (", "/ ISNULL(");
			sql = sql.Replace("/Isnull (", "/ ISNULL(");
			bool hayMas = false;
			while (!hayMas)
			{
				string busca = " ISNULL(";
				int fIni = sql.IndexOf(busca, 0);
				if (fIni < 0)
				{
					hayMas = true;
				}
				else
				{
					// The argument again runs up to the first ")" after the match. For example, "
					// ISNULL(x)" becomes " (x IS NULL )".
					int fIni2 = sql.IndexOf(")", fIni);
					string sqlTmp = "";
					sqlTmp += sql.Substring(0, fIni);
					sqlTmp += " (";
					sqlTmp += sql.Substring(fIni + busca.Length, fIni2 - (fIni + busca.Length));
					sqlTmp += " IS NULL ";
					sqlTmp += sql.Substring(fIni2);

					sql = sqlTmp;
				}
			}
		}

		/// <summary>
		/// Two passes run. The first replaces busca1, busca2 or busca3 with valor wherever the word
		/// sits between one of the opening delimiters (space, =, &lt;, &gt;, "(") and one of the
		/// closing delimiters (space, comma, ")"), and the delimiters are kept. The second pass
		/// turns a comparison written just before valor into an IS test.
		/// </summary>
		private static void trataInforme_Sql_sub_MySql_Bool(string busca1, string busca2, string busca3, string valor, ref string sql)
		{
			char charAntes = ' ';
			char charDespues = ' ';
			// For example, "(true)" becomes "( True )", since valor carries its own surrounding
			// spaces.
			sql = sql.Replace(charAntes + busca1 + charDespues, charAntes + valor + charDespues);
			sql = sql.Replace(charAntes + busca2 + charDespues, charAntes + valor + charDespues);
			sql = sql.Replace(charAntes + busca3 + charDespues, charAntes + valor + charDespues);
			charAntes = ' ';
			charDespues = ',';
			sql = sql.Replace(charAntes + busca1 + charDespues, charAntes + valor + charDespues);
			sql = sql.Replace(charAntes + busca2 + charDespues, charAntes + valor + charDespues);
			sql = sql.Replace(charAntes + busca3 + charDespues, charAntes + valor + charDespues);
			charAntes = ' ';
			charDespues = ')';
			sql = sql.Replace(charAntes + busca1 + charDespues, charAntes + valor + charDespues);
			sql = sql.Replace(charAntes + busca2 + charDespues, charAntes + valor + charDespues);
			sql = sql.Replace(charAntes + busca3 + charDespues, charAntes + valor + charDespues);
			charAntes = '=';
			charDespues = ' ';
			sql = sql.Replace(charAntes + busca1 + charDespues, charAntes + valor + charDespues);
			sql = sql.Replace(charAntes + busca2 + charDespues, charAntes + valor + charDespues);
			sql = sql.Replace(charAntes + busca3 + charDespues, charAntes + valor + charDespues);
			charAntes = '=';
			charDespues = ',';
			sql = sql.Replace(charAntes + busca1 + charDespues, charAntes + valor + charDespues);
			sql = sql.Replace(charAntes + busca2 + charDespues, charAntes + valor + charDespues);
			sql = sql.Replace(charAntes + busca3 + charDespues, charAntes + valor + charDespues);
			charAntes = '=';
			charDespues = ')';
			sql = sql.Replace(charAntes + busca1 + charDespues, charAntes + valor + charDespues);
			sql = sql.Replace(charAntes + busca2 + charDespues, charAntes + valor + charDespues);
			sql = sql.Replace(charAntes + busca3 + charDespues, charAntes + valor + charDespues);
			charAntes = '<';
			charDespues = ' ';
			sql = sql.Replace(charAntes + busca1 + charDespues, charAntes + valor + charDespues);
			sql = sql.Replace(charAntes + busca2 + charDespues, charAntes + valor + charDespues);
			sql = sql.Replace(charAntes + busca3 + charDespues, charAntes + valor + charDespues);
			charAntes = '<';
			charDespues = ',';
			sql = sql.Replace(charAntes + busca1 + charDespues, charAntes + valor + charDespues);
			sql = sql.Replace(charAntes + busca2 + charDespues, charAntes + valor + charDespues);
			sql = sql.Replace(charAntes + busca3 + charDespues, charAntes + valor + charDespues);
			charAntes = '<';
			charDespues = ')';
			sql = sql.Replace(charAntes + busca1 + charDespues, charAntes + valor + charDespues);
			sql = sql.Replace(charAntes + busca2 + charDespues, charAntes + valor + charDespues);
			sql = sql.Replace(charAntes + busca3 + charDespues, charAntes + valor + charDespues);
			charAntes = '>';
			charDespues = ' ';
			sql = sql.Replace(charAntes + busca1 + charDespues, charAntes + valor + charDespues);
			sql = sql.Replace(charAntes + busca2 + charDespues, charAntes + valor + charDespues);
			sql = sql.Replace(charAntes + busca3 + charDespues, charAntes + valor + charDespues);
			charAntes = '>';
			charDespues = ',';
			sql = sql.Replace(charAntes + busca1 + charDespues, charAntes + valor + charDespues);
			sql = sql.Replace(charAntes + busca2 + charDespues, charAntes + valor + charDespues);
			sql = sql.Replace(charAntes + busca3 + charDespues, charAntes + valor + charDespues);
			charAntes = '>';
			charDespues = ')';
			sql = sql.Replace(charAntes + busca1 + charDespues, charAntes + valor + charDespues);
			sql = sql.Replace(charAntes + busca2 + charDespues, charAntes + valor + charDespues);
			sql = sql.Replace(charAntes + busca3 + charDespues, charAntes + valor + charDespues);
			charAntes = '(';
			charDespues = ' ';
			sql = sql.Replace(charAntes + busca1 + charDespues, charAntes + valor + charDespues);
			sql = sql.Replace(charAntes + busca2 + charDespues, charAntes + valor + charDespues);
			sql = sql.Replace(charAntes + busca3 + charDespues, charAntes + valor + charDespues);
			charAntes = '(';
			charDespues = ',';
			sql = sql.Replace(charAntes + busca1 + charDespues, charAntes + valor + charDespues);
			sql = sql.Replace(charAntes + busca2 + charDespues, charAntes + valor + charDespues);
			sql = sql.Replace(charAntes + busca3 + charDespues, charAntes + valor + charDespues);
			charAntes = '(';
			charDespues = ')';
			sql = sql.Replace(charAntes + busca1 + charDespues, charAntes + valor + charDespues);
			sql = sql.Replace(charAntes + busca2 + charDespues, charAntes + valor + charDespues);
			sql = sql.Replace(charAntes + busca3 + charDespues, charAntes + valor + charDespues);
			// For each occurrence of valor, the code walks back over spaces to the preceding
			// character. "=" is turned into " is " and "<>" into " is not ", "<" and ">" only gain
			// spaces, and any other character leaves the text as it is.
			bool hayMas = false;
			int deDonde = 0;
			while (!hayMas)
			{
				int fBuscar = sql.IndexOf(valor, deDonde);
				if (fBuscar < 0)
				{
					hayMas = true;
				}
				else
				{
					string operador = "";
					int fOperador = -1;
					int fRecorrer = fBuscar;
					// deDonde moves past the occurrence just handled, and it is moved further by
					// the amount each rewrite adds, so the search always advances.
					deDonde = fBuscar + 1;
					while (fRecorrer >= 0)
					{
						char entra = sql[fRecorrer];
						switch (entra)
						{
							case ' ':
								--fRecorrer;
								break;
							case '=':
								operador = "=";
								fOperador = fRecorrer;
								fRecorrer = -1;
								break;
							case '<':
								operador = "<";
								fOperador = fRecorrer;
								fRecorrer = -1;
								break;
							case '>':
								// A ">" with "<" just before it is read as "<>". In that case the
								// operator starts one character earlier and is two characters
								// long.
								char caracter2 = ' ';
								if (fBuscar >= 1)
								{
									caracter2 = sql[fRecorrer - 1];
								}

								if (caracter2 == '<')
								{
									operador = "<>";
									fOperador = fRecorrer - 1;
								}
								else
								{
									operador = ">";
									fOperador = fRecorrer;
								}

								fRecorrer = -1;
								break;
							default:
								fRecorrer = -1;
								break;
						}
					}

					if (operador != "" && fOperador >= 0)
					{
						string sqlTmp = "";
						sqlTmp += sql.Substring(0, fOperador);
						switch (operador)
						{
							case "=":
								// For example, "a=TRUE)" first becomes "a= True )". Here valor is
								// found at index 2, "=" is found at index 1, and the result is "a
								// is  True )".
								sqlTmp += " is " + sql.Substring(fOperador + 1);
								deDonde += 4;
								break;
							case "<":
								sqlTmp += " < " + sql.Substring(fOperador + 1);
								deDonde += 3;
								break;
							case ">":
								sqlTmp += " > " + sql.Substring(fOperador + 1);
								deDonde += 3;
								break;
							case "<>":
								sqlTmp += " is not " + sql.Substring(fOperador + 2);
								deDonde += 8;
								break;
							default:
								sqlTmp += sql.Substring(fOperador);
								break;
						}
						sql = sqlTmp;
					}
				}
			}
		}
		private static bool trataInforme_Conexiones(Report rp_definicion, Conexion miConexion)
		{
			bool tratado = true;
			DatabaseInfos conexiones = rp_definicion.DatabaseInfo;
			string tipoConexion = miConexion.TipoConexion;
			string cadenaConexion = miConexion.CadenaConexion;
			// Every database entry in the report gets a driver chosen from the connection type and
			// the same connection string. Unknown types fall back to OleDb.
			for (int f = 0; f < conexiones.Count; ++f)
			{
				DatabaseInfo conectar = conexiones[f];
				switch (tipoConexion)
				{
					case "OLEDB":
						conectar.DotNetDriver = DotNetDriverType.ADONetOleDb;
						break;
					case "VFPDB":
						conectar.DotNetDriver = DotNetDriverType.ADONetOleDb;
						break;
					case "ODBC1":
						conectar.DotNetDriver = DotNetDriverType.ADONetOdbc;
						break;
					case "MYSQL":
						conectar.DotNetDriver = DotNetDriverType.MySql;
						break;
					default:
						conectar.DotNetDriver = DotNetDriverType.ADONetOleDb;
						break;
				}
				conectar.ConnectionString = cadenaConexion;
			}
			return tratado;
		}

		private static bool trataInforme_Conectar(Report rp_definicion, Conexion miConexion)
		{
			bool tratado = true;
			DatabaseInfos conexiones = rp_definicion.DatabaseInfo;
			// Each entry is connected in turn, using the settings from trataInforme_Conexiones.
			for (int f = 0; f < conexiones.Count; ++f)
			{
				DatabaseInfo conectar = conexiones[f];
				conectar.Connect();
			}
			return tratado;
		}

		private static bool trataInforme_Desconectar(Report rp_definicion, Conexion miConexion)
		{
			bool tratado = true;
			DatabaseInfos conexiones = rp_definicion.DatabaseInfo;
			// Disconnects every entry that trataInforme_Conectar connected, once printing has been
			// reached.
			for (int f = 0; f < conexiones.Count; ++f)
			{
				DatabaseInfo conectar = conexiones[f];
				conectar.DisConnect();
			}
			return tratado;
		}
	}
}
