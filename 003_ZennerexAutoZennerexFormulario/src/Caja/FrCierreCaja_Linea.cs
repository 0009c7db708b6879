/*
 * Builds the maintenance form for rows of the CajaCierre_Linea table in code rather than in a
 * designer layout. InitializeComponent suspends layout on the inherited panels and creates twelve
 * labelled boxes through campo: three key fields go in the codes panel and the rest in the central
 * panel. It then maps seven columns into the list grid's table style and resumes layout. Each box
 * is bound to its column by NombreCampo.
 */
using System.Drawing;
using System.Windows.Forms;

using Zennerex.CytaTia.CtrlBasicos;
using Zennerex.CytaTia.CtrlDataGrid;
using Zennerex.ObveMex.Enumeradores;

namespace Zennerex.AutoZennerex.Formulario.Caja
{
	/// <summary>
	/// Una línea de un cierre de caja (CajaCierre_Linea): un cobro de un alumno o un gasto de la
	/// caja, tal como los recoge "Generar" en FrCierreCaja. Se abre desde la rejilla del cierre.
	/// </summary>
	public class FrCierreCaja_Linea : Zennerex.AutoZennerex.Plantillas.Mantenimiento
	{
		private System.ComponentModel.IContainer components = null;

		private ZennerexTextBox cod_caja_Codigo;
		private ZennerexTextBox cod_contador;
		private ZennerexTextBox cod_linea;
		private ZennerexTextBox cam_fecha;
		private ZennerexTextBox cam_cobros_Importe;
		private ZennerexTextBox cam_cobros_Seccion;
		private ZennerexTextBox cam_cobros_NumMatricula;
		private ZennerexTextBox cam_cobros_Linea;
		private ZennerexTextBox cam_gastos_Codigo;
		private ZennerexTextBox cam_gastos_Importe;
		private ZennerexTextBox cam_gastos_Seccion;
		private ZennerexTextBox cam_observaciones;
		private ZennerexDataGridTableStyle TLis_DataGrid_Est;

		public FrCierreCaja_Linea()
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
		/// <summary>
		/// The SuspendLayout and BeginInit calls here are matched by ResumeLayout and EndInit at
		/// the end, so the inherited panels lay out once, after every field exists.
		/// </summary>
		private void InitializeComponent()
		{
			this.TLis_DataGrid_Est = new ZennerexDataGridTableStyle();
			this.tabsMant.SuspendLayout();
			this.tabFicha.SuspendLayout();
			this.TFic_GrCen.SuspendLayout();
			this.TFic_GrSup.SuspendLayout();
			this.TFic_GrCodigos.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TLis_DataGrid)).BeginInit();
			this.frZennerexBordeCen.SuspendLayout();
			this.SuspendLayout();
			this.TFic_GrSup.Size = new Size(660, 75);
			this.TFic_GrCodigos.Size = new Size(520, 75);
			this.cod_caja_Codigo = campo(this.TFic_GrCodigos, "Caja:", "caja_Codigo", 0, 0, ENUM_CampoTipo_Zennerex.TEXTO);
			this.cod_contador = campo(this.TFic_GrCodigos, "Cierre:", "contador", 1, 0, ENUM_CampoTipo_Zennerex.NUMERO_ENTERO);
			this.cod_linea = campo(this.TFic_GrCodigos, "Línea:", "linea", 0, 1, ENUM_CampoTipo_Zennerex.NUMERO_ENTERO);
			this.cam_fecha = campo(this.TFic_GrCen, "Fecha:", "fecha", 0, 0, ENUM_CampoTipo_Zennerex.FECHA_HORA);
			this.cam_cobros_Importe = campo(this.TFic_GrCen, "Ingreso:", "cobros_Importe", 0, 1, ENUM_CampoTipo_Zennerex.NUMERO_DECIMAL);
			this.cam_cobros_Seccion = campo(this.TFic_GrCen, "Sección:", "cobros_Seccion", 0, 2, ENUM_CampoTipo_Zennerex.NUMERO_ENTERO);
			this.cam_cobros_NumMatricula = campo(this.TFic_GrCen, "Matrícula:", "cobros_NumMatricula", 0, 3, ENUM_CampoTipo_Zennerex.NUMERO_ENTERO);
			this.cam_cobros_Linea = campo(this.TFic_GrCen, "Línea cobro:", "cobros_Linea", 0, 4, ENUM_CampoTipo_Zennerex.NUMERO_ENTERO);
			this.cam_gastos_Importe = campo(this.TFic_GrCen, "Gasto:", "gastos_Importe", 1, 1, ENUM_CampoTipo_Zennerex.NUMERO_DECIMAL);
			this.cam_gastos_Seccion = campo(this.TFic_GrCen, "Sección:", "gastos_Seccion", 1, 2, ENUM_CampoTipo_Zennerex.NUMERO_ENTERO);
			this.cam_gastos_Codigo = campo(this.TFic_GrCen, "Nº gasto:", "gastos_Codigo", 1, 3, ENUM_CampoTipo_Zennerex.NUMERO_ENTERO);
			this.cam_observaciones = campo(this.TFic_GrCen, "Observaciones:", "observaciones", 0, 5, ENUM_CampoTipo_Zennerex.TEXTO);
			this.cam_observaciones.Width = 480;
			// 
			// TLis_DataGrid_Est
			// 
			this.TLis_DataGrid_Est.DataGrid = this.TLis_DataGrid;
			foreach (string columna in new string[] { "caja_Codigo", "contador", "linea", "fecha", "cobros_Importe", "gastos_Importe", "observaciones" })
			{
				ZennerexDataGridTextBoxColumn col = new ZennerexDataGridTextBoxColumn();
				col.HeaderText = columna;
				col.MappingName = columna;
				col.NullText = "";
				col.Width = 80;
				this.TLis_DataGrid_Est.GridColumnStyles.Add(col);
			}
			this.TLis_DataGrid.TableStyles.AddRange(new DataGridTableStyle[] { this.TLis_DataGrid_Est });
			// 
			// FrCierreCaja_Linea
			// 
			this.ClientSize = new Size(686, 431);
			this.Name = "FrCierreCaja_Linea";
			this.NombreFichero = "CajaCierre_Linea";
			this.Text = "Línea de cierre de caja";
			this.tabsMant.ResumeLayout(false);
			this.tabFicha.ResumeLayout(false);
			this.TFic_GrCen.ResumeLayout(false);
			this.TFic_GrSup.ResumeLayout(false);
			this.TFic_GrCodigos.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.TLis_DataGrid)).EndInit();
			this.frZennerexBordeCen.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>Una etiqueta y su campo, en la columna y fila dadas del panel.</summary>
		private ZennerexTextBox campo(Control panel, string texto, string nombreCampo, int columna, int fila,
			ENUM_CampoTipo_Zennerex tipo)
		{
			Label lb = new Label();
			// Cells are 300 px wide and 30 px tall; for example, columna 1, fila 2 puts the label
			// at (310, 70) and the box at (415, 70).
			lb.Location = new Point(10 + columna * 300, 10 + fila * 30);
			lb.Size = new Size(100, 22);
			lb.Text = texto;
			lb.TextAlign = ContentAlignment.MiddleRight;
			ZennerexTextBox tb = new ZennerexTextBox();
			tb.BackColor = Color.LemonChiffon;
			tb.FormatoCampo_Tipo = tipo;
			if (tipo == ENUM_CampoTipo_Zennerex.NUMERO_DECIMAL) tb.FormatoCampo_Decimales = 2;
			tb.Location = new Point(115 + columna * 300, 10 + fila * 30);
			// The prefix follows the panel, so boxes in TFic_GrCodigos are named cod_ and all
			// others cam_, matching the fields declared above.
			tb.Name = (panel == this.TFic_GrCodigos ? "cod_" : "cam_") + nombreCampo;
			tb.NombreCampo = nombreCampo;
			tb.Size = new Size(160, 22);
			// Tab order runs row by row: fila 1, columna 1 gives 3.
			tb.TabIndex = fila * 2 + columna;
			panel.Controls.Add(lb);
			panel.Controls.Add(tb);
			return tb;
		}
		#endregion
	}
}
