/*
 * Defines a Windows Forms maintenance form that derives from Mantenimiento. InitializeComponent
 * places key controls in TFic_GrCodigos, field controls and a grid in TFic_GrCen, and styles the
 * inherited TLis_DataGrid. Each data control names its column through NombreCampo. The SQL text
 * arrays still hold double-asterisk markers in place of tables and columns. The constructor builds
 * the designer layout first and then calls inicializaFormulario.
 */
using System;
using System.Windows.Forms;
using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia;
using Zennerex.CytaTia.CtrlDataGrid;
using Zennerex.AutoZennerex.Plantillas;

namespace Zennerex.AutoZennerex.Formulario
{
	/// <summary>
	/// Descripción breve de ZZZ_PLANTILLA.
	/// </summary>
	/// Documentado.
	public class ZZZ_PLANTILLA:Mantenimiento
	{
		#region "Declaración de variables"
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// cod_codigo1 and cod_codigo2 bind to codigo1 and codigo2. cod_codigo1 fills its drop-down
		/// from the SQL lines in FormulaAutoRellena.
		/// </summary>
		private Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox cod_codigo1;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cod_codigo2;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_campo1;
		private System.Windows.Forms.Label label3;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_campo2;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox cam_campo3;
		private System.Windows.Forms.Label label4;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexCheckBox cam_campo4;
		/// <summary>
		/// Calculado_Formula and Calculado_DependeDe refer to fields of this form through the This.
		/// prefix.
		/// </summary>
		private Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid unaLista;
		private Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton nav_xxx;
		/// <summary>
		/// Added to TLis_DataGrid.TableStyles with two 60-pixel columns whose MappingName is empty.
		/// </summary>
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle TLis_DataGrid_Estilo;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol1;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol2;
		/// Documentado.
		/// <summary>
	  /// Required designer variable.
	  /// </summary>
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region "Constructor y Destructor"
		/// <summary>
		/// Constructor por Defecto
		/// </summary>
		/// Documentado.
		public ZZZ_PLANTILLA()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Runs after InitializeComponent, so every control already exists, but its body is
			// empty.
			inicializaFormulario();
		}

		protected override void Dispose( bool disposing )
		{
			// components is released only on an explicit Dispose call, not from the finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region códigogenerado por el Diseñador de Windows Forms
		/// Documentado.
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ZZZ_PLANTILLA));
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.cod_codigo1 = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
			this.cod_codigo2 = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
			this.cam_campo1 = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.cam_campo2 = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
			this.cam_campo3 = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.cam_campo4 = new Zennerex.CytaTia.CtrlBasicos.ZennerexCheckBox();
			this.unaLista = new Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid();
			this.nav_xxx = new Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton();
			this.TLis_DataGrid_Estilo = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
			this.TLis_DataGrid_EstiloCol1 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
			this.TLis_DataGrid_EstiloCol2 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
			this.tabsMant.SuspendLayout();
			this.tabFicha.SuspendLayout();
			this.TFic_GrCen.SuspendLayout();
			this.TFic_GrInf.SuspendLayout();
			this.TFic_GrSup.SuspendLayout();
			this.TFic_GrCodigos.SuspendLayout();
			this.tabLista.SuspendLayout();
			this.TLis_GrInf.SuspendLayout();
			this.TLis_GrCen.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TLis_DataGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.unaLista)).BeginInit();
			this.SuspendLayout();
			// 
			// tabsMant
			// 
			this.tabsMant.Name = "tabsMant";
			// 
			// tabFicha
			// 
			this.tabFicha.Name = "tabFicha";
			// 
			// TFic_GrCen
			// 
			this.TFic_GrCen.Controls.Add(this.nav_xxx);
			this.TFic_GrCen.Controls.Add(this.unaLista);
			this.TFic_GrCen.Controls.Add(this.cam_campo4);
			this.TFic_GrCen.Controls.Add(this.label4);
			this.TFic_GrCen.Controls.Add(this.cam_campo3);
			this.TFic_GrCen.Controls.Add(this.label3);
			this.TFic_GrCen.Controls.Add(this.cam_campo2);
			this.TFic_GrCen.Controls.Add(this.cam_campo1);
			this.TFic_GrCen.Controls.Add(this.label2);
			this.TFic_GrCen.Name = "TFic_GrCen";
			// 
			// TFic_GrDer
			// 
			this.TFic_GrDer.Name = "TFic_GrDer";
			// 
			// TFic_GrIzq
			// 
			this.TFic_GrIzq.Name = "TFic_GrIzq";
			// 
			// TFic_GrInf
			// 
			this.TFic_GrInf.Name = "TFic_GrInf";
			// 
			// TFic_GrSup
			// 
			this.TFic_GrSup.Name = "TFic_GrSup";
			// 
			// TFic_GrCodigos
			// 
			this.TFic_GrCodigos.Controls.Add(this.label1);
			this.TFic_GrCodigos.Controls.Add(this.cod_codigo1);
			this.TFic_GrCodigos.Controls.Add(this.cod_codigo2);
			this.TFic_GrCodigos.Name = "TFic_GrCodigos";
			this.TFic_GrCodigos.Size = new System.Drawing.Size(330, 45);
			// 
			// TFic_BtAceptar
			// 
			this.TFic_BtAceptar.Name = "TFic_BtAceptar";
			// 
			// TFic_BtCancelar
			// 
			this.TFic_BtCancelar.Name = "TFic_BtCancelar";
			// 
			// TFic_BtBorrar
			// 
			this.TFic_BtBorrar.Name = "TFic_BtBorrar";
			// 
			// TFic_BtSiguiente
			// 
			this.TFic_BtSiguiente.Name = "TFic_BtSiguiente";
			// 
			// TFic_BtAnterior
			// 
			this.TFic_BtAnterior.Name = "TFic_BtAnterior";
			// 
			// TFic_BtBusquedas
			// 
			this.TFic_BtBusquedas.Name = "TFic_BtBusquedas";
			// 
			// tabLista
			// 
			this.tabLista.Name = "tabLista";
			this.tabLista.Size = new System.Drawing.Size(754, 489);
			// 
			// TLis_GrIzq
			// 
			this.TLis_GrIzq.Name = "TLis_GrIzq";
			this.TLis_GrIzq.Size = new System.Drawing.Size(20, 489);
			// 
			// TLis_GrDer
			// 
			this.TLis_GrDer.Name = "TLis_GrDer";
			this.TLis_GrDer.Size = new System.Drawing.Size(20, 489);
			// 
			// TLis_GrSup
			// 
			this.TLis_GrSup.Name = "TLis_GrSup";
			// 
			// TLis_GrInf
			// 
			this.TLis_GrInf.Location = new System.Drawing.Point(20, 449);
			this.TLis_GrInf.Name = "TLis_GrInf";
			// 
			// TLis_GrCen
			// 
			this.TLis_GrCen.Name = "TLis_GrCen";
			this.TLis_GrCen.Size = new System.Drawing.Size(714, 409);
			// 
			// TLis_DataGrid
			// 
			this.TLis_DataGrid.Name = "TLis_DataGrid";
			this.TLis_DataGrid.Size = new System.Drawing.Size(714, 409);
			this.TLis_DataGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																									   this.TLis_DataGrid_Estilo});
			// 
			// TLis_BtIrA
			// 
			this.TLis_BtIrA.Name = "TLis_BtIrA";
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(10, 7);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(70, 28);
			this.label1.TabIndex = 2;
			this.label1.Text = "Código:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(25, 15);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(88, 22);
			this.label2.TabIndex = 7;
			this.label2.Text = "Campo 1:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cod_codigo1
			// 
			this.cod_codigo1.DropDownWidth = 250;
			this.cod_codigo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cod_codigo1.FormulaAutoRellena = new string[] {
																   "SELECT **CampoMostrar1** , **CampoMostrar2** ",
																   "FROM **NombreTabla**",
																   "ORDER BY **CampoOrdenacion**",
																   ";"};
			this.cod_codigo1.ListaEnLaQueEstoy = null;
			this.cod_codigo1.Location = new System.Drawing.Point(90, 7);
			this.cod_codigo1.MaxDropDownItems = 12;
			this.cod_codigo1.MiConexion = null;
			this.cod_codigo1.Name = "cod_codigo1";
			this.cod_codigo1.NombreCampo = "codigo1";
			this.cod_codigo1.PierdeFocoAutomatico = true;
			this.cod_codigo1.Size = new System.Drawing.Size(100, 28);
			this.cod_codigo1.TabIndex = 3;
			this.cod_codigo1.TabIndexPrincipal = true;
			// 
			// cod_codigo2
			// 
			this.cod_codigo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cod_codigo2.ListaEnLaQueEstoy = null;
			this.cod_codigo2.Location = new System.Drawing.Point(200, 9);
			this.cod_codigo2.MiConexion = null;
			this.cod_codigo2.Name = "cod_codigo2";
			this.cod_codigo2.NombreCampo = "codigo2";
			this.cod_codigo2.Size = new System.Drawing.Size(120, 26);
			this.cod_codigo2.TabIndex = 8;
			this.cod_codigo2.Text = "";
			// 
			// cam_campo1
			// 
			this.cam_campo1.ListaEnLaQueEstoy = null;
			this.cam_campo1.Location = new System.Drawing.Point(125, 15);
			this.cam_campo1.MiConexion = null;
			this.cam_campo1.Name = "cam_campo1";
			this.cam_campo1.NombreCampo = "campo1";
			this.cam_campo1.Size = new System.Drawing.Size(220, 22);
			this.cam_campo1.TabIndex = 6;
			this.cam_campo1.TabIndexPrincipal = true;
			this.cam_campo1.Text = "";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(25, 65);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(88, 22);
			this.label3.TabIndex = 9;
			this.label3.Text = "Campo 2:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cam_campo2
			// 
			this.cam_campo2.ListaEnLaQueEstoy = null;
			this.cam_campo2.Location = new System.Drawing.Point(125, 65);
			this.cam_campo2.MiConexion = null;
			this.cam_campo2.Name = "cam_campo2";
			this.cam_campo2.NombreCampo = "campo2";
			this.cam_campo2.Size = new System.Drawing.Size(220, 22);
			this.cam_campo2.TabIndex = 8;
			this.cam_campo2.Text = "";
			// 
			// cam_campo3
			// 
			this.cam_campo3.DropDownWidth = 250;
			this.cam_campo3.FormulaAutoRellena = new string[] {
																  "SELECT **CampoMostrar1** , **CampoMostrar2** ",
																  "FROM **NombreTabla**",
																  "ORDER BY **CampoOrdenacion**",
																  ";"};
			this.cam_campo3.ListaEnLaQueEstoy = null;
			this.cam_campo3.Location = new System.Drawing.Point(135, 125);
			this.cam_campo3.MaxDropDownItems = 12;
			this.cam_campo3.MiConexion = null;
			this.cam_campo3.Name = "cam_campo3";
			this.cam_campo3.NombreCampo = "campo3";
			this.cam_campo3.Size = new System.Drawing.Size(125, 24);
			this.cam_campo3.TabIndex = 11;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(40, 125);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(88, 22);
			this.label4.TabIndex = 12;
			this.label4.Text = "Campo 3:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cam_campo4
			// 
			this.cam_campo4.BackColor = System.Drawing.SystemColors.Control;
			this.cam_campo4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cam_campo4.ListaEnLaQueEstoy = null;
			this.cam_campo4.Location = new System.Drawing.Point(50, 175);
			this.cam_campo4.MiConexion = null;
			this.cam_campo4.Name = "cam_campo4";
			this.cam_campo4.NombreCampo = "campo4";
			this.cam_campo4.Size = new System.Drawing.Size(205, 24);
			this.cam_campo4.TabIndex = 18;
			this.cam_campo4.Text = "campo4";
			// 
			// unaLista
			// 
			this.unaLista.Calculado_DependeDe = new string[] {
																 "This.**nombreCampoEsteForm**"};
			this.unaLista.Calculado_Formula = new string[] {
															   "SELECT *",
															   "FROM aemochilas",
															   "WHERE autoescuela_cont=<<Valor|This.contador>>",
															   "ORDER BY fecha DESC, contador",
															   ";",
															   "",
															   "SELECT * ",
															   "FROM **NombreTabla**",
															   "WHERE **campoSeleccion**=<<Valor|This.**nombreCampoEsteForm**>>",
															   "ORDER BY **CampoOrdenacion**",
															   ";"};
			this.unaLista.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.unaLista.CaptionText = "Lista.....";
			this.unaLista.DataMember = "";
			this.unaLista.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.unaLista.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.unaLista.ListaEnLaQueEstoy = null;
			this.unaLista.Location = new System.Drawing.Point(370, 40);
			this.unaLista.MiConexion = null;
			this.unaLista.Name = "unaLista";
			this.unaLista.Size = new System.Drawing.Size(320, 325);
			this.unaLista.TabIndex = 19;
			// 
			// nav_xxx
			// 
			this.nav_xxx.Cursor = System.Windows.Forms.Cursors.Help;
			this.nav_xxx.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.nav_xxx.Image = ((System.Drawing.Image)(resources.GetObject("nav_xxx.Image")));
			this.nav_xxx.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.nav_xxx.Location = new System.Drawing.Point(70, 240);
			this.nav_xxx.Name = "nav_xxx";
			this.nav_xxx.Size = new System.Drawing.Size(35, 30);
			this.nav_xxx.TabIndex = 37;
			this.nav_xxx.TabStop = false;
			this.nav_xxx.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// TLis_DataGrid_Estilo
			// 
			this.TLis_DataGrid_Estilo.DataGrid = this.TLis_DataGrid;
			this.TLis_DataGrid_Estilo.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
																												   this.TLis_DataGrid_EstiloCol1,
																												   this.TLis_DataGrid_EstiloCol2});
			this.TLis_DataGrid_Estilo.MappingName = "";
			// 
			// TLis_DataGrid_EstiloCol1
			// 
			this.TLis_DataGrid_EstiloCol1.Format = "";
			this.TLis_DataGrid_EstiloCol1.FormatInfo = null;
			this.TLis_DataGrid_EstiloCol1.MappingName = "";
			this.TLis_DataGrid_EstiloCol1.MiConexion = null;
			this.TLis_DataGrid_EstiloCol1.NullText = "";
			this.TLis_DataGrid_EstiloCol1.Width = 60;
			// 
			// TLis_DataGrid_EstiloCol2
			// 
			this.TLis_DataGrid_EstiloCol2.Format = "";
			this.TLis_DataGrid_EstiloCol2.FormatInfo = null;
			this.TLis_DataGrid_EstiloCol2.MappingName = "";
			this.TLis_DataGrid_EstiloCol2.MiConexion = null;
			this.TLis_DataGrid_EstiloCol2.NullText = "";
			this.TLis_DataGrid_EstiloCol2.Width = 60;
			// 
			// ZZZ_PLANTILLA
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.ClientSize = new System.Drawing.Size(762, 516);
			this.Name = "ZZZ_PLANTILLA";
			this.tabsMant.ResumeLayout(false);
			this.tabFicha.ResumeLayout(false);
			this.TFic_GrCen.ResumeLayout(false);
			this.TFic_GrInf.ResumeLayout(false);
			this.TFic_GrSup.ResumeLayout(false);
			this.TFic_GrCodigos.ResumeLayout(false);
			this.tabLista.ResumeLayout(false);
			this.TLis_GrInf.ResumeLayout(false);
			this.TLis_GrCen.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.TLis_DataGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.unaLista)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		
		#region Métodos de Inicializar Controles
		/// <summary>
		/// Método de inicialización del Formulario.
		/// </summary>
		/// Documentado.
		private void inicializaFormulario()
		{

		}
		#endregion
	}
}
