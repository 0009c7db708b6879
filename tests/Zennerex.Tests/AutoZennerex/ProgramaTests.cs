using Xunit;

namespace Zennerex.Tests.AutoZennerex
{
    /// <summary>AutoZennerex.exe por su propio código, sobre MariaDB (cada prueba corre en Escenarios).</summary>
    public class ProgramaTests : IClassFixture<Programa>
    {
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
        public void MenuPrincipal_OcultaLoQuePideMasNivelQueElDelUsuario()
        {
            programa.Ejecuta(nameof(Escenarios.MenuSegunNivel));
        }
    }
}
