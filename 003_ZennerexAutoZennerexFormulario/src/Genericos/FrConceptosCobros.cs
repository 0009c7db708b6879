/*
 * Maintenance form for charge concepts, built on the inherited Mantenimiento template and tied to
 * the ConceptosCobros file through NombreFichero. InitializeComponent places the code combo and
 * the description and ledger-account boxes into inherited panels, and binds each one to a field
 * through NombreCampo. The list tab's grid shows the codigo and descripcion columns.
 */
using System.Drawing;
using System.Windows.Forms;
using Zennerex;
using Zennerex.ObveMex;

namespace Zennerex.AutoZennerex.Formulario.Genericos
{
	/// <summary>
	/// Mantenimiento de los conceptos para cobros.
	/// </summary>
	public class FrConceptosCobros : global::Zennerex.AutoZennerex.Plantillas.Mantenimiento
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle TLis_DataGrid_Estilo;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol1;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol2;
		/// <summary>
		/// Bound to the "codigo" field; its dropdown is filled from ConceptosCobros, ordered by
		/// codigo.
		/// </summary>
		private Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox cod_codigo;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_descripcion;
		/// <summary>
		/// Bound to "ctaContab"; unlike the description box, it is not flagged TabIndexPrincipal.
		/// </summary>
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_ctaContab;
		private System.Windows.Forms.Label label45;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FrConceptosCobros()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Runs after InitializeComponent, so code added there can rely on every control
			// already existing.
			inicializaFormulario();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.cod_codigo = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
			this.cam_descripcion = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
			this.TLis_DataGrid_Estilo = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
			this.TLis_DataGrid_EstiloCol1 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
			this.TLis_DataGrid_EstiloCol2 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
			this.cam_ctaContab = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
			this.label45 = new System.Windows.Forms.Label();
			this.tabsMant.SuspendLayout();
			this.tabFicha.SuspendLayout();
			this.TFic_GrCen.SuspendLayout();
			this.TFic_GrInf.SuspendLayout();
			this.TFic_GrSup.SuspendLayout();
			this.TFic_GrCodigos.SuspendLayout();
			this.TFic_GrInfIzq.SuspendLayout();
			this.TFic_GrInfDer.SuspendLayout();
			this.tabLista.SuspendLayout();
			this.TLis_GrInf.SuspendLayout();
			this.TLis_GrCen.SuspendLayout();
			this.TLis_GrInfDer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TLis_DataGrid)).BeginInit();
			this.frZennerexBordeCen.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabsMant
			// 
			this.tabsMant.Size = new System.Drawing.Size(742, 287);
			// 
			// tabFicha
			// 
			this.tabFicha.Size = new System.Drawing.Size(734, 257);
			// 
			// TFic_GrCen
			// 
			this.TFic_GrCen.Controls.Add(this.cam_ctaContab);
			this.TFic_GrCen.Controls.Add(this.label45);
			this.TFic_GrCen.Controls.Add(this.label2);
			this.TFic_GrCen.Controls.Add(this.cam_descripcion);
			this.TFic_GrCen.Location = new System.Drawing.Point(20, 50);
			this.TFic_GrCen.Size = new System.Drawing.Size(690, 148);
			// 
			// TFic_GrDer
			// 
			this.TFic_GrDer.Location = new System.Drawing.Point(710, 50);
			this.TFic_GrDer.Size = new System.Drawing.Size(20, 148);
			// 
			// TFic_GrIzq
			// 
			this.TFic_GrIzq.Location = new System.Drawing.Point(0, 50);
			this.TFic_GrIzq.Size = new System.Drawing.Size(20, 148);
			// 
			// TFic_GrInf
			// 
			this.TFic_GrInf.Location = new System.Drawing.Point(0, 198);
			this.TFic_GrInf.Size = new System.Drawing.Size(730, 55);
			// 
			// TFic_GrSup
			// 
			this.TFic_GrSup.Size = new System.Drawing.Size(730, 50);
			// 
			// TFic_GrCodigos
			// 
			this.TFic_GrCodigos.Controls.Add(this.label1);
			this.TFic_GrCodigos.Controls.Add(this.cod_codigo);
			this.TFic_GrCodigos.Size = new System.Drawing.Size(193, 50);
			this.TFic_GrCodigos.Controls.SetChildIndex(this.cod_codigo, 0);
			this.TFic_GrCodigos.Controls.SetChildIndex(this.TFic_BtNueva, 0);
			this.TFic_GrCodigos.Controls.SetChildIndex(this.label1, 0);
			// 
			// TFic_GrInfDer
			// 
			this.TFic_GrInfDer.Location = new System.Drawing.Point(411, 0);
			// 
			// TFic_GrInfCen
			// 
			this.TFic_GrInfCen.Size = new System.Drawing.Size(226, 51);
			// 
			// TFic_BtNueva
			// 
			this.TFic_BtNueva.Location = new System.Drawing.Point(12, 0);
			this.TFic_BtNueva.Size = new System.Drawing.Size(25, 15);
			// 
			// tabLista
			// 
			this.tabLista.Size = new System.Drawing.Size(750, 486);
			// 
			// TLis_GrIzq
			// 
			this.TLis_GrIzq.Size = new System.Drawing.Size(20, 387);
			// 
			// TLis_GrDer
			// 
			this.TLis_GrDer.Location = new System.Drawing.Point(726, 40);
			this.TLis_GrDer.Size = new System.Drawing.Size(20, 387);
			// 
			// TLis_GrSup
			// 
			this.TLis_GrSup.Size = new System.Drawing.Size(746, 40);
			// 
			// TLis_GrInf
			// 
			this.TLis_GrInf.Location = new System.Drawing.Point(0, 427);
			this.TLis_GrInf.Size = new System.Drawing.Size(746, 55);
			// 
			// TLis_GrCen
			// 
			this.TLis_GrCen.Location = new System.Drawing.Point(20, 40);
			this.TLis_GrCen.Size = new System.Drawing.Size(706, 387);
			// 
			// TLis_GrInfDer
			// 
			this.TLis_GrInfDer.Location = new System.Drawing.Point(527, 0);
			// 
			// TLis_GrInfCen
			// 
			this.TLis_GrInfCen.Size = new System.Drawing.Size(282, 51);
			// 
			// TLis_DataGrid
			// 
			this.TLis_DataGrid.Size = new System.Drawing.Size(706, 387);
			this.TLis_DataGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																									  this.TLis_DataGrid_Estilo});
			// 
			// frZennerexBordeInf
			// 
			this.frZennerexBordeInf.Location = new System.Drawing.Point(0, 294);
			// 
			// frZennerexBordeIzq
			// 
			this.frZennerexBordeIzq.Size = new System.Drawing.Size(15, 287);
			// 
			// frZennerexBordeDer
			// 
			this.frZennerexBordeDer.Location = new System.Drawing.Point(757, 7);
			this.frZennerexBordeDer.Size = new System.Drawing.Size(15, 287);
			// 
			// frZennerexBordeCen
			// 
			this.frZennerexBordeCen.Location = new System.Drawing.Point(15, 7);
			this.frZennerexBordeCen.Size = new System.Drawing.Size(742, 287);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label1.Location = new System.Drawing.Point(15, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(78, 24);
			this.label1.TabIndex = 2;
			this.label1.Text = "Código:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label2
			// 
			this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label2.Location = new System.Drawing.Point(22, 28);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(105, 21);
			this.label2.TabIndex = 7;
			this.label2.Text = "Descripción:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cod_codigo
			// 
			this.cod_codigo.BackColor = System.Drawing.Color.LemonChiffon;
			this.cod_codigo.DropDownWidth = 250;
			this.cod_codigo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.cod_codigo.FormulaAutoRellena = new string[] {
																"SELECT codigo , descripcion",
																"FROM ConceptosCobros",
																"ORDER BY codigo",
																";"};
			this.cod_codigo.ItemHeight = 20;
			this.cod_codigo.ListaValoresRellena = null;
			this.cod_codigo.Location = new System.Drawing.Point(95, 9);
			this.cod_codigo.MaxDropDownItems = 12;
			this.cod_codigo.Name = "cod_codigo";
			this.cod_codigo.NombreCampo = "codigo";
			this.cod_codigo.PierdeFocoAutomatico = true;
			this.cod_codigo.Size = new System.Drawing.Size(83, 28);
			this.cod_codigo.TabIndex = 3;
			this.cod_codigo.TabIndexPrincipal = true;
			// 
			// cam_descripcion
			// 
			this.cam_descripcion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.cam_descripcion.BackColor = System.Drawing.Color.LemonChiffon;
			this.cam_descripcion.Location = new System.Drawing.Point(132, 27);
			this.cam_descripcion.Name = "cam_descripcion";
			this.cam_descripcion.NombreCampo = "descripcion";
			this.cam_descripcion.Size = new System.Drawing.Size(544, 22);
			this.cam_descripcion.TabIndex = 6;
			this.cam_descripcion.TabIndexPrincipal = true;
			// 
			// TLis_DataGrid_Estilo
			// 
			this.TLis_DataGrid_Estilo.DataGrid = this.TLis_DataGrid;
			this.TLis_DataGrid_Estilo.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
																												   this.TLis_DataGrid_EstiloCol1,
																												   this.TLis_DataGrid_EstiloCol2});
			this.TLis_DataGrid_Estilo.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// TLis_DataGrid_EstiloCol1
			// 
			this.TLis_DataGrid_EstiloCol1.Format = "";
			this.TLis_DataGrid_EstiloCol1.FormatInfo = null;
			this.TLis_DataGrid_EstiloCol1.HeaderText = "Código";
			this.TLis_DataGrid_EstiloCol1.MappingName = "codigo";
			this.TLis_DataGrid_EstiloCol1.NullText = "";
			this.TLis_DataGrid_EstiloCol1.Width = 60;
			// 
			// TLis_DataGrid_EstiloCol2
			// 
			this.TLis_DataGrid_EstiloCol2.Format = "";
			this.TLis_DataGrid_EstiloCol2.FormatInfo = null;
			this.TLis_DataGrid_EstiloCol2.HeaderText = "Descripción";
			this.TLis_DataGrid_EstiloCol2.MappingName = "descripcion";
			this.TLis_DataGrid_EstiloCol2.NullText = "";
			this.TLis_DataGrid_EstiloCol2.Width = 200;
			// 
			// cam_ctaContab
			// 
			this.cam_ctaContab.BackColor = System.Drawing.Color.LemonChiffon;
			this.cam_ctaContab.Location = new System.Drawing.Point(132, 54);
			this.cam_ctaContab.Name = "cam_ctaContab";
			this.cam_ctaContab.NombreCampo = "ctaContab";
			this.cam_ctaContab.Size = new System.Drawing.Size(114, 22);
			this.cam_ctaContab.TabIndex = 14;
			// 
			// label45
			// 
			this.label45.Location = new System.Drawing.Point(12, 54);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(115, 22);
			this.label45.TabIndex = 15;
			this.label45.Text = "Cuenta contable:";
			this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// FrConceptosCobros
			// 
			this.ClientSize = new System.Drawing.Size(772, 316);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.Name = "FrConceptosCobros";
			this.NombreFichero = "ConceptosCobros";
			this.Text = "Conceptos para cobros.";
			this.tabsMant.ResumeLayout(false);
			this.tabFicha.ResumeLayout(false);
			this.TFic_GrCen.ResumeLayout(false);
			this.TFic_GrCen.PerformLayout();
			this.TFic_GrInf.ResumeLayout(false);
			this.TFic_GrSup.ResumeLayout(false);
			this.TFic_GrSup.PerformLayout();
			this.TFic_GrCodigos.ResumeLayout(false);
			this.TFic_GrInfIzq.ResumeLayout(false);
			this.TFic_GrInfDer.ResumeLayout(false);
			this.tabLista.ResumeLayout(false);
			this.TLis_GrInf.ResumeLayout(false);
			this.TLis_GrCen.ResumeLayout(false);
			this.TLis_GrInfDer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.TLis_DataGrid)).EndInit();
			this.frZennerexBordeCen.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// inicializa el mantenimiento
		/// </summary>
		private void inicializaFormulario()
		{
		}
	}
}
