/*
 * Wraps one ADO.NET connection whose provider is picked by a type string (the OLEDB, VFPDB, ODBC1
 * or MYSQL constants) and tracks everything that may keep it open. The constructor splits the
 * connection string into parameters, derives a schema and does a trial open and close, so the
 * object starts out closed. Abrir opens on demand, and Cerrar closes only when
 * PermitirCierreDeConexion agrees. That permission reads state kept by other callers: an active
 * transaction, the count of instantiated record lists and the count of running executes, which
 * ParaExecute_Prepara and ParaExecute_Finaliza raise and lower in pairs. Opened Fichero objects, a
 * lazily loaded table list and per-file read and write triggers are cached here too, and Dispose
 * closes every cached file, commits any transaction and releases the connection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Zennerex.SelreRix;

namespace Zennerex.ObveMex
{
    /// <summary>
    /// Implements IDisposable through one private routine, destructor, which Dispose and the
    /// finalizer both reach, so cleanup runs the same way whichever comes first.
    /// </summary>
    public class Conexion : IDisposable
    {
        /// <summary>
        /// The provider connection. It is null when the type is unknown or the constructor's trial
        /// open failed, and again after Dispose. Other members reach it through MiIDbConexion.
        /// </summary>
        private IDbConnection miConexion;

        private string tipoConexion;
        private string cadenaConexion;
        /// <summary>
        /// Holds the result of the constructor's trial connection and is never updated afterwards.
        /// It tells whether a connection could be made at creation, not whether one is open now;
        /// Abierta answers that.
        /// </summary>
        private bool conectado;
        /// <summary>
        /// Filled by calculaSchemaAConectar: the DATABASE parameter for MySQL, empty for every
        /// other type.
        /// </summary>
        private string esquemaConexion;


        // Los parámetros originales facilitados a la conexión (ya separados)
        private System.Collections.SortedList parametrosConexion = new System.Collections.SortedList();

        //nom ide de esta conexion
        private string unNombre = "";

        // tablas existentes en la base de datos
        private string[] listaTablas;

        // ficheros abiertos en esta bd
        private System.Collections.SortedList ficherosAbiertos;

        // la transaccion en curso.
        // Solo puede existir una a la vez. hasta que se confirme o se abandone. 
        private IDbTransaction miTransaccion;

        // momento de la apertura de la base de datos.
        private DateTime abiertaALas;

        // Indica si Cerrar puede realizar un cierre efectivo
        private bool permitirCierreDeConexion = true;


        //**
        //* Constructores
        //**
        public Conexion(string elTipoConexion, string laCadenaConexion)
        {
            // Uses the three-argument form with true, so the user is shown a message when no
            // connection can be made.
            constructor(elTipoConexion, laCadenaConexion, true);
        }

        public Conexion(string elTipoConexion, string laCadenaConexion, bool muestraMensajeNoConexion)
        {
            constructor(elTipoConexion, laCadenaConexion, muestraMensajeNoConexion);
        }

        /// <summary>
        /// The order of steps matters. Parameters must be split before calculaSchemaAConectar reads
        /// DATABASE, and both must happen before conectaConBaseDeDatos, whose error text uses the
        /// schema and server. The value set in abiertaALas is only a starting value; Abrir resets
        /// it on each real open.
        /// </summary>
        private void constructor(string elTipoConexion, string laCadenaConexion, bool muestraMensajeNoConexion)
        {
            Depurar.trazaMensaje("ObveMex.Conexion",
                 "Constructor(Ini)",
                 "Tipo=" + elTipoConexion);
            tipoConexion = elTipoConexion;
            cadenaConexion = laCadenaConexion;
            conectado = false;
            esquemaConexion = "";
            parametrosConexion = null;
            // An empty array marks the table list as not yet loaded; see calculaListaTablas.
            listaTablas = new string[0];
            ficherosAbiertos = new System.Collections.SortedList();
            abiertaALas = Zennerex.SelreRix.FechaHora.FechaHoraActual_FechaHora;
            parametrosConexion = Zennerex.SelreRix.Cadena.SeparaParametros(cadenaConexion, true);
            calculaSchemaAConectar();
            conectado = conectaConBaseDeDatos(muestraMensajeNoConexion);
            Depurar.trazaMensaje("ObveMex.Conexion",
                 " -> Constructor(Fin)",
                 "DataBase=" + MisParametros_EsquemaDataBase,
                 " Ok=" + Conectado);
        }


        //**
        //* Implementación del dispose.
        //**
        private bool destruido;
        ~Conexion()
        {
            destructor();
        }
        public void Dispose()
        {
            destructor();
        }

        /// <summary>
        /// Runs only once, guarded by destruido, whether reached through Dispose or the finalizer.
        /// Cached files are closed first. Then hazCerrar is called directly, skipping the
        /// PermitirCierreDeConexion check, so any transaction is committed and the connection
        /// closed even while counters are above zero.
        /// </summary>
        private void destructor()
        {
            if (!destruido)
            {
                destruido = true;
                if (MiIDbConexion != null)
                {
                    Depurar.trazaMensaje
                        ("ObveMex.Conexion",
                         "Destructor Ini",
                         "Tipo=" + tipoConexion,
                         "DataBase=" + MisParametros_DataBase,
                         "UnNombre=" + UnNombre);
                    string aCerrar;
                    // HazClose removes the entry even when closing the file fails, so taking key 0
                    // on each pass empties the list and the loop ends.
                    while (ficherosAbiertos.Count > 0)
                    {
                        aCerrar = (string)ficherosAbiertos.GetKey(0);
                        HazClose(aCerrar);
                    }
                    // false sends close errors to the trace only, with no message to the user.
                    hazCerrar(false);
                    try
                    {
                        // The provider object is disposed even if the close above failed; its own
                        // exceptions are only traced.
                        miConexion.Dispose();
                    }
                    catch (Exception e)
                    {
                        Depurar.trazaMensajeExcepcion(e, "Conexion.dispose");
                    }
                    miConexion = null;
                    Depurar.trazaMensaje("ObveMex.Conexion",
                         " -> Destructor Fin"
                    );
                }

            }
        }

        /// <summary>
        /// Builds a fresh connection from the same type and string, including its own trial open,
        /// and shows a message on failure. The name, close permission, counters, open files,
        /// triggers and any transaction are not carried over.
        /// </summary>
        public Conexion ClonaConexion()
        {
            Conexion conexion = null;
            conexion = new Conexion(tipoConexion, cadenaConexion);
            return conexion;
        }

        //titulo que servira para identificar la conexion en las trazas
        public string UnNombre
        {
            get { return unNombre; }
            set { unNombre = value; }
        }
        //**
        //* Mis propiedades
        //**

        public System.Data.OleDb.OleDbConnection MiOleDbConexion
        {
            // A direct cast: it throws InvalidCastException when the connection belongs to another
            // provider and returns null when there is no connection.
            get { return (System.Data.OleDb.OleDbConnection)MiIDbConexion; }
        }
        public MySql.Data.MySqlClient.MySqlConnection MiMySqlConexion
        {
            // Same cast rules as MiOleDbConexion, for the MySQL provider.
            get { return (MySql.Data.MySqlClient.MySqlConnection)MiIDbConexion; }
        }


        public System.Data.IDbConnection MiIDbConexion
        {
            get { return miConexion; }
        }

        public string TipoConexion
        {
            get { return tipoConexion; }
        }

        public string CadenaConexion
        {
            get { return cadenaConexion; }
        }

        public string RutaBaseDatos
        {
            // Passes completa=true to calculaRutaBaseDatos, while QueBaseDatos passes false; what
            // differs is decided by each type's DameRutaBaseDatos.
            get { return calculaRutaBaseDatos(true); }
        }
        public string QueBaseDatos
        {
            get { return calculaRutaBaseDatos(false); }
        }




        public bool Conectado
        {
            get { return conectado; }
        }

        public string MiSchema
        {
            get { return esquemaConexion; }
        }

        public string[] ListaTablas
        {
            get
            {
                // The list is loaded only on first use; call RecalculaListaTablas to pick up
                // tables created later.
                calculaListaTablas();
                return listaTablas;
            }
        }

        public ConnectionState Estado
        {
            get
            {
                // Reports Closed when there is no connection object, so callers need no null
                // check.
                ConnectionState estado = ConnectionState.Closed;
                if (MiIDbConexion != null)
                {
                    estado = MiIDbConexion.State;
                }
                return estado;
            }
        }

        public string Estado_Str
        {
            get
            {
                // Builds text such as TYPE.db->Open: the type, QueBaseDatos and the provider
                // state, or ->null when no connection exists.
                string cadena = TipoConexion + "." + QueBaseDatos + "->";
                if (MiIDbConexion == null)
                {
                    cadena += "null";
                }
                else
                {
                    cadena += MiIDbConexion.State;
                }
                return cadena;
            }
        }

        public bool Abierta
        {
            get
            {
                bool ret = false;
                // Sistema.ConsumeEventos is called before every state check. Only a non-null
                // connection whose State equals Open counts; any other value, including combined
                // flags, reads as not open.
                Zennerex.SelreRix.Sistema.ConsumeEventos();
                if (MiIDbConexion != null && MiIDbConexion.State == ConnectionState.Open)
                {
                    ret = true;
                }
                return ret;
            }
        }


        public SortedList MisParametros
        {
            get { return parametrosConexion; }
        }

        // Otras propiedades utiles

        //devuelve esquema.tabla
        public string MisParametros_EsquemaDataBase
        {
            get
            {
                // The dot is added only when a schema exists. For OLEDB with DATA
                // SOURCE=c:\datos\a.mdb the result is just that path; for MySQL both parts come
                // from the DATABASE parameter.
                string cadena = "";
                cadena += MiSchema;
                if (cadena.Trim() != "")
                {
                    cadena += ".";
                }
                cadena += MisParametros_DataBase;
                return cadena;
            }
        }

        //devuelve esquema.tabla->servidor
        public string MisParametros_EsquemaDataBaseServidor
        {
            get
            {
                // Same as MisParametros_EsquemaDataBase plus "->" and MisParametros_Servidor. For
                // non-MySQL types the server part is empty, so the text ends in "->".
                string cadena = "";
                cadena += MiSchema;
                if (cadena.Trim() != "")
                {
                    cadena += ".";
                }
                cadena += MisParametros_DataBase;
                cadena += "->";
                cadena += MisParametros_Servidor;
                return cadena;
            }
        }


        public string MisParametros_DataBase
        {
            get
            {
                string nombre = "";
                try
                {
                    // Lookups use the upper-case keys DATA SOURCE and DATABASE. A missing key
                    // yields null from the SortedList indexer, so the result can be null rather
                    // than empty. An unknown type returns empty.
                    switch (tipoConexion)
                    {
                        case Constantes.ConexionTipo_OLEDB:
                            nombre = (string)parametrosConexion["DATA SOURCE"];
                            break;
                        case Constantes.ConexionTipo_VFPDB:
                            nombre = (string)parametrosConexion["DATA SOURCE"];
                            break;
                        case Constantes.ConexionTipo_ODBC1:
                            nombre = (string)parametrosConexion["DATA SOURCE"];
                            break;
                        case Constantes.ConexionTipo_MYSQL:
                            nombre = (string)parametrosConexion["DATABASE"];
                            break;
                        default:
                            nombre = "";
                            break;
                    }
                }
                catch (Exception e)
                {
                    Depurar.trazaMensajeExcepcion(e, "MisParametros_DataBase");
                    nombre = "";
                }
                return nombre;
            }
        }

        //A veces el Nombre de la Base de datos puede ser un path sin completar en faltan las partes izq.
        public string MisParametros_DataBase_PathAbsoluta
        {
            get
            {
                string nombre = "";
                try
                {
                    // Only the three file-based types resolve DATA SOURCE to a full path through
                    // Ficheros.DamePathAbsoluta. MySQL and unknown types return empty.
                    switch (tipoConexion)
                    {
                        case Constantes.ConexionTipo_OLEDB:
                            {
                                string fichero = (string)parametrosConexion["DATA SOURCE"];
                                nombre = Zennerex.SelreRix.Ficheros.DamePathAbsoluta(fichero);
                            }
                            break;
                        case Constantes.ConexionTipo_VFPDB:
                            {
                                string fichero = (string)parametrosConexion["DATA SOURCE"];
                                nombre = Zennerex.SelreRix.Ficheros.DamePathAbsoluta(fichero);
                            }
                            break;
                        case Constantes.ConexionTipo_ODBC1:
                            {
                                string fichero = (string)parametrosConexion["DATA SOURCE"];
                                nombre = Zennerex.SelreRix.Ficheros.DamePathAbsoluta(fichero);
                            }
                            break;
                        case Constantes.ConexionTipo_MYSQL:
                            //no se puede hacer nada
                            break;
                        default:
                            break;
                    }
                }
                catch (Exception e)
                {
                    Depurar.trazaMensajeExcepcion(e, "MisParametros_DataBase_PathAbsoluta");
                    nombre = "";
                }
                return nombre;
            }
        }

        public string MisParametros_Servidor
        {
            get
            {
                string cadena = "";
                try
                {
                    // Only MySQL has a server part, built as SERVER:PORT; SERVER=db1 with
                    // PORT=3306 gives db1:3306. A missing key concatenates as empty, so with no
                    // PORT the result is db1:.
                    switch (tipoConexion)
                    {
                        case Constantes.ConexionTipo_MYSQL:
                            {
                                cadena = "";
                                cadena += (string)parametrosConexion["SERVER"];
                                cadena += ":";
                                cadena += (string)parametrosConexion["PORT"];
                            }
                            break;
                        default:
                            cadena = "";
                            break;
                    }
                }
                catch (Exception e)
                {
                    Depurar.trazaMensajeExcepcion(e, "MisParametros_Servidor");
                    cadena = "";
                }
                return cadena;
            }
        }




        /// <summary>
        /// Returns true at once when the connection is already open. Otherwise it stamps
        /// abiertaALas, which hazCerrar uses to trace long-open connections, and then opens. Any
        /// failure, including a null connection after a failed constructor, is shown to the user
        /// and returns false instead of throwing. No counter is raised here, so a connection opened
        /// this way stays open until someone calls Cerrar.
        /// </summary>
        public bool Abrir()
        {
            bool ret = false;
            if (Abierta)
            {
                ret = true;
            }
            else
            {
                try
                {
                    Depurar.TrazaDepuracion("ObveMex.Conexion",
                         "Abrir",
                         ">>>>> Abriendo conexion. Antes.", "Estado=" + this.Estado_Str, "Tipo=" + tipoConexion, "DataBase=" + MisParametros_DataBase
                    );
                    if (MiIDbConexion.State != System.Data.ConnectionState.Open)
                    {
                        abiertaALas = Zennerex.SelreRix.FechaHora.FechaHoraActual_FechaHora;
                    }
                    MiIDbConexion.Open();
                    Depurar.TrazaDepuracion("ObveMex.Conexion",
                         "Abrir",
                         "  >>> Abriendo conexion. Despues.", "Estado=" + this.Estado_Str, "Tipo=" + tipoConexion, "DataBase=" + this.MisParametros_DataBase
                    );
                    ret = true;
                }
                catch (Exception e)
                {
                    ret = false;
                    Depurar.muestraMensajeExcepcion(e, "ObveMex.Conexion.Abrir");
                }
            }
            return ret;
        }


        private int listaFichas_CuantasInstanciadas;
        /// <summary>
        /// Number of record lists that currently hold this connection; while it is above zero,
        /// PermitirCierreDeConexion refuses to close.
        /// </summary>
        public int ListaFichas_CuantasInstanciadas
        {
            get { return listaFichas_CuantasInstanciadas; }
        }
        /// <summary>
        /// Must be paired with ListaFichas_ControlDestruccion. The reset to zero also catches
        /// wrap-around past int.MaxValue, since C# integer arithmetic is unchecked by default.
        /// </summary>
        public void ListaFichas_ControlInstanciacion()
        {
            listaFichas_CuantasInstanciadas++;
            if (listaFichas_CuantasInstanciadas < 0)
            {
                listaFichas_CuantasInstanciadas = 0;
            }
        }
        /// <summary>
        /// An unmatched call leaves the count at zero rather than -1.
        /// </summary>
        public void ListaFichas_ControlDestruccion()
        {
            listaFichas_CuantasInstanciadas--;
            if (listaFichas_CuantasInstanciadas < 0)
            {
                listaFichas_CuantasInstanciadas = 0;
            }
        }


        private int executes_CuantosIniciados;
        /// <summary>
        /// Number of executes running between ParaExecute_Prepara and ParaExecute_Finaliza; any
        /// non-zero value blocks closing.
        /// </summary>
        public int Executes_CuantosIniciados
        {
            get { return executes_CuantosIniciados; }
        }
        public void PorExecute_Ini()
        {
            executes_CuantosIniciados++;
            if (executes_CuantosIniciados < 0)
            {
                executes_CuantosIniciados = 0;
            }
        }

        public void PorExecute_Fin()
        {
            executes_CuantosIniciados--;
            if (executes_CuantosIniciados < 0)
            {
                executes_CuantosIniciados = 0;
            }
        }

        /// <summary>
        /// Counts the execute before opening, so no Cerrar from elsewhere can close the connection
        /// while it is in use. It then opens only if needed and tells the caller through
        /// forzadaApertura whether it did. The same bool must be handed to ParaExecute_Finaliza.
        /// </summary>
        public void ParaExecute_Prepara(ref bool forzadaApertura)
        {
            forzadaApertura = false;
            PorExecute_Ini();
            if (!Abierta)
            {
                Abrir();
                forzadaApertura = true;
            }
            Depurar.TrazaDepuracion("ObveMex.Conexion",
                 "  -> ParaExecute_Prepara",
                 "forzadaApertura=" + forzadaApertura,
                 "Estado=" + this.Estado_Str,
                 "permitirCierreDeConexion=" + permitirCierreDeConexion,
                 "executes_CuantosIniciados=" + executes_CuantosIniciados,
                 "listaFichas_CuantasInstanciadas" + listaFichas_CuantasInstanciadas,
                 "Transaccion activa=" + this.HayTransaccionActiva
            );
        }
        /// <summary>
        /// The counter is lowered before Cerrar, so this execute no longer blocks its own close.
        /// Only the call that forced the open asks to close, and Cerrar still refuses while
        /// anything else holds the connection. Example: an outer execute opens (forzada true, count
        /// 1) and a nested one finds it open (false, count 2). The nested finish leaves it open;
        /// the outer finish drops the count to 0 and closes.
        /// </summary>
        public void ParaExecute_Finaliza(ref bool forzadaApertura)
        {
            PorExecute_Fin();
            if (forzadaApertura)
            {
                Cerrar();
            }
            Depurar.TrazaDepuracion("ObveMex.Conexion",
                 "    -> ParaExecute_Finaliza",
                 "forzadaApertura=" + forzadaApertura,
                 "Estado=" + this.Estado_Str,
                 "permitirCierreDeConexion=" + permitirCierreDeConexion,
                 "executes_CuantosIniciados=" + executes_CuantosIniciados,
                 "listaFichas_CuantasInstanciadas" + listaFichas_CuantasInstanciadas,
                 "Transaccion activa=" + this.HayTransaccionActiva
            );
        }

        //cierra este flujo de datos con el motor sql.
        public bool Cerrar()
        {
            return Cerrar(true);
        }

        // Idem. Pero da la opción de mostrar un mensaje si se produce error fatal
        // o si se envian los mensajes a los ficheros log.
        public bool Cerrar(bool muestraMensajeExcepcion)
        {
            bool ret = false;
            // When closing is not permitted this returns false without doing anything, the same
            // value a failed close gives.
            if (PermitirCierreDeConexion)
            {
                ret = hazCerrar(muestraMensajeExcepcion);
            }
            return ret;
        }

        /// <summary>
        /// Closes regardless of the permission flag and counters. Any transaction is committed
        /// first, so its pending work is not left to the provider at close. The result is true even
        /// when the provider still reports a non-Closed state after Close; that case is only
        /// traced.
        /// </summary>
        private bool hazCerrar(bool muestraMensajeExcepcion)
        {
            bool ret = false;

            //si hay una transaccion en curso, esta será finalizada.
            MiTransaccion_Finaliza(true);

            bool calculadoTiempoAbierta = false;
            TimeSpan? tiempoAbierta = null;
            try
            {
                Depurar.TrazaDepuracion("ObveMex.Conexion",
                    "hazCerrar",
                    "      <<<< Cerrando conexion", "Estado=" + this.Estado_Str, "Tipo=" + tipoConexion, "DataBase=" + this.MisParametros_DataBase
                );
                if (MiIDbConexion != null)
                {
                    // The open time is measured only when the connection is not already closed, so
                    // a second close of the same connection logs no duration.
                    if (MiIDbConexion.State != ConnectionState.Closed)
                    {
                        try
                        {
                            //solo miro el tiempo de la conexion si está abierta
                            DateTime hoy = Zennerex.SelreRix.FechaHora.FechaHoraActual_FechaHora;
                            tiempoAbierta = hoy - this.abiertaALas;
                            calculadoTiempoAbierta = true;
                        }
                        catch (Exception e)
                        {
                            calculadoTiempoAbierta = false;
                            Depurar.trazaMensajeExcepcion(e, "ObveMex.Conexion.Cerrar (calculadoTiempoAbierta)");
                        }
                    }
                    // Close is called even on an already closed connection.
                    MiIDbConexion.Close();
                    if (MiIDbConexion.State != ConnectionState.Closed)
                    {
                        //esta anomalia se ha encontrado en ODBC mysql-net-5-3
                        Depurar.TrazaDepuracion("ObveMex.Conexion",
                            " hazCerrar",
                            "          <<<< No cerrado. Paso 1. Estado=" + this.MiIDbConexion.State
                        );
                    }
                }
                ret = true;
            }
            catch (Exception e)
            {
                ret = false;
                if (muestraMensajeExcepcion)
                {
                    Depurar.muestraMensajeExcepcion(e, "ObveMex.Conexion.Cerrar");
                }
                else
                {
                    Depurar.trazaMensajeExcepcion(e, "ObveMex.Conexion.Cerrar");
                }
            }
            if (calculadoTiempoAbierta && tiempoAbierta.HasValue)
            {
                TimeSpan tiempo = tiempoAbierta.Value;
                // Only connections open longer than 500 ms are traced, formatted as
                // days.hh:mm:ss.mmm; one minute and 2.5 seconds gives 00.00:01:02.500.
                if (tiempo > new TimeSpan(0, 0, 0, 0, 500))
                {
                    string sTiempo = "";
                    sTiempo += tiempo.Days.ToString("00") + ".";
                    sTiempo += tiempo.Hours.ToString("00") + ":";
                    sTiempo += tiempo.Minutes.ToString("00") + ":";
                    sTiempo += tiempo.Seconds.ToString("00") + ".";
                    sTiempo += tiempo.Milliseconds.ToString("000");
                    Depurar.trazaMensaje("ObveMex.Conexion",
                        "--->",
                        "Tiempo abierta=" + sTiempo,
                        "Estado=" + this.Estado_Str,
                        "DataBase=" + this.MisParametros_DataBase
                    );
                }
            }
            return ret;
        }






        /// <summary>
        /// The getter combines the flag set by callers with live conditions. Closing is refused
        /// while a transaction exists, any record list is instantiated or any execute is running.
        /// Setting true therefore never forces a close; it only lifts the caller's own veto.
        /// </summary>
        public bool PermitirCierreDeConexion
        {
            get
            {
                Zennerex.SelreRix.Sistema.ConsumeEventos();
                bool permitir = permitirCierreDeConexion;
                if (permitir && HayTransaccionActiva)
                {
                    permitir = false;
                }
                if (permitir && ListaFichas_CuantasInstanciadas > 0)
                {
                    permitir = false;
                }
                if (permitir && Executes_CuantosIniciados > 0)
                {
                    permitir = false;
                }
                return permitir;
            }
            set
            {
                permitirCierreDeConexion = value;
            }
        }




        //**
        //* Métodos utiles de Ficheros de tipo Base de Datos 
        //**





        //** Para la tablas **


        //devuelve true, si el Nombre existe como tabla de la base de datos
        public bool ExisteLaTabla(string nombreTabla)
        {
            // Looks the name up in ListaTablas, which loads the list on first use. A null or blank
            // name is turned into empty by elNombreDeTabla before the lookup.
            return Zennerex.SelreRix.Cadena.IndiceStringEn(elNombreDeTabla(nombreTabla), ListaTablas, false) >= 0;
        }

        //**
        //* Para los ficheros ope 
        //**

        //devuelve el fichero ope. Lo devuelve abierto.  Null si no existe
        public Fichero DameOpe(string nombreFichero)
        {
            // Returns the cached Fichero when one is stored under the name and reports the same
            // NombreTabla. Otherwise it opens a new one through abreFichero, which stores it only
            // if it opened. A table missing from ListaTablas, or a failed open, gives null. A
            // cached entry whose NombreTabla differs is replaced in the list by the new one.
            Fichero dd;
            string tabla = elNombreDeTabla(nombreFichero);
            bool seguir = false;
            if (ExisteLaTabla(tabla)) //true, existe el fichero en la pila de datos)
            {
                if (ficherosAbiertos.IndexOfKey(tabla) >= 0 && ficherosAbiertos[tabla] != null
                        && ((Fichero)ficherosAbiertos[tabla]).NombreTabla == tabla
                    )
                {
                    seguir = true;
                }
                if (!seguir)
                {
                    Depurar.trazaMensaje("ObveMex.Conexion",
                        "DameOpe",
                        "Fichero=" + nombreFichero);
                    seguir = abreFichero(tabla);
                }
            }
            if (seguir)
            {
                dd = (Fichero)ficherosAbiertos[tabla];
            }
            else
            {
                dd = null;
            }
            return dd;
        }



        //cierra
        public bool HazClose(string nombreFichero)
        {
            // The entry is removed even if disposing the Fichero failed. Removing an absent key
            // from a non-generic SortedList does nothing, so calling this for a name that is not
            // open just returns false.
            Depurar.trazaMensaje("ObveMex.Conexion",
                "HazClose",
                "Fichero=" + nombreFichero
            );
            bool ret = false;
            try
            {
                ret = cierraFichero(nombreFichero);
                ficherosAbiertos.Remove(nombreFichero);
            }
            catch (Exception e)
            {
                Depurar.trazaMensajeExcepcion(e, "HazClose");
                ret = false;
            }
            return ret;
        }





        //**
        //* Métodos privados
        //**


        // Abre el fichero nombreFichero usando la pila de datos.
        private bool abreFichero(string nombreFichero)
        {
            bool ret = false;
            // The Fichero constructor receives this connection and does the open itself; an
            // instance that did not open is not stored.
            Zennerex.ObveMex.Fichero df = new Fichero(this, nombreFichero);
            if (df.Abierto)
            {
                ficherosAbiertos[nombreFichero] = df;
                ret = true;
            }
            return ret;
        }

        //cierra el fichero 'nombreFichero'
        private bool cierraFichero(string nombreFichero)
        {
            bool ret = false;
            try
            {
                // A name not in the list yields null here, so the Dispose call throws; that is
                // caught and reported as false.
                Fichero df = (Fichero)ficherosAbiertos[nombreFichero];
                df.Dispose();
                df = null;
                ret = true;
            }
            catch (Exception e)
            {
                Depurar.trazaMensajeExcepcion(e, "cierraFichero");
                ret = false;
            }
            return ret;
        }










        //**
        //* Transacciones
        //**

        // en esta conexion se ha iniciado una transaccion.
        public IDbTransaction MiTransaccion
        {
            get { return miTransaccion; }
        }
        /// <summary>
        /// Active means only that a transaction object is held. It becomes false when
        /// miTransaccion_Destruye clears the field after a commit or rollback.
        /// </summary>
        public bool HayTransaccionActiva
        {
            // si miTransaccion != null, indica que ya hay una transccion.
            get
            {
                bool ret = false;
                if (MiTransaccion != null)
                {
                    ret = true;
                }
                return ret;
            }
        }

        /// <summary>
        /// Opens the connection if needed and starts a transaction on it. The open raises no
        /// counter, but the held transaction makes PermitirCierreDeConexion refuse, so the
        /// connection stays open at least until MiTransaccion_Finaliza, and after that until Cerrar
        /// is called. Failures are traced, not shown, and return false.
        /// </summary>
        public bool MiTransaccion_Instancia()
        {
            bool ret = true;
            Zennerex.SelreRix.Sistema.ConsumeEventosForzado();
            Depurar.TrazaDepuracion("ObveMex.Conexion",
                "MiTransaccion_Instancia",
                "Estado=" + this.Estado_Str, "Tipo=" + tipoConexion, "DataBase=" + this.MisParametros_DataBase
            );
            //Solo se puede utilizar una transacción de forma simultanea
            if (miTransaccion != null)
            {
                Depurar.trazaMensaje("ObveMexConexion",
                    "MiTransaccion_Instancia",
                    "***************************",
                    "existe transaccion activa");
            }
            try
            {
                if (!this.Abierta)
                {
                    this.Abrir();
                }
                // Commands built later by CreaUnIDbCommand pick this transaction up.
                miTransaccion = MiIDbConexion.BeginTransaction();
                ret = true;
            }
            catch (Exception e)
            {
                Depurar.trazaMensajeExcepcion(e, "MiTransaccion_Instancia. Estado=" + this.Estado_Str);
                ret = false;
            }
            return ret;
        }


        //Finaliza una transaccion. Bien con commit o rollback.
        //hazCommit=true se hace commit
        //hazCommit=false se hace rollback
        public bool MiTransaccion_Finaliza(bool hazCommit)
        {
            // With no transaction there is nothing to end and the result is true, which lets
            // hazCerrar call this every time.
            bool ret = false;
            if (!HayTransaccionActiva)
            {
                ret = true;
            }
            else
            {
                if (hazCommit)
                {
                    ret = miTransaccion_Commit();
                }
                else
                {
                    ret = miTransaccion_Rollback();
                }
            }
            return ret;
        }
        /// <summary>
        /// Whatever Commit does, the finally block disposes the transaction and clears the field.
        /// After a failed commit HayTransaccionActiva is false and a new transaction can be
        /// started; the failure shows only in the return value and the trace.
        /// </summary>
        private bool miTransaccion_Commit()
        {
            bool ret = true;
            Depurar.TrazaDepuracion("ObveMex.Conexion",
                "miTransaccion_Commit",
                "HayTransaccionActiva" + HayTransaccionActiva,
                "Estado=" + this.Estado_Str, "Tipo=" + tipoConexion, "DataBase=" + this.MisParametros_DataBase
            );

            if (HayTransaccionActiva)
            {
                try
                {
                    MiTransaccion.Commit();
                    ret = true;
                }
                catch (Exception e)
                {
                    Depurar.trazaMensajeExcepcion(e, "MiTransaccion_Commit. Estado=" + this.Estado_Str);
                    ret = false;
                }
                finally
                {
                    miTransaccion_Destruye();
                }

            }
            return ret;
        }
        /// <summary>
        /// Follows the same rules as miTransaccion_Commit: the transaction is disposed and released
        /// whether Rollback succeeds or throws.
        /// </summary>
        private bool miTransaccion_Rollback()
        {
            bool ret = true;
            Depurar.TrazaDepuracion("ObveMex.Conexion",
                "miTransaccion_Rollback",
                "HayTransaccionActiva" + HayTransaccionActiva,
                "Estado=" + this.Estado_Str, "Tipo=" + tipoConexion, "DataBase=" + this.MisParametros_DataBase
            );

            if (HayTransaccionActiva)
            {
                try
                {
                    MiTransaccion.Rollback();
                    ret = true;
                }
                catch (Exception e)
                {
                    Depurar.trazaMensajeExcepcion(e, "miTransaccion_Rollback. Estado=" + this.Estado_Str);
                    ret = false;
                }
                finally
                {
                    miTransaccion_Destruye();
                }
            }
            return ret;
        }
        /// <summary>
        /// The field is cleared only after Dispose returns. If Dispose throws, the transaction
        /// object stays held and keeps blocking close.
        /// </summary>
        private bool miTransaccion_Destruye()
        {
            bool ret = true;
            Depurar.TrazaDepuracion("ObveMex.Conexion",
                "miTransaccion_Destruye",
                "HayTransaccionActiva" + HayTransaccionActiva,
                "Estado=" + this.Estado_Str, "Tipo=" + tipoConexion, "DataBase=" + this.MisParametros_DataBase
            );
            if (HayTransaccionActiva)
            {
                try
                {
                    MiTransaccion.Dispose();
                    miTransaccion = null;
                    Zennerex.SelreRix.Sistema.ConsumeEventosForzado();
                    ret = true;
                }
                catch (Exception e)
                {
                    Depurar.trazaMensajeExcepcion(e, "miTransaccion_Destruye. Estado=" + this.Estado_Str);
                    ret = false;
                }
            }
            return ret;
        }









        // Crea el objeto IDbCommand
        internal IDbCommand CreaUnIDbCommand(string sql)
        {
            // The command type comes from Rutinas for this connection type, and the SQL goes
            // through TrataTxt.TrataCadenaSqlSelect before being set. Any error yields null, so
            // callers must check for it.
            IDbCommand comando = null;
            try
            {
                comando = Rutinas.InstanciaIDbCommandSegunTipo(this);
                if (comando != null)
                {
                    string sqlTratado = TrataTxt.TrataCadenaSqlSelect(this, sql);
                    comando.CommandText = sqlTratado;
                    // Attaching the current transaction makes the command run inside it.
                    if (MiTransaccion != null)
                    {
                        //si hay una transaccion
                        comando.Transaction = MiTransaccion;
                    }
                }
            }
            catch (Exception e)
            {
                Depurar.trazaMensajeExcepcion(e, "CreaUnIDbCommand. Estado=" + this.Estado_Str , " sql=" + sql);
                comando = null;
            }
            return comando;
        }




        // Crea el objeto IDbDataAdapter
        public void ContruyeElDataAdapter_ViaConexion(
            ref IDbDataAdapter elDataAdapter,
            string sqlSelect,
            bool conComandosInsertUpdateDelete,
            bool forzarCreacion)
        {
            // An existing adapter is reused unless forzarCreacion is set. A blank sqlSelect leaves
            // the adapter's current select text unchanged. Command-builder errors are shown, but
            // the adapter is still handed back through the ref parameter.
            if (elDataAdapter == null || forzarCreacion)
            {
                elDataAdapter = Rutinas.InstanciaIDbDataAdapterSegunTipo(this);
            }
            if (elDataAdapter != null)
            {
                if (sqlSelect.Trim() != "")
                {
                    elDataAdapter.SelectCommand.CommandText = sqlSelect;
                }
                if (conComandosInsertUpdateDelete)
                {
                    try
                    {
                        Rutinas.EstableceComandosViaCommandBuilder(this, ref elDataAdapter);
                    }
                    catch (Exception e)
                    {
                        Depurar.muestraMensajeExcepcion(e, "ContruyeElDataAdapter_ViaConexion->EstableceComandosViaCommandBuilder. Base de datos="+RutaBaseDatos +" sql="+sqlSelect);
                    }
                }
            }
        }


        // Crea y ejecuta la orden sqlSelect
        //retorna un dataset con el result set obtenido
        //NO lo cierra.
        public DataSet DameUnDataSet(string sqlSelect)
        {
            // Wrapped in ParaExecute_Prepara and ParaExecute_Finaliza, so the connection is open
            // for the fill and is closed afterwards only if this call opened it. Fill errors are
            // shown to the user, and the DataSet, possibly empty, is still returned. The SQL is
            // set as given, without the TrataTxt step used by CreaUnIDbCommand.
            DataSet ds = new DataSet();
            bool forzadaApertura = false;
            ParaExecute_Prepara(ref forzadaApertura);
            IDbDataAdapter adap = Rutinas.InstanciaIDbDataAdapterSegunTipo(this);
            adap.SelectCommand.CommandText = sqlSelect;
            try
            {
                adap.Fill(ds);
            }
            catch (Exception e)
            {
                Depurar.muestraMensajeExcepcion(e, "Conexion.DameUnDataSet estado="+this.Estado + " sql=" + sqlSelect);
            }
            ParaExecute_Finaliza(ref forzadaApertura);
            return ds;
        }




        // Crea y ejecuta una o varias ordenes sqlSelect
        //retorna un dataset con el result set obtenido
        //NO lo cierra.
        //la clave es el nombre con el que se añadira cada uno de los resultset.
        public DataSet DameUnDataSet(SortedList sqlSelect)
        {
            // SortedList keeps its keys sorted, so the queries run in key order, each filling a
            // table named by its key through Rutinas.FillDataSetSegunTipo. This overload does not
            // call ParaExecute_Prepara itself.
            System.Data.DataSet ds = new System.Data.DataSet();
            int index;
            for (index = 0; index < sqlSelect.Count; index++)
            {
                string nombreD = (string)sqlSelect.GetKey(index);
                string sql = (string)sqlSelect.GetByIndex(index);
                Rutinas.FillDataSetSegunTipo(this, ref ds, nombreD, sql);
            }
            return ds;
        }



        public bool CreaCopiaSeguridad(string pathDonde)
        {
            // Dispatches to the backup routine for the connection type; an unknown type returns
            // false.
            bool ret = false;
            switch (tipoConexion)
            {
                case Constantes.ConexionTipo_OLEDB:
                    ret = RutinasOleDb.CreaCopiaSeguridad(this, pathDonde);
                    break;
                case Constantes.ConexionTipo_VFPDB:
                    ret = RutinasVfpDb.CreaCopiaSeguridad(this, pathDonde);
                    break;
                case Constantes.ConexionTipo_ODBC1:
                    ret = RutinasOdbc1.CreaCopiaSeguridad(this, pathDonde);
                    break;
                case Constantes.ConexionTipo_MYSQL:
                    ret = RutinasMySql.CreaCopiaSeguridad(this, pathDonde);
                    break;
                default:
                    break;
            }
            return ret;
        }


        //**
        //* Devuelve true si se ha podido establecer un flujo de datos con la base de datos
        //**
        private bool conectaConBaseDeDatos(bool muestraMensajeNoConexion)
        {
            // Creates the provider connection for the type, then opens and closes it once as a
            // test, so a bad string or unreachable database is found at construction and the
            // object is left closed. Any failure leaves miConexion null. Exceptions are traced
            // with the password masked. An unknown type always shows an error; other failures are
            // shown only when muestraMensajeNoConexion is true.
            miConexion = null;
            bool tipoIncorrecto = false;
            string donde = "";
            Exception excepcion = null;
            try
            {
                switch (tipoConexion)
                {
                    case Constantes.ConexionTipo_OLEDB:
                        miConexion = RutinasOleDb.InstanciaIDbConnection(cadenaConexion);
                        break;
                    case Constantes.ConexionTipo_VFPDB:
                        miConexion = RutinasVfpDb.InstanciaIDbConnection(cadenaConexion);
                        break;
                    case Constantes.ConexionTipo_ODBC1:
                        miConexion = RutinasOdbc1.InstanciaIDbConnection(cadenaConexion);
                        break;
                    case Constantes.ConexionTipo_MYSQL:
                        miConexion = RutinasMySql.InstanciaIDbConnection(cadenaConexion);
                        break;
                    default:
                        miConexion = null;
                        tipoIncorrecto = true;
                        break;
                }
            }
            catch (Exception e)
            {
                miConexion = null;
                donde = "Instancia.";
                excepcion = e;
            }
            //**************** Prueba ************
            if (miConexion != null)
            {
                //ha funcionado el new de arriba, pero hay ejemplos que el Apertura da error y NO notifica a Trazas
                try
                {
                    // The trial open and close share one try. A failure at either step drops the
                    // connection, and donde records the step for the trace.
                    Zennerex.SelreRix.Sistema.ConsumeEventos();
                    MiIDbConexion.Open();
                    Zennerex.SelreRix.Sistema.ConsumeEventos();
                    MiIDbConexion.Close();
                    Zennerex.SelreRix.Sistema.ConsumeEventos();
                }
                catch (Exception e)
                {
                    miConexion = null;
                    donde = "Abrir.";
                    excepcion = e;
                }
            }
            //**************** Prueba ************

            if (miConexion == null) //no se ha podido hacer la conexion
            {
                if (donde != "")
                {
                    Depurar.trazaMensajeExcepcion(excepcion
                        , "ObveMex.Conexion"
                        , "ConectaConBaseDeDatos (" + donde + ") "
                        , "Tipo=" + this.tipoConexion
                        , "Cadena=" + cadenaConexionSinClave()
                    );
                }
                if (tipoIncorrecto)
                {
                    // This message is shown even when the caller asked for no connection message.
                    Depurar.muestraMensajeError(Recursos.Internacional.Local.ValorDe(
                        "Conexion.Err.TipoNo", this.tipoConexion
                    ), true);
                }
                else if (muestraMensajeNoConexion)
                {
                    // The message parts are gathered in a try that swallows errors, so building
                    // the text cannot replace the original failure with a new one.
                    string tiC = "";
                    string dB = "";
                    string dE = "";
                    try
                    {
                        tiC = tipoConexion;
                        dB = MisParametros_EsquemaDataBaseServidor;
                        if (excepcion != null)
                        {
                            dE = excepcion.Message;
                        }
                    }
                    catch
                    {
                    }
                    Depurar.muestraMensajeError(Recursos.Internacional.Local.ValorDe(
                        "Conexion.Err.NoConec", tiC ,dB, dE), true);
                }
            }
            Zennerex.SelreRix.Sistema.ConsumeEventos();    
            // This result becomes the conectado flag in the constructor.
            return (miConexion != null);
        }

        //devuelve la cadena de conexion con la clave oculta, para las trazas
        private string cadenaConexionSinClave()
        {
            // DbConnectionStringBuilder matches keys case-insensitively, so Password and PWD in
            // any spelling are masked. A string the builder cannot parse gives empty, so traces
            // never fall back to the raw string.
            string ret = "";
            try
            {
                System.Data.Common.DbConnectionStringBuilder constructorCadena = new System.Data.Common.DbConnectionStringBuilder();
                constructorCadena.ConnectionString = cadenaConexion;
                foreach (string clave in new string[] { "password", "pwd" })
                {
                    if (constructorCadena.ContainsKey(clave))
                    {
                        constructorCadena[clave] = "*****";
                    }
                }
                ret = constructorCadena.ConnectionString;
            }
            catch
            {
                ret = "";
            }
            return ret;
        }

        //actualiza la lista de tablas. Si aun no esta ...
        private void calculaListaTablas()
        {
            // Because an empty array means not loaded, a database with no tables is queried again
            // on every access.
            if (this.listaTablas.Length <= 0) // lista no actualizada todavia.
            {
                RecalculaListaTablas();
            }
        }


        //**
        //* Obtiene las tablas que contiene esta base de datos y almacena el resultado
        //* en el vector listaTablas
        //**
        public void RecalculaListaTablas()
        {
            // Nothing is loaded when the constructor's trial connection failed, so the list then
            // stays empty.
            if (conectado)
            {
                listaTablas = Rutinas.DameListaTablas(this);
            }
        }

        //**
        //* calcula el esquema al que conectar segun el tipo de conexion
        //**
        private void calculaSchemaAConectar()
        {
            // Any error, such as a missing parameter list, falls back to an empty schema.
            esquemaConexion = "";
            try
            {
                switch (tipoConexion)
                {
                    case Constantes.ConexionTipo_OLEDB:
                        break;
                    case Constantes.ConexionTipo_VFPDB:
                        break;
                    case Constantes.ConexionTipo_ODBC1:
                        break;
                    case Constantes.ConexionTipo_MYSQL:
                        esquemaConexion = (string)parametrosConexion["DATABASE"];
                        break;
                }
            }
            catch (Exception e)
            {
                Depurar.trazaMensajeExcepcion(e, "calculaSchemaAConectar");
                esquemaConexion = "";
            }
        }


        //**
        //* rutina de calculo de la ruta de la base de datos segun la cadena de conexion
        //**
        private string calculaRutaBaseDatos(bool completa)
        {
            // Unlike the parameter lookups, a failure here shows a fatal error listing the type,
            // the masked string, the constructor result and the connection text, then returns
            // empty.
            string elNombre = "";
            try
            {
                switch (tipoConexion)
                {
                    case Constantes.ConexionTipo_OLEDB:
                        elNombre = RutinasOleDb.DameRutaBaseDatos(this, completa);
                        break;
                    case Constantes.ConexionTipo_VFPDB:
                        elNombre = RutinasVfpDb.DameRutaBaseDatos(this, completa);
                        break;
                    case Constantes.ConexionTipo_ODBC1:
                        elNombre = RutinasOdbc1.DameRutaBaseDatos(this, completa);
                        break;
                    case Constantes.ConexionTipo_MYSQL:
                        elNombre = RutinasMySql.DameRutaBaseDatos(this, completa);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                string donde = "";
                donde += "Conexion.calculaRutaBaseDatos.";
                donde += Zennerex.SelreRix.Cadena.CaracCrNl + "       Tipo=" + tipoConexion;
                donde += Zennerex.SelreRix.Cadena.CaracCrNl + "     Cadena=" + cadenaConexionSinClave();
                donde += Zennerex.SelreRix.Cadena.CaracCrNl + "  Conectado=" + conectado;
                if (MiIDbConexion == null)
                {
                    donde += Zennerex.SelreRix.Cadena.CaracCrNl + "  Conexion=null";
                }
                else
                {
                    donde += Zennerex.SelreRix.Cadena.CaracCrNl + "  Conexion=" + miConexion.ToString();
                }
                Depurar.muestraMensajeErrorFatal(donde, e);
            }
            return elNombre;
        }


        //según el tipo de conexion devuelve el nombre de la tabla
        private string elNombreDeTabla(string nombre)
        {
            // Each type, and the default, returns the name unchanged; only null or blank input
            // changes, becoming empty.
            string ret = "";
            if (nombre != null && nombre.Trim() != "")
            {
                switch (tipoConexion)
                {
                    case Constantes.ConexionTipo_OLEDB:
                        ret = nombre;
                        break;
                    case Constantes.ConexionTipo_VFPDB:
                        ret = nombre;
                        break;
                    case Constantes.ConexionTipo_ODBC1:
                        ret = nombre;
                        break;
                    case Constantes.ConexionTipo_MYSQL:
                        ret = nombre;
                        break;
                    default:
                        ret = nombre;
                        break;
                }
            }
            return ret;
        }






        //*************** ******************
        //*************** Trucos varios ******************
        //*************** ******************

        // disparador
        public delegate void DisparadorFichero(
                                    Zennerex.ObveMex.Enumeradores.ENUM_DisparadorFichero tipoAccion,
                                    Zennerex.ObveMex.Ficha rg,
                                    bool bien,
                                    ref object resultado
        );
        /// <summary>
        /// Triggers for reading records, one per file name. Keys use the default string comparer,
        /// so names that differ only in case are separate entries.
        /// </summary>
        private SortedList<string, DisparadorFichero> listaDisparadores_FichaLee
            = new SortedList<string, DisparadorFichero>();
        private SortedList<string, DisparadorFichero> listaDisparadores_FichaGraba
            = new SortedList<string, DisparadorFichero>();
        /// <summary>
        /// A blank name or null delegate is ignored. A second registration for the same file
        /// replaces the first instead of adding to it.
        /// </summary>
        public void DisparadorFichaLee_Añade(
            string fichero
            ,DisparadorFichero disparador
            )
        {
            if (fichero.Trim() != "" && disparador != null)
            {
                int ind = listaDisparadores_FichaLee.IndexOfKey(fichero);
                if (ind >= 0)
                {
                    listaDisparadores_FichaLee[fichero] = disparador;
                }
                else
                {
                    listaDisparadores_FichaLee.Add(fichero, disparador);
                }
            }
        }
        /// <summary>
        /// Same rules as DisparadorFichaLee_Añade, kept in a separate list for record writes.
        /// </summary>
        public void DisparadorFichaGraba_Añade(
            string fichero
            , DisparadorFichero disparador
            )
        {
            if (fichero.Trim() != "" && disparador != null)
            {
                int ind = listaDisparadores_FichaGraba.IndexOfKey(fichero);
                if (ind >= 0)
                {
                    listaDisparadores_FichaGraba[fichero] = disparador;
                }
                else
                {
                    listaDisparadores_FichaGraba.Add(fichero, disparador);
                }
            }
        }


        //devuelve el disparador para el fichero indicado.
        // es posible que no exista
        public DisparadorFichero  DisparadorFichaLee_Dame(string fichero)
        {
            // Returns null when the name is blank or has no trigger, so callers must test for null
            // before invoking.
            DisparadorFichero ret=null;
            if (fichero.Trim() != "")
            {
                int j = listaDisparadores_FichaLee.IndexOfKey(fichero);
                if (j >= 0)
                {
                    ret = (DisparadorFichero )listaDisparadores_FichaLee[fichero];
                }
            }
            return ret;
        }
        // es posible que no exista
        public DisparadorFichero DisparadorFichaGraba_Dame(string fichero)
        {
            DisparadorFichero ret = null;
            if (fichero.Trim() != "")
            {
                int j = listaDisparadores_FichaGraba.IndexOfKey(fichero);
                if (j >= 0)
                {
                    ret = (DisparadorFichero)listaDisparadores_FichaGraba[fichero];
                }
            }
            return ret;
        }

        //Convierte el valor de un texto de busqueda tipo like segun el % de SQL al % de la base de datos utilizada.
        public string ConvierteTextoBusquedasParaLike(string valor)
        {
            // Sets one of the three flags for each known type, with OLEDB and VFPDB sharing the
            // same one, and none for an unknown type. The conversion itself happens in
            // Cadena.ConvierteTextoBusquedasParaLike.
            bool esUsoComoComodinEnNombreTxt = false;
            bool esUsoComoComodinEnClasifMySql = false;
            bool esUsoComoComodinEnClasifOdbc1 = false;
            switch (this.TipoConexion)
            {
                case Constantes.ConexionTipo_OLEDB:
                    esUsoComoComodinEnNombreTxt = true;
                    break;
                case Constantes.ConexionTipo_VFPDB:
                    esUsoComoComodinEnNombreTxt = true;
                    break;
                case Constantes.ConexionTipo_ODBC1:
                    esUsoComoComodinEnClasifOdbc1 = true;
                    break;
                case Constantes.ConexionTipo_MYSQL:
                    esUsoComoComodinEnClasifMySql = true;
                    break;
                default:
                    break;
            }
            return Zennerex.SelreRix.Cadena.ConvierteTextoBusquedasParaLike(valor, esUsoComoComodinEnNombreTxt, esUsoComoComodinEnClasifMySql, esUsoComoComodinEnClasifOdbc1);
        }
    }
}
