/*
 * Covers the teacher and vehicle maintenance forms and the database triggers behind them. Most
 * scenarios open a form by menu title through enFormulario, fill it and accept, then read the rows
 * back with valor, lee or lineas. The report scenario wraps each menu handler in vistasPrevias,
 * which reads and closes the modal previews it opens. The vehicle and queue scenarios also work on
 * rows directly through Ficha, so the checks come from the triggers rather than from the forms.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using Xunit;
using Zennerex.AutoZennerex;
using Zennerex.AutoZennerex.Clases;
using Zennerex.CytaTia.Clases.Enumeradores;
using Zennerex.CytaTia.CtrlBasicos;
using Zennerex.CytaTia.CtrlFromulario;
using Zennerex.CytaTia.Interfaces;
using Zennerex.ObveMex;
using Timer = System.Windows.Forms.Timer;

namespace Zennerex.Tests.AutoZennerex
{
    /// <summary>Profesores y vehículos, por sus fichas y sus disparadores, sobre MariaDB.</summary>
    public class ProfesoresTests : IClassFixture<Programa>
    {
        private readonly Programa programa;
        public ProfesoresTests(Programa programa) { this.programa = programa; }

        [Fact]
        public void Profesor_ConTelefonosNotasYSalarioPorConcepto_SeCreaYSeCambia()
        {
            programa.Ejecuta(nameof(Escenarios.ProfesorFicha));
        }

        [Fact]
        public void Profesor_SusTresInformesMuestranSusPracticasSusTrabajosYSuPaga()
        {
            programa.Ejecuta(nameof(Escenarios.ProfesorInformes));
        }

        [Fact]
        public void Vehiculo_ConUnaLineaDeMantenimiento_TieneSuAvisoQueSigueASuFecha()
        {
            programa.Ejecuta(nameof(Escenarios.VehiculoMantenimiento));
        }

        [Fact]
        public void TrabajosDelProfesor_AltaCambioYBaja_QuedanEnLaColaDeDrivingLocate()
        {
            programa.Ejecuta(nameof(Escenarios.DrivingLocateCola));
        }
    }

    public static partial class Escenarios
    {
        /// <summary>
        /// Returns the first column of the first row on the gestion connection as text.
        /// </summary>
        private static string valor(string sql)
        {
            return Convert.ToString(Rutinas.EjecutaSqlSelectValorUnico(Comunes.DbConexion_Gestion, sql));
        }

        /// <summary>
        /// Creates a teacher with a phone, a note and a salary per concept, edits it, and then
        /// edits one phone from its own form.
        /// </summary>
        public static void ProfesorFicha()
        {
            arranca();
            // The PRAC concept must exist before the salary line refers to it.
            Ficha cto = new Ficha(Comunes.DbConexiones.DameOpe("ConceptosDeuda"));
            cto.RgVacia();
            cto.ElValor["codigo"].Actual = "PRAC";
            Assert.True(cto.RgCreate());
            Assert.True(Inicio.Entra("Administrador", ClaveAdministrador));
            enFormulario("Profesores", fr =>
            {
                codigo(fr, "cod_codigo", "P1");
                // No teacher P1 exists yet, so entering the code leaves the form in new-record
                // state.
                Assert.Equal(ENUM_EstadoMantenimiento.MANT_ALTA, fr.MiEstado);
                pon(fr, "cam_nombre", "Pedro Ruiz");
                lineaNueva(fr, "listaTlfns", "tipo", "Movil", "numero", "600111222");
                lineaNueva(fr, "gridNotas", "fecha", new DateTime(2026, 1, 5), "texto", "Entra en enero");
                lineaNueva(fr, "gridSalarios", "codigo_ConceptosDeuda", "PRAC", "salarioUnidad", 12.5m);
                fr.TFic_BtAceptar_HazClick();
                Assert.Equal("Pedro Ruiz", lee("Profesores", "P1", "nombre"));
                // lineas joins columns with "|" and rows with ";", as in "1|Movil;2|Mail" below.
                Assert.Equal("1|600111222|Movil", lineas("SELECT linea, numero, tipo FROM Profesores_Tlfns WHERE codigo_Profesor='P1'"));
                Assert.Equal("Entra en enero", lineas("SELECT texto FROM Profesores_Notas WHERE codigo_Profesor='P1'"));
                Assert.Equal("12.50", lineas("SELECT salarioUnidad FROM Profesores_TarifaSalario WHERE codigo_Profesor='P1' AND codigo_ConceptosDeuda='PRAC'"));

                // Entering the code again reloads the saved teacher, so the grids show the stored
                // lines.
                codigo(fr, "cod_codigo", "P1");
                Assert.Equal(1, control<ZennerexDataGrid>(fr, "listaTlfns").FilasCantidad);
                control<ZennerexDataGrid>(fr, "gridSalarios").Fila_DameLa(0)["salarioUnidad"] = 15m;
                lineaNueva(fr, "listaTlfns", "tipo", "Mail", "numero", "pedro@autoescuela");
                fr.TFic_BtAceptar_HazClick();
                Assert.Equal("15.00", lineas("SELECT salarioUnidad FROM Profesores_TarifaSalario WHERE codigo_Profesor='P1'"));
                Assert.Equal("1|Movil;2|Mail", lineas("SELECT linea, tipo FROM Profesores_Tlfns WHERE codigo_Profesor='P1' ORDER BY linea"));
            });
            // Un teléfono, también desde su propio formulario.
            enFormulario("Teléfonos de profesores", fr =>
            {
                pon(fr, "cod_codigo_Profesor", "P1");
                codigo(fr, "cod_linea", "2");
                Assert.Equal("pedro@autoescuela", control<IZennerexDatos>(fr, "cam_numero").Valor);
                pon(fr, "cam_contacto", "Pedro");
                fr.TFic_BtAceptar_HazClick();
                Assert.Equal("Pedro", lineas("SELECT contacto FROM Profesores_Tlfns WHERE codigo_Profesor='P1' AND linea=2"));
            });
        }

        /// <summary>Las filas de las vistas previas de los informes que se abren (Reportman) mientras corre la acción.</summary>
        private static List<string> vistasPrevias(Action accion)
        {
            // The timer checks every 300 ms for modal forms that are not maintenance forms and are
            // still open, which means DialogResult is None.
            var vistas = new List<string>();
            var reloj = new Timer { Interval = 300 };
            reloj.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !(f is ZennerexFrMantenimiento) && f.DialogResult == DialogResult.None).ToList())
                {
                    // Each DataGridView in the form must be bound to a DataTable, or the cast
                    // throws. Columns in a row are joined with "|" and rows with a space. DateTime
                    // values are written as yyyy-MM-dd HH:mm, and other values in invariant
                    // culture, so decimals use ".".
                    vistas.AddRange(todos(f).OfType<DataGridView>().Select(r => string.Join(" ", ((DataTable)r.DataSource).Rows.Cast<DataRow>()
                        .Select(fila => string.Join("|", fila.ItemArray.Select(v => v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd HH:mm") : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)))))));
                    // Setting DialogResult closes the modal preview, so the handler that opened it
                    // can return.
                    f.DialogResult = DialogResult.OK;
                }
            };
            reloj.Start();
            accion();
            // The timer is stopped only after the action returns, so every preview opened by the
            // action has been read by then.
            reloj.Stop();
            return vistas;
        }

        public static void ProfesorInformes()
        {
            arranca();
            // Seeds one practice and one work entry for P3 so each of the three menu reports has a
            // row to show.
            ficha("Profesores", "codigo", "P3", "nombre", "Luis", "salario_fijo", 100m);
            ficha("ConceptosDeuda", "codigo", "PR3", "descripcion", "Práctica", "esPractica", true);
            ficha("ConceptosDeuda", "codigo", "TA3", "descripcion", "Taller");
            ficha("Alumnos", "seccion", 1, "numMatricula", 9, "nombre", "Eva", "apellido1", "Sanz");
            ficha("Alumnos_Deudas", "seccion", 1, "numMatricula", 9, "linea", 1, "codigo_ConceptosDeuda", "PR3", "codigo_Profesor", "P3",
                "fechaHora_Inicio", new DateTime(2026, 12, 14, 10, 0, 0), "duracion", 45, "salarioProfesor_Total", 12.5m);
            ficha("Profesores_Trabajos", "codigo_Profesor", "P3", "linea", 1, "codigo_ConceptosDeuda", "TA3",
                "fechaHora_Inicio", new DateTime(2026, 12, 15, 9, 0, 0), "duracion", 60, "salarioProfesor_Total", 20m);
            Assert.True(Inicio.Entra("Administrador", ClaveAdministrador));
            enFormulario("Profesores", fr =>
            {
                codigo(fr, "cod_codigo", "P3");
                string practicas = string.Join(";", vistasPrevias(() => evento(fr, "menuItem2_Click")));
                Assert.Contains("2026-12-14 10:00|45|", practicas);
                Assert.Contains("Eva", practicas);
                Assert.Contains("2026-12-15 09:00", string.Join(";", vistasPrevias(() => evento(fr, "menuItem3_Click"))));
                string pagos = string.Join(";", vistasPrevias(() => evento(fr, "menuItem4_Click")));
                // Contains is used so that a stored 12.50 also matches "12.5".
                Assert.Contains("12.5", pagos);
                Assert.Contains("20", pagos);
            });
        }

        /// <summary>
        /// Adds a vehicle and a maintenance line with a planned date, then checks how the linked
        /// notice follows that date when it is changed, cleared and deleted.
        /// </summary>
        public static void VehiculoMantenimiento()
        {
            arranca();
            Assert.True(Inicio.Entra("Administrador", ClaveAdministrador));
            enFormulario("Vehículos", fr =>
            {
                codigo(fr, "cod_codigo", "V1");
                pon(fr, "cam_matricula", "1234ABC");
                fr.TFic_BtAceptar_HazClick();
                Assert.Equal("1234ABC", lee("Vehiculos", "V1", "matricula"));
            });
            // La línea, en el formulario que abre el grid de la ficha del vehículo.
            using (var fr = new Zennerex.AutoZennerex.Formulario.Vehiculos.FrMantenimiento())
            {
                // The line form is built by hand like the agenda: permissions and connections are
                // set before Inicializacion_DespuesDeConectar.
                fr.MisPermisos = Comunes.UsuarioPermisos;
                fr.DbConexiones = Comunes.DbConexiones;
                fr.Inicializacion_DespuesDeConectar();
                fr.Show();
                pon(fr, "cod_codigo_Vehiculo", "V1");
                // The vehicle key is set before the form switches state on cod_linea, and this
                // must succeed before the line fields are filled.
                Assert.True(fr.MiEstado_ALTA(control<IZennerexControlNormal>(fr, "cod_linea")));
                pon(fr, "cam_concepto", "ITV");
                control<ZennerexTextBox>(fr, "cam_fechaPrevista").Valor_FechaHora = new DateTime(2027, 3, 1);
                Assert.True(fr.GrabaRegistroYContinua());
            }
            // A non-zero codigo_Aviso shows that saving the line created a notice.
            string aviso = valor("SELECT codigo_Aviso FROM Vehiculos_Mantenimiento WHERE codigo_Vehiculo = 'V1' AND linea = 1;");
            Assert.NotEqual("0", aviso);
            // The notice date equals the planned date of the line.
            Assert.Equal("2027-03-01", valor("SELECT DATE_FORMAT(fecha, '%Y-%m-%d') FROM Avisos WHERE codigo = " + aviso + ";"));
            enFormulario("Vehículos", fr =>
            {
                codigo(fr, "cod_codigo", "V1");
                Assert.Equal("ITV", control<ZennerexDataGrid>(fr, "gridMantenimiento").Fila_DameLa(0)["concepto"]);
            });
            // Cambiar la fecha prevista cambia el aviso; quitarla lo borra.
            Ficha linea = new Ficha(Comunes.DbConexion_Gestion.DameOpe("Vehiculos_Mantenimiento"));
            linea.ElValor["codigo_Vehiculo"].Actual = "V1";
            linea.ElValor["linea"].Actual = 1;
            Assert.True(linea.RgRead());
            linea.ElValor["fechaPrevista"].Actual = new DateTime(2027, 4, 1);
            Assert.True(linea.RgUpdate());
            // Updating the planned date moves the notice date with it.
            Assert.Equal("2027-04-01", valor("SELECT DATE_FORMAT(fecha, '%Y-%m-%d') FROM Avisos WHERE codigo = " + aviso + ";"));
            // The row is read again before the next update, so the change starts from the stored
            // values.
            Assert.True(linea.RgRead());
            linea.ElValor["fechaPrevista"].Actual = DBNull.Value;
            Assert.True(linea.RgUpdate());
            Assert.Equal("0", valor("SELECT COUNT(*) FROM Avisos WHERE codigo = " + aviso + ";"));
            // Clearing the planned date deletes the notice and resets the link to 0.
            Assert.Equal("0", valor("SELECT codigo_Aviso FROM Vehiculos_Mantenimiento WHERE codigo_Vehiculo = 'V1';"));
            // Borrar una línea con aviso borra los dos.
            linea.RgVacia();
            linea.ElValor["codigo_Vehiculo"].Actual = "V1";
            linea.ElValor["linea"].Actual = 2;
            linea.ElValor["fechaPrevista"].Actual = new DateTime(2027, 5, 1);
            Assert.True(linea.RgCreate());
            aviso = valor("SELECT codigo_Aviso FROM Vehiculos_Mantenimiento WHERE codigo_Vehiculo = 'V1' AND linea = 2;");
            Assert.NotEqual("0", aviso);
            Assert.True(linea.RgDelete());
            Assert.Equal("0", valor("SELECT COUNT(*) FROM Vehiculos_Mantenimiento WHERE codigo_Vehiculo = 'V1' AND linea = 2;"));
            // Deleting the line also deleted its notice.
            Assert.Equal("0", valor("SELECT COUNT(*) FROM Avisos WHERE codigo = " + aviso + ";"));
        }

        /// <summary>
        /// Creates, updates and deletes one teacher work entry, and checks that each change queued
        /// one unprocessed movement.
        /// </summary>
        public static void DrivingLocateCola()
        {
            arranca();
            Ficha trabajo = new Ficha(Comunes.DbConexion_Gestion.DameOpe("Profesores_Trabajos"));
            trabajo.RgVacia();
            trabajo.ElValor["codigo_Profesor"].Actual = "P2";
            trabajo.ElValor["fechaHora_Inicio"].Actual = new DateTime(2026, 12, 14, 9, 0, 0);
            trabajo.ElValor["observaciones"].Actual = "Revisar coche";
            // RgCreate("linea") fills in linea itself; the query below expects 1 for this teacher.
            Assert.True(trabajo.RgCreate("linea"));
            trabajo.ElValor["duracion"].Actual = 60;
            Assert.True(trabajo.RgUpdate());
            Assert.True(trabajo.RgDelete());
            Assert.Equal("1-Alta,2-Modif,3-Baja", valor(
                "SELECT GROUP_CONCAT(tipo ORDER BY contador) FROM DrvLocate_Movimientos WHERE tabla = 'Profesores_Trabajos' AND codProfesor = 'P2' " +
                "AND profTrabajos_codProfesor = 'P2' AND profTrabajos_linea = 1 AND drvLocate_tratado = 0 AND alumDeuda_linea = 0 AND observaciones = 'Revisar coche';"));
        }
    }
}
