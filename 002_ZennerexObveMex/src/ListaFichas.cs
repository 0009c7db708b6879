using System;
using System.Collections;

namespace Zennerex.ObveMex
{
    /// <summary>
    /// Clase para controlar una lista de Fichas para poder moverme en la lista
    /// </summary>
    public class ListaFichas : IDisposable
    {

        /// <summary>
        /// True when the connection was already open at construction, in which case destructor
        /// leaves it open.
        /// </summary>
        private bool conexionEstabaAbierta = false;

        private bool  destruido;
        private Conexion miConexion;
        private Fichero miFichero;

        private string   nombreTabla;
        private string   textoWhere;
        private string   textoOrder;
        private string   textoJoin;
        private string   textoSql;

        private ArrayList laLista;
        /// <summary>
        /// 1-based: 0 is before the first row and LaListaCantidad + 1 is after the last.
        /// </summary>
        private int posicionEnLaLista = 0;

        private string[] camposLista = new string[0];
        /// <summary>
        /// -1 marks the field names as not yet computed; calculaCampos fills them on first use.
        /// </summary>
        private int camposCantidad = -1;

        #region "constructores"

        /// <summary>
        /// Hace una lista de todos los registros.
        /// </summary>
        /// <param name="elFichero"></param>
        public ListaFichas(ObveMex.Fichero elFichero)
        {
            contruyeme(elFichero, "", "", "", "", new string[0]);
        }

        /// <summary>
        /// Hace una lista de los registros que cumple el where
        /// y meto los campos en un fichero virtual
        /// </summary>
        /// <param name="sqlWhere"></param>
        public ListaFichas(ObveMex.ClassWhere sqlWhere)
        {
            contruyeme(sqlWhere.MiFichero, "", construyeWhere(sqlWhere), "", "", construyeAs(sqlWhere));
        }

        public ListaFichas(ObveMex.ClassWhere sqlWhere, string sqlOrder)
        {
            contruyeme(sqlWhere.MiFichero, "", construyeWhere(sqlWhere), sqlOrder, "", construyeAs(sqlWhere));
        }

        public ListaFichas(ObveMex.ClassWhere sqlWhere, string sqlOrder, string sqlJoin)
        {
            contruyeme(sqlWhere.MiFichero, "", construyeWhere(sqlWhere), sqlOrder, sqlJoin, construyeAs(sqlWhere));
        }

        /// <summary>
        /// Instancia los registros del fichero que cumplen el sql.
        /// </summary>
        /// <param name="elFichero"></param>
        /// <param name="sqlWhere"></param>
        public ListaFichas(ObveMex.Fichero elFichero, ObveMex.ClassWhere sqlWhere)
        {
            // A null elFichero falls back to the Fichero held by sqlWhere. The other overloads
            // taking both follow the same rule.
            if (elFichero == null)
                contruyeme(sqlWhere.MiFichero, "", construyeWhere(sqlWhere), "", "", construyeAs(sqlWhere));
            else
                contruyeme(elFichero, "", construyeWhere(sqlWhere), "", "", construyeAs(sqlWhere));
        }

        public ListaFichas(ObveMex.Fichero elFichero, string sqlWhere)
        {
            contruyeme(elFichero, "", sqlWhere, "", "", new string[0]);
        }

        /// <summary>
        /// Meto en un fichero virtual solo los registros que le paso
        /// </summary>
        /// <param name="elFichero"></param>
        /// <param name="sqlWhere"></param>
        /// <param name="sqlOrder"></param>
        public ListaFichas(ObveMex.Fichero elFichero, ObveMex.ClassWhere sqlWhere, string sqlOrder)
        {
            if (elFichero == null)
                contruyeme(sqlWhere.MiFichero, "", construyeWhere(sqlWhere), sqlOrder, "", construyeAs(sqlWhere));
            else
                contruyeme(elFichero, "", construyeWhere(sqlWhere), sqlOrder, "", construyeAs(sqlWhere));
        }


        /// <summary>
        /// Meto en un fichero virtual solo los registros que le paso
        /// </summary>
        /// <param name="elFichero"></param>
        /// <param name="campos"></param>
        /// <param name="sqlWhere"></param>
        public ListaFichas(ObveMex.Fichero elFichero, string campos, ObveMex.ClassWhere sqlWhere)
        {
            if (elFichero == null)
                contruyeme(sqlWhere.MiFichero, campos, construyeWhere(sqlWhere), "", "", construyeAs(sqlWhere));
            else
                contruyeme(elFichero, campos, construyeWhere(sqlWhere), "", "", construyeAs(sqlWhere));
        }

        public ListaFichas(ObveMex.Fichero elFichero, string campos, string sqlWhere)
        {
            contruyeme(elFichero, campos, sqlWhere, "", "", new string[0]);
        }

        public ListaFichas(ObveMex.Fichero elFichero, string campos, ObveMex.ClassWhere sqlWhere, string sqlOrder)
        {
            if (elFichero == null)
                contruyeme(sqlWhere.MiFichero, campos, construyeWhere(sqlWhere), sqlOrder, "", construyeAs(sqlWhere));
            else
                contruyeme(elFichero, campos, construyeWhere(sqlWhere), sqlOrder, "", construyeAs(sqlWhere));
        }

        public ListaFichas(ObveMex.Fichero elFichero, string campos, string sqlWhere, string sqlOrder)
        {
            contruyeme(elFichero, campos, sqlWhere, sqlOrder, "", new string[0]);
        }

        public ListaFichas(ObveMex.Fichero elFichero, string campos, ObveMex.ClassWhere sqlWhere, string sqlOrder, string sqlJoin)
        {
            if (elFichero == null)
                contruyeme(sqlWhere.MiFichero, campos, construyeWhere(sqlWhere), sqlOrder, sqlJoin, construyeAs(sqlWhere));
            else
                contruyeme(elFichero, campos, construyeWhere(sqlWhere), sqlOrder, sqlJoin, construyeAs(sqlWhere));
        }

        public ListaFichas(ObveMex.Fichero elFichero, string campos, string sqlWhere, string sqlOrder, string sqlJoin)
        {
            contruyeme(elFichero, campos, sqlWhere, sqlOrder, sqlJoin, new string[0]);
        }

        /// <summary>
        /// With this constructor no Fichero is set, so MiFichero, NombreTabla, TextoWhere,
        /// TextoOrder and TextoJoin stay null. The sql text is run exactly as given.
        /// </summary>
        public ListaFichas(ObveMex.Conexion laConexion, string sql)
        {
            miConexion = laConexion;
            textoSql   = sql;

            this.MiConexion.ListaFichas_ControlInstanciacion();

            // Same rule as in contruyeme: the open state is captured before the query runs.
            if (this.MiConexion != null)
                if (this.MiConexion.Abierta)
                    conexionEstabaAbierta = true;

            ejecutaSql();
        }

        #endregion


        /// <summary>
        /// Every list built from a Fichero goes through here. elFichero must not be null, because
        /// its connection and table name are read at once.
        /// </summary>
        private void contruyeme(ObveMex.Fichero elFichero, string campos, string sqlWhere, string sqlOrder, string sqlJoin, string[] sqlAS)
        {
            miFichero   = elFichero;
            miConexion  = miFichero.MiConexion;
            nombreTabla = miFichero.NombreTabla;
            textoWhere  = sqlWhere;
            textoOrder  = sqlOrder;
            textoJoin   = sqlJoin;
            textoSql    = "";

            this.MiConexion.ListaFichas_ControlInstanciacion();

            Zennerex.SelreRix.Depurar.TrazaDepuracion("ObveMex.ListaFichas", "Constructor", "Fichero=" + this.MiFichero.NombreTabla, "sqlWhere=" + sqlWhere);

            // Read before ejecutaSql runs, so the flag records the state the connection had before
            // this query. Moving it below ejecutaSql would change which lists close the connection
            // when destroyed.
            if (this.MiConexion != null)
                if (this.MiConexion.Abierta)
                    conexionEstabaAbierta = true;
    
            // Example: campos "", sqlAS {"a AS b"}, table T, where "x = 1" and order "y" give
            // "SELECT  * , a AS b FROM T WHERE (x = 1) ORDER BY y;".
            textoSql += "SELECT ";
            if (campos == "")
                textoSql += " *"; 
            else
                textoSql += " " + campos;
            // Extra expressions from ClassWhere.TextoAs are appended after the field list. A null
            // or empty array adds nothing.
            if (sqlAS != null)
                if (sqlAS.Length >= 1)
                    for (int i = 0; i < sqlAS.Length; ++i)
                        textoSql += " , " + sqlAS[i];
            textoSql += " FROM " + nombreTabla;
            // An empty string leaves its clause out. The join text goes between FROM and WHERE
            // exactly as given.
            if (textoJoin != "")
                textoSql += " " + textoJoin;
            if (textoWhere != "")
                textoSql += " WHERE (" + textoWhere + ")";
            if (textoOrder != "")
                textoSql += " ORDER BY " + textoOrder;
            textoSql += ";";

            ejecutaSql();
        }




        /// <summary>
        /// Ejecuto un select y lo meto en la lista
        /// </summary>
        private void ejecutaSql()
        {
            laLista = Rutinas.EjecutaSqlSelect(miConexion, textoSql);
        }


        /// <summary>
        /// The finalizer forces conexionEstabaAbierta to true before calling destructor, so the
        /// close branch there is skipped during finalization. Only Dispose can close a connection
        /// that this list found closed.
        /// </summary>
        ~ListaFichas()
        {
            conexionEstabaAbierta = true;
            destructor();
        }

        public void Dispose()
        {
            destructor();
        }


        /// <summary>
        /// Shared by Dispose and the finalizer. The destruido flag makes the body run once, so
        /// ListaFichas_ControlDestruccion is called at most once per instance, pairing with the
        /// ListaFichas_ControlInstanciacion call made on construction.
        /// </summary>
        private void destructor()
        {
            if (!destruido)
            {
                destruido = true;
                if (this.MiConexion != null)
                    this.MiConexion.ListaFichas_ControlDestruccion();

                // Everything after the counter update is wrapped so that an exception while
                // tracing or closing is traced instead of escaping. In .NET an exception escaping
                // a finalizer ends the process.
                try
                {
                    string strFich;
                    // A null MiFichero is traced as "Nulo", and a failing NombreTabla read as
                    // "Null", so the two cases can be told apart in the trace.
                    if (this.MiFichero == null)
                        strFich = "Nulo";
                    else
                        try
                        {
                            strFich = this.MiFichero.NombreTabla;
                        }
                        catch
                        {
                            strFich = "Null";
                        }
                    string strCon = "";
                    try
                    {
                        strCon = this.textoSql;
                    }
                    catch
                    {
                        strCon = "Null";
                    }
                    string strListas = "";
                    try
                    {
                        strListas = this.MiConexion.ListaFichas_CuantasInstanciadas.ToString();
                    }
                    catch
                    {
                        strListas = "Null";
                    }

                    Zennerex.SelreRix.Depurar.TrazaDepuracion("ObveMex.ListaFichas", "Destructor Ini", "Fichero=" + strFich, "sql=" + strCon, "Listas de fichas en conexion=" + strListas);

                    // Closes the connection only when it was not already open at construction, so
                    // a list never closes a connection that was open before it was built.
                    if (!conexionEstabaAbierta)
                        if (this.MiConexion != null)
                            if (this.MiConexion.Abierta)
                            {
                                Zennerex.SelreRix.Depurar.TrazaDepuracion("ObveMex.ListaFichas", "   >>> Destructor", "Cierra conexion");
                                this.MiConexion.Cerrar(false);
                            }

                    Zennerex.SelreRix.Depurar.TrazaDepuracion("ObveMex.ListaFichas", "Destructor Fin");
                }
                catch (Exception ex)
                {
                    Zennerex.SelreRix.Depurar.trazaMensajeExcepcion(ex, "ObveMex.ListaFichas.destructor");
                }
            }
        }


        #region "Acceso a las propiedades"

        /// <summary>
        /// De que conexión es esta lista
        /// </summary>
        public ObveMex.Conexion MiConexion
        {
            get
            {
                return this.miConexion;
            }
        }


        /// <summary>
        /// De que fichero es esta lista
        /// </summary>
        public ObveMex.Fichero MiFichero
        {
            get
            {
                return this.miFichero;
            }
        }


        /// <summary>
        /// Tabla de la Lista
        /// </summary>
        public string NombreTabla
        {
            get
            {
                return this.nombreTabla;
            }
        }


        /// <summary>
        /// Where de la lista
        /// </summary>
        public string TextoWhere
        {
            get
            {
                return this.textoWhere;
            }
        }


        /// <summary>
        /// Order de la lista
        /// </summary>
        public string TextoOrder
        {
            get
            {
                return this.textoOrder;
            }
        }


        /// <summary>
        /// Join de la lista (nombre de la tabla + sus calificadores[INNER|LEFT|RIGTH] y el ON SU_CAMPO = [NombreTabla].CampoDos)
        /// </summary>
        public string TextoJoin
        {
            get
            {
                return this.textoJoin;
            }
        }


        public string TextoSql
        {
            get
            {
                return this.textoSql;
            }
        }


        /// <summary>
        /// La lista (ArrayList) de SortedList
        /// @cs1 ArrayList de SortedList
        /// @cs2 Propiedad de sólo lectura de instancia(ArrayList) <a target="_blank" href="obveMexDoc/rutinas/ArrayList.html#ejemplo1">ver una lista</a>
        /// </summary>
        public ArrayList LaLista
        {
            get
            {
                return this.laLista;
            }
        }


        public ArrayList LaListaClonada
        {
            get
            {
                return laListaClonada();
            }
        }


        public int LaListaCantidad
        {
            get
            {
                return this.laLista.Count;
            }
        }


        /// <summary>
        /// Hay lista y tiene registros?
        /// </summary>
        public bool LaListaHay
        {
            get
            {
                return (LaListaCantidad >= 1);
            }
        }


        /// <summary>
        /// El nombre de los campos de la Lista (array string)
        /// @cs1 ArrayList de string
        /// @cs2 Propiedad de sólo lectura de instancia(array string) <a target="_blank" href="obveMexDoc/rutinas/array.html#ejemplo2">ver el array</a>
        /// </summary>
        public string[] CamposLista
        {
            get
            {
                calculaCampos();
                return camposLista;
            }
        }


        /// <summary>
        /// El nº de campos de la Lista.
        /// </summary>
        public int CamposCantidad
        {
            get
            {
                calculaCampos();
                return camposCantidad;
            }
        }


        /// <summary>
        /// La posición del registro activo en la Lista
        /// </summary>
        public int PosicionEnLaLista
        {
            get
            {
                return this.posicionEnLaLista;
            }
        }


        /// <summary>
        /// Se cumple cuando se está en el primer registro de la Lista
        /// </summary>
        public bool EsLaPrimera
        {
            get
            {
                return posicionEnLaLista == 1;
            }
        }


        /// <summary>
        /// Se cumple cuando se está en el último registro de la Lista
        /// </summary>
        public bool EsLaUltima
        {
            get
            {
                // With an empty list at position 0 this is true, since both values are 0.
                return (posicionEnLaLista == this.LaListaCantidad);
            }
        }


        /// <summary>
        /// Esta dentro de la Lista y no hemos llegado al último registro.
        /// </summary>
        public bool HaySiguiente
        {
            get
            {
                // True from position 0 to LaListaCantidad - 1, so a loop on VeALaSiguiente can
                // start from VeAlInicio. Example with 3 rows: true at 0, 1 and 2.
                return (posicionEnLaLista >= 0)  &&  (posicionEnLaLista < this.LaListaCantidad);
            }
        }


        /// <summary>
        /// Esta dentro de la Lista en uno cualquiera.
        /// </summary>
        public bool EstoyEnAlguna
        {
            get
            {
                return (posicionEnLaLista >= 1)  &&  (posicionEnLaLista <= this.LaListaCantidad);
            }
        }


        /// <summary>
        /// Me devuelve el SortedList activo de la Lista
        /// @cs1 Sortedlist
        /// @cs2 Propiedad de sólo lectura de instancia (Sortedlist) <a target="_blank" href="obveMexDoc/rutinas/sortedlist.html#ejemplo1">ver un sortedlist</a>
        /// </summary>
        public System.Collections.SortedList DameLaActual
        {
            get
            {
                return recorreLaLista("ACT");
            }
        }


        /// <summary>
        /// Me devuelve el Sortedlist siguiente de la Lista
        /// @cs1 Sortedlist
        /// @cs2 Propiedad de sólo lectura de instancia (Sortedlist) <a target="_blank" href="obveMexDoc/rutinas/sortedlist.html#DameLaActual">ver un sortedlist</a>
        /// </summary>
        public System.Collections.SortedList DameLaSiguiente
        {
            get
            {
                return recorreLaLista("SIG");
            }
        }


        /// <summary>
        /// Me devuelve el Sotedlist anterior de la Lista
        /// @cs1 Sortedlist
        /// @cs2 Propiedad de sólo lectura de instancia (Sortedlist) <a target="_blank" href="obveMexDoc/rutinas/sortedlist.html#DameLaActual">ver un sortedlist</a>
        /// </summary>
        public System.Collections.SortedList DameLaAnterior
        {
            get
            {
                return recorreLaLista("ANT");
            }
        }


        /// <summary>
        /// Me devuelve el Sorteslist del primer registro de la Lista
        /// @cs1 Sortedlist
        /// @cs2 Propiedad de sólo lectura de instancia (Sortedlist) <a target="_blank" href="obveMexDoc/rutinas/sortedlist.html#DameLaActual">ver un sortedlist</a>
        /// </summary>
        public System.Collections.SortedList DameLaPrimera
        {
            get
            {
                return recorreLaLista("PRI");
            }
        }


        /// <summary>
        /// Me devuelve el Sortedlist del último registro de la Lista
        /// @cs1 Sortedlist
        /// @cs2 Propiedad de sólo lectura de instancia (Sortedlist) <a target="_blank" href="obveMexDoc/rutinas/sortedlist.html#DameLaActual">ver un sortedlist</a>
        /// </summary>
        public System.Collections.SortedList DameLaUltima
        {
            get
            {
                return recorreLaLista("ULT");
            }
        }


        /// <summary>
        /// Meto el Sortedllist de la Lista activa en una ficha
        /// </summary>
        public ObveMex.Ficha DameFichaActual
        {
            get
            {
                // Fichas built through these properties always pass false as cerrandoConexion.
                return convierteAFicha(DameLaActual, false);
            }
        }


        /// <summary>
        /// Meto el siguiente Sortedlist de la Lista en una ficha
        /// </summary>
        public ObveMex.Ficha DameFichaSiguiente
        {
            get
            {
                return convierteAFicha(DameLaSiguiente, false);
            }
        }


        /// <summary>
        /// Meto el anterior Sortedlist de la Lista en una ficha
        /// </summary>
        public ObveMex.Ficha DameFichaAnterior
        {
            get
            {
                return convierteAFicha(DameLaAnterior, false);
            }
        }


        /// <summary>
        /// Meto el primer Sortedlist de la Lista en una ficha
        /// </summary>
        public ObveMex.Ficha DameFichaPrimera
        {
            get
            {
                return convierteAFicha(DameLaPrimera, false);
            }
        }


        /// <summary>
        /// Meto el último Sortedlist de la Lista en una ficha
        /// </summary>
        public ObveMex.Ficha DameFichaUltima
        {
            get
            {
                return convierteAFicha(DameLaUltima, false);
            }
        }


        /// <summary>
        /// Retorna la ficha en una posición (base0).
        /// </summary>
        /// <param name="pos">La posicion de base 0 de la ficha. (0=1ª)</param>
        /// <returns>La ficha o null si no existe</returns>
        public ObveMex.Ficha DameFichaEnPosicion_base0(int pos)
        {
            // Converts to the 1-based position, so pos 0 gives row 1. The current position is left
            // there, or outside the rows with the connection closed when pos is out of range.
            ObveMex.Ficha retorno = null;
            if (this.VeALaPosicion(pos + 1))
                retorno = this.DameFichaActual;
            return retorno;
        }


        /// <summary>
        /// Retorna la ficha en una posición (base1).
        /// </summary>
        /// <param name="pos">La posicion de base 1 de la ficha. (1=1ª)</param>
        /// <returns>La ficha o null si no existe</returns>
        public ObveMex.Ficha DameFichaEnPosicion_base1(int pos)
        {
            ObveMex.Ficha retorno = null;
            if (this.VeALaPosicion(pos))
                retorno = this.DameFichaActual;
            return retorno;
        }
        #endregion


        #region "Metodos de recorrido"

        /// <summary>
        /// Me posiciona en la Lista en el registro siguiente.
        /// </summary>
        /// <returns>False: no me he podido posicionar</returns>
        public bool VeALaSiguiente
        {
            get
            {
                return muevePorLaLista("SIG");
            }
        }


        /// <summary>
        /// Me posiciona en la Lista en el registro anterior.
        /// </summary>
        /// <returns>False: no me he podido posicionar</returns>
        public bool VeALaAnterior
        {
            get
            {
                return muevePorLaLista("ANT");
            }
        }


        /// <summary>
        /// Me posiciona en la Lista en el primer registro
        /// </summary>
        /// <returns>False: no me he podido posicionar</returns>
        public bool VeALaPrimera
        {
            get
            {
                return muevePorLaLista("PRI");
            }
        }


        /// <summary>
        /// Me posiciona en la Lista en el último registro
        /// </summary>
        /// <returns>False: no me he podido posicionar</returns>
        public bool VeALaUltima
        {
            get
            {
                return muevePorLaLista("ULT");
            }
        }


        /// <summary>
        /// Me posiciona en la posición concreta de la Lista.
        /// La posición empieza en 1 (si le paso 0 me posiciono antes del 1º)
        /// </summary>
        /// <param name="pos">El nº de la posicion a la que me desplazo</param>
        /// <returns>False: no me he podido posicionar</returns>
        public bool VeALaPosicion(int pos)
        {
            return muevePorLaLista(pos);
        }


        /// <summary>
        /// Me posiciono antes del primer registro de la Lista
        /// </summary>
        public void VeAlInicio()
        {
            muevePorLaLista("INI");
        }
        #endregion


        #region "Metodos de utilidad"

        /// <summary>
        /// Retorna una lista con los valores de un campo de una ListaFicha
        /// </summary>
        /// <param name="nombreCampo">El nombre del campo</param>
        /// <returns>La lista de valores</returns>
        public ArrayList DameListaDelCampo(string nombreCampo)
        {
            ArrayList laListaCampo = new ArrayList();

            // The walk starts before the first row and ends at LaListaCantidad + 1. The current
            // position is lost, and the last step closes the connection.
            VeAlInicio();
            while (VeALaSiguiente)
            {
                SortedList sorActual = DameLaActual;
                if (sorActual != null)
                {
                    try
                    {
                        // SortedList returns null for a missing key, so a missing field adds a
                        // null entry rather than failing. The catch covers a null nombreCampo,
                        // which the indexer rejects.
                        object objValor = sorActual[nombreCampo];
                        laListaCampo.Add(objValor);
                    }
                    catch (Exception ex)
                    {
                        SelreRix.Depurar.trazaMensajeExcepcion(ex, "DameListaDelCampo");
                    }
                }
            }

            return laListaCampo;
        }


        /// <summary>
        /// Añade a esta lista otra lista indicada
        /// Es obligatorio que los campos sean identicos , y es cosa suya comprobar que es coherente el añadir
        /// </summary>
        /// <param name="listaAAñadir"></param>
        public void AñademeUnaLista(ObveMex.ListaFichas listaAAñadir)
        {
            // Both lists share the same SortedList objects; nothing is copied. The current
            // position and the cached field names are left as they are.
            for (int i = 0; i < listaAAñadir.LaLista.Count; ++i)
            {
                SortedList sorActual = (SortedList)listaAAñadir.LaLista[i];
                laLista.Add(sorActual);
            }
        }

        #endregion



        /// <summary>
        /// Calculo los nombres de los campos de los SortedList de la Lista
        /// </summary>
        private void calculaCampos()
        {
            // A negative camposCantidad means the names are not yet computed. They are taken once
            // from the first row and kept, so rows added later by AñademeUnaLista do not change
            // them. An empty list gives 0 fields and an empty array.
            if (this.camposCantidad < 0)
            {
                this.camposCantidad = 0;
                if (this.LaListaCantidad >= 1)
                {
                    System.Collections.SortedList sorActual = (System.Collections.SortedList)this.laLista[0];
                    this.camposCantidad = sorActual.Count;
                    this.camposLista = new string[this.camposCantidad];
                    for (int i = 0; i < this.camposCantidad; ++i)
                        this.camposLista[i] = (string)sorActual.GetKey(i);
                }
            }
        }


        /// <summary>
        /// recorro por la lista.
        /// Me devuelve el SortedList en la posición de la lista en la que estou
        /// </summary>
        /// <param name="opera"></param>
        /// <returns></returns>
        private SortedList recorreLaLista(string opera)
        {
            // Every code but ACT moves the current position, so reading DameLaSiguiente and the
            // like changes state. An unknown code behaves like ACT.
            switch (opera)
            {
                case "ACT":
                    break;
                case "SIG":
                    posicionEnLaLista += 1;
                    break;
                case "ANT":
                    posicionEnLaLista -= 1;
                    break;
                case "PRI":
                    posicionEnLaLista = 1;
                    break;
                case "ULT":
                    posicionEnLaLista = LaListaCantidad;
                    break;
                default:
                    break;
            }
            // Positions are 1-based: 0 is before the first row and LaListaCantidad + 1 is after
            // the last. Clamping stops repeated SIG or ANT from drifting further out, so one step
            // back from either end lands on a row again. Example with 3 rows: SIG at 3 gives 4,
            // another SIG stays at 4, and ANT then gives 3.
            if (posicionEnLaLista < 0)
                posicionEnLaLista = 0;
            if (posicionEnLaLista > LaListaCantidad + 1)
                posicionEnLaLista = LaListaCantidad + 1;

            System.Collections.SortedList retorno;
            // Outside the rows the result is null and MiConexion.Cerrar() is called, even though
            // the rows are already held in memory.
            if (EstoyEnAlguna)
                retorno = (SortedList)laLista[posicionEnLaLista - 1];
            else
            {
                retorno = null;
                MiConexion.Cerrar();
            }
            return retorno;
        }


        /// <summary>
        /// Me posiciona en la lista recorriendo.
        /// <remarks>
        /// no gestionado:
        /// Por lo tanto cagaria que se me creasen muchas lista siguiendo este proceso y no se destruyeran 
        /// </remarks>
        /// </summary>
        /// <param name="opera"></param>
        private bool muevePorLaLista(string opera)
        {
            switch (opera)
            {
                case "INI":
                    posicionEnLaLista = 0;
                    break;
                case "SIG":
                    posicionEnLaLista += 1;
                    break;
                case "ANT":
                    posicionEnLaLista -= 1;
                    break;
                case "PRI":
                    posicionEnLaLista = 1;
                    break;
                case "ULT":
                    posicionEnLaLista = LaListaCantidad;
                    break;
                default:
                    break;
            }

            // Same clamping and closing as recorreLaLista, but only the position changes. The row
            // is read afterwards through DameLaActual.
            if (posicionEnLaLista < 0)
                posicionEnLaLista = 0;
            if (posicionEnLaLista > LaListaCantidad + 1)
                posicionEnLaLista = LaListaCantidad + 1;
            if (!EstoyEnAlguna)
                MiConexion.Cerrar();
            return EstoyEnAlguna;
        }


        /// <summary>
        /// Me posiciona en la lista en la posición indicada.
        /// <remarks>
        /// Si le paso un 0 me posiciona antes del 1º registro
        /// no gestionado:
        /// Por lo tanto cagaria que se me creasen muchas lista siguiendo este proceso y no se destruyeran 
        /// </remarks>
        /// </summary>
        /// <param name="pos"></param>
        private bool muevePorLaLista(int pos)
        {
            // Unlike the string overload, the value is stored as given, without clamping, and
            // EstoyEnAlguna alone decides the result. 0 places the list before the first row.
            posicionEnLaLista = pos;
            if (!EstoyEnAlguna)
                MiConexion.Cerrar();
            return EstoyEnAlguna;
        }


        /// <summary>
        /// convierte un Sortedlist a un elemento de la clase Ficha
        /// </summary>
        /// <param name="laActual"></param>
        /// <returns></returns>
        private ObveMex.Ficha convierteAFicha(SortedList laActual, bool cerrandoConexion)
        {
            ObveMex.Ficha retorno = null;

            if (laActual != null)
            {
                retorno = new ObveMex.Ficha(this.MiFichero);

                // A key may be qualified as "tabla.campo", and it is split at the first dot. Only
                // fields whose table matches this Fichero, ignoring case, and that EsCampo accepts
                // are copied. Example: "CLIENTES.NOMBRE" on table "Clientes" fills NOMBRE, while
                // "PEDIDOS.ID" is skipped.
                for (int i = 0, upper = this.CamposCantidad; i < upper; ++i)
                {
                    string  nombreTabla;
                    string  campoEnLista = this.CamposLista[i];
                    object  valor        = laActual[campoEnLista];

                    int posPunto = campoEnLista.IndexOf('.');
                    if (posPunto >= 0)
                    {
                        nombreTabla  = campoEnLista.Substring(0, posPunto);
                        campoEnLista = campoEnLista.Substring(posPunto + 1);
                    }
                    else
                        nombreTabla = this.MiFichero.NombreTabla;

                    bool pinta = true;
                    if (pinta)
                        if (nombreTabla.ToUpper() != this.MiFichero.NombreTabla.ToUpper())
                            pinta = false;
                    if (pinta)
                        if (!this.MiFichero.EsCampo(campoEnLista))
                            pinta = false;
                    // A failure on one field is traced, and the remaining fields are still copied.
                    if (pinta)
                        try
                        {
                            retorno.ElValor[campoEnLista].Actual = valor;
                        }
                        catch (Exception ex)
                        {
                            SelreRix.Depurar.trazaMensajeExcepcion(ex, "ListaFichas.convierteAFicha", "Tabla=" + this.MiFichero.NombreTabla, "Campo=" + campoEnLista);
                        }
                }

                // When the table has key fields, RgRead's result decides whether the ficha is
                // returned, and on false the caller gets null. Without keys the ficha is only
                // marked as read.
                if (this.MiFichero.ListaClaves.Length >= 1)
                {
                    if (!retorno.RgRead(cerrandoConexion))
                        retorno = null;
                }
                else
                    retorno.RgMarcaLeida(true);
            }

            return retorno;
        }


        /// <summary>
        /// Devuelve el Where de un classWhere
        /// </summary>
        /// <param name="sqlWhere"></param>
        /// <returns></returns>
        private string construyeWhere(ObveMex.ClassWhere sqlWhere)
        {
            return sqlWhere.TextoWhere;
        }


        /// <summary>
        /// Devuelve los campos a rentornar de un classWhere
        /// </summary>
        /// <param name="sqlWhere"></param>
        /// <returns></returns>
        private string[] construyeAs(ObveMex.ClassWhere sqlWhere)
        {
            return sqlWhere.TextoAs;
        }


        /// <summary>
        /// Me clona la lista
        /// </summary>
        /// <returns></returns>
        private ArrayList laListaClonada()
        {
            // Shallow copy: the new ArrayList holds the same SortedList objects, so changing a row
            // through the clone changes it here too. Only adding or removing rows is independent.
            int cantidad = LaLista.Count;
            ArrayList retorno = new ArrayList(cantidad);
            for (int i = 0; i < cantidad; ++i)
                retorno.Add(LaLista[i]);
            return retorno;
        }
    }
}
