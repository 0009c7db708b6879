/*
 * A maintenance form for TiposCarnets records, built on the Mantenimiento template. Each input
 * control is tied to a column through NombreCampo, and the list tab shows codigo and descripcion.
 * Two grids on the General tab hold the child rows for the current record: they reload from
 * TiposCarnets_ConceptosARealizar and TiposCarnets_ConceptosAprobados whenever This.codigo
 * changes. Read-only fields and grid columns look up the description and importeBruto in
 * ConceptosDeuda for the concept code chosen. The Varios tab holds the validity dates and
 * observations.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Zennerex.ObveMex;
using Zennerex.ObveMex.Enumeradores;
using Zennerex.CytaTia.CtrlBasicos;
using Zennerex.CytaTia.CtrlDataGrid;
using Zennerex.CytaTia.CtrlHeredado;
using Zennerex.CytaTia.CtrlNavega;
using Zennerex.CytaTia.Interfaces;
using Zennerex.AutoZennerex.Plantillas;

namespace Zennerex.AutoZennerex.Formulario.Genericos
{
	/// <summary>
	/// Descripción breve de FrTiposCarnets.
	/// </summary>
	public class FrTiposCarnets : Mantenimiento
	{
		Label label1;
		Label label2;
		private ZennerexDataGridTableStyle TLis_DataGrid_Estilo;
		private ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol1;
		private ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol2;
		private ZennerexComboBox cod_codigo;
		private ZennerexTextBox cam_descripcion;
		/// <summary>
		/// Rows are ordered by orden, then linea. The grid fills linea itself and numbers orden
		/// from 1. CAL_DESCRIPCION and CAL_BRUTO come from subqueries on ConceptosDeuda.
		/// </summary>
		private ZennerexDataGrid grid_ARealizar;
		private ZennerexDataGridTableStyle grid_ARealizar_Est;
		private ZennerexDataGridTextBoxColumn grid_ARealizar_EstCol0;
		private ZennerexDataGridTextBoxColumn grid_ARealizar_EstCol1;
		private ZennerexDataGridTextBoxColumn grid_ARealizar_EstCol3;
		/// <summary>
		/// Works like grid_ARealizar, but with no orden counter and no amount column, so rows are
		/// ordered by linea alone.
		/// </summary>
		private ZennerexDataGrid grid_Aprobados;
		private ZennerexDataGridTableStyle grid_Aprobados_Est;
		private ZennerexDataGridTextBoxColumn grid_Aprobados_EstCol0;
		private ZennerexDataGridTextBoxColumn grid_Aprobados_EstCol1;
		/// <summary>
		/// Docked left; TFic_GrCen_Resize sets its width. panDer fills the rest beside the
		/// splitter.
		/// </summary>
		private miPanel panIzq;
		private miPanel panDer;
		private ZennerexDataGridTextBoxColumn grid_ARealizar_EstCol5;
		private Label label3;
		private ZennerexTextBox cam_maximoConvocatorias;
		/// <summary>
		/// Disabled and recomputed from codigo_ConceptoPapeles. cal_conceptoBruto does the same for
		/// importeBruto.
		/// </summary>
		private ZennerexTextBox cal_conceptoDescripcion;
		private ZennerexNavegaButton nav_ConceptosDeuda;
		/// <summary>
		/// The list holds only ConceptosDeuda rows whose tipoDgt matches the LIKE pattern starting
		/// "1-". The two DGT fee combos use a "2-" pattern.
		/// </summary>
		private ZennerexComboBox cam_codigo_ConceptoPapeles;
		private Label label4;
		private ZennerexCheckBox cam_esLicenciaCiclomotor;
		private ZennerexDataGridComboBoxColumn grid_ARealizar_EstCol2;
		private ZennerexDataGridComboBoxColumn grid_Aprobados_EstCol2;
		private ZennerexDataGridBotonNavega grid_ARealizar_EstNav0;
		private ZennerexDataGridTextBoxColumn grid_ARealizar_EstCol2Des;
		private ZennerexDataGridBoolColumn grid_ARealizar_EstCol4;
		private ZennerexDataGridBotonNavega grid_ARealizar_EstNav2;
		private ZennerexDataGridBotonNavega grid_Aprobados_EstNav0;
		private ZennerexDataGridTextBoxColumn grid_Aprobados_EstCol2Des;
		private ZennerexDataGridBotonNavega grid_Aprobados_EstNav2;
		private ZennerexDataGridTextBoxColumn grid_ARealizar_EstCol6;
		private ZennerexDataGridTextBoxColumn grid_Aprobados_EstCol3;
		private Label label5;
		private ZennerexTextBox cam_dgtClasePermiso;
		private ZennerexCheckBox cam_noCobrarAltaPapeles;
		private ZennerexDataGridTextBoxColumn grid_ARealizar_EstCol2Bruto;
		private ZennerexTextBox cal_conceptoBruto;
		private Label label6;
		private Label label7;
		private ZennerexTextBox cam_caducidad;
		private miGroupBox grExpediente;
		private ZennerexTextBox cam_mesesAntelacion;
		private Label label8;
		private ZennerexComboBox cam_dgtTasaCambioExpediente;
		private Label label16;
		private ZennerexComboBox cam_dgtTasaNormal;
		private Label label10;
		private miPanel miPanel1;
		private miTabControl miTabControl1;
		private TabPage tabPage1;
		private TabPage tabPage2;
		private miPanel miPanel2;
		/// <summary>
		/// Lets the user drag the boundary between the two grids, with MinSize 100.
		/// </summary>
		private Splitter splitter1;
		private ZennerexTextBox cam_fechaBaja;
		private Label label11;
		private ZennerexCheckBox cam_dadoDeBaja;
		private ZennerexTextBox cam_fechaAlta;
		private Label label9;
		private miGroupBox miGroupBox1;
		private ZennerexTextBox cam_observaciones;
		private miGroupBox miGroupBox2;
		// Required designer variable.
		private System.ComponentModel.IContainer components = null;

		//---------------------------------------------------------------------------
		public FrTiposCarnets():base()
		{
			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();
			// Runs after InitializeComponent, so code here can use every control created there.
			this.inicializaFormulario();
		}

		//---------------------------------------------------------------------------
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// True only on an explicit Dispose call, when the managed components may be released.
			// base.Dispose runs in both cases.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Controles añadidos a la plantilla.

		//---------------------------------------------------------------------------
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrTiposCarnets));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cod_codigo = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
            this.cam_descripcion = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.TLis_DataGrid_Estilo = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
            this.TLis_DataGrid_EstiloCol1 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstiloCol2 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.grid_ARealizar = new Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid();
            this.grid_ARealizar_Est = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
            this.grid_ARealizar_EstCol0 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.grid_ARealizar_EstNav0 = new Zennerex.CytaTia.CtrlNavega.ZennerexDataGridBotonNavega();
            this.grid_ARealizar_EstCol1 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.grid_ARealizar_EstCol5 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.grid_ARealizar_EstCol2 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridComboBoxColumn();
            this.grid_ARealizar_EstNav2 = new Zennerex.CytaTia.CtrlNavega.ZennerexDataGridBotonNavega();
            this.grid_ARealizar_EstCol2Des = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.grid_ARealizar_EstCol2Bruto = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.grid_ARealizar_EstCol3 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.grid_ARealizar_EstCol4 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridBoolColumn();
            this.grid_ARealizar_EstCol6 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.grid_Aprobados = new Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid();
            this.grid_Aprobados_Est = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
            this.grid_Aprobados_EstCol0 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.grid_Aprobados_EstNav0 = new Zennerex.CytaTia.CtrlNavega.ZennerexDataGridBotonNavega();
            this.grid_Aprobados_EstCol1 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.grid_Aprobados_EstCol2 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridComboBoxColumn();
            this.grid_Aprobados_EstNav2 = new Zennerex.CytaTia.CtrlNavega.ZennerexDataGridBotonNavega();
            this.grid_Aprobados_EstCol2Des = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.grid_Aprobados_EstCol3 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.panIzq = new Zennerex.CytaTia.CtrlHeredado.miPanel();
            this.panDer = new Zennerex.CytaTia.CtrlHeredado.miPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.cam_maximoConvocatorias = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cal_conceptoDescripcion = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.nav_ConceptosDeuda = new Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton();
            this.cam_codigo_ConceptoPapeles = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
            this.cam_esLicenciaCiclomotor = new Zennerex.CytaTia.CtrlBasicos.ZennerexCheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cam_dgtClasePermiso = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.cam_noCobrarAltaPapeles = new Zennerex.CytaTia.CtrlBasicos.ZennerexCheckBox();
            this.cal_conceptoBruto = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cam_caducidad = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.grExpediente = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
            this.cam_dgtTasaCambioExpediente = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cam_dgtTasaNormal = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cam_mesesAntelacion = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.miTabControl1 = new Zennerex.CytaTia.CtrlHeredado.miTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.miPanel1 = new Zennerex.CytaTia.CtrlHeredado.miPanel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.miPanel2 = new Zennerex.CytaTia.CtrlHeredado.miPanel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.miGroupBox2 = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cam_fechaAlta = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.cam_dadoDeBaja = new Zennerex.CytaTia.CtrlBasicos.ZennerexCheckBox();
            this.cam_fechaBaja = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.miGroupBox1 = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
            this.cam_observaciones = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.grid_ARealizar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Aprobados)).BeginInit();
            this.panIzq.SuspendLayout();
            this.panDer.SuspendLayout();
            this.grExpediente.SuspendLayout();
            this.miTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.miPanel1.SuspendLayout();
            this.miPanel2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.miGroupBox2.SuspendLayout();
            this.miGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TFic_GrCen
            // 
            this.TFic_GrCen.Controls.Add(this.miTabControl1);
            this.TFic_GrCen.Location = new System.Drawing.Point(10, 60);
            this.TFic_GrCen.Size = new System.Drawing.Size(726, 367);
            this.TFic_GrCen.Resize += new System.EventHandler(this.TFic_GrCen_Resize);
            // 
            // TFic_GrDer
            // 
            this.TFic_GrDer.Location = new System.Drawing.Point(736, 60);
            this.TFic_GrDer.Size = new System.Drawing.Size(10, 367);
            // 
            // TFic_GrIzq
            // 
            this.TFic_GrIzq.Location = new System.Drawing.Point(0, 60);
            this.TFic_GrIzq.Size = new System.Drawing.Size(10, 367);
            // 
            // TFic_GrSup
            // 
            this.TFic_GrSup.Controls.Add(this.cam_mesesAntelacion);
            this.TFic_GrSup.Controls.Add(this.label8);
            this.TFic_GrSup.Controls.Add(this.cam_caducidad);
            this.TFic_GrSup.Controls.Add(this.cam_dgtClasePermiso);
            this.TFic_GrSup.Controls.Add(this.cam_descripcion);
            this.TFic_GrSup.Controls.Add(this.label7);
            this.TFic_GrSup.Controls.Add(this.label5);
            this.TFic_GrSup.Controls.Add(this.label2);
            this.TFic_GrSup.Size = new System.Drawing.Size(746, 60);
            this.TFic_GrSup.TabIndex = 1;
            this.TFic_GrSup.Controls.SetChildIndex(this.label2, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.TFic_GrCodigos, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.label5, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.label7, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.cam_descripcion, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.cam_dgtClasePermiso, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.cam_caducidad, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.label8, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.cam_mesesAntelacion, 0);
            // 
            // TFic_GrCodigos
            // 
            this.TFic_GrCodigos.Controls.Add(this.cod_codigo);
            this.TFic_GrCodigos.Controls.Add(this.label1);
            this.TFic_GrCodigos.Dock = System.Windows.Forms.DockStyle.None;
            this.TFic_GrCodigos.Location = new System.Drawing.Point(5, 4);
            this.TFic_GrCodigos.Size = new System.Drawing.Size(172, 50);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.TFic_BtNueva, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.label1, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.cod_codigo, 0);
            // 
            // TFic_BtAceptar
            // 
            this.TFic_BtAceptar.ImageIndex = 1;
            // 
            // TFic_BtCancelar
            // 
            this.TFic_BtCancelar.ImageIndex = 1;
            // 
            // TFic_BtBorrar
            // 
            this.TFic_BtBorrar.ImageIndex = 1;
            // 
            // TFic_BtSiguiente
            // 
            this.TFic_BtSiguiente.ImageIndex = 1;
            // 
            // TFic_BtAnterior
            // 
            this.TFic_BtAnterior.ImageIndex = 1;
            // 
            // TFic_BtBusquedas
            // 
            this.TFic_BtBusquedas.ImageIndex = 1;
            // 
            // TFic_BtNueva
            // 
            this.TFic_BtNueva.Location = new System.Drawing.Point(3, 24);
            this.TFic_BtNueva.Size = new System.Drawing.Size(15, 16);
            // 
            // tabLista
            // 
            this.tabLista.Size = new System.Drawing.Size(750, 486);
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
            // TLis_GrIzq
            // 
            this.TLis_GrIzq.Size = new System.Drawing.Size(20, 387);
            // 
            // TLis_GrDer
            // 
            this.TLis_GrDer.Location = new System.Drawing.Point(726, 40);
            this.TLis_GrDer.Size = new System.Drawing.Size(20, 387);
            // 
            // TLis_GrInfDer
            // 
            this.TLis_GrInfDer.Location = new System.Drawing.Point(527, 0);
            // 
            // TLis_GrInfCen
            // 
            this.TLis_GrInfCen.Size = new System.Drawing.Size(282, 51);
            // 
            // TLis_GrSup
            // 
            this.TLis_GrSup.Size = new System.Drawing.Size(746, 40);
            // 
            // TLis_DataGrid
            // 
            this.TLis_DataGrid.Size = new System.Drawing.Size(706, 387);
            this.TLis_DataGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.TLis_DataGrid_Estilo});
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(3, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "Código:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(177, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 22);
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
        "FROM TiposCarnets",
        "ORDER BY codigo",
        ";"};
            this.cod_codigo.ItemHeight = 20;
            this.cod_codigo.ListaValoresRellena = null;
            this.cod_codigo.Location = new System.Drawing.Point(81, 6);
            this.cod_codigo.MaxDropDownItems = 12;
            this.cod_codigo.Name = "cod_codigo";
            this.cod_codigo.NombreCampo = "codigo";
            this.cod_codigo.PierdeFocoAutomatico = true;
            this.cod_codigo.Size = new System.Drawing.Size(83, 28);
            this.cod_codigo.TabIndex = 0;
            this.cod_codigo.TabIndexPrincipal = true;
            // 
            // cam_descripcion
            // 
            this.cam_descripcion.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            this.cam_descripcion.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_descripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cam_descripcion.Location = new System.Drawing.Point(285, 6);
            this.cam_descripcion.Name = "cam_descripcion";
            this.cam_descripcion.NombreCampo = "descripcion";
            this.cam_descripcion.Size = new System.Drawing.Size(450, 22);
            this.cam_descripcion.TabIndex = 1;
            this.cam_descripcion.TabIndexPrincipal = true;
            // 
            // TLis_DataGrid_Estilo
            // 
            this.TLis_DataGrid_Estilo.AlternatingBackColor = System.Drawing.Color.White;
            this.TLis_DataGrid_Estilo.BackColor = System.Drawing.Color.White;
            this.TLis_DataGrid_Estilo.DataGrid = this.TLis_DataGrid;
            this.TLis_DataGrid_Estilo.ForeColor = System.Drawing.Color.Black;
            this.TLis_DataGrid_Estilo.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.TLis_DataGrid_EstiloCol1,
            this.TLis_DataGrid_EstiloCol2});
            this.TLis_DataGrid_Estilo.GridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(154)))), ((int)(((byte)(217)))));
            this.TLis_DataGrid_Estilo.HeaderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(198)))), ((int)(((byte)(233)))));
            this.TLis_DataGrid_Estilo.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TLis_DataGrid_Estilo.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.TLis_DataGrid_Estilo.LinkColor = System.Drawing.Color.Black;
            this.TLis_DataGrid_Estilo.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(134)))), ((int)(((byte)(203)))));
            this.TLis_DataGrid_Estilo.SelectionForeColor = System.Drawing.Color.White;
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
            // grid_ARealizar
            // 
            this.grid_ARealizar.AlternatingBackColor = System.Drawing.Color.White;
            this.grid_ARealizar.BackColor = System.Drawing.Color.White;
            this.grid_ARealizar.BackgroundColor = System.Drawing.SystemColors.Window;
            this.grid_ARealizar.Calculado_CodigoAuto_NombreCampo = "linea";
            this.grid_ARealizar.Calculado_ContadorAuto_NombreCampo = "orden";
            this.grid_ARealizar.Calculado_ContadorAuto_NumeroInicial = 1;
            this.grid_ARealizar.Calculado_DependeDe = new string[] {
        "This.codigo"};
            this.grid_ARealizar.Calculado_Formula = new string[] {
        "SELECT *,",
        "  (",
        "    SELECT ConceptosDeuda.descripcion",
        "    FROM   ConceptosDeuda",
        "    WHERE ConceptosDeuda.codigo = TiposCarnets_ConceptosARealizar.codigo_ConceptosDeuda",
        "  ) AS CAL_DESCRIPCION,",
        "  ((",
        "    SELECT ConceptosDeuda.importeBruto",
        "    FROM   ConceptosDeuda",
        "    WHERE ConceptosDeuda.codigo = TiposCarnets_ConceptosARealizar.codigo_ConceptosDeuda",
        "  )+0) AS CAL_BRUTO",
        "FROM TiposCarnets_ConceptosARealizar",
        "WHERE ",
        "        codigo_TiposCarnets = \"<<Valor|This.codigo|0>>\"",
        "ORDER BY orden, linea",
        ";"};
            this.grid_ARealizar.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.EXISTENCIA;
            this.grid_ARealizar.CaptionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(154)))), ((int)(((byte)(217)))));
            this.grid_ARealizar.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid_ARealizar.CaptionForeColor = System.Drawing.Color.White;
            this.grid_ARealizar.CaptionText = "Conceptos a realizar";
            this.grid_ARealizar.DataMember = "";
            this.grid_ARealizar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_ARealizar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid_ARealizar.ForeColor = System.Drawing.Color.Black;
            this.grid_ARealizar.GridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(154)))), ((int)(((byte)(217)))));
            this.grid_ARealizar.HeaderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(198)))), ((int)(((byte)(233)))));
            this.grid_ARealizar.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid_ARealizar.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.grid_ARealizar.LinkColor = System.Drawing.Color.Black;
            this.grid_ARealizar.Location = new System.Drawing.Point(0, 0);
            this.grid_ARealizar.Name = "grid_ARealizar";
            this.grid_ARealizar.ParentRowsBackColor = System.Drawing.Color.White;
            this.grid_ARealizar.ParentRowsForeColor = System.Drawing.Color.Black;
            this.grid_ARealizar.RowHeaderWidth = 20;
            this.grid_ARealizar.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(134)))), ((int)(((byte)(203)))));
            this.grid_ARealizar.SelectionForeColor = System.Drawing.Color.White;
            this.grid_ARealizar.Size = new System.Drawing.Size(400, 196);
            this.grid_ARealizar.TabIndex = 0;
            this.grid_ARealizar.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.grid_ARealizar_Est});
            // 
            // grid_ARealizar_Est
            // 
            this.grid_ARealizar_Est.DataGrid = this.grid_ARealizar;
            this.grid_ARealizar_Est.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.grid_ARealizar_EstCol0,
            this.grid_ARealizar_EstNav0,
            this.grid_ARealizar_EstCol1,
            this.grid_ARealizar_EstCol5,
            this.grid_ARealizar_EstCol2,
            this.grid_ARealizar_EstNav2,
            this.grid_ARealizar_EstCol2Des,
            this.grid_ARealizar_EstCol2Bruto,
            this.grid_ARealizar_EstCol3,
            this.grid_ARealizar_EstCol4,
            this.grid_ARealizar_EstCol6});
            this.grid_ARealizar_Est.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // grid_ARealizar_EstCol0
            // 
            this.grid_ARealizar_EstCol0.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.grid_ARealizar_EstCol0.Format = "";
            this.grid_ARealizar_EstCol0.FormatInfo = null;
            this.grid_ARealizar_EstCol0.HeaderText = "Cod.";
            this.grid_ARealizar_EstCol0.MappingName = "linea";
            this.grid_ARealizar_EstCol0.NavegaFormula = new string[] {
        "ThisAsociado>Navega.linea",
        "This.codigo>Navega.codigo_TiposCarnets"};
            this.grid_ARealizar_EstCol0.NavegaRelacionCampos = new string[] {
        "Control.grid_ARealizar_EstCol2>Navega.codigo_ConceptosDeuda"};
            this.grid_ARealizar_EstCol0.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Genericos.FrTiposCarnets_ConceptosARealizar";
            this.grid_ARealizar_EstCol0.NullText = "";
            this.grid_ARealizar_EstCol0.ReadOnly = true;
            this.grid_ARealizar_EstCol0.Width = 0;
            // 
            // grid_ARealizar_EstNav0
            // 
            this.grid_ARealizar_EstNav0.ControlAsociado = this.grid_ARealizar_EstCol0;
            this.grid_ARealizar_EstNav0.HeaderText = "Mod";
            this.grid_ARealizar_EstNav0.Height = 0;
            this.grid_ARealizar_EstNav0.Imagen = ((System.Drawing.Image)(resources.GetObject("grid_ARealizar_EstNav0.Imagen")));
            this.grid_ARealizar_EstNav0.MappingName = "wrkNavega";
            this.grid_ARealizar_EstNav0.NullText = "";
            this.grid_ARealizar_EstNav0.ReadOnly = true;
            this.grid_ARealizar_EstNav0.TipoImagen = Zennerex.CytaTia.Clases.Enumeradores.ENUM_NavegaTipoImagen.LAPIZ;
            this.grid_ARealizar_EstNav0.Width = 0;
            // 
            // grid_ARealizar_EstCol1
            // 
            this.grid_ARealizar_EstCol1.ControlAlQueEsIgual = this.cod_codigo;
            this.grid_ARealizar_EstCol1.Format = "";
            this.grid_ARealizar_EstCol1.FormatInfo = null;
            this.grid_ARealizar_EstCol1.HeaderText = "Carnet";
            this.grid_ARealizar_EstCol1.MappingName = "codigo_TiposCarnets";
            this.grid_ARealizar_EstCol1.NullText = "";
            this.grid_ARealizar_EstCol1.Width = 0;
            // 
            // grid_ARealizar_EstCol5
            // 
            this.grid_ARealizar_EstCol5.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.grid_ARealizar_EstCol5.Format = "";
            this.grid_ARealizar_EstCol5.FormatInfo = null;
            this.grid_ARealizar_EstCol5.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO;
            this.grid_ARealizar_EstCol5.HeaderText = "Orden";
            this.grid_ARealizar_EstCol5.MappingName = "orden";
            this.grid_ARealizar_EstCol5.NullText = "";
            this.grid_ARealizar_EstCol5.ReadOnly = true;
            this.grid_ARealizar_EstCol5.Width = 40;
            // 
            // grid_ARealizar_EstCol2
            // 
            this.grid_ARealizar_EstCol2.Format = "";
            this.grid_ARealizar_EstCol2.FormatInfo = null;
            this.grid_ARealizar_EstCol2.FormulaAutoRellena = new string[] {
        "SELECT codigo, descripcion",
        "FROM ConceptosDeuda",
        "ORDER BY descripcion",
        ";"};
            this.grid_ARealizar_EstCol2.HeaderText = "Concepto";
            this.grid_ARealizar_EstCol2.ListaValoresRellena = null;
            this.grid_ARealizar_EstCol2.MappingName = "codigo_ConceptosDeuda";
            this.grid_ARealizar_EstCol2.NameZennerex = "grid_ARealizar_EstCol2";
            this.grid_ARealizar_EstCol2.NavegaFormula = new string[] {
        "ThisAsociado>Navega.codigo"};
            this.grid_ARealizar_EstCol2.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Genericos.FrConceptosDeuda";
            this.grid_ARealizar_EstCol2.NullText = "";
            this.grid_ARealizar_EstCol2.Width = 65;
            // 
            // grid_ARealizar_EstNav2
            // 
            this.grid_ARealizar_EstNav2.ControlAsociado = this.grid_ARealizar_EstCol2;
            this.grid_ARealizar_EstNav2.HeaderText = "Ver";
            this.grid_ARealizar_EstNav2.Height = 0;
            this.grid_ARealizar_EstNav2.Imagen = ((System.Drawing.Image)(resources.GetObject("grid_ARealizar_EstNav2.Imagen")));
            this.grid_ARealizar_EstNav2.MappingName = "wrkNavega1";
            this.grid_ARealizar_EstNav2.NullText = "";
            this.grid_ARealizar_EstNav2.ReadOnly = true;
            this.grid_ARealizar_EstNav2.Width = 25;
            // 
            // grid_ARealizar_EstCol2Des
            // 
            this.grid_ARealizar_EstCol2Des.Calculado_DependeDe = new string[] {
        "Control.grid_ARealizar_EstCol2"};
            this.grid_ARealizar_EstCol2Des.Calculado_Formula = new string[] {
        "SELECT ConceptosDeuda.descripcion",
        "    FROM   ConceptosDeuda",
        "    WHERE ConceptosDeuda.codigo = \"<<Valor|Control.grid_ARealizar_EstCol2|0>>\"",
        ";"};
            this.grid_ARealizar_EstCol2Des.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
            this.grid_ARealizar_EstCol2Des.Format = "";
            this.grid_ARealizar_EstCol2Des.FormatInfo = null;
            this.grid_ARealizar_EstCol2Des.HeaderText = "Descripción";
            this.grid_ARealizar_EstCol2Des.MappingName = "CAL_DESCRIPCION";
            this.grid_ARealizar_EstCol2Des.NullText = "";
            this.grid_ARealizar_EstCol2Des.ReadOnly = true;
            this.grid_ARealizar_EstCol2Des.Width = 120;
            // 
            // grid_ARealizar_EstCol2Bruto
            // 
            this.grid_ARealizar_EstCol2Bruto.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.grid_ARealizar_EstCol2Bruto.Calculado_DependeDe = new string[] {
        "Control.grid_ARealizar_EstCol2"};
            this.grid_ARealizar_EstCol2Bruto.Calculado_Formula = new string[] {
        "SELECT ConceptosDeuda.importeBruto",
        "    FROM   ConceptosDeuda",
        "    WHERE ConceptosDeuda.codigo = \"<<Valor|Control.grid_ARealizar_EstCol2|0>>\"",
        ";"};
            this.grid_ARealizar_EstCol2Bruto.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
            this.grid_ARealizar_EstCol2Bruto.Format = "";
            this.grid_ARealizar_EstCol2Bruto.FormatInfo = null;
            this.grid_ARealizar_EstCol2Bruto.HeaderText = "Importe.";
            this.grid_ARealizar_EstCol2Bruto.MappingName = "CAL_BRUTO";
            this.grid_ARealizar_EstCol2Bruto.NullText = "";
            this.grid_ARealizar_EstCol2Bruto.ReadOnly = true;
            this.grid_ARealizar_EstCol2Bruto.Width = 70;
            // 
            // grid_ARealizar_EstCol3
            // 
            this.grid_ARealizar_EstCol3.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.grid_ARealizar_EstCol3.Format = "";
            this.grid_ARealizar_EstCol3.FormatInfo = null;
            this.grid_ARealizar_EstCol3.HeaderText = "Cant.";
            this.grid_ARealizar_EstCol3.MappingName = "cantidad";
            this.grid_ARealizar_EstCol3.NullText = "";
            this.grid_ARealizar_EstCol3.Width = 40;
            // 
            // grid_ARealizar_EstCol4
            // 
            this.grid_ARealizar_EstCol4.AllowNull = false;
            this.grid_ARealizar_EstCol4.HeaderText = "No cobrar 1ª";
            this.grid_ARealizar_EstCol4.MappingName = "noCobrarAlta";
            this.grid_ARealizar_EstCol4.NullText = "";
            this.grid_ARealizar_EstCol4.Width = 85;
            // 
            // grid_ARealizar_EstCol6
            // 
            this.grid_ARealizar_EstCol6.Format = "";
            this.grid_ARealizar_EstCol6.FormatInfo = null;
            this.grid_ARealizar_EstCol6.HeaderText = "Observaciones";
            this.grid_ARealizar_EstCol6.MappingName = "observacion";
            this.grid_ARealizar_EstCol6.NullText = "";
            this.grid_ARealizar_EstCol6.Width = 300;
            // 
            // grid_Aprobados
            // 
            this.grid_Aprobados.AlternatingBackColor = System.Drawing.Color.White;
            this.grid_Aprobados.BackColor = System.Drawing.Color.White;
            this.grid_Aprobados.BackgroundColor = System.Drawing.SystemColors.Window;
            this.grid_Aprobados.Calculado_CodigoAuto_NombreCampo = "linea";
            this.grid_Aprobados.Calculado_DependeDe = new string[] {
        "This.codigo"};
            this.grid_Aprobados.Calculado_Formula = new string[] {
        "SELECT *,",
        "  (",
        "    SELECT ConceptosDeuda.descripcion",
        "    FROM   ConceptosDeuda",
        "    WHERE ConceptosDeuda.codigo = TiposCarnets_ConceptosAprobados.codigo_ConceptosDeuda",
        "  ) AS CAL_DESCRIPCION",
        "FROM TiposCarnets_ConceptosAprobados",
        "WHERE ",
        "        codigo_TiposCarnets = \"<<Valor|This.codigo|0>>\"",
        "ORDER BY linea",
        ";"};
            this.grid_Aprobados.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.EXISTENCIA;
            this.grid_Aprobados.CaptionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(154)))), ((int)(((byte)(217)))));
            this.grid_Aprobados.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid_Aprobados.CaptionForeColor = System.Drawing.Color.White;
            this.grid_Aprobados.CaptionText = " Conceptos aprobados";
            this.grid_Aprobados.DataMember = "";
            this.grid_Aprobados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_Aprobados.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid_Aprobados.ForeColor = System.Drawing.Color.Black;
            this.grid_Aprobados.GridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(154)))), ((int)(((byte)(217)))));
            this.grid_Aprobados.HeaderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(198)))), ((int)(((byte)(233)))));
            this.grid_Aprobados.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid_Aprobados.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.grid_Aprobados.LinkColor = System.Drawing.Color.Black;
            this.grid_Aprobados.Location = new System.Drawing.Point(0, 0);
            this.grid_Aprobados.Name = "grid_Aprobados";
            this.grid_Aprobados.ParentRowsBackColor = System.Drawing.Color.White;
            this.grid_Aprobados.ParentRowsForeColor = System.Drawing.Color.Black;
            this.grid_Aprobados.RowHeaderWidth = 20;
            this.grid_Aprobados.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(134)))), ((int)(((byte)(203)))));
            this.grid_Aprobados.SelectionForeColor = System.Drawing.Color.White;
            this.grid_Aprobados.Size = new System.Drawing.Size(312, 196);
            this.grid_Aprobados.TabIndex = 0;
            this.grid_Aprobados.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.grid_Aprobados_Est});
            // 
            // grid_Aprobados_Est
            // 
            this.grid_Aprobados_Est.DataGrid = this.grid_Aprobados;
            this.grid_Aprobados_Est.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.grid_Aprobados_EstCol0,
            this.grid_Aprobados_EstNav0,
            this.grid_Aprobados_EstCol1,
            this.grid_Aprobados_EstCol2,
            this.grid_Aprobados_EstNav2,
            this.grid_Aprobados_EstCol2Des,
            this.grid_Aprobados_EstCol3});
            this.grid_Aprobados_Est.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // grid_Aprobados_EstCol0
            // 
            this.grid_Aprobados_EstCol0.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.grid_Aprobados_EstCol0.Format = "";
            this.grid_Aprobados_EstCol0.FormatInfo = null;
            this.grid_Aprobados_EstCol0.HeaderText = "Cod.";
            this.grid_Aprobados_EstCol0.MappingName = "linea";
            this.grid_Aprobados_EstCol0.NavegaFormula = new string[] {
        "ThisAsociado>Navega.linea",
        "This.codigo>Navega.codigo_TiposCarnets"};
            this.grid_Aprobados_EstCol0.NavegaRelacionCampos = new string[] {
        "Control.grid_Aprobados_EstCol2>Navega.codigo_ConceptosDeuda"};
            this.grid_Aprobados_EstCol0.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Genericos.FrTiposCarnets_ConceptosAprobados";
            this.grid_Aprobados_EstCol0.NullText = "";
            this.grid_Aprobados_EstCol0.Width = 0;
            // 
            // grid_Aprobados_EstNav0
            // 
            this.grid_Aprobados_EstNav0.ControlAsociado = this.grid_Aprobados_EstCol0;
            this.grid_Aprobados_EstNav0.HeaderText = "Mod";
            this.grid_Aprobados_EstNav0.Height = 0;
            this.grid_Aprobados_EstNav0.Imagen = ((System.Drawing.Image)(resources.GetObject("grid_Aprobados_EstNav0.Imagen")));
            this.grid_Aprobados_EstNav0.MappingName = "wrkNavega";
            this.grid_Aprobados_EstNav0.NullText = "";
            this.grid_Aprobados_EstNav0.ReadOnly = true;
            this.grid_Aprobados_EstNav0.Width = 0;
            // 
            // grid_Aprobados_EstCol1
            // 
            this.grid_Aprobados_EstCol1.ControlAlQueEsIgual = this.cod_codigo;
            this.grid_Aprobados_EstCol1.Format = "";
            this.grid_Aprobados_EstCol1.FormatInfo = null;
            this.grid_Aprobados_EstCol1.MappingName = "codigo_TiposCarnets";
            this.grid_Aprobados_EstCol1.NullText = "";
            this.grid_Aprobados_EstCol1.Width = 0;
            // 
            // grid_Aprobados_EstCol2
            // 
            this.grid_Aprobados_EstCol2.Format = "";
            this.grid_Aprobados_EstCol2.FormatInfo = null;
            this.grid_Aprobados_EstCol2.FormulaAutoRellena = new string[] {
        "SELECT codigo, descripcion",
        "FROM ConceptosDeuda",
        "ORDER BY descripcion",
        ";"};
            this.grid_Aprobados_EstCol2.HeaderText = "Concepto";
            this.grid_Aprobados_EstCol2.ListaValoresRellena = null;
            this.grid_Aprobados_EstCol2.MappingName = "codigo_ConceptosDeuda";
            this.grid_Aprobados_EstCol2.NameZennerex = "grid_Aprobados_EstCol2";
            this.grid_Aprobados_EstCol2.NavegaFormula = new string[] {
        "ThisAsociado>Navega.codigo"};
            this.grid_Aprobados_EstCol2.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Genericos.FrConceptosDeuda";
            this.grid_Aprobados_EstCol2.NullText = "";
            this.grid_Aprobados_EstCol2.Width = 65;
            // 
            // grid_Aprobados_EstNav2
            // 
            this.grid_Aprobados_EstNav2.ControlAsociado = this.grid_Aprobados_EstCol2;
            this.grid_Aprobados_EstNav2.HeaderText = "Ver";
            this.grid_Aprobados_EstNav2.Height = 0;
            this.grid_Aprobados_EstNav2.Imagen = ((System.Drawing.Image)(resources.GetObject("grid_Aprobados_EstNav2.Imagen")));
            this.grid_Aprobados_EstNav2.MappingName = "wrkNavega1";
            this.grid_Aprobados_EstNav2.NullText = "";
            this.grid_Aprobados_EstNav2.ReadOnly = true;
            this.grid_Aprobados_EstNav2.Width = 25;
            // 
            // grid_Aprobados_EstCol2Des
            // 
            this.grid_Aprobados_EstCol2Des.Calculado_DependeDe = new string[] {
        "Control.grid_Aprobados_EstCol2"};
            this.grid_Aprobados_EstCol2Des.Calculado_Formula = new string[] {
        "SELECT ConceptosDeuda.descripcion",
        "    FROM   ConceptosDeuda",
        "    WHERE ConceptosDeuda.codigo = \"<<Valor|Control.grid_Aprobados_EstCol2|0>>\"",
        ";"};
            this.grid_Aprobados_EstCol2Des.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
            this.grid_Aprobados_EstCol2Des.Format = "";
            this.grid_Aprobados_EstCol2Des.FormatInfo = null;
            this.grid_Aprobados_EstCol2Des.HeaderText = "Descripción";
            this.grid_Aprobados_EstCol2Des.MappingName = "CAL_DESCRIPCION";
            this.grid_Aprobados_EstCol2Des.NullText = "";
            this.grid_Aprobados_EstCol2Des.ReadOnly = true;
            this.grid_Aprobados_EstCol2Des.Width = 120;
            // 
            // grid_Aprobados_EstCol3
            // 
            this.grid_Aprobados_EstCol3.Format = "";
            this.grid_Aprobados_EstCol3.FormatInfo = null;
            this.grid_Aprobados_EstCol3.HeaderText = "Observaciones";
            this.grid_Aprobados_EstCol3.MappingName = "observacion";
            this.grid_Aprobados_EstCol3.NullText = "";
            this.grid_Aprobados_EstCol3.Width = 300;
            // 
            // panIzq
            // 
            this.panIzq.AutoScroll = true;
            this.panIzq.BackColor = System.Drawing.Color.White;
            this.panIzq.Controls.Add(this.grid_ARealizar);
            this.panIzq.DobleBufer = false;
            this.panIzq.Dock = System.Windows.Forms.DockStyle.Left;
            this.panIzq.ForeColor = System.Drawing.Color.Black;
            this.panIzq.Location = new System.Drawing.Point(0, 0);
            this.panIzq.Name = "panIzq";
            this.panIzq.Size = new System.Drawing.Size(400, 196);
            this.panIzq.TabIndex = 0;
            // 
            // panDer
            // 
            this.panDer.AutoScroll = true;
            this.panDer.BackColor = System.Drawing.Color.White;
            this.panDer.Controls.Add(this.grid_Aprobados);
            this.panDer.DobleBufer = false;
            this.panDer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panDer.ForeColor = System.Drawing.Color.Black;
            this.panDer.Location = new System.Drawing.Point(400, 0);
            this.panDer.Name = "panDer";
            this.panDer.Size = new System.Drawing.Size(312, 196);
            this.panDer.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(18, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(156, 22);
            this.label3.TabIndex = 9;
            this.label3.Text = "Máximo convocatorias:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_maximoConvocatorias
            // 
            this.cam_maximoConvocatorias.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_maximoConvocatorias.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cam_maximoConvocatorias.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO;
            this.cam_maximoConvocatorias.Location = new System.Drawing.Point(174, 18);
            this.cam_maximoConvocatorias.Name = "cam_maximoConvocatorias";
            this.cam_maximoConvocatorias.NombreCampo = "maximoConvocatorias";
            this.cam_maximoConvocatorias.Size = new System.Drawing.Size(50, 22);
            this.cam_maximoConvocatorias.TabIndex = 0;
            this.cam_maximoConvocatorias.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(21, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(135, 24);
            this.label4.TabIndex = 24;
            this.label4.Text = "Código concepto:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cal_conceptoDescripcion
            // 
            this.cal_conceptoDescripcion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cal_conceptoDescripcion.BackColor = System.Drawing.Color.LemonChiffon;
            this.cal_conceptoDescripcion.Calculado_DependeDe = new string[] {
        "This.codigo_ConceptoPapeles"};
            this.cal_conceptoDescripcion.Calculado_Formula = new string[] {
        "SELECT descripcion",
        "FROM ConceptosDeuda",
        "WHERE codigo= \"<<Valor|This.codigo_ConceptoPapeles|0>>\"",
        ";"};
            this.cal_conceptoDescripcion.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
            this.cal_conceptoDescripcion.Enabled = false;
            this.cal_conceptoDescripcion.EsEnabled = false;
            this.cal_conceptoDescripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cal_conceptoDescripcion.Location = new System.Drawing.Point(284, 47);
            this.cal_conceptoDescripcion.Name = "cal_conceptoDescripcion";
            this.cal_conceptoDescripcion.Size = new System.Drawing.Size(415, 22);
            this.cal_conceptoDescripcion.TabIndex = 3;
            // 
            // nav_ConceptosDeuda
            // 
            this.nav_ConceptosDeuda.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.nav_ConceptosDeuda.ControlAsociado = this.cam_codigo_ConceptoPapeles;
            this.nav_ConceptosDeuda.Cursor = System.Windows.Forms.Cursors.Help;
            this.nav_ConceptosDeuda.ForeColor = System.Drawing.Color.Black;
            this.nav_ConceptosDeuda.Image = ((System.Drawing.Image)(resources.GetObject("nav_ConceptosDeuda.Image")));
            this.nav_ConceptosDeuda.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.nav_ConceptosDeuda.Location = new System.Drawing.Point(250, 45);
            this.nav_ConceptosDeuda.Name = "nav_ConceptosDeuda";
            this.nav_ConceptosDeuda.Size = new System.Drawing.Size(29, 25);
            this.nav_ConceptosDeuda.TabIndex = 2;
            this.nav_ConceptosDeuda.TabStop = false;
            this.nav_ConceptosDeuda.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.nav_ConceptosDeuda.UseVisualStyleBackColor = false;
            // 
            // cam_codigo_ConceptoPapeles
            // 
            this.cam_codigo_ConceptoPapeles.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_codigo_ConceptoPapeles.DropDownWidth = 250;
            this.cam_codigo_ConceptoPapeles.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cam_codigo_ConceptoPapeles.FormulaAutoRellena = new string[] {
        "SELECT codigo, descripcion",
        "FROM ConceptosDeuda",
        "WHERE",
        "  tipoDgt LIKE \"1-{{*}}\"",
        "ORDER BY",
        " codigo",
        ";"};
            this.cam_codigo_ConceptoPapeles.ItemHeight = 16;
            this.cam_codigo_ConceptoPapeles.ListaValoresRellena = null;
            this.cam_codigo_ConceptoPapeles.Location = new System.Drawing.Point(156, 45);
            this.cam_codigo_ConceptoPapeles.MaxDropDownItems = 12;
            this.cam_codigo_ConceptoPapeles.Name = "cam_codigo_ConceptoPapeles";
            this.cam_codigo_ConceptoPapeles.NavegaFormula = new string[] {
        "ThisAsociado>Navega.codigo"};
            this.cam_codigo_ConceptoPapeles.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Genericos.FrConceptosDeuda";
            this.cam_codigo_ConceptoPapeles.NombreCampo = "codigo_ConceptoPapeles";
            this.cam_codigo_ConceptoPapeles.Size = new System.Drawing.Size(90, 24);
            this.cam_codigo_ConceptoPapeles.TabIndex = 1;
            // 
            // cam_esLicenciaCiclomotor
            // 
            this.cam_esLicenciaCiclomotor.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.cam_esLicenciaCiclomotor.BackColor = System.Drawing.SystemColors.Window;
            this.cam_esLicenciaCiclomotor.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cam_esLicenciaCiclomotor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cam_esLicenciaCiclomotor.Location = new System.Drawing.Point(456, 18);
            this.cam_esLicenciaCiclomotor.Name = "cam_esLicenciaCiclomotor";
            this.cam_esLicenciaCiclomotor.NombreCampo = "esLicenciaCiclomotor";
            this.cam_esLicenciaCiclomotor.Size = new System.Drawing.Size(243, 22);
            this.cam_esLicenciaCiclomotor.TabIndex = 8;
            this.cam_esLicenciaCiclomotor.Text = "Es licencia ciclomotor (Obsoleto)";
            this.toolTipZennerexFr.SetToolTip(this.cam_esLicenciaCiclomotor, "Obsoleto. No se utiliza si las tasas se determinan aqui con lo que las tasas defi" +
                    "nidas en la sección ya no se utilizan.");
            this.cam_esLicenciaCiclomotor.UseVisualStyleBackColor = false;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(177, 30);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 22);
            this.label5.TabIndex = 28;
            this.label5.Text = "Clase permiso:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_dgtClasePermiso
            // 
            this.cam_dgtClasePermiso.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_dgtClasePermiso.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cam_dgtClasePermiso.Location = new System.Drawing.Point(285, 30);
            this.cam_dgtClasePermiso.Name = "cam_dgtClasePermiso";
            this.cam_dgtClasePermiso.NombreCampo = "dgtClasePermiso";
            this.cam_dgtClasePermiso.Size = new System.Drawing.Size(50, 22);
            this.cam_dgtClasePermiso.TabIndex = 2;
            // 
            // cam_noCobrarAltaPapeles
            // 
            this.cam_noCobrarAltaPapeles.BackColor = System.Drawing.SystemColors.Window;
            this.cam_noCobrarAltaPapeles.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cam_noCobrarAltaPapeles.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cam_noCobrarAltaPapeles.Location = new System.Drawing.Point(288, 73);
            this.cam_noCobrarAltaPapeles.Name = "cam_noCobrarAltaPapeles";
            this.cam_noCobrarAltaPapeles.NombreCampo = "noCobrarAltaPapeles";
            this.cam_noCobrarAltaPapeles.Size = new System.Drawing.Size(280, 22);
            this.cam_noCobrarAltaPapeles.TabIndex = 5;
            this.cam_noCobrarAltaPapeles.Text = "No cobrar el expediente la primera vez.";
            this.cam_noCobrarAltaPapeles.UseVisualStyleBackColor = false;
            // 
            // cal_conceptoBruto
            // 
            this.cal_conceptoBruto.BackColor = System.Drawing.Color.LemonChiffon;
            this.cal_conceptoBruto.Calculado_DependeDe = new string[] {
        "This.codigo_ConceptoPapeles"};
            this.cal_conceptoBruto.Calculado_Formula = new string[] {
        "SELECT importeBruto",
        "FROM ConceptosDeuda",
        "WHERE codigo= \"<<Valor|This.codigo_ConceptoPapeles|0>>\"",
        ";"};
            this.cal_conceptoBruto.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
            this.cal_conceptoBruto.Enabled = false;
            this.cal_conceptoBruto.EsEnabled = false;
            this.cal_conceptoBruto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cal_conceptoBruto.Location = new System.Drawing.Point(171, 73);
            this.cal_conceptoBruto.Name = "cal_conceptoBruto";
            this.cal_conceptoBruto.Size = new System.Drawing.Size(99, 22);
            this.cal_conceptoBruto.TabIndex = 4;
            this.cal_conceptoBruto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(81, 73);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 22);
            this.label6.TabIndex = 30;
            this.label6.Text = "Importe:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(342, 30);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(118, 22);
            this.label7.TabIndex = 32;
            this.label7.Text = "Años de validez:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_caducidad
            // 
            this.cam_caducidad.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_caducidad.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cam_caducidad.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO;
            this.cam_caducidad.Location = new System.Drawing.Point(465, 30);
            this.cam_caducidad.Name = "cam_caducidad";
            this.cam_caducidad.NombreCampo = "caducidad";
            this.cam_caducidad.Size = new System.Drawing.Size(50, 22);
            this.cam_caducidad.TabIndex = 3;
            this.cam_caducidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // grExpediente
            // 
            this.grExpediente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.grExpediente.BackColor = System.Drawing.Color.White;
            this.grExpediente.Controls.Add(this.cam_dgtTasaCambioExpediente);
            this.grExpediente.Controls.Add(this.label16);
            this.grExpediente.Controls.Add(this.cam_dgtTasaNormal);
            this.grExpediente.Controls.Add(this.label10);
            this.grExpediente.Controls.Add(this.label4);
            this.grExpediente.Controls.Add(this.cam_maximoConvocatorias);
            this.grExpediente.Controls.Add(this.cal_conceptoBruto);
            this.grExpediente.Controls.Add(this.nav_ConceptosDeuda);
            this.grExpediente.Controls.Add(this.cam_codigo_ConceptoPapeles);
            this.grExpediente.Controls.Add(this.cal_conceptoDescripcion);
            this.grExpediente.Controls.Add(this.label3);
            this.grExpediente.Controls.Add(this.cam_esLicenciaCiclomotor);
            this.grExpediente.Controls.Add(this.cam_noCobrarAltaPapeles);
            this.grExpediente.Controls.Add(this.label6);
            this.grExpediente.ForeColor = System.Drawing.Color.Black;
            this.grExpediente.Location = new System.Drawing.Point(3, 3);
            this.grExpediente.Name = "grExpediente";
            this.grExpediente.Size = new System.Drawing.Size(705, 129);
            this.grExpediente.TabIndex = 5;
            this.grExpediente.TabStop = false;
            this.grExpediente.Text = "Tramitación expediente";
            // 
            // cam_dgtTasaCambioExpediente
            // 
            this.cam_dgtTasaCambioExpediente.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_dgtTasaCambioExpediente.DropDownWidth = 200;
            this.cam_dgtTasaCambioExpediente.FormulaAutoRellena = new string[] {
        "SELECT codigo, descripcion",
        "FROM ConceptosDeuda",
        "WHERE",
        "  tipoDgt LIKE \"2-{{*}}\"",
        "ORDER BY",
        " codigo",
        ";"};
            this.cam_dgtTasaCambioExpediente.ListaValoresRellena = null;
            this.cam_dgtTasaCambioExpediente.Location = new System.Drawing.Point(387, 99);
            this.cam_dgtTasaCambioExpediente.MaxDropDownItems = 12;
            this.cam_dgtTasaCambioExpediente.Name = "cam_dgtTasaCambioExpediente";
            this.cam_dgtTasaCambioExpediente.NombreCampo = "dgtTasaCambioExpediente";
            this.cam_dgtTasaCambioExpediente.Size = new System.Drawing.Size(80, 24);
            this.cam_dgtTasaCambioExpediente.TabIndex = 7;
            this.toolTipZennerexFr.SetToolTip(this.cam_dgtTasaCambioExpediente, "Si las tasas se determinan aqui, las tasas definidas en la sección ya no se utili" +
                    "zan.");
            // 
            // label16
            // 
            this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label16.Location = new System.Drawing.Point(213, 99);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(174, 24);
            this.label16.TabIndex = 34;
            this.label16.Text = "Tasa traslado expediente:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_dgtTasaNormal
            // 
            this.cam_dgtTasaNormal.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_dgtTasaNormal.DropDownWidth = 200;
            this.cam_dgtTasaNormal.FormulaAutoRellena = new string[] {
        "SELECT codigo, descripcion",
        "FROM ConceptosDeuda",
        "WHERE",
        "  tipoDgt LIKE \"2-{{*}}\"",
        "ORDER BY",
        " codigo",
        ";"};
            this.cam_dgtTasaNormal.ListaValoresRellena = null;
            this.cam_dgtTasaNormal.Location = new System.Drawing.Point(129, 99);
            this.cam_dgtTasaNormal.MaxDropDownItems = 12;
            this.cam_dgtTasaNormal.Name = "cam_dgtTasaNormal";
            this.cam_dgtTasaNormal.NombreCampo = "dgtTasaNormal";
            this.cam_dgtTasaNormal.Size = new System.Drawing.Size(80, 24);
            this.cam_dgtTasaNormal.TabIndex = 6;
            this.toolTipZennerexFr.SetToolTip(this.cam_dgtTasaNormal, "Si las tasas se determinan aqui, las tasas definidas en la sección ya no se utili" +
                    "zan.\r\n");
            // 
            // label10
            // 
            this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label10.Location = new System.Drawing.Point(21, 99);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(108, 24);
            this.label10.TabIndex = 33;
            this.label10.Text = "Tasa normal:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_mesesAntelacion
            // 
            this.cam_mesesAntelacion.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_mesesAntelacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cam_mesesAntelacion.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO;
            this.cam_mesesAntelacion.Location = new System.Drawing.Point(684, 30);
            this.cam_mesesAntelacion.Name = "cam_mesesAntelacion";
            this.cam_mesesAntelacion.NombreCampo = "mesesAntelacion";
            this.cam_mesesAntelacion.Size = new System.Drawing.Size(50, 22);
            this.cam_mesesAntelacion.TabIndex = 4;
            this.cam_mesesAntelacion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(522, 30);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(160, 22);
            this.label8.TabIndex = 34;
            this.label8.Text = "Meses antelación aviso:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // miTabControl1
            // 
            this.miTabControl1.BackColorBotonSelec = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(190)))), ((int)(((byte)(230)))));
            this.miTabControl1.BackColorBotonUnselec = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(215)))), ((int)(((byte)(240)))));
            this.miTabControl1.BackColorResto = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(245)))), ((int)(((byte)(250)))));
            this.miTabControl1.Controls.Add(this.tabPage1);
            this.miTabControl1.Controls.Add(this.tabPage2);
            this.miTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.miTabControl1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.miTabControl1.ForeColorBoton = System.Drawing.Color.Black;
            this.miTabControl1.HotTrack = true;
            this.miTabControl1.Location = new System.Drawing.Point(0, 0);
            this.miTabControl1.Name = "miTabControl1";
            this.miTabControl1.Padding = new System.Drawing.Point(10, 2);
            this.miTabControl1.SelectedIndex = 0;
            this.miTabControl1.ShowToolTips = true;
            this.miTabControl1.Size = new System.Drawing.Size(726, 367);
            this.miTabControl1.TabIndex = 0;
            this.miTabControl1.UsaColoresPersonalizados = true;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.miPanel1);
            this.tabPage1.Controls.Add(this.miPanel2);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(718, 340);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "General";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // miPanel1
            // 
            this.miPanel1.AutoScroll = true;
            this.miPanel1.BackColor = System.Drawing.Color.White;
            this.miPanel1.Controls.Add(this.splitter1);
            this.miPanel1.Controls.Add(this.panDer);
            this.miPanel1.Controls.Add(this.panIzq);
            this.miPanel1.DobleBufer = false;
            this.miPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.miPanel1.ForeColor = System.Drawing.Color.Black;
            this.miPanel1.Location = new System.Drawing.Point(3, 141);
            this.miPanel1.Name = "miPanel1";
            this.miPanel1.Size = new System.Drawing.Size(712, 196);
            this.miPanel1.TabIndex = 36;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.DarkGoldenrod;
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitter1.Location = new System.Drawing.Point(400, 0);
            this.splitter1.MinSize = 100;
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 196);
            this.splitter1.TabIndex = 3;
            this.splitter1.TabStop = false;
            // 
            // miPanel2
            // 
            this.miPanel2.AutoScroll = true;
            this.miPanel2.BackColor = System.Drawing.Color.White;
            this.miPanel2.Controls.Add(this.grExpediente);
            this.miPanel2.DobleBufer = false;
            this.miPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.miPanel2.ForeColor = System.Drawing.Color.Black;
            this.miPanel2.Location = new System.Drawing.Point(3, 3);
            this.miPanel2.Name = "miPanel2";
            this.miPanel2.Size = new System.Drawing.Size(712, 138);
            this.miPanel2.TabIndex = 37;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.miGroupBox2);
            this.tabPage2.Controls.Add(this.miGroupBox1);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(718, 340);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Varios";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // miGroupBox2
            // 
            this.miGroupBox2.BackColor = System.Drawing.Color.White;
            this.miGroupBox2.Controls.Add(this.label9);
            this.miGroupBox2.Controls.Add(this.cam_fechaAlta);
            this.miGroupBox2.Controls.Add(this.cam_dadoDeBaja);
            this.miGroupBox2.Controls.Add(this.cam_fechaBaja);
            this.miGroupBox2.Controls.Add(this.label11);
            this.miGroupBox2.ForeColor = System.Drawing.Color.Black;
            this.miGroupBox2.Location = new System.Drawing.Point(15, 6);
            this.miGroupBox2.Name = "miGroupBox2";
            this.miGroupBox2.Size = new System.Drawing.Size(351, 81);
            this.miGroupBox2.TabIndex = 39;
            this.miGroupBox2.TabStop = false;
            this.miGroupBox2.Text = "Periodo de validez";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(33, 21);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(91, 22);
            this.label9.TabIndex = 35;
            this.label9.Text = "Fecha alta:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_fechaAlta
            // 
            this.cam_fechaAlta.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_fechaAlta.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA;
            this.cam_fechaAlta.Location = new System.Drawing.Point(129, 21);
            this.cam_fechaAlta.Name = "cam_fechaAlta";
            this.cam_fechaAlta.NombreCampo = "fechaAlta";
            this.cam_fechaAlta.Size = new System.Drawing.Size(81, 22);
            this.cam_fechaAlta.TabIndex = 33;
            // 
            // cam_dadoDeBaja
            // 
            this.cam_dadoDeBaja.AutoSize = true;
            this.cam_dadoDeBaja.BackColor = System.Drawing.SystemColors.Window;
            this.cam_dadoDeBaja.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cam_dadoDeBaja.Location = new System.Drawing.Point(225, 51);
            this.cam_dadoDeBaja.Name = "cam_dadoDeBaja";
            this.cam_dadoDeBaja.NombreCampo = "dadoDeBaja";
            this.cam_dadoDeBaja.Size = new System.Drawing.Size(116, 21);
            this.cam_dadoDeBaja.TabIndex = 1;
            this.cam_dadoDeBaja.Text = "Dado de baja";
            this.cam_dadoDeBaja.UseVisualStyleBackColor = true;
            // 
            // cam_fechaBaja
            // 
            this.cam_fechaBaja.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_fechaBaja.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA;
            this.cam_fechaBaja.Location = new System.Drawing.Point(129, 48);
            this.cam_fechaBaja.Name = "cam_fechaBaja";
            this.cam_fechaBaja.NombreCampo = "fechaBaja";
            this.cam_fechaBaja.Size = new System.Drawing.Size(81, 22);
            this.cam_fechaBaja.TabIndex = 0;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(21, 48);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(103, 22);
            this.label11.TabIndex = 37;
            this.label11.Text = "Hasta la fecha:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // miGroupBox1
            // 
            this.miGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.miGroupBox1.BackColor = System.Drawing.Color.White;
            this.miGroupBox1.Controls.Add(this.cam_observaciones);
            this.miGroupBox1.ForeColor = System.Drawing.Color.Black;
            this.miGroupBox1.Location = new System.Drawing.Point(54, 102);
            this.miGroupBox1.Name = "miGroupBox1";
            this.miGroupBox1.Size = new System.Drawing.Size(657, 231);
            this.miGroupBox1.TabIndex = 38;
            this.miGroupBox1.TabStop = false;
            this.miGroupBox1.Text = "Observaciones";
            // 
            // cam_observaciones
            // 
            this.cam_observaciones.AcceptsReturn = true;
            this.cam_observaciones.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_observaciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cam_observaciones.Location = new System.Drawing.Point(3, 18);
            this.cam_observaciones.Multiline = true;
            this.cam_observaciones.Name = "cam_observaciones";
            this.cam_observaciones.NombreCampo = "observaciones";
            this.cam_observaciones.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.cam_observaciones.Size = new System.Drawing.Size(651, 210);
            this.cam_observaciones.TabIndex = 0;
            // 
            // FrTiposCarnets
            // 
            this.ClientSize = new System.Drawing.Size(772, 545);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Name = "FrTiposCarnets";
            this.NombreFichero = "TiposCarnets";
            this.Text = "Tipos de permisos.";
            this.tabsMant.ResumeLayout(false);
            this.tabFicha.ResumeLayout(false);
            this.TFic_GrCen.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.grid_ARealizar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Aprobados)).EndInit();
            this.panIzq.ResumeLayout(false);
            this.panDer.ResumeLayout(false);
            this.grExpediente.ResumeLayout(false);
            this.grExpediente.PerformLayout();
            this.miTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.miPanel1.ResumeLayout(false);
            this.miPanel2.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.miGroupBox2.ResumeLayout(false);
            this.miGroupBox2.PerformLayout();
            this.miGroupBox1.ResumeLayout(false);
            this.miGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion

		#region Inicialización del formulario.
		private void inicializaFormulario()
		{
		}
		#endregion

        private void TFic_GrCen_Resize(object sender, System.EventArgs e)
        {
            // Integer division truncates before the multiply. A width of 726 gives 726/11 = 66,
            // and 66*7 = 462, about 64% of the width for the left grid. The width is recomputed on
            // every resize, so a splitter drag lasts only until the next one.
            panIzq.Size = new Size((TFic_GrCen.Width / 11) * 7 , panIzq.Height);
        }
    }

}
