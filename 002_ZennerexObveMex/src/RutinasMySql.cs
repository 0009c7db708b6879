/*
 * Provides the MySQL-specific pieces of the data layer. It reads table lists, key columns and
 * column schemas from Information_Schema, maps MySQL types to ENUM_CampoTipo_DataBase, and creates
 * MySqlClient connections, commands, parameters and adapters. Each catalogue query is built as
 * text, with table and schema names passed through escapaLiteral, then run through
 * Rutinas.EjecutaSqlSelect and read back as one SortedList per row, keyed by column name. When
 * Conexion.MiSchema is empty, the queries are not restricted to one schema. Adapter and parameter
 * methods cast the generic ADO.NET objects to their MySqlClient types and throw
 * InvalidCastException when given objects of another provider.
 */
using System;
using System.Collections;
using System.Data;
using MySql.Data;
using MySql.Data.MySqlClient;

namespace Zennerex.ObveMex {
   /// <summary>
   /// Para ser utilizadas desde Ficha.
   /// </summary>
   public abstract class RutinasMySql {

      /// <summary>
      /// Escapa un texto para incluirlo como literal entre comillas simples.
      /// </summary>
      private static String escapaLiteral(String texto) {
         // A null text is returned unchanged; C# string concatenation then inserts nothing in its
         // place.
         if (texto == null) {
            return texto;
         }
         // Backslashes are doubled before quotes, and the quote step adds no backslashes, so
         // nothing is escaped twice. Example: a\b'c becomes a\\b''c.
         return texto.Replace("\\", "\\\\").Replace("'", "''");
      }///

      #region Estructura de las Tablas

      /// <summary>
      /// Configura un array de strings,
      /// con el nombre de las distintas tablas
      /// de esta database.
      /// </summary>
      internal static String[] DameListaTablas(Conexion laConexion) {
         // Only rows with TABLE_TYPE 'BASE TABLE' are listed, so views are left out; names come
         // back in alphabetical order.
         String[] laLista;
         String zsql = "";
         zsql += "SELECT";
         zsql += " TABLE_NAME";
         zsql += " FROM Information_Schema.Tables";
         zsql += " WHERE";
         zsql += " (TABLE_TYPE = 'BASE TABLE')";
         if (laConexion.MiSchema != "") {
            zsql += " AND (TABLE_SCHEMA='" + escapaLiteral(laConexion.MiSchema) + "')";
         }
         zsql += " ORDER BY TABLE_NAME";
         zsql += ";";
         // Each row is a SortedList keyed by column name, and TABLE_NAME is read from it by that
         // key.
         ArrayList laLista1 = Rutinas.EjecutaSqlSelect(laConexion, zsql);
         Int32 cuantas = laLista1.Count;
         laLista = new String[cuantas];
         for (Int32 i = 0; i < cuantas; i++) {
            System.Collections.SortedList fila = (System.Collections.SortedList)laLista1[i];
            laLista[i] = (String)fila["TABLE_NAME"];
         }
         return laLista;
      }///

      /// <summary>
      /// Configura un array de strings,
      /// con el nombre de los campos de una determinada tabla.
      /// Soloclaves==true, se traerá las claves primarias de la tabla.
      /// </summary>
      internal static String[] DameCamposUnaTabla(Conexion laConexion, String nombreTabla, Boolean soloLasClaves) {
         // When only keys are wanted, the lookup falls back in three steps: columns marked PRI; if
         // none, columns marked UNI; if still none, every column listed in KEY_COLUMN_USAGE for
         // the table. Without soloLasClaves, the first call already returns all columns and no
         // fallback runs. An empty array means none of the queries found a column.
         String[] laLista = dameCamposUnaTabla_sub(laConexion, nombreTabla, soloLasClaves, "PRI");
         if (soloLasClaves) {
            if (laLista.Length == 0) {
               laLista = dameCamposUnaTabla_sub(laConexion, nombreTabla, soloLasClaves, "UNI");
            }
         }
         if (soloLasClaves) {
            if (laLista.Length == 0) {
               laLista = dameClavesUnaTabla_sub(laConexion, nombreTabla);
            }
         }
         return laLista;
      }///
      /// <summary>
      /// txtColumnKey is used only when soloLasClaves is true and is inserted without escaping; the
      /// calls shown pass the fixed values "PRI" and "UNI".
      /// </summary>
      private static String[] dameCamposUnaTabla_sub(Conexion laConexion, String nombreTabla, Boolean soloLasClaves, String txtColumnKey) {
         String[] laLista;
         String zsql = "";
         zsql += "SELECT";
         zsql += " COLUMN_NAME";
         zsql += " FROM Information_Schema.Columns";
         zsql += " WHERE";
         zsql += " (TABLE_NAME='" + escapaLiteral(nombreTabla) + "')";
         if (laConexion.MiSchema != "") {
            zsql += " AND (TABLE_SCHEMA='" + escapaLiteral(laConexion.MiSchema) + "')";
         }
         if (soloLasClaves) {
            zsql += " AND (COLUMN_KEY='" + txtColumnKey + "')";
         }
         // Ordering by name means a composite key comes back alphabetically, not in the order of
         // its declared columns.
         zsql += " ORDER BY COLUMN_NAME";
         zsql += ";";
         // Returns an empty array when the table is not found or, with soloLasClaves, has no
         // column with that COLUMN_KEY.
         ArrayList laLista1 = Rutinas.EjecutaSqlSelect(laConexion, zsql);
         Int32 cuantas = laLista1.Count;
         laLista = new String[cuantas];
         for (Int32 i = 0; i < cuantas; i++) {
            System.Collections.SortedList fila = (System.Collections.SortedList)laLista1[i];
            laLista[i] = (String)fila["COLUMN_NAME"];
         }
         return laLista;
      }///
      /// <summary>
      /// The query is not filtered by constraint, so a column that takes part in several key
      /// constraints appears once per constraint.
      /// </summary>
      private static String[] dameClavesUnaTabla_sub(Conexion laConexion, String nombreTabla) {
         String[] laLista;
         String zsql = "";
         zsql += "SELECT";
         zsql += " COLUMN_NAME";
         zsql += " FROM Information_Schema.KEY_COLUMN_USAGE";
         zsql += " WHERE";
         zsql += " (TABLE_NAME='" + escapaLiteral(nombreTabla) + "')";
         if (laConexion.MiSchema != "") {
            zsql += " AND (TABLE_SCHEMA='" + escapaLiteral(laConexion.MiSchema) + "')";
         }
         zsql += " ORDER BY COLUMN_NAME";
         zsql += ";";
         ArrayList laLista1 = Rutinas.EjecutaSqlSelect(laConexion, zsql);
         Int32 cuantas = laLista1.Count;
         laLista = new String[cuantas];
         for (Int32 i = 0; i < cuantas; i++) {
            System.Collections.SortedList fila = (System.Collections.SortedList)laLista1[i];
            laLista[i] = (String)fila["COLUMN_NAME"];
         }
         return laLista;
      }///

      /// <summary>
      /// Devuelve el esquema de las columnas de una tabla,
      /// indexado por el nombre de cada columna.
      /// </summary>
      internal static System.Collections.SortedList DameEsquemaUnaTabla(Conexion laConexion, String nombreTabla) {
         // Returns a SortedList keyed by column name whose values are SortedLists keyed by the
         // EsquemaLista_QUE_ZENNEREX names. The catalogue entries are filled from each row, and
         // #ZENNEREX_AUTONUMERICO is added afterwards. The @ZENNEREX entries are not set here.
         System.Collections.SortedList laLista;
         String zsql = "";
         zsql += "SELECT";
         zsql += " *";
         zsql += " FROM Information_Schema.Columns";
         zsql += " WHERE";
         zsql += " (TABLE_NAME='" + escapaLiteral(nombreTabla) + "')";
         if (laConexion.MiSchema != "") {
            zsql += " AND (TABLE_SCHEMA='" + escapaLiteral(laConexion.MiSchema) + "')";
         }
         zsql += " ORDER BY COLUMN_NAME";
         zsql += ";";
         ArrayList laLista1 = Rutinas.EjecutaSqlSelect(laConexion, zsql);
         Int32 cuantas = laLista1.Count;
         laLista = new System.Collections.SortedList(cuantas);
         // EsquemaLista_QUE_ZENNEREX, EsquemaLista_QUE_MYSQL and EsquemaLista_TIP are read with
         // the same index j, so they must keep equal length and matching order.
         Int32 numero_elementos_esquema = Constantes.EsquemaLista_QUE_ZENNEREX.Length;
         // Built from the same raw rows beforehand, because the EXTRA column is not among the
         // mapped properties.
         SortedList lsColNameAutonums = chapuzaListaCamposAutoNumericos(laLista1);
         for (Int32 i = 0; i < cuantas; i++) {
            System.Collections.SortedList fila2 = new System.Collections.SortedList(numero_elementos_esquema);
            System.Collections.SortedList fila = (System.Collections.SortedList)laLista1[i];
            Int32 cuantasPropiedades = numero_elementos_esquema;
            for (Int32 j = 0; j < cuantasPropiedades; j++) {
               System.String loqueSea_elemento1 = Constantes.EsquemaLista_QUE_ZENNEREX[j];
               System.String loqueSea_nombrecol = Constantes.EsquemaLista_QUE_MYSQL[j];
               System.String loqueSea_tipo = Constantes.EsquemaLista_TIP[j];
               // Los elementos propios (@ y #) no se leen del esquema
               if (loqueSea_elemento1[0] == '@' || loqueSea_elemento1[0] == '#') {
                  continue;
               }
               Boolean elValorEstaVacio = false;
               // loqueSea_nombrecol=="" equivale a un elemento del MSAccess
               if (loqueSea_nombrecol == "") {
                  elValorEstaVacio = true;
               }
               System.Object valor_obj;
               if (elValorEstaVacio) {
                  valor_obj = null;
               }
               else {
                  valor_obj = fila[loqueSea_nombrecol];
               }
               // A DBNull from the query and a column absent from the row both count as null.
               Boolean esNull = (valor_obj is System.DBNull || valor_obj == null);
               switch (loqueSea_tipo) {
                  // Numeric properties are stored as Int64. A null, or a value Convertir.AEntero
                  // rejects, becomes 0 after the exception is traced. Example: a DECIMAL(10,2)
                  // column yields NUMERIC_PRECISION 10 and NUMERIC_SCALE 2, and
                  // CHARACTER_MAXIMUM_LENGTH 0 because that column is NULL for numeric types.
                  case "int":
                     Int64 valor_entero = (Int64)0;
                     try {
                        if (!esNull) {
                           valor_entero = SelreRix.Convertir.AEntero(valor_obj, false);
                        }
                     }
                     catch (System.Exception exp1) {
                        SelreRix.Depurar.trazaMensajeExcepcion(exp1);
                        valor_entero = (Int64)0;
                     }
                     fila2[loqueSea_elemento1] = valor_entero;
                     break;
                  case "bool":
                     Boolean valor_boolean = false;
                     try {
                        if (!esNull) {
                           valor_boolean = SelreRix.Convertir.ABooleano(valor_obj);
                        }
                     }
                     catch (System.Exception exp1) {
                        SelreRix.Depurar.trazaMensajeExcepcion(exp1);
                        valor_boolean = false;
                     }
                     fila2[loqueSea_elemento1] = valor_boolean;
                     break;
                  // DATA_TYPE is kept as the object the query returned, without conversion.
                  case "object":
                     fila2[loqueSea_elemento1] = valor_obj;
                     break;
                  // COLUMN_NAME and COLUMN_TYPE, typed "string" in EsquemaLista_TIP, arrive here
                  // and are cast to String.
                  default:
                     String valor_text = (String)valor_obj;
                     fila2[loqueSea_elemento1] = valor_text;
                     break;
               }
            }
            String nombreCampo = (String)fila[Constantes.EsquemaNombre_COLUMN_NAME];
            // Indexer assignment replaces an existing entry. If two rows share a column name, for
            // example the same table name in two schemas when MiSchema is empty, the later row
            // wins.
            laLista[nombreCampo] = fila2;
         }
         // Second pass that adds #ZENNEREX_AUTONUMERICO to every column. Each name was also put
         // into lsColNameAutonums from the same rows, so the lookup always finds a value to unbox.
         for (Int32 i = 0; i < laLista.Count; i++) {
            String nombreCampo = (String)laLista.GetKey(i);
            System.Collections.SortedList lsFila = (System.Collections.SortedList)laLista.GetByIndex(i);
            lsFila["#ZENNEREX_AUTONUMERICO"] = (Boolean)lsColNameAutonums[nombreCampo];
         }

         return laLista;
      }///

      /// <summary>
      /// The type is decided from the DATA_TYPE value, trimmed and upper-cased, and for TINYINT
      /// also from the COLUMN_TYPE text. Every type not listed, such as VARCHAR, BIGINT, FLOAT or
      /// TIME, maps to TEXTO.
      /// </summary>
      internal static Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_DataBase DameCampoTipo(String nombreCampo, System.Object tipoCampo, String tipoStr, System.Object precision) {
         Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_DataBase elZennerexTipo;
         String elMysqlTipo = tipoCampo.ToString().Trim().ToUpper();
         String tipoCampo_Str = tipoStr.Trim().ToUpper();
         switch (elMysqlTipo) {
            case "DECIMAL":
               elZennerexTipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_DataBase.NUMERO_DECIMAL;
               break;
            case "DOUBLE":
               elZennerexTipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_DataBase.NUMERO_REAL;
               break;
            case "INT":
               elZennerexTipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_DataBase.NUMERO_ENTERO;
               break;
            case "SMALLINT":
               elZennerexTipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_DataBase.NUMERO_ENTERO;
               break;
            case "DATETIME":
               elZennerexTipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_DataBase.FECHA_HORA;
               break;
            case "DATE":
               elZennerexTipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_DataBase.FECHA;
               break;
            case "BIT":
               elZennerexTipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_DataBase.BOOLEANO;
               break;
            case "TINYINT":
               // MySQL declares BOOL columns as TINYINT(1), so that width is taken as BOOLEANO.
               // Example: COLUMN_TYPE "tinyint(1)" becomes BOOLEANO, while "tinyint(4) unsigned"
               // stays NUMERO_ENTERO.
               if (tipoCampo_Str.IndexOf("TINYINT(1)") >= 0) {
                  elZennerexTipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_DataBase.BOOLEANO;
               }
               else {
                  elZennerexTipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_DataBase.NUMERO_ENTERO;
               }
               break;
            default:
               // Por defecto, todo a TEXTO
               elZennerexTipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_DataBase.TEXTO;
               break;
         }
         return elZennerexTipo;
      }

      /// <summary>
      /// Chapucilla
      /// Hay que reorganizar las constantes ...
      /// </summary>
      private static SortedList chapuzaListaCamposAutoNumericos(ArrayList lista) {
         // Maps each column name to true only when its EXTRA value is exactly "auto_increment"; a
         // row without EXTRA gives false.
         SortedList elrevestable = new SortedList();
         int cuantas = lista.Count;
         for (int i = 0; i < cuantas; i++) {
            SortedList sl1 = (SortedList)lista[i];
            String nombreCampo = (String)sl1["COLUMN_NAME"];
            String extra = (String)sl1["EXTRA"];
            Boolean esAutoNumerico = extra == "auto_increment";
            elrevestable[nombreCampo] = esAutoNumerico;
         }
         return elrevestable;
      }///

      #endregion How it's a Table ...

      /// <summary>
      /// Configura el IDbDataAdapter para MySql
      /// </summary>
      internal static IDbDataAdapter InstanciaIDbDataAdapter(Conexion laConexion) {
         // The adapter's SELECT text starts empty and must be set before Fill or the command
         // builder is used.
         MySqlConnection conexion = (MySqlConnection)laConexion.MiIDbConexion;
         return new MySqlDataAdapter("", conexion);
      }///

      /// <summary>
      /// Configura el IDbCommand para MySql.
      /// Siempre de tipo TEXT y sin parametros.
      /// Mas adelante se establecen los add_parameter
      /// despues PrepareIDbCommand y por ultimo el execute_IDbCommand.
      /// </summary>
      internal static IDbCommand InstanciaIDbCommand() {
         // The command is returned with no connection, text or parameters yet.
         IDbCommand elDbCommand = new MySqlCommand();
         return elDbCommand;
      }///

      internal static IDataParameter InstanciaIDataParameter() {
         IDataParameter elIDataParameter = new MySqlParameter();
         return elIDataParameter;
      }///

      /// <summary>
      /// Da instrucciones al DataAdapter en lo que estamos trabajando para
      /// que calcule los comandos por su cuenta.
      /// </summary>
      internal static void EstableceComandosViaCommandBuilder(ref System.Data.IDbDataAdapter elDataAdapter) {
         // MySqlCommandBuilder derives the three commands from the adapter's SelectCommand, so
         // that command must already hold the final query. The commands are set on the same
         // adapter; the ref parameter is never reassigned.
         MySqlDataAdapter dataAdaptador = (MySqlDataAdapter)elDataAdapter;
         MySqlCommandBuilder commandBuilder = new MySqlCommandBuilder(dataAdaptador);
         elDataAdapter.InsertCommand = commandBuilder.GetInsertCommand();
         elDataAdapter.UpdateCommand = commandBuilder.GetUpdateCommand();
         elDataAdapter.DeleteCommand = commandBuilder.GetDeleteCommand();
      }///

      /// <summary>
      /// Rellena el DataSet tipico desde la conexion/database/odbcAlias/schema/tabla.
      /// Usado con el command especifico de MySql,
      /// </summary>
      internal static Boolean RellenaConUnDataSet(Conexion conexion, IDbDataAdapter unDataAdapter, String tabla, ref DataSet elDataSet) {
         Boolean ok = false;
         Boolean yaEstabaAbierta = false;
         // ParaExecute_Prepara and ParaExecute_Finaliza bracket the Fill and share
         // yaEstabaAbierta. Finaliza runs after the catch, so it is reached whether Fill succeeds
         // or throws.
         conexion.ParaExecute_Prepara(ref yaEstabaAbierta);
         try {
            MySqlDataAdapter msAccessDataAdaptador = (MySqlDataAdapter)unDataAdapter;
            msAccessDataAdaptador.Fill(elDataSet, tabla);
            ok = true;
         }
         catch (System.Exception exp2) {
            // Errors are only traced, together with the connection state, table and SQL text; the
            // caller learns of them through the false result.
            ok = false;
            SelreRix.Depurar.trazaMensajeExcepcion(exp2, "RutinasMySql.RellenaConUnDataSet estado=" + conexion.Estado_Str + " tabla=" + tabla + " sql=" + unDataAdapter.SelectCommand.CommandText);
         }
         conexion.ParaExecute_Finaliza(ref yaEstabaAbierta);
         return ok;
      }///

      /// <summary>
      /// Establece el parámetro en tipo/longitud,
      /// del añadido en queries/updateFlex.
      /// </summary>
      internal static void AsignaTipoCampoAParametro(ref System.Data.IDataParameter parametro, Object tipoCampo) {
         // tipoCampo must hold a boxed MySqlDbType or its underlying integer; otherwise the
         // unboxing cast throws InvalidCastException.
         MySqlParameter loqueSea = (MySqlParameter)parametro;
         MySqlDbType tipoCampo2 = (MySqlDbType)tipoCampo;
         loqueSea.MySqlDbType = tipoCampo2;
      }///

      /// <summary>
      /// Crea el IDbConnection especifico para MySql
      /// </summary>
      internal static IDbConnection InstanciaIDbConnection(String cadenaConexion) {
         // The connection is created closed; opening it is left to the caller.
         IDbConnection laConexion = new MySqlConnection(cadenaConexion);
         return laConexion;
      }///

      /// <summary>
      /// Dada la conexión, devuelve el origen de datos.
      /// Útil para generar otra conexión a la misma base de datos.
      /// </summary>
      /// <param name="laConexion">
      /// la conexión en cuestión
      /// </param>
      /// <returns>
      /// el DataSource de la conexión.
      /// </returns>
      internal static String DameRutaBaseDatos(Conexion laConexion, Boolean completa) {
         // completa has no effect here: the value is the DataSource of the MySqlConnection, that
         // is, the server host, not a file path.
         MySqlConnection conexion = (MySqlConnection)laConexion.MiIDbConexion;
         String roopath = conexion.DataSource;
         return roopath;
      }///

      /// <summary>
      /// No realiza ninguna copia de seguridad; siempre devuelve true.
      /// </summary>
      internal static Boolean CreaCopiaSeguridad(Conexion laConexion, string pathDonde) {
         Boolean saleRetorno = false;
         saleRetorno = true;
         return saleRetorno;
      }///

   }
}
