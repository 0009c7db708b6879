/*
 * Runs AutoZennerex scenarios through one shared Programa. xUnit builds the fixture once for the
 * class and hands it to each test. Each test only passes the name of a member of Escenarios to
 * Ejecuta, so what is checked lives in that scenario code.
 */
using Xunit;

namespace Zennerex.Tests.AutoZennerex
{
    /// <summary>AutoZennerex.exe por su propio código, sobre MariaDB (cada prueba corre en Escenarios).</summary>
    public class ProgramaTests : IClassFixture<Programa>
    {
        /// <summary>
        /// Built once for the class and shared by every test in it, so the scenarios run one after
        /// another against the same Programa.
        /// </summary>
        private readonly Programa programa;

        public ProgramaTests(Programa programa)
        {
            this.programa = programa;
        }

        [Fact]
        public void Arranque_LeeLaConfiguracionAbreUnaConexionPorBaseDeDatosYSigueEnSoloLectura()
        {
            programa.Ejecuta(nameof(Escenarios.Arranque));
        }

        [Fact]
        public void Entrada_AceptaLaClaveBuenaYRechazaLaMalaYAlDadoDeBaja()
        {
            programa.Ejecuta(nameof(Escenarios.Entrada));
        }

        [Fact]
        public void MenuPrincipal_OcultaLoQuePideMasNivelQueElDeUnUsuarioHechoConFrUsuarios()
        {
            programa.Ejecuta(nameof(Escenarios.MenuSegunNivel));
        }

        [Fact]
        public void FrSecciones_RechazaElCodigoVacioYDaDeAltaCambiaListaYBorra()
        {
            programa.Ejecuta(nameof(Escenarios.Secciones));
        }

        [Fact]
        public void FrTiposCarnets_GrabaUnaLineaEnCadaRejillaCambiaYBorra()
        {
            programa.Ejecuta(nameof(Escenarios.TiposCarnets));
        }

        [Fact]
        public void Alumno_SeccionTabulaAlNumeroSinComprobarLosCodigosYEl600EmpiezaElAlta()
        {
            programa.Ejecuta(nameof(Escenarios.Alumno_SeccionTabNumero));
        }
    }
}
