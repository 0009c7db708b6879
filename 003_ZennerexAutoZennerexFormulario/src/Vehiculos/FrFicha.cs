/*
 * Builds the edit form for vehicle records on top of the Mantenimiento template. The constructor
 * runs InitializeComponent, which lays out the controls, and then inicializaFormulario, which is
 * empty. Each field is tied to a column of the Vehiculos table through NombreCampo. The inherited
 * list grid shows seven of those columns. A second tab lists the maintenance rows of the current
 * vehicle, and each row can open FrMantenimiento.
 */
namespace Zennerex.AutoZennerex.Formulario.Vehiculos
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	using Zennerex.ObveMex.Enumeradores;
	using Zennerex.CytaTia.CtrlBasicos;
	using Zennerex.CytaTia.CtrlDataGrid;
	using Zennerex.CytaTia.CtrlMuestra;
	using Zennerex.CytaTia.CtrlHeredado;
	using Zennerex.CytaTia.Clases;
	using Zennerex.CytaTia.Clases.Enumeradores;

	using Zennerex.AutoZennerex.Plantillas;
	

	/// <summary>
	/// Descripción breve de FrFicha.
	/// Definición de los elementos del Formulario
	/// Contendrá todos los componentes (Botones, Cajas de texto, ...)
	/// En principio, estarán todas las propiedades configuradas, en caso de querer algún cambio,
	/// lo haremos programáticamente
	/// </summary>
	public class FrFicha : Zennerex.AutoZennerex.Plantillas.Mantenimiento
	{
		// Declaración de Controles///////////////////////////////////////////
	
		#region Propiedades
		// Campos de la tabla en la Base de Datos.
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		/// <summary>
		/// Code selector, filled by the query SELECT codigo, matricula FROM Vehiculos ORDER BY
		/// codigo. gridMantenimiento_EstCol00 is paired to it through ControlAlQueEsIgual.
		/// </summary>
		private Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox cod_codigo;
		/// <summary>
		/// Sits in the top strip next to the code selector and is bound to matricula; like
		/// cod_codigo it sets TabIndexPrincipal.
		/// </summary>
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_matricula;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_marca;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_modelo;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_color;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		/// <summary>
		/// Formatted as FECHA, as is cam_fechaBaja.
		/// </summary>
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_fechaAlta;
		private System.Windows.Forms.Label label7;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_fechaBaja;
		/// <summary>
		/// Multiline text box that accepts Return and is anchored on all four sides, so it resizes
		/// with tabPage1.
		/// </summary>
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_observaciones;
		private System.Windows.Forms.Label label8;
		/// <summary>
		/// Table style for the inherited TLis_DataGrid. Its columns are added in the order Col1 to
		/// Col7, mapping codigo, matricula, marca, modelo, color, fechaAlta and fechaBaja.
		/// </summary>
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle TLis_DataGrid_Est;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstCol1;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstCol2;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstCol4;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstCol7;
		private Zennerex.CytaTia.CtrlHeredado.miGroupBox groupBox3;
		/// <summary>
		/// Disabled text field holding the photo name; zennerexPictureBox1 is paired to it and
		/// takes its folder from the fotos.Vehiculos.Ruta parameter.
		/// </summary>
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_foto;
		/// <summary>
		/// Accepts drag and drop and stretches the image to 110x110.
		/// </summary>
		private Zennerex.CytaTia.CtrlMuestra.ZennerexPictureBox zennerexPictureBox1;
		private Zennerex.CytaTia.CtrlHeredado.miTabControl miTabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		/// <summary>
		/// Shows Vehiculos_Mantenimiento rows whose codigo_Vehiculo matches This.codigo, ordered by
		/// linea. It lists This.codigo as its dependency, and Calculado_CodigoAuto_NombreCampo
		/// names linea. Row editing is off and all its columns are read-only.
		/// </summary>
		private Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid gridMantenimiento;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle gridMantenimiento_Est;
		/// <summary>
		/// Zero-width column carrying codigo_Vehiculo.
		/// </summary>
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridMantenimiento_EstCol00;
		/// <summary>
		/// Zero-width linea column. Its NavegaFormula passes linea and the vehicle code to
		/// FrMantenimiento.
		/// </summary>
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridMantenimiento_EstCol01;
		/// <summary>
		/// "Ver" button column tied to EstCol01; the grid is recalculated after navigating back.
		/// </summary>
		private Zennerex.CytaTia.CtrlNavega.ZennerexDataGridBotonNavega gridMantenimiento_EstcolNav;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridMantenimiento_EstCol2;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridMantenimiento_EstCol3;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridMantenimiento_EstCol4;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridMantenimiento_EstCol1;
		/// <summary>
		/// Declared here but added third in the column order.
		/// </summary>
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstCol3;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstCol5;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstCol6;
		#endregion Propiedades
	
	

		/// <summary>
		/// Variable del diseñador necesaria.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Constructor del Formulario, llama al constructor base y a las llamadas 
		/// de inicialización
		/// </summary>
		public FrFicha()
		{
			// Designer controls initialization
			InitializeComponent();

			// Otras inicializaciones
			inicializaFormulario();
		}


		/// <summary>
		///  Limpia los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only when disposing is true are the designer components released; base.Dispose runs
			// in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Inicialización Formulario (Designer)
		/// <summary>
		/// Inicialización de los componentes del formulario
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrFicha));
			label1 = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			cod_codigo = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
			cam_matricula = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
			label3 = new System.Windows.Forms.Label();
			cam_marca = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
			label4 = new System.Windows.Forms.Label();
			cam_modelo = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
			cam_color = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
			label5 = new System.Windows.Forms.Label();
			label6 = new System.Windows.Forms.Label();
			cam_fechaAlta = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
			label7 = new System.Windows.Forms.Label();
			cam_fechaBaja = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
			cam_observaciones = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
			label8 = new System.Windows.Forms.Label();
			TLis_DataGrid_Est = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
			TLis_DataGrid_EstCol1 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
			TLis_DataGrid_EstCol2 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
			TLis_DataGrid_EstCol3 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
			TLis_DataGrid_EstCol4 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
			TLis_DataGrid_EstCol5 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
			TLis_DataGrid_EstCol6 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
			TLis_DataGrid_EstCol7 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
			groupBox3 = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
			cam_foto = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
			zennerexPictureBox1 = new Zennerex.CytaTia.CtrlMuestra.ZennerexPictureBox();
			miTabControl1 = new Zennerex.CytaTia.CtrlHeredado.miTabControl();
			tabPage1 = new System.Windows.Forms.TabPage();
			tabPage2 = new System.Windows.Forms.TabPage();
			gridMantenimiento = new Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid();
			gridMantenimiento_Est = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
			gridMantenimiento_EstCol00 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
			gridMantenimiento_EstCol01 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
			gridMantenimiento_EstcolNav = new Zennerex.CytaTia.CtrlNavega.ZennerexDataGridBotonNavega();
			gridMantenimiento_EstCol1 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
			gridMantenimiento_EstCol2 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
			gridMantenimiento_EstCol3 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
			gridMantenimiento_EstCol4 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
			((System.Windows.Forms.Control)(this.tabsMant)).SuspendLayout();
			((System.Windows.Forms.Control)(this.tabFicha)).SuspendLayout();
			((System.Windows.Forms.Control)(this.TFic_GrCen)).SuspendLayout();
			((System.Windows.Forms.Control)(this.TFic_GrInf)).SuspendLayout();
			((System.Windows.Forms.Control)(this.TFic_GrSup)).SuspendLayout();
			((System.Windows.Forms.Control)(this.TFic_GrCodigos)).SuspendLayout();
			((System.Windows.Forms.Control)(this.TFic_GrInfIzq)).SuspendLayout();
			((System.Windows.Forms.Control)(this.TFic_GrInfDer)).SuspendLayout();
			((System.Windows.Forms.Control)(this.tabLista)).SuspendLayout();
			((System.Windows.Forms.Control)(this.TLis_GrInf)).SuspendLayout();
			((System.Windows.Forms.Control)(this.TLis_GrCen)).SuspendLayout();
			((System.Windows.Forms.Control)(this.TLis_GrInfDer)).SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TLis_DataGrid)).BeginInit();
			((System.Windows.Forms.Control)(this.frZennerexBordeCen)).SuspendLayout();
			((System.Windows.Forms.Control)(this.groupBox3)).SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.zennerexPictureBox1)).BeginInit();
			((System.Windows.Forms.Control)(this.miTabControl1)).SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridMantenimiento)).BeginInit();
			((System.Windows.Forms.Control)(this)).SuspendLayout();
			// 
			// tabsMant
			// 
			((System.Windows.Forms.Control)(this.tabsMant)).Size = new System.Drawing.Size(668, 479);
			// 
			// tabFicha
			// 
			((System.Windows.Forms.Control)(this.tabFicha)).Size = new System.Drawing.Size(660, 449);
			// 
			// TFic_GrCen
			// 
			((System.Windows.Forms.Control)(this.TFic_GrCen)).Controls.Add(this.miTabControl1);
			((System.Windows.Forms.Control)(this.TFic_GrCen)).Location = new System.Drawing.Point(20, 42);
			((System.Windows.Forms.Control)(this.TFic_GrCen)).Size = new System.Drawing.Size(616, 348);
			((System.Windows.Forms.Control)(this.TFic_GrCen)).TabIndex = 0;
			// 
			// TFic_GrDer
			// 
			((System.Windows.Forms.Control)(this.TFic_GrDer)).Location = new System.Drawing.Point(636, 42);
			((System.Windows.Forms.Control)(this.TFic_GrDer)).Size = new System.Drawing.Size(20, 348);
			// 
			// TFic_GrIzq
			// 
			((System.Windows.Forms.Control)(this.TFic_GrIzq)).Location = new System.Drawing.Point(0, 42);
			((System.Windows.Forms.Control)(this.TFic_GrIzq)).Size = new System.Drawing.Size(20, 348);
			// 
			// TFic_GrInf
			// 
			((System.Windows.Forms.Control)(this.TFic_GrInf)).Location = new System.Drawing.Point(0, 390);
			((System.Windows.Forms.Control)(this.TFic_GrInf)).Size = new System.Drawing.Size(656, 55);
			// 
			// TFic_GrSup
			// 
			((System.Windows.Forms.Control)(this.TFic_GrSup)).Controls.Add(this.label2);
			((System.Windows.Forms.Control)(this.TFic_GrSup)).Controls.Add(this.cam_matricula);
			((System.Windows.Forms.Control)(this.TFic_GrSup)).Size = new System.Drawing.Size(656, 42);
			((System.Windows.Forms.Control)(this.TFic_GrSup)).Controls.SetChildIndex(this.cam_matricula, 0);
			((System.Windows.Forms.Control)(this.TFic_GrSup)).Controls.SetChildIndex(this.label2, 0);
			((System.Windows.Forms.Control)(this.TFic_GrSup)).Controls.SetChildIndex(this.TFic_GrCodigos, 0);
			// 
			// TFic_GrCodigos
			// 
			((System.Windows.Forms.Control)(this.TFic_GrCodigos)).Controls.Add(this.label1);
			((System.Windows.Forms.Control)(this.TFic_GrCodigos)).Controls.Add(this.cod_codigo);
			((System.Windows.Forms.Control)(this.TFic_GrCodigos)).Size = new System.Drawing.Size(210, 42);
			((System.Windows.Forms.Control)(this.TFic_GrCodigos)).Controls.SetChildIndex(this.cod_codigo, 0);
			((System.Windows.Forms.Control)(this.TFic_GrCodigos)).Controls.SetChildIndex(this.label1, 0);
			((System.Windows.Forms.Control)(this.TFic_GrCodigos)).Controls.SetChildIndex(this.TFic_BtNueva, 0);
			// 
			// TFic_GrInfDer
			// 
			((System.Windows.Forms.Control)(this.TFic_GrInfDer)).Location = new System.Drawing.Point(337, 0);
			// 
			// TFic_GrInfCen
			// 
			((System.Windows.Forms.Control)(this.TFic_GrInfCen)).Size = new System.Drawing.Size(152, 51);
			// 
			// TFic_BtNueva
			// 
			((System.Windows.Forms.Control)(this.TFic_BtNueva)).Location = new System.Drawing.Point(8, 0);
			((System.Windows.Forms.Control)(this.TFic_BtNueva)).Size = new System.Drawing.Size(32, 18);
			// 
			// tabLista
			// 
			((System.Windows.Forms.Control)(this.tabLista)).Size = new System.Drawing.Size(750, 486);
			// 
			// TLis_GrIzq
			// 
			((System.Windows.Forms.Control)(this.TLis_GrIzq)).Size = new System.Drawing.Size(20, 387);
			// 
			// TLis_GrDer
			// 
			((System.Windows.Forms.Control)(this.TLis_GrDer)).Location = new System.Drawing.Point(726, 40);
			((System.Windows.Forms.Control)(this.TLis_GrDer)).Size = new System.Drawing.Size(20, 387);
			// 
			// TLis_GrSup
			// 
			((System.Windows.Forms.Control)(this.TLis_GrSup)).Size = new System.Drawing.Size(746, 40);
			// 
			// TLis_GrInf
			// 
			((System.Windows.Forms.Control)(this.TLis_GrInf)).Location = new System.Drawing.Point(0, 427);
			((System.Windows.Forms.Control)(this.TLis_GrInf)).Size = new System.Drawing.Size(746, 55);
			// 
			// TLis_GrCen
			// 
			((System.Windows.Forms.Control)(this.TLis_GrCen)).Location = new System.Drawing.Point(20, 40);
			((System.Windows.Forms.Control)(this.TLis_GrCen)).Size = new System.Drawing.Size(706, 387);
			// 
			// TLis_GrInfDer
			// 
			((System.Windows.Forms.Control)(this.TLis_GrInfDer)).Location = new System.Drawing.Point(527, 0);
			// 
			// TLis_GrInfCen
			// 
			((System.Windows.Forms.Control)(this.TLis_GrInfCen)).Size = new System.Drawing.Size(282, 51);
			// 
			// TLis_DataGrid
			// 
			((System.Windows.Forms.Control)(this.TLis_DataGrid)).Size = new System.Drawing.Size(706, 387);
			System.Windows.Forms.GridTableStylesCollection tDataGridTableStyleCollection = this.TLis_DataGrid.TableStyles;
			System.Windows.Forms.DataGridTableStyle[] tDataGridTableStyleArray = new System.Windows.Forms.DataGridTableStyle[] {
            this.TLis_DataGrid_Est};
			tDataGridTableStyleCollection.AddRange(tDataGridTableStyleArray);
			// 
			// frZennerexBordeSup
			// 
			((System.Windows.Forms.Control)(this.frZennerexBordeSup)).Size = new System.Drawing.Size(688, 15);
			// 
			// frZennerexBordeInf
			// 
			((System.Windows.Forms.Control)(this.frZennerexBordeInf)).Location = new System.Drawing.Point(0, 494);
			((System.Windows.Forms.Control)(this.frZennerexBordeInf)).Size = new System.Drawing.Size(688, 25);
			// 
			// frZennerexBordeIzq
			// 
			((System.Windows.Forms.Control)(this.frZennerexBordeIzq)).Location = new System.Drawing.Point(0, 15);
			((System.Windows.Forms.Control)(this.frZennerexBordeIzq)).Size = new System.Drawing.Size(10, 479);
			// 
			// frZennerexBordeDer
			// 
			((System.Windows.Forms.Control)(this.frZennerexBordeDer)).Location = new System.Drawing.Point(678, 15);
			((System.Windows.Forms.Control)(this.frZennerexBordeDer)).Size = new System.Drawing.Size(10, 479);
			// 
			// frZennerexBordeCen
			// 
			((System.Windows.Forms.Control)(this.frZennerexBordeCen)).Location = new System.Drawing.Point(10, 15);
			((System.Windows.Forms.Control)(this.frZennerexBordeCen)).Size = new System.Drawing.Size(668, 479);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(6, 3);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(87, 28);
			this.label1.TabIndex = 2;
			this.label1.Text = "Código:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(213, 9);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(88, 22);
			this.label2.TabIndex = 7;
			this.label2.Text = "Matrícula:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cod_codigo
			// 
			((System.Windows.Forms.Control)(this.cod_codigo)).BackColor = System.Drawing.Color.LemonChiffon;
			((System.Windows.Forms.ComboBox)(this.cod_codigo)).DropDownWidth = 250;
			((System.Windows.Forms.Control)(this.cod_codigo)).Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			string[] tArray1 = {"SELECT codigo, matricula", "FROM Vehiculos", "ORDER BY codigo", ";"};
			this.cod_codigo.FormulaAutoRellena = tArray1;
			this.cod_codigo.ListaValoresRellena = null;
			((System.Windows.Forms.Control)(this.cod_codigo)).Location = new System.Drawing.Point(93, 3);
			((System.Windows.Forms.ComboBox)(this.cod_codigo)).MaxDropDownItems = 12;
			((System.Windows.Forms.Control)(this.cod_codigo)).Name = "cod_codigo";
			this.cod_codigo.NombreCampo = "codigo";
			this.cod_codigo.PierdeFocoAutomatico = true;
			((System.Windows.Forms.Control)(this.cod_codigo)).Size = new System.Drawing.Size(100, 28);
			((System.Windows.Forms.Control)(this.cod_codigo)).TabIndex = 0;
			this.cod_codigo.TabIndexPrincipal = true;
			// 
			// cam_matricula
			// 
			((System.Windows.Forms.Control)(this.cam_matricula)).BackColor = System.Drawing.Color.LemonChiffon;
			((System.Windows.Forms.Control)(this.cam_matricula)).Location = new System.Drawing.Point(303, 9);
			((System.Windows.Forms.Control)(this.cam_matricula)).Name = "cam_matricula";
			this.cam_matricula.NombreCampo = "matricula";
			((System.Windows.Forms.Control)(this.cam_matricula)).Size = new System.Drawing.Size(135, 22);
			((System.Windows.Forms.Control)(this.cam_matricula)).TabIndex = 1;
			this.cam_matricula.TabIndexPrincipal = true;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(12, 9);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(88, 22);
			this.label3.TabIndex = 9;
			this.label3.Text = "Marca:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cam_marca
			// 
			((System.Windows.Forms.Control)(this.cam_marca)).BackColor = System.Drawing.Color.LemonChiffon;
			((System.Windows.Forms.Control)(this.cam_marca)).Location = new System.Drawing.Point(102, 9);
			((System.Windows.Forms.Control)(this.cam_marca)).Name = "cam_marca";
			this.cam_marca.NombreCampo = "marca";
			((System.Windows.Forms.Control)(this.cam_marca)).Size = new System.Drawing.Size(220, 22);
			((System.Windows.Forms.Control)(this.cam_marca)).TabIndex = 0;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(12, 36);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(88, 22);
			this.label4.TabIndex = 12;
			this.label4.Text = "Modelo:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cam_modelo
			// 
			((System.Windows.Forms.Control)(this.cam_modelo)).BackColor = System.Drawing.Color.LemonChiffon;
			((System.Windows.Forms.Control)(this.cam_modelo)).Location = new System.Drawing.Point(102, 36);
			((System.Windows.Forms.Control)(this.cam_modelo)).Name = "cam_modelo";
			this.cam_modelo.NombreCampo = "modelo";
			((System.Windows.Forms.Control)(this.cam_modelo)).Size = new System.Drawing.Size(220, 22);
			((System.Windows.Forms.Control)(this.cam_modelo)).TabIndex = 1;
			// 
			// cam_color
			// 
			((System.Windows.Forms.Control)(this.cam_color)).BackColor = System.Drawing.Color.LemonChiffon;
			((System.Windows.Forms.Control)(this.cam_color)).Location = new System.Drawing.Point(102, 63);
			((System.Windows.Forms.Control)(this.cam_color)).Name = "cam_color";
			this.cam_color.NombreCampo = "color";
			((System.Windows.Forms.Control)(this.cam_color)).Size = new System.Drawing.Size(220, 22);
			((System.Windows.Forms.Control)(this.cam_color)).TabIndex = 2;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(12, 63);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(88, 22);
			this.label5.TabIndex = 15;
			this.label5.Text = "Color:";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(90, 105);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(120, 22);
			this.label6.TabIndex = 16;
			this.label6.Text = "Fecha de alta:";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cam_fechaAlta
			// 
			((System.Windows.Forms.Control)(this.cam_fechaAlta)).BackColor = System.Drawing.Color.LemonChiffon;
			this.cam_fechaAlta.FormatoCampo_Tipo = ENUM_CampoTipo_Zennerex.FECHA;
			((System.Windows.Forms.Control)(this.cam_fechaAlta)).Location = new System.Drawing.Point(210, 105);
			((System.Windows.Forms.Control)(this.cam_fechaAlta)).Name = "cam_fechaAlta";
			this.cam_fechaAlta.NombreCampo = "fechaAlta";
			((System.Windows.Forms.Control)(this.cam_fechaAlta)).Size = new System.Drawing.Size(90, 22);
			((System.Windows.Forms.Control)(this.cam_fechaAlta)).TabIndex = 3;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(90, 130);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(120, 22);
			this.label7.TabIndex = 18;
			this.label7.Text = "Fecha de baja:";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cam_fechaBaja
			// 
			((System.Windows.Forms.Control)(this.cam_fechaBaja)).BackColor = System.Drawing.Color.LemonChiffon;
			this.cam_fechaBaja.FormatoCampo_Tipo = ENUM_CampoTipo_Zennerex.FECHA;
			((System.Windows.Forms.Control)(this.cam_fechaBaja)).Location = new System.Drawing.Point(210, 130);
			((System.Windows.Forms.Control)(this.cam_fechaBaja)).Name = "cam_fechaBaja";
			this.cam_fechaBaja.NombreCampo = "fechaBaja";
			((System.Windows.Forms.Control)(this.cam_fechaBaja)).Size = new System.Drawing.Size(90, 22);
			((System.Windows.Forms.Control)(this.cam_fechaBaja)).TabIndex = 4;
			// 
			// cam_observaciones
			// 
			this.cam_observaciones.AcceptsReturn = true;
			((System.Windows.Forms.Control)(this.cam_observaciones)).Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			((System.Windows.Forms.Control)(this.cam_observaciones)).BackColor = System.Drawing.Color.LemonChiffon;
			((System.Windows.Forms.Control)(this.cam_observaciones)).Location = new System.Drawing.Point(128, 178);
			this.cam_observaciones.Multiline = true;
			((System.Windows.Forms.Control)(this.cam_observaciones)).Name = "cam_observaciones";
			this.cam_observaciones.NombreCampo = "observaciones";
			((System.Windows.Forms.Control)(this.cam_observaciones)).Size = new System.Drawing.Size(473, 140);
			((System.Windows.Forms.Control)(this.cam_observaciones)).TabIndex = 5;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(11, 178);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(116, 21);
			this.label8.TabIndex = 21;
			this.label8.Text = "Observaciones:";
			this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// TLis_DataGrid_Est
			// 
			this.TLis_DataGrid_Est.DataGrid = this.TLis_DataGrid;
			System.Windows.Forms.GridColumnStylesCollection gridColumnStylesCollection = ((System.Windows.Forms.DataGridTableStyle)(this.TLis_DataGrid_Est)).GridColumnStyles;
			System.Windows.Forms.DataGridColumnStyle[] tArray2 = {this.TLis_DataGrid_EstCol1, this.TLis_DataGrid_EstCol2, this.TLis_DataGrid_EstCol3, this.TLis_DataGrid_EstCol4, this.TLis_DataGrid_EstCol5, this.TLis_DataGrid_EstCol6, this.TLis_DataGrid_EstCol7};
			gridColumnStylesCollection.AddRange(tArray2);
			this.TLis_DataGrid_Est.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// TLis_DataGrid_EstCol1
			// 
			this.TLis_DataGrid_EstCol1.Format = "";
			this.TLis_DataGrid_EstCol1.FormatInfo = null;
			((System.Windows.Forms.DataGridColumnStyle)(this.TLis_DataGrid_EstCol1)).HeaderText = "Código";
			((System.Windows.Forms.DataGridColumnStyle)(this.TLis_DataGrid_EstCol1)).MappingName = "codigo";
			((System.Windows.Forms.DataGridColumnStyle)(this.TLis_DataGrid_EstCol1)).NullText = "";
			((System.Windows.Forms.DataGridColumnStyle)(this.TLis_DataGrid_EstCol1)).Width = 60;
			// 
			// TLis_DataGrid_EstCol2
			// 
			this.TLis_DataGrid_EstCol2.Format = "";
			this.TLis_DataGrid_EstCol2.FormatInfo = null;
			((System.Windows.Forms.DataGridColumnStyle)(this.TLis_DataGrid_EstCol2)).HeaderText = "Matrícula";
			((System.Windows.Forms.DataGridColumnStyle)(this.TLis_DataGrid_EstCol2)).MappingName = "matricula";
			((System.Windows.Forms.DataGridColumnStyle)(this.TLis_DataGrid_EstCol2)).NullText = "";
			((System.Windows.Forms.DataGridColumnStyle)(this.TLis_DataGrid_EstCol2)).Width = 80;
			// 
			// TLis_DataGrid_EstCol3
			// 
			this.TLis_DataGrid_EstCol3.Format = "";
			this.TLis_DataGrid_EstCol3.FormatInfo = null;
			((System.Windows.Forms.DataGridColumnStyle)(this.TLis_DataGrid_EstCol3)).HeaderText = "Marca";
			((System.Windows.Forms.DataGridColumnStyle)(this.TLis_DataGrid_EstCol3)).MappingName = "marca";
			((System.Windows.Forms.DataGridColumnStyle)(this.TLis_DataGrid_EstCol3)).NullText = "";
			((System.Windows.Forms.DataGridColumnStyle)(this.TLis_DataGrid_EstCol3)).Width = 60;
			// 
			// TLis_DataGrid_EstCol4
			// 
			this.TLis_DataGrid_EstCol4.Format = "";
			this.TLis_DataGrid_EstCol4.FormatInfo = null;
			((System.Windows.Forms.DataGridColumnStyle)(this.TLis_DataGrid_EstCol4)).HeaderText = "Modelo";
			((System.Windows.Forms.DataGridColumnStyle)(this.TLis_DataGrid_EstCol4)).MappingName = "modelo";
			((System.Windows.Forms.DataGridColumnStyle)(this.TLis_DataGrid_EstCol4)).NullText = "";
			((System.Windows.Forms.DataGridColumnStyle)(this.TLis_DataGrid_EstCol4)).Width = 60;
			// 
			// TLis_DataGrid_EstCol5
			// 
			this.TLis_DataGrid_EstCol5.Format = "";
			this.TLis_DataGrid_EstCol5.FormatInfo = null;
			((System.Windows.Forms.DataGridColumnStyle)(this.TLis_DataGrid_EstCol5)).HeaderText = "Color";
			((System.Windows.Forms.DataGridColumnStyle)(this.TLis_DataGrid_EstCol5)).MappingName = "color";
			((System.Windows.Forms.DataGridColumnStyle)(this.TLis_DataGrid_EstCol5)).NullText = "";
			((System.Windows.Forms.DataGridColumnStyle)(this.TLis_DataGrid_EstCol5)).Width = 60;
			// 
			// TLis_DataGrid_EstCol6
			// 
			this.TLis_DataGrid_EstCol6.Format = "";
			this.TLis_DataGrid_EstCol6.FormatInfo = null;
			this.TLis_DataGrid_EstCol6.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA;
			((System.Windows.Forms.DataGridColumnStyle)(this.TLis_DataGrid_EstCol6)).HeaderText = "Alta";
			((System.Windows.Forms.DataGridColumnStyle)(this.TLis_DataGrid_EstCol6)).MappingName = "fechaAlta";
			((System.Windows.Forms.DataGridColumnStyle)(this.TLis_DataGrid_EstCol6)).NullText = "";
			((System.Windows.Forms.DataGridColumnStyle)(this.TLis_DataGrid_EstCol6)).Width = 85;
			// 
			// TLis_DataGrid_EstCol7
			// 
			this.TLis_DataGrid_EstCol7.Format = "";
			this.TLis_DataGrid_EstCol7.FormatInfo = null;
			this.TLis_DataGrid_EstCol7.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA;
			((System.Windows.Forms.DataGridColumnStyle)(this.TLis_DataGrid_EstCol7)).HeaderText = "Baja";
			((System.Windows.Forms.DataGridColumnStyle)(this.TLis_DataGrid_EstCol7)).MappingName = "fechaBaja";
			((System.Windows.Forms.DataGridColumnStyle)(this.TLis_DataGrid_EstCol7)).NullText = "";
			((System.Windows.Forms.DataGridColumnStyle)(this.TLis_DataGrid_EstCol7)).Width = 85;
			// 
			// groupBox3
			// 
			((System.Windows.Forms.Control)(this.groupBox3)).Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			((System.Windows.Forms.Control)(this.groupBox3)).BackColor = System.Drawing.Color.White;
			((System.Windows.Forms.Control)(this.groupBox3)).Controls.Add(this.cam_foto);
			((System.Windows.Forms.Control)(this.groupBox3)).Controls.Add(this.zennerexPictureBox1);
			((System.Windows.Forms.Control)(this.groupBox3)).ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)(this.groupBox3)).Location = new System.Drawing.Point(477, 7);
			((System.Windows.Forms.Control)(this.groupBox3)).Name = "groupBox3";
			((System.Windows.Forms.Control)(this.groupBox3)).Size = new System.Drawing.Size(124, 156);
			((System.Windows.Forms.Control)(this.groupBox3)).TabIndex = 7;
			((System.Windows.Forms.GroupBox)(this.groupBox3)).TabStop = false;
			((System.Windows.Forms.Control)(this.groupBox3)).Text = "Fotografía";
			// 
			// cam_foto
			// 
			((System.Windows.Forms.Control)(this.cam_foto)).BackColor = System.Drawing.Color.LemonChiffon;
			((Zennerex.CytaTia.CtrlHeredado.miTextBox)(this.cam_foto)).Enabled = false;
			((Zennerex.CytaTia.CtrlHeredado.miTextBox)(this.cam_foto)).EsEnabled = false;
			((System.Windows.Forms.Control)(this.cam_foto)).Location = new System.Drawing.Point(8, 20);
			((System.Windows.Forms.Control)(this.cam_foto)).Name = "cam_foto";
			this.cam_foto.NombreCampo = "foto";
			((System.Windows.Forms.Control)(this.cam_foto)).Size = new System.Drawing.Size(110, 22);
			((System.Windows.Forms.Control)(this.cam_foto)).TabIndex = 0;
			// 
			// zennerexPictureBox1
			// 
			((System.Windows.Forms.Control)(this.zennerexPictureBox1)).AllowDrop = true;
			((System.Windows.Forms.PictureBox)(this.zennerexPictureBox1)).BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.zennerexPictureBox1.ClaveParametro = "fotos.Vehiculos.Ruta";
			this.zennerexPictureBox1.ControlAlQueEsIgual = this.cam_foto;
			((Zennerex.CytaTia.CtrlHeredado.miPictureBox)(this.zennerexPictureBox1)).DobleBufer = false;
			((System.Windows.Forms.Control)(this.zennerexPictureBox1)).Location = new System.Drawing.Point(8, 40);
			((System.Windows.Forms.Control)(this.zennerexPictureBox1)).Name = "zennerexPictureBox1";
			((System.Windows.Forms.Control)(this.zennerexPictureBox1)).Size = new System.Drawing.Size(110, 110);
			((System.Windows.Forms.PictureBox)(this.zennerexPictureBox1)).SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			((System.Windows.Forms.PictureBox)(this.zennerexPictureBox1)).TabIndex = 0;
			((System.Windows.Forms.PictureBox)(this.zennerexPictureBox1)).TabStop = false;
			// 
			// miTabControl1
			// 
			this.miTabControl1.BackColorBotonSelec = System.Drawing.Color.FromArgb(((System.Byte)(150)), ((System.Byte)(190)), ((System.Byte)(230)));
			this.miTabControl1.BackColorBotonUnselec = System.Drawing.Color.FromArgb(((System.Byte)(180)), ((System.Byte)(215)), ((System.Byte)(240)));
			this.miTabControl1.BackColorResto = System.Drawing.Color.FromArgb(((System.Byte)(235)), ((System.Byte)(245)), ((System.Byte)(250)));
			((System.Windows.Forms.Control)(this.miTabControl1)).Controls.Add(this.tabPage1);
			((System.Windows.Forms.Control)(this.miTabControl1)).Controls.Add(this.tabPage2);
			((System.Windows.Forms.Control)(this.miTabControl1)).Dock = System.Windows.Forms.DockStyle.Fill;
			((System.Windows.Forms.TabControl)(this.miTabControl1)).DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
			this.miTabControl1.ForeColorBoton = System.Drawing.Color.Black;
			((System.Windows.Forms.TabControl)(this.miTabControl1)).HotTrack = true;
			((System.Windows.Forms.Control)(this.miTabControl1)).Location = new System.Drawing.Point(0, 0);
			((System.Windows.Forms.Control)(this.miTabControl1)).Name = "miTabControl1";
			((System.Windows.Forms.TabControl)(this.miTabControl1)).Padding = new System.Drawing.Point(10, 2);
			((System.Windows.Forms.TabControl)(this.miTabControl1)).SelectedIndex = 0;
			((System.Windows.Forms.TabControl)(this.miTabControl1)).ShowToolTips = true;
			((System.Windows.Forms.Control)(this.miTabControl1)).Size = new System.Drawing.Size(616, 348);
			((System.Windows.Forms.Control)(this.miTabControl1)).TabIndex = 0;
			this.miTabControl1.UsaColoresPersonalizados = true;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.groupBox3);
			this.tabPage1.Controls.Add(this.cam_observaciones);
			this.tabPage1.Controls.Add(this.label3);
			this.tabPage1.Controls.Add(this.label4);
			this.tabPage1.Controls.Add(this.cam_fechaBaja);
			this.tabPage1.Controls.Add(this.label5);
			this.tabPage1.Controls.Add(this.cam_fechaAlta);
			this.tabPage1.Controls.Add(this.label6);
			this.tabPage1.Controls.Add(this.cam_color);
			this.tabPage1.Controls.Add(this.label7);
			this.tabPage1.Controls.Add(this.cam_modelo);
			this.tabPage1.Controls.Add(this.label8);
			this.tabPage1.Controls.Add(this.cam_marca);
			this.tabPage1.Location = new System.Drawing.Point(4, 23);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(608, 321);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Generales";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.gridMantenimiento);
			this.tabPage2.Location = new System.Drawing.Point(4, 23);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(608, 321);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Mantenimiento";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// gridMantenimiento
			// 
			((System.Windows.Forms.DataGrid)(this.gridMantenimiento)).AlternatingBackColor = System.Drawing.Color.White;
			((System.Windows.Forms.Control)(this.gridMantenimiento)).BackColor = System.Drawing.Color.White;
			((System.Windows.Forms.DataGrid)(this.gridMantenimiento)).BackgroundColor = System.Drawing.Color.White;
			this.gridMantenimiento.Calculado_CodigoAuto_NombreCampo = "linea";
			string[] tArray3 = {"This.codigo"};
			this.gridMantenimiento.Calculado_DependeDe = tArray3;
			string[] tArray4 = {"SELECT *", "FROM Vehiculos_Mantenimiento", "WHERE (codigo_Vehiculo=\"<<Valor|This.codigo|0>>\")", "ORDER BY linea", ";"};
			this.gridMantenimiento.Calculado_Formula = tArray4;
			this.gridMantenimiento.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.EXISTENCIA;
			((System.Windows.Forms.DataGrid)(this.gridMantenimiento)).CaptionBackColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(154)), ((System.Byte)(217)));
			((System.Windows.Forms.DataGrid)(this.gridMantenimiento)).CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			((System.Windows.Forms.DataGrid)(this.gridMantenimiento)).CaptionForeColor = System.Drawing.Color.White;
			((System.Windows.Forms.DataGrid)(this.gridMantenimiento)).CaptionText = "Mantenimientos a realizar";
			((System.Windows.Forms.DataGrid)(this.gridMantenimiento)).DataMember = "";
			((System.Windows.Forms.Control)(this.gridMantenimiento)).Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridMantenimiento.Fila_PuedeModificar = false;
			((System.Windows.Forms.Control)(this.gridMantenimiento)).Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			((System.Windows.Forms.Control)(this.gridMantenimiento)).ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.DataGrid)(this.gridMantenimiento)).GridLineColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(154)), ((System.Byte)(217)));
			((System.Windows.Forms.DataGrid)(this.gridMantenimiento)).HeaderBackColor = System.Drawing.Color.FromArgb(((System.Byte)(150)), ((System.Byte)(198)), ((System.Byte)(233)));
			((System.Windows.Forms.DataGrid)(this.gridMantenimiento)).HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			((System.Windows.Forms.DataGrid)(this.gridMantenimiento)).HeaderForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.DataGrid)(this.gridMantenimiento)).LinkColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)(this.gridMantenimiento)).Location = new System.Drawing.Point(3, 3);
			((System.Windows.Forms.Control)(this.gridMantenimiento)).Name = "gridMantenimiento";
			((System.Windows.Forms.DataGrid)(this.gridMantenimiento)).ParentRowsBackColor = System.Drawing.Color.White;
			((System.Windows.Forms.DataGrid)(this.gridMantenimiento)).ParentRowsForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.DataGrid)(this.gridMantenimiento)).RowHeaderWidth = 20;
			((System.Windows.Forms.DataGrid)(this.gridMantenimiento)).SelectionBackColor = System.Drawing.Color.FromArgb(((System.Byte)(41)), ((System.Byte)(134)), ((System.Byte)(203)));
			((System.Windows.Forms.DataGrid)(this.gridMantenimiento)).SelectionForeColor = System.Drawing.Color.White;
			((System.Windows.Forms.Control)(this.gridMantenimiento)).Size = new System.Drawing.Size(602, 315);
			((System.Windows.Forms.Control)(this.gridMantenimiento)).TabIndex = 0;
			System.Windows.Forms.GridTableStylesCollection gridTableStylesCollection = this.gridMantenimiento.TableStyles;
			System.Windows.Forms.DataGridTableStyle[] tArray5 = {this.gridMantenimiento_Est};
			gridTableStylesCollection.AddRange(tArray5);
			// 
			// gridMantenimiento_Est
			// 
			this.gridMantenimiento_Est.DataGrid = this.gridMantenimiento;
			System.Windows.Forms.GridColumnStylesCollection gridMantenimiento_EstcolCollection = ((System.Windows.Forms.DataGridTableStyle)(this.gridMantenimiento_Est)).GridColumnStyles;
			System.Windows.Forms.DataGridColumnStyle[] tArray6 = {this.gridMantenimiento_EstCol00, this.gridMantenimiento_EstCol01, this.gridMantenimiento_EstcolNav, this.gridMantenimiento_EstCol1, this.gridMantenimiento_EstCol2, this.gridMantenimiento_EstCol3, this.gridMantenimiento_EstCol4};
			gridMantenimiento_EstcolCollection.AddRange(tArray6);
			this.gridMantenimiento_Est.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// gridMantenimiento_EstCol00
			// 
			this.gridMantenimiento_EstCol00.ControlAlQueEsIgual = this.cod_codigo;
			this.gridMantenimiento_EstCol00.Format = "";
			this.gridMantenimiento_EstCol00.FormatInfo = null;
			((System.Windows.Forms.DataGridColumnStyle)(this.gridMantenimiento_EstCol00)).HeaderText = "vehiculo";
			((System.Windows.Forms.DataGridColumnStyle)(this.gridMantenimiento_EstCol00)).MappingName = "codigo_Vehiculo";
			((System.Windows.Forms.DataGridColumnStyle)(this.gridMantenimiento_EstCol00)).NullText = "";
			((System.Windows.Forms.DataGridColumnStyle)(this.gridMantenimiento_EstCol00)).ReadOnly = true;
			((System.Windows.Forms.DataGridColumnStyle)(this.gridMantenimiento_EstCol00)).Width = 0;
			// 
			// gridMantenimiento_EstCol01
			// 
			this.gridMantenimiento_EstCol01.Format = "";
			this.gridMantenimiento_EstCol01.FormatInfo = null;
			((System.Windows.Forms.DataGridColumnStyle)(this.gridMantenimiento_EstCol01)).HeaderText = "linea";
			((System.Windows.Forms.DataGridColumnStyle)(this.gridMantenimiento_EstCol01)).MappingName = "linea";
			string[] lineaFormula = {"ThisAsociado>Navega.linea", "This.codigo>Navega.codigo_Vehiculo"};
			this.gridMantenimiento_EstCol01.NavegaFormula = lineaFormula;
			this.gridMantenimiento_EstCol01.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Vehiculos.FrMantenimiento";
			((System.Windows.Forms.DataGridColumnStyle)(this.gridMantenimiento_EstCol01)).NullText = "";
			((System.Windows.Forms.DataGridColumnStyle)(this.gridMantenimiento_EstCol01)).ReadOnly = true;
			((System.Windows.Forms.DataGridColumnStyle)(this.gridMantenimiento_EstCol01)).Width = 0;
			// 
			// gridMantenimiento_EstcolNav
			// 
			this.gridMantenimiento_EstcolNav.ControlAsociado = this.gridMantenimiento_EstCol01;
			((System.Windows.Forms.DataGridColumnStyle)(this.gridMantenimiento_EstcolNav)).HeaderText = "Ver";
			((Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridButtonColumn)(this.gridMantenimiento_EstcolNav)).Height = 0;
			((Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridButtonColumn)(this.gridMantenimiento_EstcolNav)).Imagen = ((System.Drawing.Image)(resources.GetObject("gridMantenimiento_EstcolNav.Imagen")));
			((System.Windows.Forms.DataGridColumnStyle)(this.gridMantenimiento_EstcolNav)).MappingName = "wrkNavega";
			((System.Windows.Forms.DataGridColumnStyle)(this.gridMantenimiento_EstcolNav)).NullText = "";
			((System.Windows.Forms.DataGridColumnStyle)(this.gridMantenimiento_EstcolNav)).ReadOnly = true;
			this.gridMantenimiento_EstcolNav.RecalculaDataGridDespuesNavegar = true;
			this.gridMantenimiento_EstcolNav.TipoImagen = Zennerex.CytaTia.Clases.Enumeradores.ENUM_NavegaTipoImagen.LAPIZ;
			((System.Windows.Forms.DataGridColumnStyle)(this.gridMantenimiento_EstcolNav)).Width = 20;
			// 
			// gridMantenimiento_EstCol1
			// 
			this.gridMantenimiento_EstCol1.Format = "";
			this.gridMantenimiento_EstCol1.FormatInfo = null;
			((System.Windows.Forms.DataGridColumnStyle)(this.gridMantenimiento_EstCol1)).HeaderText = "Concepto";
			((System.Windows.Forms.DataGridColumnStyle)(this.gridMantenimiento_EstCol1)).MappingName = "concepto";
			((System.Windows.Forms.DataGridColumnStyle)(this.gridMantenimiento_EstCol1)).NullText = "";
			((System.Windows.Forms.DataGridColumnStyle)(this.gridMantenimiento_EstCol1)).ReadOnly = true;
			((System.Windows.Forms.DataGridColumnStyle)(this.gridMantenimiento_EstCol1)).Width = 200;
			// 
			// gridMantenimiento_EstCol2
			// 
			this.gridMantenimiento_EstCol2.Format = "";
			this.gridMantenimiento_EstCol2.FormatInfo = null;
			this.gridMantenimiento_EstCol2.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA;
			((System.Windows.Forms.DataGridColumnStyle)(this.gridMantenimiento_EstCol2)).HeaderText = "Prevista";
			((System.Windows.Forms.DataGridColumnStyle)(this.gridMantenimiento_EstCol2)).MappingName = "fechaPrevista";
			((System.Windows.Forms.DataGridColumnStyle)(this.gridMantenimiento_EstCol2)).NullText = "";
			((System.Windows.Forms.DataGridColumnStyle)(this.gridMantenimiento_EstCol2)).ReadOnly = true;
			((System.Windows.Forms.DataGridColumnStyle)(this.gridMantenimiento_EstCol2)).Width = 85;
			// 
			// gridMantenimiento_EstCol3
			// 
			this.gridMantenimiento_EstCol3.Format = "";
			this.gridMantenimiento_EstCol3.FormatInfo = null;
			this.gridMantenimiento_EstCol3.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA;
			((System.Windows.Forms.DataGridColumnStyle)(this.gridMantenimiento_EstCol3)).HeaderText = "Realizada";
			((System.Windows.Forms.DataGridColumnStyle)(this.gridMantenimiento_EstCol3)).MappingName = "fechaRealizada";
			((System.Windows.Forms.DataGridColumnStyle)(this.gridMantenimiento_EstCol3)).NullText = "";
			((System.Windows.Forms.DataGridColumnStyle)(this.gridMantenimiento_EstCol3)).ReadOnly = true;
			((System.Windows.Forms.DataGridColumnStyle)(this.gridMantenimiento_EstCol3)).Width = 85;
			// 
			// gridMantenimiento_EstCol4
			// 
			this.gridMantenimiento_EstCol4.Format = "";
			this.gridMantenimiento_EstCol4.FormatInfo = null;
			this.gridMantenimiento_EstCol4.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA;
			((System.Windows.Forms.DataGridColumnStyle)(this.gridMantenimiento_EstCol4)).HeaderText = "Próxima";
			((System.Windows.Forms.DataGridColumnStyle)(this.gridMantenimiento_EstCol4)).MappingName = "fechaProxima";
			((System.Windows.Forms.DataGridColumnStyle)(this.gridMantenimiento_EstCol4)).NullText = "";
			((System.Windows.Forms.DataGridColumnStyle)(this.gridMantenimiento_EstCol4)).ReadOnly = true;
			((System.Windows.Forms.DataGridColumnStyle)(this.gridMantenimiento_EstCol4)).Width = 85;
			// 
			// FrFicha
			// 
			((System.Windows.Forms.Form)(this)).ClientSize = new System.Drawing.Size(688, 519);
			this.FlgPuedeAlta_NivelPrivilegiosUsuario = 60;
			this.FlgPuedeModificar_NivelPrivilegiosUsuario = 60;
			((System.Windows.Forms.Control)(this)).Name = "FrFicha";
			this.NombreFichero = "Vehiculos";
			((System.Windows.Forms.Control)(this)).Text = "Vehículos";
			((System.Windows.Forms.Control)(this.tabsMant)).ResumeLayout(false);
			((System.Windows.Forms.Control)(this.tabFicha)).ResumeLayout(false);
			((System.Windows.Forms.Control)(this.TFic_GrCen)).ResumeLayout(false);
			((System.Windows.Forms.Control)(this.TFic_GrInf)).ResumeLayout(false);
			((System.Windows.Forms.Control)(this.TFic_GrSup)).ResumeLayout(false);
			((System.Windows.Forms.Control)(this.TFic_GrSup)).PerformLayout();
			((System.Windows.Forms.Control)(this.TFic_GrCodigos)).ResumeLayout(false);
			((System.Windows.Forms.Control)(this.TFic_GrInfIzq)).ResumeLayout(false);
			((System.Windows.Forms.Control)(this.TFic_GrInfDer)).ResumeLayout(false);
			((System.Windows.Forms.Control)(this.tabLista)).ResumeLayout(false);
			((System.Windows.Forms.Control)(this.TLis_GrInf)).ResumeLayout(false);
			((System.Windows.Forms.Control)(this.TLis_GrCen)).ResumeLayout(false);
			((System.Windows.Forms.Control)(this.TLis_GrInfDer)).ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.TLis_DataGrid)).EndInit();
			((System.Windows.Forms.Control)(this.frZennerexBordeCen)).ResumeLayout(false);
			((System.Windows.Forms.Control)(this.groupBox3)).ResumeLayout(false);
			((System.Windows.Forms.Control)(this.groupBox3)).PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.zennerexPictureBox1)).EndInit();
			((System.Windows.Forms.Control)(this.miTabControl1)).ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridMantenimiento)).EndInit();
			((System.Windows.Forms.Control)(this)).ResumeLayout(false);

		}
		#endregion Inicialización Formulario (Designer)


		/// <summary>
		/// Inicialización del Formulario
		/// </summary>
		private void inicializaFormulario()
		{ 
		}
	}
}
