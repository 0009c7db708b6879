using System.Linq;
using System.Windows.Forms;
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

		[Fact]
		public void Cierre_AlGenerarGrabaElSaldoFinalConLosGastosRecogidos()
		{
			programa.Ejecuta(nameof(Escenarios.Cierre_SaldoFinalAlGenerar));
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

		/// <summary>Generar graba el saldo final con los totales de las líneas recogidas (los tomaba antes de grabarlas, a cero).</summary>
		public static void Cierre_SaldoFinalAlGenerar()
		{
			entraAdministrador();
			Rutinas.EjecutaSqlNonQuery(Comunes.DbConexion_Gestion, "INSERT INTO Caja (codigo, descripcion) VALUES ('E1', 'Caja E');"
				+ "INSERT INTO Gastos (caja_Codigo, contador, fecha, importe, cajaCierre_Contador) VALUES ('E1', 1, '2026-03-05', 30, 0);");
			enMenu("MenPrincipal", "Cierres de caja", fr =>
			{
				pon(fr, "cod_caja_Codigo", "E1");
				codigo(fr, "cod_contador", "1");
				pon(fr, "cam_fecha", "2026-03-06");
				control<Button>(fr, "btGenerarCierre").PerformClick();
				espera();
			});
			Assert.Equal("-30.00", lineas(Comunes.DbConexion_Gestion, "SELECT saldoFinal FROM CajaCierre"));
		}
	}
}
