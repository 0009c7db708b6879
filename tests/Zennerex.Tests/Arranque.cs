using System;
using System.IO;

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
    }
}
