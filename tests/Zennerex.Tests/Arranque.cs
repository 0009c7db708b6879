using System;
using System.IO;
using System.Text.RegularExpressions;
using Zennerex.ObveMex;

// The parts' tests drive forms, message boxes, printing and shared settings: one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Zennerex.Tests
{
    /// <summary>What every test shares: the folder the tests run in, and the MariaDB test database set by .ci/run.</summary>
    internal static class Arranque
    {
        internal static string Carpeta => AppDomain.CurrentDomain.BaseDirectory;

        internal static string Variable(string nombre, string defecto)
        {
            string v = Environment.GetEnvironmentVariable(nombre);
            return string.IsNullOrEmpty(v) ? defecto : v;
        }

        /// <summary>The connection string of the MariaDB test database (ZENNEREX_TEST_DB, exported by .ci/run).</summary>
        internal static string ServidorPruebas => Variable("ZENNEREX_TEST_DB", "Server=127.0.0.1;Port=3306;Database=zennerex_test;Uid=zennerex;Pwd=zennerex;");

        /// <summary>The database of that name, dropped and made again empty on the test server; its connection string.</summary>
        internal static string BaseDeDatosNueva(string nombre)
        {
            string cadena = ServidorPruebas;
            using (Conexion raiz = new Conexion("MYSQL", cadena, false))
            {
                Rutinas.EjecutaSqlNonQuery(raiz, "DROP DATABASE IF EXISTS " + nombre + ";");
                Rutinas.EjecutaSqlNonQuery(raiz, "CREATE DATABASE " + nombre + " CHARACTER SET utf8mb4;");
            }
            return Regex.Replace(cadena, "(?i)(database)=[^;]*", "$1=" + nombre);
        }
    }
}
