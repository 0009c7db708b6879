using System;
using System.Drawing;
using System.Windows.Forms;

using Zennerex.SelreRix;
using Zennerex.ObveMex;
using Zennerex.ObveMex.Enumeradores;
using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia.Clases.Enumeradores;
using Zennerex.CytaTia.CtrlBasicos;
using Zennerex.AutoZennerex.Clases;

namespace Zennerex.AutoZennerex.Formulario.Facturacion
{
	/// <summary>
	/// Generación de facturas (menú de facturación): los cobros de los alumnos hasta una fecha que aún no
	/// están facturados pasan a una factura por alumno (Facturas, una línea de Facturas_Lineas por cobro) de
	/// la serie indicada, y cada cobro queda marcado con factura_Serie, factura_NumFactura y
	/// factura_Generacion. Es lo contrario de lo que deshace FrFactura al borrar una factura. El alumno se
	/// copia a GesClientes si aún no es cliente.
	/// </summary>
	public class DiaGeneracion : Zennerex.AutoZennerex.Plantillas.Mantenimiento
	{
		private System.ComponentModel.IContainer components = null;
		private ZennerexTextBox dia_Serie;
		private ZennerexTextBox dia_FechaHasta;
		private ZennerexTextBox dia_Fecha;

		/// <summary>Los campos del alumno que el cliente de facturación copia.</summary>
		private static readonly string[] camposCliente = { "nombre", "apellido1", "apellido2", "dni", "fechaNacimiento",
			"lugarNacimiento", "direccion", "numero", "piso", "letra", "cp", "pueblo", "municipio", "provincia", "foto",
			"fechaAlta", "fechaBaja", "codigo_CarnetQuiere", "ctaContab", "obsCobro", "obsGeneral", "obsHorario" };

		public DiaGeneracion()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Código generado por el Diseñador de Windows Forms
		private void InitializeComponent()
		{
			this.tabsMant.SuspendLayout();
			this.tabFicha.SuspendLayout();
			this.TFic_GrCen.SuspendLayout();
			this.frZennerexBordeCen.SuspendLayout();
			this.SuspendLayout();
			this.dia_Serie = campo("dia_Serie", "Serie:", 0, ENUM_CampoTipo_Zennerex.TEXTO, "");
			this.dia_FechaHasta = campo("dia_FechaHasta", "Cobros hasta el día:", 1, ENUM_CampoTipo_Zennerex.FECHA, "$FECHA_ACTUAL$");
			this.dia_Fecha = campo("dia_Fecha", "Fecha de las facturas:", 2, ENUM_CampoTipo_Zennerex.FECHA, "$FECHA_ACTUAL$");
			// 
			// DiaGeneracion
			// 
			this.ClientSize = new Size(560, 300);
			this.FlgEsDialogo = true;
			this.Name = "DiaGeneracion";
			this.Text = "Generación de facturas";
			this.EventoFicha_GrabaAntes += new Zennerex.CytaTia.CtrlFromulario.EventoFicha(this.DiaGeneracion_EventoFicha_GrabaAntes);
			this.tabsMant.ResumeLayout(false);
			this.tabFicha.ResumeLayout(false);
			this.TFic_GrCen.ResumeLayout(false);
			this.frZennerexBordeCen.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>Una etiqueta y su campo (sin fichero: se rellena a mano) en la fila dada.</summary>
		private ZennerexTextBox campo(string nombre, string texto, int fila, ENUM_CampoTipo_Zennerex tipo, string valorDefecto)
		{
			Label lb = new Label();
			lb.Location = new Point(10, 20 + fila * 35);
			lb.Size = new Size(170, 22);
			lb.Text = texto;
			lb.TextAlign = ContentAlignment.MiddleRight;
			ZennerexTextBox tb = new ZennerexTextBox();
			tb.BackColor = Color.LemonChiffon;
			tb.Calculado_Tipo = ENUM_Prop_Calculado_Tipo.MANUAL;
			tb.FormatoCampo_Tipo = tipo;
			tb.Location = new Point(185, 20 + fila * 35);
			tb.Name = nombre;
			tb.Size = new Size(120, 22);
			tb.TabIndex = fila;
			tb.Validar_ValorDefecto_Entrar = valorDefecto;
			this.TFic_GrCen.Controls.Add(lb);
			this.TFic_GrCen.Controls.Add(tb);
			return tb;
		}
		#endregion

		private void DiaGeneracion_EventoFicha_GrabaAntes(Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento MiForm, RespuestaEvento respuesta)
		{
			string serie = dia_Serie.Valor;
			DateTime fecha = dia_Fecha.Valor_FechaHora;
			string generacion = DateTime.Now.ToString("yyyyMMddHHmmss");
			Fichero opeFacturas = Comunes.DbConexion_Facturacion.DameOpe("Facturas");
			Fichero opeLineas = Comunes.DbConexion_Facturacion.DameOpe("Facturas_Lineas");

			// Los cobros sin factura (número 0 o vacío, como los deja FrFactura al borrar) hasta el final del
			// día indicado, por alumno.
			Fichero opeCobros = Comunes.DbConexion_Gestion.DameOpe("Alumnos_Cobros");
			ClassWhere oCW = new ClassWhere(opeCobros);
			oCW.add_AND("fechaHora", "<", dia_FechaHasta.Valor_FechaHora.Date.AddDays(1));
			oCW.nivelParentesis_Sube();
			oCW.add_OR("factura_NumFactura", "<", 1);
			oCW.add_OR_VACIO("factura_NumFactura", "=");
			oCW.nivelParentesis_Baja();
			ListaFichas oLF = new ListaFichas(oCW, "seccion, numMatricula, linea");

			int facturas = 0;
			Ficha factura = null;
			if (oLF.LaListaHay)
			{
				oLF.VeAlInicio();
				while (oLF.VeALaSiguiente)
				{
					Ficha cobro = oLF.DameFichaActual;
					long seccion = cobro.ElValor["seccion"].Actual_Entero;
					long numMatricula = cobro.ElValor["numMatricula"].Actual_Entero;
					// Una factura nueva con cada alumno (la lista va ordenada por sección y matrícula).
					if (factura == null || factura.ElValor["seccion"].Actual_Entero != seccion
						|| factura.ElValor["numMatricula"].Actual_Entero != numMatricula)
					{
						copiaCliente(seccion, numMatricula);
						factura = opeFacturas.NuevaFicha();
						factura.ElValor["seccion"].Actual = seccion;
						factura.ElValor["serie"].Actual = serie;
						factura.ElValor["fecha"].Actual = fecha;
						factura.ElValor["numMatricula"].Actual = numMatricula;
						factura.RgCreate("numFactura");
						facturas += 1;
					}

					Ficha linea = opeLineas.NuevaFicha();
					linea.ElValor["seccion"].Actual = seccion;
					linea.ElValor["serie"].Actual = serie;
					linea.ElValor["numFactura"].Actual = factura.ElValor["numFactura"].Actual;
					linea.ElValor["codigo_ConceptosCobros"].Actual = cobro.ElValor["codigo_ConceptosCobros"].Actual;
					linea.ElValor["descripcion"].Actual = cobro.ElValor["observaciones"].Actual_String;
					linea.ElValor["cantidad"].Actual = 1;
					linea.ElValor["importeNeto_Unidad"].Actual = cobro.ElValor["importeNeto"].Actual;
					linea.ElValor["porcentajeIva"].Actual = cobro.ElValor["porcentajeIva"].Actual;
					linea.ElValor["importeNeto_Total"].Actual = cobro.ElValor["importeNeto"].Actual;
					linea.ElValor["importeIva_Total"].Actual = cobro.ElValor["importeIva"].Actual;
					linea.ElValor["importeBruto_Total"].Actual = cobro.ElValor["importeBruto"].Actual;
					linea.ElValor["alumnos_Cobros_Linea"].Actual = cobro.ElValor["linea"].Actual;
					linea.RgCreate("linea");

					// marca cobro ya facturado
					cobro.ElValor["factura_Serie"].Actual = serie;
					cobro.ElValor["factura_NumFactura"].Actual = factura.ElValor["numFactura"].Actual;
					cobro.ElValor["factura_Generacion"].Actual = generacion;
					cobro.RgWrite(false);
				}
			}
			oLF.Dispose();

			Depurar.muestraMensajeInformacion("Facturas generadas: " + facturas);
		}

		/// <summary>El alumno pasa a cliente de facturación (GesClientes) si aún no lo es.</summary>
		private void copiaCliente(long seccion, long numMatricula)
		{
			Ficha cliente = Comunes.DbConexion_Facturacion.DameOpe("GesClientes").NuevaFicha();
			cliente.ElValor["seccion"].Actual = seccion;
			cliente.ElValor["numMatricula"].Actual = numMatricula;
			if (cliente.RgRead(false)) return;

			Ficha alumno = Comunes.DbConexion_Gestion.DameOpe("Alumnos").NuevaFicha();
			alumno.ElValor["seccion"].Actual = seccion;
			alumno.ElValor["numMatricula"].Actual = numMatricula;
			if (alumno.RgRead(false))
			{
				foreach (string campo in camposCliente)
					cliente.ElValor[campo].Actual = alumno.ElValor[campo].Actual;
			}
			cliente.RgCreate();
		}
	}
}
