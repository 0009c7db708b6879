using System.Linq;
using Xunit;
using Zennerex.ObveMex;
using Zennerex.AutoZennerex.Clases;
using Zennerex.CytaTia.Interfaces;

namespace Zennerex.Tests.AutoZennerex
{
	/// <summary>Fallos de la facturación vistos al usarla con el teclado y el ratón.</summary>
	public class FacturacionUsoTests : IClassFixture<Programa>
	{
		private readonly Programa programa;

		public FacturacionUsoTests(Programa programa)
		{
			this.programa = programa;
		}

		[Fact]
		public void Factura_AceptaAlSalirDelNumeroDeMatriculaUnClienteDeSuSeccion()
		{
			programa.Ejecuta(nameof(Escenarios.Factura_ClienteDeSuSeccion));
		}
	}

	public static partial class Escenarios
	{
		/// <summary>El cliente se busca con la sección de la factura (se buscaba con el número en los dos campos).</summary>
		public static void Factura_ClienteDeSuSeccion()
		{
			entraAdministrador();
			Rutinas.EjecutaSqlNonQuery(Comunes.DbConexion_Facturacion, "INSERT INTO GesSecciones (codigo, nombre) VALUES (3, 'Sur');"
				+ "INSERT INTO GesClientes (seccion, numMatricula, apellido1) VALUES (3, 800, 'Sanz');");
			enMenu("MenFacturacionBak", "Facturas", fr =>
			{
				pon(fr, "cod_seccion", "3");
				pon(fr, "cod_serie", "E");
				codigo(fr, "cod_numFactura", "800");
				int antes = mensajes.Count;
				teclea(fr, "cam_numMatricula", "800");
				Assert.Empty(mensajes.Skip(antes));
				Assert.Equal("800", control<IZennerexDatos>(fr, "cam_numMatricula").Valor);
			});
		}
	}
}
