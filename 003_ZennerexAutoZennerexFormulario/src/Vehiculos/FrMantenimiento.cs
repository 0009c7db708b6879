/*
 * Builds a data-entry form for the Vehiculos_Mantenimiento table by extending the Mantenimiento
 * template and filling in its key group box, central group box and list grid. The constructor lays
 * out the controls with InitializeComponent. Three static helpers supply the fixed geometry:
 * etiqueta makes labels, campo configures text boxes and columna builds grid columns.
 */
namespace Zennerex.AutoZennerex.Formulario.Vehiculos
{
	using System.Drawing;
	using System.Windows.Forms;
	using Zennerex.CytaTia.CtrlBasicos;
	using Zennerex.CytaTia.CtrlDataGrid;
	using Zennerex.AutoZennerex.Plantillas;
	using Zennerex.ObveMex.Enumeradores;

	/// <summary>
	/// Mantenimiento de una línea de mantenimiento de un vehículo (la abre la ficha del vehículo
	/// desde su grid). El aviso de la fecha prevista lo pone su disparador.
	/// </summary>
	public class FrMantenimiento : Mantenimiento
	{
		private ZennerexComboBox cod_codigo_Vehiculo;
		private ZennerexComboBox cod_linea;
		private ZennerexTextBox cam_concepto;
		private ZennerexTextBox cam_fechaPrevista;
		private ZennerexTextBox cam_fechaRealizada;
		private ZennerexTextBox cam_fechaProxima;
		private ZennerexDataGridTableStyle TLis_DataGrid_Estilo;
		private System.ComponentModel.IContainer components = null;

		public FrMantenimiento()
		{
			InitializeComponent();
			inicializaFormulario();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.cod_codigo_Vehiculo = new ZennerexComboBox();
			this.cod_linea = new ZennerexComboBox();
			this.cam_concepto = new ZennerexTextBox();
			this.cam_fechaPrevista = new ZennerexTextBox();
			this.cam_fechaRealizada = new ZennerexTextBox();
			this.cam_fechaProxima = new ZennerexTextBox();
			this.TLis_DataGrid_Estilo = new ZennerexDataGridTableStyle();
			this.TFic_GrCen.SuspendLayout();
			this.TFic_GrCodigos.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TLis_DataGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// TFic_GrCodigos
			// 
			this.TFic_GrCodigos.Controls.Add(etiqueta("Vehículo:", 0, 5));
			this.TFic_GrCodigos.Controls.Add(this.cod_codigo_Vehiculo);
			this.TFic_GrCodigos.Controls.Add(etiqueta("Línea:", 0, 40));
			this.TFic_GrCodigos.Controls.Add(this.cod_linea);
			this.TFic_GrCodigos.Size = new System.Drawing.Size(240, 80);
			// 
			// cod_codigo_Vehiculo
			// 
			this.cod_codigo_Vehiculo.BackColor = System.Drawing.Color.LemonChiffon;
			this.cod_codigo_Vehiculo.DropDownWidth = 250;
			this.cod_codigo_Vehiculo.FormulaAutoRellena = new string[] {
				"SELECT codigo, matricula", "FROM Vehiculos", "ORDER BY codigo", ";"};
			this.cod_codigo_Vehiculo.ListaValoresRellena = null;
			this.cod_codigo_Vehiculo.Location = new System.Drawing.Point(100, 5);
			this.cod_codigo_Vehiculo.Name = "cod_codigo_Vehiculo";
			this.cod_codigo_Vehiculo.NavegaFormula = new string[] {
				"ThisAsociado>Navega.codigo"};
			this.cod_codigo_Vehiculo.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Vehiculos.FrFicha";
			this.cod_codigo_Vehiculo.NombreCampo = "codigo_Vehiculo";
			this.cod_codigo_Vehiculo.Size = new System.Drawing.Size(95, 28);
			this.cod_codigo_Vehiculo.TabIndex = 0;
			this.cod_codigo_Vehiculo.TabIndexPrincipal = true;
			// 
			// cod_linea
			// 
			this.cod_linea.BackColor = System.Drawing.Color.LemonChiffon;
			this.cod_linea.DropDownWidth = 250;
			this.cod_linea.FormulaAutoRellena = new string[] {
				"SELECT linea, concepto", "FROM Vehiculos_Mantenimiento",
				"WHERE codigo_Vehiculo=\"<<Valor|Control.cod_codigo_Vehiculo|0>>\"", "ORDER BY linea", ";"};
			this.cod_linea.ListaValoresRellena = null;
			this.cod_linea.Location = new System.Drawing.Point(100, 40);
			this.cod_linea.Name = "cod_linea";
			this.cod_linea.NombreCampo = "linea";
			this.cod_linea.PierdeFocoAutomatico = true;
			this.cod_linea.Size = new System.Drawing.Size(95, 28);
			this.cod_linea.TabIndex = 1;
			// 
			// TFic_GrCen
			// 
			this.TFic_GrCen.Controls.Add(etiqueta("Concepto:", 36, 15));
			this.TFic_GrCen.Controls.Add(this.cam_concepto);
			this.TFic_GrCen.Controls.Add(etiqueta("Prevista:", 36, 50));
			this.TFic_GrCen.Controls.Add(this.cam_fechaPrevista);
			this.TFic_GrCen.Controls.Add(etiqueta("Realizada:", 36, 85));
			this.TFic_GrCen.Controls.Add(this.cam_fechaRealizada);
			this.TFic_GrCen.Controls.Add(etiqueta("Próxima:", 36, 120));
			this.TFic_GrCen.Controls.Add(this.cam_fechaProxima);
			campo(this.cam_concepto, "cam_concepto", "concepto", ENUM_CampoTipo_Zennerex.TEXTO, 15, 400, 2);
			campo(this.cam_fechaPrevista, "cam_fechaPrevista", "fechaPrevista", ENUM_CampoTipo_Zennerex.FECHA, 50, 90, 3);
			campo(this.cam_fechaRealizada, "cam_fechaRealizada", "fechaRealizada", ENUM_CampoTipo_Zennerex.FECHA, 85, 90, 4);
			campo(this.cam_fechaProxima, "cam_fechaProxima", "fechaProxima", ENUM_CampoTipo_Zennerex.FECHA, 120, 90, 5);
			// 
			// TLis_DataGrid
			// 
			this.TLis_DataGrid.Calculado_Formula = new string[] {
				"SELECT *", "FROM Vehiculos_Mantenimiento", "ORDER BY codigo_Vehiculo, linea", ";"};
			this.TLis_DataGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
				this.TLis_DataGrid_Estilo});
			this.TLis_DataGrid_Estilo.DataGrid = this.TLis_DataGrid;
			this.TLis_DataGrid_Estilo.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
				columna("Vehículo", "codigo_Vehiculo", 70), columna("Línea", "linea", 50),
				columna("Concepto", "concepto", 200), columna("Prevista", "fechaPrevista", 85),
				columna("Realizada", "fechaRealizada", 85), columna("Próxima", "fechaProxima", 85)});
			// 
			// FrMantenimiento
			// 
			this.Name = "FrMantenimiento";
			this.NombreFichero = "Vehiculos_Mantenimiento";
			this.Text = "Mantenimiento de un vehículo.";
			this.TFic_GrCen.ResumeLayout(false);
			this.TFic_GrCodigos.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.TLis_DataGrid)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Labels are 100 wide and right-aligned. For example, a label at x=0 ends at 100, directly
		/// against the key combos placed at x=100.
		/// </summary>
		private static Label etiqueta(string texto, int x, int y)
		{
			Label label = new Label();
			label.Location = new Point(x, y);
			label.Size = new Size(100, 24);
			label.Text = texto;
			label.TextAlign = ContentAlignment.MiddleRight;
			return label;
		}

		/// <summary>
		/// Every field starts at x=140. A label at x=36 ends at 136, leaving a small gap before its
		/// field.
		/// </summary>
		private static void campo(ZennerexTextBox cam, string nombre, string nombreCampo, ENUM_CampoTipo_Zennerex tipo, int y, int ancho, int tab)
		{
			cam.BackColor = Color.LemonChiffon;
			cam.FormatoCampo_Tipo = tipo;
			cam.Location = new Point(140, y);
			cam.Name = nombre;
			cam.NombreCampo = nombreCampo;
			cam.Size = new Size(ancho, 22);
			cam.TabIndex = tab;
		}

		private static ZennerexDataGridTextBoxColumn columna(string cabecera, string campo, int ancho)
		{
			ZennerexDataGridTextBoxColumn col = new ZennerexDataGridTextBoxColumn();
			col.HeaderText = cabecera;
			col.MappingName = campo;
			// An empty NullText shows null database values as blank cells.
			col.NullText = "";
			col.Width = ancho;
			return col;
		}

		/// <summary>
		/// Inicialización del Formulario
		/// </summary>
		private void inicializaFormulario()
		{
		}
	}
}
