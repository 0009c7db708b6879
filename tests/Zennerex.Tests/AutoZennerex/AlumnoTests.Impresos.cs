using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Zennerex.AutoZennerex.Formulario.Alumno;
using Timer = System.Windows.Forms.Timer;

namespace Zennerex.Tests.AutoZennerex
{
    /// <summary>Lo que imprime la ficha del alumno, desde sus botones y su menú, sobre MariaDB.</summary>
    public class AlumnoImpresosTests : IClassFixture<Programa>
    {
        private readonly Programa programa;
        public AlumnoImpresosTests(Programa programa) { this.programa = programa; }

        [Fact]
        public void Ficha_CadaImpresoEInformeSaleEnLaVistaPreviaConLosDatosDelAlumno()
        {
            programa.Ejecuta(nameof(Escenarios.Alumno_Impresos));
        }
    }

    public static partial class Escenarios
    {
        /// <summary>
        /// La alumna 1/1 con deudas, un cobro y su tarifa: carpetas, cuestiones varias, tickets y contrato salen en vista
        /// previa con su nombre; el recibo (que DiaCobros imprime al cobrar) se muestra; los cuatro informes del menú la listan.
        /// </summary>
        public static void Alumno_Impresos()
        {
            Alu.Prepara();
            Alu.Alumno();
            Alu.Sql("INSERT INTO Alumnos_Cobros (seccion, numMatricula, linea, fechaHora, codigo_ConceptosCobros, importeBruto, importeNeto, porcentajeIva) VALUES (1, 1, 1, '2026-12-01 10:00', 'EF', 121, 100, 21);");
            Alu.Sql("INSERT INTO Alumnos_TarifaContrato (seccion, numMatricula, linea, codigo_ConceptosDeuda, importeBruto) VALUES (1, 1, 1, 'PR', 30);");
            mensajes.Clear();
            List<DataTable> tablas = new List<DataTable>();
            List<string> recibos = new List<string>();
            using (Timer otras = new Timer { Interval = 200 })
            using (Pantalla pantalla = new Pantalla())
            {
                // Las vistas previas de los informes (stand-in de Reportman) y el documento RTF que se muestra sin vista previa.
                otras.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !(f is PrintPreviewDialog)).ToList())
                        if (f.Text == "Vista previa" || f.GetType().Name == "ImprimirRtf")
                        {
                            tablas.AddRange(todos(f).OfType<DataGridView>().Select(g => (DataTable)g.DataSource));
                            recibos.AddRange(todos(f).OfType<RichTextBox>().Select(r => r.Text));
                            f.Close();
                        }
                };
                otras.Start();
                enFormulario("Alumnos", f =>
                {
                    FrFicha fr = (FrFicha)f;
                    Alu.Codigos(fr, "1");
                    foreach (string bt in new[] { "btImpCarpeta", "btImpCarpetaAct", "btCuestionesVarias", "btImpContrato" })
                    {
                        muestra(control<Control>(fr, bt));
                        pulsa(fr, bt);
                    }
                    // Los tickets los imprime "Añadir práctica" y el recibo DiaCobros: aquí, desde detrás de esos botones.
                    Util_Alumno.ImprimeTickets(fr, "PR", "", "", 2);
                    Util_Alumno.ImprimeRecibo(new ArrayList { new[] { "1", "1", "1" } });
                    foreach (string mi in new[] { "menuItem2", "menuItem3", "menuItem4", "menuItem5" })
                        menuItem(fr, mi);
                });
                Assert.DoesNotContain(mensajes, m => m.Contains("xcep") || m.Contains("rror"));
                // Carpeta, carpeta actual, cuestiones varias, contrato y tickets.
                Assert.Equal(5, pantalla.Vistas.Count);
                foreach (int i in new[] { 0, 1, 2 }) Assert.Equal("Eva", pantalla.Datos(i)[0, "Alumnos.nombre"]);
                Assert.Contains("Eva", rtf(pantalla.Vistas[3]));
                Assert.Contains("B - Turismo", rtf(pantalla.Vistas[3]));
                Assert.Contains("PR - Pr", rtf(pantalla.Vistas[3]));
                Assert.Equal("Gil , Eva", pantalla.Datos(4)[0, 0, "Wrk.Alumnos.nombreCompleto.2"]);
                Assert.Contains("Gil , Eva", Assert.Single(recibos));
                Assert.Contains("121", recibos[0]);
            }
            // Estado deuda-cobro (la sección, con su saldo), prácticas (sus clases), prácticas v2 (ninguna hecha) y detalle deuda-cobro.
            Assert.Equal("ALUMNOS|ALUMNO|PRACTICAS|ALUMNO|REALIZADAS|ALUMNO|DEUDAS|COBROS", string.Join("|", tablas.Select(t => t.TableName)));
            Assert.All(tablas.Where(t => t.TableName.StartsWith("ALUMNO")), t => Assert.Equal("Eva", Assert.Single(t.Rows.Cast<DataRow>())["nombre"]));
            Assert.Equal(-120m, tablas[0].Rows[0]["saldo"]);
            Assert.Equal("2|0|4|1", string.Join("|", new[] { 2, 4, 6, 7 }.Select(i => tablas[i].Rows.Count)));
        }

        /// <summary>Pasa a la pestaña del control, como el usuario antes de pulsarlo.</summary>
        private static void muestra(Control c)
        {
            for (Control p = c; p != null; p = p.Parent)
                if (p is TabPage) ((TabControl)p.Parent).SelectedTab = (TabPage)p;
            espera();
        }

        /// <summary>El texto de los RTF de una vista previa de RenbeTro: los del formulario que la pinta.</summary>
        private static string rtf(PrintDocument doc)
        {
            Delegate pinta = typeof(PrintDocument).GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                .Select(c => c.GetValue(doc) as PrintPageEventHandler).First(d => d != null);
            ArrayList rtfs = (ArrayList)pinta.Target.GetType().GetField("losRtf", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pinta.Target);
            return string.Join("\n", rtfs.Cast<RichTextBox>().Select(r => r.Text));
        }
    }
}
