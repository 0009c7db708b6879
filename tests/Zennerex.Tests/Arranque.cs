using System;
using System.IO;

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
    }
}
