#region Import

using MiOdbcConex = System.Data.Odbc.OdbcConnection;
using MiOdbcDataAda = System.Data.Odbc.OdbcDataAdapter;
using MiOdbcParame = System.Data.Odbc.OdbcParameter;
using MiOdbcCoBuild = System.Data.Odbc.OdbcCommandBuilder;
using MiOdbcRdr = System.Data.Odbc.OdbcDataReader;
using MiOdbcException = System.Data.Odbc.OdbcException;
using MiOdbcCommand = System.Data.Odbc.OdbcCommand;

using Nullable = System.Nullable;
using System;
using System.Collections;
using System.Data;
using System.Data.Odbc;

using Zennerex.SelreRix;
using Zennerex.ObveMex.Recursos;
using Zennerex.ObveMex.Enumeradores;
using Zennerex.ObveMex;
#endregion

namespace Zennerex.ObveMex
{
  /// <summary>
  /// Rutinas para bases de datos ODBC
  /// </summary>
  /// <remarks>
  /// Rutinas que tienen que ver con la base de datos
  /// </remarks>
  public abstract class RutinasOdbc1
  {
    internal static string[] DameListaTablas(Conexion laConexion)
    {
      string[] losNombres;

      try {
        // A partir del Conexion nos interesa el IDbConection,
        // ya que es de solo LECTURA
        MiOdbcConex conexion = (MiOdbcConex)laConexion.MiIDbConexion;

        // vamos abrir el GetSchema

        laConexion.Abrir();

        // Vamos a coger el esquema de las tablas

        DataTable schemaTable = conexion.GetSchema("Tables");

        // The schema is read fully into a DataTable, so closing here is fine before the rows are
        // read.
        laConexion.Cerrar();

        // Vamos a mirar cuantos registros tiene que nos da los numeros de tablas
        int qt = schemaTable.Rows.Count;

        // Y reservamos esto en la lista
        losNombres = new string[qt];

        // Y rellenamos la lista
        for (int i = 0; i < qt; i++) {
          losNombres[i] = (string)schemaTable.Rows[i]["TABLE_NAME"];
        }
      } catch (Exception ex) {
        // On any failure the caller gets an empty array, never null.
        losNombres = new string[0];
        Depurar.trazaMensajeExcepcion(ex, "DameListaTablas");
      }

      return losNombres;
    }


    /// <summary>
    /// Creada al hacer el conversor (para ODBC)
    /// </summary>
    internal static string[] DameCamposUnaTabla(Conexion laConexion, string nombreTabla, bool soloLasClaves)
    {
      string[] losCampos;

      // Comprobamos que podemos abrir la BD de destino
      if (laConexion.Abrir()) {

        // The connection is opened before the try. A throw after Abrir skips Cerrar, and the
        // connection stays open.
        try {

          // A partir del Conexion nos interesa el IDbConection,
          // ya que es de solo LECTURA
          // Solo existe en bbdd ODBC
          MiOdbcConex conexion = (MiOdbcConex)laConexion.MiIDbConexion;



          // los nombres de los campos
          string[] selectionFilter = { null, null, nombreTabla };

          // Vamos a coger el esquema de las tablas
          DataTable schemaTable;
          if (soloLasClaves) {
            // The Indexes schema gives one row per index column. Only rows whose NON_UNIQUE is
            // true are kept, and a missing or unreadable flag counts as false. The same column can
            // therefore show up more than once if it belongs to several such indexes.
            schemaTable = conexion.GetSchema("Indexes", selectionFilter);
          }
          else {
            schemaTable = conexion.GetSchema("Columns", selectionFilter);
          }

          // No dejemos la conexion abierta
          laConexion.Cerrar();


          // Vamos a mirar cuantos registros tiene que nos da los numeros de tablas
          int qt = schemaTable.Rows.Count;

          // Creamos una lista que le ponemos el numero TOTAL de campos
          string[] tempArray = new string[qt];


          // Y rellenamos la lista dependiendo del parametro
          int contador = 0;
          for (int i = 0; i < qt; i++) {
            DataRow row = schemaTable.Rows[i];

            string nombreColumna = (string)row["COLUMN_NAME"];

            // Si no he de hacerlo solo de las claves, insertaremos directamente
            bool seInserta = false;
            if (!soloLasClaves) {
              seInserta = true;
            }
            else {
              // Solo se ha de insertar si NO son claves UNICA
              // NON_UNIQUE Boolean = True = TABLA GRANDE (es decir no es indice unico)
              object valor = row["NON_UNIQUE"];
              bool bValor = Convertir.ABooleano(valor, false);
              if (bValor) {
                seInserta = true;
              }
            }

            if (seInserta) {
              contador++;
              // contador counts only kept rows, so tempArray is compacted at the front. Its unused
              // tail is then dropped by the copy below.
              tempArray[contador - 1] = nombreColumna;
            }
          }

          // Creamos la lista de la posicion que interesa
          losCampos = new string[contador];

          // Copiamos solo los necesarios, ahora ya SI
          for (int i = 0; i < contador; i++) {

            losCampos[i] = tempArray[i];

          }

        }
        catch (Exception ex) {
          losCampos = new string[0];
          Depurar.trazaMensajeExcepcion(ex, "DameListaTablas");
        }


      }
      else {
        // Es un loser
        losCampos = new string[0];
        string msg = "";
        // When the database cannot be opened, the user sees an error and gets an empty array, not
        // null.
        msg = Internacional.Local.ValorDe("RutinasOdbc1.Msg.NoAbre", nombreTabla, laConexion.CadenaConexion);
        Depurar.muestraMensajeError(msg, true);
      }

      return losCampos;
    }


    internal static SortedList DameEsquemaUnaTabla(Conexion laConexion, string nombreTabla)
    {
      return DameEsquemaUnaTabla(laConexion, nombreTabla, false);
    }

    /// <summary>
    /// Crea una lista que para cada campo nos indica que tipo tiene dicho campo en SQL
    /// </summary>
    /// <remarks>
    /// La forma de hacer esto es pidiendo a ODBC por cada campo (columna) su tipo obtenido de la tabla de 
    /// describiendonos de la base de datos
    /// </remarks>    
    internal static SortedList DameEsquemaUnaTabla(Conexion laConexion, string nombreTabla, bool calculaAutoNumericos)
    {
      SortedList esquemaTabla;

      try {
        // A partir del Conexion nos interesa el IDbConection,
        // ya que es de solo LECTURA
        // Solo existe en bbdd ODBC
        MiOdbcConex conexion = (MiOdbcConex)laConexion.MiIDbConexion;


        // los criterios: Tabla, pero sin saber del catalogo nii ese durral de ownernmae
        string[] selectionFilter = { null, null, nombreTabla };

        laConexion.Abrir();

        // Vamos a coger el esquema de las tablas
        DataTable schemaTable = conexion.GetSchema("Columns", selectionFilter);

        // Cerramos la conexion despues de obtener el schema
        laConexion.Cerrar();


        // Vamos a mirar cuantos registros tiene que nos da los numeros de tablas
        int numeroDeCampos = schemaTable.Rows.Count;

        esquemaTabla = new SortedList(numeroDeCampos);

        int numeroCamposEsquema = Constantes.EsquemaLista_QUE_ZENNEREX.Length;

        // Vamos a rellenar la lista de todos los campos de la tabla
        for (int numCampo = 0; numCampo < numeroDeCampos; numCampo++) {

          // Creamos cada campo
          SortedList campoTabla = new SortedList(numeroCamposEsquema);

          DataRow row = schemaTable.Rows[numCampo];

          // En cada campo tenemos que poner su valor actual
          for (int iEsquema = 0; iEsquema < numeroCamposEsquema; iEsquema++) {
            // The three Constantes arrays are read with the same index, so they must stay the same
            // length and in the same order. The length of the QUE_ZENNEREX array sets the bound.
            string queZennerex = Constantes.EsquemaLista_QUE_ZENNEREX[iEsquema];
            string queOdbc = Constantes.EsquemaLista_QUE_ODBC1[iEsquema];
            string tipStr = Constantes.EsquemaLista_TIP[iEsquema];
            // An empty ODBC column name means there is no source column, so the value is treated
            // as null. The "int" and "bool" cases then store 0 or false.
            bool esVacio = (queOdbc == "");

            // La clave (queZennerex) ha de ser:
            // - Comienza al principio como una letra, pero NO como un @
            //   PREMEDITADO#1  hacemos esto ya que MsSql si pone los campos con una @, (reservada para sql)
            //   esto copia directamente los campos que vienen del sql

            if (queZennerex[0] != '@' && queZennerex[0] != '#') {

              // Si es tipo propio, el valor lo cojemos de ODBC
              object valor;
              if (esVacio) {
                valor = null;
              }
              else {
                valor = row[queOdbc];
              }

              // PREMIDATO - Equivalencia del dbNull con null
              bool eraNull = ((valor is DBNull) || (valor == null));

              switch (tipStr) {
                case "int":
                  Int64 vInt = 0;
                  try {
                    if (!eraNull) {
                      // Conversion failures are logged and stored as 0, so one bad value does not
                      // drop the column.
                      vInt = Convertir.AEntero(valor, false);
                    }
                  }
                  catch (Exception ex) {
                    Depurar.trazaMensajeExcepcion(ex);
                    vInt = 0;
                  }
                  campoTabla[queZennerex] = vInt;
                  break;
                case "bool":
                  bool vBool = false;
                  try {
                    if (!eraNull) {
                      vBool = Convertir.ABooleano(valor, false);
                    }
                  }
                  catch (Exception ex) {
                    Depurar.trazaMensajeExcepcion(ex);
                    vBool = false;
                  }
                  campoTabla[queZennerex] = vBool;
                  break;
                case "object":
                  // Only TYPE_NAME values are turned into an OdbcType. Any code not listed,
                  // including a null name, falls back to NVarChar, so DameCampoTipo later maps it
                  // to TEXTO.
                  if (queOdbc == "TYPE_NAME") {
                    string dotNetName = (string)valor;

                    switch (dotNetName) {
                      case "C":
                        valor = OdbcType.NVarChar;
                        break;
                      case "N":
                        valor = OdbcType.Numeric;
                        break;
                      case "L":
                        valor = OdbcType.Bit;
                        break;
                      case "D":
                        valor = OdbcType.Date;
                        break;
                      case "T":
                        valor = OdbcType.Time;
                        break;
                      case "TS":
                        valor = OdbcType.DateTime;
                        break;
                      default:
                        valor = OdbcType.NVarChar;
                        break;
                    }
                  }
                  campoTabla[queZennerex] = valor;
                  break;
                default:
                  // Any type tag other than "int", "bool" or "object" is stored as a string. A
                  // non-string value from the schema row would make this cast throw and abort the
                  // whole schema.
                  campoTabla[queZennerex] = (string)valor;
                  break;
              }
            }

          }

          // Y el nombre del campo en si
          string nombreCampo = (string)row["COLUMN_NAME"];

          // Entries are keyed by column name in a SortedList, so they come out in name order, not
          // table order. A duplicate name overwrites the earlier entry.
          esquemaTabla[nombreCampo] = campoTabla;
        }


        // Ahora hemos añadido los criterios de AutoIncrementos
        if (calculaAutoNumericos) {

          // This runs a real query against the table, so it needs the connection to be usable
          // after Cerrar above. ParaExecute_Prepara inside it handles opening.
          SortedList listaCamposAutoInc = chapuzaListaCamposAutoNumericos(laConexion, nombreTabla);

          for (int i = 0; i < esquemaTabla.Count; i++) {

            string nombreCampo = (string)esquemaTabla.GetKey(i);

            SortedList camposTabla = (SortedList)esquemaTabla.GetByIndex(i);

            // A column missing from the auto-increment list makes this cast throw, and the outer
            // catch then returns null for the whole schema. That happens, for example, when the
            // lookup failed and returned an empty list.
            bool autoInc = (bool)listaCamposAutoInc[nombreCampo];

            // Y lo agnadimos al esquema, le quitamos el @ y le ponemos #
            camposTabla["#ZENNEREX_AUTONUMERICO"] = autoInc;
          }

        }
        else {

          for (int i = 0; i < esquemaTabla.Count; i++) {

            string nombreCampo = (string)esquemaTabla.GetKey(i);

            SortedList camposTabla = (SortedList)esquemaTabla.GetByIndex(i);

            // Y lo agnadimos al esquema, le quitamos el @ y le ponemos #
            camposTabla["#ZENNEREX_AUTONUMERICO"] = false;
          }

        }


      }
      catch (Exception ex) {
        // Unlike the other list methods, this one returns null on failure, so callers must check
        // for it.
        esquemaTabla = null;
        Depurar.trazaMensajeExcepcion(ex, "DameEsquemaUnaTabla=" + nombreTabla);
      }

      return esquemaTabla;
    }


    /// <summary>
    /// Averigua que tipo de campo tenemos en ObveMex
    /// </summary>
    /// <remarks>
    /// Pasaremos el tipo del campo, el tipo como string y la precision si existe
    /// Sera decodificado en la base de datos en concreto
    /// </remarks>
    internal static ENUM_CampoTipo_DataBase DameCampoTipo(string nombreCampo, object tipoCampo, string tipoStr, object precision)
    {
      ENUM_CampoTipo_DataBase aTipo;

      // tratamos de casos todos los estremos.
      OdbcType tc = (OdbcType)tipoCampo;
      // Several ODBC types share one category: Decimal and Numeric become decimal, Real and Double
      // become real, BigInt, Int, SmallInt and TinyInt become integer. Every other type becomes
      // TEXTO. Only tipoCampo is read; a non-OdbcType value makes the cast throw.
      switch (tc) {
        case OdbcType.Decimal:
          aTipo = ENUM_CampoTipo_DataBase.NUMERO_DECIMAL;
          break;
        case OdbcType.Numeric:
          aTipo = ENUM_CampoTipo_DataBase.NUMERO_DECIMAL;
          break;
        case OdbcType.Real:
          aTipo = ENUM_CampoTipo_DataBase.NUMERO_REAL;
          break;
        case OdbcType.Double:
          aTipo = ENUM_CampoTipo_DataBase.NUMERO_REAL;
          break;
        case OdbcType.BigInt:
        case OdbcType.TinyInt:
        case OdbcType.Int:
          aTipo = ENUM_CampoTipo_DataBase.NUMERO_ENTERO;
          break;
        case OdbcType.SmallInt:
          aTipo = ENUM_CampoTipo_DataBase.NUMERO_ENTERO;
          break;
        case OdbcType.Date:
          aTipo = ENUM_CampoTipo_DataBase.FECHA;
          break;
        case OdbcType.DateTime:
          aTipo = ENUM_CampoTipo_DataBase.FECHA_HORA;
          break;
        case OdbcType.Bit:
          aTipo = ENUM_CampoTipo_DataBase.BOOLEANO;
          break;
        default:
          aTipo = ENUM_CampoTipo_DataBase.TEXTO;
          break;
      }
      return aTipo;
    }



    /// <summary>
    /// No tenemos acceso de una forma rapida a los campos auto numericos (identity), hasta que no se realice
    /// Hacemos una select de la tabla, con zero registros, solo para obtener el esquema de la tabla y ahi
    /// extraemos si el campo es AutoNumerico o no
    /// </summary>
    private static SortedList chapuzaListaCamposAutoNumericos(Conexion laConexion, string nombreTabla)
    {
      SortedList retorno = new SortedList();

      MiOdbcConex conexion = (MiOdbcConex)laConexion.MiIDbConexion;

      MiOdbcRdr datos = null;

      // Prepara el comando segun la conexion
      bool estabaElComando = false;
      laConexion.ParaExecute_Prepara(ref estabaElComando);

      try {

        // The {{jet.solo1}} and {{mysql.solo1}} markers are resolved by TrataCadenaSqlSelect for
        // the active engine. The table name is quoted for the engine.
        string cadenaSql = "SELECT {{jet.solo1}} * FROM " + new MiOdbcCoBuild().QuoteIdentifier(nombreTabla, conexion) + " {{mysql.solo1}} ;";

        // Cremos el criterio de NO poner nada, ya que no nos interesa, trataremos unidirecional, SOLO SELECT
        string sql = TrataTxt.TrataCadenaSqlSelect(laConexion, cadenaSql);

        Depurar.TrazaDepuracion("ObveMex.RutinasOdbc.chapuzaListaCamposAutoNumericos",
                                 "Conexion estado=" + laConexion.Estado_Str,
                                 "Sql=" + sql);

        // Cremos el comand que se ha de ejecutar
        MiOdbcCommand command = new MiOdbcCommand();
        command.Connection = conexion;

        // Le metemos la cadena sql
        command.CommandText = sql;

        // Coger transaccion si se está haciendo una
        if (laConexion.HayTransaccionActiva) {
          // A command on a connection with an open transaction must carry that transaction, or the
          // provider rejects it.
          command.Transaction = (OdbcTransaction)laConexion.MiTransaccion;
        }

        // Solo necesitamos sacar los datos, en modo KeyInfo
        // Ponemos la modalidad de seguras de solo ver
        datos = command.ExecuteReader(CommandBehavior.KeyInfo);

        // Obtengo el esquema completo de la tabla
        DataTable schemaTable = datos.GetSchemaTable();

        // The reader is closed before the rows are walked so the connection is free. Closing it
        // again at the end does nothing extra on success.
        datos.Close();

        // En este esquema de la tabla, esta toda la información requerida
        // Nos interesa si cada campo es AutoInc
        foreach (DataRow row in schemaTable.Rows) {
          string nombreCampo = row["ColumnName"].ToString();
          // The direct cast assumes IsAutoIncrement is never DBNull. A DBNull value throws, and
          // the catch then returns an empty list.
          bool autoInc = (bool)row["IsAutoIncrement"];
          retorno[nombreCampo] = autoInc;
        }


        // Liberamos el comando apropiadamente
        command.Dispose();

      }
      catch (MiOdbcException ex) {
        // An ODBC failure takes the message-and-exit path, while other exceptions only show a
        // message. Either way an empty list is returned.
        retorno = new SortedList(0);
        Depurar.muestraMensajeExcepcionYSale(ex, "Odbc", "chapuzaListaCamposAutoNumericos. Tabla=" + nombreTabla);
      }
      catch (Exception ex) {
        retorno = new SortedList(0);
        Depurar.muestraMensajeExcepcion(ex, "chapuzaListaCamposAutoNumericos. Tabla=" + nombreTabla);
      }


      // asiguramos cerrar datos en caso de error
      if (datos != null) {
        datos.Close();
        datos.Dispose();
      }

      // Libera el comando
      laConexion.ParaExecute_Finaliza(ref estabaElComando);

      return retorno;
    }



    /// <summary>
    /// Crea un IDbDataAdapter
    /// </summary>
    /// <remarks>
    /// Del tipo de la Base de datos actual
    /// Para que luego sirve el IDbDataAdapter?
    ///     Este tipo de objeto servira para rellenar un dataSet, con los datos de la conexion en concreto
    ///     Nos servira para abrir el Select de DataSet #TABLAS
    /// </remarks>
    internal static IDbDataAdapter InstanciaIDbDataAdapter(Conexion laConexion)
    {
      MiOdbcConex conexion = (MiOdbcConex)laConexion.MiIDbConexion;
      // The adapter starts with empty select text. The caller must set the real select before
      // calling Fill or EstableceComandosViaCommandBuilder.
      MiOdbcDataAda odbcDataAdapter = new MiOdbcDataAda("", conexion);
      return odbcDataAdapter;
    }


    internal static IDbCommand InstanciaIDbCommand()
    {
      MiOdbcCommand comandoOdbc = new MiOdbcCommand();
      return comandoOdbc;
    }


    internal static IDataParameter InstanciaIDataParameter()
    {
      return new MiOdbcParame();
    }

    /// <summary>
    /// Establece los parametros de comando del dataAdapter, para que puedan realizar las actualizaciones de forma fiable
    /// </summary>
    /// <remarks>
    /// Es importante recordar que la ZENNEREX.DB da las lecturas de BBDD
    /// SIN KEY FIELD, es decir, sin indicar lo que puede ser necesario en tablas grandes (con indices)
    /// </remarks>
    internal static void EstableceComandosViaCommandBuilder(ref IDbDataAdapter elDataAdapter)
    {

      // Vamos a indicarle los COMANDOS necesarios para que depues se puedan actualizar sus valores
      MiOdbcCoBuild odbbCommandBuilder = new MiOdbcCoBuild((MiOdbcDataAda)elDataAdapter);

      // Brackets quote the generated identifiers, so names with spaces or reserved words still
      // work. This takes effect only if it is set before the Get*Command calls.
      odbbCommandBuilder.QuotePrefix = "[";
      odbbCommandBuilder.QuoteSuffix = "]";

      // - los coge a partir del select anterior y crea insert, delete y update
      elDataAdapter.InsertCommand = odbbCommandBuilder.GetInsertCommand();
      elDataAdapter.UpdateCommand = odbbCommandBuilder.GetUpdateCommand();
      elDataAdapter.DeleteCommand = odbbCommandBuilder.GetDeleteCommand();

    }



    internal static bool RellenaConUnDataSet(Conexion conexion, IDbDataAdapter unDataAdapter, string tabla, ref DataSet elDataSet)
    {
      bool resultado = false;

      // Prepara el comando segun la conexion
      bool estabaElComando = false;
      // Prepare and finish wrap Fill so the connection is opened and restored around the select.
      // Fill failures are logged and turn into false instead of being thrown.
      conexion.ParaExecute_Prepara(ref estabaElComando);

      try {
        // Abrimos el Select - QUE ES UN SELECT!!!

        // Es necesario castear el tipo de base de datos
        MiOdbcDataAda odbcDataAdapter = (MiOdbcDataAda)unDataAdapter;

        // Rellenamos el dataSet a partir del DataAdapt
        odbcDataAdapter.Fill(elDataSet, tabla);

        resultado = true;
      }
      catch (Exception ex) {
        resultado = false;
        // The log reads SelectCommand, so the adapter must already have a select command set.
        Depurar.trazaMensajeExcepcion(ex, "RutinasOdbc.RellenaConUnDataSet estado=" + conexion.Estado_Str +
                                                               " tabla=" + tabla +
                                                               " sql=" + unDataAdapter.SelectCommand.CommandText);
      }

      conexion.ParaExecute_Finaliza(ref estabaElComando);

      return resultado;
    }


    internal static void AsignaTipoCampoAParametro(ref IDataParameter parametro, object tipoCampo)
    {
      // En casa caso, parametro sera de ese tipo

      MiOdbcParame ODBCParm = (MiOdbcParame)parametro;

      // tipoCampo must be an OdbcType value, such as the one stored under TYPE_NAME by
      // DameEsquemaUnaTabla. Any other boxed type throws on this cast.
      OdbcType tipoCampoODBC = (OdbcType)tipoCampo;

      ODBCParm.OdbcType = tipoCampoODBC;
    }

    /// <summary>
    /// Instancia un objeto de tipo OdbcConnection y le asigna la cadena de conexion
    /// </summary>
    /// <remarks>
    /// Este objeto sera del tipo conection que interese dependiendo del objeto que estemos considerando
    /// Este objeto sirve para conectar con la BBDD. Aglutina las acciones que se han de realizar
    /// MSDN---
    /// Representa una conexion abierta a la fuente de datos: establece la conexion a una fente de datos: la conexión requiere que los parametros de conexion sean los precisos.
    /// Es la sentencia que se envia al origen de datos para ejecutarse.
    /// </remarks>
    internal static IDbConnection InstanciaIDbConnection(string cadenaConexion)
    {
      return new MiOdbcConex(cadenaConexion);
    }

    /// <summary>
    /// Devuelve la ruta de la fuente de datos de la conexion con la que estamos trabajando
    /// </summary>
    internal static string DameRutaBaseDatos(Conexion laConexion, bool completa)
    {
      MiOdbcConex conexion = (MiOdbcConex)laConexion.MiIDbConexion;

      // The result depends on what the driver reports as DataSource. With completa false, only the
      // file name part is kept.
      string retorno = conexion.DataSource;

      // CHAPUZILLA PORQUE AL ODBC le damos el camino completo, sino el jet falta el camino relativo
      if (!completa) {
        retorno = Ficheros.DameNombreFichero(retorno);
      }

      return retorno;
    }


    /// <summary>
    /// Realiza una copia de la bbdd
    /// </summary>
    /// <remarks>
    /// La ruta por defecto es la de la base de datos mas el nombre de la base de datos mas
    /// la fecha actual.
    /// </remarks>
    internal static bool CreaCopiaSeguridad(Conexion laConexion, string pathDonde)
    {
      bool retorno = false;
      // path a la bbdd.
      string path_bbdd = laConexion.RutaBaseDatos;

      // Luego firstNombre sera el path si es que no esta vacio los pathDonde estos.
      if (!Ficheros.ExisteFichero(path_bbdd)) {
        Depurar.muestraMensajeError("Imposible crear copia de seguridad de "+path_bbdd);
        return false;
      }
      string bbdd_nombre = Ficheros.DameNombreFichero_SinExtension(path_bbdd);
      string bbdd_ext = Ficheros.DameNombreFichero_SoloLaExtension(path_bbdd);
      string bbdd_donde_esta = Ficheros.DamePathCarpeta(path_bbdd);
      string pathQueSeUsara = "";
      if (pathQueSeUsara.Trim() == "") pathQueSeUsara = pathDonde;
      // If pathDonde is blank, the backup goes into the database's own folder.
      if (pathQueSeUsara.Trim() == "") pathQueSeUsara = bbdd_donde_esta;

      // Pone la fecha.
      string sFecha = "";
      // The parts are not zero-padded. For example, 5 March 2024 at 09:07:03 gives
      // "_2024_3_5_9_7_3", so names do not sort in time order, and two copies within the same
      // second overwrite each other.
      sFecha += "_" + System.DateTime.Now.Year;
      sFecha += "_" + System.DateTime.Now.Month;
      sFecha += "_" + System.DateTime.Now.Day;
      sFecha += "_" + System.DateTime.Now.Hour;
      sFecha += "_" + System.DateTime.Now.Minute;
      sFecha += "_" + System.DateTime.Now.Second;

      // Crear path destino.
      char separador = Ficheros.SeparadorPath;
      string original = path_bbdd;
      string nuevo = pathQueSeUsara + separador + bbdd_nombre + sFecha + bbdd_ext;
      try {
        // copiar
        System.IO.File.Copy(original, nuevo, true);
        retorno = true;
      } catch (Exception ex) {
        retorno = false;
        Depurar.muestraMensajeError("Imposible crear copia de seguridad de "+path_bbdd,ex);
      }
      return retorno;
    }

  }
}
