/*
 * Runs two scenarios through the shared Programa fixture: one books a teacher's job in the agenda
 * form and checks the start, end and duration stored for it, and the other saves a notice with a
 * typed date and then finds it again by that date. Each test only names a static method of
 * Escenarios, which it hands to Programa.Ejecuta. Both scenarios start with arranca and log in as
 * Administrador before acting on their forms.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Zennerex.AutoZennerex;
using Zennerex.AutoZennerex.Clases;
using Zennerex.CytaTia.CtrlFromulario;
using Zennerex.CytaTia.Interfaces;
using Timer = System.Windows.Forms.Timer;

namespace Zennerex.Tests.AutoZennerex
{
    /// <summary>Fechas escritas día primero, en la cultura en que arranca el programa (no la del equipo): agenda y avisos.</summary>
    public class AgendaAvisosTests : IClassFixture<Programa>
    {
        private readonly Programa programa;
        public AgendaAvisosTests(Programa programa) { this.programa = programa; }

        [Fact]
        public void Agenda_UnTrabajoNuevoSeMueveALas10ConSuDuracionYSeGraba()
        {
            programa.Ejecuta(nameof(Escenarios.AgendaMueveTrabajo));
        }

        [Fact]
        public void Avisos_LaFechaEscritaDiaPrimeroSeGrabaYSeEncuentraConBusquedas()
        {
            programa.Ejecuta(nameof(Escenarios.AvisoConFecha));
        }
    }

    public static partial class Escenarios
    {
        public static void AgendaMueveTrabajo()
        {
            arranca();
            Assert.True(Inicio.Entra("Administrador", ClaveAdministrador));
            ficha("Profesores", "codigo", "B1", "nombre", "Bea", "codigo_Vehiculo", "V1");
            // "Nueva" pregunta si es práctica de alumno: No, un trabajo del profesor.
            Timer usuario = new Timer { Interval = 200 };
            usuario.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    f.DialogResult = DialogResult.No;
            };
            usuario.Start();
            using (ZennerexFrMantenimiento fr = agenda())
            {
                pon(fr, "cam_Codigo_Profesor", "B1");
                pon(fr, "cam_fecha", "14/12/2026");
                evento(fr, "cam_Codigo_Profesor_Validated");
                evento(fr, "botonDia0_Click");
                Assert.Equal("14/12/2026", control<Control>(fr, "dia_IniFecha").Text);
                pon(fr, "dia_IniHora", "10:00");
                evento(fr, "dia_IniHora_Validated");
                pon(fr, "dia_Duracion", "60");
                evento(fr, "dia_Duracion_Validated");
                evento(fr, "grDatos_Validated");
                // A start of 10:00 plus a duration of 60 minutes gives the 11:00 end, both on
                // 14/12/2026, which the database returns as 2026-12-14.
                Assert.Equal("2026-12-14 10:00:00|2026-12-14 11:00:00|60", valor("SELECT CONCAT_WS('|', fechaHora_Inicio, fechaHora_Fin, duracion) FROM Profesores_Trabajos WHERE codigo_Profesor = 'B1'"));
            }
            usuario.Stop();
        }

        public static void AvisoConFecha()
        {
            arranca();
            Assert.True(Inicio.Entra("Administrador", ClaveAdministrador));
            enFormulario("Avisos", fr =>
            {
                codigo(fr, "cod_codigo", "950");
                teclea(fr, "cam_fecha", "01/03/2024");
                pon(fr, "cam_tipo", "B1");
                fr.TFic_BtAceptar_HazClick();
                Assert.Equal("2024-03-01", valor("SELECT CAST(fecha AS CHAR) FROM Avisos WHERE codigo = 950"));

                // After saving, search mode with the same day-first date must find code 950 again
                // and show the date back as it was typed.
                fr.TFic_BtBusquedas_HazClick();
                pon(fr, "cam_fecha", "01/03/2024");
                fr.TFic_BtAceptar_HazClick();
                Assert.Equal("950", control<IZennerexDatos>(fr, "cod_codigo").Valor);
                Assert.Equal("01/03/2024", control<Control>(fr, "cam_fecha").Text);
            });
        }
    }
}
