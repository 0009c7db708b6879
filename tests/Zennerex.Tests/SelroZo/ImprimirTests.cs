/*
 * Runs Imprimir.ElInforme against the MariaDB test server. The constructor writes a report whose
 * SQL uses Access syntax and rebuilds the selrozo_cobros table. Each test runs the report through
 * Ejecuta, which answers every modal window opened during the run and records its title and
 * contents. The assertions then compare those records against the expected preview, parameter
 * prompt or error window.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;
using Zennerex.ObveMex;
using Zennerex.SelroZo.ZennerexReportMan;

namespace Zennerex.Tests.SelroZo
{
    /// <summary>Imprimir.ElInforme on MariaDB, as the program's forms call it, with a report file of the test's own.</summary>
    public class ImprimirTests
    {
        private static readonly string Cadena = Arranque.ServidorPruebas;
        private static readonly string Carpeta = Path.Combine(Arranque.Carpeta, "SelroZo");

        // Access SQL as the reports hold it: IIF, VAL, ISNULL, TRUE and FALSE, parameters by alias.
        private const string Informe = @"<Report>
  <DatabaseInfo Alias=""GESTION"" />
  <DataInfo Alias=""COBROS"" DatabaseAlias=""GESTION"">
    <SQL>SELECT concepto,
IIF(pagado = TRUE, 'pagado', 'debe') AS estado, VAL(importe) * 2 AS doble
FROM selrozo_cobros WHERE seccion = :PAR_SECCION ORDER BY concepto</SQL>
  </DataInfo>
  <DataInfo Alias=""SINOBS"">
    <SQL>SELECT concepto FROM selrozo_cobros WHERE ISNULL(obs) AND pagado &lt;&gt; FALSE AND NOT (pagado &lt; TRUE) AND seccion = :PAR_SECCION AND concepto &lt;&gt; :PAR_FIJO</SQL>
  </DataInfo>
  <Param Alias=""PAR_SECCION"" Value=""1"" />
  <Param Alias=""PAR_FIJO"" Value=""X"" ReadOnly=""true"" Visible=""false"" />
</Report>";

        /// <summary>
        /// Runs before each test, so every test starts from the same five rows and a freshly
        /// written Cobros.rep. DROP TABLE IF EXISTS lets it run again on a table that is already
        /// there.
        /// </summary>
        public ImprimirTests()
        {
            Directory.CreateDirectory(Carpeta);
            File.WriteAllText(Path.Combine(Carpeta, "Cobros.rep"), Informe);
            using (var con = new MySqlConnection(Cadena))
            {
                con.Open();
                new MySqlCommand(@"DROP TABLE IF EXISTS selrozo_cobros;
                    CREATE TABLE selrozo_cobros (seccion INT, concepto VARCHAR(10), importe VARCHAR(10), pagado BOOL, obs VARCHAR(20));
                    INSERT INTO selrozo_cobros VALUES (1,'A','10',1,NULL), (2,'A','5',1,NULL), (2,'B','7',0,NULL), (2,'C','3',1,'nota'), (2,'X','1',1,NULL);", con).ExecuteNonQuery();
            }
        }

        /// <summary>Runs the report; every window it opens on this thread is noted (title and what it shows) and answered with respuesta.</summary>
        private static List<string> Ejecuta(string fichero, SortedList parametros, DialogResult respuesta)
        {
            var vistos = new List<string>();
            // A Windows Forms timer ticks on this thread's message loop, which keeps running while
            // ElInforme shows a modal dialog. That lets the handler close a dialog that would
            // otherwise block the test.
            var reloj = new Timer { Interval = 300 };
            reloj.Tick += (s, e) =>
            {
                // Only modal forms still without a result are handled, and setting DialogResult
                // closes them, so each dialog is recorded once. ToList copies the open forms
                // before any of them close.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired && f.Modal && f.DialogResult == DialogResult.None).ToList())
                {
                    vistos.Add(f.Text + ": " + string.Join(" ", Contenido(f)));
                    f.DialogResult = respuesta;
                }
            };
            reloj.Start();
            Imprimir.ElInforme(new Conexion("MYSQL", Cadena), Carpeta, fichero, parametros);
            reloj.Stop();
            return vistos;
        }

        private static IEnumerable<string> Contenido(Control c)
        {
            // A grid yields one bracketed entry, with rows separated by spaces and each row's
            // values by |. A text box yields its name. Any other control is searched recursively.
            if (c is DataGridView rejilla)
                return new[] { "[" + string.Join(" ", ((System.Data.DataTable)rejilla.DataSource).Rows.Cast<System.Data.DataRow>()
                    .Select(r => string.Join("|", r.ItemArray))) + "]" };
            if (c is TextBox caja)
                return new[] { caja.Name };
            return c.Controls.Cast<Control>().SelectMany(Contenido);
        }

        [Fact]
        public void ElInforme_ReescribeElSqlParaMySqlRellenaParametrosYMuestraLasFilas()
        {
            // Section 2 holds A, B, C and X. The first table doubles importe (5→10, 7→14, 3→6,
            // 1→2) and turns pagado into pagado or debe. SINOBS keeps rows with null obs, pagado
            // true and concepto other than X, which leaves only A.
            var parametros = new SortedList { ["PAR_SECCION"] = 2, ["PAR_FIJO"] = "A" };

            var vistos = Ejecuta("Cobros.rep", parametros, DialogResult.OK);

            // No parameter left to ask for; PAR_FIJO is read-only and keeps its "X".
            Assert.Equal(new[] { "Vista previa: [A|pagado|10 B|debe|14 C|pagado|6 X|pagado|2] [A]" }, vistos);
        }

        [Fact]
        public void ElInforme_PideLosParametrosQueFaltanYCancelarNoMuestraElInforme()
        {
            // Only PAR_SECCION appears in the prompt, and cancelling it ends the run before any
            // preview opens.
            var vistos = Ejecuta("Cobros.rep", null, DialogResult.Cancel);

            Assert.Equal(new[] { "Rellene los valores de los parámetros siguientes.: PAR_SECCION" }, vistos);
        }

        [Fact]
        public void ElInforme_FicheroQueNoExisteSoloAvisa()
        {
            var vistos = Ejecuta("NoExiste.rep", null, DialogResult.OK);

            Assert.Equal(new[] { "Error: " }, vistos);
        }
    }
}
