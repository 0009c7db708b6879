using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Xml;
using MySql.Data.MySqlClient;
using Xunit;

namespace Zennerex.Tests.AutoZennerex
{
    /// <summary>
    /// El programa en un dominio propio, arrancado con su AutoZennerex.exe.config cambiado solo en el servidor
    /// y el nombre de sus bases de datos: zennerex_test_az_gestion, _facturacion, _ofertas, _varios y las de VisualZennerex,
    /// creadas de nuevo con el esquema que lleva el programa (Esquema/*.sql).
    /// </summary>
    public class Programa : IDisposable
    {
        public const string Prefijo = "zennerex_test_az_";
        private readonly AppDomain dominio;
        private readonly EnElPrograma dentro;

        public Programa() : this(false)
        {
        }

        /// <summary>Con la integración de VisualZennerex puesta (sus dos claves en MYSQL), o no.</summary>
        protected Programa(bool conVisualZennerex)
        {
            string cadena = Arranque.ServidorPruebas;
            // Con MySql.Data directamente: un fallo aquí es una excepción, no un mensaje modal.
            using (MySqlConnection raiz = new MySqlConnection(cadena))
            {
                raiz.Open();
                foreach (string b in new[] { "gestion", "facturacion", "ofertas", "varios", "vautoges", "zennerex", "mistest" })
                {
                    new MySqlCommand("DROP DATABASE IF EXISTS " + Prefijo + b + "; CREATE DATABASE " + Prefijo + b
                        + " CHARACTER SET utf8mb4; USE " + Prefijo + b + ";", raiz).ExecuteNonQuery();
                    new MySqlCommand(File.ReadAllText(Path.Combine(Arranque.Carpeta, "Esquema", b.Replace("mistest", "zennerex") + ".sql")), raiz).ExecuteNonQuery();
                }
            }

            MySqlConnectionStringBuilder servidor = new MySqlConnectionStringBuilder(cadena);
            XmlDocument config = new XmlDocument();
            config.Load(Path.Combine(Arranque.Carpeta, "AutoZennerex.exe.config"));
            foreach (XmlElement e in config.SelectNodes("/configuration/appSettings/add"))
            {
                string clave = e.GetAttribute("key");
                if (clave == "dbZennerex.Connection.Red.Ip") e.SetAttribute("value", servidor.Server);
                if (clave == "dbZennerex.Connection.Red.Puerto") e.SetAttribute("value", servidor.Port.ToString());
                if (clave == "dbZennerex.Connection.Red.User") e.SetAttribute("value", servidor.UserID);
                if (clave == "dbZennerex.Connection.Red.Passwd") e.SetAttribute("value", servidor.Password);
                // Sin llave HASP, saltarse su fecha de fin no quita el solo lectura (Escenarios.Arranque).
                if (clave == "flag.Programa.SinHasp") e.SetAttribute("value", "1");
                if (conVisualZennerex && clave.StartsWith("dbVisualZennerex.Flg.Integrar.")) e.SetAttribute("value", "MYSQL");
                if (clave.StartsWith("dbZennerex.ConnectionString."))
                    e.SetAttribute("value", e.GetAttribute("value").Replace("Database=", "Database=" + Prefijo));
            }
            string fichero = Path.Combine(Arranque.Carpeta, conVisualZennerex ? "AutoZennerex.pruebas.visual.config" : "AutoZennerex.pruebas.config");
            config.Save(fichero);

            dominio = AppDomain.CreateDomain("AutoZennerex", null,
                new AppDomainSetup { ApplicationBase = Arranque.Carpeta, ConfigurationFile = fichero });
            dentro = (EnElPrograma)dominio.CreateInstanceAndUnwrap(typeof(EnElPrograma).Assembly.FullName, typeof(EnElPrograma).FullName);
        }

        /// <summary>
        /// Ejecuta dentro del programa la prueba de ese nombre (un método de Escenarios), en un hilo propio: si
        /// una ventana se queda esperando, la prueba falla a los 3 minutos en vez de parar a las demás.
        /// </summary>
        public void Ejecuta(string prueba)
        {
            string fallo = prueba + ": sin terminar a los 3 minutos";
            Thread hilo = new Thread(() => fallo = dentro.Ejecuta(prueba)) { IsBackground = true };
            hilo.SetApartmentState(ApartmentState.STA);
            hilo.Start();
            hilo.Join(TimeSpan.FromMinutes(3));
            Assert.True(fallo == "", fallo);
        }

        /// <summary>El dominio no se descarga: en Mono, descargarlo con ventanas que han vivido en él puede colgar el proceso.</summary>
        public void Dispose()
        {
        }
    }

    public class ProgramaConVisualZennerex : Programa
    {
        public ProgramaConVisualZennerex() : base(true)
        {
        }
    }

    /// <summary>El lado del dominio del programa: ejecuta una prueba y devuelve su fallo como texto.</summary>
    public class EnElPrograma : MarshalByRefObject
    {
        public string Ejecuta(string prueba)
        {
            try
            {
                typeof(Escenarios).GetMethod(prueba).Invoke(null, null);
                return "";
            }
            catch (TargetInvocationException e)
            {
                return e.InnerException.ToString();
            }
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }
    }
}
