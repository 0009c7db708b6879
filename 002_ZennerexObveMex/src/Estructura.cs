/*
 * Brings a database's structure up to date by running the SQL scripts stored as records in a
 * change table (`opeCambios`), filtered by database name and version number. `Actualiza_Previo`
 * handles a database with no "Parametros" table: it runs the version -1 scripts, then stores
 * "VersionDatos" = 0. `Actualiza` reads that stored version, backs up, runs every script above it
 * up to the highest version in the change table, and saves the new number. Both go through
 * `actualiza_AVersion`, which rewrites each script for the connection type before executing it.
 */
using System;
using Zennerex.SelreRix;

namespace Zennerex.ObveMex
{
	public abstract class Estructura
	{


		public static bool Actualiza_Previo ( Conexion baseDatos, Fichero opeCambios, string queBaseDatos )
		{
			bool bien = false;

			Fichero ficaux = baseDatos.DameOpe ( "Parametros" );
			
			// When "Parametros" cannot be opened, the version -1 scripts run, and only then is the
			// parameter row written with 0; the result is true only if that write succeeds, and
			// false whenever "Parametros" already opens.
			if ( ficaux == null )
			{
				// Se supone que no está creada ninguna tabla de la base de datos todavía

				// Hay que hacer una primera pasada a tablas (TODAS) con versión = -1
				//   Estas tablas SI O SI se crean y no se actualizan luego.
				ClassWhere clsWhere = new ClassWhere (opeCambios);
				clsWhere.add_AND ( "baseDatos", "=", queBaseDatos );
				clsWhere.add_AND ( "version", "=", -1 );
				actualiza_AVersion ( baseDatos, opeCambios, queBaseDatos, -1, -1 );

				// Una vez creadas, se pone ya la versión base a 0
				ficaux = new Fichero ( baseDatos, "Parametros", false );
				if ( ficaux != null && ficaux.Abierto )
				{
					// The "Parametros" row must exist after this, because `Actualiza` reads it
					// back by the key "VersionDatos" and does nothing if it is missing.
					Ficha fichaParam = ficaux.NuevaFicha ();
					fichaParam.ElValor["clave"].Actual = "VersionDatos";
					fichaParam.ElValor["valorEntero"].Actual = 0;
					fichaParam.ElValor["fecha"].Actual = DateTime.Now;
					if ( fichaParam.RgWrite () )
					{
						bien = true;
					}
				}
				
			}


			return ( bien );
		}

		/// <summary>
		/// Returns true only when newer scripts were applied and the stored version was raised; a
		/// database already at the highest version returns false, as does a missing parameter row.
		/// </summary>
		public static bool Actualiza ( Conexion enBaseDatos, Fichero opeCambios, string queBaseDatos )
		{
            bool bien = false;

            Fichero ficAux = enBaseDatos.DameOpe ( "Parametros" );
			if ( ficAux != null && ficAux.Abierto )
			{
				Ficha fichaParam = ficAux.NuevaFicha ( "VersionDatos" );
				if ( fichaParam != null )
				{
					// Se ha encontrado la versión de datos.
					int version_Actual = fichaParam.ElValor["valorEntero"].Actual_Int;
					int version_Max = 0;

					ClassWhere clsWhere = new ClassWhere (opeCambios);
					clsWhere.add_AND ( "baseDatos", "=", queBaseDatos );

					// The highest "version" among this database's change rows, or 0 when the query
					// gives null.
					object objtmpmax = opeCambios.Fichas_ValorMaximoDe ( "version", clsWhere );
					if ( objtmpmax != null )
					{
						version_Max = Zennerex.SelreRix.Convertir.AInt ( objtmpmax, false );
					}

					// Example: stored version 3 and highest change version 5 run the version 4 and
					// 5 scripts and then store 5.
					if ( version_Actual < version_Max )
					{
						// Hay versiones por encima.
						// Se hace una pasada por todas ellas y las que sean superiores se hacen.
						bool va = true;
						if ( va )
						{
							// The backup runs before any script, and a failed backup stops the
							// update without touching the stored version.
							va = enBaseDatos.CreaCopiaSeguridad ( "" );
						}
						if ( va )
						{
							va = actualiza_AVersion ( enBaseDatos, opeCambios, queBaseDatos, version_Actual, version_Max );
						}
						if ( va )
						{
							// The stored version is raised only after every script in the range
							// succeeded or was allowed to fail.
							fichaParam.ElValor["valorEntero"].Actual = version_Max;
							fichaParam.ElValor["fecha"].Actual = DateTime.Now;
							fichaParam.RgWrite ();
							bien = true;
						}
						if ( ! va )
						{
							Depurar.muestraMensajeError ( "Base de datos " + queBaseDatos + " no actualizada. Consulte con el administrador." );
						}
					}
				}
			}
			
			// The table list is refreshed only after a successful update, but the connection is
			// closed on every path, including when nothing was done.
			if ( bien )
			{
				enBaseDatos.RecalculaListaTablas ();
			}
			enBaseDatos.Cerrar ();

			return ( bien );
		}

		/// <summary>
		/// Runs the scripts for one version range in "version, contador" order and stops at the
		/// first reported failure; it returns false only in that case.
		/// </summary>
		private static bool actualiza_AVersion ( Conexion enBaseDatos, Fichero opeCambios, string queBaseDatos, int version_Actual, int version_Nueva )
		{
			bool todoBien = true;

			// The wait form shown here is removed at the end, after the loop finishes or stops
			// early.
			Zennerex.SelreRix.Formularios.Mostrar.frEspere_Muestra ( "Actualizando", "Actualizando bases de datos. Espere un momento." );
			ClassWhere clsWhere = new ClassWhere (opeCambios);
			clsWhere.add_AND ( "baseDatos", "=", queBaseDatos );
			// A new version of -1 selects only the initial creation scripts; any other value
			// selects versions greater than the current one and up to the new one.
			if ( version_Nueva == -1 )
			{
				clsWhere.add_AND ( "version", "=", -1 );
			}
			else
			{
				clsWhere.add_AND ( "version", ">", version_Actual );
				clsWhere.add_AND ( "version", "<=", version_Nueva );
			}
			ListaFichas listaSql = new ListaFichas ( clsWhere, "version, contador" );
			if ( listaSql.LaListaHay )
			{
				listaSql.VeAlInicio ();
				while ( todoBien && listaSql.VeALaSiguiente )
				{
					#region Ejecuta SQL actualización
					Ficha unaSqlMemo = listaSql.DameFichaActual;
					// Each row runs on both engines by default; "flgJet" and "flgMySql" only
					// restrict it when the change table has those fields.
					bool valido_Jet = true;
					bool valido_MySql = true;
					bool valido_Error = true;

					// * 20-06-2017. Cuando no es de MYSQL pero ha sido insert o instruccion sobre tabla de campos mysql
					// no puede saber si hay quy ejecutar o no. Por eso está informatizado aquí.
					if ( unaSqlMemo.MiFichero.EsCampo ( "flgJet" ) )
					{
						valido_Jet = unaSqlMemo.ElValor ["flgJet"].Actual_Bool;
					}
					if ( unaSqlMemo.MiFichero.EsCampo ( "flgMySql" ) )
					{
						valido_MySql = unaSqlMemo.ElValor ["flgMySql"].Actual_Bool;
					}
					if ( unaSqlMemo.MiFichero.EsCampo ( "noInformaError" ) )
					{
						// A failure stops the run and shows an error unless the row has
						// "noInformaError" present and false; in that case the failure is only
						// traced and the loop continues.
						bool ficValorNoInformaError = unaSqlMemo.ElValor ["noInformaError"].Actual_Bool;
						if ( ! ficValorNoInformaError )
						{
							valido_Error = false;
						}
					}



					bool va = true;
					// Only OLEDB and MYSQL connections execute scripts; every other type skips
					// each row without error.
					switch ( enBaseDatos.TipoConexion )
					{
						case "OLEDB":
							va = valido_Jet;
							break;
						case "VFPDB":
							va = false;
							break;
						case "ODBC1":
							va = false;
							break;
						case "MYSQL":
							va = valido_MySql;
							break;
						default:
							va = false;
							break;
					}

					if ( va )
					{
						#region Iteración sobre actualizar versión
						// Cada Sql memo separadas por ";" -> Aquí se ejecutan
						String s_sql = unaSqlMemo.ElValor["sql"].Actual_Memo;
						// Both translations are built up front; they differ only for MYSQL, where
						// the second one also turns ALTER COLUMN into MODIFY COLUMN. For OLEDB
						// both equal the stored SQL.
						string sql_intento1 = actualiza_AVersion_TrataSql ( enBaseDatos, s_sql, false );
						string sql_intento2 = actualiza_AVersion_TrataSql ( enBaseDatos, s_sql, true );

						#region if sql_intento1
						if ( sql_intento1.Trim () != "" )
						{
							string sql_ejecutado = "";

							int nafectados = -1;
							if ( nafectados < 0 )
							{
								sql_ejecutado = sql_intento1;

								nafectados = Rutinas.EjecutaSqlNonQuery_SinExcepcion ( enBaseDatos, sql_ejecutado );

								#region if sql_intento2 (tras error 1)
								// A negative count is taken as failure, so the second text runs
								// only after the first one fails.
								if ( nafectados < 0 )
								{
									sql_ejecutado = sql_intento2;

									nafectados = Rutinas.EjecutaSqlNonQuery_SinExcepcion ( enBaseDatos, sql_ejecutado );
								}
								#endregion
							}

							// The trace records the text that actually ran last, which is the
							// second attempt when the first one failed.
							string[] vDatos = new string[6];
							vDatos[0] = "BaseDatos=" + queBaseDatos;
							vDatos[1] = "Tipo=" + enBaseDatos.TipoConexion; ;
							vDatos[2] = "Version actual=" + version_Actual;
							vDatos[3] = "Version nueva=" + version_Nueva;
							vDatos[4] = "Afectados=" + nafectados;
							vDatos[5] = "Sql=" + sql_ejecutado;

							if ( nafectados >= 0 )
							{
								Depurar.trazaMensaje ( "Actualiza base datos. OK.", vDatos );
							}
							else
							{
								Depurar.trazaMensaje ( "Actualiza base datos. ERROR.", vDatos );

								if ( valido_Error )
								{
									Depurar.muestraMensajeError ( "Error actualizando base de datos. Sql=" + sql_ejecutado );
									todoBien = false;
								}
							}
						}
						#endregion

						#endregion
					} // if va
					#endregion
				} // while
			} // if listaSql.LaListaHay


			// Limpieza final
			listaSql.Dispose ();

			Zennerex.SelreRix.Formularios.Mostrar.frEspere_Quita ();

			return ( todoBien );
		}

		/// <summary>
		/// Trata las cadenas SQL que lleguen en actualización de versión
		/// </summary>
		/// <param name="enBaseDatos"></param>
		/// <param name="sqlOriginal"></param>
		/// <returns></returns>
		private static string actualiza_AVersion_TrataSql ( Conexion enBaseDatos, string sqlOriginal, bool esIntento2 )
		{
			string sql_trataPara = "";
			// Types other than OLEDB and MYSQL get the SQL unchanged.
			switch ( enBaseDatos.TipoConexion )
			{
				case "OLEDB":
					sql_trataPara = actualiza_AVersion_TrataSql_OLEDB ( sqlOriginal, esIntento2 );
					break;
				case "MYSQL":
					sql_trataPara = actualiza_AVersion_TrataSql_MYSQL ( sqlOriginal, esIntento2 );
					break;
				default:
					sql_trataPara = sqlOriginal;
					break;
			}

			return ( sql_trataPara );
		}
		private static string actualiza_AVersion_TrataSql_OLEDB ( string sqlOriginal, bool esIntento2 )
		{
			string sql_trataPara = sqlOriginal;

			return ( sql_trataPara );
		}
		private static string actualiza_AVersion_TrataSql_MYSQL ( string sqlOriginal, bool esIntento2 )
		{
			string sql_trataPara = sqlOriginal;

			string cad1 = "";
			string cad2 = "";

			// Caracter de separar nombre campo
			cad1 = "[";
			cad2 = "`";
			sql_trataPara = sql_trataPara.Replace ( cad1, cad2 );
			cad1 = "]";
			cad2 = "`";
			sql_trataPara = sql_trataPara.Replace ( cad1, cad2 );

			// Asignación String
			cad1 = " TEXT(";
			cad2 = " VARCHAR(";
			sql_trataPara = sql_trataPara.Replace ( cad1, cad2 );
			// Asignación memo
			cad1 = " MEMO ";
			cad2 = " LONGTEXT ";
			sql_trataPara = sql_trataPara.Replace ( cad1, cad2 );
			cad1 = " MEMO,";
			cad2 = " LONGTEXT,";
			sql_trataPara = sql_trataPara.Replace ( cad1, cad2 );
			// Asignación bool
			cad1 = " BIT ";
			cad2 = " TINYINT(1) ";
			sql_trataPara = sql_trataPara.Replace ( cad1, cad2 );
			cad1 = " BIT,";
			cad2 = " TINYINT(1),";
			sql_trataPara = sql_trataPara.Replace ( cad1, cad2 );
			// Asignación contador
			cad1 = " IDENTITY ";
			cad2 = " AUTO_INCREMENT ";
			sql_trataPara = sql_trataPara.Replace ( cad1, cad2 );
			cad1 = " IDENTITY,";
			cad2 = " AUTO_INCREMENT,";
			sql_trataPara = sql_trataPara.Replace ( cad1, cad2 );

			// Modificación de columna
			if ( esIntento2 )
			{
				// This runs only on the retry, so the first attempt still sends ALTER COLUMN.
				cad1 = " ALTER COLUMN ";
				cad2 = " MODIFY COLUMN ";
				sql_trataPara = sql_trataPara.Replace ( cad1, cad2 );
			}

			return ( sql_trataPara );
		}

	} // class Estructura
}
