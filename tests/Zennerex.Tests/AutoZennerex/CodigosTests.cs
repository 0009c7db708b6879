/*
 * Types section 1 into the Alumnos form as a user would and checks that leaving this first code
 * field shows no message and loads no record; only after enrollment number 600 is entered and
 * tabbed past does the form switch to adding a record.
 */
using Xunit;
using Zennerex.CytaTia.Clases.Enumeradores;

namespace Zennerex.Tests.AutoZennerex
{
    public static partial class Escenarios
    {
        /// <summary>Los códigos de dos campos, tecleados como el usuario.</summary>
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
