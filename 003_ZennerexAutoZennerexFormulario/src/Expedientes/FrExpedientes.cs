/*
 * Builds the traffic-file form in code. InitializeComponent places the section and number key
 * boxes and the two date boxes through texto. It then adds a students grid, queried by the current
 * section and file number, and a row of print buttons that hand the form itself to
 * Util_Expediente. Finally it sets the list grid's columns. Each helper creates one control,
 * configures it and attaches it to the container or style it is given.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Zennerex.CytaTia.CtrlBasicos;
using Zennerex.CytaTia.CtrlAuxiliares;
using Zennerex.CytaTia.CtrlDataGrid;
using Zennerex.CytaTia.Clases.Enumeradores;
using Zennerex.ObveMex.Enumeradores;
using Zennerex.AutoZennerex.Plantillas;

namespace Zennerex.AutoZennerex.Formulario.Expedientes
{
	/// <summary>
	/// Expediente de tráfico: sección y número, fecha de creación y de examen, los trámites de los alumnos
	/// que van en él (Expedientes_AlumnosRequisitosTrafico) y los impresos de Util_Expediente.
	/// </summary>
	public class FrExpedientes : Mantenimiento
	{
		private ZennerexTextBox cod_seccion;
		private ZennerexTextBox cod_numExpediente;
		private ZennerexTextBox cam_creada;
		private ZennerexTextBox cam_fechaExamen;
		private ZennerexDataGrid grid_Alumnos;
		/// <summary>
		/// Zero-width, so hidden; ControlAlQueEsIgual ties it to cod_seccion, and the number column
		/// to cod_numExpediente the same way.
		/// </summary>
		private ZennerexDataGridTextBoxColumn grid_Alumnos_Seccion;
		private ZennerexDataGridTextBoxColumn grid_Alumnos_NumExpediente;
		private GroupBox grImpresos;
		private ZennerexDataGridTableStyle TLis_DataGrid_Estilo;

		public FrExpedientes()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// Códigos
			this.cod_seccion = texto("cod_seccion", "seccion", 90, 6, 60, this.TFic_GrCodigos, "Sección:");
			this.cod_seccion.TabIndexPrincipal = true;
			this.cod_numExpediente = texto("cod_numExpediente", "numExpediente", 240, 6, 80, this.TFic_GrCodigos, "Número:");
			this.cod_numExpediente.TabIndexPrincipal = true;
			this.TFic_GrCodigos.Size = new Size(340, 45);
			// Datos
			this.cam_creada = texto("cam_creada", "creada", 120, 8, 100, this.TFic_GrCen, "Creado:");
			this.cam_creada.FormatoCampo_Tipo = ENUM_CampoTipo_Zennerex.FECHA;
			this.cam_fechaExamen = texto("cam_fechaExamen", "fechaExamen", 360, 8, 100, this.TFic_GrCen, "Examen:");
			this.cam_fechaExamen.FormatoCampo_Tipo = ENUM_CampoTipo_Zennerex.FECHA;

			// Los trámites de los alumnos en el expediente.
			this.grid_Alumnos = new ZennerexDataGrid();
			this.grid_Alumnos.Name = "grid_Alumnos";
			this.grid_Alumnos.CaptionText = "Alumnos del expediente";
			this.grid_Alumnos.Location = new Point(6, 40);
			this.grid_Alumnos.Size = new Size(750, 250);
			this.grid_Alumnos.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.grid_Alumnos.Calculado_Tipo = ENUM_Prop_Calculado_Tipo.EXISTENCIA;
			this.grid_Alumnos.Calculado_CodigoAuto_NombreCampo = "linea";
			this.grid_Alumnos.Calculado_DependeDe = new string[] { "This.seccion", "This.numExpediente" };
			this.grid_Alumnos.Calculado_Formula = new string[] {
				"SELECT *",
				"FROM Expedientes_AlumnosRequisitosTrafico",
				"WHERE seccion = <<Valor|This.seccion|0>>",
				"  AND numExpediente = <<Valor|This.numExpediente|0>>",
				"ORDER BY linea",
				";"};
			ZennerexDataGridTableStyle estilo = new ZennerexDataGridTableStyle();
			estilo.DataGrid = this.grid_Alumnos;
			this.grid_Alumnos_Seccion = columna(estilo, "seccion", "Sec.", 0);
			this.grid_Alumnos_Seccion.ControlAlQueEsIgual = this.cod_seccion;
			this.grid_Alumnos_NumExpediente = columna(estilo, "numExpediente", "Exp.", 0);
			this.grid_Alumnos_NumExpediente.ControlAlQueEsIgual = this.cod_numExpediente;
			columna(estilo, "linea", "Lín.", 35).ReadOnly = true;
			columna(estilo, "seccionAlumno", "Sec. alumno", 45);
			columna(estilo, "numMatricula", "Matrícula", 60);
			columna(estilo, "codigo_TiposCarnets", "Carnet", 50);
			columna(estilo, "tipoDgt", "Trámite", 90);
			columna(estilo, "codigo_ConceptosTasa", "Tasa", 45);
			columna(estilo, "codigo_ConceptoPapeles", "Papeles", 55);
			columna(estilo, "codigo_Profesor", "Profesor", 55);
			columna(estilo, "codigo_Vehiculo", "Vehículo", 55);
			columna(estilo, "lista_ConceptosARealizar", "Conceptos", 80);
			interruptor(estilo, "hayExpediente", "Nuevo");
			interruptor(estilo, "esCirculacion", "Circ.");
			interruptor(estilo, "esCircuitoCerrado", "C.C.");
			this.grid_Alumnos.TableStyles.Add(estilo);
			this.TFic_GrCen.Controls.Add(this.grid_Alumnos);

			// Impresos del expediente.
			this.grImpresos = new GroupBox();
			this.grImpresos.Text = "Impresos";
			this.grImpresos.Location = new Point(6, 295);
			this.grImpresos.Size = new Size(750, 60);
			this.grImpresos.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			impreso("btImpExpediente", "Expediente", 0, delegate { Util_Expediente.Imprime_Expediente(this); });
			impreso("btImpTeoricaNuevos", "Teórica nuevos", 1, delegate { Util_Expediente.Imprime_PruebaTeorica(this, true); });
			impreso("btImpTeoricaRepetidores", "Teórica repetidores", 2, delegate { Util_Expediente.Imprime_PruebaTeorica(this, false); });
			impreso("btImpPractica", "Práctica", 3, delegate { Util_Expediente.Imprime_PruebaPractica(this); });
			impreso("btImpCirculacion", "Circulación", 4, delegate { Util_Expediente.Imprime_PruebaPracticaCat(this, true); });
			impreso("btImpManiobras", "Maniobras", 5, delegate { Util_Expediente.Imprime_PruebaPracticaCat(this, false); });
			impreso("btImpAutorizacion", "Autorización", 6, delegate { Util_Expediente.Imprime_Autorizacion(this); });
			this.TFic_GrCen.Controls.Add(this.grImpresos);
			this.TFic_GrCen.Size = new Size(762, 360);

			// Lista
			this.TLis_DataGrid_Estilo = new ZennerexDataGridTableStyle();
			this.TLis_DataGrid_Estilo.DataGrid = this.TLis_DataGrid;
			columna(this.TLis_DataGrid_Estilo, "seccion", "Sección", 60);
			columna(this.TLis_DataGrid_Estilo, "numExpediente", "Expediente", 80);
			columna(this.TLis_DataGrid_Estilo, "creada", "Creado", 90).FormatoCampo_Tipo = ENUM_CampoTipo_Zennerex.FECHA;
			columna(this.TLis_DataGrid_Estilo, "fechaExamen", "Examen", 90).FormatoCampo_Tipo = ENUM_CampoTipo_Zennerex.FECHA;
			this.TLis_DataGrid.TableStyles.Add(this.TLis_DataGrid_Estilo);

			this.ClientSize = new Size(800, 520);
			this.Name = "FrExpedientes";
			this.NombreFichero = "Expedientes";
			this.Text = "Expediente de tráfico";
			this.ResumeLayout(false);
		}

		private ZennerexTextBox texto(string nombre, string campo, int x, int y, int ancho, Control donde, string etiqueta)
		{
			Label lb = new Label();
			lb.Text = etiqueta;
			lb.TextAlign = ContentAlignment.MiddleRight;
			// The label sits 85 pixels left of its box and is 80 wide, leaving a 5-pixel gap;
			// cod_seccion at x=90 gets its label at x=5.
			lb.Location = new Point(x - 85, y);
			lb.Size = new Size(80, 24);
			ZennerexTextBox tb = new ZennerexTextBox();
			tb.Name = nombre;
			tb.NombreCampo = campo;
			tb.BackColor = Color.LemonChiffon;
			tb.Location = new Point(x, y);
			tb.Size = new Size(ancho, 24);
			donde.Controls.Add(lb);
			donde.Controls.Add(tb);
			return tb;
		}

		private static ZennerexDataGridTextBoxColumn columna(ZennerexDataGridTableStyle estilo, string campo, string titulo, int ancho)
		{
			ZennerexDataGridTextBoxColumn col = new ZennerexDataGridTextBoxColumn();
			col.MappingName = campo;
			col.HeaderText = titulo;
			// An empty NullText shows null cells blank.
			col.NullText = "";
			col.Width = ancho;
			estilo.GridColumnStyles.Add(col);
			return col;
		}

		private static void interruptor(ZennerexDataGridTableStyle estilo, string campo, string titulo)
		{
			ZennerexDataGridBoolColumn col = new ZennerexDataGridBoolColumn();
			col.MappingName = campo;
			col.HeaderText = titulo;
			col.Width = 40;
			estilo.GridColumnStyles.Add(col);
		}

		private void impreso(string nombre, string texto, int posicion, EventHandler imprime)
		{
			ZennerexButton bt = new ZennerexButton();
			bt.Name = nombre;
			bt.Text = texto;
			// Buttons are 100 wide, spaced 105 apart from x=8; posicion 6 spans 638 to 738, inside
			// the 750-wide group.
			bt.Location = new Point(8 + posicion * 105, 22);
			bt.Size = new Size(100, 28);
			bt.Click += imprime;
			this.grImpresos.Controls.Add(bt);
		}
	}
}
