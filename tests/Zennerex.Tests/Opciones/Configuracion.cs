/*
 * Drives the configuration editor form Fr00Config as a user would and checks what it writes to
 * miConfig.config. Each test runs in a new AppDomain built from the current setup. Editor is
 * created there by CreateInstanceAndUnwrap, so the test calls it across the domain boundary.
 * Arranca first moves any existing miConfig.config aside and executes AutoZennerexOpciones.exe,
 * making it the domain's entry assembly; Limpia deletes the file afterwards and restores the saved
 * copy. The xUnit collection makes these tests run one after another with the other tests in that
 * collection.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Zennerex.AutoZennerexOpciones.MisForm;
using Zennerex.SelreRix;

namespace Zennerex.Tests.Opciones
{
    /// <summary>
    /// El editor de la configuración (Fr00Config) lee MiConfigDefecto.xml y graba miConfig.config junto al
    /// ejecutable de entrada. Cada prueba arranca AutoZennerexOpciones.exe por su Main en un dominio propio,
    /// que así tiene ese ejecutable (en la carpeta de las pruebas) como entrada.
    /// </summary>
    [Collection("miConfig.config")]
    public class Configuracion
    {
        private static void EnDominio(Action<Editor> prueba)
        {
            AppDomain d = AppDomain.CreateDomain("Opciones", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // The instance lives in the new domain, and calls on it go through a
                // MarshalByRefObject proxy.
                Editor e = (Editor)d.CreateInstanceAndUnwrap(typeof(Editor).Assembly.FullName, typeof(Editor).FullName);
                e.Arranca();
                // Limpia runs even when the test throws, so the original config file is back
                // before the domain is unloaded.
                try { prueba(e); } finally { e.Limpia(); }
            }
            finally { AppDomain.Unload(d); }
        }

        [Fact]
        public void EditaGrabaConAceptarYVuelveAMostrarlo() => EnDominio(e => e.EditaGrabaYCancela());

        [Fact]
        public void RestaurarPoneElDefectoSoloConFilaElegida() => EnDominio(e => e.Restaura());
    }

    /// <summary>Lo que corre dentro del dominio del editor. Los fallos vuelven como texto.</summary>
    public class Editor : MarshalByRefObject
    {
        /// <summary>
        /// Resolved in the new domain's base directory, which is the test folder because the domain
        /// reuses the current setup.
        /// </summary>
        private static readonly string miConfig = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "miConfig.config");
        private string copia;

        public void Arranca()
        {
            // Saving and removing the existing file makes the run start from the defaults in
            // MiConfigDefecto.xml.
            if (File.Exists(miConfig)) { copia = File.ReadAllText(miConfig); File.Delete(miConfig); }
            int filas = -1;
            EventHandler cierra = null;
            // On the first idle the handler removes itself, takes the single open form, records
            // its grid's row count and closes the form.
            cierra = (s, a) =>
            {
                Application.Idle -= cierra;
                Form f = Application.OpenForms.Cast<Form>().Single();
                filas = Grid(f).RowCount;
                f.Close();
            };
            Application.Idle += cierra;
            AppDomain.CurrentDomain.ExecuteAssembly(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AutoZennerexOpciones.exe"));
            // The grid must show at least one row and exactly one per key in MiConfigDefecto.xml.
            // Otherwise this throws with the count seen, which is -1 if the idle handler never
            // ran.
            if (filas != Xml.AppConfig_DameListaClaves("./MiConfigDefecto.xml", "Zennerex", "miConfig").Count || filas == 0)
                throw new Exception("El Main no mostró las claves de MiConfigDefecto.xml: " + filas);
        }

        public void Limpia()
        {
            File.Delete(miConfig);
            // copia is null when no file existed before, and then nothing is written back.
            if (copia != null) File.WriteAllText(miConfig, copia);
        }

        /// <summary>
        /// Find searches child controls recursively and the first match is used; a missing name
        /// makes the [0] index throw.
        /// </summary>
        private static T Ctrl<T>(Form f, string nombre) where T : Control => (T)f.Controls.Find(nombre, true)[0];

        private static DataGridView Grid(Form f) => Ctrl<DataGridView>(f, "gridClaves");

        private static DataGridViewRow Fila(Form f, string clave) =>
            Grid(f).Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["Clave"].Value == clave);

        private static string Valor(Form f, string clave) => (string)Fila(f, clave).Cells["ValorAct"].Value;

        private static Fr00Config Abre()
        {
            Fr00Config f = new Fr00Config();
            f.Show();
            Application.DoEvents();
            return f;
        }

        // Elige la fila, entra en su editor, lo cambia y vuelve al grid, como el usuario.
        private static void Edita(Form f, string clave, string editor, Action<Control> cambia)
        {
            // The steps follow a user's order: select the key's row, focus its editor control,
            // change the value, then move focus back to the grid.
            Grid(f).CurrentCell = Fila(f, clave).Cells["Clave"];
            Control c = Ctrl<Control>(f, editor);
            f.ActiveControl = c;
            cambia(c);
            f.ActiveControl = Grid(f);
        }

        private static void Comprueba(Action prueba)
        {
            // The exception's full text, stack included, becomes the new message.
            try { prueba(); }
            catch (Exception ex) { throw new Exception(ex.ToString()); }
        }

        public void EditaGrabaYCancela() => Comprueba(() =>
        {
            Fr00Config f = Abre();
            Assert.Equal("AutoTorviFen", Valor(f, "dbGestion.ConectDb"));
            Edita(f, "dbGestion.ConectDb", "txString", c => c.Text = "MiDsn");
            Edita(f, "flag.Programa.SinHasp", "txBool", c => ((CheckBox)c).Checked = true);
            Edita(f, "dbVisualZennerex.Flg.Integrar.VAutoges", "txLista", c => c.Text = "OLEDB");
            Edita(f, "impresos.Ruta", "txPath", c => c.Text = "../OtrosImpresos");
            // Aceptar saves and closes the form; DoEvents lets the close be processed, so
            // IsDisposed is true.
            Ctrl<Button>(f, "btAceptar").PerformClick();
            Application.DoEvents();
            Assert.True(f.IsDisposed);

            // lo que lee el programa
            Assert.Equal("MiDsn", Sistema.ParametroConfiguracionLee_Alternativo("dbGestion.ConectDb", ""));
            Assert.True(Sistema.ParametroConfiguracionLee_Alternativo("flag.Programa.SinHasp", false));
            Assert.Equal("OLEDB", Sistema.ParametroConfiguracionLee_Alternativo("dbVisualZennerex.Flg.Integrar.VAutoges", "NO"));
            Assert.Equal("../OtrosImpresos", Sistema.ParametroConfiguracionLee_Alternativo("impresos.Ruta", ""));
            // informes.Ruta was not edited and still reads back as "../Informes".
            Assert.Equal("../Informes", Sistema.ParametroConfiguracionLee_Alternativo("informes.Ruta", ""));

            // abierto otra vez lo muestra; Cancelar no graba
            string grabado = File.ReadAllText(miConfig);
            f = Abre();
            Assert.Equal("MiDsn", Valor(f, "dbGestion.ConectDb"));
            // The checked box shows in the grid as "1".
            Assert.Equal("1", Valor(f, "flag.Programa.SinHasp"));
            Assert.Equal("OLEDB", Valor(f, "dbVisualZennerex.Flg.Integrar.VAutoges"));
            Edita(f, "dbGestion.ConectDb", "txString", c => c.Text = "Otro");
            Ctrl<Button>(f, "btCancelar").PerformClick();
            Application.DoEvents();
            Assert.True(f.IsDisposed);
            // Cancelar closes without saving, so the file is identical to the one Aceptar wrote.
            Assert.Equal(grabado, File.ReadAllText(miConfig));
        });

        public void Restaura() => Comprueba(() =>
        {
            // Starts from a file that already overrides dbGestion.ConectDb.
            File.WriteAllText(miConfig, "<configuration><appSettings><add key=\"dbGestion.ConectDb\" value=\"MiDsn\" /></appSettings></configuration>");
            Fr00Config f = new Fr00Config();
            // aún sin fila elegida: no cambia nada
            typeof(Fr00Config).GetMethod("btRestaurar_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
            f.Show();
            Application.DoEvents();
            Assert.Equal("MiDsn", Valor(f, "dbGestion.ConectDb"));

            Grid(f).CurrentCell = Fila(f, "dbGestion.ConectDb").Cells["Clave"];
            Ctrl<Button>(f, "btRestaurar").PerformClick();
            // With the row selected, Restaurar puts the default back in both the grid and
            // txString, and Aceptar writes it to miConfig.config.
            Assert.Equal("AutoTorviFen", Valor(f, "dbGestion.ConectDb"));
            Assert.Equal("AutoTorviFen", Ctrl<TextBox>(f, "txString").Text);
            Ctrl<Button>(f, "btAceptar").PerformClick();
            Assert.Equal("AutoTorviFen", Sistema.ParametroConfiguracionLectura("./miConfig.config", "dbGestion.ConectDb"));
        });
    }
}
