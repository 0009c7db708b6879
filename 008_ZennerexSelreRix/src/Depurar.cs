using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Collections;
using System.Resources;

namespace Zennerex.SelreRix
{
    /// <summary> Métodos para facilitar la depuración de un programa.</summary>
    public abstract class Depurar
    {
        /// <summary>
        /// Set once the log file is open and its listener added; cleared on close or on a write
        /// failure.
        /// </summary>
        private static bool trazaInicializada = false; //indica si ya se ha inicializado la traza.
        /// <summary>
        /// Gates every message written through trazaMensaje, including the error and exception
        /// levels.
        /// </summary>
        private static bool flgTrazaMensaje = true; //indica si sacamos o no las trazas de mensaje y de excepciones.
        private static bool trazaMensajesDepuracion = false; //indica si sacamos o no los mensajes de depuración.
        /// <summary>
        /// Timestamp of the last trace line, used for the elapsed-seconds column.
        /// </summary>
        private static DateTime antes = System.DateTime.Now; //momento actual

        #region muestraMensajeSiNo //***********************************

        /// <summary>
        /// Muestra un mensaje Si o No en un MsgBoxx con el botón sí o el botón no por defecto en función de un parámetro.
        /// Muestra todos los campos en monoespaciado para poder tabular.
        /// </summary>
        /// <param name="texto">texto del mensaje.</param>
        /// <param name="defSI">valor de defecto - si o no.</param>
        /// <returns>Devuelve sí o no.</returns>
        public static bool muestraMensajeSiNo(string texto, bool defSI)
        { return muestraMensajeSiNo(texto, "", defSI); }

        /// <summary>
        /// Muestra un mensaje Si o No en un MsgBoxx con el botón sí o el botón no por defecto en función de un parámetro.
        /// Muestra todos los campos en monoespaciado para poder tabular.
        /// </summary>
        /// <param name="texto">texto del mensaje.</param>
        /// <param name="cabecera">título de la pantalla.</param>
        /// <param name="defSI">valor de defecto - si o no.</param>
        /// <returns>Devuelve sí o no.</returns>
        public static bool muestraMensajeSiNo(string texto, string cabecera, bool defSI)
        {

            bool resu = false;

            MessageBoxDefaultButton defecto;
            // Button1 is Yes and Button2 is No, so defSI picks which answer Enter selects.
            if (defSI) defecto = MessageBoxDefaultButton.Button1;
            else defecto = MessageBoxDefaultButton.Button2;

            // All forms are disabled while the modal box is open and only re-enabled after
            // ConsumeEventos(250) returns.
            Formularios.Mostrar.Desactiva_Todos();
            DialogResult res = MessageBox.Show(texto, cabecera, MessageBoxButtons.YesNo,
                                                    MessageBoxIcon.Question, defecto);
            Sistema.ConsumeEventos(250);
            Formularios.Mostrar.Activa_Todos();

            // Closing the box any way other than Yes returns false.
            resu = (res == System.Windows.Forms.DialogResult.Yes);
            return resu;
        }//método

        public static System.Windows.Forms.DialogResult muestraMensajeSiNoCancel(string texto, bool defSI )
        { return muestraMensajeSiNoCancel(texto, "", defSI); }

        public static System.Windows.Forms.DialogResult muestraMensajeSiNoCancel(string texto, string cabecera, bool defSI )
        {
        System.Windows.Forms.DialogResult res;
        MessageBoxDefaultButton defecto;
            // Button1 is Yes and Button2 is No; Cancel is never the default.
            if( defSI ) defecto = MessageBoxDefaultButton.Button1;
            else defecto = MessageBoxDefaultButton.Button2; 

            Formularios.Mostrar.Desactiva_Todos();
            res = MessageBox.Show( texto, cabecera, MessageBoxButtons.YesNoCancel,
                                    MessageBoxIcon.Question, defecto );
            Sistema.ConsumeEventos( 250 );
            Formularios.Mostrar.Activa_Todos();
            // The caller gets Yes, No or Cancel as the raw DialogResult.
            return( res );
        } //muestraMensajeSiNoCancel

        #endregion //muestraMensajeSiNo

        #region muestraMensajeInformacion - muestraMensajeAviso //***********

        /// <summary>Muestra un mensaje de avisl.</summary>
        /// <param name="texto">texto del mensaje.</param>
        public static void muestraMensajeInformacion(string texto)
        { muestraMensajeInformacion("Información", texto); }

        /// <summary>Muestra un mensaje de avisl.</summary>
        /// <param name="cabecera">título de la pantalla.</param>
        /// <param name="texto">texto del mensaje.</param>
        public static void muestraMensajeInformacion(string cabecera, string texto)
        {
            Formularios.Mostrar.Desactiva_Todos();
            MessageBox.Show(texto, cabecera, MessageBoxButtons.OK,
                                            MessageBoxIcon.Information);
            Sistema.ConsumeEventos(250);
            Formularios.Mostrar.Activa_Todos();
        }//método

        /// <summary>Muestra un mensaje de avisl.</summary>
        /// <param name="texto">texto del mensaje.</param>
        public static void muestraMensajeAviso(string texto)
        { muestraMensajeAviso("Aviso", texto); }

        /// <summary>Muestra un mensaje de avisl.</summary>
        /// <param name="cabecera">título de la pantalla.</param>
        /// <param name="texto">texto del mensaje.</param>
        public static void muestraMensajeAviso(string cabecera, string texto)
        {
            Formularios.Mostrar.Desactiva_Todos();
            MessageBox.Show(texto, cabecera, MessageBoxButtons.OK,
                                         MessageBoxIcon.Warning);
            Sistema.ConsumeEventos( 250 );
            Formularios.Mostrar.Activa_Todos();
        }//método

        /// <summary>Muestra un mensaje de aviso.</summary>
        /// <param name="texto">texto del mensaje.</param>
        /// <param name="trazar">traza el mensaje.</param>
        public static void muestraMensajeAviso(string texto, bool trazar)
        {
            // The warning box is shown first, so the trace line is written only after the user
            // closes it.
            muestraMensajeAviso(texto);            
            trazaWrite(trazaTipo.Aviso, "muestraMensajeAviso", texto);
        }//método


        #endregion muestraMensajeInformacion - muestraMensajeAviso //********

        #region muestraMensajeError - muestraMensajeErrorFatal

        /// <summary>Muestra un mensaje de error.</summary>
        /// <param name="texto">texto del mensaje.</param>
        public static void muestraMensajeError(string texto)
        {
            // Pending-event state is reset before the error box so earlier queued input is not
            // handled while the error is up.
            Sistema.ConsumeEventos_Reset();
            Formularios.Mostrar.Desactiva_Todos();
            MessageBox.Show(texto, "Error", MessageBoxButtons.OK,
                                           MessageBoxIcon.Error);
            Sistema.ConsumeEventos(250);
            Formularios.Mostrar.Activa_Todos();
        }

        /// <summary>
        /// Muestra un mensaje de error.
        /// También escribe en la traza.
        /// </summary>
        /// <param name="texto">texto del mensaje.</param>
        /// <param name="trazar">traza el mensaje en la traza.</param>
        public static void muestraMensajeError( string texto, bool trazar )
        {
            // The error is traced only after the user closes the box.
            muestraMensajeError(texto);
            trazaWrite(trazaTipo.Error, "muestraMensajeError", texto);
        }//método

        /// <summary>
        /// Muestra un mensaje de error.
        /// También traza la excepción.
        /// </summary>
        /// <param name="texto">texto del mensaje.</param>
        /// <param name="e">Excepción a trazar.</param>
        public static void muestraMensajeError(string texto, Exception e)
        {
            // The exception is traced at Excepcion level with the same text as its first line.
            muestraMensajeError(texto);
            trazaMensajeExcepcion(e, texto);
        }//método

        #endregion muestraMensajeError - muestraMensajeErrorFatal

        #region muestraMensajeErrorFatal

        /// <summary> Muestra un mensaje de error fatal, obligando a cerrar
        /// la aplicación por daños incorregibles en su funcionamiento.</summary>
        /// <param name="texto">texto del mensaje.</param>
        public static void muestraMensajeErrorFatal(string texto)
        {
            // The box is shown first, then the trace call with ErrorFatal ends the process, so
            // nothing after this call runs.
            muestraMensajeErrorFatal_Sub(texto);
            trazaWrite(trazaTipo.ErrorFatal, "muestraMensajeError", texto);
        }

        /// <summary> Muestra un mensaje de error fatal, obligando a cerrar
        /// la aplicación por daños incorregibles en su funcionamiento.</summary>
        /// <param name="texto">texto del mensaje.</param>
        /// <param name="e">Excepción a mostrar.</param>
        public static void muestraMensajeErrorFatal(string texto, Exception e)
        {
            muestraMensajeErrorFatal_Sub(texto);
            // The exception is traced at ErrorFatal level, which closes the trace and ends the
            // process after writing.
            trazaMensajeExcepcion(e, trazaTipo.ErrorFatal, "Fatal", texto);
        }

        /// <summary> Muestra un mensaje de error fatal, obligando a cerrar
        /// la aplicación por daños incorregibles en su funcionamiento.</summary>
        /// <param name="texto">texto del mensaje.</param>
        private static void muestraMensajeErrorFatal_Sub(string texto)
        {
            // Forms are disabled and never re-enabled here, because the fatal trace that follows
            // ends the application.
            Sistema.ConsumeEventos_Reset();
            Formularios.Mostrar.Desactiva_Todos();
            string mensaje = "";
            mensaje += texto;
            mensaje += Cadena.CaracCrNl;
            // The user is always told the application will close, whatever text the caller passed.
            mensaje += "La aplicación se cerrará.";
            MessageBox.Show(mensaje, "Error fatal" ,MessageBoxButtons.OK,
                                                  MessageBoxIcon.Error);
            Sistema.ConsumeEventos(250);
        }//método

        #endregion muestraMensajeErrorFatal

        #region muestraMensajeExcepcion - muestraMensajeExcepcionYSale

        /// <summary>
        /// Muestra un mensaje de excepción.
        /// </summary>
        /// <param name="e">excepción.</param>
        /// <param name="texto">texto a visualizar.</param>
        public static void muestraMensajeExcepcionYSale(Exception e, string tipo, string texto)
        {
            // The message is shown and traced first; SalirDeLaAplicacion is called only after the
            // user closes the box.
            muestraMensajeExcepcion( e, texto );
            Sistema.SalirDeLaAplicacion(tipo, texto);
        }

        /// <summary>
        /// Muestra un mensaje de excepción.
        /// </summary>
        /// <param name="e">excepción.</param>
        public static void muestraMensajeExcepcion(Exception e)
        { muestraMensajeExcepcion(e, ""); }

        /// <summary>
        /// Gives FileNotFoundException its own overload with no caller text, so it binds here
        /// rather than to the params overload of the base type.
        /// </summary>
        public static void muestraMensajeExcepcion(FileNotFoundException e)
        { muestraMensajeExcepcion(e, ""); }

        /// <summary>
        /// Muestra un mensaje de excepción.
        /// </summary>
        /// <param name="e">excepción.</param>
        /// <param name="texto">texto a mostrar.</param>
        public static void muestraMensajeExcepcion(Exception e, params string[] texto)
        {
            // The exception is traced before the dialog is shown, so it is in the log even if the
            // user leaves the box open or the application ends while it is up.
            trazaMensajeExcepcion(e, texto);
            string texto_ex = construye_MensajeExcepcion_Pantalla(e, texto);
            // Exceptions are shown with the warning icon, not the error one.
            muestraMensajeAviso(texto_ex);
        }//método

        /// <summary>
        /// Same steps as the Exception overload; the trace call binds to the FileNotFoundException
        /// overload, which logs at Excepcion level.
        /// </summary>
        public static void muestraMensajeExcepcion(FileNotFoundException e, params string[] texto)
        {
            trazaMensajeExcepcion(e, texto);
            string texto_ex = construye_MensajeExcepcion_Pantalla(e, texto);
            muestraMensajeAviso(texto_ex);
        }//método

        #endregion muestraMensajeExcepcion - muestraMensajeExcepcionYSale

        /// <summary> Traza la creación de un formulario. </summary>
        /// <param name="obj">objeto formulario a inicializar.</param>
        public static void trazaFormatoIni(Form obj)
        { trazaFormatoIni( obj, ""); }

        /// <summary> Traza la creación de un formulario. </summary>
        /// <param name="obj">objeto formulario a inicializar.</param>
        /// <param name="tipo">tipo del formulario.</param>
        public static void trazaFormatoIni(Form obj, string tipo)
        {
            // Pending events run before the form's name is read and traced.
            Sistema.ConsumeEventos();
            string texto = "";
            texto += "Formulario=" + obj.Name;
            texto += " Tipo=" + tipo;
            trazaWrite(trazaTipo.Mensaje, "Formulario.Inicializa", texto );
        }

        /// <summary> Traza el dispose de un formulario. </summary>
        /// <param name="obj">objeto formulario a des-inicializar.</param>
        public static void trazaFormatoDispose(Form obj)
        {
            // Pending events run before and after, so the dispose line follows any queued work for
            // the form.
            Sistema.ConsumeEventos();
            string texto = "";
            texto += "Formulario=" + obj.Name.ToString();
            texto += " (disposing=" + obj.Disposing + ")";
            trazaWrite(trazaTipo.Mensaje, "Formulario.Dispose", texto);
            Sistema.ConsumeEventos();
        }

        /// <summary> Provoca una excepción. Para depurar. </summary>
        /// <param name="txtExcepcion">Texto de excepción.</param>
        public static void ProvocaExcepcion(string txtExcepcion)
        {
            // Throws a plain Exception with the given text, used to test the exception paths and
            // their trace output.
            Exception e = new Exception(txtExcepcion);
            throw e;
        }//método

        #region trazaMensajeExcepcion_sub //***************************

        /// <summary>
        /// Builds the on-screen text: the non-null caller texts joined with ". ", then message,
        /// type with source, and the full ToString of the exception.
        /// </summary>
        private static string construye_MensajeExcepcion_Pantalla(Exception e,
                                                params string[] texto)
        {
            string excep = "";
            if (texto != null)
            {
                int nTexto = texto.Length;
                if (nTexto >= 1)
                {
                    excep += "Texto=";
                    for (int i = 0; i < nTexto; i++)
                    {
                        if (texto[i] != null)
                        {
                            excep += texto[i] + ". ";
                        }
                    }//for
                    excep += Cadena.CaracCrNl;
                }//if
            }//if
            excep += "Excepcion=" + e.Message + Cadena.CaracCrNl;
            excep += "Tipo=" + e.GetType().ToString() + " (" + e.Source + ")" + Cadena.CaracCrNl;
            excep += "Traza=" + e.ToString();
            return excep;
        }//método

        private static string[] construye_MensajeExcepcion_Traza_Txt(Exception e, string[] texto)
        {
            string[] excepto = new string[1];
            excepto[0] = "";
            // Only the first caller text goes on the main trace line. All non-null texts are
            // repeated in the detail block.
            if (texto != null) if (texto.Length >= 1) { excepto[0] = texto[0]; }
            return excepto;
        }//método

        /// <summary>
        /// Builds the detail block. An "=" row opens and closes it and a "-" row separates the
        /// caller texts from the exception fields.
        /// </summary>
        private static string[] construye_MensajeExcepcion_Traza_Det(Exception e, string[] texto)
        {
            ArrayList excepta = new ArrayList();
            string excepTxt = "";
            excepta.Add("==================================================================================");
            if (texto != null)
            {
                if (texto.Length >= 1)
                {
                    for (int i = 0; i < texto.Length; i++)
                    {
                        if (texto[i] != null)
                        {
                            excepta.Add(texto[i]);
                        }
                    }//for
                }//if
            }//if
            excepta.Add("----------------------------------------------------------------------------------");
            // File and DLL load failures also log the file name and fusion log, or the missing
            // type name, after a dotted row. Other exceptions get only the common fields.
            if ( e is FileNotFoundException)
            {
                FileNotFoundException sube = (FileNotFoundException)e;
                excepta.Add("Excepcion=" + sube.Message);
                excepta.Add("  ***   HelpLink= (" + sube.HelpLink + ")");
                excepta.Add("  ***     Source= (" + sube.Source + ")");
                // TargetSite is null when the exception was never thrown, as for one built and
                // passed in directly, so that field is then left out.
                if (e.TargetSite != null)
                {
                    excepta.Add("  *** TargetSite= (" + sube.TargetSite.ToString() + ")");
                }
                excepta.Add("  ***    GetType= (" + sube.GetType().ToString() + ")");
                excepta.Add("  *** StackTrace=" + Cadena.CaracCrNl + sube.StackTrace);
                excepta.Add("..................................................................................");
                excepta.Add("  ***    FileName= (" + sube.FileName + ")");
                excepta.Add("  ***    FusionLog= (" + sube.FusionLog + ")");
            }
            else if (e is DllNotFoundException)
            {
                DllNotFoundException sube = (DllNotFoundException)e;
                excepta.Add("Excepcion=" + sube.Message);
                excepta.Add("  ***   HelpLink= (" + sube.HelpLink + ")");
                excepta.Add("  ***     Source= (" + sube.Source + ")");
                if (e.TargetSite != null)
                {
                    excepta.Add("  *** TargetSite= (" + sube.TargetSite.ToString() + ")");
                }
                excepta.Add("  ***    GetType= (" + sube.GetType().ToString() + ")");
                excepta.Add("  *** StackTrace=" + Cadena.CaracCrNl + sube.StackTrace);
                excepta.Add("..................................................................................");
                excepta.Add("  ***    TypeName= (" + sube.TypeName + ")");
            }
            else
            {
                excepta.Add("Excepcion=" + e.Message);
                excepta.Add("  ***   HelpLink= (" + e.HelpLink + ")");
                excepta.Add("  ***     Source= (" + e.Source + ")");
                if (e.TargetSite != null)
                {
                    excepta.Add("  *** TargetSite= (" + e.TargetSite.ToString() + ")");
                }
                excepta.Add("  ***    GetType= (" + e.GetType().ToString() + ")");
                excepta.Add("  *** StackTrace=" + Cadena.CaracCrNl + e.StackTrace);
            }
            excepta.Add("==================================================================================");
            int nElementos = excepta.Count;
            string[] excep = new string[nElementos];
            for (int i = 0; i < nElementos; i++)
            {
                // Null entries become empty strings so the detail writer can call Replace on every
                // element.
                if (excepta[i] == null) { excep[i] = ""; }
                else { excep[i] = (string)excepta[i]; }
            }
            if (excepTxt.Trim() != "")
            {
                muestraMensajeError(excepTxt);
            }
            return excep;
        }//método

        #endregion trazaMensajeExcepcion_sub

        #region trazaInicializa - trazaFinaliza //*****************************

        /// <summary> Inicializa la traza de aplicación. </summary>
        public static void trazaInicializa()
        {
            // Opening the file happens only once. A second call does not open another file but
            // still writes the system header again below.
            if (!trazaInicializada) //Si no tengo que inicializar la traza no vuelvo a hacerlo.
            {
                // The debug-message switch is read from configuration here, defaulting to false.
                // Until trazaInicializa runs, TrazaDepuracion and TrazaMensajeDepuracion write
                // nothing.
                trazaMensajesDepuracion = Sistema.ParametroConfiguracionLee_Alternativo("appFlag.TrazaMensajesDepuracion", false);

                //Abrir el fichero de log.
                try
                {
                    // The log goes under a "Datos" folder one level up from the current path,
                    // named after the executable and computer.
                    String ejecutableAplicacion = Sistema.DameNombreAplicacion();
                    String baseNombreFichero = ".." + Ficheros.SeparadorPath +
                                                "Datos" + Ficheros.SeparadorPath + ejecutableAplicacion +
                                                "_" + Sistema.DameNombreOrdenador();
                    string usuariodelinux;
                    // The user name is added only on Linux, so several users on one machine get
                    // separate files. A failure to read it leaves the name unchanged.
                    if (Sistema.SO_EsLinux) try { usuariodelinux = System.Environment.UserName; } catch { usuariodelinux = ""; } else usuariodelinux = "";
                    if( usuariodelinux != "" ) baseNombreFichero += "_" + usuariodelinux;
                    String nombreFichero = "";
                    String pathFichero = "";
                    FileStream fs = null;
                    bool reti = false;
                    int secuen = 0;
                    int secuMax = 10;
                    // Up to 11 attempts at a log name. Attempt 0 is the base name, attempts 1 to 9
                    // add "_N1" to "_N9", and attempt 10 uses the fallback under "c:". For an
                    // executable "App" on computer "PC" they give "..\Datos\App_PC.log",
                    // "..\Datos\App_PC_N1.log" and so on, taking the separator from
                    // Ficheros.SeparadorPath.
                    while (reti == false && secuen <= secuMax)
                    {
                        if (secuen == 0) nombreFichero = baseNombreFichero;
                        else if (secuen == secuMax) nombreFichero = "c:" + Ficheros.SeparadorPath + ejecutableAplicacion;
                        else nombreFichero = baseNombreFichero + "_N" + secuen.ToString();
                        nombreFichero += ".log";
                        pathFichero = Ficheros.DamePath(nombreFichero);
                        Ficheros.DamePathAbsoluta(pathFichero);
                        try
                        {
                            // FileMode.Create truncates an existing file of the same name, so each
                            // start begins a fresh log for that name.
                            fs = new FileStream(pathFichero, FileMode.Create);
                            reti = true;
                        }//try
                        catch (IOException)
                        {
                            reti = false;
                            secuen++;
                        }
                        catch (Exception excepcion)
                        {
                            reti = false;
                            if (secuen == 0)
                            {
                                secuen = secuMax;
                            }
                            else
                            {
                                //Falla el último intento.
                                secuen = 9999999;
                                muestraMensajeExcepcion(excepcion, "Inicializando fichero para traza");
                            }
                        }
                    }
                    if (reti == true)
                    {
                        // The listener is added to the process-wide Trace.Listeners. From here on
                        // every Trace output in the application also goes to this file.
                        TextWriterTraceListener myTextListener = new TextWriterTraceListener(fs);
                        Trace.Listeners.Add(myTextListener);
                        trazaInicializada = true;
                    }
                }
                catch (Exception excepcion)
                {
                    trazaInicializada = false;
                    muestraMensajeExcepcion(excepcion, "Inicializando traza");
                }

            }
            // The header with system details is written whenever the trace is open, including on
            // repeated calls.
            if (trazaInicializada)
            {
                string[] texto = trazaInicializa_InfoSistema();
                trazaWrite(trazaTipo.Mensaje, "TRAZA INICIO", texto);
            }
        }//trazaInicializa

        /// <summary> Traza la indformación del equipo. </summary>
        private static string[] trazaInicializa_InfoSistema()
        {
            //Aquí voy anñadiendo las líneas a trazar :

            string[] texto = new string[8];

            string info = "";
            // Each system detail is read on its own; a failing one becomes empty instead of
            // stopping the header.
            try { info = ""; info = Sistema.DameSistemaOperativo(); } catch { info = ""; }
            texto[0] = "SO=" + info;

            try { info = ""; info = Sistema.DameVersionFrameWork(); } catch { info = ""; }
            texto[1] = "FrameWork=" + info;

            try { info = ""; info = Sistema.DameNombreAplicacion(); } catch { info = ""; }
            texto[2] = "Ejecutable=" + info;

            try { info = ""; info = Sistema.DameVersionAplicacion(); } catch { info = ""; }
            texto[3] = "Version=" + info;

            try { info = ""; info = Sistema.DamePathAplicacion(); } catch { info = ""; }
            texto[4] = "PathAplicacion=" + info;

            try { info = ""; info = Sistema.DameRutaEjecutable(false); } catch { info = ""; }
            texto[5] = "RutaEjecutable=" + info;

            try { info = ""; info = Sistema.DameNombreOrdenador(); } catch { info = ""; }
            texto[6] = "Ordenador=" + info;

            // Records whether debug messages will appear, so a log without them can be told apart
            // from a quiet run.
            texto[7] = "trazaMensajesDepuracion=" + trazaMensajesDepuracion.ToString();

            return texto;

        }//trazaInicializa

        /// <summary> Finaliza la traza de aplicación. </summary>
        public static void trazaFinaliza()
        {
            if (trazaInicializada) //Si ya he inicializado la traza hay que cerrarla al finalizar la aplicación
            {
                // The closing line is written before Close so it reaches the file.
                trazaWrite(trazaTipo.Mensaje, "TRAZA FINAL", "");
                try
                {
                    // Trace.Close closes every registered listener, not only the log file. The
                    // flag is cleared either way, so a second call does nothing.
                    Trace.Close();
                }
                catch //Excepciones
                {
                    trazaInicializada = false;
                }
                trazaInicializada = false;
            }
        }//trazaFinaliza

        /// <summary> Traza un mensaje sencillo. </summary>
        /// <param name="tipo">Tipo de mensaje.</param>
        /// <param name="subtipo">Subtipo de mensaje.</param>
        /// <param name="texto">Texto a trazar.</param>
        private static void trazaWrite(trazaTipo tipo, string subtipo, string texto)
        {
            string[] texto2 = new string[1];
            texto2[0] = texto;
            trazaWrite(tipo, subtipo, texto2);
        }

        /// <summary> Traza un mensaje complicado. </summary>
        /// <param name="tipo">Tipo de mensaje.</param>
        /// <param name="subtipo">Subtipo de mensaje.</param>
        /// <param name="texto">Texto a trazar.</param>
        private static void trazaWrite(trazaTipo tipo, string subtipo, string[] texto)
        {
            trazaWrite(tipo, subtipo, texto, new string[0]);
        }

        /// <summary> Traza un mensaje muy complicado. </summary>
        /// <param name="tipo">Tipo de mensaje.</param>
        /// <param name="subtipo">Subtipo de mensaje.</param>
        /// <param name="texto">Mensaje normal a trazar.</param>
        /// <param name="detalles">Mensaje de detalles de la traza.</param>
        private static void trazaWrite(trazaTipo tipo, string subtipo, string[] texto, string[] detalles)
        {
            // Fatal level is decided before writing so the shutdown in the finally block runs even
            // when writing the line throws. Any caller passing trazaTipo.ErrorFatal never gets
            // control back.
            bool cerrarAplicacion = (tipo == trazaTipo.ErrorFatal);

            try
            {
                trazaWrite_sub(tipo, subtipo, texto, detalles);
            }//try
            finally
            {
                // Pending events are reset and consumed around trazaFinaliza so the last line is
                // flushed and closed before Environment.Exit.
                if (cerrarAplicacion)
                {
                    Sistema.ConsumeEventos_Reset();
                    Sistema.ConsumeEventos( 200 );
                    trazaFinaliza();
                    Sistema.ConsumeEventos();
                    // The process ends here with exit code -1. The trace is closed first, so the
                    // fatal line is in the file, and no further code of the caller runs.
                    Environment.Exit(-1);
                }//if
            }//finally
        }//metodo

        /// <summary> Traza un mensaje muy complicado. </summary>
        /// <param name="tipo">TIpo de mensaje.</param>
        /// <param name="subtipo">Subtipo de mensaje.</param>
        /// <param name="texto">Mensaje normal a trazar.</param>
        /// <param name="detalles">Mensaje de detalles de la traza.</param>
        private static void trazaWrite_sub(trazaTipo tipo, string subtipo, string[] texto, string[] detalles)
        {
            String linea = "";
            string error_adicional = "";
            string tipo_r = "";
            string subtipo_r = "";
            switch (tipo)
            {
                case trazaTipo.Depura: tipo_r = "DEPURA"; break;
                case trazaTipo.Mensaje: tipo_r = "MENSAJE"; break;
                case trazaTipo.Aviso: tipo_r = "AVISO"; break;
                case trazaTipo.Excepcion: tipo_r = "EXCEPCION"; break;
                case trazaTipo.Error: tipo_r = "ERROR"; break;
                case trazaTipo.ErrorFatal: tipo_r = "ERROR FATAL"; break;
                // Values outside the known set are written with their numeric or name form so they
                // still appear in the log.
                default: tipo_r = "tipo =" + tipo; break;
            }
            // A blank subtype is written as "Varios". A null subtype is not handled here and
            // throws.
            if (subtipo.Trim() == "") subtipo_r = "Varios";
            else subtipo_r = subtipo;
            DateTime desde = System.DateTime.Now;
            // The figure in brackets is the time since the previous trace line, in seconds, not
            // since startup. A gap of 1500 ms gives 1.5 and is shown as "  1.500" with the current
            // culture's decimal sign.
            TimeSpan dif = desde - antes;
            double dif2 = dif.TotalMilliseconds / 1000.0;
            // The clock text uses the current culture's date format plus the milliseconds as three
            // digits after a comma.
            string sdif = desde.ToString() + "," + desde.Millisecond.ToString("000");
            string dif2txt = dif2.ToString("##0.000");
            // Seven spaces are prefixed and Cadena.Derecha keeps 7 characters, so the elapsed
            // column keeps one width. Gaps of 1000 s or more do not fit in that width.
            dif2txt = "       " + dif2txt;
            dif2txt = Cadena.Derecha(dif2txt, 7);
            linea = "";
            linea += "ZENNEREX" ;
            // Fields are tab-separated: fixed marker, time with elapsed gap, type, subtype, then
            // each text item, so the file can be split into columns.
            linea += Cadena.CaracTab + sdif + " (" + dif2txt + ")";
            linea += Cadena.CaracTab + tipo_r;
            linea += Cadena.CaracTab + subtipo_r;
            if (texto != null)
            {
                if (texto.Length >= 1)
                {
                    for (int i = 0; i < texto.Length; i++)
                    {
                        string texto2 = texto[i];
                        if (texto2 != null)
                        {
                            if (texto2 != "")
                            {
                                // A leading '-' or '=' gets a space so text fields are never
                                // mistaken for the separator rows of dashes and equals signs used
                                // in exception blocks.
                                if (texto2[0] == '-') texto2 = " " + texto2;
                                if (texto2[0] == '=') texto2 = " " + texto2;
                            }//if
                        }//if
                        linea += Cadena.CaracTab + texto2;
                    }//for
                }//if
            }//if
            if (detalles != null)
            {
                if (detalles.Length >= 1)
                {
                    for (int i = 0; i < detalles.Length; i++)
                    {
                        string detalles2 = detalles[i];
                        if (detalles2 != null)
                        {
                            if (detalles2 != "")
                            {
                                if (detalles2[0] == '-') detalles2 = " " + detalles2;
                                if (detalles2[0] == '=') detalles2 = " " + detalles2;
                            }//if
                        }//if
                        // Each detail goes on its own line after four tabs. Embedded line breaks
                        // get the same indent, so multi-line stack traces stay aligned under the
                        // header columns.
                        string separador = Cadena.CaracTab + Cadena.CaracTab + Cadena.CaracTab + Cadena.CaracTab;
                        linea += Cadena.CaracCrNl + separador;
                        linea += detalles2.Replace(Cadena.CaracCrNl, Cadena.CaracCrNl + separador);
                    }//for
                }//if
            }//if

            bool fallo_unicode = false;
            if (trazaInicializada)
            {
                try
                {
                    //El 1252 falla en algún texto porque al codificar produce el carácter 65533 - Reemplazamiento.
                    //Lo dejo en Unicode.
                    try
                    {
                        // The line is passed through UTF-16 bytes and back. An encoding fault
                        // marks fallo_unicode, which skips the flush below; any other fault turns
                        // tracing off.
                        Byte[] encode_b = Encoding.Unicode.GetBytes(linea);
                        linea = Encoding.Unicode.GetString(encode_b);
                    }
                    catch (EncoderFallbackException)
                    { error_adicional = error_adicional + " Fallo en System.Diagnostics.Trace.WriteLine."; fallo_unicode = true; }
                    catch (Exception)
                    { trazaInicializada = false; error_adicional = error_adicional + " Fallo en System.Diagnostics.Trace.WriteLine."; }
                    // A write failure other than an encoding fault sets trazaInicializada to
                    // false, so later lines stop going to the file.
                    try
                    { Trace.WriteLine(linea.ToString()); }
                    catch (EncoderFallbackException)
                    { error_adicional = error_adicional + " Fallo en System.Diagnostics.Trace.WriteLine."; fallo_unicode = true; }
                    catch (Exception)
                    { trazaInicializada = false; error_adicional = error_adicional + " Fallo en System.Diagnostics.Trace.WriteLine."; }
                }//try
                finally
                { }
            }//if
            // The flush runs after every line so the file holds everything written up to a crash
            // or Environment.Exit.
            if (trazaInicializada && !fallo_unicode)
            {
                try
                {
                    Trace.Flush();
                }
                catch (EncoderFallbackException)
                {
                    error_adicional = error_adicional + " Fallo en System.Diagnostics.Trace.Flush."; fallo_unicode = true;
                }
                catch (Exception)
                { trazaInicializada = false; error_adicional = error_adicional + " Fallo en System.Diagnostics.Trace.Flush.";}
            }//if
            if (!trazaInicializada && !fallo_unicode)
            {
                try
                {
                    string bufferAlt = "";
                    bufferAlt += Cadena.CaracCrNl + "----------------------------------------------------------------------------------";
                    bufferAlt += Cadena.CaracCrNl + "Error traza no inicializada";
                    if (error_adicional.Trim() != "") bufferAlt += Cadena.CaracCrNl + "  Error=" + error_adicional;
                    if (linea.Trim() != "") bufferAlt += Cadena.CaracCrNl + "  Traza=" + linea;
                    bufferAlt += Cadena.CaracCrNl + "----------------------------------------------------------------------------------";
                }
                catch
                { }
            }//if
            // The reference time moves to this line's timestamp even when nothing was written, so
            // the next gap is measured from here.
            antes = desde;

        }//metodo

        #endregion trazaInicializa - trazaFinaliza

        #region trazaMensajeDepuracion

        /// <summary> Traza un mensaje de depuración. </summary>
        /// <param name="txt">Texto a mostrar</param>
        public static void TrazaDepuracion(params string[] txt)
        { TrazaDepuracion("Generico", txt); }

        /// <summary> Traza un mensaje de depuración. </summary>
        /// <param name="tipo">Tipo del mensaje.</param>
        /// <param name="txt">Texto a mostrar</param>
        public static void TrazaDepuracion(string tipo, params string[] txt)
        {
            // Debug messages are written only when the configuration switch read in
            // trazaInicializa is on.
            if (trazaMensajesDepuracion) trazaMensaje(trazaTipo.Depura, tipo, txt);
        }

        /// <summary> Traza un mensaje de depuración. </summary>
        /// <param name="trazaPilaLlamadas">Indica si se traza o no la pila de llamadas.</param>
        /// <param name="txt">Texto de la traza.</param>
        public static void TrazaDepuracionDesarrollo(bool trazaPilaLlamadas, params string[] txt)
        {
            // With trazaPilaLlamadas true, a second entry follows holding the current call stack,
            // one frame per line.
            if (!trazaPilaLlamadas)
                trazaMensaje(trazaTipo.Depura, "DESARROLLO.Generico", txt);
            else
            {
                trazaMensaje(trazaTipo.Depura, "DESARROLLO.Traza", txt);

                string dame_traza = Cadena.Carac_CrNl ?? "";
                StackTrace t = new StackTrace(0);
                StackFrame[] frames = t.GetFrames();
                int n = frames.Length;
                for (int i = 0; i < n; i++)
                {
                    // Frames are added only while the text is under 20000 characters, so very deep
                    // stacks are cut off but the entry stays bounded.
                    if (dame_traza.Length < 20000) dame_traza = dame_traza + Cadena.Carac_CrNl + "  en -> " + frames[i].ToString();
                }
                trazaMensaje( trazaTipo.Depura, "Traza", dame_traza);
            }
        } //TrazaDepuracionDesarrollo

        #endregion trazaMensajeDepuracion

        #region trazaMensaje

        /// <summary> Flag de control de la traza. </summary>
        public static bool FlgTrazaMensaje
        {
            get { return flgTrazaMensaje; }
            set { flgTrazaMensaje = value; }
        }

        /// <summary> Traza un mensaje. </summary>
        /// <param name="txt">Texto a mostrar.</param>
        public static void trazaMensaje(string txt)
        {
            trazaMensaje("Generico", txt);
        }//método

        /// <summary> Traza un mensaje. </summary>
        /// <param name="tipo">Tipo de mensaje.</param>
        /// <param name="txt">Texto a mostrar.</param>
        public static void trazaMensaje(string tipo, params string[] txt)
        {
            trazaMensaje(trazaTipo.Mensaje, tipo, txt);
        }//método


        /// <summary> Traza un mensaje. </summary>
        /// <param name="nivel">Nivel de traza a partir de visualización.</param>
        /// <param name="tipo">Tipo de mensaje de depuración.</param>
        /// <param name="txt">Texto del mensaje.</param>
        public static void trazaMensaje(trazaTipo nivel, string tipo, params string[] txt)
        {
            // FlgTrazaMensaje gates the write for every level. With it off, even an ErrorFatal
            // passed through this method writes nothing and so does not end the application.
            if (FlgTrazaMensaje)
            {
                trazaWrite(nivel, tipo, txt);
            }
            // Levels other than Mensaje and Depura also let pending window events run after the
            // write.
            if (nivel != trazaTipo.Mensaje && nivel != trazaTipo.Depura)
            {
                Sistema.ConsumeEventos();
            }
        }//método

        #endregion trazaMensaje

        #region trazaMensajeExcepcion

        /// <summary> Traza una excepción. </summary>
        /// <param name="e">Excepción a mostrar.</param>
        public static void TrazaMensajeDepuracion(Exception e)
        { TrazaMensajeDepuracion(e, ""); }

        /// <summary> Traza una excepción. </summary>
        /// <param name="e">Excepción a mostrar.</param>
        /// <param name="texto">Texto a mostrar.</param>
        public static void TrazaMensajeDepuracion(Exception e, string texto)
        {
            if (trazaMensajesDepuracion) trazaMensajeExcepcion(e, trazaTipo.Depura, "", texto);
        }

        /// <summary> Traza una excepción. </summary>
        /// <param name="e">Excepción a mostrar.</param>
        /// <param name="texto">Texto a mostrar.</param>
        public static void trazaMensajeExcepcion(Exception e, params string[] texto)
        { trazaMensajeExcepcion(e, trazaTipo.Excepcion, "", texto); }

        /// <summary> Traza un mensjae de excepción. </summary>
        /// <param name="e">Excepción a mostrar.</param>
        /// <param name="nivel">Nivel de traza a partir de visualización.</param>
        /// <param name="tipo">Tipo de mensaje.</param>
        /// <param name="texto">Texto a mostrar.</param>
        public static void trazaMensajeExcepcion(Exception e, trazaTipo nivel, string tipo, params string[] texto)
        {
            string[] texto_tr_txt = construye_MensajeExcepcion_Traza_Txt(e, texto);
            string[] texto_tr_det = construye_MensajeExcepcion_Traza_Det(e, texto);
            trazaWrite(nivel, tipo, texto_tr_txt, texto_tr_det);
        }//método

        /// <summary>
        /// Chosen only when the static type is FileNotFoundException. The subtype is left blank and
        /// is written as "Varios".
        /// </summary>
        public static void trazaMensajeExcepcion(FileNotFoundException e, params string[] texto)
        {
            string[] texto_tr_txt = construye_MensajeExcepcion_Traza_Txt(e, texto);
            string[] texto_tr_det = construye_MensajeExcepcion_Traza_Det(e, texto);
            trazaWrite(trazaTipo.Excepcion, "", texto_tr_txt, texto_tr_det);
        }//método

        public static void trazaMensajeExcepcion(DllNotFoundException e, params string[] texto)
        {
            string[] texto_tr_txt = construye_MensajeExcepcion_Traza_Txt(e, texto);
            string[] texto_tr_det = construye_MensajeExcepcion_Traza_Det(e, texto);
            // A missing DLL is logged at Error level, not Excepcion, when the static type is
            // DllNotFoundException.
            trazaWrite(trazaTipo.Error, "", texto_tr_txt, texto_tr_det);
        }//método

        #endregion trazaMensajeExcepcion

    }//Depurar
}
