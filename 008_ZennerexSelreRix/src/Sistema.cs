using System;
using System.Text;
using System.Collections;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Drawing;

using System.Security.Cryptography;
using System.Security.Permissions;

namespace Zennerex.SelreRix {
  /// <summary>
  /// Funciones de sistema que será necesario utilizar
  /// </summary>
  public abstract class Sistema {
    //Variables
    private static bool enTiempoDeDiseño = false;
    private static bool enTiempoDeDiseño_Calc = false;

    private static Mutex[] misMutex = null;
    private static bool misMutex_Iniciado = false;
    private static int miMutex_Cual = -1;

    private static string sistemaOperativo = "";
    private static int consumeEventos_contadorDeniega = 0;

    public static string SubVersion="";

    #region enumVersionesSO

    /// <summary>
    /// Las versiones soportadas del S.O.
    /// </summary>
    public enum VersionesSO{
      /// <summary>
      /// Indicador de error / no obtenido.
      /// </summary>
      Ninguno,
      /// <summary>
      /// S.O. Win98 y Win98SE
      /// </summary>
      Win98,
      /// <summary>
      /// S.O. Win98 y Win98SE
      /// </summary>
      Win98SE,
      /// <summary>
      /// S.O. WinMe
      /// </summary>
      WinMe,
      /// <summary>
      /// S.O. WinNt
      /// </summary>
      WinNt,
      /// <summary>
      /// S.O. Win2000
      /// </summary>
      Win2000,
      /// <summary>
      /// S.O. WinXp
      /// </summary>
      WinXp,
      /// <summary>
      /// S.O. Win2003 (Se supone que será una extensión del WinXp)
      /// </summary>
      Win2003,
      /// <summary>
      /// S.O. Vista
      /// </summary>
      Vista,
      /// <summary>
      /// S.O. Win2008 (Se supone que será una extensión del Vista)
      /// </summary>
      Win2008,
      /// <summary>
      /// S.O. Win7
      /// </summary>
      Win7,
      /// <summary>
      /// S.O. Linux (p.ej. Ubuntu)
      /// </summary>
      Linux
    }

    #endregion

    #region DameVersionAplicacion
    /// <summary>
    /// Dame la version de la aplicación de forma compuesta. 
    /// Añade SubVersion al final
    /// </summary>
    /// <returns></returns>
    public static string DameVersionAplicacion() {
      string retorno="";

      string strVer=Application.ProductVersion;
      string[] ver=strVer.Split('.');
      retorno=ver[0]+'.'+ver[1]+SubVersion;

      return retorno;
    }//fin prop DameVersionAplicacion
    #endregion DameVersionAplicacion

    #region HazMains
    /// <summary>
    /// Lo que se hace al inicio de cada aplicación..solo se permite un solo proceso <para />
    /// Llamar a HazMain_InicioAplicacion_Previa solo si se necesita crear un objeto UnhandledExceptionEventHandler propio<para />
    /// Por defecto se lanza el propio de SelreRix. Y si se usa HazMain_InicioAplicacion_Previa no se puede usar HazMain_InicioAplicacion
    /// </summary>
    /// <param name="nombreRecursoYaMeEstoyEjecutando"></param>
    /// <returns></returns>
    public static bool HazMain_InicioAplicacion(string nombreRecursoYaMeEstoyEjecutando){
      return HazMain_InicioAplicacion(nombreRecursoYaMeEstoyEjecutando,1);
    }

    /// <summary>
    /// Lo que se hace al inicio de cada aplicación..pueden ser varias<para />
    /// Llamar a HazMain_InicioAplicacion_Previa solo si se necesita crear un objeto UnhandledExceptionEventHandler propio<para />
    /// Por defecto se lanza el propio de SelreRix. Y si se usa HazMain_InicioAplicacion_Previa no se puede usar HazMain_InicioAplicacion
    /// </summary>
    /// <param name="nombreRecursoYaMeEstoyEjecutando"></param>
    /// <param name="max"></param>
    /// <returns></returns>
    public static bool HazMain_InicioAplicacion(string nombreRecursoYaMeEstoyEjecutando,int max){
      bool retorno=true;

      //Lo que se hace al inicio de cada aplicación

      //Requisitos previos
      if(retorno){
        // The prerequisites come first because they also move the working directory to the
        // executable's folder. Every later relative path depends on that.
        retorno=HazMain_InicioAplicacion_Previa();
      }//Fin requisitos previos

      //Entorno de ejecución
      if(retorno){
        try{
          consumeEventosPuro();
          // Visual styles are enabled only on runtime 2.x or later, or on Linux. This must happen
          // before any window is created.
          if(Sistema.SO_EsLinux||Sistema.DameVersionFrameWork_EsMinimo_2()){
            Application.EnableVisualStyles();
            consumeEventosPuro();
          }
        }catch(Exception catchException){
          string mensaje="";
          mensaje+="Error al iniciar el programa. Entorno de ejecución.";
          mensaje+="\r\n Error="+catchException.Message;
          Depurar.muestraMensajeError(mensaje);
          retorno=false;
        }
      }//Fin entorno de ejecución

      //Inicializa traza
      if(retorno){
        try{
          consumeEventosPuro();
          Depurar.trazaInicializa();
        }catch(Exception catchException){
          string mensaje="";
          mensaje+="Error al iniciar el programa. Inicializa traza.";
          mensaje+="\r\n Error="+catchException.Message;
          Depurar.muestraMensajeError(mensaje);
          retorno=false;
        }
      }//fin inicializa traza

      //Ya me estoy ejecutando
      if(retorno){
        try{
          consumeEventosPuro();
        
          // An empty or blank resource name skips both the registry repair and the single-instance
          // check entirely.
          if(nombreRecursoYaMeEstoyEjecutando.Trim()!=""){

            //Arreglamos un pajarote del win
            if(!RegistroWinArregla()){
              Depurar.muestraMensajeError(
                "No he podido arreglar el registro de windows. Es posible que la aplicación no funcione correctamente."
              );
              consumeEventosPuro();
            }
          
            if(yaMeEstoyEjecutando(nombreRecursoYaMeEstoyEjecutando,max)){
              // max decides only the wording of the message. Both branches refuse to start.
              if(max>=2){
                Depurar.muestraMensajeErrorFatal("Sobrepasado el límite de ejecuciones simultaneas de la aplicación.");
              }else{
                Depurar.muestraMensajeErrorFatal("La aplicación ya se está ejecutando.");
              }
              retorno=false;
            }
          }
        }catch(Exception catchException){
          string mensaje="";
          mensaje+="Error al iniciar el programa. Comprobando ejecución.";
          mensaje+="\r\n Error="+catchException.Message;
          Depurar.muestraMensajeError(mensaje);
          retorno=false;
        }
      }//fin ya me estoy ejecutando

      //Terminando comprobaciones previas
      if(retorno){
        try{
          consumeEventosPuro();
        }catch(Exception catchException){
          string mensaje="";
          mensaje+="Error al iniciar el programa. Terminando comprobaciones previas.";
          mensaje+="\r\n Error="+catchException.Message;
          Depurar.muestraMensajeError(mensaje);
          retorno=false;
        }
      }//Fin Terminando comprobaciones previas

      return retorno;//fin método HazMain_InicioAplicacion
    }//fin HazMain_InicioAplicacion

    /// <summary>
    /// Lo que se hace al inicio de cada aplicación..si se hace justo despues de 
    /// #if (DEBUG) AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(deliberado_UnhandledException);...#endif
    /// Luego se utiliza HazMain_InicioAplicacion
    /// </summary>
    /// <returns></returns>
    public static bool HazMain_InicioAplicacion_Previa(){
      bool retorno=true;

      //Lo que se hace al inicio de cada aplicación
      //Requisitos previos
      if(retorno){
        try{
          consumeEventosPuro();
          //normal, el que lo instala es admin y luego se ejecuta con normal seguro que se queja
          Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
          Directory.Exists(Environment.CurrentDirectory);
          Directory.Exists(Application.StartupPath);
        }catch(System.Security.SecurityException catchException){
          string mensaje="";
          mensaje+="Error al iniciar el programa. Requisitos previos. Este programa no se puede ejecutar desde la red.";
          mensaje+="\r\n Error="+catchException.Message;
          Depurar.muestraMensajeError(mensaje);
          retorno=false;
        }catch(Exception catchException){
          string mensaje="";
          mensaje+="Error al iniciar el programa. Requisitos previos.";
          mensaje+="\r\n Error="+catchException.Message;
          Depurar.muestraMensajeError(mensaje);
          retorno=false;
        }
      }

      if(retorno){
        // Runs only after the permission probes succeed. informar=true shows the user a notice
        // whenever the directory is changed.
        EstableceRutaDeTrabajoEnBin(true);
      }

      return retorno;//fin método HazMain_InicioAplicacion_Previa
    }//fin HazMain_InicioAplicacion_Previa

    /// <summary>
    /// Lo que se hace al final de cada aplicación
    /// </summary>
    public static void HazMain_FinAplicacion(){
      // Shutdown order: collect memory, close the trace, then release the mutex last, so that a
      // new copy cannot start while this one is still finishing.
      consumeEventosPuro();
      RecolectaMemoria();
      consumeEventosPuro();
      Depurar.trazaFinaliza();
      consumeEventosPuro();
      LiberaRecurso_YaMeEstoyEjecutando();
      consumeEventosPuro();
      consumeEventosPuro();
    }//fin HazMain_FinAplicacion
    #endregion HazMains

    #region parametros
    /// <summary>
    /// Recoge los parametros de Main. Recuerda pasar args[]
    /// </summary>
    /// <param name="args"></param>
    /// <returns></returns>
    public static SortedList HazMain_AnalizaParametros(string[] args){
      // Keys are stored upper-cased without the leading '/'. Lookups in HazMain_ExisteParametro
      // and HazMain_ValorParametro upper-case the key the same way. SortedList keeps one value per
      // key, so a repeated switch keeps only its last value.
      SortedList retorno=new SortedList();

      int i=0;
      int cuantos=args.Length;

      string argt="";
      while(i<cuantos){
        // Only the switch name is upper-cased. The value in args[i+1] keeps its original case.
        argt=(args[i]).ToUpper();
        if(argt.Trim()!="" && argt[0]=='/'){
          string parametro=argt.Substring(1).Trim();
          if(parametro!=""){
            string valor="";
            if(i+1<cuantos){
              string valr=args[i+1];
              // The next argument becomes the value only if it is non-blank and does not start
              // with '/'. Example: "/a x /b" gives A="x" and B="". A blank value is not consumed
              // and is skipped in the next round.
              if(valr.Trim()!="" && valr[0]!='/'){
                valor=valr;
                i++;
              }
            }
            retorno[parametro]=valor;
          }
        }
        i++;
      }//fin analiza parametros

      return retorno;//fin HazMain_AnalizaParametro
    }//fin HazMain_AnalizaParametros

    /// <summary>
    /// Mira a ver si existe un clave en el parametros
    /// </summary>
    /// <param name="parametros"></param>
    /// <param name="clave"></param>
    /// <returns></returns>
    public static bool HazMain_ExisteParametro(SortedList parametros,string clave){
      bool retorno=false;

      if(parametros!=null && clave != null && clave.Trim()!="" ){
        retorno=parametros.ContainsKey(clave.Trim().ToUpper());
      }

      return retorno;//fin HazMain_ExisteParametro
    }//fin HazMain_ExisteParametro

    /// <summary>
    /// Busca el valor de una clave en los parametros de Main. Recuerda pasar args[]
    /// </summary>
    /// <param name="parametros"></param>
    /// <param name="clave"></param>
    /// <returns></returns>
    public static string HazMain_ValorParametro(SortedList parametros,string clave){
      string retorno=null;

      // Returns null when the switch is absent and "" when it is present without a value, so
      // callers can tell the two cases apart.
      if(parametros!=null && HazMain_ExisteParametro(parametros,clave)){
        retorno="";
        int posClv=parametros.IndexOfKey(clave.Trim().ToUpper());
        if(posClv>=0){
          retorno=(string) parametros.GetByIndex(posClv);
        }
      }

      return retorno;//fin HazMain_ValorParametro
    }//fin HazMain_ValorParametro
    #endregion parametros

    #region salir fin
    /// <summary>
    /// Ejecutar salida de aplicación
    /// </summary>
    public static void SalirDeLaAplicacion(string tipo,string texto){
      if(tipo==""){
        tipo="SALIR APLICACION";
      }
      Depurar.trazaMensaje(0,tipo,texto);
      
      ConsumeEventos();
      Application.Exit();
      ConsumeEventos();
      Depurar.trazaFinaliza();
      ConsumeEventos();
      // Environment.Exit ends the process with code -1, so the ConsumeEventos after it never runs.
      // Application.Exit only asks the message loops to close.
      Environment.Exit(-1);
      ConsumeEventos();
    }//fin SalirDeLaAplicacion
    #endregion salir fin

    #region enTiempoDeDiseño
    /// <summary>
    /// Indica que se está en tiempo de diseño (DEBE ESTAR ESTATICO)
    /// </summary>
    public static bool ModoDiseño {
      get {
        // The value is computed once and cached, and it is always false.
        if(!enTiempoDeDiseño_Calc){
          enTiempoDeDiseño_Calc=true;
          enTiempoDeDiseño=false;
        }

        return enTiempoDeDiseño;
      }
    }//fin prop ModoDiseño
    #endregion enTiempoDeDiseño

    #region dameAlgunasCosas
    /// <summary>
    /// Dame un System.Runtime.Assembly de la aplicación
    /// </summary>
    /// <returns></returns>
    public static Assembly DameEnsambladoAplicacion(){
      Assembly elEnsambladoDelProceso=null;
      
      try{
        //Entry es la de ese run, use para obtener los recursos del .exe
        elEnsambladoDelProceso=Assembly.GetEntryAssembly();
      }catch(Exception catchException){
        Depurar.trazaMensajeExcepcion(catchException,"DameEnsambladoAplicacion");
        elEnsambladoDelProceso=null;
      }

      return elEnsambladoDelProceso;//fin método DameEnsambladoAplicacion
    }//fin método DameEnsambladoAplicacion

    /// <summary>
    /// Dame el espacio de nomres de la aplicación
    /// </summary>
    /// <returns></returns>
    public static string DameEspacioNombresAplicacion(){
      string retorno="";

      Assembly elEnsambladoDelRun=DameEnsambladoAplicacion();
      if(elEnsambladoDelRun!=null){
        MethodInfo mi=null;
      
        try{
          mi=elEnsambladoDelRun.EntryPoint;
          if(mi!=null){
            // The namespace is taken from the type that declares the entry point. Resource names
            // are built from it in DameRecursoAplicacion.
            retorno=mi.ReflectedType.Namespace;
          }
        }catch(Exception catchException){
          Depurar.trazaMensajeExcepcion(catchException,"DameEspacioNombresAplicacion","Ensamblado="+elEnsambladoDelRun.ToString());
          retorno="";
        }
      }

      return retorno;//fin DameEspacioNombresAplicacion
    }//fin DameEspacioNombresAplicacion

    /// <summary>
    /// Consigue un recurso de la aplicación.
    /// </summary>
    /// <param name="clave"></param>
    /// <returns></returns>
    public static Stream DameRecursoAplicacion(string clave){
      Assembly elEnsambladoDelRun=Sistema.DameEnsambladoAplicacion();

      return Sistema.DameRecursoAplicacion(elEnsambladoDelRun,clave);
    }//fin método DameRecursoAplicacion

    /// <summary>
    /// Consigue un recurso de la aplicación.
    /// </summary>
    /// <param name="elEnsamblado"></param>
    /// <param name="clave"></param>
    /// <returns></returns>
    public static Stream DameRecursoAplicacion(Assembly elEnsamblado,string clave){
      Stream retorno=null;

      // clave must not be null, because Trim is called on it without a check.
      if(elEnsamblado!=null && clave.Trim()!=""){
        string espacioNombres=DameEspacioNombresAplicacion();
        if(espacioNombres.Trim()!=""){
          try{
            // Resource names take the form "<namespace>.<key>". Example: namespace "App" and key
            // "img.png" give "App.img.png". An unknown name returns null.
            string ruta=espacioNombres+"."+clave;
            retorno=elEnsamblado.GetManifestResourceStream(ruta);
          }catch(Exception catchException){
            Depurar.trazaMensajeExcepcion(catchException,"DameRecursoAplicacion","Ensamblado="+elEnsamblado.ToString(),"Clave="+clave);
            retorno=null;
          }
        }
      }

      return retorno;//fin DameRecursoAplicacion
    }//fin DameRecursoAplicacion

    /// <summary>
    /// Dame el nombre de la aplicación
    /// </summary>
    /// <returns></returns>
    public static string DameNombreAplicacion(){
      return Sistema.dameNombreAplicacion();
    }//fin DameNombreAplicacion

    /// <summary>
    /// Dame la ruta del ejecutable. Normalmente soloPath=false
    /// </summary>
    /// <param name="soloPath"></param>
    /// <returns></returns>
    public static string DameRutaEjecutable(bool soloPath){
      return Sistema.dameRutaEjecutable(soloPath);
    }//fin DameRutaEjecutable

    /// <summary>
    /// Dame el PATH de esta aplicación
    /// </summary>
    /// <returns></returns>
    public static string DamePathAplicacion(){
      string retorno=Application.StartupPath;
      return retorno;//fin método DamePathAplicacion
    }//fin método DamePathAplicacion
    
    /// <summary>
    /// Si detecta que no se encuadra en la ruta normal (Startup), lo cambia. pEx.: lo ha cambiado el Frame o un COM
    /// </summary>
    public static void EstableceRutaDeTrabajoEnBin(bool informar){
      string miCarpeta=Environment.CurrentDirectory;
      string elPathDeLaAplic=DamePathAplicacion();

      // The paths are compared case-insensitively through ToUpper, matching how Windows treats
      // paths.
      if(miCarpeta!=null && elPathDeLaAplic!=null && miCarpeta.ToUpper()!=elPathDeLaAplic.ToUpper()){
        if(informar){
          string mensaje="";
          mensaje=mensaje+"La ruta de trabajo actual ("+miCarpeta+") no es la correcta. ";
          mensaje=mensaje+"Cambiada a la correcta ("+elPathDeLaAplic+")";
          Depurar.muestraMensajeAviso(mensaje);
        }
        Environment.CurrentDirectory=elPathDeLaAplic;
      }//fin si tenemos rutas y son distintas
    }//fin EstableceRutaDeTrabajoEnBin

    #endregion dameAlgunasCosas

    #region liberaRecursoYaMeEstoyEjecutando

    /// <summary>
    /// Libera el recurso YaMeEstoyEjecutando
    /// </summary>
    public static void LiberaRecurso_YaMeEstoyEjecutando() {
      liberaRecurso_YaMeEstoyEjecutando_sub();

    }//fin LiberaRecurso_YaMeEstoyEjecutando

    /// <summary>
    /// Libera el recurso YaMeEstoyEjecutando
    /// </summary>
    private static void liberaRecurso_YaMeEstoyEjecutando_sub() {
      // Does nothing if the mutex check never ran or never obtained a slot, so calling it at
      // shutdown is harmless in that case.
      if(misMutex_Iniciado){

        if(miMutex_Cual>=0){
          liberaRecurso_YaMeEstoyEjecutando_sub(miMutex_Cual);
        }
      }//fin si hay un mutex iniciado
    }//fin LiberaRecurso_YaMeEstoyEjecutando

    /// <summary>
    /// Libera el recurso YaMeEstoyEjecutando
    /// </summary>
    /// <param name="queMutex"></param>
    private static void liberaRecurso_YaMeEstoyEjecutando_sub(int queMutex) {
      // queMutex must be a valid index into misMutex. Callers pass only miMutex_Cual after
      // checking that it is >= 0.
      Mutex mu=misMutex[queMutex];
      if(mu!=null){
        // ReleaseMutex must run on the thread that acquired the mutex, so this is expected to be
        // called from the same thread that ran HazMain_InicioAplicacion.
        mu.ReleaseMutex();
        mu.Close();
        mu=null;
      }//mirar si existe ese mutex
    }//fin LiberaRecurso_YaMeEstoyEjecutando

    #endregion liberaRecursoYaMeEstoyEjecutando

    #region yaMeEstoyEjecutando
    /// <summary>
    /// Mira si el programa esta ya ejecutandos. Funciona en instalaciones de un solo click
    /// </summary>
    /// <returns></returns>
    private static bool yaMeEstoyEjecutando(string nombreRecurso,int max){
      bool retorno=false;
      
      bool comprobado=false;

      if(nombreRecurso.Trim()!=""){
        // The condition is always true at this point because both flags start false. The mutex
        // check therefore always runs first.
        if(!retorno || !comprobado){
          retorno=yaMeEstoyEjecutando_mutex(nombreRecurso,ref comprobado,max);
        }//mutex

        // The process-name count is used only when the mutex check threw before finishing.
        if(!comprobado){
          retorno=yaMeEstoyEjecutando_process(ref comprobado,max);
        }//process

        // Dongle templates are prepared only when this copy is allowed to run and one of the
        // checks actually completed.
        if(!retorno){
          if(comprobado){
            yaMeEstoyEjecutando_preparaTemplates();
          }
        }//fin no hay otra 
      }//El nombre debe estar informado

      return retorno;
    }//fin YaMeEstoyEjecutando

    /// <summary>
    /// Mira si el programa esta ya ejecutandos. Funciona en instalaciones de un solo click
    /// </summary>
    /// <param name="nombreRecurso"></param>
    /// <param name="comp"></param>
    /// <returns></returns>
    private static bool yaMeEstoyEjecutando_mutex(string nombreRecurso,ref bool comp,int max){
      bool retorno=true;
      
      // The "Global\" prefix makes the name visible across all sessions on the machine, so copies
      // started by different users or in terminal sessions count toward the same limit.
      string elMutexNombre="Global\\"+nombreRecurso;
      try{
        // The array is sized only on the first call. If a later call passes a larger max, indexing
        // past the original length throws and lands in the catch.
        if(!misMutex_Iniciado){
          // Slot i is filled only when this process created mutex i, so misMutex holds at most one
          // owned mutex and miMutex_Cual points at it.
          misMutex=new Mutex[max];
          misMutex_Iniciado=true;
        }
        // Tries the names "Global\name", "Global\name_1" … "Global\name_(max-1)" in order and
        // stops at the first one this process creates. With max=3 and two copies running, this
        // process gets "name_2". If all names already exist, retorno stays true and the caller
        // reports the limit.
        for(int i=0;retorno && i<max;i++){
          bool noCreada=false;
          string miNombreMutex=elMutexNombre;
          if(i>=1){
            miNombreMutex+="_"+i;
          }
          // initiallyOwned=true. The third argument is true only when the named mutex was created
          // by this call, and only then is ownership granted. A name that already exists belongs
          // to another process, so the loop goes on to the next index.
          Mutex miMutex=new Mutex(true,miNombreMutex,out noCreada);
          // Despite its name, noCreada is true when the mutex was newly created, which means a
          // free slot was found.
          if(noCreada){
            retorno=false;
            misMutex[i]=miMutex;
            miMutex_Cual=i;
          }
        }
        // comp is set only if the whole loop ran without throwing. Otherwise the caller falls back
        // to counting processes.
        comp=true;
      }catch(Exception catchException){
        Depurar.trazaMensajeExcepcion(catchException,"Mutex");
      }

      return retorno;
    }//fin YaMeEstoyEjecutando_mutex

    /// <summary>
    /// Hace los comprobaciones del YaMeEstoyEjecutando en el modelo process
    /// </summary>
    /// <param name="comp"></param>
    /// <returns></returns>
    private static bool yaMeEstoyEjecutando_process(ref bool comp,int max){
      bool retorno=true;

      string miNombreDeProcesoEjecutable="";
      try{
        // Reading process names depends on the performance counters. The registry repair in
        // RegistroWinArregla runs before this for that reason, and a failure here ends the
        // application.
        miNombreDeProcesoEjecutable=Process.GetCurrentProcess().ProcessName;
      }catch(Exception catchException){
        Depurar.muestraMensajeExcepcion(catchException,"YaMeEstoyEjecutando. Nota: (regedit) Disable Performance Counters a de ser 0");
        Sistema.SalirDeLaAplicacion("","YaMeEstoyEjecutando");
      }
      try{
        Process[] procesosConMiNombre=Process.GetProcessesByName(miNombreDeProcesoEjecutable);

        // This process is included in the count, so with max=1 a single other copy (count 2) is
        // enough to report "already running".
        retorno=(procesosConMiNombre.Length>(max+0));
      }catch(Exception catchException){
        Depurar.muestraMensajeExcepcion(catchException,"YaMeEstoyEjecutando.");
        Sistema.SalirDeLaAplicacion("","YaMeEstoyEjecutando");
      }

      return retorno;
    }//fin YaMeEstoyEjecutando_process

    /// <summary>
    /// Prepara las templates
    /// </summary>
    private static void yaMeEstoyEjecutando_preparaTemplates(){
      string pathProgramFile="";
      bool existeDirProgramFiles=false;

      // Picks the base folder of the dongle licence manager for each platform. Nothing is written
      // unless that folder already exists.
      if(Sistema.SO_EsLinux){
        pathProgramFile="/etc/hasplm";
        if(!existeDirProgramFiles){
          existeDirProgramFiles=System.IO.Directory.Exists(pathProgramFile);
        }
      }else{
        pathProgramFile=Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles);
        pathProgramFile+="/Aladdin Shared/HASP";
        if(!existeDirProgramFiles){
          existeDirProgramFiles=System.IO.Directory.Exists(pathProgramFile);
        }
        if(!existeDirProgramFiles){
          //en un win2003x64 No existe
          pathProgramFile=pathProgramFile.Replace(" (x86)","");
          existeDirProgramFiles=System.IO.Directory.Exists(pathProgramFile);
        }
      }
      if(existeDirProgramFiles){
        string carpeta=pathProgramFile+"/templates/csv";
        bool existeCarp=System.IO.Directory.Exists(carpeta);
        if(!existeCarp){
          try{
            System.IO.Directory.CreateDirectory(carpeta);
            ConsumeEventosForzado();
            existeCarp=System.IO.Directory.Exists(carpeta);
          }catch(System.UnauthorizedAccessException catchException){
            Depurar.trazaMensajeExcepcion(catchException,"Creando directorio="+carpeta);
            existeCarp=false;
            if(Sistema.SO_EsLinux){
              Depurar.muestraMensajeErrorFatal(
                "Se necesitan permisos de lectura/escritura en el directorio "+pathProgramFile+". (chmod a+r+w+x "+pathProgramFile+")"
              );
            }
          }catch(Exception catchException){
            Depurar.trazaMensajeExcepcion(catchException,"Creando directorio="+carpeta);
            existeCarp=false;
          }
        }//fin si no existe la carpeta
        if(existeCarp){
          string fichero=carpeta+"/visualaeol_v1.txt";
          bool existeFicheroVisual=System.IO.File.Exists(fichero);
          // The template file is written only once. Once it exists, later starts leave it
          // untouched and skip the reload request.
          if(!existeFicheroVisual){
            try{
              System.IO.StreamWriter sw=System.IO.File.CreateText(fichero);
              sw.WriteLine("{featurelist}{vendorid},{sessioncount};{/featurelist}");
              sw.Flush();
              sw.Close();
              // Resets the attributes to Normal so that a later rewrite is not blocked by
              // inherited read-only flags.
              System.IO.File.SetAttributes(fichero,System.IO.FileAttributes.Normal);//Para poder reescribirlo

              WebClient webClient=new System.Net.WebClient();
              // Asks the licence manager's local web service on port 1947 to reload its templates
              // so that the new file is picked up without restarting the service. A failure here
              // is only traced.
              byte[] respuesta=webClient.DownloadData("http://localhost:1947/action.html?reload_templates");
              string miResp=System.Text.Encoding.Default.GetString(respuesta);

            }catch(Exception catchException){
              Depurar.trazaMensajeExcepcion(catchException,"yaMeEstoyEjecutando_templates");
            }
          }//fin si no existe el fichero "visualaeol_v1.txt"
        }//fin si existe la carpeta "*/templates/csv"
      }//fin si existe la carpeta Program Files
    }//fin yaMeEstoyEjecutando_preparaTemplates

    /// <summary>
    /// Devuelve siempre 1
    /// </summary>
    /// <param name="template"></param>
    /// <param name="cual"></param>
    /// <returns></returns>
    public static int YaMeEstoyEjecutando_templates(string template,string cual){
      // Always returns 1. Neither parameter is used.
      int retorno=0;

      retorno=1;

      return retorno;
    }//fin YaMeEstoyEjecutando_templates
    #endregion yaMeEstoyEjecutando

    #region rutasPrivadas
    /// <summary>
    /// Dame el nombre del ensamblado de la aplicación
    /// </summary>
    /// <returns></returns>
    private static string dameNombreAplicacion(){
      string retorno="";

      Assembly elEnsamblado=DameEnsambladoAplicacion();
      if(elEnsamblado!=null){
        AssemblyName elNombre=elEnsamblado.GetName();
        retorno=elNombre.Name;
      }

      return retorno;
    }//fin dameNombreAplicacion

    /// <summary>
    /// Dame la ruta (CodeBase) del ejecutable. Con soloPath solo la carpeta
    /// </summary>
    /// <param name="soloPath"></param>
    /// <returns></returns>
    private static string dameRutaEjecutable(bool soloPath){
      string retorno="";
      string codeBase="";

      Assembly elEnsamblado=DameEnsambladoAplicacion();
      if(elEnsamblado!=null){
        AssemblyName elNombre=elEnsamblado.GetName();
        codeBase=elNombre.CodeBase;
        if(soloPath){
          retorno=Path.GetDirectoryName(codeBase);
        }else{
          retorno=codeBase;
        }
      }

      return retorno;
    }//fin dameRutaEjecutable

    /// <summary>
    /// Dame la ruta completa del fichero de configuración
    /// </summary>
    /// <param name="fichero"></param>
    /// <returns></returns>
    internal static string dameRutaFicheroConfig(string fichero){
      string retorno="";
      string elFichero=fichero;

      // An empty file name means the executable's own ".config", built from the CodeBase URI.
      if(elFichero==""){
        retorno=dameRutaEjecutable(false)+".config";
      }else{
        string carpeta=Path.GetDirectoryName(elFichero);
        // A name with no folder, or a relative one starting with '.', is resolved against the
        // executable's folder. Any other path is used as given.
        if(carpeta=="" || carpeta.Substring(0,1)=="."){
          retorno=dameRutaEjecutable(true);
          if(retorno!=""){
            retorno=retorno+Ficheros.DameSeparadorPath()+elFichero;
          }
        }else{
          retorno=elFichero;
        }
      }

      if(retorno!=""){
        if(SO_EsWindows){
          retorno=retorno.Replace("file:\\","");
          if(retorno.IndexOf(":",6)>=0){
            retorno=retorno.Replace("file:///","");
          }else{
            retorno=retorno.Replace("file://","");
          }
        }
        if(SO_EsLinux){
          retorno=retorno.Replace("file://","/");
          retorno=retorno.Replace("file:/","/");
          // On Linux, CodeBase escapes spaces as "%20", and the file system needs the literal
          // space back. Other escapes are left as they are.
          retorno=retorno.Replace("%20"," ");
        }
      }

      return retorno;
    }//fin dameRutaFicheroConfig
    #endregion rutasPrivadas

    #region dameSistemaOperativo

    /// <summary>
    /// Dame la version de Sistema Operativo obtenida
    /// </summary>
    /// <returns></returns>
    public static VersionesSO DameSistemaOperativo_VersionSO(bool esMono){
      return DameSistemaOperativo_VersionSO();
    }//fin DameSistemaOperativo_VersionSO

    /// <summary>
    /// Dame la version de Sistema Operativo obtenida
    /// </summary>
    /// <returns></returns>
    public static VersionesSO DameSistemaOperativo_VersionSO(){
      VersionesSO retorno=VersionesSO.Ninguno;

      // The OS string is detected once and cached for the life of the process. Every SO_* property
      // reads through this cache.
      if(sistemaOperativo==""){
        sistemaOperativo=DameSistemaOperativo();
      }
      switch(sistemaOperativo){
        case "win98":
          retorno=VersionesSO.Win98;
          break;
        // DameSistemaOperativo produces "win98SE" for version 4.10, so the plain "win98" case is
        // never reached and an empty string falls through to Ninguno.
        case "win98SE":
          retorno=VersionesSO.Win98SE;
          break;
        case "winMe":
          retorno=VersionesSO.WinMe;
          break;
        case "winNt":
          retorno=VersionesSO.WinNt;
          break;
        case "win2000":
          retorno=VersionesSO.Win2000;
          break;
        case "winXp":
          retorno=VersionesSO.WinXp;
          break;
        case "win2003":
          retorno=VersionesSO.Win2003;
          break;
        case "vista":
          retorno=VersionesSO.Vista;
          break;
        case "win2008":
          retorno=VersionesSO.Win2008;
          break;
        case "win7":
          retorno=VersionesSO.Win7;
          break;
        case "linux":
          retorno=VersionesSO.Linux;
          break;
      }//switch versiones

      return retorno;
    }//fin DameSistemaOperativo_VersionSO

    /// <summary>
    /// Dame la versión del sistema operativo en que se corre.
    /// </summary>
    /// <returns></returns>
    public static string DameSistemaOperativo(){
      string retorno="";

      OperatingSystem osVer=Environment.OSVersion;
      int version=osVer.Version.Major;
      int revision=osVer.Version.Minor;
      string sistEspecial="SE";

      #region mono
      int pla=0;
      try{
        pla=(int) osVer.Platform;
      }catch(Exception catchException){
        Depurar.TrazaMensajeDepuracion(catchException);
        pla=0;
      }
      // Platform values 4 (Unix) and 128 are checked as integers so that both runtime variants are
      // recognised as Linux.
      if(pla==4 || pla==128){
        //Linux
        retorno="linux";
      }else{
      #endregion mono

      #region windows
        switch(osVer.Platform){
          case PlatformID.Win32Windows:
            switch(version){
              case 4:
                switch(revision){
                  case 10:
                    retorno="win98"+sistEspecial;
                  break;
                  case 90:
                    retorno="winMe";
                    break;
                }//fin switch revision
                break;
            }//fin switch version
            break;
          case PlatformID.Win32NT:
            switch(version){
              case 4:
                switch(revision){
                  case 0:
                    retorno="winNt";
                    break;
                }//fin switch revision
                break;
              case 5:
                switch(revision){
                  case 0:
                    retorno="win2000";
                    break;
                  case 1:
                    retorno="winXp";
                    break;
                  case 2:
                    retorno="win2003";
                    break;
                }//fin switch revision
                break;
              case 6:
                switch(revision){
                  case 0:
                    //Win2008 con el service 5 da este resultado y con con Vista no
                    string strVer=osVer.VersionString;
                    // Major version 6 with minor 0 is shared by Vista and Server 2008, so the
                    // version string tells them apart. Any newer Windows version matches no case
                    // and returns "".
                    if(strVer.IndexOf("2008")>=0){
                      retorno="win2008";
                    }else{
                      retorno="vista";
                    }
                    break;
                  case 1:
                    retorno="win7";
                    break;
                }//fin switch revision

                break;
            }//fin switch version
            break;
        }//fin switch osVer.Platform
      }//fin windows
      #endregion windows
      return retorno;
    }//fin DameSistemaOperativo
    #endregion dameSistemaOperativo

    #region soTiposGenericos
    /// <summary>
    /// Para ver si el cliente tiene la O.S.requerida como minima (NT=4,2000=5,XP=6)
    /// </summary>
    public static bool SO_EsMinimo_WinXP{
      get {
        VersionesSO queEs=DameSistemaOperativo_VersionSO();
        // The comparison relies on the order of the enum members. Linux is declared last, so it
        // also counts as "at least XP/Vista", and Ninguno (0) never does.
        return ((int)queEs>=(int)VersionesSO.WinXp);
      }
    }//fin SO_EsMinimo_WinXP

    /// <summary>
    /// Para ver si el cliente tiene la O.S.requerida como minima (NT=4,2000=5,XP=6)
    /// </summary>
    public static bool SO_EsMinimo_Win2000 {
      get {
        VersionesSO queEs=DameSistemaOperativo_VersionSO();
        return ((int)queEs>=(int)VersionesSO.Win2000);
      }
    }//fin SO_EsMinimo_2000

    /// <summary>
    /// Para ver si el cliente tiene la O.S.requerida como minima (NT=4,2000=5,XP=6)
    /// </summary>
    public static bool SO_EsMinimo_Vista {
      get {
        VersionesSO queEs=DameSistemaOperativo_VersionSO();
        return ((int)queEs>=(int)VersionesSO.Vista);
      }
    }//fin SO_EsMinimo_Vista

    /// <summary>
    /// Dice si es Windows
    /// </summary>
    public static bool SO_EsWindows {
      get {
        VersionesSO queEs=DameSistemaOperativo_VersionSO();
        // An OS that was not recognised (Ninguno) counts as Windows here.
        return (queEs!=VersionesSO.Linux);
      }
    }//fin prop SO_EsWindows

    /// <summary>
    /// Dice si es Linux
    /// </summary>
    public static bool SO_EsLinux {
      get {
        VersionesSO queEs=DameSistemaOperativo_VersionSO();
        return (queEs==VersionesSO.Linux);
      }
    }//fin prop SO_EsLinux

    /// <summary>
    /// Si la aplicacion esta compilada como 64 bits
    /// </summary>
    public static bool SO_Es64Bits_Compila {
      get {
        bool retorno=false;
        int tamIntPoint=IntPtr.Size;//mido tamaño punteros
        if(tamIntPoint==8){
          retorno=true;
        }
        return retorno;
      }
    }//fin prop SO_Es64Bits_Compila

    /// <summary>
    /// Si la máquina es de 64 bits
    /// </summary>
    public static bool SO_Es64Bits_Maquina {
      get {
        bool retorno=false;
        string es64="";
        try{
          if(Sistema.SO_EsMinimo_WinXP){
            if(Sistema.SO_EsLinux){
              es64=Environment.GetEnvironmentVariable("HOSTTYPE");
            }else{
              es64=Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE");
            }
            if(es64==null){
              es64="";
            }
          }//fin soporta
        }catch(Exception catchException){
          Depurar.trazaMensajeExcepcion(catchException,"Es64Bits_SO");
          retorno=false;
        }//fin control excp
        if(es64!=null){
          if(es64.IndexOf("64")>=0){
            retorno=true;
          }
        }
        return retorno;
      }
    }//fin prop SO_Es64Bits_Maquina
    #endregion soTiposGenericos

    #region dameVersionFrameWork
    /// <summary>
    /// Dame la versión del FrameWork instalado
    /// </summary>
    /// <returns></returns>
    public static string DameVersionFrameWork(){
      string retorno="";
      if(Sistema.SO_EsWindows){
        StringBuilder version=new StringBuilder(1024);
        int pcch=0;

        GetCORVersion(version,version.Capacity,ref pcch);

        // pcch includes the terminating null, hence the -1. Example: "v4.0.30319" with pcch 11
        // gives a string of 10 characters.
        retorno=version.ToString().Substring(0,pcch-1);
      }else{
        retorno="No aplica";
      }
      return retorno;
    }//fin DameVersionFrameWork

    [DllImport("mscoree.dll", CharSet=CharSet.Auto, SetLastError=false)]
    private static extern int GetCORVersion([MarshalAs(UnmanagedType.LPWStr)]StringBuilder buffer, int buflen, ref int numbytes);

    /// <summary>
    /// Donde se cargan las versiones del frame
    /// </summary>
    /// <returns></returns>
    private static int[] dameVersionFrameWork_EnMatriz(){
      int[] retorno=new int[3];
      retorno[0]=0;
      retorno[1]=0;
      retorno[2]=0;
      if(Sistema.SO_EsWindows){
        string vFrame=Sistema.DameVersionFrameWork();
        // At least three dots are required, as in "v2.0.50727.x". Anything shorter leaves all
        // parts at 0, so the version reads as below 2.
        if(Cadena.PickDcount(vFrame,'.')>=3){//3.0.4506.4926
          string[] partes=vFrame.Split('.');
          int partePuntos;
          string parString;
          for(partePuntos=0;partePuntos<(3);partePuntos++){
            parString=Cadena.PickField(vFrame,'.',partePuntos+1);
            
            // Removes the leading 'v' that GetCORVersion returns, so the first part parses as a
            // number.
            parString=parString.Replace("v","");
            parString=parString.Replace("V","");

            retorno[partePuntos]=Convertir.AInt(parString,false);
          }//fin procesar las 3
        }//fin si hay 3 puntos
      }//fin si es windows
      return retorno;//fin dameVersionFrameWork_EnMatriz
    }//fin DameVersionFrameWork_EnMatriz
    
    /// <summary>
    /// Dame la versión principal del FrameWork instalado
    /// </summary>
    /// <returns></returns>
    public static int DameVersionFrameWork_Principal(){
      int retorno=0;
      retorno=dameVersionFrameWork_EnMatriz()[0];
      return retorno;//fin dameVersionFrameWork_Principal
    }//fin DameVersionFrameWork_Principal

    /// <summary>
    /// Dame la versión secundaria del FrameWork instalado
    /// </summary>
    /// <returns></returns>
    public static int DameVersionFrameWork_Secundaria(){
      int retorno=0;
      retorno=dameVersionFrameWork_EnMatriz()[1];
      return retorno;//fin DameVersionFrameWork_Secundaria
    }//fin DameVersionFrameWork_Secundaria

    /// <summary>
    /// Dice si el FrameWork es mínino 2.x
    /// </summary>
    /// <returns></returns>
    public static bool DameVersionFrameWork_EsMinimo_2(){
      bool retorno=false;
      if (Sistema.SO_EsLinux){
        retorno=true;
      }else if(Sistema.SO_EsWindows){
        // Any failure to read the version leaves the major part at 0, which also disables visual
        // styles at startup.
        retorno=(Sistema.DameVersionFrameWork_Principal()>=2);
      }
      return retorno;
    }//fin DameVersionFrameWork_EsMinimo_2
    #endregion dameVersionFrameWork

    #region dameCaracteristica
    /// <summary>
    /// Dame el nombre del ordenador
    /// </summary>
    /// <returns></returns>
    public static string DameNombreOrdenador(){
      string retorno="";
      try{
        retorno=System.Windows.Forms.SystemInformation.ComputerName;
      }catch(Exception catchException){
        Depurar.TrazaMensajeDepuracion(catchException);
        retorno="";
      }
      return retorno;//fin método DameNombreOrdenador
    }//fin DameNombreOrdenador

    /// <summary>
    /// Dame una característica fija de la aplicación
    /// </summary>
    /// <returns></returns>
    public static string DameAlgunaCaracteristicaDelEquipo(bool esMono){
      return DameAlgunaCaracteristicaDelEquipo();
    }//fin DameAlgunaCaracteristicaDelEquipo

    /// <summary>
    /// Dame una característica fija de la aplicación
    /// </summary>
    /// <returns></returns>
    public static string DameAlgunaCaracteristicaDelEquipo(){
      return DameAlgunaCaracteristicaDelEquipo_sub();
    }//fin DameAlgunaCaracteristicaDelEquipo

    /// <summary>
    /// Dame una característica fija de la aplicación
    /// </summary>
    /// <returns></returns>
    private static string DameAlgunaCaracteristicaDelEquipo_sub(){
      string retorno="";
      // On Linux, the identifier joins the output of three commands. Each command that fails adds
      // "*" so that the failure still shows in the resulting string.
      if(SO_EsLinux){
        try{
          retorno+=EjecutaShell_Linux("hdparm","-i /dev/hda",false);
        }catch(Exception catchException){
          Depurar.TrazaMensajeDepuracion(catchException);
          retorno+="*";
        }
        try{
          retorno+=EjecutaShell_Linux("hdparm","-i /dev/sda",false);
        }catch(Exception catchException){
          Depurar.TrazaMensajeDepuracion(catchException);
          retorno+="*";
        }
        try{
          retorno+=EjecutaShell_Linux("uname","-npi",false);
        }catch(Exception catchException){
          Depurar.TrazaMensajeDepuracion(catchException);
          retorno+="*";
        }
      }else{
        // On Windows, the disk serial number is used first, and the model of the first disk is the
        // fallback when the serial is empty.
        if(retorno==""){
          retorno=DameNumeroSerieDiscoDuro();
        }
        if(retorno==""){
          retorno=DameModeloDiscoDuro();
        }
      }
      return retorno;
    }//fin DameAlgunaCaracteristicaDelEquipo

    /// <summary>
    /// Dame el número de serie del disco duro
    /// </summary>
    /// <returns></returns>
    private static string DameNumeroSerieDiscoDuro(){
      string retorno="";
      // The result of this call is discarded. It runs only as a preliminary query.
      DameModeloDiscoDuro();//Invoca el modelo pues es como un indice para el numero de serie (más de un disco)

      try{
        ManagementObjectSearcher searcher =new ManagementObjectSearcher("SELECT * FROM Win32_PhysicalMedia");
        // Only the first object WMI returns is used. Which physical disk comes first is up to WMI.
        foreach (ManagementObject queryObj_PD in searcher.Get()) {//sigo el primer disco
          if(queryObj_PD["SerialNumber"]!=null){
            retorno=queryObj_PD["SerialNumber"].ToString();
          }
          break;
        }
      }catch(Exception catchException){
        retorno="";
        Depurar.trazaMensajeExcepcion(catchException,"DameNumeroSerieDiscoDuro");
      }

      return retorno;
    }//fin DameNumeroSerieDiscoDuro

    /// <summary>
    /// Dame el modelo fisico del disco duro
    /// </summary>
    /// <returns></returns>
    private static string DameModeloDiscoDuro(){
      string retorno="";
      try{
        ManagementObjectSearcher searcher =new ManagementObjectSearcher("SELECT * FROM Win32_DiskDrive");
        foreach (ManagementObject queryObj_PD in searcher.Get()) {//sigo el primer disco
          retorno=((queryObj_PD["Model"]==null)?"":queryObj_PD["Model"].ToString());
          break;
        }
      }catch(Exception catchException){
        retorno="";
        Depurar.trazaMensajeExcepcion(catchException,"DameModeloDiscoDuro");
      }
      return retorno;
    }//fin DameModeloDiscoDuro

    /// <summary>
    /// Dame el tamaño de la pantalla activa eb u ser
    /// </summary>
    /// <returns></returns>
    public static Rectangle DameTamañoPantalla(Control yo){
      return Screen.GetBounds(yo);
    }//fin método DameTamañoPantalla
    #endregion dameCaracteristica

    #region shell
    /// <summary>
    /// Ejecuta un programa ó comando
    /// </summary>
    /// <param name="programa"></param>
    /// <param name="parametro"></param>
    /// <returns></returns>
    public static string EjecutaShell_Win(string programa,string parametro){
      return EjecutaShell_Win(programa,parametro,true,false,false);
    }

    /// <summary>
    /// Ejecuta un programa ó comando
    /// </summary>
    /// <param name="programa"></param>
    /// <param name="parametro"></param>
    /// <returns></returns>
    public static string EjecutaShell_Win(string programa,string parametro,bool esperandoFinal){
      // The same flag controls both waiting and showing errors to the user.
      return EjecutaShell_Win(programa,parametro,esperandoFinal,false,esperandoFinal);
    }

    /// <summary>
    /// Ejecuta un programa ó comando
    /// </summary>
    /// <param name="programa"></param>
    /// <param name="parametro"></param>
    /// <returns></returns>
    public static string EjecutaShell_Win(string programa,string parametro,bool esperandoFinal,bool cambiaDirTrabajo,bool informaError){
      string retorno="";

      try{
        Process proceso=new Process();
        // Output can be redirected only with UseShellExecute=false, so capturing output and shell
        // launch are mutually exclusive.
        if(esperandoFinal){
          proceso.StartInfo.RedirectStandardOutput=true;
          proceso.StartInfo.UseShellExecute=false;
        }else{
          proceso.StartInfo.RedirectStandardOutput=false;
          proceso.StartInfo.UseShellExecute=true;
        }
        proceso.StartInfo.FileName=programa;
        proceso.StartInfo.Arguments=parametro;
        if(cambiaDirTrabajo){
          string rutaComando=Ficheros.DamePathCarpeta(programa);
          proceso.StartInfo.WorkingDirectory=rutaComando;
        }
        proceso.Start();
        if(esperandoFinal){
          // Reads all output before WaitForExit, so the child cannot block on a full output pipe.
          retorno=proceso.StandardOutput.ReadToEnd();
          proceso.WaitForExit();
          proceso.Close();
        }
      }catch(Exception catchException){
        retorno="";
        if(informaError){
          Depurar.muestraMensajeError("Imposible ejecutar el comando "+programa,catchException);
        }else{
          Depurar.trazaMensajeExcepcion(catchException,"EjecutaShell_Win","programa="+programa,"parametro="+parametro,"esperandoFinal="+esperandoFinal);
        }
      }

      return retorno;//fin EjecutaShell_Win
    }//fin EjecutaShell_Win

    /// <summary>
    /// Ejecuta un programa ó comando (esperandoFinal=true)
    /// </summary>
    /// <param name="programa"></param>
    /// <param name="parametro"></param>
    /// <param name="esperandoFinal"></param>
    /// <returns></returns>
    public static string EjecutaShell_Linux(string programa,string parametro,bool esperandoFinal){
      string retorno="";

      try{
        Process proceso=new Process();
        if(esperandoFinal){
          proceso.StartInfo.RedirectStandardOutput=true;
          proceso.StartInfo.UseShellExecute=false;
        }else{
          proceso.StartInfo.RedirectStandardOutput=false;
          proceso.StartInfo.UseShellExecute=true;
        }
        proceso.StartInfo.FileName=programa;
        proceso.StartInfo.Arguments=parametro;
        proceso.Start();
        if(esperandoFinal){
          proceso.WaitForExit();
          retorno=proceso.StandardOutput.ReadToEnd();
          proceso.Close();
        }

        //Desde Mono no podemos usar WaitForExit
        retorno=proceso.StandardOutput.ReadToEnd();
        proceso.Close();
      }catch(Exception catchException){
        Depurar.trazaMensajeExcepcion(catchException,"EjecutaShell_Linux","programa="+programa,"parametro="+parametro,"esperandoFinal="+esperandoFinal);
        retorno="";
      }

      return retorno;//fin EjecutaShell_Linux
    }//fin EjecutaShell_Linux
    #endregion shell

    #region leeParametroConfiguracionDirectoAlternativo
    /// <summary>
    /// Lee un parámetro booleano de la configuración de la aplicación
    /// </summary>
    /// <param name="clave"></param>
    /// <param name="defecto"></param>
    /// <returns></returns>
    public static bool ParametroConfiguracionLee_Directo(string clave,bool defecto){
      return parametroConfiguracionLee_Dir_Alter(clave,defecto,false);
    }//fin ParametroConfiguracionLee_Directo

    /// <summary>
    /// Lee un parámetro entero de la configuración de la aplicación
    /// </summary>
    /// <param name="clave"></param>
    /// <param name="defecto"></param>
    /// <returns></returns>
    public static int ParametroConfiguracionLee_Directo(string clave,int defecto){
      return parametroConfiguracionLee_Dir_Alter(clave,defecto,false);
    }//fin ParametroConfiguracionLee_Directo

    /// <summary>
    /// Lee un parámetro entero largo de la configuración de la aplicación
    /// </summary>
    /// <param name="clave"></param>
    /// <param name="defecto"></param>
    /// <returns></returns>
    public static long ParametroConfiguracionLee_Directo(string clave,long defecto){
      return parametroConfiguracionLee_Dir_Alter(clave,defecto,false);
    }//fin ParametroConfiguracionLee_Directo

    /// <summary>
    /// Lee un parámetro de texto de la configuración de la aplicación
    /// </summary>
    /// <param name="clave"></param>
    /// <param name="defecto"></param>
    /// <returns></returns>
    public static string ParametroConfiguracionLee_Directo(string clave,string defecto){
      return parametroConfiguracionLee_Dir_Alter(clave,defecto,false);
    }//fin ParametroConfiguracionLee_Directo

    /// <summary>
    /// Lee un parámetro booleano mirando primero el fichero alternativo
    /// </summary>
    /// <param name="clave"></param>
    /// <param name="defecto"></param>
    /// <returns></returns>
    public static bool ParametroConfiguracionLee_Alternativo(string clave,bool defecto){
      return parametroConfiguracionLee_Dir_Alter(clave,defecto,true);
    }//fin ParametroConfiguracionLee_Alternativo

    /// <summary>
    /// Lee un parámetro entero mirando primero el fichero alternativo
    /// </summary>
    /// <param name="clave"></param>
    /// <param name="defecto"></param>
    /// <returns></returns>
    public static int ParametroConfiguracionLee_Alternativo(string clave,int defecto){
      return parametroConfiguracionLee_Dir_Alter(clave,defecto,true);
    }//fin ParametroConfiguracionLee_Alternativo

    /// <summary>
    /// Lee un parámetro entero largo mirando primero el fichero alternativo
    /// </summary>
    /// <param name="clave"></param>
    /// <param name="defecto"></param>
    /// <returns></returns>
    public static long ParametroConfiguracionLee_Alternativo(string clave,long defecto){
      return parametroConfiguracionLee_Dir_Alter(clave,defecto,true);
    }//fin ParametroConfiguracionLee_Alternativo

    /// <summary>
    /// Lee un parámetro de texto mirando primero el fichero alternativo
    /// </summary>
    /// <param name="clave"></param>
    /// <param name="defecto"></param>
    /// <returns></returns>
    public static string ParametroConfiguracionLee_Alternativo(string clave,string defecto){
      return parametroConfiguracionLee_Dir_Alter(clave,defecto,true);
    }//fin ParametroConfiguracionLee_Alternativo

    /// <summary>
    /// Graba una clave en el fichero de configuración alternativo
    /// </summary>
    /// <param name="clave"></param>
    /// <param name="valor"></param>
    /// <returns></returns>
    public static bool ParametroConfiguracionGraba_Alternativo(string clave,string valor){
      // The alternative file "miConfig.config" sits beside the executable. dameRutaFicheroConfig
      // resolves a bare file name against the executable's folder.
      string ficheroAlternativo="miConfig.config";
      return ParametroConfiguracionGraba(ficheroAlternativo,clave,valor);
    }//fin ParametroConfiguracionGraba_Alternativo

    private static bool parametroConfiguracionLee_Dir_Alter(string clave,bool defecto,bool miraAlternativo){
      bool retorno=defecto;
      string valor=parametroConfiguracionLee_Sub(clave,miraAlternativo).Trim();
      if(valor.Trim()==""){
        retorno=defecto;
      }else{
        // A value that is present but cannot be parsed becomes the converter's result, not
        // defecto. defecto applies only to a missing or blank value.
        retorno=Convertir.ABooleano(valor,false);
      }
      return retorno;
    }//fin parametroConfiguracionLee_Dir_Alter

    private static int parametroConfiguracionLee_Dir_Alter(string clave,int defecto,bool miraAlternativo){
      int retorno=defecto;
      string valor=parametroConfiguracionLee_Sub(clave,miraAlternativo).Trim();
      if(valor.Trim()==""){
        retorno=defecto;
      }else{
        retorno=Convertir.AInt(valor,false);
      }
      return retorno;
    }//fin parametroConfiguracionLee_Dir_Alter

    private static long parametroConfiguracionLee_Dir_Alter(string clave,long defecto,bool miraAlternativo){
      long retorno=defecto;
      string valor=parametroConfiguracionLee_Sub(clave,miraAlternativo).Trim();
      if(valor.Trim()==""){
        retorno=defecto;
      }else{
        retorno=Convertir.AEntero(valor,false);
      }
      return retorno;
    }//fin parametroConfiguracionLee_Dir_Alter

    private static string parametroConfiguracionLee_Dir_Alter(string clave,string defecto,bool miraAlternativo){
      string retorno="";
      string valor=parametroConfiguracionLee_Sub(clave,miraAlternativo).Trim();
      if(valor.Trim()==""){
        retorno=defecto;
      }else{
        retorno=valor;
      }
      return retorno;
    }//fin parametroConfiguracionLee_Dir_Alter

    /// <summary>
    /// Lee la clave del fichero alternativo (si se pide) y si no de la configuración normal
    /// </summary>
    /// <param name="clave"></param>
    /// <param name="miraAlternativo"></param>
    /// <returns></returns>
    private static string parametroConfiguracionLee_Sub(string clave,bool miraAlternativo){
      string retorno="";
      if(miraAlternativo){
        string ficheroAlternativo="miConfig.config";
        // A value from the alternative file takes priority. Only an empty result falls through to
        // the normal configuration.
        if(retorno==""){
          retorno=ParametroConfiguracionLectura(ficheroAlternativo,clave,false);
        }
      }
      if(retorno==""){
        retorno=ParametroConfiguracionLectura(clave);
      }
      return retorno;
    }//fin parametroConfiguracionLee_Sub
    #endregion leeParametroConfiguracionDirectoAlternativo

    #region leeParametroConfiguracion
    /// <summary>
    /// Lee una clave del fichero de configuración de p.Ej.
    /// </summary>
    /// <param name="clave"></param>
    /// <returns></returns>
    public static string ParametroConfiguracionLectura(string clave){
      string retorno="";
      bool normal=true;

      try{
        //Miramos si se han cargado bien los datos de configuracion.config
        int cuantosParam=ConfigurationSettings.AppSettings.Keys.Count;
        // If the runtime loaded no appSettings, the "<name>.exe.config" file is read directly as
        // XML instead.
        if(cuantosParam==0){
          string nombreFichConfig="./"+DameNombreAplicacion()+".exe.config";

          retorno=ParametroConfiguracionLectura(nombreFichConfig,clave);
          normal=false;
        }else{
          retorno=ConfigurationSettings.AppSettings.Get(clave);
        }
          // Both read paths can yield null. Normalising to "" is what the callers rely on for
          // their Trim checks.
          if(retorno==null){
            retorno="";
          }
      }catch(Exception catchException){
        retorno="";
        string texto="";
        texto+="ParametroConfiguracionLectura";
        texto+=" clave="+clave;
        Depurar.trazaMensajeExcepcion(catchException,texto);
      }

      Depurar.TrazaDepuracion(
        "ParametroConfiguracionLectura",
        "clave="+clave,"valor="+retorno,"MetodoNormal="+normal
      );
      return retorno;
    }//fin ParametroConfiguracionLectura

    /// <summary>
    /// Lee una clave del fichero de configuración (si no se carga con el normal)
    /// </summary>
    /// <param name="fichero"></param>
    /// <param name="clave"></param>
    /// <returns></returns>
    public static string ParametroConfiguracionLectura(string fichero,string clave){
      string retorno="";

      retorno=ParametroConfiguracionLectura(fichero,"","",clave,true);

      return retorno;
    }//fin ParametroConfiguracionLectura

    /// <summary>
    /// Lee una clave del fichero de configuración (si no se carga con el normal)
    /// </summary>
    /// <param name="fichero"></param>
    /// <param name="clave"></param>
    /// <returns></returns>
    public static string ParametroConfiguracionLectura(string fichero,string clave,bool trazar){
      string retorno="";

      retorno=ParametroConfiguracionLectura(fichero,"","",clave,trazar);

      return retorno;
    }//fin ParametroConfiguracionLectura

    /// <summary>
    /// Lee una clave del fichero de configuración.
    /// </summary>
    /// <param name="fichero"></param>
    /// <param name="xmlRaiz"></param>
    /// <param name="xmlSeccion"></param>
    /// <param name="clave"></param>
    /// <returns></returns>
    public static string ParametroConfiguracionLectura(string fichero,string xmlRaiz,string xmlSeccion,string clave,bool trazar){
      return ParametroConfiguracionLectura_sub(fichero,xmlRaiz,xmlSeccion,clave,trazar);
    }//fin ParametroConfiguracionLectura

    /// <summary>
    /// Lee una clave del fichero de configuración.
    /// </summary>
    /// <param name="fichero"></param>
    /// <param name="xmlRaiz"></param>
    /// <param name="xmlSeccion"></param>
    /// <param name="clave"></param>
    /// <returns></returns>
    private static string ParametroConfiguracionLectura_sub(string fichero,string xmlRaiz,string xmlSeccion,string clave,bool trazar){
      string regVal="";
      string elFichero=dameRutaFicheroConfig(fichero);
      if(Ficheros.ExisteFichero(elFichero,false)){
        string elRaiz=xmlRaiz;
        string laSeccion=xmlSeccion;
        if(elRaiz=="") elRaiz="configuration";
        if(laSeccion=="") laSeccion="appSettings";

        if(elFichero!=""){
          try{
            System.Xml.XmlDocument doc=new System.Xml.XmlDocument();
            // XmlResolver=null stops the parser from fetching external DTDs or entities while it
            // loads the file.
            doc.XmlResolver=null;
            doc.Load(elFichero);

            if(doc!=null){
              XmlElement raiz=doc[elRaiz];
              if(raiz!=null){
                XmlElement seccion=raiz[laSeccion];
                if(seccion!=null){
                  bool salir=false;
                  foreach (XmlNode elemento in seccion) {
                    if(!salir){
                      XmlAttributeCollection attr = elemento.Attributes;
                      if(attr!=null && attr.Count>=1){
                        XmlNode Attrkey =attr.GetNamedItem("key");
                        XmlNode Attrvalue = attr.GetNamedItem("value");
                        // Keys are compared case-sensitively, and the first match wins, so later
                        // duplicates are ignored.
                        if(	Attrkey != null && Attrvalue != null && Attrkey.Value == clave ){  
                          salir=true;
                          regVal=Attrvalue.Value;
                        }
                      }//param
                    }//no salir
                  }//for 
                }//fin sección
              }//fin raiz
            }//fin doc

          }catch(Exception catchException){
            if(trazar){
              string texto="";
              texto+="ParametroConfiguracionLectura.";
              texto+=" Fichero="+fichero;
              texto+=" Raiz="+xmlRaiz;
              texto+=" Seccion="+xmlSeccion;
              texto+=" Clave="+clave;
              Depurar.trazaMensajeExcepcion(catchException,texto);
            }
          }

        }//fin si hay elFichero
      }//fin si existe el fichero
      return regVal;
    }//fin ParametroConfiguracionLectura
    #endregion leeParametroConfiguracion

    #region grabaParametroConfiguracion
    /// <summary>
    /// Graba una clave en el fichero de configuración
    /// </summary>
    /// <param name="clave"></param>
    /// <returns></returns>
    public static bool ParametroConfiguracionGraba(string clave,string valor){
      bool retorno=false;

      retorno=ParametroConfiguracionGraba("","",clave,valor);

      return retorno;
    }//fin ParametroConfiguracionGraba
    
    /// <summary>
    /// Graba una clave en el fichero de configuración.
    /// </summary>
    /// <param name="fichero"></param>
    /// <param name="clave"></param>
    /// <param name="valor"></param>
    /// <returns></returns>
    public static bool ParametroConfiguracionGraba(string fichero,string clave,string valor){
      bool retorno=false;

      retorno=ParametroConfiguracionGraba(fichero,"","",clave,valor);

      return retorno;
    }//fin ParametroConfiguracionGraba

    /// <summary>
    /// Graba una clave en el fichero de configuración.
    /// </summary>
    /// <param name="xmlRaiz"></param>
    /// <param name="xmlSeccion"></param>
    /// <param name="clave"></param>
    /// <param name="valor"></param>
    /// <returns></returns>
    public static bool ParametroConfiguracionGraba(string xmlRaiz,string xmlSeccion,string clave,string valor){
      bool retorno=false;

      string elFichero=dameRutaFicheroConfig("");

      retorno=ParametroConfiguracionGraba(elFichero,xmlRaiz,xmlSeccion,clave,valor);

      return retorno;
    }//fin ParametroConfiguracionGraba

    /// <summary>
    /// Graba una clave en el fichero de configuración.
    /// </summary>
    /// <param name="fichero"></param>
    /// <param name="xmlRaiz"></param>
    /// <param name="xmlSeccion"></param>
    /// <param name="clave"></param>
    /// <param name="valor"></param>
    /// <returns></returns>
    public static bool ParametroConfiguracionGraba(string fichero,string xmlRaiz,string xmlSeccion,string clave,string valor){
      bool retorno=false;
      string elFichero=dameRutaFicheroConfig(fichero);
      string elRaiz=xmlRaiz;
      string laSeccion=xmlSeccion;
      if(elRaiz=="") elRaiz="configuration";
      if(laSeccion=="") laSeccion="appSettings";

      if(elFichero!=""){
        XmlDocument doc=new System.Xml.XmlDocument();
        doc.XmlResolver=null;
        bool create=false;

        #region load
        try{
          doc.Load(elFichero);
          create=true;
        }catch(Exception catchException){
          string texto="";
          texto+="ParametroConfiguracionGraba (load)";
          texto+=" fichero="+fichero;
          texto+=" elFichero="+elFichero;
          Depurar.trazaMensajeExcepcion(catchException,texto);
          create=false;
        }
        #endregion load

        #region create
        // Any load failure, not only a missing file, takes the create path. The writer then
        // replaces the file with one containing only this key.
        if(!create){
          try{
            XmlTextWriter writer=new XmlTextWriter(elFichero,null);
            writer.Formatting=Formatting.Indented;

            writer.WriteStartDocument(); 
      
            // Escribe el elemento raiz
            writer.WriteStartElement(elRaiz);

            // Escribe la seccion
            writer.WriteStartElement(laSeccion);
    
            // Escribe el parametro
            writer.WriteStartElement("add");
            writer.WriteAttributeString("key", clave);
            writer.WriteAttributeString("value", valor); 
            writer.WriteEndElement(); 
      
            // Cierra el elemento parametro
            writer.WriteEndElement(); 
      
            // Cierra el elemento raiz
            writer.WriteEndElement(); 
      
            writer.WriteEndDocument(); 
      
            // Escribe el archivo
            writer.Close(); 
      
            retorno=true;
          }catch(Exception catchException){
            string texto="";
            texto+="ParametroConfiguracionGraba (create)";
            texto+=" fichero="+fichero;
            texto+=" elFichero="+elFichero;
            texto+=" xmlRaiz="+xmlRaiz;
            texto+=" xmlSeccion="+xmlSeccion;
            texto+=" clave="+clave;
            texto+=" valor="+valor;
            Depurar.trazaMensajeExcepcion(catchException,texto);
          }
        }//end create
        #endregion create
        #region update
        else{
          try{
            bool actualizado=false;
            XmlElement raiz=doc[elRaiz];
            if(raiz!=null){
              XmlElement seccion=raiz[laSeccion];
              if(seccion!=null){
                foreach (XmlNode Elemento in seccion) {
                  if(Elemento.Name=="add"){
                    // Every matching "add" element is updated, not just the first. An "add"
                    // without a key or value attribute throws here, nothing is saved, and false is
                    // returned.
                    if(Elemento.Attributes.GetNamedItem("key").Value==clave){
                      Elemento.Attributes.GetNamedItem("value").Value=valor;
                      retorno=true;
                      actualizado=true;
                    }
                  }
                }//fin anilizar elementos
              }//fin seccion
            }//fin raiz

            if(!actualizado){
              XmlNode   NuevoElemento = doc.CreateElement("add");
              XmlAttribute Attrkey = doc.CreateAttribute("key");
              Attrkey.Value=clave;
              XmlAttribute Attrvalue = doc.CreateAttribute("value");
              Attrvalue.Value=valor;
              NuevoElemento.Attributes.SetNamedItem(Attrkey); 
              NuevoElemento.Attributes.SetNamedItem(Attrvalue); 
              // If the root or section element is missing, this indexer yields null and the append
              // throws, so the file is left unchanged.
              doc[elRaiz][laSeccion].AppendChild(NuevoElemento );
            }//fin si no estaba la clave -> se añade

            doc.Save(elFichero);
            retorno=true;
          }catch(Exception catchException){
            string texto="";
            texto+="ParametroConfiguracionGraba (update)";
            texto+=" fichero="+fichero;
            texto+=" elFichero="+elFichero;
            texto+=" xmlRaiz="+xmlRaiz;
            texto+=" xmlSeccion="+xmlSeccion;
            texto+=" clave="+clave;
            texto+=" valor="+valor;
            Depurar.trazaMensajeExcepcion(catchException,texto);
          }
        }//end update
        #endregion update
      }//fin si hay elFichero
      return retorno;
    }//fin ParametroConfiguracionGraba
    #endregion grabaParametroConfiguracion

    #region trasPasosGenerales

    #region consumeEventosRaw
    /// <summary>
    /// Consume eventos pendiente sin configurar nada
    /// </summary>
    private static void consumeEventosPuro(){
      // Clears every pending Denegar before pumping. Startup uses this so that a leftover block
      // cannot hold events back.
      ConsumeEventos_Reset();
      consumeEventos_Haz(false,false);
    }//fin consumeEventosPuro
    #endregion consumeEventosRaw

    #region consumeEventos
    /// <summary>
    /// Consume los eventos que pueda haber en la cola de aplicación + pausa
    /// </summary>
    public static void ConsumeEventos(bool pausa){
      // forzar=true pumps events even while a Denegar block is active.
      consumeEventos_Haz(true,false);
      if(pausa){
        Pausa(100);
      }
    }//fin ConsumeEventos

    public static void ConsumeEventos(int milisegundos){
      consumeEventos_Haz(true,false);
      if(milisegundos>0){
        Pausa(milisegundos);
      }
    }//fin ConsumeEventos
    
    /// <summary>
    /// Consume los eventos que pueda haber en la cola de aplicación
    /// </summary>
    public static void ConsumeEventos(){
      // This is the only public overload that honours the Denegar count. It does nothing while the
      // count is above zero.
      consumeEventos_Haz(false,true);
    }//fin ConsumeEventos

    /// <summary>
    /// Consume los eventos que pueda haber en la cola de aplicación + pausa
    /// </summary>
    public static void ConsumeEventosForzado(int milisegundos){
      ConsumeEventosForzado();
      if(milisegundos>0){
        Pausa(milisegundos);
      }
    }//fin ConsumeEventos

    /// <summary>
    /// Consume los eventos que pueda haber en la cola de aplicación
    /// </summary>
    public static void ConsumeEventosForzado(){
      consumeEventos_Haz(true,true);
    }//fin ConsumeEventos

    /// <summary>
    /// Consume los eventos que pueda haber en la cola de aplicación + el contador de negados
    /// </summary>
    public static void ConsumeEventos_Reset(){
      consumeEventos_contadorDeniega=0;
      consumeEventos_Haz(true,true);
    }//fin ConsumeEventos_Reset

    /// <summary>
    /// Haz permisible el consumo de eventos de aplicación y consumelos
    /// </summary>
    public static void ConsumeEventos_Permitir(){
      // Denegar and Permitir calls are meant to be paired. The count never goes below 0, and
      // events are pumped once the last block is lifted.
      consumeEventos_contadorDeniega--;
      if(consumeEventos_contadorDeniega<=0){
        consumeEventos_contadorDeniega=0;
        consumeEventos_Haz(false,true);
      }
    }//fin ConsumeEventos_Permitir

    /// <summary>
    /// Haz denegable el consumo de eventos de aplicación
    /// </summary>
    public static void ConsumeEventos_Denegar(){
      consumeEventos_contadorDeniega++;
    }//fin ConsumeEventos_Denegar

    /// <summary>
    /// Consume los eventos que usa la aplicación
    /// </summary>
    private static void consumeEventos_Haz(bool forzar,bool conTraza){
      // Unforced, not while a mouse button is held either: under Mono a click reaches here from its press (through
      // the focus change), and pumping then would handle the release first (the click is lost, the control keeps the mouse).
      if(forzar || (consumeEventos_contadorDeniega<=0 && Control.MouseButtons==MouseButtons.None)){
        // DoEvents processes the message queue re-entrantly. Event handlers can run in the middle
        // of whatever method calls this.
        Application.DoEvents();
      }
    }//fin consumeEventos_Haz
    #endregion consumeEventos

    #region pausas
    /// <summary>
    /// Hace una pausa sobre el hilo actual
    /// </summary>
    /// <param name="miliSegundos"></param>
    public static void Pausa(int miliSegundos){
      if(miliSegundos>=1){
        try{
          System.Threading.Thread.Sleep(miliSegundos);
        }catch(Exception catchException){
          Depurar.TrazaMensajeDepuracion(catchException);
        }
      }
    }//fin pausa
    #endregion pausas

    #region liberaMemoria
    /// <summary>
    /// Forzar la libreacion de memoria
    /// </summary>
    public static void RecolectaMemoria(){
      ConsumeEventos();
      try{
        System.GC.Collect();
        // Passing true makes this call itself wait for a full collection before it returns the
        // total.
        System.GC.GetTotalMemory(true);
        System.GC.WaitForPendingFinalizers();
      }catch(Exception catchException){
        Depurar.TrazaMensajeDepuracion(catchException);
      }
      ConsumeEventos();
    }//fin RecolectaMemoria
    #endregion liberaMemoria

    #endregion trasPasosGenerales

    #region arreglaWin
    public static bool RegistroWinArregla(bool esMono){
      return RegistroWinArregla();
    }

    /// <summary>
    /// Arregla algún hilo del windows
    /// </summary>
    public static bool RegistroWinArregla(){
      bool retorno=true;
      string ok="";
      string arbol="";
      string queKey="";

      if (!SO_EsLinux){
        #region perfproc
        if(retorno){
          //Si los contadores de rendimiento están deshabilitados (1) se vuelven a habilitar (0)
          arbol="SYSTEM\\CurrentControlSet\\Services\\PerfProc\\Performance";
          queKey="Disable Performance Counters";

          ok=RegistroWin_LocalMachine_LeeStr(arbol,queKey);
          // Performance counters are re-enabled only when the value reads exactly "1". Writing
          // requires write access to HKLM, and a failure returns false.
          if(ok=="1"){
            retorno=RegistroWin_LocalMachine_GrabaObj(arbol,queKey,0);
          }//fin lee

        }//fin perfproc
        #endregion perfproc
      }//fin si es windows
      return retorno;//fin RegistroWinArregla
    }//fin RegistroWinArregla

    /// <summary>
    /// Lee del Registro - LocalMachine
    /// </summary>
    /// <param name="arbol"></param>
    /// <param name="queKey"></param>
    /// <returns></returns>
    public static string RegistroWin_LocalMachine_LeeStr(string arbol,string queKey){
      string retorno="";

      Microsoft.Win32.RegistryKey registroGen=null;
      try{
        registroGen=Microsoft.Win32.Registry.LocalMachine;	  
        retorno=RegistroWin_LeeStr(registroGen,arbol,queKey);
      }catch(Exception catchException){
        Depurar.trazaMensajeExcepcion(catchException,"RegistroWin_LocalMachine_LeeStr");
        retorno="";
      }

      return retorno;
    }//fin RegistroWin_LocalMachine_LeeStr

    /// <summary>
    /// Graba en el Registro - LocalMachine
    /// </summary>
    /// <param name="arbol"></param>
    /// <param name="queKey"></param>
    /// <returns></returns>
    public static bool RegistroWin_LocalMachine_GrabaObj(string arbol,string queKey,object valor){
      bool retorno=false;
      try{
        Microsoft.Win32.RegistryKey registroGen=Microsoft.Win32.Registry.LocalMachine;	  
        retorno=RegistroWin_GrabaObj(registroGen,arbol,queKey,valor);
      }catch(Exception catchException){
        Depurar.trazaMensajeExcepcion(catchException,"RegistroWin_LocalMachine_GrabaObj");
        retorno=false;
      }
      return retorno;
    }//fin RegistroWin_LocalMachine_GrabaObj

    /// <summary>
    /// Lee del Registro
    /// </summary>
    /// <param name="registroGen"></param>
    /// <param name="arbol"></param>
    /// <param name="queKey"></param>
    /// <returns></returns>
    private static string RegistroWin_LeeStr(Microsoft.Win32.RegistryKey registroGen,string arbol,string queKey){
      string retorno="";
      Microsoft.Win32.RegistryKey registroKey=null;
      try{
        registroKey=registroGen.OpenSubKey(arbol,false);
        // A missing key or value throws a NullReferenceException, which is traced and returns "".
        // Callers cannot tell "absent" from "empty".
        retorno=registroKey.GetValue(queKey).ToString();
      }catch(Exception catchException){
        string txtGen="registroGen=";
        string txtReg="registroKey=";
        string txtArbol="arbol=";
        string txtKey="queKey=";
        if(registroGen==null){
          txtGen+="null";
        }else{
          txtGen+=registroGen.ToString();
        }
        if(registroKey==null){
          txtReg+="null";
        }else{
          txtReg+=registroKey.ToString();
        }
        txtArbol+=arbol;
        txtKey+=queKey;
        Depurar.trazaMensajeExcepcion(catchException,"RegistroWin_LeeStr",txtGen,txtReg,txtArbol,txtKey);
        retorno="";
      }
      return retorno;
    }//fin RegistroWin_Lee

    /// <summary>
    /// Graba en el Registro
    /// </summary>
    /// <param name="registroGen"></param>
    /// <param name="arbol"></param>
    /// <param name="queKey"></param>
    /// <returns></returns>
    private static bool RegistroWin_GrabaObj(Microsoft.Win32.RegistryKey registroGen,string arbol,string queKey,object valor){
      bool retorno=false;
      try{
        Microsoft.Win32.RegistryKey registroKey=registroGen.OpenSubKey(arbol,true);
        // The value is written as an object, so an int such as 0 is stored as DWORD. The opened
        // key is never closed here.
        registroKey.SetValue(queKey,valor);
        retorno=true;
      }catch(Exception catchException){
        Depurar.trazaMensajeExcepcion(catchException,"RegistroWin_GrabaObj");
        retorno=false;
      }
      return retorno;
    }//fin RegistroWin_GrabaObj
    #endregion arreglaWin

    #region numerico
    /// <summary>
    /// Obtiene el separador decimal en el sistema actual
    /// </summary>
    /// <returns></returns>
    public static string dameSeparadorDecimal(){
      // Returns the currency separators of the current culture, not the number separators. The two
      // can differ in some cultures.
      return System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
    }//fin SeparadorDecimal

    /// <summary>
    /// Obtiene el separador de miles en el sistema actual
    /// </summary>
    /// <returns></returns>
    public static string dameSeparadorMiles(){
      return System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyGroupSeparator;
    }//fin SeparadorMiles
    #endregion numerico

    #region generador de aleatorios
    private static Random rnd=null;
    /// <summary>
    /// Numero aleatorio de 0 a maximo-1
    /// </summary>
    /// <param name="maximo"></param>
    /// <returns></returns>
    public static int NumeroAleatorio(int maximo){
      int semilla;
      if(rnd==null){
        // Casting Ticks to int can wrap to int.MinValue, where Math.Abs throws an
        // OverflowException.
        semilla=(int) DateTime.Now.Ticks;
        semilla=Math.Abs(semilla);
        rnd=new Random(semilla);	
      }
      // maximo must be at least 0. A negative value throws, and 0 returns 0. The shared Random
      // instance is not protected against use from several threads.
      int retorno=rnd.Next(maximo);
      return retorno;//fin NumeroAleatorio
    }//fin NumeroAleatorio
    #endregion generador de aleatorios
  }//fin class
}//fin namespace
