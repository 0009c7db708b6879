/*
 * Writes keys to .config files, reads them back and lists keys with their attributes from an XML
 * file. It also checks, by compiling and running a small program under mono, that miConfig.config
 * next to the program wins over the program's own .config. Each test uses its own fresh temporary
 * folder.
 */
using System.CodeDom.Compiler;
using System.Collections;
using System.Diagnostics;
using System.IO;
using Xunit;
using Zennerex.SelreRix;

namespace Zennerex.Tests.SelreRix
{
    /// <summary>Lectura y grabación de claves en ficheros .config (Sistema y Xml).</summary>
    public class Configuracion
    {
        /// <summary>
        /// Creates a unique folder and returns a path inside it; the file itself is not created.
        /// </summary>
        private static string ficheroNuevo(string nombre)
        {
            string carpeta = Path.Combine(Path.GetTempPath(), "selrerix-" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(carpeta);
            return Path.Combine(carpeta, nombre);
        }

        [Fact]
        public void GrabaCreaActualizaYLeeClaves()
        {
            string f = ficheroNuevo("miConfig.config");
            // The file does not exist yet; writing the first key creates it.
            Assert.True(Sistema.ParametroConfiguracionGraba(f, "impresos.Ruta", "/srv/impresos"));
            Assert.True(Sistema.ParametroConfiguracionGraba(f, "informes.Ruta", "/srv/informes"));
            // Writing a key that is already there replaces its value and adds no second entry, as
            // the reads below show.
            Assert.True(Sistema.ParametroConfiguracionGraba(f, "impresos.Ruta", "/srv/otros"));

            Assert.Equal("/srv/otros", Sistema.ParametroConfiguracionLectura(f, "impresos.Ruta"));
            Assert.Equal("/srv/informes", Sistema.ParametroConfiguracionLectura(f, "informes.Ruta"));
            // A missing key and a missing file both give an empty string and do not throw.
            Assert.Equal("", Sistema.ParametroConfiguracionLectura(f, "no.Existe"));
            Assert.Equal("", Sistema.ParametroConfiguracionLectura(f + ".falta", "impresos.Ruta"));
        }

        [Fact]
        public void DameListaClavesDevuelveLosAtributosDeCadaClave()
        {
            string f = ficheroNuevo("MiConfigDefecto.xml");
            File.WriteAllText(f, "<Zennerex><miConfig>" +
                "<add key=\"impresos.Ruta\" value=\"./impresos\" tipo=\"pathDir\" desc=\"Carpeta de impresos\"/>" +
                "<add key=\"voz\" value=\"true\" tipo=\"bool\"/>" +
                "<add key=\"voz\" value=\"false\"/><!-- repetida: gana la primera -->" +
                "</miConfig></Zennerex>");

            SortedList lista = Xml.AppConfig_DameListaClaves(f, "Zennerex", "miConfig");

            // SortedList keeps its keys in order, and the repeated voz appears once.
            Assert.Equal(new[] { "impresos.Ruta", "voz" }, new ArrayList(lista.Keys).ToArray());
            SortedList impresos = (SortedList)lista["impresos.Ruta"];
            Assert.Equal("./impresos", impresos["value"]);
            Assert.Equal("pathDir", impresos["tipo"]);
            Assert.Equal("Carpeta de impresos", impresos["desc"]);
            // The first voz entry is kept: its value is true, not false.
            Assert.Equal("true", ((SortedList)lista["voz"])["value"]);
            // The wrong root element and section give an empty list, as does a missing file.
            Assert.Empty(Xml.AppConfig_DameListaClaves(f, "configuration", "appSettings"));
            Assert.Empty(Xml.AppConfig_DameListaClaves(f + ".falta", "Zennerex", "miConfig"));
        }

        [Fact]
        public void MiConfigSeLeeAntesQueElConfigDelPrograma()
        {
            // Hace falta un programa: la ruta de miConfig.config es la del ejecutable de entrada.
            string exe = ficheroNuevo("Prueba.exe");
            string carpeta = Path.GetDirectoryName(exe);
            // The compiled program needs the library next to it to load Sistema.
            File.Copy(typeof(Sistema).Assembly.Location, Path.Combine(carpeta, "Zennerex.SelreRix.dll"));
            var par = new CompilerParameters(new[] { "System.dll", typeof(Sistema).Assembly.Location }, exe) { GenerateExecutable = true };
            // Prints the value of a, b and c, each with default def and followed by a semicolon,
            // so the order of lookups can be read from the output.
            var res = new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(par,
                "class P { static void Main() { foreach (var k in new[] { \"a\", \"b\", \"c\" }) " +
                "System.Console.Write(Zennerex.SelreRix.Sistema.ParametroConfiguracionLee_Alternativo(k, \"def\") + \";\"); } }");
            Assert.Empty(res.Errors);
            Sistema.ParametroConfiguracionGraba(exe + ".config", "a", "exe");
            Sistema.ParametroConfiguracionGraba(exe + ".config", "b", "exe");
            // a is in both files, b only in the program's .config and c in neither.
            Sistema.ParametroConfiguracionGraba(Path.Combine(carpeta, "miConfig.config"), "a", "mi");

            var info = new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
            using (var p = Process.Start(info))
            {
                // a comes from miConfig.config, b from the program's .config and c falls back to
                // its default. The output is read to the end before WaitForExit, so a full pipe
                // cannot block the child process.
                Assert.Equal("mi;exe;def;", p.StandardOutput.ReadToEnd());
                p.WaitForExit();
            }
        }
    }
}
