/*
 * Drives the teacher's weekly agenda form directly, outside the menu. Rows are seeded through
 * ficha, and form handlers are raised by reflection through evento. A timer answers the message
 * boxes and dialogs the handlers open. The scenario copies a pending practice to the next day and
 * moves it. It then marks the first practice as a no-show with a replacement, and adds a teacher
 * work entry. It checks the resulting rows, the movement log and the print preview.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Zennerex.AutoZennerex;
using Zennerex.AutoZennerex.Clases;
using Zennerex.CytaTia.CtrlBasicos;
using Zennerex.CytaTia.CtrlFromulario;
using Zennerex.ObveMex;
using Timer = System.Windows.Forms.Timer;

namespace Zennerex.Tests.AutoZennerex
{
    /// <summary>La agenda del profesor (DiaAgenda) sobre MariaDB.</summary>
    public class ProfesoresAgendaTests : IClassFixture<Programa>
    {
        private readonly Programa programa;
        public ProfesoresAgendaTests(Programa programa) { this.programa = programa; }

        [Fact]
        public void Agenda_CopiaUnDiaConLaPracticaPendienteMueveNoPresentadoTrabajoConSuPagaYParte()
        {
            programa.Ejecuta(nameof(Escenarios.Agenda));
        }
    }

    public static partial class Escenarios
    {
        /// <summary>
        /// Creates one gestion row from alternating field/value pairs. An odd count throws at
        /// campoYValor[i + 1], and every field name must exist in ElValor. RgVacia clears the
        /// record first, so unlisted fields keep their empty defaults.
        /// </summary>
        private static void ficha(string tabla, params object[] campoYValor)
        {
            Ficha rg = new Ficha(Comunes.DbConexion_Gestion.DameOpe(tabla));
            rg.RgVacia();
            for (int i = 0; i < campoYValor.Length; i += 2) rg.ElValor[(string)campoYValor[i]].Actual = campoYValor[i + 1];
            Assert.True(rg.RgCreate());
        }

        /// <summary>Lanza el evento del formulario como lo lanza su control (botón, grid o campo).</summary>
        private static void evento(Form fr, string manejador, object control = null)
        {
            // The handler must be a non-public instance method taking (object, EventArgs). A wrong
            // name leaves GetMethod null and throws here. Exceptions raised inside the handler
            // arrive wrapped in TargetInvocationException, which EnElPrograma unwraps. The sender
            // is null unless a control is passed.
            fr.GetType().GetMethod(manejador, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(fr, new object[] { control, EventArgs.Empty });
            espera();
        }

        /// <summary>La agenda (DiaAgenda) abierta con las conexiones y los permisos del usuario que ha entrado.</summary>
        private static ZennerexFrMantenimiento agenda()
        {
            // The form type is looked up by name. If it is not found, the type is null and
            // CreateInstance throws. Permissions and connections must be assigned before
            // Inicializacion_DespuesDeConectar.
            Type tipo = typeof(Inicio).Assembly.GetType("Zennerex.AutoZennerex.Formulario.Profesores.DiaAgenda");
            ZennerexFrMantenimiento fr = (ZennerexFrMantenimiento)Activator.CreateInstance(tipo);
            fr.MisPermisos = Comunes.UsuarioPermisos;
            fr.DbConexiones = Comunes.DbConexiones;
            fr.Inicializacion_DespuesDeConectar();
            fr.Show();
            return fr;
        }

        /// <summary>
        /// Each step checks both the day grids and the rows written to Alumnos_Deudas or
        /// Profesores_Trabajos.
        /// </summary>
        public static void Agenda()
        {
            arranca();
            Assert.True(Inicio.Entra("Administrador", ClaveAdministrador));
            ficha("Alumnos", "seccion", 1, "numMatricula", 5, "nombre", "Ana", "apellido1", "Gil");
            ficha("ConceptosDeuda", "codigo", "PRAC", "descripcion", "Práctica", "esPractica", true, "duracionMinutos", 45);
            ficha("ConceptosDeuda", "codigo", "TRAB", "descripcion", "Taller", "duracionMinutos", 60);
            // The teacher's default vehicle is what later fills codigo_Vehiculo on the copied and
            // new entries.
            ficha("Profesores", "codigo", "P1", "nombre", "Pedro", "codigo_Vehiculo", "V1");
            ficha("Vehiculos", "codigo", "V1", "matricula", "1234ABC");
            ficha("Profesores_TarifaSalario", "codigo_Profesor", "P1", "codigo_ConceptosDeuda", "PRAC", "salarioUnidad", 12.5m);
            ficha("Profesores_TarifaSalario", "codigo_Profesor", "P1", "codigo_ConceptosDeuda", "TRAB", "salarioUnidad", 20m);
            // Una práctica dada el lunes y otra pendiente, sin fecha.
            ficha("Alumnos_Deudas", "seccion", 1, "numMatricula", 5, "linea", 1, "codigo_ConceptosDeuda", "PRAC", "cantidad", 1,
                "importeBruto_Linea", 30m, "fechaHora_Inicio", new DateTime(2026, 12, 14, 10, 0, 0), "duracion", 45, "codigo_Profesor", "P1", "codigo_Vehiculo", "V1");
            // This practice line has no start, duration, teacher or vehicle; it is the pending
            // practice that the copy step schedules.
            ficha("Alumnos_Deudas", "seccion", 1, "numMatricula", 5, "linea", 2, "codigo_ConceptosDeuda", "PRAC", "cantidad", 1);

            // The timer lambda captures this local, so a later step can change the answer it gives
            // (see the switch to No).
            DialogResult respuesta = DialogResult.Yes;
            List<string> vistas = new List<string>();
            Timer usuario = new Timer { Interval = 200 };
            // Ticks run on the UI thread while a modal box pumps messages. Message boxes get
            // respuesta, other dialogs get OK, and each print preview is recorded by title and
            // closed.
            usuario.Tick += (s, e) =>
            {
                // The list is copied because closing forms changes Application.OpenForms during
                // the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm") f.DialogResult = respuesta;
                    else if (f.GetType().Name == "DialogForm") f.DialogResult = DialogResult.OK;
                    else if (f is PrintPreviewDialog) { vistas.Add(f.Text); f.Close(); }
                }
            };
            usuario.Start();
            using (ZennerexFrMantenimiento fr = agenda())
            {
                fr.EsEnabled = true;
                // The seven day grids are indexed 0 to 6; index 0 is the day of the seeded
                // practice, 1 the next day, and so on.
                ZennerexDataGrid[] dias = Enumerable.Range(0, 7).Select(i => control<ZennerexDataGrid>(fr, "gridDia" + i)).ToArray();
                pon(fr, "cam_Codigo_Profesor", "P1");
                control<ZennerexTextBox>(fr, "cam_fecha").Valor_FechaHora = new DateTime(2026, 12, 14);
                // Validating the teacher loads the week around cam_fecha, which is why the date is
                // set first.
                evento(fr, "cam_Codigo_Profesor_Validated");
                Assert.Equal(1, dias[0].FilasCantidad);
                Assert.Contains("Ana", (string)dias[0].Fila_DameLa(0)["nombreAlumno"]);

                // ">>" del lunes: el martes a la misma hora, con la práctica pendiente del alumno.
                evento(fr, "botonCopy0_Click");
                Assert.Equal(1, dias[1].FilasCantidad);
                Assert.Equal("2026-12-15 10:00:00|45|P1|V1|12.50", valor("SELECT CONCAT_WS('|', fechaHora_Inicio, duracion, codigo_Profesor, codigo_Vehiculo, salarioProfesor_Total) FROM Alumnos_Deudas WHERE linea = 2"));

                // Se mueve al miércoles a las 12:00.
                dias[1].FilaActual_IrA(0);
                // Selecting the row and raising CurrentCellChanged with the grid as sender loads
                // that entry into the detail fields.
                evento(fr, "gridDiaX_CurrentCellChanged", dias[1]);
                pon(fr, "dia_IniFecha", "16/12/2026");
                pon(fr, "dia_IniHora", "12:00");
                evento(fr, "dia_IniFecha_Validated");
                // The end time follows from the start and the duration: 12:00 + 45 min = 12:45.
                // The row leaves grid 1 and appears in grid 2.
                evento(fr, "grDatos_Validated");
                Assert.Equal(0, dias[1].FilasCantidad);
                Assert.Equal(1, dias[2].FilasCantidad);
                Assert.Equal("2026-12-16 12:00:00|2026-12-16 12:45:00", valor("SELECT CONCAT_WS('|', fechaHora_Inicio, fechaHora_Fin) FROM Alumnos_Deudas WHERE linea = 2"));

                // La del lunes, no presentado: no se cobra y se da otra el jueves a las 9:00.
                dias[0].FilaActual_IrA(0);
                evento(fr, "gridDiaX_CurrentCellChanged", dias[0]);
                control<CheckBox>(fr, "dia_noPresentado").Checked = true;
                pon(fr, "dia_NuevaFecha", "17/12/2026 9:00:00");
                evento(fr, "grDatos_Validated");
                // The no-show line keeps its flag, while its quantity and amount are set to 0.00.
                Assert.Equal("1|0.00|0.00", valor("SELECT CONCAT_WS('|', noPresentado <> 0, cantidad, importeBruto_Linea) FROM Alumnos_Deudas WHERE linea = 1"));
                Assert.Equal("2026-12-17 09:00:00|0", valor("SELECT CONCAT_WS('|', fechaHora_Inicio, noPresentado <> 0) FROM Alumnos_Deudas WHERE linea = 3"));

                // "Nueva" del jueves, trabajo del profesor (No): tras lo último del día, con la paga de su concepto.
                respuesta = DialogResult.No;
                evento(fr, "botonDia3_Click");
                pon(fr, "dia_codConceptos", "TRAB");
                evento(fr, "dia_codConceptos_Validated");
                evento(fr, "grDatos_Validated");
                Assert.Equal("2026-12-17 09:45:00|2026-12-17 10:45:00|60|V1|TRAB|20.00", valor("SELECT CONCAT_WS('|', fechaHora_Inicio, fechaHora_Fin, duracion, codigo_Vehiculo, codigo_ConceptosDeuda, salarioProfesor_Total) FROM Profesores_Trabajos WHERE codigo_Profesor = 'P1'"));
                // Saving the new entry logged an Alta and then a Modif for Profesores_Trabajos, in
                // contador order.
                Assert.Equal("1-Alta;2-Modif", valor("SELECT GROUP_CONCAT(tipo ORDER BY contador SEPARATOR ';') FROM DrvLocate_Movimientos WHERE tabla = 'Profesores_Trabajos'"));

                // El parte de la semana, en vista previa.
                evento(fr, "btImpParte_Click");
                // The preview is recorded by the timer, so this waits up to 20 espera rounds for
                // it to appear.
                for (int i = 0; i < 20 && vistas.Count == 0; i++) espera();
                Assert.Single(vistas);
            }
            usuario.Stop();
        }
    }
}
