using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Zennerex.ObveMex;
using Zennerex.AutoZennerex;
using Zennerex.AutoZennerex.Clases;
using Zennerex.AutoZennerex.Formulario.Alumno;
using Zennerex.CytaTia.Clases.Enumeradores;
using Zennerex.CytaTia.CtrlAuxiliares;
using Zennerex.CytaTia.CtrlBasicos;
using Zennerex.CytaTia.CtrlFromulario;
using Timer = System.Windows.Forms.Timer;

namespace Zennerex.Tests.AutoZennerex
{
    /// <summary>La ficha del alumno, por su propio código dentro del programa (ver Programa).</summary>
    public class AlumnoTests : IClassFixture<Programa>
    {
        private readonly Programa programa;

        public AlumnoTests(Programa programa)
        {
            this.programa = programa;
        }

        [Fact]
        public void Ficha_AltaCambioYBajaConTelefonosPermisosYTarifas()
        {
            programa.Ejecuta(nameof(Escenarios.Alumno_AltaCambioBaja));
        }

        [Fact]
        public void Ficha_CorrigeElNifYMantieneElAvisoDeCaducidadDelCarnet()
        {
            programa.Ejecuta(nameof(Escenarios.Alumno_NifYAviso));
        }

        [Fact]
        public void DiaCobros_RepartePorLasDeudasDaLaVueltaYGrabaUnaLineaPorIva()
        {
            programa.Ejecuta(nameof(Escenarios.Alumno_Cobro));
        }
    }

    public static partial class Escenarios
    {
        /// <summary>
        /// Alta de un alumno que quiere el B y ya tiene el AM: al grabar se le cargan los conceptos del B menos el
        /// que el AM aprueba (la teórica, que queda exenta), con sus tarifas de contrato y sus trámites de tráfico.
        /// </summary>
        public static void Alumno_AltaCambioBaja()
        {
            Alu.Prepara();
            enFormulario("Alumnos", f =>
            {
                FrFicha fr = (FrFicha)f;
                // Sin la integración de VisualZennerex (su valor por defecto) su pestaña no está.
                Assert.DoesNotContain("tabPageVisualZennerex", control<TabControl>(fr, "tabDatos").TabPages.Cast<TabPage>().Select(p => p.Name));
                Alu.Codigos(fr, "1");
                Assert.Equal(ENUM_EstadoMantenimiento.MANT_ALTA, fr.MiEstado);
                pon(fr, "cam_nombre", "Eva");
                pon(fr, "cam_apellido1", "Gil");
                fr.cam_codigo_CarnetQuiere.Valor = "B";
                lineaNueva(fr, "gridTlfn", "tipo", "Movil", "numero", "600111222");
                lineaNueva(fr, "gridCarnetTiene", "codigo_TiposCarnets", "AM");
                fr.TFic_BtAceptar_HazClick();
                Assert.True(Alu.Cuenta("Alumnos") == 1, fr.MiEstado + " " + string.Join(" | ", mensajes));
                Assert.Equal("True|B|Eva", lineas("SELECT nombre, codigo_CarnetQuiere, calculadosConceptos FROM Alumnos"));
                Assert.Equal("600111222|Movil", lineas("SELECT tipo, numero FROM Alumnos_Tlfns"));
                Assert.Equal("AM", lineas("SELECT codigo_TiposCarnets FROM Alumnos_CarnetsTiene"));
                Assert.Equal("MAT|121.00;PR|30.00;PR|30.00;PP|60.00",
                    lineas("SELECT codigo_ConceptosDeuda, importeBruto_Linea FROM Alumnos_Deudas ORDER BY linea"));
                Assert.Equal("MAT|121.00;PR|30.00", lineas("SELECT codigo_ConceptosDeuda, importeBruto FROM Alumnos_TarifaContrato ORDER BY linea"));
                Assert.Equal("PP|4-Práctico", lineas("SELECT codigo_ConceptosDeuda, tipoDgt FROM Alumnos_RequisitosTrafico"));
                Assert.Equal("TE|3-Teórica", lineas("SELECT codigo_ConceptosDeuda, tipoDgt FROM Alumnos_RequisitosExento"));

                Alu.Codigos(fr, "1");
                Assert.Equal(ENUM_EstadoMantenimiento.MANT_MODIFICA, fr.MiEstado);
                Assert.Equal(1, control<ZennerexDataGrid>(fr, "gridTlfn").FilasCantidad);
                pon(fr, "cam_nombre", "Eva María");
                fr.TFic_BtAceptar_HazClick();
                Assert.Equal("Eva María", lineas("SELECT nombre FROM Alumnos"));
                Assert.Equal(4, Alu.Cuenta("Alumnos_Deudas"));

                Alu.Codigos(fr, "1");
                fr.TFic_BtBorrar_HazClick();
                Assert.Equal(0, Alu.Cuenta("Alumnos"));
                Assert.Equal(0, Alu.Cuenta("Alumnos_Tlfns") + Alu.Cuenta("Alumnos_CarnetsTiene") + Alu.Cuenta("Alumnos_TarifaContrato"));
            });
        }

        /// <summary>
        /// "Nuevo cobro" (en solo lectura, desde detrás del botón): 181 € pagados con 200 cubren las deudas de menor a mayor
        /// (120 al 0 % y 61 de los 121 al 21 %), dan 19 de vuelta y se graban en una línea por IVA, que la rejilla de cobros enseña.
        /// </summary>
        public static void Alumno_Cobro()
        {
            Alu.Prepara();
            Alu.Alumno();
            using (Alu.Usuario u = new Alu.Usuario())
                enFormulario("Alumnos", f =>
                {
                    FrFicha fr = (FrFicha)f;
                    Alu.Codigos(fr, "1");
                    Assert.False(control<ZennerexButton>(fr, "btNewCobro").EsEnabled);
                    u.Dialogo = typeof(DiaCobros);
                    u.Pasos = d =>
                    {
                        // Una devolución mayor que lo cobrado (nada) queda entera en negativo
                        teclea(d, "cam_Pagado", "-200");
                        Assert.Equal(-200m, control<ZennerexTextBox>(d, "cam_ImporteCobrado1").Valor_Decimal);
                        teclea(d, "cam_Pagado", "181");
                        Assert.Equal("120|0|61|21", string.Join("|", new[] { "cam_ImporteCobrado1", "cam_PorcentajeIva1", "cam_ImporteCobrado2", "cam_PorcentajeIva2" }
                            .Select(n => control<ZennerexTextBox>(d, n).Valor)));
                        teclea(d, "cam_Entregado", "200");
                        Assert.Equal(19m, control<ZennerexTextBox>(d, "cal_Devolver").Valor_Decimal);
                        pon(d, "cam_ConceptosCobros1", "EF");
                        pon(d, "cam_ConceptosCobros2", "EF");
                        d.TFic_BtAceptar_HazClick();
                        espera();
                        if (d.Visible) throw new Exception("DiaCobros sigue abierto tras Aceptar; mensajes: " + string.Join("|", mensajes));
                    };
                    typeof(FrFicha).GetMethod("btNewCobro_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(fr, new object[] { null, EventArgs.Empty });
                    if (u.Fallo != null) throw u.Fallo;
                    Assert.Equal("120.00|0.00|120.00|0.00;61.00|10.59|50.41|21.00",
                        lineas("SELECT importeBruto, importeIva, importeNeto, porcentajeIva FROM Alumnos_Cobros ORDER BY linea"));
                    Assert.Contains("Impresión", u.Vistos); // el recibo (RTF) en la ventana de impresión de RenbeTro
                    Alu.Codigos(fr, "1");
                    Assert.Equal(2, control<ZennerexDataGrid>(fr, "gridCobros").FilasCantidad);
                });
        }

        /// <summary>
        /// Un NIF con la letra mal se corrige al salir del campo (el usuario dice que sí); la fecha de caducidad del
        /// carnet crea su aviso al grabar (disparador de Alumnos), lo cambia con ella y lo borra al quitarla.
        /// </summary>
        public static void Alumno_NifYAviso()
        {
            Alu.Prepara();
            Alu.Alumno();
            enFormulario("Alumnos", f =>
            {
                FrFicha fr = (FrFicha)f;
                Alu.Codigos(fr, "1");
                teclea(fr, "cam_dni", "12345678A");
                Assert.Equal("12345678Z", control<ZennerexTextBox>(fr, "cam_dni").Valor);
                control<ZennerexTextBox>(fr, "cam_carnet_FechaCaducidad").Valor_FechaHora = new DateTime(2030, 6, 1);
                fr.TFic_BtAceptar_HazClick();
                Assert.Equal("12345678Z", lineas("SELECT dni FROM Alumnos"));
                Assert.Equal(1, Alu.Cuenta("Avisos"));
                Assert.Equal(lineas("SELECT codigo FROM Avisos"), lineas("SELECT codigo_Aviso FROM Alumnos"));
                string fecha = lineas("SELECT fecha FROM Avisos");

                Alu.Codigos(fr, "1");
                control<ZennerexTextBox>(fr, "cam_carnet_FechaCaducidad").Valor_FechaHora = new DateTime(2031, 6, 1);
                fr.TFic_BtAceptar_HazClick();
                Assert.Equal(1, Alu.Cuenta("Avisos"));
                Assert.NotEqual(fecha, lineas("SELECT fecha FROM Avisos"));

                Alu.Codigos(fr, "1");
                pon(fr, "cam_carnet_FechaCaducidad", "");
                fr.TFic_BtAceptar_HazClick();
                Assert.Equal(0, Alu.Cuenta("Avisos"));

                // Borrar un alumno con aviso borra los dos.
                Alu.Codigos(fr, "1");
                control<ZennerexTextBox>(fr, "cam_carnet_FechaCaducidad").Valor_FechaHora = new DateTime(2030, 6, 1);
                fr.TFic_BtAceptar_HazClick();
                Assert.Equal(1, Alu.Cuenta("Avisos"));
                Alu.Codigos(fr, "1");
                fr.TFic_BtBorrar_HazClick();
                Assert.Equal(0, Alu.Cuenta("Alumnos") + Alu.Cuenta("Avisos"));
            });
        }

        /// <summary>Lo que las pruebas del alumno necesitan: datos, la ficha abierta como la abre el menú y un usuario que contesta.</summary>
        private static class Alu
        {
            internal static void Prepara()
            {
                arranca();
                usuario("secretaria" + (++usuarios), "s", 60, false);
                Assert.True(Inicio.Entra("secretaria" + usuarios, "s"));
                foreach (string t in new[] { "Alumnos", "Alumnos_Tlfns", "Alumnos_CarnetsTiene", "Alumnos_TarifaContrato", "Alumnos_Deudas",
                    "Alumnos_Cobros", "Alumnos_RequisitosTrafico", "Alumnos_RequisitosExento", "Avisos", "Secciones", "ConceptosDeuda",
                    "ConceptosCobros", "TiposCarnets", "TiposCarnets_ConceptosARealizar", "TiposCarnets_ConceptosAprobados" })
                    Sql("DELETE FROM " + t + ";");
                Sql("INSERT INTO Secciones (codigo, nombre) VALUES (1, 'Centro');");
                Sql("INSERT INTO ConceptosCobros (codigo, descripcion) VALUES ('EF', 'Efectivo');");
                Sql("INSERT INTO ConceptosDeuda (codigo, descripcion, importeBruto, importeNeto, iva, esPractica, duracionMinutos, esConceptoContrato, esRequisitoTrafico, tipoDgt) VALUES "
                    + "('MAT', 'Matrícula', 121, 100, 21, 0, 0, 1, 0, '0-Ninguno'), ('PR', 'Práctica', 30, 30, 0, 1, 45, 1, 0, '0-Ninguno'), "
                    + "('TE', 'Examen teórico', 40, 40, 0, 0, 0, 0, 1, '3-Teórica'), ('PP', 'Examen práctico', 60, 60, 0, 0, 0, 0, 1, '4-Práctico');");
                Sql("INSERT INTO TiposCarnets (codigo, descripcion, caducidad) VALUES ('B', 'Turismo', 10), ('AM', 'Ciclomotor', 10);");
                Sql("INSERT INTO TiposCarnets_ConceptosARealizar (codigo_TiposCarnets, linea, codigo_ConceptosDeuda, orden, cantidad) VALUES "
                    + "('B', 1, 'MAT', 1, 1), ('B', 2, 'PR', 2, 2), ('B', 3, 'TE', 3, 1), ('B', 4, 'PP', 4, 1);");
                Sql("INSERT INTO TiposCarnets_ConceptosAprobados (codigo_TiposCarnets, linea, codigo_ConceptosDeuda) VALUES ('AM', 1, 'TE');");
            }

            private static int usuarios;

            /// <summary>El alumno 1/1 con el B y sus deudas, como las deja "Calcula conceptos".</summary>
            internal static void Alumno()
            {
                Sql("INSERT INTO Alumnos (seccion, numMatricula, nombre, apellido1, dni, codigo_CarnetQuiere, calculadosConceptos) VALUES (1, 1, 'Eva', 'Gil', '12345678Z', 'B', 1);");
                Sql("INSERT INTO Alumnos_Deudas (seccion, numMatricula, linea, codigo_ConceptosDeuda, cantidad, importeBruto_Linea, porcentajeIva) VALUES "
                    + "(1, 1, 1, 'MAT', 1, 121, 21), (1, 1, 2, 'PR', 1, 30, 0), (1, 1, 3, 'PR', 1, 30, 0), (1, 1, 4, 'PP', 1, 60, 0);");
            }

            internal static void Sql(string sql)
            {
                Assert.True(Rutinas.EjecutaSqlNonQuery(Comunes.DbConexion_Gestion, sql) >= 0, sql);
            }

            internal static int Cuenta(string tabla)
            {
                return Convert.ToInt32(Rutinas.EjecutaSqlSelectValorUnico(Comunes.DbConexion_Gestion, "SELECT COUNT(*) FROM " + tabla + ";"));
            }

            /// <summary>Sección 1 y la matrícula, y se sale de los códigos (lee la ficha o da de alta).</summary>
            internal static void Codigos(FrFicha fr, string matricula)
            {
                fr.MiEstado = ENUM_EstadoMantenimiento.NINGUNO;
                pon(fr, "cod_seccion", "1");
                codigo(fr, "cod_numMatricula", matricula);
            }

            /// <summary>
            /// Apunta las vistas previas y ventanas modales que se abren
            /// (con su título) y las cierra; al diálogo de tipo D le hace los pasos dados, una vez.
            /// </summary>
            internal sealed class Usuario : IDisposable
            {
                private readonly Timer reloj = new Timer { Interval = 200 };
                internal readonly List<string> Vistos = new List<string>();
                internal Type Dialogo;
                internal Action<ZennerexFrMantenimiento> Pasos;
                internal Exception Fallo;

                internal Usuario()
                {
                    reloj.Tick += atiende;
                    reloj.Start();
                }

                private void atiende(object sender, EventArgs e)
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired && f.Visible).ToList())
                    {
                        if (f.GetType().Name == "MessageBoxForm") continue;
                        if (Dialogo != null && f.GetType() == Dialogo && f.Enabled)
                        {
                            Action<ZennerexFrMantenimiento> pasos = Pasos;
                            Pasos = null;
                            ZennerexFrMantenimiento d = (ZennerexFrMantenimiento)f;
                            // Fuera del tic del reloj, para que este siga cerrando lo que los pasos abran.
                            if (pasos != null) d.BeginInvoke((Action)(() =>
                            {
                                try { pasos(d); }
                                catch (Exception ex) { Fallo = ex; d.TFic_BtCancelar_HazClick(); }
                            }));
                        }
                        else if (f.Modal && f.DialogResult == DialogResult.None && !(f is ZennerexFrMantenimiento))
                        {
                            Vistos.Add(f is PrintPreviewDialog ? "Vista previa: " + f.Text : f.Text);
                            f.DialogResult = DialogResult.OK;
                        }
                    }
                }

                public void Dispose()
                {
                    reloj.Stop();
                    reloj.Dispose();
                }
            }
        }
    }
}
