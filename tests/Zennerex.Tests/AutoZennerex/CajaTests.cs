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
using Zennerex.CytaTia.Clases.Enumeradores;
using Zennerex.CytaTia.CtrlBasicos;
using Zennerex.CytaTia.CtrlFromulario;
using Zennerex.CytaTia.CtrlVarios;
using Zennerex.CytaTia.Interfaces;
using Timer = System.Windows.Forms.Timer;

namespace Zennerex.Tests.AutoZennerex
{
	/// <summary>Cajas, gastos, cierres de caja y facturación, cada prueba en el dominio del programa.</summary>
	public class CajaTests : IClassFixture<Programa>
	{
		private readonly Programa programa;

		public CajaTests(Programa programa)
		{
			this.programa = programa;
		}

		[Fact]
		public void Cierre_RecogeCobrosYGastosHastaLaFechaCalculaSaldosImprimeYAlBorrarLosLibera()
		{
			programa.Ejecuta(nameof(Escenarios.CajaCierre));
		}

		[Fact]
		public void Facturas_SeGeneranDeLosCobrosSeRecalculaUnaLineaSeImprimenYAlBorrarLiberanSusCobros()
		{
			programa.Ejecuta(nameof(Escenarios.CajaFacturas));
		}
	}

	public static partial class Escenarios
	{
		/// <summary>
		/// Una caja con gastos hechos en FrGastos y cobros de alumnos: el cierre hasta un día recoge los de ese
		/// día y anteriores, los marca, calcula los saldos y la regularización, su informe los muestra y al
		/// borrarlo quedan libres. Una caja sin nada que cerrar no graba cierre.
		/// </summary>
		public static void CajaCierre()
		{
			entraAdministrador();
			Conexion g = Comunes.DbConexion_Gestion;
			enMenu("MenPrincipal", "Cajas", fr =>
			{
				codigo(fr, "cod_codigo", "C1");
				pon(fr, "cam_descripcion", "Caja central");
				fr.TFic_BtAceptar_HazClick();
			});
			Assert.Equal("Caja central", lineas(g, "SELECT descripcion FROM Caja"));
			foreach (string[] gasto in new[] { new[] { "1", "2026-03-01", "30" }, new[] { "2", "2026-03-05", "7" } })
				enMenu("MenPrincipal", "Gastos de caja", fr =>
				{
					pon(fr, "cod_caja_Codigo", "C1");
					codigo(fr, "cod_contador", gasto[0]);
					pon(fr, "cam_fecha", gasto[1]);
					pon(fr, "cam_importe", gasto[2]);
					pon(fr, "cam_descripcion", "Gasto " + gasto[0]);
					fr.TFic_BtAceptar_HazClick();
				});
			Assert.Equal("1|30.00|2026-03-01;2|7.00|2026-03-05", lineas(g, "SELECT contador a, importe b, DATE_FORMAT(fecha, '%Y-%m-%d') c FROM Gastos ORDER BY contador"));
			Rutinas.EjecutaSqlNonQuery(g, "DELETE FROM Alumnos_Cobros; INSERT INTO Alumnos_Cobros (seccion, numMatricula, linea, fechaHora, importeBruto, caja_Codigo, cajaCierre_Contador) VALUES "
				+ "(1, 5, 1, '2026-03-02 18:30', 100, 'C1', 0), (1, 5, 2, '2026-03-06 09:00', 40, 'C1', 0), (1, 6, 1, '2026-03-01 09:00', 50, 'C2', NULL);");

			enMenu("MenPrincipal", "Cierres de caja", fr =>
			{
				pon(fr, "cod_caja_Codigo", "C1");
				codigo(fr, "cod_contador", "1");
				pon(fr, "cam_fecha", "2026-03-02");
				control<Button>(fr, "btGenerarCierre").PerformClick();
				espera();
				Assert.Equal("1|30.00|0.00;2|0.00|100.00", lineas(g, "SELECT linea a, gastos_Importe b, cobros_Importe c FROM CajaCierre_Linea ORDER BY linea"));
				Assert.Equal("1|1;2|0", lineas(g, "SELECT contador a, cajaCierre_Contador b FROM Gastos ORDER BY contador"));
				Assert.Equal("1|0|", lineas(g, "SELECT cajaCierre_Contador a FROM Alumnos_Cobros ORDER BY numMatricula, linea").Replace(";", "|"));

				// La regularización, que se pide tras generar, cambia el saldo final.
				teclea(fr, "cam_regularizacionImporte", "-5");
				fr.TFic_BtAceptar_HazClick();
				Assert.Equal("0.00|65.00|-5.00", lineas(g, "SELECT saldoInicial a, saldoFinal b, regularizacionImporte c FROM CajaCierre"));


				// El cierre siguiente empieza con el saldo final del anterior; se puede borrar justo tras generarlo,
				// y lo que recogió queda libre.
				pon(fr, "cod_caja_Codigo", "C1");
				codigo(fr, "cod_contador", "2");
				pon(fr, "cam_fecha", "2026-03-06");
				control<Button>(fr, "btGenerarCierre").PerformClick();
				espera();
				Assert.Equal("1|0.00;2|65.00", lineas(g, "SELECT contador a, saldoInicial b FROM CajaCierre ORDER BY contador"));
				Assert.Equal("2|2", lineas(g, "SELECT (SELECT cajaCierre_Contador FROM Gastos WHERE contador = 2) a, (SELECT cajaCierre_Contador FROM Alumnos_Cobros WHERE linea = 2) b"));
				fr.TFic_BtBorrar_HazClick();
				espera();
				Assert.Equal("1", lineas(g, "SELECT contador FROM CajaCierre"));
				Assert.Equal("0|0|2", lineas(g, "SELECT (SELECT cajaCierre_Contador FROM Gastos WHERE contador = 2) a, (SELECT cajaCierre_Contador FROM Alumnos_Cobros WHERE linea = 2) b, (SELECT COUNT(*) FROM CajaCierre_Linea) c"));

				// Nada que cerrar hasta un día anterior: no se graba cierre.
				pon(fr, "cod_caja_Codigo", "C1");
				codigo(fr, "cod_contador", "2");
				pon(fr, "cam_fecha", "2026-02-01");
				control<Button>(fr, "btGenerarCierre").PerformClick();
				espera();
				Assert.Equal("1", lineas(g, "SELECT contador FROM CajaCierre"));
			});

			// Su informe muestra el cierre y sus dos movimientos.
			enMenu("MenPrincipal", "Cierres de caja", fr =>
			{
				pon(fr, "cod_caja_Codigo", "C1");
				codigo(fr, "cod_contador", "1");
				vistas.Clear();
				menuItem(fr, "menuItem2");
				Assert.Equal("1|2", string.Join("|", vistas.Select(t => t.Rows.Count)));
			});
		}

		/// <summary>
		/// Los cobros sin facturar hasta un día pasan a una factura por alumno (el alumno pasa a cliente); una
		/// línea recalcula neto, IVA y bruto al cambiar la cantidad; la factura se imprime a la vista previa;
		/// al borrarla sus cobros quedan sin factura.
		/// </summary>
		public static void CajaFacturas()
		{
			entraAdministrador();
			Conexion g = Comunes.DbConexion_Gestion, f = Comunes.DbConexion_Facturacion;
			Rutinas.EjecutaSqlNonQuery(g, "DELETE FROM Alumnos_Cobros; INSERT INTO Alumnos (seccion, numMatricula, nombre, apellido1) VALUES (1, 5, 'Eva', 'Sanz');"
				+ "INSERT INTO Alumnos_Cobros (seccion, numMatricula, linea, fechaHora, codigo_ConceptosCobros, importeBruto, importeNeto, porcentajeIva, importeIva, factura_NumFactura) VALUES "
				+ "(1, 5, 1, '2026-03-02 10:00', 'MAT', 116, 100, 16, 16, 0), (1, 5, 2, '2026-03-03 10:00', 'PR', 50, 50, 0, 0, NULL),"
				+ "(1, 6, 1, '2026-03-01 10:00', 'PR', 20, 20, 0, 0, 0), (1, 6, 2, '2026-03-09 10:00', 'PR', 20, 20, 0, 0, 0), (1, 7, 1, '2026-03-01 10:00', 'PR', 9, 9, 0, 0, 4);");

			enMenu("MenFacturacionBak", "Generación de facturas", fr =>
			{
				pon(fr, "dia_Serie", "A");
				pon(fr, "dia_FechaHasta", "2026-03-05");
				pon(fr, "dia_Fecha", "2026-03-31");
				fr.TFic_BtAceptar_HazClick();
			});
			Assert.Contains("Facturas generadas: 2", mensajes);
			Assert.Equal("1|5|2026-03-31;2|6|2026-03-31", lineas(f, "SELECT numFactura a, numMatricula b, DATE_FORMAT(fecha, '%Y-%m-%d') c FROM Facturas WHERE serie = 'A' ORDER BY numFactura"));
			Assert.Equal("1|1|116.00;1|2|50.00;2|1|20.00", lineas(f, "SELECT numFactura a, alumnos_Cobros_Linea b, importeBruto_Total c FROM Facturas_Lineas ORDER BY numFactura, linea"));
			Assert.Equal("5|1|A|1;5|2|A|1;6|1|A|2;6|2||0;7|1||4", lineas(g,
				"SELECT numMatricula a, linea b, IFNULL(factura_Serie, '') c, factura_NumFactura d FROM Alumnos_Cobros ORDER BY numMatricula, linea"));
			Assert.Equal("Sanz", lineas(f, "SELECT apellido1 FROM GesClientes WHERE numMatricula = 5"));

			enMenu("MenFacturacionBak", "Secciones", fr =>
			{
				codigo(fr, "cod_codigo", "1");
				pon(fr, "cam_nombreAutoescuela", "Autoescuela Centro");
				fr.TFic_BtAceptar_HazClick();
			});
			Assert.Equal("Autoescuela Centro", lineas(f, "SELECT nombreAutoescuela FROM GesSecciones WHERE codigo = 1"));

			enMenu("MenFacturacionBak", "Detalle factura", fr =>
			{
				pon(fr, "cod_seccion", "1");
				pon(fr, "cod_serie", "A");
				pon(fr, "cod_numFactura", "2");
				codigo(fr, "cod_linea", "1");
				Assert.Equal(ENUM_EstadoMantenimiento.MANT_MODIFICA, fr.MiEstado);
				Assert.Equal(20m, control<IZennerexDatos>(fr, "cam_importeNeto_Unidad").Valor_Decimal);
				teclea(fr, "cam_cantidad", "3");
				// Cambiado el neto total, el de la unidad es el total entre la cantidad
				teclea(fr, "cam_importeNeto_Total", "90");
				Assert.Equal(30m, control<IZennerexDatos>(fr, "cam_importeNeto_Unidad").Valor_Decimal);
				teclea(fr, "cam_importeNeto_Total", "60");
				fr.TFic_BtAceptar_HazClick();
			});
			Assert.Equal("3.00|60.00|0.00|60.00", lineas(f, "SELECT cantidad a, importeNeto_Total b, importeIva_Total c, importeBruto_Total d FROM Facturas_Lineas WHERE numFactura = 2"));

			enMenu("MenFacturacionBak", "Facturas", fr =>
			{
				pon(fr, "cod_seccion", "1");
				pon(fr, "cod_serie", "A");
				codigo(fr, "cod_numFactura", "1");
				espera();
				Assert.Equal(2, control<ZennerexDataGrid>(fr, "gridListaFactura").FilasCantidad);
				vistas.Clear();
				menuItem(fr, "menuItem_ImpFactura");
				Assert.Equal("1|2", string.Join("|", vistas.Select(t => t.Rows.Count)));
				Assert.Equal("Sanz", vistas[0].Rows[0]["apellido1"]);

				fr.TFic_BtBorrar_HazClick();
				espera();
			});
			Assert.Equal("2", lineas(f, "SELECT numFactura FROM Facturas"));
			Assert.Equal("1|0;2|0", lineas(g, "SELECT linea a, factura_NumFactura b FROM Alumnos_Cobros WHERE numMatricula = 5 ORDER BY linea"));
		}

		private static readonly List<DataTable> vistas = new List<DataTable>();

		private static void entraAdministrador()
		{
			arranca();
			Assert.True(Inicio.Entra("Administrador", ClaveAdministrador));
		}

		/// <summary>
		/// Como enFormulario, en el menú dado: los mensajes se contestan "Sí" y se apuntan, y las vistas previas
		/// de los informes apuntan sus tablas y se cierran.
		/// </summary>
		private static void enMenu(string menu, string boton, Action<ZennerexFrMantenimiento> pasos)
		{
			Exception fallo = null;
			Timer ventanas = new Timer { Interval = 200 };
			ventanas.Tick += (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
				{
					if (f.GetType().Name == "MessageBoxForm")
					{
						mensajes.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
						f.DialogResult = DialogResult.Yes;
					}
					if (f.Text == "Vista previa")
					{
						vistas.AddRange(todos(f).OfType<DataGridView>().Select(g => (DataTable)g.DataSource));
						f.Close();
					}
				}
			};
			Timer usuario = new Timer { Interval = 300 };
			usuario.Tick += (s, e) =>
			{
				ZennerexFrMantenimiento fr = Application.OpenForms.OfType<ZennerexFrMantenimiento>().FirstOrDefault();
				if (fr == null || !fr.Visible || !fr.Enabled) return;
				usuario.Stop();
				fr.Activate();
				espera();
				try { pasos(fr); } catch (Exception ex) { fallo = ex; }
				fr.Enabled = true;
				for (int i = 0; i < 4 && fr.Visible; i++)
				{
					fr.TFic_BtCancelar_HazClick();
					espera();
				}
				if (!fr.IsDisposed && !fr.Modal) fr.Dispose();
			};
			using (FrInicio inicio = new FrInicio())
			using (ZennerexFrMenu elMenu = Zennerex.CytaTia.Clases.Utiles.InstanciaUnMenuZennerex("Zennerex.AutoZennerex.Menus." + menu, inicio))
			{
				elMenu.DbConexiones = Comunes.DbConexiones;
				elMenu.MisPermisos = Comunes.UsuarioPermisos;
				elMenu.Show();
				ventanas.Start();
				usuario.Start();
				todos(elMenu).OfType<ZennerexCtrlBoton_MuestraForm>().Single(b => b.Text == boton).HazClick();
				ventanas.Stop();
				usuario.Stop();
				elMenu.Close();
			}
			if (fallo != null) throw new Exception(boton + ": " + fallo.Message + "; mensajes: " + string.Join("|", mensajes), fallo);
		}

		/// <summary>Pulsa una opción del menú del formulario (no es un control: es un campo suyo).</summary>
		private static void menuItem(Form fr, string nombre)
		{
			((MenuItem)fr.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(fr)).PerformClick();
			espera();
		}
	}
}
