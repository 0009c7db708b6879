using System.Linq;
using Xunit;
using Zennerex.AutoZennerex.Formulario.Alumno;
using Zennerex.CytaTia.Clases.Enumeradores;
using Zennerex.CytaTia.CtrlBasicos;

namespace Zennerex.Tests.AutoZennerex
{
    /// <summary>Fallos de la ficha del alumno vistos al usarla.</summary>
    public class AlumnoUsoTests : IClassFixture<Programa>
    {
        private readonly Programa programa;

        public AlumnoUsoTests(Programa programa)
        {
            this.programa = programa;
        }

        [Fact]
        public void GrabarUnTelefonoCambiadoVuelveALosCodigosSinError()
        {
            programa.Ejecuta(nameof(Escenarios.Alumno_GrabaTelefono));
        }
    }

    public static partial class Escenarios
    {
        /// <summary>
        /// El contacto cambiado en la rejilla de teléfonos se graba y la ficha vuelve a los códigos sin mensaje de error
        /// (en Mono la rejilla, al grabarse sus líneas, recobraba el foco y fallaba al perderlo ya vaciada).
        /// </summary>
        public static void Alumno_GrabaTelefono()
        {
            Alu.Prepara();
            Alu.Alumno();
            Alu.Sql("INSERT INTO Alumnos_Tlfns (seccion, numMatricula, linea, contacto, tipo, numero) VALUES (1, 1, 1, 'Madre', 'Movil', '600111222');");
            enFormulario("Alumnos", f =>
            {
                FrFicha fr = (FrFicha)f;
                Alu.Codigos(fr, "1");
                int antes = mensajes.Count;
                control<ZennerexDataGrid>(fr, "gridTlfn").FilaActual_PonValor("contacto", "Padre");
                fr.TFic_BtAceptar_HazClick();
                espera();
                Assert.Equal("Padre", lineas("SELECT contacto FROM Alumnos_Tlfns"));
                Assert.Equal(ENUM_EstadoMantenimiento.NINGUNO, fr.MiEstado);
                Assert.Empty(mensajes.Skip(antes));
                Assert.True(control<ZennerexComboBox>(fr, "cod_seccion").ContainsFocus, fr.ActiveControl.Name);
            });
        }
    }
}
