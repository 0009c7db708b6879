/*
 * Wraps the OLE DB provider behind the program's Conexion object, whose MiIDbConexion every method
 * casts to OleDbConnection. One group reads schema data: table names, column or key names, and a
 * per-column detail list that DameEsquemaUnaTabla builds from Constantes and then completes with
 * an autoincrement flag from chapuzaListaCamposAutoNumericos. Other methods create OLE DB
 * adapters, commands, parameters and connections, fill a DataSet, map OleDbType values to
 * ENUM_CampoTipo_DataBase, and copy the database file. The connection is either opened and closed
 * around a schema call, or wrapped in the ParaExecute_Prepara/ParaExecute_Finaliza pair sharing
 * one estabaAbierta flag. Most failures are traced and turned into an empty array, an empty list,
 * null or false instead of being rethrown.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Zennerex.SelreRix;
using Zennerex.ObveMex.Recursos;
using System.Collections;

namespace Zennerex.ObveMex
{
	/// <summary>
	/// Descripción breve de RutinasOleDB.
	/// </summary>
	public abstract class RutinasOleDb
	{
		/// <summary>
		/// Reads the Tables schema rowset; the fourth restriction, TABLE_TYPE = "TABLE", keeps only
		/// ordinary tables, so views do not appear. Any exception gives an empty array.
		/// </summary>
		internal static string[] DameListaTablas(Zennerex.ObveMex.Conexion laConexion)
		{
			string[] retorno;
			try
			{
				OleDbConnection sqlConexion = (OleDbConnection) laConexion.MiIDbConexion;
				object[] restrictions = {null, null, null, "TABLE"};
				DataTable tablas;

				// The schema DataTable is fully filled by the time the call returns, so the
				// connection can be closed before its rows are read.
				laConexion.Abrir();
				tablas = sqlConexion.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, restrictions);
				laConexion.Cerrar();

				//Establezco array
				int tamLista = tablas.Rows.Count;
				retorno = new string[tamLista];
				for (int i=0; i<tamLista; i++)
					retorno[i] = (string) tablas.Rows[i]["TABLE_NAME"];

			}
			catch (Exception ex)
			{
				retorno = new string[0];
				Depurar.trazaMensajeExcepcion(ex, "DameListaTablas");
			}
			return retorno;
		}
		/// <summary>
		/// Returns column names of one table; with soloLasClaves it reads the Primary_Keys rowset
		/// instead of Columns, so the same COLUMN_NAME loop yields only key columns. A connection
		/// that will not open produces a localized error message naming the table and connection
		/// string, and an empty array.
		/// </summary>
		internal static string[] DameCamposUnaTabla(Zennerex.ObveMex.Conexion laConexion, string nombreTabla, bool soloLasClaves) 
		{
			string[] retorno;
			//Metodos
			if (!laConexion.Abrir())
			{
				retorno = new string[0];
				string msg = "";
				msg = Internacional.Local.ValorDe("RutinasOleDb.Msg.NoAbre", new string[] { nombreTabla, laConexion.CadenaConexion });
				Depurar.muestraMensajeError(msg, true);
			}
				else
			{
				try 
				{
					OleDbConnection sqlConexion = (OleDbConnection) laConexion.MiIDbConexion;
					// Restrictions are positional (catalog, schema, table name); a null leaves
					// that position unfiltered.
					object[] restrictions = {null,    //Tabla catalogo
						null,							//No se para que sirve
						nombreTabla};					//Nombre tabla

					DataTable tablas;
					if (soloLasClaves)
					{
						tablas = sqlConexion.GetOleDbSchemaTable(OleDbSchemaGuid.Primary_Keys, restrictions);
					}
					else
					{
						tablas = sqlConexion.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, restrictions);
					}
					
					laConexion.Cerrar();

					//Establezco array
					int tamLista = tablas.Rows.Count;
					retorno = new string[tamLista];
					for (int i=0; i<tamLista; i++)
						retorno[i] = (string) tablas.Rows[i]["COLUMN_NAME"];

				}
				catch (Exception ex)
				{
					retorno = new string[0];
					Depurar.trazaMensajeExcepcion(ex, "DameListaTablas");
				}
			}
			return retorno;
		}
		internal static SortedList DameEsquemaUnaTabla(Zennerex.ObveMex.Conexion laConexion, string nombreTabla)
		{
			// This overload always requests the autoincrement flag, which costs an extra query
			// against the table.
			return DameEsquemaUnaTabla(laConexion, nombreTabla, true);
		}
		/// <summary>
		/// Returns a SortedList keyed by column name whose values are inner SortedLists keyed by
		/// the names in EsquemaLista_QUE_ZENNEREX, each filled from the schema column named at the
		/// same index in EsquemaLista_QUE_OLEDB and converted according to EsquemaLista_TIP. Any
		/// exception makes the result null.
		/// </summary>
		internal static SortedList DameEsquemaUnaTabla(Zennerex.ObveMex.Conexion laConexion, string nombreTabla, bool calculaAutoNumericos) 
		{
			SortedList retorno;
			//Metodos
			try 
			{
				OleDbConnection sqlConexion = (OleDbConnection) laConexion.MiIDbConexion;
				object[] restrictions = {null,    //Tabla catalogo
					null,							//No se para que sirve
					nombreTabla,					//Nombre tabla
					null};
				DataTable tablas;

				laConexion.Abrir();
				tablas = sqlConexion.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, restrictions);
				laConexion.Cerrar();
	
				//Establecemos array con la informacion que siempre tendremos
				int nFilas = tablas.Rows.Count;
				retorno = new SortedList(nFilas);

				// The three Constantes arrays are parallel, with index j describing one entry;
				// only the first array's length bounds the loop, so the other two must be at least
				// as long.
				int tamLista = Constantes.EsquemaLista_QUE_ZENNEREX.Length;

				for (int i=0; i<nFilas; i++)
				{
					SortedList detalle = new SortedList(tamLista);
					DataRow fila = tablas.Rows[i];
					for (int j=0; j<tamLista; j++)
					{
						string queZennerex	= Constantes.EsquemaLista_QUE_ZENNEREX[j];
						string queOleDB = Constantes.EsquemaLista_QUE_OLEDB[j];
						string tip		= Constantes.EsquemaLista_TIP[j];
						bool queOleDbVacio = (queOleDB == "");
						// Names starting with '@' or '#' are skipped here;
						// '#ZENNEREX_AUTONUMERICO' is filled after the loop, so every entry in
						// detalle comes from this loop or that step.
						if (queZennerex[0]!='@' && queZennerex[0]!='#')
						{
							//Si no empieza con una @ tenemos que dar valor a la variable
							object queOlDb;
							// An empty OLE DB name means there is no source column, so the entry
							// is handled as null and ends up 0, false or null depending on its
							// type tag.
							if (queOleDbVacio)
							{
								queOlDb = null;
							}
							else
							{
								queOlDb = fila[queOleDB];
							}
							
							bool esNulo = ((queOlDb == System.DBNull.Value) || (queOlDb == null));
							// "int" stores a long and "bool" a bool, each falling back to 0 or
							// false when the cell is null or fails to convert. "object" stores the
							// raw cell, DBNull included. Any other tag casts to string, so a
							// DBNull or non-string cell throws and the whole method returns null.
							switch (tip)
							{
								case "int":
								{
									long valor = 0;
									try
									{
										if (!esNulo)
											valor = Convertir.AEntero(queOlDb, false);
									}
									catch (Exception excepcion)
									{
										Depurar.trazaMensajeExcepcion(excepcion);
										valor = 0;
									}
									detalle[queZennerex] = valor;
								}
									break;
								case "bool":
								{
									bool valor = false;
									try
									{
										if (!esNulo)
											valor = Convertir.ABooleano(queOlDb, false);
									}
									catch (Exception excepcion)
									{
										Depurar.trazaMensajeExcepcion(excepcion);
										valor = false;
									}
									detalle[queZennerex] = valor;
								}
									break;
								case "object":
									detalle[queZennerex] = queOlDb;
									break;
								default:
									detalle[queZennerex] = (string) queOlDb;
									break;
							}
						}
					}
					string nombreCampo = (string) fila["COLUMN_NAME"];
					
					// As a SortedList, the result orders fields by name, not by their position in
					// the table.
					retorno[nombreCampo] = detalle;
				}
				//------------
				//Chapuza para saber los autonumericos
				//------------
				if (calculaAutoNumericos)
				{
					SortedList esAutoNumerico = chapuzaListaCamposAutoNumericos(laConexion, nombreTabla);
					for (int i=0; i<retorno.Count; i++)
					{
						string nombreCampo = (string) retorno.GetKey(i);
						SortedList uno = (SortedList) retorno.GetByIndex(i);
						// Each field in retorno must appear in the flag list. A missing key gives
						// null, and unboxing null to bool throws, so the method returns null. This
						// also happens when chapuzaListaCamposAutoNumericos fails and returns an
						// empty list.
						uno["#ZENNEREX_AUTONUMERICO"] = (bool) esAutoNumerico[nombreCampo];
					}
				}
				else
				{
					for (int i=0; i<retorno.Count; i++)
					{
						SortedList uno = (SortedList) retorno.GetByIndex(i);
						// Without the extra query, every field is marked as not autoincrement.
						uno["#ZENNEREX_AUTONUMERICO"] = false;
					}
				}
			}
			catch (Exception ex)
			{
				retorno = null;
				Depurar.trazaMensajeExcepcion(ex, "DameEsquemaUnaTabla=" + nombreTabla);
			}
			return retorno;
		}

		/// <summary>
		/// Maps the provider type, passed boxed and cast to OleDbType, to the database type enum.
		/// For example, Currency, Decimal and Numeric give NUMERO_DECIMAL, Date gives FECHA_HORA,
		/// and any unlisted type, such as Guid, falls back to TEXTO.
		/// </summary>
		internal static Enumeradores.ENUM_CampoTipo_DataBase DameCampoTipo(string nombreCampo, object tipoCampo, string tipoStr, object precision )
		{
			Enumeradores.ENUM_CampoTipo_DataBase retorno;
			OleDbType tmpTipo = (OleDbType) tipoCampo;
			switch (tmpTipo)
			{
				case OleDbType.Currency:
					retorno = Enumeradores.ENUM_CampoTipo_DataBase.NUMERO_DECIMAL;
					break;
				case OleDbType.Decimal:
					retorno = Enumeradores.ENUM_CampoTipo_DataBase.NUMERO_DECIMAL;
					break;
				case OleDbType.Numeric:
					retorno = Enumeradores.ENUM_CampoTipo_DataBase.NUMERO_DECIMAL;
					break;
				case OleDbType.Single:
					retorno = Enumeradores.ENUM_CampoTipo_DataBase.NUMERO_REAL;
					break;
				case OleDbType.Double:
					retorno = Enumeradores.ENUM_CampoTipo_DataBase.NUMERO_REAL;
					break;
				case OleDbType.BigInt:
				case OleDbType.TinyInt:
				case OleDbType.Integer:
					retorno = Enumeradores.ENUM_CampoTipo_DataBase.NUMERO_ENTERO;
					break;
				case OleDbType.SmallInt:
					retorno = Enumeradores.ENUM_CampoTipo_DataBase.NUMERO_ENTERO;
					break;
				case OleDbType.UnsignedBigInt:
					retorno = Enumeradores.ENUM_CampoTipo_DataBase.NUMERO_ENTERO;
					break;
				case OleDbType.UnsignedInt:
					retorno = Enumeradores.ENUM_CampoTipo_DataBase.NUMERO_ENTERO;
					break;
				case OleDbType.UnsignedSmallInt:
					retorno = Enumeradores.ENUM_CampoTipo_DataBase.NUMERO_ENTERO;
					break;
				case OleDbType.UnsignedTinyInt:
					retorno = Enumeradores.ENUM_CampoTipo_DataBase.NUMERO_ENTERO;
					break;
				case OleDbType.Date:
					retorno = Enumeradores.ENUM_CampoTipo_DataBase.FECHA_HORA;
					break;
				case OleDbType.Boolean:
					retorno = Enumeradores.ENUM_CampoTipo_DataBase.BOOLEANO;
					break;
				default:
					retorno = Enumeradores.ENUM_CampoTipo_DataBase.TEXTO;
					break;
			}
			return retorno;
		}

		/// <returns>Lista de campos (KEY=ColumnName) y boleaneo (VALUE)</returns>
		static private SortedList chapuzaListaCamposAutoNumericos(Zennerex.ObveMex.Conexion laConexion, string nombreTabla) 
		{
			// Runs a SELECT on the table with CommandBehavior.KeyInfo, which makes the reader's
			// schema table include IsAutoIncrement for each column. It records that flag keyed by
			// ColumnName without reading any rows.
			SortedList retorno = new SortedList();

			OleDbConnection sqlMiConnection = (OleDbConnection) laConexion.MiIDbConexion;
			OleDbDataReader elDataReader = null;

			bool estabaAbierta = false;
			// estabaAbierta is passed by ref here, and the same variable must reach
			// ParaExecute_Finaliza. Both catch blocks fall through to that call, so the pair runs
			// on every path.
			laConexion.ParaExecute_Prepara(ref estabaAbierta);
			try
			{
				// The table name is quoted by the provider's QuoteIdentifier for this connection,
				// and the {{...}} tokens are left for TrataCadenaSqlSelect to rewrite for the
				// connection.
				string sql = "SELECT {{jet.solo1}} * FROM " + new OleDbCommandBuilder().QuoteIdentifier(nombreTabla, sqlMiConnection) + " {{mysql.solo1}} ;";
				string strSql = TrataTxt.TrataCadenaSqlSelect(laConexion, sql);
				Depurar.TrazaDepuracion("ObveMex.RutinasOleDb.chapuzaListaCamposAutoNumericos", new string[] {"Conexion estado=" + laConexion.Estado_Str, "Sql=" + strSql});
				OleDbCommand sqlComando = new OleDbCommand ();
				sqlComando.Connection = sqlMiConnection;
				sqlComando.CommandText = strSql;
				// ADO.NET will not run a command on a connection with a pending transaction unless
				// that transaction is attached to the command.
				if (laConexion.HayTransaccionActiva)
					sqlComando.Transaction = (OleDbTransaction) laConexion.MiTransaccion;
				elDataReader = sqlComando.ExecuteReader(System.Data.CommandBehavior.KeyInfo);

				DataTable esquema = elDataReader.GetSchemaTable(); 
				// The reader is closed as soon as its schema is taken; the later Close in the
				// cleanup then acts on an already closed reader, which a data reader accepts.
				elDataReader.Close();

				//Obtenemos los nombres y el tipo que nos vale para detectar si es clave primaria
				foreach (DataRow r in esquema.Rows)
				{
					string nombreCampo = r["ColumnName"].ToString();
					bool esAutoNumerico = (bool) r["IsAutoIncrement"];
					retorno[nombreCampo] = esAutoNumerico;
				}
				sqlComando.Dispose();
			}
			catch (OleDbException ex)
			{
				retorno = new SortedList(0);
				// An OleDbException goes to muestraMensajeExcepcionYSale, while any other
				// exception only shows a message; both leave an empty list as the result.
				Depurar.muestraMensajeExcepcionYSale((Exception) ex, "OLEDB", "chapuzaListaCamposAutoNumericos. Tabla=" + nombreTabla);
			}
			catch (Exception ex)
			{
				retorno = new SortedList(0);
				Depurar.muestraMensajeExcepcion(ex, "chapuzaListaCamposAutoNumericos. Tabla=" + nombreTabla);
			}
			if (elDataReader != null)
			{
				elDataReader.Close();
				elDataReader.Dispose();
			}
			laConexion.ParaExecute_Finaliza(ref estabaAbierta);
			return retorno;
		}

		internal static IDbDataAdapter InstanciaIDbDataAdapter(Zennerex.ObveMex.Conexion laConexion)
		{
			OleDbConnection sqlConexion = (OleDbConnection) laConexion.MiIDbConexion;
			// The select text starts empty, and the caller must set it before Fill or before
			// building commands.
			return new OleDbDataAdapter("", sqlConexion);
		}
		internal static IDbCommand InstanciaIDbCommand()
		{
			return new OleDbCommand();
		}
		internal static IDataParameter InstanciaIDataParameter()
		{
			return new OleDbParameter();
		}
		//-----------------------
		internal static void EstableceComandosViaCommandBuilder(ref IDbDataAdapter elDataAdapter)
		{
			// The builder derives insert, update and delete from the adapter's current
			// SelectCommand, so that command must be set first. Update and delete also need the
			// select to return a primary key or unique column.
			OleDbCommandBuilder laConexion = new OleDbCommandBuilder((OleDbDataAdapter) elDataAdapter);
			laConexion.QuotePrefix = "[";	//Lo necesito, al menos para jet puesto que las tablas son COMMENT O ID 
			laConexion.QuoteSuffix = "]";
			elDataAdapter.InsertCommand = laConexion.GetInsertCommand();
			elDataAdapter.UpdateCommand = laConexion.GetUpdateCommand();
			elDataAdapter.DeleteCommand = laConexion.GetDeleteCommand();
		}
		//------------------------------
		//------------------------------
		//------------------------------
		internal static bool RellenaConUnDataSet(Zennerex.ObveMex.Conexion conexion, IDbDataAdapter unDataAdapter, string tabla, ref DataSet elDataSet)
		{
			// Returns true only if Fill completes. On error it traces the connection state, table
			// and select text, and Finaliza still runs.
			bool retorno=false;
			
			bool estabaAbierta = false;
			conexion.ParaExecute_Prepara(ref estabaAbierta);
			
			try
			{
				OleDbDataAdapter olDataAdapter = (OleDbDataAdapter) unDataAdapter; 
				olDataAdapter.Fill(elDataSet, tabla);
				retorno=true;
			}
			catch(Exception ex)
			{
				retorno = false;
				Depurar.trazaMensajeExcepcion(ex, "RutinasOleDb.RellenaConUnDataSet estado=" + conexion.Estado_Str + " tabla=" + tabla + " sql=" + unDataAdapter.SelectCommand.CommandText);
			}
			conexion.ParaExecute_Finaliza(ref estabaAbierta);
			return retorno;
		}
		//--------------------
		//--------------------
		//--------------------
		internal static void AsignaTipoCampoAParametro(ref IDataParameter parametro, object tipoCampo)
		{
			// The parameter must be an OleDbParameter and tipoCampo a boxed OleDbType, otherwise
			// these casts throw.
			OleDbParameter parametroOleDB = (OleDbParameter) parametro;
			OleDbType tipoCampoOleDb = (OleDbType) tipoCampo;
			parametroOleDB.OleDbType = tipoCampoOleDb;
		}
		//--------------------
		//--------------------
		//--------------------
		internal static IDbConnection InstanciaIDbConnection(string cadenaConexion)
		{
			return new OleDbConnection(cadenaConexion);
		}
		//--------------------
		//--------------------
		//--------------------
		internal static string DameRutaBaseDatos(Zennerex.ObveMex.Conexion laConexion, bool completa)
		{
			OleDbConnection sqlMiConnection = (OleDbConnection) laConexion.MiIDbConexion;
			// With completa false, only the part that Ficheros.DameNombreFichero extracts from
			// DataSource is returned.
			string retorno = sqlMiConnection.DataSource;
			if (!completa)
				retorno = Ficheros.DameNombreFichero(retorno);	//Como en sql el nombre del fichero lleva la ruta incluida
			return retorno;
		}
		/// <summary>
		/// Copies the database file to a new name carrying a time suffix, into pathDonde or, when
		/// that is blank, the database's own folder. The parts are not zero-padded: month 3, day 7,
		/// 9:05:03 gives "_&lt;year&gt;_3_7_9_5_3".
		/// </summary>
		internal static bool CreaCopiaSeguridad(Zennerex.ObveMex.Conexion laConexion, string pathDonde)
		{
			bool retorno = false;
			string rutaBD = laConexion.RutaBaseDatos;
			if (!Ficheros.ExisteFichero(rutaBD))
			{
				Depurar.muestraMensajeError("Imposible crear copia de seguridad de " + rutaBD);
				retorno = false;
			}
			else
			{
				string soloNombre = Ficheros.DameNombreFichero_SinExtension(rutaBD);
				string soloExten = Ficheros.DameNombreFichero_SoloLaExtension(rutaBD);
				string tmpPath = Ficheros.DamePathCarpeta(rutaBD);

				string path = "";
				if (path.Trim() == "")
					path = pathDonde;

				if (path.Trim() == "")
					path = tmpPath;

				string tail = "";
				tail += "_" + DateTime.Now.Year;
				tail += "_" + DateTime.Now.Month;
				tail += "_" + DateTime.Now.Day;
				tail += "_" + DateTime.Now.Hour;
				tail += "_" + DateTime.Now.Minute;
				tail += "_" + DateTime.Now.Second;

				char separador = Ficheros.SeparadorPath;
				string sourceFile = rutaBD;
				// Builds folder + separator + base name + time suffix + whatever
				// DameNombreFichero_SoloLaExtension returned.
				string destFile = path + separador + soloNombre + tail + soloExten;
				try
				{
					// Overwrite is on, so a second copy made within the same second replaces the
					// first.
					System.IO.File.Copy(sourceFile, destFile, true);
					retorno = true;
				}
				catch (Exception excepcion)
				{
					retorno = false;
					Depurar.muestraMensajeError("Imposible crear copia de seguridad de " + rutaBD, excepcion);
				}
			}
			return retorno;
		}
	}	
}
