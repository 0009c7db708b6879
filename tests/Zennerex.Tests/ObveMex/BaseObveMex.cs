using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;
using Zennerex.ObveMex;

namespace Zennerex.Tests.ObveMex
{
    /// <summary>
    /// La base de datos de las pruebas de ObveMex: zennerex_test_obvemex en el MariaDB de .ci/run (tipo MYSQL),
    /// con sus tablas creadas de nuevo por el propio ObveMex al empezar.
    /// </summary>
    public class BaseObveMex : IDisposable
    {
        public const string BaseDatos = "zennerex_test_obvemex";
        public readonly string Cadena;
        public readonly Conexion Con;

        public BaseObveMex()
        {
            Mensajes.Vigila();
            string cadena = Arranque.Variable("ZENNEREX_TEST_DB", "Server=127.0.0.1;Port=3306;Database=zennerex_test;Uid=zennerex;Pwd=zennerex;");
            using (Conexion raiz = new Conexion("MYSQL", cadena, false))
            {
                Rutinas.EjecutaSqlNonQuery(raiz, "DROP DATABASE IF EXISTS " + BaseDatos + ";");
                Rutinas.EjecutaSqlNonQuery(raiz, "CREATE DATABASE " + BaseDatos + " CHARACTER SET utf8mb4;");
            }
            Cadena = Regex.Replace(cadena, "(?i)(database)=[^;]*", "$1=" + BaseDatos);
            Con = new Conexion("MYSQL", Cadena, false);
            foreach (string sql in new[] {
                "CREATE TABLE obv_alumnos (codigo INT AUTO_INCREMENT PRIMARY KEY, nombre VARCHAR(40), importe DECIMAL(10,2), activo TINYINT(1), alta DATETIME, nota DOUBLE);",
                "CREATE TABLE obv_tarifas (clave VARCHAR(10) PRIMARY KEY, precio DECIMAL(10,2));",
                "CREATE TABLE Parametros (clave VARCHAR(40) PRIMARY KEY, valorEntero INT, fecha DATETIME);",
                "CREATE TABLE obv_cambios (baseDatos VARCHAR(20), version INT, contador INT, `sql` LONGTEXT, flgMySql TINYINT(1), PRIMARY KEY (baseDatos, version, contador));" })
            {
                Assert.Equal(0, Rutinas.EjecutaSqlNonQuery(Con, sql));
            }
        }

        public void Dispose()
        {
            Con.Dispose();
        }
    }

    [CollectionDefinition("ObveMex")]
    public class ColeccionObveMex : ICollectionFixture<BaseObveMex> { }

    /// <summary>
    /// ObveMex avisa de sus errores con mensajes modales (Depurar.muestraMensaje*). Aquí se cierran solos y se
    /// cuentan, para que una prueba vea el aviso sin quedarse parada.
    /// </summary>
    internal static class Mensajes
    {
        private static System.Threading.Timer vigilante;
        private static readonly List<Form> vistos = new List<Form>();

        internal static void Vigila()
        {
            if (vigilante != null) return;
            vigilante = new System.Threading.Timer(_ =>
            {
                try
                {
                    foreach (Form f in Application.OpenForms)
                        if (f.GetType().Name == "MessageBoxForm" && !vistos.Contains(f))
                        {
                            lock (vistos) vistos.Add(f);
                            f.BeginInvoke(new MethodInvoker(f.Close));
                        }
                }
                catch (InvalidOperationException) { }
            }, null, 300, 300);
        }

        /// <summary>Cuántos mensajes se han mostrado (y cerrado) mientras corría la acción.</summary>
        internal static int Cuenta(Action accion)
        {
            int antes;
            lock (vistos) antes = vistos.Count;
            accion();
            lock (vistos) return vistos.Count - antes;
        }
    }
}
