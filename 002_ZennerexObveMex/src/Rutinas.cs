/*
 * Routes database work for a Conexion to one of four provider helper classes, chosen by its
 * TipoConexion string (OLEDB, VFPDB, ODBC1 or MYSQL), and runs ad hoc SQL through shared execute
 * helpers. Every query and update method follows one sequence: create a command from the
 * connection, call ParaExecute_Prepara, execute with one retry after reopening the connection,
 * dispose the command, call ParaExecute_Finaliza, then close the connection when asked to.
 * Overloads without a close flag close only when no transaction is active, so calls made inside a
 * transaction keep the connection open. ConstruyeValorParaSql turns a field value into SQL literal
 * text, using the field's normalized schema type and the provider. DameEsquemaUnaTabla adds that
 * normalized type, a length and a decimal count to the provider schema.
 */
using System;
using System.Collections;
using System.Data;


namespace Zennerex.ObveMex
{

    /// <summary>
    /// Holds only static members. Most provider switches here treat an unrecognized TipoConexion as
    /// a neutral result (an empty array, null, false, TEXTO or no action) rather than raising an
    /// error.
    /// </summary>
    public abstract class Rutinas
    {

        #region DameListaTablas
        /// <summary>
        /// Returns the table names reported by the provider helper that matches the connection
        /// type. An unknown type yields an empty array, so callers can iterate the result without a
        /// null check.
        /// </summary>
        public static String[] DameListaTablas(Conexion conexion)
        {
            String[] lst;
            switch (conexion.TipoConexion)
            {
                case "OLEDB":
                    lst = RutinasOleDb.DameListaTablas(conexion);
                    break;
                case "VFPDB":
                    lst = RutinasVfpDb.DameListaTablas(conexion);
                    break;
                case "ODBC1":
                    lst = RutinasOdbc1.DameListaTablas(conexion);
                    break;
                case "MYSQL":
                    lst = RutinasMySql.DameListaTablas(conexion);
                    break;
                
                default:
                    lst = new String[0];
                    break;
            }

            return lst;
        }
        #endregion


        #region DameClavesUnaTabla
        public static String[] DameClavesUnaTabla(Conexion conexion, String nombreTabla, String camposClave)
        {
            String[] lst;
            // A non-blank explicit key list takes precedence over the database: for example "A,B"
            // is split on commas into two names, and the provider is never asked. Null, empty or
            // whitespace-only input falls through to the provider lookup below.
            if (camposClave != null && camposClave.Trim() != "")
            {
                lst = Zennerex.SelreRix.Cadena.CreaArrayString_Separador(camposClave, ',');
            }
            else
            {
                switch (conexion.TipoConexion)
                {
                    case "OLEDB":
                        // The true flag asks the provider helper for key fields only.
                        // DameCamposUnaTabla below calls the same helpers with false to get every
                        // field.
                        lst = RutinasOleDb.DameCamposUnaTabla(conexion, nombreTabla, true);
                        break;
                    case "VFPDB":
                        lst = RutinasVfpDb.DameCamposUnaTabla(conexion, nombreTabla, true);
                        break;
                    case "ODBC1":
                        lst = RutinasOdbc1.DameCamposUnaTabla(conexion, nombreTabla, true);
                        break;
                    case "MYSQL":
                        lst = RutinasMySql.DameCamposUnaTabla(conexion, nombreTabla, true);
                        break;
                    
                    default:
                        lst = new String[0];
                        break;
                }
            }
            return lst;
        }
        #endregion


        #region DameCamposUnaTabla
        /// <summary>
        /// Same dispatch as DameClavesUnaTabla without an explicit list, but with the flag false,
        /// so it lists every field of the table. Unknown connection types give an empty array.
        /// </summary>
        public static String[] DameCamposUnaTabla(Conexion conexion, String nombreTabla)
        {
            String[] lst;
            switch (conexion.TipoConexion)
            {
                case "OLEDB":
                    lst = RutinasOleDb.DameCamposUnaTabla(conexion, nombreTabla, false);
                    break;
                case "VFPDB":
                    lst = RutinasVfpDb.DameCamposUnaTabla(conexion, nombreTabla, false);
                    break;
                case "ODBC1":
                    lst = RutinasOdbc1.DameCamposUnaTabla(conexion, nombreTabla, false);
                    break;
                case "MYSQL":
                    lst = RutinasMySql.DameCamposUnaTabla(conexion, nombreTabla, false);
                    break;
                
                default:
                    lst = new String[0];
                    break;
            }
            return lst;
        }
        #endregion


        #region DameEsquemaUnaTabla
        /// <summary>
        /// Returns the provider schema as a SortedList keyed by field name, where each value is an
        /// inner SortedList of schema attributes (DATA_TYPE, COLUMN_TYPE, NUMERIC_PRECISION and so
        /// on). Three normalized entries are then added to each inner list. Null comes back for an
        /// unknown connection type, and the enrichment loop is skipped.
        /// </summary>
        public static SortedList DameEsquemaUnaTabla(Conexion conexion, String nombreTabla)
        {
            SortedList sl;

            switch (conexion.TipoConexion)
            {
                case "OLEDB":
                    sl = RutinasOleDb.DameEsquemaUnaTabla(conexion, nombreTabla);
                    break;
                case "VFPDB":
                    sl = RutinasVfpDb.DameEsquemaUnaTabla(conexion, nombreTabla);
                    break;
                case "ODBC1":
                    sl = RutinasOdbc1.DameEsquemaUnaTabla(conexion, nombreTabla);
                    break;
                case "MYSQL":
                    sl = RutinasMySql.DameEsquemaUnaTabla(conexion, nombreTabla);
                    break;
                
                default:
                    sl = null;
                    break;
            }

            // Each inner list is edited in place. Only values held by the outer list change, never
            // its keys, so walking it by index stays valid while entries are added.
            if (sl != null)
            {
                int lg = Constantes.EsquemaLista_QUE_ZENNEREX.Length;
                for (int i = 0; i < sl.Count; i++)
                {
                    String key = (String)sl.GetKey(i);
                    SortedList sl1 = (SortedList)sl.GetByIndex(i);

                #region
                    // TIPO holds the key name of each added entry in turn: type, then length, then
                    // decimals.
                    String TIPO = "";
                    // The normalized type comes from the provider mapping of DATA_TYPE,
                    // COLUMN_TYPE and NUMERIC_PRECISION. The COLUMN_TYPE cast requires that
                    // attribute to be a string or to be absent.
                    Enumeradores.ENUM_CampoTipo_DataBase tipoZennerex =
                        DameCampoTipo(conexion.TipoConexion, key, sl1["DATA_TYPE"], (String)sl1["COLUMN_TYPE"], sl1["NUMERIC_PRECISION"]);

                    TIPO = "@ZENNEREX_TIPO";
                    sl1[TIPO] = tipoZennerex;

                    TIPO = "@ZENNEREX_LONGITUD";
                    // Length is NUMERIC_PRECISION for the four numeric kinds and
                    // CHARACTER_MAXIMUM_LENGTH for every other kind. The unbox to long needs a
                    // boxed long exactly, so a missing entry or another boxed type throws; the
                    // error is traced and the length stays 0. Example: a NUMERO_DECIMAL column
                    // with precision 10 stores 10.
                    long longitud = 0;
                    try
                    {
                        switch (tipoZennerex)
                        {
                            case Enumeradores.ENUM_CampoTipo_DataBase.NUMERO:
                            case Enumeradores.ENUM_CampoTipo_DataBase.NUMERO_ENTERO:
                            case Enumeradores.ENUM_CampoTipo_DataBase.NUMERO_DECIMAL:
                            case Enumeradores.ENUM_CampoTipo_DataBase.NUMERO_REAL:
                                longitud = (long)sl1["NUMERIC_PRECISION"];
                                break;
                            default:
                                longitud = (long)sl1["CHARACTER_MAXIMUM_LENGTH"];
                                break;
                        }
                    }
                    catch (Exception exc)
                    {
                        Zennerex.SelreRix.Depurar.trazaMensajeExcepcion(exc,
                            "DameEsquemaUnaTabla (longitud)");
                        longitud = 0;
                    }
                    sl1[TIPO] = longitud;

                    TIPO = "@ZENNEREX_DECIMALES";
                    // Integers and non-numeric kinds get 0 decimals. The other numeric kinds take
                    // NUMERIC_SCALE, unboxed as long and converted to int; for example, scale 2
                    // stores 2. On failure the error is traced and 0 is still written, so later
                    // readers find the entry.
                    int decimales = 0;
                    try
                    {
                        switch (tipoZennerex)
                        {
                            case Enumeradores.ENUM_CampoTipo_DataBase.NUMERO_ENTERO:
                                decimales = 0;
                                break;
                            case Enumeradores.ENUM_CampoTipo_DataBase.NUMERO:
                            case Enumeradores.ENUM_CampoTipo_DataBase.NUMERO_DECIMAL:
                            case Enumeradores.ENUM_CampoTipo_DataBase.NUMERO_REAL:
                                decimales = Convert.ToInt32((long)sl1["NUMERIC_SCALE"]);
                                break;
                            default:
                                decimales = 0;
                                break;
                        }
                    }
                    catch (Exception exc)
                    {
                        Zennerex.SelreRix.Depurar.trazaMensajeExcepcion(exc,
                            "DameEsquemaUnaTabla (decimales)");
                        decimales = 0;
                    }
                    sl1[TIPO] = decimales;
                #endregion
                }

            }

            return sl;
        }
        #endregion


        #region DameExisteFicha / LeeUnaFicha / GrabaUnaFicha
        //
        // Destino: Devuelve true si existe el código en la tabla en cuestión.
        // 
        public static Boolean DameExisteFicha(Conexion conexion, String nombreTabla, String codigo)
        {
            // Only the first key field reported by the provider receives the code, so a table with
            // a composite key is searched on its first key alone. If the provider reports no key,
            // campos[0] throws IndexOutOfRangeException.
            String[] campos = Zennerex.ObveMex.Rutinas.DameClavesUnaTabla(conexion, nombreTabla, "");

            SortedList sl = new SortedList(1);
            sl[campos[0]] = codigo;

            return Zennerex.ObveMex.Rutinas.DameExisteFicha(conexion, nombreTabla, sl);
        }

        /// <summary>
        /// Copies each entry of codigos into the current value of the field with the same name on a
        /// fresh Ficha, then lets RgRead decide whether a matching record exists. Every key must be
        /// a field name known to the Fichero's ElValor collection.
        /// </summary>
        public static Boolean DameExisteFicha(Conexion conexion, String nombreTabla, SortedList codigos)
        {
            Boolean resultado = false;
            Fichero fic = new Fichero(conexion, nombreTabla);
            Ficha fcx = new Ficha(fic);
            for (int i = 0, lg = codigos.Count; i < lg; i++)
            {
                String key = (String)codigos.GetKey(i);
                Object valor = codigos[key];
                fcx.ElValor[key].Actual = valor;
            }
            resultado = fcx.RgRead();

            return resultado;
        }
        //
        // Destino: Devuelve un objeto SortedList con los valores del Fichero + Ficha.


        public static SortedList LeeUnaFicha(Conexion conexion, String nombreTabla, String codigo)
        {
            // Same single-key lookup as the one-code DameExisteFicha, but it returns the record's
            // values instead of a flag.
            String[] campos = Zennerex.ObveMex.Rutinas.DameClavesUnaTabla(conexion, nombreTabla, "");

            SortedList sl = new SortedList(1);
            sl[campos[0]] = codigo;

            return Zennerex.ObveMex.Rutinas.LeeUnaFicha(conexion, nombreTabla, sl);
        }

        /// <summary>
        /// Returns null when RgRead finds nothing. Otherwise it returns one entry per field of the
        /// table, taken from ListaCampos; the SortedList keeps them ordered by name, not in schema
        /// order.
        /// </summary>
        public static SortedList LeeUnaFicha(Conexion conexion, String nombreTabla, SortedList codigos)
        {
            SortedList resultado;
            Fichero fic = new Fichero(conexion, nombreTabla);
            Ficha fcx = new Ficha(fic);
            for (int i = 0, lg = codigos.Count; i < lg; i++)
            {
                String key = (String)codigos.GetKey(i);
                Object valor = codigos[key];
                fcx.ElValor[key].Actual = valor;
            }


            if (!fcx.RgRead())
            {
                resultado = null;
            }
            else
            {
                resultado = new SortedList(fic.CantidadCampos);
                for (int i = 0; i < fic.CantidadCampos; i++)
                {
                    String key = fic.ListaCampos[i];
                    // Each current value is cast to String, so a field whose Ficha value is held
                    // as another type throws InvalidCastException here instead of being converted.
                    String valor = (String)fcx.ElValor[key].Actual;
                    resultado[key] = valor;
                }
            }

            return resultado;
        }

        /// <summary>
        /// Copies the given field values onto a new Ficha and returns what RgWrite reports. Fields
        /// not named in campos are left as the new Ficha holds them.
        /// </summary>
        public static Boolean GrabaUnaFicha(Conexion conexion, String nombreTabla, SortedList campos)
        {
            Boolean resultado = false;
            Fichero fic = new Fichero(conexion, nombreTabla);
            Ficha fcx = new Ficha(fic);
            for (int i = 0, lg = campos.Count; i < lg; i++)
            {
                String key = (String)campos.GetKey(i);
                Object valor = campos[key];
                fcx.ElValor[key].Actual = valor;
            }
            resultado = fcx.RgWrite();

            return resultado;
        }
        #endregion


        #region EjecutaSqlSelect / EjecutaSqlSelectCuantas
        /// <summary>
        /// With no active transaction, the connection is closed after the query. Inside a
        /// transaction it stays open, so later statements share it. Every default-close overload in
        /// this file computes the flag the same way.
        /// </summary>
        public static ArrayList EjecutaSqlSelect(Conexion conexion, String sqlSelect)
        {
            Boolean cerrandoConexion = (conexion.HayTransaccionActiva == false);
            return EjecutaSqlSelect(conexion, sqlSelect, cerrandoConexion);
        }

        /// <summary>
        /// campos is replaced with the column names of the result, in reader order, or with an
        /// empty array when no row is returned.
        /// </summary>
        public static ArrayList EjecutaSqlSelect(Conexion conexion, String sqlSelect, ref String[] campos)
        {
            Boolean cerrandoConexion = (conexion.HayTransaccionActiva == false);
            return EjecutaSqlSelect(conexion, sqlSelect, cerrandoConexion, ref campos);
        }

        public static ArrayList EjecutaSqlSelect(Conexion conexion, String sqlSelect, Boolean cerrandoConexion)
        {
            String[] campos = new String[0];
            return EjecutaSqlSelect(conexion, sqlSelect, cerrandoConexion, ref campos);
        }

        /// <summary>
        /// Returns full rows with all columns: both limiting flags are false.
        /// </summary>
        public static ArrayList EjecutaSqlSelect(Conexion conexion, String sqlSelect, Boolean cerrandoConexion, ref String[] campos)
        {
            ArrayList resultado = ejecutaSqlSelect_Sub(conexion, sqlSelect, cerrandoConexion, 
                ref campos, false, false);
            return resultado;
        }

        public static Object EjecutaSqlSelectValorUnico(Conexion conexion, String sqlSelect)
        {
            Boolean cerrandoConexion = (conexion.HayTransaccionActiva == false);
            return EjecutaSqlSelectValorUnico(conexion, sqlSelect, cerrandoConexion);
        }

        /// <summary>
        /// Reads only the first column of the first row; no rows or a database null give null.
        /// Unlike EjecutaSqlSelect_unValor, the SQL text is not rewritten with a row limit, so the
        /// server may return every row and the reader reads past the extra ones.
        /// </summary>
        public static Object EjecutaSqlSelectValorUnico(Conexion conexion, String sqlSelect, Boolean cerrandoConexion)
        {
            Object resultado = null;
            String[] campos = new String[0];
            ArrayList listado = ejecutaSqlSelect_Sub(conexion, sqlSelect, cerrandoConexion, 
                ref campos, true, true);

            // Aquí sólo hay una fila.
            if (listado.Count >= 1)
            {
                // Because soloPrimerCampo leaves a single entry per row, index 0 is that column
                // whatever the SortedList's name ordering.
                resultado = ((SortedList)listado[0]).GetByIndex(0);
                if (resultado == System.DBNull.Value)
                {
                    resultado = null;
                }
            }
            return resultado;
        }


        /// <summary>
        /// Core of the EjecutaSqlSelect family: each row becomes a SortedList keyed by column name,
        /// and rows are returned in reader order. Errors during execution or reading are shown
        /// through muestraMensajeExcepcion, and the rows loaded so far are still returned.
        /// </summary>
        private static ArrayList ejecutaSqlSelect_Sub(Conexion conexion, String sqlSelect, Boolean cerrandoConexion,
            ref String[] campos, Boolean soloPrimerCampo, Boolean soloPrimeraFila)
        {
            ArrayList lista = new ArrayList(0);

            Zennerex.SelreRix.Depurar.TrazaDepuracion("ObveMex.Rutinas", 
                "ejecutaSqlSelect_Sub", 
                "Conexion estado=" + conexion.Estado_Str,
                "Sql=" + sqlSelect);

            // A blank or whitespace-only statement returns the empty list at once. No command is
            // created, campos keeps its incoming value, and the connection is not closed even when
            // cerrandoConexion is true.
            if (sqlSelect.Trim() != "")
            {
                // campos is reset so that a query returning no rows reports no columns.
                campos = new String[0];
                // The value -1 marks that the column list has not been built yet; it is built from
                // the first accepted row.
                int cantidadCampos = -1;

                IDbCommand comando = conexion.CreaUnIDbCommand(sqlSelect);
                if (comando != null)
                {
                    Boolean cerrableParaExecute = false;
                    // Prepara and Finaliza bracket the execution and share cerrableParaExecute by
                    // ref. Execution errors are caught and the reader is cleaned up in finally, so
                    // Finaliza is still reached after a failed read.
                    conexion.ParaExecute_Prepara(ref cerrableParaExecute);

                    IDataReader reader = null;

                    try
                    {
                        reader = haz_executeReader(conexion, comando);
                        if (reader != null)
                        {
                            Boolean esLaPrimera = true;

                            long filasLeidas = 0;
                            long filasTrasadas = 0;
                            long filasCargadas = 0;

                            // With soloPrimeraFila, the loop still reads to the end of the result.
                            // Rows after the first are counted as read but are not added to the
                            // list.
                            while (reader.Read())
                            {
                                filasLeidas++;
                                
                                Boolean trasFiltro = true;
                                if (soloPrimeraFila)
                                {
                                    if (esLaPrimera == false)
                                    {
                                        trasFiltro = false;
                                    }
                                }

                                if (trasFiltro)
                                {
                                    filasTrasadas++;

                                    if (cantidadCampos < 0)
                                    {
                                        cantidadCampos = reader.FieldCount;
                                        // soloPrimerCampo clamps the column count to 1. For
                                        // example, a three-column result keeps only its first
                                        // column's name and value.
                                        if (soloPrimerCampo)
                                        {
                                            if (cantidadCampos > 1)
                                            {
                                                cantidadCampos = 1;
                                            }
                                        }

                                        campos = new String[cantidadCampos];
                                        for (int i = 0; i < cantidadCampos; i++)
                                        {
                                            campos[i] = reader.GetName(i);
                                        }
                                    }

                                    // Column names are the keys, so when two columns share a name
                                    // only the later value stays in the row.
                                    SortedList registro = new SortedList(cantidadCampos);
                                    for (int i = 0; i < cantidadCampos; i++)
                                    {
                                        String campo = campos[i];
                                        Object objValor = null;
                                        try
                                        {
                                            objValor= reader.GetValue(i);
                                        }
                                        catch (System.InvalidOperationException exc)
                                        {
                                            // A value the reader cannot deliver is stored as null
                                            // for that column and only traced, so one bad column
                                            // does not drop the whole row.
                                            Zennerex.SelreRix.Depurar.trazaMensajeExcepcion(exc,
                                                "EjecutaSqlSelect " + sqlSelect,
                                                "Conexion estado=" + conexion.Estado_Str);
                                            objValor = null;
                                        }
                                        registro[campo] = objValor;
                                    }

                                    lista.Add(registro);
                                    filasCargadas++;
                                }

                                esLaPrimera = false;
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        Zennerex.SelreRix.Depurar.muestraMensajeExcepcion(exc,
                            "EjecutaSqlSelect " + sqlSelect,
                            "Conexion estado=" + conexion.Estado_Str);
                    }
                    finally 
                    {
                        // Once a command exists, the reader is closed and the command disposed on
                        // every path, including after a caught exception.
                        if (reader != null)
                        {
                            reader.Close();
                            reader.Dispose();
                        }
                        comando.Dispose();
                    }

                    conexion.ParaExecute_Finaliza(ref cerrableParaExecute);
                }
                // The close sits outside the command block, so it also runs when CreaUnIDbCommand
                // returned null.
                if (cerrandoConexion)
                {
                    conexion.Cerrar();
                }
            }
            
            return lista;
        }


        /// <summary>
        /// Counts rows by reading them one by one. A maximo of -1 means no limit and leaves the SQL
        /// untouched.
        /// </summary>
        public static int EjecutaSqlSelectCuantas(Conexion conexion, String sqlSelect)
        {
            Boolean cerrandoConexion = (conexion.HayTransaccionActiva == false);
            return EjecutaSqlSelectCuantas(conexion, sqlSelect, cerrandoConexion, -1);
        }

        public static int EjecutaSqlSelectCuantas(Conexion conexion, String sqlSelect, 
            int maximo)
        {
            Boolean cerrandoConexion = (conexion.HayTransaccionActiva == false);
            return EjecutaSqlSelectCuantas(conexion, sqlSelect, cerrandoConexion, maximo);
        }

        public static int EjecutaSqlSelectCuantas(Conexion conexion, String sqlSelect, 
            Boolean cerrandoConexion)
        {
            return EjecutaSqlSelectCuantas(conexion, sqlSelect, cerrandoConexion, -1);
        }

        /// <summary>
        /// Returns how many rows the query yields, capped at maximo when maximo is positive. A
        /// positive maximo both rewrites the SQL with the provider's limit text and stops reading
        /// once the count reaches it; for example, maximo 2 on a five-row result returns 2.
        /// Execution errors are shown, and the count reached so far is returned.
        /// </summary>
        public static int EjecutaSqlSelectCuantas(Conexion conexion, String sqlSelect, 
            Boolean cerrandoConexion, int maximo)
        {
            int resultado = 0;

            Zennerex.SelreRix.Depurar.trazaMensaje("ObveMex.Rutinas",
                "EjecutaSqlSelectCuantas",
                "Conexion estado=" + conexion.Estado_Str);
            Zennerex.SelreRix.Depurar.TrazaDepuracion("ObveMex.Rutinas.EjecutaSqlSelectCuantas",
                "Sql=" + sqlSelect);

            // Unlike the select path, an empty statement is not short-circuited here; it goes
            // straight to command creation.
            String SQLSELECT = modificaSelectConMaximoFilas(conexion, sqlSelect, maximo);

            IDbCommand comando = conexion.CreaUnIDbCommand(SQLSELECT);
            if (comando != null)
            {
                Boolean cerrableParaExecute = false;
                conexion.ParaExecute_Prepara(ref cerrableParaExecute);

                IDataReader reader = null;

                try
                {
                    reader = haz_executeReader(conexion, comando);
                    if (reader != null)
                    {
                        while (reader.Read())
                        {
                            resultado++;

                            if (maximo > 0)
                            {
                                if (resultado >= maximo)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                catch (Exception exc)
                {
                    Zennerex.SelreRix.Depurar.muestraMensajeExcepcion(exc,
                        "EjecutaSqlSelectCuantas " + SQLSELECT,
                        "Conexion estado=" + conexion.Estado_Str);
                }
                finally
                {
                    if (reader != null)
                    {
                        reader.Close();
                        reader.Dispose();
                    }
                    comando.Dispose();
                }

                conexion.ParaExecute_Finaliza(ref cerrableParaExecute);
            }
            if (cerrandoConexion)
            {
                conexion.Cerrar();
            }
            
            return resultado;
        }


        /// <summary>
        /// Fetches a single value through ExecuteScalar after limiting the statement to one row. As
        /// usual for ExecuteScalar, a database null arrives as DBNull.Value rather than null,
        /// unlike EjecutaSqlSelectValorUnico.
        /// </summary>
        public static Object EjecutaSqlSelect_unValor(Conexion conexion, String sqlSelect)
        {
            Boolean cerrandoConexion = (conexion.HayTransaccionActiva == false);
            return EjecutaSqlSelect_unValor(conexion, sqlSelect, cerrandoConexion);
        }

        public static Object EjecutaSqlSelect_unValor(Conexion conexion, String sqlSelect, Boolean cerrandoConexion)
        {
            Object resultado = null;

            Zennerex.SelreRix.Depurar.TrazaDepuracion("ObveMex.Rutinas",
                "EjecutaSqlSelect_unValor",
                "Conexion estado=" + conexion.Estado_Str,
                "Sql=" + sqlSelect);

            String SQLSELECT = modificaSelectConMaximoFilas(conexion, sqlSelect, 1);

            IDbCommand comando = conexion.CreaUnIDbCommand(SQLSELECT);
            if (comando != null)
            {
                Boolean cerrableParaExecute = false;
                conexion.ParaExecute_Prepara(ref cerrableParaExecute);

                try
                {
                    // Any failure, including both attempts inside haz_executeScalar failing,
                    // leaves the result null.
                    resultado = haz_executeScalar(conexion, comando);
                }
                catch (Exception exc)
                {
                    resultado = null;
                    Zennerex.SelreRix.Depurar.muestraMensajeExcepcion(exc,
                        "EjecutaSqlSelect_unValor " + SQLSELECT,
                        "Conexion estado=" + conexion.Estado_Str);
                }
                finally
                {
                    comando.Dispose();
                }
                conexion.ParaExecute_Finaliza(ref cerrableParaExecute);
            }
            if (cerrandoConexion)
            {
                conexion.Cerrar();
            }

            return resultado;
        }


        /// <summary>
        /// Counts with a ceiling of two: 0 means no rows, 1 exactly one row, and 2 two or more.
        /// Callers can tell a unique match from duplicates without reading the whole result.
        /// </summary>
        public static int EjecutaSqlExisteCuantas(Conexion conexion, String sqlSelect)
        {
            Boolean cerrandoConexion = (conexion.HayTransaccionActiva == false);
            return EjecutaSqlExisteCuantas(conexion, sqlSelect, cerrandoConexion);
        }

        public static int EjecutaSqlExisteCuantas(Conexion conexion, String sqlSelect, Boolean cerrandoConexion)
        {
            int resultado = EjecutaSqlSelectCuantas(conexion, sqlSelect, cerrandoConexion, 2);
            return resultado;
        }
        #endregion


        #region EjecutaSqlGraba_Alta_Borra
        public static Boolean EjecutaSqlGraba(Conexion conexion, String sqlUpdate)
        {
            Boolean cerrandoConexion = (conexion.HayTransaccionActiva == false);
            return EjecutaSqlGraba(conexion, sqlUpdate, cerrandoConexion);
        }

        /// <summary>
        /// Returns true only when exactly one row was affected. Zero rows, several rows or the -1
        /// failure code all give false.
        /// </summary>
        public static Boolean EjecutaSqlGraba(Conexion conexion, String sqlUpdate, Boolean cerrandoConexion)
        {
            Boolean resultado = false;
            int val = EjecutaSqlNonQuery(conexion, sqlUpdate, cerrandoConexion);
            if (val == 1)
            {
                resultado = true;
            }
            return resultado;
        }

        public static String EjecutaSqlGrabaAutonum(Conexion conexion, String sqlUpdate, String sqlAutonum)
        {
            Boolean cerrandoConexion = (conexion.HayTransaccionActiva == false);
            return EjecutaSqlGrabaAutonum(conexion, sqlUpdate, sqlAutonum, cerrandoConexion);
        }

        /// <summary>
        /// Forwards to EjecutaSqlAltaAutonum, so it returns the generated key as text, or an empty
        /// string.
        /// </summary>
        public static String EjecutaSqlGrabaAutonum(Conexion conexion, String sqlUpdate, String sqlAutonum, 
            Boolean cerrandoConexion)
        {
            String resultado = EjecutaSqlAltaAutonum(conexion, sqlUpdate, sqlAutonum, cerrandoConexion);
            return resultado;
        }

        public static Boolean EjecutaSqlBorra(Conexion conexion, String sqlUpdate)
        {
            Boolean cerrandoConexion = (conexion.HayTransaccionActiva == false);
            return EjecutaSqlBorra(conexion, sqlUpdate, cerrandoConexion);
        }

        /// <summary>
        /// Deletion succeeds when at least one row was affected, unlike EjecutaSqlGraba, which
        /// requires exactly one.
        /// </summary>
        public static Boolean EjecutaSqlBorra(Conexion conexion, String sqlUpdate, Boolean cerrandoConexion)
        {
            Boolean resultado = false;
            int val = EjecutaSqlNonQuery(conexion, sqlUpdate, cerrandoConexion);
            if (val >= 1)
            {
                resultado = true;
            }
            return resultado;
        }

        /// <summary>
        /// Same as EjecutaSqlNonQuery, except that failures are traced instead of shown to the
        /// user; -1 still signals them.
        /// </summary>
        public static int EjecutaSqlNonQuery_SinExcepcion(Conexion conexion, String sqlUpdate)
        {
            Boolean cerrandoConexion = (conexion.HayTransaccionActiva == false);
            return ejecutaSqlNonQuery_sub(conexion, sqlUpdate, cerrandoConexion, false);
        }

        public static int EjecutaSqlNonQuery(Conexion conexion, String sqlUpdate)
        {
            Boolean cerrandoConexion = (conexion.HayTransaccionActiva == false);
            return EjecutaSqlNonQuery(conexion, sqlUpdate, cerrandoConexion);
        }

        public static int EjecutaSqlNonQuery(Conexion conexion, String sqlUpdate, Boolean cerrandoConexion)
        {
            return ejecutaSqlNonQuery_sub(conexion, sqlUpdate, cerrandoConexion, true);
        }

        /// <summary>
        /// Returns the affected-row count, or -1 on failure. With muestraExcepcion false,
        /// haz_executeNonQuery rethrows the second-attempt error, and the catch here turns it into
        /// -1 with a trace instead of a displayed message.
        /// </summary>
        private static int ejecutaSqlNonQuery_sub(Conexion conexion, String sqlUpdate, Boolean cerrandoConexion,
            Boolean muestraExcepcion)
        {
            int resultado = 0;

            Zennerex.SelreRix.Depurar.TrazaDepuracion("ObveMex.Rutinas",
                "EjecutaSqlNonQuery",
                "Conexion estado=" + conexion.Estado_Str,
                "Sql=" + sqlUpdate);

            IDbCommand comando = conexion.CreaUnIDbCommand(sqlUpdate);
            if (comando != null)
            {
                Boolean cerrableParaExecute = false;
                conexion.ParaExecute_Prepara(ref cerrableParaExecute);
                try
                {
                    resultado = haz_executeNonQuery(conexion, comando, muestraExcepcion);
                }
                catch (Exception exc)
                {
                    resultado = -1;
                    if (muestraExcepcion)
                    {
                        Zennerex.SelreRix.Depurar.muestraMensajeExcepcion(exc,
                            "EjecutaSqlNonQuery=" + sqlUpdate,
                            "Conexion estado=" + conexion.Estado_Str);
                    }
                    else
                    {
                        Zennerex.SelreRix.Depurar.trazaMensajeExcepcion(exc,
                            "EjecutaSqlNonQuery=" + sqlUpdate,
                            "Conexion estado=" + conexion.Estado_Str);
                    }
                }
                finally
                {
                    comando.Dispose();
                }
                conexion.ParaExecute_Finaliza(ref cerrableParaExecute);
            }
            if (cerrandoConexion)
            {
                conexion.Cerrar();
            }

            return resultado;
        }

        public static String EjecutaSqlAltaAutonum(Conexion conexion, String sqlUpdate, String sqlAutonum)
        {
            Boolean cerrandoConexion = (conexion.HayTransaccionActiva == false);
            return EjecutaSqlAltaAutonum(conexion, sqlUpdate, sqlAutonum, cerrandoConexion);
        }

        /// <summary>
        /// Runs the insert and, if it touched at least one row, reruns the same command object with
        /// sqlAutonum as its text to fetch the generated key as text. Both statements therefore use
        /// the same connection and whatever transaction the command carries. Zero inserted rows, or
        /// any exception in either step (including converting a null scalar), yields an empty
        /// string.
        /// </summary>
        public static String EjecutaSqlAltaAutonum(Conexion conexion, String sqlUpdate, String sqlAutonum, Boolean cerrandoConexion)
        {
            String resultado = "";

            Zennerex.SelreRix.Depurar.TrazaDepuracion("ObveMex.Rutinas",
                "EjecutaSqlAltaAutonum",
                "Conexion estado=" + conexion.Estado_Str,
                "Sql=" + sqlUpdate);

            IDbCommand comando = conexion.CreaUnIDbCommand(sqlUpdate);
            if (comando != null)
            {
                Boolean cerrableParaExecute = false;
                conexion.ParaExecute_Prepara(ref cerrableParaExecute);
                try
                {
                    int linsertadas = haz_executeNonQuery(conexion, comando, true);
                    if (linsertadas >= 1)
                    {
                        // Reusing the command rather than creating a new one keeps the key query
                        // on the connection that performed the insert.
                        comando.CommandText = sqlAutonum;
                        Object objVal = haz_executeScalar(conexion, comando);
                        resultado = objVal.ToString();
                    }
                }

                catch (Exception exc)
                {
                    resultado = "";
                    Zennerex.SelreRix.Depurar.muestraMensajeExcepcion(exc,
                        "EjecutaSqlAltaAutonum " + sqlUpdate + " (" + sqlAutonum + ")",
                        "Conexion estado=" + conexion.Estado_Str);
                }
                finally
                {
                    comando.Dispose();
                }
                conexion.ParaExecute_Finaliza(ref cerrableParaExecute);
            }
            if (cerrandoConexion)
            {
                conexion.Cerrar();
            }

            return resultado;
        }
        #endregion

        #region Instancias
        /// <summary>
        /// Creates a provider-specific data adapter for the connection's type. Unknown types return
        /// null.
        /// </summary>
        public static IDbDataAdapter InstanciaIDbDataAdapterSegunTipo(Conexion conexion)
        {
            IDbDataAdapter resultado;
            switch (conexion.TipoConexion)
            {
                case "OLEDB":
                    resultado = RutinasOleDb.InstanciaIDbDataAdapter(conexion);
                    break;

                case "VFPDB":
                    resultado = RutinasVfpDb.InstanciaIDbDataAdapter(conexion);
                    break;

                case "ODBC1":
                    resultado = RutinasOdbc1.InstanciaIDbDataAdapter(conexion);
                    break;

                case "MYSQL":
                    resultado = RutinasMySql.InstanciaIDbDataAdapter(conexion);
                    break;

                
                default:
                    resultado = null;
                    break;
            }
            return resultado;
        }

        /// <summary>
        /// The new command is bound to the connection's underlying IDbConnection. For unknown types
        /// the result is null and nothing is bound.
        /// </summary>
        public static IDbCommand InstanciaIDbCommandSegunTipo(Conexion conexion)
        {
            IDbCommand resultado = InstanciaIDbCommandSegunTipo(conexion.TipoConexion);
            if (resultado != null)
            {
                resultado.Connection = conexion.MiIDbConexion;
            }

            return resultado;
        }

        /// <summary>
        /// Creates an unbound command for the named provider type, or null when the name is not one
        /// of the four handled.
        /// </summary>
        public static IDbCommand InstanciaIDbCommandSegunTipo(String tipoConexion)
        {
            IDbCommand resultado;
            switch (tipoConexion)
            {
                case "OLEDB":
                    resultado = RutinasOleDb.InstanciaIDbCommand();
                    break;

                case "VFPDB":
                    resultado = RutinasVfpDb.InstanciaIDbCommand();
                    break;

                case "ODBC1":
                    resultado = RutinasOdbc1.InstanciaIDbCommand();
                    break;

                case "MYSQL":
                    resultado = RutinasMySql.InstanciaIDbCommand();
                    break;

                
                default:
                    resultado = null;
                    break;
            }
            return resultado;
        }

        public static IDataParameter InstanciaIDataParameterSegunTipo(Conexion conexion)
        {
            return InstanciaIDataParameterSegunTipo(conexion.TipoConexion);
        }

        /// <summary>
        /// Creates a provider-specific parameter object; unknown type names return null.
        /// </summary>
        public static IDataParameter InstanciaIDataParameterSegunTipo(String tipoConexion)
        {
            IDataParameter resultado;
            switch (tipoConexion)
            {
                case "OLEDB":
                    resultado = RutinasOleDb.InstanciaIDataParameter();
                    break;

                case "VFPDB":
                    resultado = RutinasVfpDb.InstanciaIDataParameter();
                    break;

                case "ODBC1":
                    resultado = RutinasOdbc1.InstanciaIDataParameter();
                    break;

                case "MYSQL":
                    resultado = RutinasMySql.InstanciaIDataParameter();
                    break;

                
                default:
                    resultado = null;
                    break;
            }
            return resultado;
        }

        /// <summary>
        /// Lets the provider helper set the parameter's type from a schema type value. Unknown
        /// connection types leave the parameter untouched.
        /// </summary>
        public static void AsingnaTipoParametroSegunTipoConexion(
            ref IDataParameter parametro,
            Object tipoCampo,
            Conexion conexion)
        {
            switch (conexion.TipoConexion)
            {
                case "OLEDB":
                    RutinasOleDb.AsignaTipoCampoAParametro(ref parametro, tipoCampo);
                    break;

                case "VFPDB":
                    RutinasVfpDb.AsignaTipoCampoAParametro(ref parametro, tipoCampo);
                    break;

                case "ODBC1":
                    RutinasOdbc1.AsignaTipoCampoAParametro(ref parametro, tipoCampo);
                    break;

                case "MYSQL":
                    RutinasMySql.AsignaTipoCampoAParametro(ref parametro, tipoCampo);
                    break;

                
                default:
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Passes the adapter by ref to the provider helper for command building. Unknown
        /// connection types leave the adapter untouched.
        /// </summary>
        internal static void EstableceComandosViaCommandBuilder(Conexion conexion, ref IDbDataAdapter elDataAdapter)
        {
            switch (conexion.TipoConexion)
            {
                case "OLEDB":
                    RutinasOleDb.EstableceComandosViaCommandBuilder(ref elDataAdapter);
                    break;
                case "VFPDB":
                    RutinasVfpDb.EstableceComandosViaCommandBuilder(ref elDataAdapter);
                    break;

                case "ODBC1":
                    RutinasOdbc1.EstableceComandosViaCommandBuilder(ref elDataAdapter);
                    break;

                case "MYSQL":
                    RutinasMySql.EstableceComandosViaCommandBuilder(ref elDataAdapter);
                    break;

                
                default:
                    break;
            }
        }


        /// <summary>
        /// Creates a provider adapter, sets its SELECT text and asks the provider helper to fill
        /// the DataSet table named tabla, returning the helper's success flag. SelectCommand is
        /// used directly, so the adapter returned for the connection type must already carry one.
        /// </summary>
        public static Boolean FillDataSetSegunTipo(Conexion conexion, ref DataSet elDataSet, String tabla, String sqlSelect)
        {
            Boolean resultado = false;
            IDbDataAdapter dataAdapter = InstanciaIDbDataAdapterSegunTipo(conexion);
            dataAdapter.SelectCommand.CommandText = sqlSelect;
            switch (conexion.TipoConexion)
            {
                case "OLEDB":
                    resultado = RutinasOleDb.RellenaConUnDataSet(conexion, dataAdapter, tabla, ref elDataSet);
                    break;

                case "VFPDB":
                    resultado = RutinasVfpDb.RellenaConUnDataSet(conexion, dataAdapter, tabla, ref elDataSet);
                    break;

                case "ODBC1":
                    resultado = RutinasOdbc1.RellenaConUnDataSet(conexion, dataAdapter, tabla, ref elDataSet);
                    break;

                case "MYSQL":
                    resultado = RutinasMySql.RellenaConUnDataSet(conexion, dataAdapter, tabla, ref elDataSet);
                    break;

                
                default:
                    resultado = false;
                    break;
            }
            return resultado;
        }

        public static String ConstruyeValorParaSql(
            Fichero fichero,
            Boolean esParaSqlSelec,
            String campo,
            Object valor)
        {
            // Defaults: the value is meant for SQL text, not for an IDbCommand parameter, and null
            // is not forced.
            return ConstruyeValorParaSql(fichero, esParaSqlSelec, campo, valor, false);
        }

        public static String ConstruyeValorParaSql(
            Fichero fichero,
            Boolean esParaSqlSelec,
            String campo,
            Object valor,
            Boolean esParaIDbCommand)
        {
            // Defaults admiteNulo to false, so a null value is kept only when the field itself
            // admits nulls.
            return ConstruyeValorParaSql(fichero, esParaSqlSelec, campo, valor, esParaIDbCommand, false);
        }
            

        /// <summary>
        /// Builds the text of one value for SQL, shaped by the field's normalized type in the
        /// Fichero schema and by the provider. For an IDbCommand parameter only the bare value is
        /// returned. For SQL text the result is prefix, separator, value, separator, suffix, or
        /// Null. An empty string comes back when fichero is null, when the field is unknown, or
        /// when the value is null and neither admiteNulo nor the field allows nulls.
        /// </summary>
        public static String ConstruyeValorParaSql(
            Fichero fichero,
            Boolean esParaSqlSelec,
            String campo,
            Object valor,
            Boolean esParaIDbCommand,
            Boolean admiteNulo)
        {
            String resultado = "";
            if (fichero != null)
            {
                Boolean trasFiltro = false;

                // esNulo is true only when the caller allows nulls and passes null. A null
                // accepted because the field itself admits nulls goes through the type builders
                // instead.
                Boolean esNulo = admiteNulo && valor == null;
                if (valor != null)
                {
                    trasFiltro = true;
                }
                else if (admiteNulo)
                {
                    trasFiltro = true;
                }
                else if (fichero.ElCampo[campo].TipoZennerex_AdmiteNulo)
                {
                    trasFiltro = true;
                }

                
                if (trasFiltro)
                {
                    // An unknown field name shows a localized error carrying the field and table
                    // names, and the result stays empty.
                    if (!fichero.EsCampo(campo))
                    {
                        Zennerex.SelreRix.Depurar.muestraMensajeError(
                            Zennerex.ObveMex.Recursos.Internacional.Local.ValorDe("Rutinas.Err.CampoNoExis",
                                new String[] { campo, fichero.NombreTabla }),
                            true);
                        trasFiltro = false;
                    }
                }

                if (trasFiltro)
                {
                    String tipoConexion = fichero.MiConexion.TipoConexion;
                    Enumeradores.ENUM_CampoTipo_DataBase tipoCampoZennerex = fichero.ElCampo[campo].TipoZennerex;
                    String clausulaPrev = "";
                    String clausulaVal = "";
                    String clausulaPostv = "";
                    String clausulaSep = "";
                    // Numeric and boolean builders add no separator, and dates may add ODBC escape
                    // braces. Every other type, text included, is handled as a string delimited by
                    // Carac_ComillaDoble.
                    switch (tipoCampoZennerex)
                    {
                        case Enumeradores.ENUM_CampoTipo_DataBase.NUMERO_ENTERO:
                            clausulaSep = construye_int_sep(tipoConexion, valor);
                            clausulaVal = construye_int_val(tipoConexion, valor, esParaIDbCommand, esParaSqlSelec);
                            break;
                        case Enumeradores.ENUM_CampoTipo_DataBase.NUMERO_DECIMAL:
                            clausulaSep = construye_decimal_sep(tipoConexion, valor);
                            clausulaVal = construye_decimal_val(tipoConexion, valor, esParaIDbCommand, esParaSqlSelec);
                            break;
                        case Enumeradores.ENUM_CampoTipo_DataBase.NUMERO:
                        case Enumeradores.ENUM_CampoTipo_DataBase.NUMERO_REAL:
                            clausulaSep = construye_real_sep(tipoConexion, valor);
                            clausulaVal = construye_real_val(tipoConexion, valor, esParaIDbCommand, esParaSqlSelec);
                            break;
                        case Enumeradores.ENUM_CampoTipo_DataBase.FECHA:
                        case Enumeradores.ENUM_CampoTipo_DataBase.HORA:
                        case Enumeradores.ENUM_CampoTipo_DataBase.FECHA_HORA:
                            clausulaPrev = construye_date_prev(tipoConexion, valor, tipoCampoZennerex);
                            clausulaPostv = construye_date_post(tipoConexion, valor, tipoCampoZennerex);
                            clausulaSep = construye_date_sep(tipoConexion, valor);
                            clausulaVal = construye_date_val(tipoConexion, valor, tipoCampoZennerex, 
                                esParaIDbCommand, esParaSqlSelec);
                            break;
                        case Enumeradores.ENUM_CampoTipo_DataBase.BOOLEANO:
                            clausulaSep = construye_bool_sep(tipoConexion, valor);
                            clausulaVal = construye_bool_val(tipoConexion, valor, esParaIDbCommand, esParaSqlSelec);
                            break;
                        default:
                            clausulaSep = construye_str_sep(tipoConexion, valor);
                            clausulaVal = construye_str_val(tipoConexion, valor, esParaIDbCommand, esParaSqlSelec);
                            // Quote escaping applies only to SQL text; parameter values go to the
                            // command as they are.
                            if (esParaIDbCommand == false) clausulaVal = trataComillas_sqlVal(tipoConexion, clausulaVal, esParaSqlSelec);
                            break;
                    }


                    // Parameter mode ignores prefixes, separators and the Null substitution.
                    if (esParaIDbCommand)
                    {
                        resultado = clausulaVal;
                    }
                    else 
                    {
                        Boolean ok = false;
                        if (esNulo)
                        {
                            resultado = "Null";
                            ok = true;
                        }
                        else if (clausulaVal.ToUpper() == "NULL")
                        {
                            resultado = "Null";
                            ok = true;
                        }
                        if (ok)
                        {
                            // On ODBC1, date fields never get a bare Null in SQL text: the value
                            // becomes 1899-12-30 and the full form is rebuilt. For example, a null
                            // FECHA value gives the " { d " prefix, the separator, 1899-12-30, the
                            // separator and " } ". For the two-quote empty-date marker, prefix,
                            // suffix and separator are all empty, so 1899-12-30 is emitted bare.
                            switch (tipoCampoZennerex)
                            {
                                case Enumeradores.ENUM_CampoTipo_DataBase.FECHA:
                                case Enumeradores.ENUM_CampoTipo_DataBase.HORA:
                                case Enumeradores.ENUM_CampoTipo_DataBase.FECHA_HORA:
                                    switch (tipoConexion)
                                    {
                                        case "ODBC1":
                                            clausulaVal = "1899-12-30";
                                            resultado = "";
                                            ok = false;
                                            break;
                                    }
                                    break;

                            }
                        }

                        if (ok == false)
                        {
                            // Example: an integer field holding 42 gives 42, since numbers have no
                            // separators. A text field holding abc gives abc with
                            // Carac_ComillaDoble on both sides. A null integer in a nullable field
                            // fails to convert, is traced, and gives an empty string.
                            resultado = clausulaPrev + clausulaSep + clausulaVal + clausulaSep + clausulaPostv;
                        }
                    }
                }
            }

            return resultado;
        }

        /// <summary>
        /// OLEDB, VFPDB and ODBC1 double every quote, so He said "hi" becomes He said ""hi"". MYSQL
        /// uses backslash escapes or a hex form instead. Any other connection type returns the text
        /// unchanged.
        /// </summary>
        public static String trataComillas_sqlVal(String tipoConexion, String entra, Boolean esParaSqlSelec)
        {
            // En SQL, las comillas dobles dentro de una cadena delimitada por comillas dobles
            // se ponen doble. Ej: "Este texto \"tiene\" un vocabulario complicado"
            // Esta rutina pondrá doble todas las comillas dobles que encuentre.
            String resultado = entra;

            Boolean esBinario = false;
            switch (tipoConexion)
            {
                case "OLEDB":
                    resultado = resultado.Replace(Zennerex.SelreRix.Cadena.Carac_ComillaDoble, 
                        Zennerex.SelreRix.Cadena.Carac_ComillaDoble + Zennerex.SelreRix.Cadena.Carac_ComillaDoble);
                    break;
                case "VFPDB":
                    resultado = resultado.Replace(Zennerex.SelreRix.Cadena.Carac_ComillaDoble, 
                        Zennerex.SelreRix.Cadena.Carac_ComillaDoble + Zennerex.SelreRix.Cadena.Carac_ComillaDoble);
                    break;
                case "ODBC1":
                    resultado = resultado.Replace(Zennerex.SelreRix.Cadena.Carac_ComillaDoble, 
                        Zennerex.SelreRix.Cadena.Carac_ComillaDoble + Zennerex.SelreRix.Cadena.Carac_ComillaDoble);
                    break;
                case "MYSQL":
                    // For MYSQL, non-SELECT text is scanned, and any character whose code is above
                    // 40960 switches the whole string to the hex form from DeUtf8_AHex. SELECT
                    // text is never scanned and always gets backslash escaping.
                    esBinario = false;
                    if (esParaSqlSelec == false)
                    {
                        for (int i = 0, lg = resultado.Length; i < lg; i++)
                        {
                            char c = resultado[i];
                            if (esBinario == false)
                            {
                                int valor = Convert.ToInt32(c);
                                if (valor > 40960)
                                {
                                    // SUPONEMOS QUE SI HAY UN BINARIO SERÁ BUENO USAR UTF8
                                    esBinario = true;
                                }
                            }
                        }
                    }
                    if (esBinario)
                    {
                        resultado = Zennerex.SelreRix.Cadena.DeUtf8_AHex(resultado);
                    }
                    else
                    {
                        // Backslashes are doubled first, so that the backslashes added below for
                        // CR, LF and quotes are not doubled again. Example: a\b followed by a
                        // newline becomes a\\b\n, and a"b becomes a\"b.
                        resultado = resultado.Replace("\\", "\\\\");
                        resultado = resultado.Replace("\r", "\\r");
                        resultado = resultado.Replace("\n", "\\n");
                        resultado = resultado.Replace(Zennerex.SelreRix.Cadena.Carac_ComillaDoble, 
                            "\\" + Zennerex.SelreRix.Cadena.Carac_ComillaDoble);
                    }
                    break;
                
            }

            return resultado;
        }


        /// <summary>
        /// Integers take no delimiter, whatever the provider.
        /// </summary>
        private static String construye_int_sep(String tipoConexion, Object objVal)
        {
            return "";
        }

        /// <summary>
        /// Null or non-convertible input is traced through errorConversion and yields an empty
        /// string, and an empty value also yields empty. SQL text gets the Convert.ToInt64 result,
        /// so "007" becomes 7. In parameter mode objVal must already be a string, or the cast
        /// throws and the result is empty.
        /// </summary>
        private static String construye_int_val(String tipoConexion, Object objVal, Boolean esParaIDbCommand, Boolean esParaSqlSelec)
        {
            String resultado = "";
            try
            {
                if (objVal.ToString() != "")
                {
                    if (esParaIDbCommand)
                    {
                        resultado = (String)objVal;
                    }
                    else
                    {
                        resultado = Convert.ToInt64(objVal).ToString();
                    }
                }
                else
                {
                    resultado = "";
                }
            }
            catch (Exception exc)
            {
                errorConversion(exc, "construye_int_val", objVal);
            }
            return resultado;
        }

        /// <summary>
        /// Decimal values take no delimiter, whatever the provider.
        /// </summary>
        private static String construye_decimal_sep(String tipoConexion, Object objVal)
        {
            return "";
        }

        /// <summary>
        /// Works like the integer builder, but goes through Convert.ToDecimal, and the system
        /// decimal separator is replaced with a dot. For example, 3,5 under a comma-decimal culture
        /// becomes 3.5.
        /// </summary>
        private static String construye_decimal_val(String tipoConexion, Object objVal, Boolean esParaIDbCommand, Boolean esParaSqlSelec)
        {
            String resultado = "";
            try
            {
                if (objVal.ToString() != "")
                {
                    if (esParaIDbCommand)
                    {
                        resultado = (String)objVal;
                    }
                    else
                    {
                        resultado = (Convert.ToDecimal(objVal).ToString()).Replace(Zennerex.SelreRix.Sistema.dameSeparadorDecimal(), ".");
                    }
                }
                else
                {
                    resultado = "";
                }
            }
            catch (Exception exc)
            {
                errorConversion(exc, "construye_int_val", objVal);
            }
            return resultado;
        }

        /// <summary>
        /// Real numbers take no delimiter, whatever the provider.
        /// </summary>
        private static String construye_real_sep(String tipoConexion, Object objVal)
        {
            return "";
        }

        private static String construye_real_val(String tipoConexion, Object objVal, Boolean esParaIDbCommand, Boolean esParaSqlSelec)
        {
            String resultado = "";
            try
            {
                if (objVal.ToString() != "")
                {
                    if (esParaIDbCommand)
                    {
                        resultado = (String)objVal;
                    }
                    else
                    {
                        resultado = (Convert.ToDouble(objVal).ToString()).Replace(Zennerex.SelreRix.Sistema.dameSeparadorDecimal(), ".");
                    }
                }
                else
                {
                    resultado = "";
                }
            }
            catch (Exception exc)
            {
                errorConversion(exc, "construye_int_val", objVal);
            }
            return resultado;
        }

        /// <summary>
        /// Only ODBC1 gets a prefix, through the escape-brace helper. The other providers put the
        /// date directly between separators.
        /// </summary>
        private static String construye_date_prev(String tipoConexion, Object objVal, Enumeradores.ENUM_CampoTipo_DataBase tipoCampoZennerex)
        {
            String resultado = "";
            switch (tipoConexion)
            {
                case "OLEDB":
                    break;

                case "VFPDB":
                    break;

                case "ODBC1":
                    resultado = construye_date_prev_ViaTs(tipoConexion, objVal, tipoCampoZennerex);
                    break;

                case "MYSQL":
                    break;

                
            }
            return resultado;
        }

        /// <summary>
        /// Chooses the opening escape " { d ", " { t " or " { ts " by field kind. A value that is
        /// exactly two Carac_ComillaDoble characters, which the date builders treat as an empty
        /// date, gets no brace.
        /// </summary>
        private static String construye_date_prev_ViaTs(String tipoConexion, Object objVal, Enumeradores.ENUM_CampoTipo_DataBase tipoCampoZennerex)
        {
            String resultado = "";

            if (objVal is String && objVal.ToString() == "\"\"")
            {
                resultado = "";
            }
            else
                switch (tipoCampoZennerex)
                {
                    case Enumeradores.ENUM_CampoTipo_DataBase.FECHA:
                        resultado = " { d ";
                        break;
                    case Enumeradores.ENUM_CampoTipo_DataBase.HORA:
                        resultado = " { t ";
                        break;
                    case Enumeradores.ENUM_CampoTipo_DataBase.FECHA_HORA:
                        resultado = " { ts ";
                        break;
                    default:
                        break;
                }

            return resultado;
        }

        /// <summary>
        /// Mirrors construye_date_prev, so the closing text is added only for ODBC1 and prefix and
        /// suffix stay paired.
        /// </summary>
        private static String construye_date_post(String tipoConexion, Object objVal, Enumeradores.ENUM_CampoTipo_DataBase tipoCampoZennerex)
        {
            String resultado = "";
            switch (tipoConexion)
            {
                case "OLEDB":
                    break;

                case "VFPDB":
                    break;

                case "ODBC1":
                    resultado = construye_date_post_ViaTs(tipoConexion, objVal, tipoCampoZennerex);
                    break;

                case "MYSQL":
                    break;

                
            }
            return resultado;
        }

        /// <summary>
        /// Closes each brace opened by construye_date_prev_ViaTs with " } ", and skips the
        /// empty-date marker exactly as the prefix does.
        /// </summary>
        private static String construye_date_post_ViaTs(String tipoConexion, Object objVal, Enumeradores.ENUM_CampoTipo_DataBase tipoCampoZennerex)
        {
            String resultado = "";

                if (objVal is String && objVal.ToString() == "\"\"")
                {
                    resultado = "";
                }
                else
                    switch (tipoCampoZennerex)
                    {
                        case Enumeradores.ENUM_CampoTipo_DataBase.FECHA:
                            resultado = " } ";
                            break;
                        case Enumeradores.ENUM_CampoTipo_DataBase.HORA:
                            resultado = " } ";
                            break;
                        case Enumeradores.ENUM_CampoTipo_DataBase.FECHA_HORA:
                            resultado = " } ";
                            break;
                        default:
                            break;
                    }

            return resultado;
        }

        /// <summary>
        /// The separator comes from TrataTxt for the provider, except for the empty-date marker,
        /// which gets none so that only its Null text is written.
        /// </summary>
        private static String construye_date_sep(String tipoConexion, Object objVal)
        {
            String resultado = "";
            if (objVal is String && objVal.ToString() == "\"\"")
            {
                resultado = "";
            }
            else
            {
                resultado = TrataTxt.DameSqlSelect_SeparadorFecha(tipoConexion);
            }
            return resultado;
        }

        /// <summary>
        /// Yields Null for null, empty and the two-quote marker. In parameter mode a DateTime is
        /// returned as text in the "u" format pattern and a string is returned as given. For SQL
        /// text the original value is formatted by the Formatea helper for the field kind, and on
        /// ODBC1 each / becomes -. Conversion errors are traced and give an empty string.
        /// </summary>
        private static String construye_date_val(String tipoConexion, Object objVal, Enumeradores.ENUM_CampoTipo_DataBase tipoCampoZennerex, 
            Boolean esParaIDbCommand, Boolean esParaSqlSelec)
        {
            String resultado = "";
            if (objVal == null)
            {
                resultado = "Null";
            }
            else
            {
                try
                {
                    String objValF = "";

                    if (objVal is DateTime)
                    {
                        objValF = ((DateTime)objVal).ToString("u");
                    }
                    else if (objVal is String)
                    {
                        objValF = (String)objVal;
                    }
                    else
                    {
                        objValF = objVal.ToString();
                    }

                    if (objValF != "")
                    {
                        if (esParaIDbCommand)
                        {
                            resultado = objValF;
                        }
                        else if (objValF == "\"\"")
                        {
                            // Si es nulo:
                            resultado = "Null";
                        }
                        else
                        {
                            switch (tipoCampoZennerex)
                            {
                                case Enumeradores.ENUM_CampoTipo_DataBase.FECHA:
                                    resultado = Zennerex.SelreRix.Cadena.Formatea_Fecha(objVal, true);
                                    break;
                                case Enumeradores.ENUM_CampoTipo_DataBase.HORA:
                                    resultado = Zennerex.SelreRix.Cadena.Formatea_Hora(objVal, true);
                                    break;
                                case Enumeradores.ENUM_CampoTipo_DataBase.FECHA_HORA:
                                    resultado = Zennerex.SelreRix.Cadena.Formatea_FechaHora(objVal, true);
                                    break;
                            }
                            switch (tipoConexion)
                            {
                                case "OLEDB":
                                    break;

                                case "VFPDB":
                                    break;

                                case "ODBC1":
                                    resultado = resultado.Replace("/", "-");
                                    break;

                                case "MYSQL":
                                    break;

                                
                            }
                        }
                    }
                    else
                    {
                        resultado = "Null";
                    }
                }
                catch (Exception exc)
                {
                    errorConversion(exc, "construye_date_val", objVal);
                }
            }

            return resultado;
        }

        /// <summary>
        /// Booleans take no delimiter, whatever the provider.
        /// </summary>
        private static String construye_bool_sep(String tipoConexion, Object objVal)
        {
            return "";
        }

        /// <summary>
        /// Starts as False, so a failed conversion still yields False. In SELECT text every
        /// provider writes True or False. In other SQL text ODBC1 writes 1 or 0, MYSQL writes -1 or
        /// 0, and the rest write True or False. Parameter mode requires a string and returns it
        /// unchanged.
        /// </summary>
        private static String construye_bool_val(String tipoConexion, Object objVal, Boolean esParaIDbCommand, Boolean esParaSqlSelec)
        {
            String resultado = "False";
            try
            {
                if (esParaIDbCommand)
                {
                    resultado = (String)objVal;
                }
                else
                {
                    Boolean valor = Zennerex.SelreRix.Convertir.ABooleano(objVal);
                    switch (tipoConexion)
                    {
                        case "OLEDB":
                            if (esParaSqlSelec)
                            {
                                if (valor)
                                {
                                    resultado = "True";
                                }
                                else
                                {
                                    resultado = "False";
                                }
                            }
                            else
                            {
                                if (valor)
                                {
                                    resultado = "True";
                                }
                                else
                                {
                                    resultado = "False";
                                }
                            }
                            break;

                        case "VFPDB":
                            if (esParaSqlSelec)
                            {
                                if (valor)
                                {
                                    resultado = "True";
                                }
                                else
                                {
                                    resultado = "False";
                                }
                            }
                            else
                            {
                                if (valor)
                                {
                                    resultado = "True";
                                }
                                else
                                {
                                    resultado = "False";
                                }
                            }
                            break;

                        case "ODBC1":
                            if (esParaSqlSelec)
                            {
                                if (valor)
                                {
                                    resultado = "True";
                                }
                                else
                                {
                                    resultado = "False";
                                }
                            }
                            else
                            {
                                if (valor)
                                {
                                    resultado = "1";
                                }
                                else
                                {
                                    resultado = "0";
                                }
                            }
                            break;

                        case "MYSQL":
                            if (esParaSqlSelec)
                            {
                                if (valor)
                                {
                                    resultado = "True";
                                }
                                else
                                {
                                    resultado = "False";
                                }
                            }
                            else
                            {
                                if (valor)
                                {
                                    resultado = "-1";
                                }
                                else
                                {
                                    resultado = "0";
                                }
                            }
                            break;

                        
                        default:
                            if (esParaSqlSelec)
                            {
                                if (valor)
                                {
                                    resultado = "True";
                                }
                                else
                                {
                                    resultado = "False";
                                }
                            }
                            else if (valor)
                            {
                                resultado = "True";
                            }
                            else
                            {
                                resultado = "False";
                            }
                            break;
                    }
                }
            }
            catch (Exception exc)
            {
                errorConversion(exc, "construye_bool_val", objVal);
            }
            return resultado;
        }

        /// <summary>
        /// Every text value is delimited by Carac_ComillaDoble, whatever the provider.
        /// </summary>
        private static String construye_str_sep(String tipoConexion, Object objVal)
        {
            return Zennerex.SelreRix.Cadena.Carac_ComillaDoble;
        }

        /// <summary>
        /// Null yields empty. A non-string value fails the cast, is traced and yields empty. NUL
        /// characters are removed, so a, NUL, b becomes ab.
        /// </summary>
        private static String construye_str_val(String tipoConexion, Object objVal, Boolean esParaIDbCommand, Boolean esParaSqlSelec)
        {
            String resultado = "";
            if (objVal != null)
            {
                try
                {
                    if (esParaIDbCommand)
                    {
                        resultado = (String)objVal;
                    }
                    else
                    {
                        resultado = (String)objVal;
                    }
                
                    if (resultado.Length > 0)
                    {
                        // Carácter 0:
                        char carac = (char)0;
                        if (resultado.IndexOf(carac) >= 0)
                        {
                            resultado = resultado.Replace("" + carac, "");
                        }
                    }
                }
                catch (Exception exc)
                {
                    errorConversion(exc, "construye_str_val", objVal);
                }
            }
            return resultado;
        }

        /// <summary>
        /// Traces the failure with the place name and the value's text. A null value shows as empty
        /// parentheses, because concatenating null adds nothing.
        /// </summary>
        private static void errorConversion(Exception e, String donde, Object obj)
        {
            String valor = "";
            if (obj != null)
            {
                valor = obj.ToString();
            }
            else
            {
                valor = null;
            }
            Zennerex.SelreRix.Depurar.trazaMensajeExcepcion(e, donde + " (" + valor + ")");
        }


        /// <summary>
        /// Maps the provider's type description to the normalized enum. Unknown connection types
        /// default to TEXTO, which ConstruyeValorParaSql handles as a delimited string.
        /// </summary>
        public static Enumeradores.ENUM_CampoTipo_DataBase DameCampoTipo(String tipoConexion,
            String nombreCampo, Object tipoCampo,
            String tipoStr,
            Object precision)
        {
            Enumeradores.ENUM_CampoTipo_DataBase resultado;
            switch (tipoConexion)
            {
                case "OLEDB":
                    resultado = RutinasOleDb.DameCampoTipo(nombreCampo, tipoCampo, tipoStr, precision);
                    break;

                case "VFPDB":
                    resultado = RutinasVfpDb.DameCampoTipo(nombreCampo, tipoCampo, tipoStr, precision);
                    break;

                case "ODBC1":
                    resultado = RutinasOdbc1.DameCampoTipo(nombreCampo, tipoCampo, tipoStr, precision);
                    break;

                case "MYSQL":
                    resultado = RutinasMySql.DameCampoTipo(nombreCampo, tipoCampo, tipoStr, precision);
                    break;

                
                default:
                    resultado = Enumeradores.ENUM_CampoTipo_DataBase.TEXTO;
                    break;
            }
            return resultado;

        }



        /// <summary>
        /// Only a positive maximo rewrites the statement, after trimming it. OLEDB and VFPDB insert
        /// the limit text and the number after a leading capitalized "SELECT ", so SELECT a FROM t
        /// with 5 becomes SELECT, two spaces, the limit text, 5, then a FROM t. MYSQL adds them
        /// before a trailing semicolon. Statements of other shapes, and every ODBC1 statement, come
        /// back trimmed but otherwise unchanged.
        /// </summary>
        private static String modificaSelectConMaximoFilas(Conexion conexion, String sqlSelect, int maximo)
        {
            String resultado = sqlSelect;
            if (maximo > 0)
            {
                resultado = resultado.Trim();
                switch (conexion.TipoConexion)
                {
                    case "OLEDB":
                    case "VFPDB":
                        String SELECT = "SELECT ";
                        int ls = SELECT.Length;
                        if (resultado.Substring(0, ls) == SELECT)
                        {
                            resultado = resultado.Substring(ls);
                            resultado = SELECT + " " + TrataTxt.DameSqlSelect_TextoMaximo(conexion) + " " + maximo + " " + resultado;
                        }
                        break;
                    case "MYSQL":
                        int l = resultado.Length;
                        if (resultado[l - 1] == ';')
                        {
                            resultado = resultado.Substring(0, l - 1);
                            resultado = resultado + " " + TrataTxt.DameSqlSelect_TextoMaximo(conexion) + " " + maximo + " ;";
                        }
                        break;
                }
            }
            return resultado;
        }

        /// <summary>
        /// Executes the command once. On failure it traces the error, calls conexion.Abrir and
        /// retries the same command once, showing any second failure. Returns null if both attempts
        /// fail, and callers check for that before reading.
        /// </summary>
        private static IDataReader haz_executeReader(Conexion conexion, IDbCommand comando)
        {
            IDataReader reader = null;
            Boolean ejecutado = false;
            if (ejecutado == false)
            {
                try
                {
                    reader = comando.ExecuteReader();
                    ejecutado = true;
                }
                catch (Exception exc)
                {
                    Zennerex.SelreRix.Depurar.trazaMensajeExcepcion(exc,
                        "haz_executeReader", 
                        "paso 1", 
                        "sql=" + comando.CommandText,
                         "Conexion estado=" + conexion.Estado_Str);
                }
            }
            if (ejecutado == false)
            {
                conexion.Abrir();
                try
                {
                    reader = comando.ExecuteReader();
                    ejecutado = true;
                }
                catch (Exception exc)
                {
                    Zennerex.SelreRix.Depurar.muestraMensajeExcepcion(exc,
                        "haz_executeReader",
                        "paso 2",
                        "sql=" + comando.CommandText,
                         "Conexion estado=" + conexion.Estado_Str);
                }
            }

            return reader;
        }

        /// <summary>
        /// Same two-attempt pattern as haz_executeReader, for ExecuteScalar. Null comes back when
        /// both attempts fail.
        /// </summary>
        private static Object haz_executeScalar(Conexion conexion, IDbCommand comando)
        {
            Object returnValue = null;
            Boolean ejecutado = false;
            if (ejecutado == false)
            {
                try
                {
                    returnValue = comando.ExecuteScalar();
                    ejecutado = true;
                }
                catch (Exception exc)
                {
                    Zennerex.SelreRix.Depurar.trazaMensajeExcepcion(exc,
                            "haz_executeScalar",
                            "paso 1",
                            "sql=" + comando.CommandText,
                             "Conexion estado=" + conexion.Estado_Str);
                }
            }
            if (ejecutado == false)
            {
                conexion.Abrir();
                try
                {
                    returnValue = comando.ExecuteScalar();
                    ejecutado = true;
                }
                catch (Exception exc)
                {
                    Zennerex.SelreRix.Depurar.muestraMensajeExcepcion(exc,
                        "haz_executeScalar",
                        "paso 2",
                        "sql=" + comando.CommandText,
                         "Conexion estado=" + conexion.Estado_Str);
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Same two-attempt pattern, for ExecuteNonQuery. It returns -1 when both attempts fail and
        /// muestraExcepcion is true; with muestraExcepcion false, the second error is rethrown to
        /// the caller instead of shown.
        /// </summary>
        private static int haz_executeNonQuery(Conexion conexion, IDbCommand comando, Boolean muestraExcepcion)
        {
            int returnValue = -1;
            Boolean ejecutado = false;
            if (ejecutado == false)
            {
                try
                {
                    returnValue = comando.ExecuteNonQuery();
                    ejecutado = true;
                }
                catch (Exception exc)
                {
                    returnValue = -1;
                    Zennerex.SelreRix.Depurar.trazaMensajeExcepcion(exc,
                            "haz_executeNonQuery",
                            "paso 1",
                            "sql=" + comando.CommandText,
                             "Conexion estado=" + conexion.Estado_Str);
                }
            }
            if (ejecutado == false)
            {
                conexion.Abrir();
                try
                {
                    returnValue = comando.ExecuteNonQuery();
                    ejecutado = true;
                }
                catch (Exception exc)
                {
                    returnValue = -1;
                    if (muestraExcepcion)
                    {
                        Zennerex.SelreRix.Depurar.muestraMensajeExcepcion(exc,
                            "haz_executeNonQuery",
                            "paso 2",
                            "sql=" + comando.CommandText,
                            "Conexion estado=" + conexion.Estado_Str);
                    }
                    else
                    {
                        throw exc;
                    }
                }
            }

            return returnValue;
        }
        



        
        /// <summary>
        /// Parses a search condition into three parallel lists: an AND-start flag, an operator, and
        /// a value for each term. Returns true when any term has an operator, or when the lists end
        /// up with two or more entries. Input that is null or shorter than two characters adds
        /// nothing.
        /// </summary>
        public static Boolean AnalizaCondicionBusqueda(String objVal, ref ArrayList tiposAnd,
            ref ArrayList conexiones, ref ArrayList valores)
        {
            Boolean resultado = false;
            if (objVal != null && objVal.Length >= 2)
            {
                // '&' separates AND groups and '|' separates alternatives within a group. For
                // example, >=10&<20|=30 gives flags true, true, false; operators >=, <, =; and
                // values 10, 20, 30.
                String[] sand = objVal.Split(new char[] { '&' } );
                for (int i0 = 0; i0 < sand.Length; i0++)
                {
                    String[] sor = sand[i0].Split(new char[] { '|' });
                    for (int i1 = 0; i1 < sor.Length; i1++)
                    {
                        String campoValor = sor[i1];
                        String conexion = "";
                        String val = "";
                        String caduca1 = "";
                        String caduca2 = "";
                        String condS = "";
                        String condL = "";
                        if (campoValor.Length >= 1)
                        {
                            caduca1 = campoValor.Substring(0, 1);
                            condS = campoValor.Substring(1);
                        }
                        if (campoValor.Length >= 2)
                        {
                            caduca2 = campoValor.Substring(0, 2);
                            condL = campoValor.Substring(2);
                        }

                        // Primero nos llevamos los dos caracteres (en el orden):
                        // First we take out the two-characters of:
                        if (caduca2 == ">=")
                        {
                            conexion = caduca2;
                            val = condL;
                            resultado = true;
                        }
                        else if (caduca2 == "<=")
                        {
                            conexion = caduca2;
                            val = condL;
                            resultado = true;
                        }
                        else if (caduca2 == "<>")
                        {
                            conexion = caduca2;
                            val = condL;
                            resultado = true;
                        }
                        // Después con un solo carácter
                        // Then take out those of one character
                        else if (caduca1 == ">")
                        {
                            conexion = caduca1;
                            val = condS;
                            resultado = true;
                        }
                        else if (caduca1 == "<")
                        {
                            conexion = caduca1;
                            val = condS;
                            resultado = true;
                        }
                        else if (caduca1 == "=")
                        {
                            conexion = caduca1;
                            val = condS;
                            resultado = true;
                        }
                        else
                        {
                            // With no leading operator, the whole term is the value and the
                            // operator stays empty.
                            val = campoValor;
                        }
                        // The first term of each &-group is marked true because it starts an AND
                        // clause; its |-alternatives are marked false.
                        if (i1 == 0)
                        {
                            tiposAnd.Add(true);
                        }
                        else
                        {
                            tiposAnd.Add(false);
                        }
                        conexiones.Add(conexion);
                        valores.Add(val);
                    }
                }
            }

            // The ref lists are appended to, not cleared, so this count includes entries present
            // before the call. Two or more entries make the result true even when no operator was
            // found.
            if (tiposAnd.Count >= 2)
            {
                resultado = true;
            }

            return resultado;
        }
    }
}
