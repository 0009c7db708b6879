using Xunit;
using Zennerex.CytaTia.Clases.Enumeradores;

namespace Zennerex.Tests.AutoZennerex
{
    /// <summary>Los códigos de dos campos, tecleados como el usuario.</summary>
    public class CodigosTests : IClassFixture<Programa>
    {
        private readonly Programa programa;

        public CodigosTests(Programa programa)
        {
            this.programa = programa;
        }

        [Fact]
        public void Alumno_SeccionTabulaAlNumeroSinComprobarLosCodigosYEl600EmpiezaElAlta()
        {
            programa.Ejecuta(nameof(Escenarios.Alumno_SeccionTabNumero));
        }
    }

    public static partial class Escenarios
    {
        public static void Alumno_SeccionTabNumero()
        {
            Alu.Prepara();
            enFormulario("Alumnos", fr =>
            {
                int antes = mensajes.Count;
                teclea(fr, "cod_seccion", "1");
                Assert.Equal(antes, mensajes.Count);
                Assert.Equal(ENUM_EstadoMantenimiento.NINGUNO, fr.MiEstado);
                codigo(fr, "cod_numMatricula", "600");
                Assert.Equal(ENUM_EstadoMantenimiento.MANT_ALTA, fr.MiEstado);
            });
        }
    }
}
