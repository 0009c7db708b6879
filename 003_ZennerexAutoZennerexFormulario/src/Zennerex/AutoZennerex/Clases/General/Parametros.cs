using System;
using System.Windows.Forms;

namespace Zennerex.AutoZennerex.Clases.General
{
    /// <summary>
    /// Abstract with only static members, so it is used through the class name and never
    /// instantiated. Every property reads the configuration again on each access, so changes to the
    /// file are seen without restarting, and nothing is cached.
    /// </summary>
    public abstract class Parametros
    {
        //========================================================================================
        #region Archivo AutoZennerex.ini ==> Secccion dbZennerex
        //========================================================================================

        /// <summary>conexion DB - Tipo de DB - motor de DB (sacado del Archivo .Ini de AutoZennerex)
        /// <para><code>ACCESS</code> OLEDB</para>
        /// <para><code>MySQL</code> MYSQL</para>
        /// </summary>
        public static string DbParam_TipoConexion
        {
            get
            {
                // The type is returned as read, not upper-cased or trimmed. The comparisons in
                // DbParam_CualConexion are exact, so the file must hold "OLEDB" or "MYSQL"
                // exactly.
                string valor = Zennerex.SelreRix.Sistema.ParametroConfiguracionLee_Alternativo("dbZennerex.Connection.Tipo", "");

                return valor;
            }
        }

        /// <summary>conexion DB - Cual DB - nombre del DB (sacado del Archivo .Ini de AutoZennerex)
        /// <para><code>Access</code> OLEDB</para>
        /// <para><code>MySql</code> MYSQL</para>
        /// </summary>
        public static string DbParam_CualConexion
        {
            get
            {
                string valor = Zennerex.SelreRix.Sistema.ParametroConfiguracionLee_Alternativo("dbZennerex.Connection.Cual", "");

                // Whitespace-only counts as unset, and then the engine name is derived from the
                // connection type. The match is exact and case sensitive, so "oledb" or "MySQL"
                // fall through and the blank value is returned.
                if (valor.Trim() == "")
                {
                    // No default branch: a type other than OLEDB or MYSQL keeps the original blank
                    // or whitespace text.
                    switch (DbParam_TipoConexion)
                    {
                        case "OLEDB":
                            {
                                valor = "Access";
                            } break;
                        case "MYSQL":
                            {
                                valor = "MySql";
                            } break;
                    }
                }
                return valor;
            }
        }

        /// <summary>
        /// Recupera la cadena de conexion a la DD.BB. segun el parametro pasado y segun lo registrado en el .ini de configuracion
        /// </summary>
        /// <param name="clave">pasar el campo: dbZennerex.ConnectionString.Gest.Read</param>
        /// <returns></returns>
        public static String Db_CadenaConexion(String clave)
        {
            // The raw string comes from the direct reader, but each placeholder value comes from
            // the alternative reader. So the template and the network values can come from
            // different lookups. Only placeholders found in the template trigger a read; a
            // template without "$" tokens is returned unchanged. An unknown key yields an empty
            // string, not null.
            String valorRetorno = SelreRix.Sistema.ParametroConfiguracionLee_Directo(clave, "");
                        
            String valorClave = "";
            String campoClave = "";
            String valorCampo = "";

            valorClave = "$CONECT_IP$";
            campoClave = "dbZennerex.Connection.Red.Ip";
            // Replace swaps every occurrence of the token, not just the first. The IP and port
            // fall back to an empty string, so a missing entry leaves an empty slot in the
            // connection string, e.g. "Server=;Port=;".
            if (valorRetorno.IndexOf(valorClave) >= 0) { valorCampo = SelreRix.Sistema.ParametroConfiguracionLee_Alternativo(campoClave, "").Trim(); valorRetorno = valorRetorno.Replace(valorClave, valorCampo); }

            valorClave = "$CONECT_PORT$";
            campoClave = "dbZennerex.Connection.Red.Puerto";
            if (valorRetorno.IndexOf(valorClave) >= 0) { valorCampo = SelreRix.Sistema.ParametroConfiguracionLee_Alternativo(campoClave, "").Trim(); valorRetorno = valorRetorno.Replace(valorClave, valorCampo); }

            valorClave = "$CONECT_USER$";
            campoClave = "dbZennerex.Connection.Red.User";
            if (valorRetorno.IndexOf(valorClave) >= 0)
            {
                // The user name defaults to "root" only when the key is absent. A present but
                // blank entry is trimmed to "" and inserted as is, unlike the password below.
                valorCampo = SelreRix.Sistema.ParametroConfiguracionLee_Alternativo(campoClave, "root").Trim();
                valorRetorno = valorRetorno.Replace(valorClave, valorCampo);
            }

            valorClave = "$CONECT_PASSWD$";
            campoClave = "dbZennerex.Connection.Red.Passwd";
            if (valorRetorno.IndexOf(valorClave) >= 0)
            {
                valorCampo = SelreRix.Sistema.ParametroConfiguracionLee_Alternativo(campoClave, "<MYSQL_PASSWORD>").Trim();
                // An empty password entry counts as missing, so the fallback is applied again
                // here. The default passed to the reader only covers an absent key, not a blank
                // one.
                if (valorCampo.Trim() == "") { valorCampo = "<MYSQL_PASSWORD>"; }
                valorRetorno = valorRetorno.Replace(valorClave, valorCampo);
            }

            return valorRetorno;
        }

        /// <summary>mode=Share Deny None / mode=Read</summary>
        /// <param name="soloLectura">si se va a abrir solo lectura se pone "Read"</param>
        public static string DbZennerex_Conexion_Modo(bool soloLectura)
        {
            string valorRetorno = "";
            // Picks between the two mode strings. Both are read from the configuration, so the
            // returned text is whatever the file holds, with "Read" and "Share Deny None" as the
            // defaults.
            if (soloLectura)
            {
                valorRetorno = DbZennerex_Conexion_ModoRead;
            }
            else
            {
                valorRetorno = DbZennerex_Conexion_ModoWrite;
            }
            return valorRetorno;
        }
        /// <summary>mode=Read (sacado del Archivo .Ini de AutoZennerex)</summary>
        public static string DbZennerex_Conexion_ModoRead
        {
            // The value is meant to go after "mode=" in a connection string. An entry in the file
            // replaces the default text completely.
            get { return SelreRix.Sistema.ParametroConfiguracionLee_Directo("dbZennerex.ConnectionString.ModeRead", "Read"); }
        }
        /// <summary>mode=Share Deny None (sacado del Archivo .Ini de AutoZennerex)</summary>
        public static string DbZennerex_Conexion_ModoWrite
        {
            get { return SelreRix.Sistema.ParametroConfiguracionLee_Directo("dbZennerex.ConnectionString.ModeWrite", "Share Deny None"); }
        }

        //========================================================================================
        #region Archivo AutoZennerex.ini ==> Secccion dbGestion
        //========================================================================================

        /// <summary>ruta directo y completa en la red (sacado del Archivo .Ini de AutoZennerex)</summary>
        public static String DbGestion_Ruta
        {
            // The default is a relative path, so it resolves against the process's current
            // directory, not the executable's folder.
            get { return SelreRix.Sistema.ParametroConfiguracionLee_Alternativo("dbGestion.Ruta", "../Datos/gestion.mdb"); }
        }

        /// <summary>clave de la DD.BB. para acceder (sacado del Archivo .Ini de AutoZennerex)</summary>
        public static String DbGestion_Clave
        {
            get { return SelreRix.Sistema.ParametroConfiguracionLee_Alternativo("dbGestion.Clave", "<DB_PASSWORD>"); }
        }

        /// <summary>nombre del registro ODBC en el panel de control - origenes ODBC (sacado del Archivo .Ini de AutoZennerex)</summary>
        public static String DbGestion_ConectDb
        {
            get { return SelreRix.Sistema.ParametroConfiguracionLee_Alternativo("dbGestion.ConectDb", "AutoTorviFen"); }
        }

        #endregion

        #region Archivo AutoZennerex.ini ==> Secccion dbFactura

        /// <summary>ruta directo y completa en la red (sacado del Archivo .Ini de AutoZennerex)</summary>
        public static String DbFactura_Ruta
        {
            get { return SelreRix.Sistema.ParametroConfiguracionLee_Alternativo("dbFactura.Ruta", "../Datos/facturacion.mdb"); }
        }

        /// <summary>clave de la DD.BB. para acceder (sacado del Archivo .Ini de AutoZennerex)</summary>
        public static String DbFactura_Clave
        {
            get { return SelreRix.Sistema.ParametroConfiguracionLee_Alternativo("dbFactura.Clave", "<DB_PASSWORD>"); }
        }

        /// <summary>nombre del registro ODBC en el panel de control - origenes ODBC (sacado del Archivo .Ini de AutoZennerex)</summary>
        public static String DbFactura_ConectDb
        {
            get { return SelreRix.Sistema.ParametroConfiguracionLee_Alternativo("dbFactura.ConectDb", "AutoZennerexFacturacion"); }
        }

        #endregion

        #region Archivo AutoZennerex.ini ==> Secccion dbOferta

        /// <summary>ruta directo y completa en la red (sacado del Archivo .Ini de AutoZennerex)</summary>
        public static String DbOferta_Ruta
        {
            get
            {
                return SelreRix.Sistema.ParametroConfiguracionLee_Alternativo("dbOferta.Ruta", "../Datos/Oferta.mdb");
            }
        }

        /// <summary>clave de la DD.BB. para acceder (sacado del Archivo .Ini de AutoZennerex)</summary>
        public static String DbOferta_Clave
        {
            // This password has an empty default, unlike the other sections, so a missing key
            // yields a blank password.
            get { return SelreRix.Sistema.ParametroConfiguracionLee_Alternativo("dbOferta.Clave", ""); }
        }

        /// <summary>nombre del registro ODBC en el panel de control - origenes ODBC (sacado del Archivo .Ini de AutoZennerex)</summary>
        public static String DbOferta_ConectDb
        {
            get { return SelreRix.Sistema.ParametroConfiguracionLee_Alternativo("dbOferta.ConectDb", "AutoTorviFen"); }
        }

        #endregion

        #region Archivo AutoZennerex.ini ==> Secccion dbEstructura

        /// <summary>ruta directo y completa en la red (sacado del Archivo .Ini de AutoZennerex)</summary>
        public static String DbEstructura_Ruta
        {
            // This section uses the direct reader while the other database sections use the
            // alternative one. So the lookup path for these keys can differ from those of
            // dbGestion, dbFactura and the others.
            get { return SelreRix.Sistema.ParametroConfiguracionLee_Directo("dbEstructura.Ruta", "../Datos/estructura.mdb"); }
        }

        /// <summary>clave de la DD.BB. para acceder (sacado del Archivo .Ini de AutoZennerex)</summary>
        public static String DbEstructura_Clave
        {
            get { return SelreRix.Sistema.ParametroConfiguracionLee_Directo("dbEstructura.Clave", "<DB_PASSWORD>"); }
        }

        #endregion

        #region Archivo AutoZennerex.ini ==> Secccion dbVarios

        /// <summary>ruta directo y completa en la red (sacado del Archivo .Ini de AutoZennerex)</summary>
        public static String DbVarios_Ruta
        {
            get { return SelreRix.Sistema.ParametroConfiguracionLee_Alternativo("dbVarios.Ruta", "../Datos/varios.mdb"); }
        }

        /// <summary>clave de la DD.BB. para acceder (sacado del Archivo .Ini de AutoZennerex)</summary>
        public static String DbVarios_Clave
        {
            get { return SelreRix.Sistema.ParametroConfiguracionLee_Alternativo("dbVarios.Clave", "<VARIOS_DB_PASSWORD>"); }
        }

        /// <summary>nombre del registro ODBC en el panel de control - origenes ODBC (sacado del Archivo .Ini de AutoZennerex)</summary>
        public static String DbVarios_ConectDb
        {
            get { return SelreRix.Sistema.ParametroConfiguracionLee_Alternativo("dbVarios.ConectDb", "AutoTorviFen"); }
        }

        #endregion

        #region Archivo AutoZennerex.ini ==> Secccion dbVisualZennerex

        /// <summary>Flags de Integrar DB con VAutoges y Zennerex. Es true solo si los 2 son OLEDB o MYSQL (sacado del Archivo .Ini de AutoZennerex)</summary>
        public static bool DbVisualZennerex_Flg_Integrar_Bool
        {
            get
            {
                // These start as false and every switch branch assigns them, so an unknown value
                // leaves false.
                bool a = false;//DbVisualZennerex_Flg_Integrar_VAutoges_Tipo
                bool b = false;//DbVisualZennerex_Flg_Integrar_Zennerex_Tipo
                switch (DbVisualZennerex_Flg_Integrar_VAutoges_Tipo)
                {
                    case "OLEDB":
                        a = true;
                        break;
                    case "MYSQL":
                        a = true;
                        break;
                    default:
                        a = false;
                        break;
                }
                switch (DbVisualZennerex_Flg_Integrar_Zennerex_Tipo)
                {
                    case "OLEDB":
                        b = true;
                        break;
                    case "MYSQL":
                        b = true;
                        break;
                    default:
                        b = false;
                        break;
                }
                // Both flags must name a known engine. "NO", an empty entry or any other text on
                // either side gives false. For example, OLEDB plus MYSQL gives true, and OLEDB
                // plus NO gives false.
                if (a)
                {
                    return b;
                }
                else
                {
                    return false;
                }
            }
        }
        /// <summary>Flag de Integrar DB con VAutoges, en mayusculas (sacado del Archivo .Ini de AutoZennerex)
        /// <para><code>OLEDB</code></para>
        /// </summary>
        public static string DbVisualZennerex_Flg_Integrar_VAutoges_Tipo
        {
            // Upper-cased so "oledb" or "MySql" in the file still match the comparisons in the
            // flag and engine-name properties. The default "NO" matches no engine and means
            // integration is off.
            get { return SelreRix.Sistema.ParametroConfiguracionLee_Alternativo("dbVisualZennerex.Flg.Integrar.VAutoges", "NO").ToUpper(); }
        }

        /// <summary>Nombre del motor de DB de VAutoges segun su flag de integrar
        /// <para><code>Access</code> OLEDB</para>
        /// <para><code>MySql</code> MYSQL</para>
        /// </summary>
        public static string DbVisualZennerex_Flg_Integrar_VAutoges_Cual
        {
            get
            {
                string valor = "";
                // Maps the flag to the engine name used elsewhere, the same "Access"/"MySql" pair
                // as DbParam_CualConexion. An unrecognised flag gives an empty name rather than
                // null.
                switch (DbVisualZennerex_Flg_Integrar_VAutoges_Tipo)
                {
                    case "OLEDB":
                        valor = "Access";
                        break;
                    case "MYSQL":
                        valor = "MySql";
                        break;
                    default:
                        valor = "";
                        break;
                }
                return valor;
            }
        }
        /// <summary>Flag de Integrar DB con Zennerex, en mayusculas (sacado del Archivo .Ini de AutoZennerex)
        /// <para><code>OLEDB</code></para>
        /// </summary>
        public static string DbVisualZennerex_Flg_Integrar_Zennerex_Tipo
        {
            // Same rule as the VAutoges flag: upper-cased and defaulting to "NO", so a missing key
            // disables this side.
            get { return SelreRix.Sistema.ParametroConfiguracionLee_Alternativo("dbVisualZennerex.Flg.Integrar.Zennerex", "NO").ToUpper(); }
        }

        /// <summary>Nombre del motor de DB de Zennerex segun su flag de integrar
        /// <para><code>Access</code> OLEDB</para>
        /// <para><code>MySql</code> MYSQL</para></summary>
        public static string DbVisualZennerex_Flg_Integrar_Zennerex_Cual
        {
            get
            {
                string valor = "";
                switch (DbVisualZennerex_Flg_Integrar_Zennerex_Tipo)
                {
                    case "OLEDB":
                        valor = "Access";
                        break;
                    case "MYSQL":
                        valor = "MySql";
                        break;
                    default:
                        valor = "";
                        break;
                }
                return valor;
            }
        }

        /// <summary>Directorio de BBDD de Visual para conexion ODBC</summary>
        public static string DbVisualZennerex_VAutoges_Ruta
        {
            get { return SelreRix.Sistema.ParametroConfiguracionLee_Alternativo("dbVisualZennerex.VAutoges.Ruta", ""); }
        }

        /// <summary>clave de la DD.BB. para acceder</summary>
        public static string DbVisualZennerex_VAutoges_Clave
        {
            // This value is fixed in code and not read from the configuration, so editing the ini
            // file has no effect on it.
            get { return "<VAUTOGES_DB_PASSWORD>"; }
        }

        /// <summary>nombre de la DD.BB. para acceder con un DSN</summary>
        public static string DbVisualZennerex_VAutoges_ConectDb
        {
            // The DSN name is fixed in code. Only the folder path for this database comes from the
            // configuration.
            get { return "vautoges"; }
        }

        /// <summary>Directorio de BBDD de Aeols para conexion ODBC</summary>
        public static string DbVisualZennerex_Zennerex_Ruta
        {
            get { return SelreRix.Sistema.ParametroConfiguracionLee_Alternativo("dbVisualZennerex.Zennerex.Ruta", ""); }
        }

        /// <summary>clave de la DD.BB. para acceder</summary>
        public static string DbVisualZennerex_Zennerex_Clave
        {
            get { return "<VISUAL_DB_PASSWORD>"; }
        }

        /// <summary>nombre de la DD.BB. para acceder con un DSN</summary>
        public static string DbVisualZennerex_Zennerex_ConectDb
        {
            get { return "zennerex"; }
        }

        /// <summary>Directorio de BBDD de Mistest para conexion ODBC</summary>
        public static string DbVisualZennerex_MisTest_Ruta
        {
            get { return SelreRix.Sistema.ParametroConfiguracionLee_Alternativo("dbVisualZennerex.MisTest.Ruta", ""); }
        }

        /// <summary>clave de la DD.BB. para acceder</summary>
        public static string DbVisualZennerex_MisTest_Clave
        {
            get { return "<VARIOS_DB_PASSWORD>"; }
        }

        /// <summary>nombre de la DD.BB. para acceder con un DSN</summary>
        public static string DbVisualZennerex_MisTest_ConectDb
        {
            get { return "mistest"; }
        }

        #endregion

        #region Archivo AutoZennerex.ini ==> Secccion impresos e informes

        /// <summary>ruta directo y completa para guardar los impresos (docs y ppt y xls) con la configuracion actual</summary>
        public static String Impresos_Ruta
        {
            get { return SelreRix.Sistema.ParametroConfiguracionLee_Alternativo("impresos.Ruta", "../Impresos"); }
        }

        /// <summary>ruta directo y completa para guardar los INFORMES (docs y ppt y xls) con la configuracion actual</summary>
        public static String Informes_Ruta
        {
            get { return SelreRix.Sistema.ParametroConfiguracionLee_Alternativo("informes.Ruta", "../Informes"); }
        }

        /// <summary>ruta directo y completa para guardar las ofertas (docs y ppt y xls) con la configuracion actual</summary>
        public static String Ofertas_Ruta()
        {
            // Only the offers folder is trimmed. The printouts and reports paths are returned with
            // any surrounding spaces kept.
            String botonRuta = SelreRix.Sistema.ParametroConfiguracionLee_Alternativo("ofertas.Ruta", "../Ofertas").Trim();

            return botonRuta;
        }

        #endregion

        #region Archivo AutoZennerex.ini-Parametros del Programa

        /// <summary>Por defecto: false ¿programa arranca SIN HASP?<para><code>true</code> NO comprueba FechaFinValidez del HASP</para></summary>
        public static bool Flag_Programa_SinHasp
        {
            // Uses the bool overload of the reader, with false when the key is missing. When true,
            // the licence end-date check is skipped, according to the summary.
            get { return SelreRix.Sistema.ParametroConfiguracionLee_Alternativo("flag.Programa.SinHasp", false); }
        }

        /// <summary>Por defecto: "es" Idioma del programa<para><code>es,eu,en,fr,de...</code></para></summary>
        public static string Flag_Programa_Idioma
        {
            // The language code is returned as read, with no case change or validation.
            get { return SelreRix.Sistema.ParametroConfiguracionLee_Alternativo("flag.Programa.Idioma", "es"); }
        }

        #endregion

        #endregion

    }
}
