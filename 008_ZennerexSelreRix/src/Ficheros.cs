/*
 * Static file-system helpers: existence tests, conversion between absolute paths and paths
 * relative to the application folder or a configured folder, whole-file text and XML reads, and a
 * recursive copy that reports progress in a WinForms TextBox and ProgressBar. Most helpers pass
 * paths through DamePathAbsoluta, which logs errors and returns "". The existence tests turn every
 * failure into false, so callers usually get empty or false values instead of exceptions. The copy
 * routines share state with their caller only through the ref parameters: txtError holds the last
 * failure message, and pausar is checked before each folder and file.
 */
using System;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using Zennerex.SelreRix;

namespace Zennerex.SelreRix
{
    public abstract class Ficheros
    {

        public static char DameSeparadorPath()
        {
            // Gives Path.DirectorySeparatorChar: '\' on Windows and '/' on Unix-like systems.
            return SeparadorPath;
        }

        //----------------------------------------------------------------------------
        public static char SeparadorPath
        {
            get
            {
                return System.IO.Path.DirectorySeparatorChar;
            }
        }

        //----------------------------------------------------------------------------

        public static bool ExisteDirectorio(string path)
        {
            // Tests the path as given, without removing a FILE: prefix.
            return ExisteDirectorio(path, true);
        }

        //----------------------------------------------------------------------------
        public static bool ExisteDirectorio(string path, bool testeaPath)
        {
            // testeaPath is inverted into quitaFileDosPuntos, so passing false removes a FILE:
            // prefix before the path is resolved. Any exception while resolving or testing is
            // logged and reported as false. An empty resolved path also gives false, because
            // Directory.Exists returns false for it.
            bool existe = false;

            string path2 = path;
            bool tratado = false;
            if (!tratado)
            {
                try
                {
                    path2 = DamePathAbsoluta(path, !testeaPath);
                }
                catch (Exception ex)
                {
                    Depurar.TrazaMensajeDepuracion(ex, "ExisteDirectorio path=" + path);
                    tratado = true;
                }
            }
            if (!tratado)
            {
                try
                {
                    existe = System.IO.Directory.Exists(path2);
                }
                catch (Exception ex)
                {
                    Depurar.trazaMensajeExcepcion(ex, "ExisteDirectorio path=" + path);
                    tratado = true;
                }
            }
            if (tratado)
            {
                existe = false;
            }
            return existe;
        }

        //----------------------------------------------------------------------------
        public static bool CreaDirectorio(string path)
        {
            // Returns true when the folder already exists, or when it was created and its
            // attributes were reset to Normal. Any failure is passed to
            // Depurar.muestraMensajeError with the folder name, and the method returns false
            // without rethrowing.
            bool correcto = false;

            try
            {
                if (ExisteDirectorio(path))
                {
                    correcto = true;
                }
                else
                {
                    System.IO.Directory.CreateDirectory(path);
                    // fijo los atributos a fichero normal
                    File.SetAttributes(path, System.IO.FileAttributes.Normal);
                    correcto = true;
                }
            }
            catch (Exception ex)
            {
                Depurar.muestraMensajeError("Imposible crear la carpeta " + path, ex);
                correcto = false;
            }
            return correcto;
        }

        //----------------------------------------------------------------------------
        public static bool ExisteFichero(string path)
        {
            // Tests the path as given, without removing a FILE: prefix.
            return ExisteFichero(path, true);
        }

        //----------------------------------------------------------------------------
        public static bool ExisteFichero(string path, bool testeaPath)
        {
            // Same flow as ExisteDirectorio, but using File.Exists, which returns false for a path
            // that names a folder. The copy routines below call it with folder paths, so for them
            // it returns false and CreateDirectory runs; that call does nothing when the folder
            // already exists.
            bool existe = false;

            string path2 = path;
            bool tratado = false;
            if (!tratado)
            {
                try
                {
                    path2 = DamePathAbsoluta(path, !testeaPath);
                }
                catch (Exception ex)
                {
                    Depurar.TrazaMensajeDepuracion(ex, "ExisteFichero path=" + path);
                    tratado = true;
                }
            }
            if (!tratado)
            {
                try
                {
                    existe = System.IO.File.Exists(path2);
                }
                catch (Exception ex)
                {
                    Depurar.trazaMensajeExcepcion(ex, "ExisteFichero path=" + path);
                    tratado = true;
                }
            }
            if (tratado)
            {
                existe = false;
            }
            return existe;
        }
        //----------------------------------------------------------------------------
        public static string DameNombreFichero(string path)
        {
            // These three helpers resolve the path first, so a relative name is taken against the
            // current directory. A resolution failure gives "", and the Path methods then return
            // "".
            return System.IO.Path.GetFileName(DamePathAbsoluta(path));
        }
        //----------------------------------------------------------------------------
        public static string DameNombreFichero_SinExtension(string path)
        {
            return System.IO.Path.GetFileNameWithoutExtension(DamePathAbsoluta(path));

        }
        //----------------------------------------------------------------------------
        public static string DameNombreFichero_SoloLaExtension(string path)
        {
            return System.IO.Path.GetExtension(DamePathAbsoluta(path));

        }
        //----------------------------------------------------------------------------
        public static string DameVersionFichero(string path)
        {
            // Returns the FileVersion from the file's version resource, or "" when the file is
            // missing or the lookup throws. The existence test resolves the path, but the lookup
            // itself uses the path as given.
            string version = "";
            if (ExisteFichero(path))
            {
                try
                {
                    System.Diagnostics.FileVersionInfo myFileVersionInfo;
                    myFileVersionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(path);
                    version = myFileVersionInfo.FileVersion;
                }
                catch (Exception ex)
                {
                    Depurar.TrazaMensajeDepuracion(ex);
                    version = "";
                }
            }
            return version;
        }

        //----------------------------------------------------------------------------
        public static string DamePath(string path)
        {
            string parametro = path;

            return parametro;
        }


        //----------------------------------------------------------------------------
        public static string DamePathAbsoluta(string path)
        {
            // Resolves without removing a FILE: prefix.
            return DamePathAbsoluta(path, false);
        }

        //----------------------------------------------------------------------------
        public static string DamePathAbsoluta(string path, bool quitaFileDosPuntos)
        {
            // The prefix test compares the uppercased start of the path, so file: and FILE: match
            // alike. The separator is the platform's, so on Windows file:\\\C:\x becomes C:\x. The
            // three-separator form is removed first, and then the one-separator form is tried on
            // what remains. Path.GetFullPath resolves a relative path against the current
            // directory. Any failure, such as an empty path, is logged and gives "".
            string salida = "";

            string path_2 = path;
            if (quitaFileDosPuntos)
            {
                // quito el "FILE://"
                string TrataFile;
                TrataFile = "FILE:" + DameSeparadorPath() + DameSeparadorPath() + DameSeparadorPath();
                if (path_2.Length >= TrataFile.Length && path_2.ToUpper().Substring(0, TrataFile.Length) == TrataFile)
                {
                    path_2 = path_2.Substring(TrataFile.Length);
                }
                TrataFile = "FILE:" + DameSeparadorPath();
                if (path_2.Length >= TrataFile.Length && path_2.ToUpper().Substring(0, TrataFile.Length) == TrataFile)
                {
                    path_2 = path_2.Substring(TrataFile.Length);
                }

            }

            try
            {
                salida = System.IO.Path.GetFullPath(path_2);
            }
            catch (Exception ex)
            {
                Depurar.TrazaMensajeDepuracion(ex);
                salida = "";
            }
            return salida;
        }
        //----------------------------------------------------------------------------
        public static string DamePathCarpeta(string path)
        {
            string resultado = "";

            // Path.GetDirectoryName works on the text only, without resolving it, so a bare file
            // name gives "".
            resultado = System.IO.Path.GetDirectoryName(path);

            return resultado;
        }

        //----------------------------------------------------------------------------
        public static string[] Convierte_Path_ArrayDirectorios(string path)
        {
            string[] arrayPath;

            string path2 = DamePathAbsoluta(path);
            Char caracSep = DameSeparadorPath();
            // Splits the resolved path at the platform separator using
            // Cadena.CreaArrayString_Separador. The relative-path comparison below works on this
            // array.
            arrayPath = Cadena.CreaArrayString_Separador(path2, caracSep);
            return arrayPath;
        }
        //----------------------------------------------------------------------------
        public static string Convierte_ArrayDirectorios_Path(string[] arrayPath)
        {
            // Joins the parts with the platform separator, putting none before the first part. An
            // empty array gives "", and {"C:", "app", "bin"} gives C:\app\bin on Windows.
            string path = "";

            string sepPath = "";
            for (int pos = 0; pos < arrayPath.Length; pos = pos + 1)
            {
                path = path + sepPath + arrayPath[pos];
                sepPath = "" + DameSeparadorPath();
            }
            return path;
        }

        //----------------------------------------------------------------------------
        public static string ConviertePath_Absoluto_Relativo(string pathFich, int minimoComunes)
        {
            // Uses the application folder from Sistema.DamePathAplicacion as the reference.
            string pathRef = Sistema.DamePathAplicacion();
            return ConviertePath_Absoluto_Relativo(pathFich, pathRef, minimoComunes);
        }
        //----------------------------------------------------------------------------
        public static string ConviertePath_Absoluto_Relativo(string pathFich, string pathRef, int minimoComunes)
        {
            string resultado = "";

            int minComunes = minimoComunes;
            // A negative minimum means the default of four shared leading components.
            if (minComunes < 0)
            {
                minComunes = 4;
            }

            // path de referencia
            string[] arrayRef = Convierte_Path_ArrayDirectorios(DamePathAbsoluta(pathRef));

            // path que hay que convertir
            string[] arrayElFichero = Convierte_Path_ArrayDirectorios(DamePathAbsoluta(pathFich));

            int sizeArrayRef = arrayRef.Length;
            int sizeArrayElFich = arrayElFichero.Length;
            int pos = 0;
            int ultComun = 0;
            string nombre = "";
            string nombre2 = "";
            bool sale = false;
            // Counts the leading components the two paths share, stopping at the first difference
            // or at the end of the shorter array. Case is ignored unless Sistema.SO_EsLinux is
            // true. Example: reference C:\app\bin and file C:\app\data\x.txt share C: and app, so
            // ultComun is 2.
            while (!sale)
            {
                if (pos >= sizeArrayRef)
                {
                    sale = true;
                }
                if (pos >= sizeArrayElFich)
                {
                    sale = true;
                }
                if (!sale)
                {
                    nombre = arrayRef[pos];
                    nombre2 = arrayElFichero[pos];
                    if (!Sistema.SO_EsLinux)
                    {
                        nombre = nombre.ToUpper();
                        nombre2 = nombre2.ToUpper();
                    }
                    if (nombre == nombre2)
                    {
                        ultComun = pos + 1;
                    }
                    else
                    {
                        sale = true;
                    }
                }
                pos = pos + 1;
            }

            // With the default minimum of 4, the example above (2 shared components) returns the
            // absolute file path C:\app\data\x.txt.
            if (ultComun < minComunes)
            {
                // si no tienen el mínimo de paht comunes me devuelve otra cosa para que
                // no me "lae" en un acceso relativo que me falla, aseguro que estoy 
                // devoliendo una ruta válida

                resultado = DamePathAbsoluta(pathFich);
            }
            else
            {
                // construyo el path

                // me muevo hacia atras tantos paths como sobren de referencia
                // esto es como si me fuera al path de referencia
                pos = ultComun;
                // Writes one .. for each reference component beyond the shared ones. If the whole
                // reference is shared, a single . is written instead. prefijo stays empty until
                // the first part is written, so the result never starts with a separator. With a
                // minimum of 2, the example gives ..\data\x.txt; with reference C:\app it gives
                // .\data\x.txt.
                string prefijo = "";
                bool sobranRef = false;
                while (pos < sizeArrayRef)
                {
                    resultado = resultado + prefijo + ".." ;
                    prefijo = "" + DameSeparadorPath();
                    sobranRef = true;
                    pos = pos + 1;
                }
                if (!sobranRef)
                {
                    resultado = resultado + "." + prefijo;
                    prefijo = "" + DameSeparadorPath();
                }

                // ahora cojo los paths que me sobran de fichero
                // pues a partir de donde nos dejamos en el path de referencia
                // hay que concadernar todas las particiones de path que nos quedan
                pos = ultComun;
                // Appends the file components after the shared ones. If none remain, as when the
                // file path equals the reference, the result is just . or the chain of ..
                while (pos < sizeArrayElFich)
                {
                    resultado = resultado + prefijo + arrayElFichero[pos];
                    prefijo = "" + DameSeparadorPath();
                    pos = pos + 1;
                }
            }
            return resultado;
        }

        //----------------------------------------------------------------------------
        public static string ConcatenaRutas(string pathIni, string pathFin)
        {
            string ruta = "";

            // Puts one separator between the parts only when both are non-blank. A blank part is
            // dropped, and two blank parts give "". The parts are joined untrimmed. Example:
            // C:\app and data give C:\app\data.
            if (pathIni.Trim() != "" && pathFin.Trim() != "")
            {
                ruta = pathIni + SeparadorPath + pathFin;
            }
            else if (pathIni.Trim() != "")
            {
                ruta = pathIni;
            }
            else if (pathFin.Trim() != "")
            {
                ruta = pathFin;
            }
            return ruta;
        }


        //----------------------------------------------------------------------------

        public static string Fichero_deAbsoluta_aRelativa(string entra)
        {
            return Fichero_deAbsoluta_aRelativa(entra, "");
        }
        //----------------------------------------------------------------------------
        public static string Fichero_deAbsoluta_aRelativa(string entra, string claveConfig)
        {
            // Blank input returns "". The reference folder is read from configuration under
            // claveConfig when one is given, otherwise it is the application folder, and it is
            // then resolved. Three attempts run in order, each only while salida is still empty.
            // The first gives the bare file name when the file's folder equals the reference. The
            // second uses ConviertePath_Absoluto_Relativo with the default minimum of four shared
            // components. The third gives the resolved absolute path.
            string salida = "";
            if (entra.Trim() != "")
            {
                string dirEntra = DameNombreFichero(entra);
                string pathEntra = DamePathCarpeta(entra);
                string pathApp = "";
                if (claveConfig.Trim() != "")
                {
                    // si viene en la llamada lo que hay que testear es la clave leída
                    pathApp = Convert.ToString(Sistema.ParametroConfiguracionLee_Alternativo(claveConfig, ""));
                }
                else
                {
                    pathApp = Sistema.DamePathAplicacion();
                }
                pathApp = DamePathAbsoluta(pathApp);

                string ini = Cadena.Izquierda(entra, 2);
                if (salida == "")
                {
                    // testeo si el path de referencia es igual obviando
                    // mayus y minus
                    if (pathApp.ToUpper().Trim() == pathEntra.ToUpper().Trim())
                    {
                        salida = dirEntra;
                    }
                }
                if (salida == "")
                {
                    // compruebo inicialmente donde coincide en el path
                    string tmp = ConviertePath_Absoluto_Relativo(entra, pathApp, -1);
                    // That call returns an absolute path when too few components are shared, and
                    // returns "" only when resolving fails. So the fallback below is reached only
                    // in that case.
                    if (tmp.Trim() != "")
                    {
                        salida = tmp;
                    }
                }
                if (salida == "")
                {
                    // si ha habido algun problema el path que me queda es el original 
                    // pero en path absoluto
                    string resultado1 = DamePathAbsoluta(entra);

                    if (resultado1.Trim() != "")
                    {
                        salida = resultado1;
                    }
                }
            }
            return salida;
        }

        //----------------------------------------------------------------------------
        public static string Fichero_deRelativa_aAbsoluta(string entra)
        {
            return Fichero_deRelativa_aAbsoluta(entra,"");
        }
        //----------------------------------------------------------------------------
        public static string Fichero_deRelativa_aAbsoluta(string entra, string claveConfig)
        {
            // Blank input gives "". The reference folder comes from claveConfig or from the
            // application folder, as in the reverse conversion. A name with no / or \, and a path
            // starting with ., are joined to that folder and resolved. Anything else, such as
            // sub\f.txt or C:\x\f.txt, is resolved on its own, against the current directory when
            // relative. Example with reference C:\app: datos.xml gives C:\app\datos.xml, and
            // ..\x\y.txt gives C:\x\y.txt.
            string salida = "";
            if (entra.Trim() != "")
            {
                string ini = Cadena.Izquierda(entra, 2);
                string pathApp = "";
                if (claveConfig.Trim() != "")
                {
                    // si viene en la llamada lo que hay que testear es la clave leída
                    pathApp = Convert.ToString(Sistema.ParametroConfiguracionLee_Alternativo(claveConfig, ""));
                }
                else
                {
                    pathApp = Sistema.DamePathAplicacion();
                }
                pathApp = DamePathAbsoluta(pathApp);

                if (salida == "")
                {
                    // aqui sólo vengo cuando el path viene sin . y sin /
                    if (entra.IndexOf("/") < 0 && entra.IndexOf("\\") < 0)
                    {
                        string path1 = pathApp + SeparadorPath + entra;
                        string path2 = DamePathAbsoluta(path1);
                        if (path2.Trim() != "")
                        {
                            salida = path2;
                        }
                    }
                }
                
                if (salida == "" && Cadena.Izquierda(entra, 1) == ".")
                {
                    // si me vienen dos puntos es que está de Directorio superior de la aplicación
                    string path1 = pathApp + SeparadorPath + entra;
                    string path2 = DamePathAbsoluta(path1);
                    if (path2.Trim() != "")
                    {
                        salida = path2;
                    }
                }
                
                if (salida == "")
                {
                    // si ha habido algun problema el path que me es el original absolutizado
                    string resultado1 = DamePathAbsoluta(entra);

                    if (resultado1.Trim() != "")
                    {
                        salida = resultado1;
                    }
                }

            }
            return salida;
        }
        //----------------------------------------------------------------------------

        //  Funciones de sustitución del DataSet Paquete_Ficheros .LeeMemoFich
        public static string Fichero_ReadTodo(string ruta, string subCarpeta, string fichero)
        {
            // ConcatenaRutas skips blank parts, so a call with an empty subCarpeta reads ruta plus
            // fichero.
            string path = ConcatenaRutas(ruta, subCarpeta);
            return Fichero_ReadTodo(path, fichero);
        }
        //----------------------------------------------------------------------------
        public static string Fichero_ReadTodo(string ruta, string fichero)
        {
            string path = ConcatenaRutas(ruta, fichero);
            return Fichero_ReadTodo(path);
        }
        //----------------------------------------------------------------------------
        public static string Fichero_ReadTodo(string path)
        {
            string salida = "";

            string path1 = DamePathAbsoluta(path);
            // Reads the whole file from the path as given, with StreamReader's default UTF-8
            // decoding unless a byte-order mark says otherwise. There is no catch here, so a
            // missing or unreadable file throws to the caller, unlike in FicheroXml_ReadTodo.
            System.IO.StreamReader sr = new System.IO.StreamReader(path);
            salida = sr.ReadToEnd();
            sr.Close();
            return salida;
        }


        //----------------------------------------------------------------------------
        public static XmlDocument FicheroXml_ReadTodo(string ruta, string subCarpeta, string fichero)
        {
            string path = ConcatenaRutas(ruta, subCarpeta);
            return FicheroXml_ReadTodo(path, fichero);
        }
        //----------------------------------------------------------------------------
        public static XmlDocument FicheroXml_ReadTodo(string ruta, string fichero)
        {
            string path = ConcatenaRutas(ruta, fichero);
            return FicheroXml_ReadTodo(path);
        }
        //----------------------------------------------------------------------------
        public static XmlDocument FicheroXml_ReadTodo(string path)
        {
            XmlDocument xd = null;

            // Returns null in four cases: a blank path, a path that does not resolve, a missing
            // file (after a warning through Depurar.muestraMensajeAviso), or a load error (after
            // Depurar.muestraMensajeError). Otherwise it returns the parsed document.
            if (path.Trim() != "")
            {
                string path1 = DamePathAbsoluta(path);

                if (path1.Trim() != "")
                {
                    if (!ExisteFichero(path1))
                    {
                        Depurar.muestraMensajeAviso("No existe el fichero " + path1 + ". No puedo leer el documnero XML.");
                    }
                    else
                    {
                        try
                        {
                            xd = new XmlDocument();
                            // With no resolver, Load does not fetch external DTDs or entities that
                            // the document refers to.
                            xd.XmlResolver = null;
                            xd.Load(path1);

                        }
                        catch (Exception ex)
                        {
                            xd = null;
                            Depurar.muestraMensajeError("Imposible leer el fichero XML " + path1 + ".", ex);
                        }
                    }
                }
            }

            return xd;
        }


        //----------------------------------------------------------------------------
        // funciones promocionadas desde: FICH_Carac en Paquete_Ficheros
        public static void CopiaTodosLosFicheros(
            string pathOri
            , string pathDes
            , string mascara
            , bool recursivo
            , bool sobreEscribe
            , bool preguntaEscribe
            , string txtSobreEscribe
            , bool respDiaSobreEscribe
            , bool registra
            , TextBox lbInfo
            , bool lbInfoAñadeCrNl
            , string lbInfoPreTxt
            , ProgressBar prBarra
            , int prBarraInc
            , bool informaError
            , ref string txtError
            , ref bool pausar)
        {
            // para cada subcarpeta
            string[] subCarpetas = Directory.GetDirectories(pathOri, "*.*", System.IO.SearchOption.TopDirectoryOnly);

            // para cada fichero de la carpeta
            string[] ficheros = Directory.GetFiles(pathOri, mascara, System.IO.SearchOption.TopDirectoryOnly);
            // Both listings are taken before the first pause check, so a missing pathOri throws
            // from Directory.GetDirectories to the caller. ConsumeEventos lets pending UI events
            // run, and pausar is read again afterwards. So when the caller passes, by reference, a
            // field that an event handler sets, copying stops at the next check.
            Sistema.ConsumeEventos(true);
            if (!pausar)
            {
                // Subfolders are handled depth-first before this folder's files. Every subfolder
                // is visited whatever mascara is, because the mask filters only files.
                if (recursivo)
                {
                    int numSubCarp = subCarpetas.Length;
                    for (int NS = 0; NS < numSubCarp; NS++)
                    {
                        if (!pausar)
                        {
                            string subCarpeta = subCarpetas[NS];
                            String nomCarp = System.IO.Path.GetFileName(subCarpeta);
                            string pathDes_Fichero = pathDes + SeparadorPath + nomCarp;
                            bool tratar = true;
                            // ExisteFichero is false for an existing folder, so CreateDirectory
                            // runs anyway and does nothing when the folder is already there. The
                            // separators are first changed to /, which Windows also accepts.
                            bool existe = ExisteFichero(pathDes_Fichero);
                            if (!existe)
                            {
                                // si no existe hay que crear el directorio
                                string pathDes_Fichero_2 = pathDes_Fichero.Replace("\\", "/");
                                try
                                {
                                    System.IO.Directory.CreateDirectory(pathDes_Fichero_2);
                                }
                                catch (Exception ex)
                                {
                                    // A folder that cannot be created is skipped together with its
                                    // whole subtree. txtError keeps only the latest message: each
                                    // failure overwrites it and a success never clears it.
                                    tratar = false;
                                    txtError = "Error creando directorio " + pathDes_Fichero_2;
                                    if (informaError)
                                    {
                                        Depurar.muestraMensajeExcepcion(ex, txtError);
                                    }
                                    else
                                    {
                                        Depurar.trazaMensajeExcepcion(ex, txtError);
                                    }
                                }
                            }
                            Sistema.ConsumeEventos(true);
                            if (tratar)
                            {
                                // The recursive call passes the same options and the same ref
                                // variables, so a change to pausar or txtError made at any depth
                                // is seen at every level.
                                CopiaTodosLosFicheros(
                                        subCarpeta
                                        , pathDes_Fichero
                                        , mascara
                                        , recursivo
                                        , sobreEscribe
                                        , preguntaEscribe
                                        , txtSobreEscribe
                                        , respDiaSobreEscribe
                                        , registra
                                        , lbInfo
                                        , lbInfoAñadeCrNl
                                        , lbInfoPreTxt
                                        , prBarra
                                        , prBarraInc
                                        , informaError
                                        , ref txtError
                                    , ref pausar);
                            }
                        }
                    }
                }
            }
            // al final de las carpetas de las carpetas tengo que copiar los ficheros ue contienen así que dejo 
            if (!pausar)
            {
                int numFich = ficheros.Length;
                for (int NF = 0; NF < numFich; NF++)
                {
                    if (!pausar)
                    {
                        // Each file is copied from its own folder into pathDes, so the folder
                        // layout is mirrored only through the recursion above.
                        string FullFile = ficheros[NF];
                        String nomFich = System.IO.Path.GetFileName(FullFile);
                        string pathOri2 = System.IO.Path.GetDirectoryName(FullFile);
                        string pathDes2 = pathDes;
                        CopiaUnFichero(pathOri2, pathDes2, nomFich
                                        , sobreEscribe
                                        , preguntaEscribe
                                        , txtSobreEscribe
                                        , respDiaSobreEscribe
                                        , registra
                                        , lbInfo
                                        , lbInfoAñadeCrNl
                                        , lbInfoPreTxt
                                        , prBarra
                                        , prBarraInc
                                        , informaError
                                        , ref txtError
                            , ref pausar);
                    }
                }
            }
        }
        //----------------------------------------------------------------------------
        public static void CopiaUnFichero(
            string pathOri
            , string pathDes
            , string fichero
            , bool sobreEscribe
            , bool preguntaEscribe
            , string txtSobreEscribe
            , bool respDiaSobreEscribe
            , bool registra
            , TextBox lbInfo
            , bool lbInfoAñadeCrNl
            , string lbInfoPreTxt
            , ProgressBar prBarra
            , int prBarraInc
            , bool informaError
            , ref string txtError
            , ref bool pausar)
        {

            // The paths are joined with a literal backslash, not with SeparadorPath.
            string path = pathOri + @"\" + fichero;
            string path_des = pathDes + @"\" + fichero;

            // When each message gets its own line, the TextBox is repainted only for a random
            // share of files and no final event pump runs. When messages run together, the box is
            // repainted every time and ConsumeEventos is called once more at the end.
            bool calentar = lbInfoAñadeCrNl;
            bool calentarFinal = !calentar;

            bool tratoChkBx = true;
            if (!pausar)
            {
                // With sobreEscribe the copy always goes ahead. Otherwise an existing destination
                // is skipped, unless preguntaEscribe is set and the user answers yes to a question
                // built from txtSobreEscribe. respDiaSobreEscribe is passed as the dialog call's
                // second argument.
                if (!sobreEscribe)
                {
                    if (ExisteFichero(path_des))
                    {
                        if (!preguntaEscribe)
                        {
                            tratoChkBx = false;
                        }
                        else
                        {
                            string pregunta = "El fichero " + txtSobreEscribe + " (" + path_des + ") ya existe. ¿Desea reemplazarlo?";
                            tratoChkBx = Depurar.muestraMensajeSiNo(pregunta, respDiaSobreEscribe);
                        }
                    }
                }
            }
            if (!pausar)
            {
                if (tratoChkBx)
                {
                    try
                    {
                        if (lbInfo != null)
                        {
                            string txt1 = "";
                            // The new line is placed before the existing text, so the latest copy
                            // appears at the top.
                            if (lbInfoPreTxt != "")
                            {
                                txt1 = lbInfoPreTxt + " ";
                            }
                            txt1 = txt1 + path + " -> " + path_des;
                            if (lbInfoAñadeCrNl)
                            {
                                txt1 = txt1 + Cadena.CaracCrNl;
                            }
                            string txt2 = lbInfo.Text;
                            // Limits the size of the text: once it passes 30500 characters, its
                            // first 10000 are removed before the new line is added. So it stays
                            // roughly between 20500 and 30500 characters, plus the new line.
                            if (txt2.Length > 30500)
                            {
                                // ya hay una de 40000 no tenemos pq llevarnos varios miles
                                txt2 = txt2.Substring(10000);
                            }
                            lbInfo.Text = txt1 + txt2;
                            bool hacerRefresh = true;
                            if (calentar)
                            {
                                // Skips the repaint whenever Sistema.NumeroAleatorio(100) returns
                                // more than 10.
                                if (Sistema.NumeroAleatorio(100) > 10)
                                {
                                    hacerRefresh = false;
                                }
                            }
                            if (hacerRefresh)
                            {
                                lbInfo.Refresh();
                                Sistema.ConsumeEventos();
                            }
                        }
                        if (prBarra != null)
                        {
                            // The bar moves by prBarraInc for every file that reaches this point,
                            // before the copy, so a failed copy still counts.
                            prBarra.Increment(prBarraInc);
                            prBarra.Refresh();
                            Sistema.ConsumeEventos();
                        }
                        // me aseguro que existe el path del destino
                        string path_carpeta = System.IO.Path.GetDirectoryName(path_des);
                        if (path_carpeta != "")
                        {
                            // ExisteFichero is false for folders, so CreateDirectory is called
                            // here too and does nothing when the folder exists. The copy that
                            // follows always overwrites, because the overwrite decision was made
                            // above.
                            if (!ExisteFichero(path_carpeta))
                            {
                                System.IO.Directory.CreateDirectory(path_carpeta);
                            }
                        }
                        // ya me aseguro que está sobregrabado. En este punto
                        // sólo continuaba con sobreescribir no activo
                        File.Copy(path, path_des, true); // Para sobreescribir

                        // fijo los atributos a fichero normal
                        File.SetAttributes(path_des, System.IO.FileAttributes.Normal);
                        // With registra, regsvr32 is run on the copied file through
                        // Sistema.EjecutaShell_Win, with the path in quotes so that spaces stay
                        // inside one argument.
                        if (registra)
                        {
                            string programa = "regsvr32";
                            string parametros = '"' + path_des + '"';
                            Sistema.EjecutaShell_Win(programa, parametros);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure in the display, folder creation, copy, attribute reset or
                        // registration ends up here. It is shown or only traced, depending on
                        // informaError, and never rethrown, so the caller learns of it only
                        // through txtError.
                        txtError = "Error copiando fichero " + path + " -> " + path_des;
                        if (informaError)
                        {
                            Depurar.muestraMensajeExcepcion(ex, txtError);
                        }
                        else
                        {
                            Depurar.trazaMensajeExcepcion(ex, txtError);
                        }
                    }
                }
            }
            if (calentarFinal)
            {
                Sistema.ConsumeEventos();
            }
        }
        //----------------------------------------------------------------------------
    }
}
