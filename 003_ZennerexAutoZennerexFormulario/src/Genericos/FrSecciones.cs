/*
 * A maintenance form for the Secciones table, built on the Mantenimiento template, whose tabs,
 * panels, grid and tooltip it reuses and lays out. The record tab holds input controls, each tied
 * to one column through NombreCampo. The list tab's grid shows the codigo, nombre, poblacion and
 * esCentral columns. Several combo boxes fill their choices from the SQL lines in
 * FormulaAutoRellena, and the key combo lists existing sections by codigo.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Zennerex.CytaTia.CtrlDataGrid;
using Zennerex.CytaTia.CtrlBasicos;
using Zennerex.CytaTia.CtrlHeredado;
using Zennerex.AutoZennerex.Plantillas;



namespace Zennerex.AutoZennerex.Formulario.Genericos
{
	/// <summary>
	/// tabsMant, the TFic_* and TLis_* panels, TLis_DataGrid and toolTipZennerexFr come from the
	/// base class, so InitializeComponent resizes and fills them here instead of creating them.
	/// </summary>
	public class FrSecciones : Zennerex.AutoZennerex.Plantillas.Mantenimiento
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle TLis_DataGrid_Estilo;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol1;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol2;
      /// <summary>
      /// This is the key field: it sits in TFic_GrCodigos beside TFic_BtNueva rather than in the
      /// central panel, and it is marked TabIndexPrincipal.
      /// </summary>
      private Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox cod_codigo;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_nombre;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_direccion;
		private System.Windows.Forms.Label label3;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_poblacion;
		private System.Windows.Forms.Label label4;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_cp;
		private System.Windows.Forms.Label label5;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_provincia;
		private System.Windows.Forms.Label label6;
		private Zennerex.CytaTia.CtrlHeredado.miGroupBox groupBox1;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_dgtNumero;
		private System.Windows.Forms.Label label7;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_dgtDigControl;
		private System.Windows.Forms.Label label8;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_zonaExamen;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox cam_dgtTasaNormal;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox cam_dgtTasaCiclo;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexCheckBox cam_esCentral;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol3;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridBoolColumn TLis_DataGrid_EstiloCol4;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_director;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_enConceptoDe;
		private System.Windows.Forms.Label label14;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_nombreAutoescuela;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_jefatura;
		private System.Windows.Forms.Label label15;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox cam_dgtTasaCambioExpediente;
		private System.Windows.Forms.Label label16;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_nif;
		private System.Windows.Forms.Label label17;
		private Zennerex.CytaTia.CtrlHeredado.miGroupBox miGroupBox1;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox cam_caja_Codigo;
		private System.Windows.Forms.Label label18;
      /// <summary>
      /// This box holds the three fee combos, which all run the same ConceptosDeuda query; their
      /// tooltips mark them obsolete.
      /// </summary>
      private Zennerex.CytaTia.CtrlHeredado.miGroupBox miGroupBox2;
      private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_dgtSeccion;
		private System.Windows.Forms.Label label19;

      private System.ComponentModel.IContainer components = null;

      public FrSecciones()
      {
         // InitializeComponent runs first so that every control field is set before
         // inicializaFormulario can touch one.
         InitializeComponent();
         inicializaFormulario();
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing && components != null)
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// Layout is suspended on the base panels and the three group boxes before setup and resumed
      /// after, so positions are computed once rather than on every change.
      /// </summary>
      private void InitializeComponent()
      {
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.cod_codigo = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
			this.cam_nombre = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
			this.TLis_DataGrid_Estilo = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
			this.TLis_DataGrid_EstiloCol1 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
			this.TLis_DataGrid_EstiloCol2 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
			this.TLis_DataGrid_EstiloCol3 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
			this.TLis_DataGrid_EstiloCol4 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridBoolColumn();
			this.cam_direccion = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.cam_poblacion = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.cam_cp = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.cam_provincia = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.groupBox1 = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
			this.cam_dgtSeccion = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.miGroupBox2 = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
			this.cam_dgtTasaCambioExpediente = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.cam_dgtTasaNormal = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
			this.cam_dgtTasaCiclo = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
			this.cam_jefatura = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.cam_zonaExamen = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.cam_dgtDigControl = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.cam_dgtNumero = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.cam_esCentral = new Zennerex.CytaTia.CtrlBasicos.ZennerexCheckBox();
			this.cam_director = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
			this.cam_enConceptoDe = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.cam_nombreAutoescuela = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
			this.cam_nif = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.miGroupBox1 = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
			this.cam_caja_Codigo = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
			this.label18 = new System.Windows.Forms.Label();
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
			this.groupBox1.SuspendLayout();
			this.miGroupBox2.SuspendLayout();
			this.miGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabsMant
			// 
			this.tabsMant.Size = new System.Drawing.Size(742, 480);
			// 
			// tabFicha
			// 
			this.tabFicha.Size = new System.Drawing.Size(734, 450);
			// 
			// TFic_GrCen
			// 
			this.TFic_GrCen.Controls.Add(this.miGroupBox1);
			this.TFic_GrCen.Controls.Add(this.cam_nif);
			this.TFic_GrCen.Controls.Add(this.label17);
			this.TFic_GrCen.Controls.Add(this.cam_nombreAutoescuela);
			this.TFic_GrCen.Controls.Add(this.cam_enConceptoDe);
			this.TFic_GrCen.Controls.Add(this.cam_director);
			this.TFic_GrCen.Controls.Add(this.cam_provincia);
			this.TFic_GrCen.Controls.Add(this.cam_cp);
			this.TFic_GrCen.Controls.Add(this.cam_poblacion);
			this.TFic_GrCen.Controls.Add(this.cam_direccion);
			this.TFic_GrCen.Controls.Add(this.cam_nombre);
			this.TFic_GrCen.Controls.Add(this.label14);
			this.TFic_GrCen.Controls.Add(this.label13);
			this.TFic_GrCen.Controls.Add(this.label12);
			this.TFic_GrCen.Controls.Add(this.groupBox1);
			this.TFic_GrCen.Controls.Add(this.label6);
			this.TFic_GrCen.Controls.Add(this.label5);
			this.TFic_GrCen.Controls.Add(this.label4);
			this.TFic_GrCen.Controls.Add(this.label3);
			this.TFic_GrCen.Controls.Add(this.label2);
			this.TFic_GrCen.Location = new System.Drawing.Point(9, 39);
			this.TFic_GrCen.Size = new System.Drawing.Size(716, 352);
			this.TFic_GrCen.TabIndex = 1;
			// 
			// TFic_GrDer
			// 
			this.TFic_GrDer.Location = new System.Drawing.Point(725, 39);
			this.TFic_GrDer.Size = new System.Drawing.Size(5, 352);
			// 
			// TFic_GrIzq
			// 
			this.TFic_GrIzq.Location = new System.Drawing.Point(0, 39);
			this.TFic_GrIzq.Size = new System.Drawing.Size(9, 352);
			// 
			// TFic_GrInf
			// 
			this.TFic_GrInf.Location = new System.Drawing.Point(0, 391);
			this.TFic_GrInf.Size = new System.Drawing.Size(730, 55);
			// 
			// TFic_GrSup
			// 
			this.TFic_GrSup.Controls.Add(this.cam_esCentral);
			this.TFic_GrSup.Size = new System.Drawing.Size(730, 39);
			this.TFic_GrSup.Controls.SetChildIndex(this.cam_esCentral, 0);
			this.TFic_GrSup.Controls.SetChildIndex(this.TFic_GrCodigos, 0);
			// 
			// TFic_GrCodigos
			// 
			this.TFic_GrCodigos.Controls.Add(this.cod_codigo);
			this.TFic_GrCodigos.Controls.Add(this.label1);
			this.TFic_GrCodigos.Size = new System.Drawing.Size(279, 39);
			this.TFic_GrCodigos.Controls.SetChildIndex(this.label1, 0);
			this.TFic_GrCodigos.Controls.SetChildIndex(this.TFic_BtNueva, 0);
			this.TFic_GrCodigos.Controls.SetChildIndex(this.cod_codigo, 0);
			// 
			// TFic_GrInfDer
			// 
			this.TFic_GrInfDer.Location = new System.Drawing.Point(411, 0);
			// 
			// TFic_GrInfCen
			// 
			this.TFic_GrInfCen.Size = new System.Drawing.Size(226, 51);
			// 
			// TFic_BtSiguiente
			// 
			this.TFic_BtSiguiente.TabIndex = 1;
			// 
			// TFic_BtAnterior
			// 
			this.TFic_BtAnterior.TabIndex = 2;
			// 
			// TFic_BtNueva
			// 
			this.TFic_BtNueva.Location = new System.Drawing.Point(3, 15);
			this.TFic_BtNueva.Size = new System.Drawing.Size(16, 14);
			this.TFic_BtNueva.Text = "Nuevo";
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
			this.frZennerexBordeInf.Location = new System.Drawing.Point(0, 487);
			// 
			// frZennerexBordeIzq
			// 
			this.frZennerexBordeIzq.Size = new System.Drawing.Size(15, 480);
			// 
			// frZennerexBordeDer
			// 
			this.frZennerexBordeDer.Location = new System.Drawing.Point(757, 7);
			this.frZennerexBordeDer.Size = new System.Drawing.Size(15, 480);
			// 
			// frZennerexBordeCen
			// 
			this.frZennerexBordeCen.Location = new System.Drawing.Point(15, 7);
			this.frZennerexBordeCen.Size = new System.Drawing.Size(742, 480);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label1.Location = new System.Drawing.Point(9, 5);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(168, 24);
			this.label1.TabIndex = 2;
			this.label1.Text = "Código numérico:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label2
			// 
			this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label2.Location = new System.Drawing.Point(15, 6);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(110, 22);
			this.label2.TabIndex = 7;
			this.label2.Text = "Nombre:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cod_codigo
			// 
			this.cod_codigo.BackColor = System.Drawing.Color.LemonChiffon;
			this.cod_codigo.DropDownWidth = 250;
			this.cod_codigo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.cod_codigo.FormulaAutoRellena = new string[] {
        "SELECT codigo , nombre",
        "FROM Secciones",
        "ORDER BY codigo",
        ";"};
			this.cod_codigo.ItemHeight = 20;
			this.cod_codigo.ListaValoresRellena = null;
			this.cod_codigo.Location = new System.Drawing.Point(180, 3);
			this.cod_codigo.MaxDropDownItems = 12;
			this.cod_codigo.Name = "cod_codigo";
			this.cod_codigo.NombreCampo = "codigo";
			this.cod_codigo.PierdeFocoAutomatico = true;
			this.cod_codigo.Size = new System.Drawing.Size(83, 28);
			this.cod_codigo.TabIndex = 0;
			this.cod_codigo.TabIndexPrincipal = true;
			// 
			// cam_nombre
			// 
			this.cam_nombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cam_nombre.BackColor = System.Drawing.Color.LemonChiffon;
			this.cam_nombre.Location = new System.Drawing.Point(128, 6);
			this.cam_nombre.Name = "cam_nombre";
			this.cam_nombre.NombreCampo = "nombre";
			this.cam_nombre.Size = new System.Drawing.Size(560, 22);
			this.cam_nombre.TabIndex = 0;
			this.cam_nombre.TabIndexPrincipal = true;
			// 
			// TLis_DataGrid_Estilo
			// 
			this.TLis_DataGrid_Estilo.DataGrid = this.TLis_DataGrid;
			this.TLis_DataGrid_Estilo.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.TLis_DataGrid_EstiloCol1,
            this.TLis_DataGrid_EstiloCol2,
            this.TLis_DataGrid_EstiloCol3,
            this.TLis_DataGrid_EstiloCol4});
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
			this.TLis_DataGrid_EstiloCol2.HeaderText = "Nombre";
			this.TLis_DataGrid_EstiloCol2.MappingName = "nombre";
			this.TLis_DataGrid_EstiloCol2.NullText = "";
			this.TLis_DataGrid_EstiloCol2.Width = 200;
			// 
			// TLis_DataGrid_EstiloCol3
			// 
			this.TLis_DataGrid_EstiloCol3.Format = "";
			this.TLis_DataGrid_EstiloCol3.FormatInfo = null;
			this.TLis_DataGrid_EstiloCol3.HeaderText = "Población";
			this.TLis_DataGrid_EstiloCol3.MappingName = "poblacion";
			this.TLis_DataGrid_EstiloCol3.NullText = "";
			this.TLis_DataGrid_EstiloCol3.Width = 200;
			// 
			// TLis_DataGrid_EstiloCol4
			// 
			this.TLis_DataGrid_EstiloCol4.AllowNull = false;
			this.TLis_DataGrid_EstiloCol4.HeaderText = "Central";
			this.TLis_DataGrid_EstiloCol4.MappingName = "esCentral";
			this.TLis_DataGrid_EstiloCol4.NullText = "";
			this.TLis_DataGrid_EstiloCol4.Width = 75;
			// 
			// cam_direccion
			// 
			this.cam_direccion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cam_direccion.BackColor = System.Drawing.Color.LemonChiffon;
			this.cam_direccion.Location = new System.Drawing.Point(128, 30);
			this.cam_direccion.Name = "cam_direccion";
			this.cam_direccion.NombreCampo = "direccion";
			this.cam_direccion.Size = new System.Drawing.Size(560, 22);
			this.cam_direccion.TabIndex = 1;
			// 
			// label3
			// 
			this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label3.Location = new System.Drawing.Point(15, 30);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(110, 22);
			this.label3.TabIndex = 9;
			this.label3.Text = "Dirección:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cam_poblacion
			// 
			this.cam_poblacion.BackColor = System.Drawing.Color.LemonChiffon;
			this.cam_poblacion.Location = new System.Drawing.Point(128, 54);
			this.cam_poblacion.Name = "cam_poblacion";
			this.cam_poblacion.NombreCampo = "poblacion";
			this.cam_poblacion.Size = new System.Drawing.Size(258, 22);
			this.cam_poblacion.TabIndex = 2;
			// 
			// label4
			// 
			this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label4.Location = new System.Drawing.Point(15, 54);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(110, 22);
			this.label4.TabIndex = 11;
			this.label4.Text = "Población:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cam_cp
			// 
			this.cam_cp.BackColor = System.Drawing.Color.LemonChiffon;
			this.cam_cp.Location = new System.Drawing.Point(128, 78);
			this.cam_cp.Name = "cam_cp";
			this.cam_cp.NombreCampo = "cp";
			this.cam_cp.Size = new System.Drawing.Size(70, 22);
			this.cam_cp.TabIndex = 4;
			// 
			// label5
			// 
			this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label5.Location = new System.Drawing.Point(15, 78);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(110, 22);
			this.label5.TabIndex = 13;
			this.label5.Text = "CP:";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cam_provincia
			// 
			this.cam_provincia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cam_provincia.BackColor = System.Drawing.Color.LemonChiffon;
			this.cam_provincia.Location = new System.Drawing.Point(486, 54);
			this.cam_provincia.Name = "cam_provincia";
			this.cam_provincia.NombreCampo = "provincia";
			this.cam_provincia.Size = new System.Drawing.Size(202, 22);
			this.cam_provincia.TabIndex = 3;
			// 
			// label6
			// 
			this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label6.Location = new System.Drawing.Point(393, 54);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(90, 22);
			this.label6.TabIndex = 5;
			this.label6.Text = "Provincia:";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.White;
			this.groupBox1.Controls.Add(this.cam_dgtSeccion);
			this.groupBox1.Controls.Add(this.label19);
			this.groupBox1.Controls.Add(this.miGroupBox2);
			this.groupBox1.Controls.Add(this.cam_jefatura);
			this.groupBox1.Controls.Add(this.label15);
			this.groupBox1.Controls.Add(this.cam_zonaExamen);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.cam_dgtDigControl);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.cam_dgtNumero);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.ForeColor = System.Drawing.Color.Black;
			this.groupBox1.Location = new System.Drawing.Point(9, 158);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(689, 130);
			this.groupBox1.TabIndex = 9;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "DGT";
			// 
			// cam_dgtSeccion
			// 
			this.cam_dgtSeccion.BackColor = System.Drawing.Color.LemonChiffon;
			this.cam_dgtSeccion.Location = new System.Drawing.Point(150, 46);
			this.cam_dgtSeccion.Name = "cam_dgtSeccion";
			this.cam_dgtSeccion.NombreCampo = "dgtSeccion";
			this.cam_dgtSeccion.Size = new System.Drawing.Size(70, 22);
			this.cam_dgtSeccion.TabIndex = 1;
			// 
			// label19
			// 
			this.label19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label19.Location = new System.Drawing.Point(12, 46);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(135, 22);
			this.label19.TabIndex = 28;
			this.label19.Text = "Número sección:";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// miGroupBox2
			// 
			this.miGroupBox2.BackColor = System.Drawing.Color.White;
			this.miGroupBox2.Controls.Add(this.cam_dgtTasaCambioExpediente);
			this.miGroupBox2.Controls.Add(this.label10);
			this.miGroupBox2.Controls.Add(this.label16);
			this.miGroupBox2.Controls.Add(this.label11);
			this.miGroupBox2.Controls.Add(this.cam_dgtTasaNormal);
			this.miGroupBox2.Controls.Add(this.cam_dgtTasaCiclo);
			this.miGroupBox2.ForeColor = System.Drawing.Color.Black;
			this.miGroupBox2.Location = new System.Drawing.Point(404, 24);
			this.miGroupBox2.Name = "miGroupBox2";
			this.miGroupBox2.Size = new System.Drawing.Size(278, 100);
			this.miGroupBox2.TabIndex = 5;
			this.miGroupBox2.TabStop = false;
			this.miGroupBox2.Text = "Obsoleto";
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
			this.cam_dgtTasaCambioExpediente.Location = new System.Drawing.Point(190, 70);
			this.cam_dgtTasaCambioExpediente.MaxDropDownItems = 12;
			this.cam_dgtTasaCambioExpediente.Name = "cam_dgtTasaCambioExpediente";
			this.cam_dgtTasaCambioExpediente.NombreCampo = "dgtTasaCambioExpediente";
			this.cam_dgtTasaCambioExpediente.Size = new System.Drawing.Size(80, 24);
			this.cam_dgtTasaCambioExpediente.TabIndex = 2;
			this.toolTipZennerexFr.SetToolTip(this.cam_dgtTasaCambioExpediente, "Obsoleto. Ahora se define en el propio permiso.");
			// 
			// label10
			// 
			this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label10.Location = new System.Drawing.Point(80, 18);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(108, 24);
			this.label10.TabIndex = 23;
			this.label10.Text = "Tasa normal:";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label16
			// 
			this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label16.Location = new System.Drawing.Point(14, 70);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(174, 24);
			this.label16.TabIndex = 28;
			this.label16.Text = "Tasa traslado expediente:";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label11
			// 
			this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label11.Location = new System.Drawing.Point(63, 44);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(125, 24);
			this.label11.TabIndex = 24;
			this.label11.Text = "Tasa ciclomotor:";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			this.cam_dgtTasaNormal.Location = new System.Drawing.Point(190, 18);
			this.cam_dgtTasaNormal.MaxDropDownItems = 12;
			this.cam_dgtTasaNormal.Name = "cam_dgtTasaNormal";
			this.cam_dgtTasaNormal.NombreCampo = "dgtTasaNormal";
			this.cam_dgtTasaNormal.Size = new System.Drawing.Size(80, 24);
			this.cam_dgtTasaNormal.TabIndex = 0;
			this.toolTipZennerexFr.SetToolTip(this.cam_dgtTasaNormal, "Obsoleto. Ahora se define en el propio permiso.");
			// 
			// cam_dgtTasaCiclo
			// 
			this.cam_dgtTasaCiclo.BackColor = System.Drawing.Color.LemonChiffon;
			this.cam_dgtTasaCiclo.DropDownWidth = 200;
			this.cam_dgtTasaCiclo.FormulaAutoRellena = new string[] {
        "SELECT codigo, descripcion",
        "FROM ConceptosDeuda",
        "WHERE",
        "  tipoDgt LIKE \"2-{{*}}\"",
        "ORDER BY",
        " codigo",
        ";"};
			this.cam_dgtTasaCiclo.ListaValoresRellena = null;
			this.cam_dgtTasaCiclo.Location = new System.Drawing.Point(190, 44);
			this.cam_dgtTasaCiclo.MaxDropDownItems = 12;
			this.cam_dgtTasaCiclo.Name = "cam_dgtTasaCiclo";
			this.cam_dgtTasaCiclo.NombreCampo = "dgtTasaCiclo";
			this.cam_dgtTasaCiclo.Size = new System.Drawing.Size(80, 24);
			this.cam_dgtTasaCiclo.TabIndex = 1;
			this.toolTipZennerexFr.SetToolTip(this.cam_dgtTasaCiclo, "Obsoleto. Ahora se define en el propio permiso.");
			// 
			// cam_jefatura
			// 
			this.cam_jefatura.BackColor = System.Drawing.Color.LemonChiffon;
			this.cam_jefatura.Location = new System.Drawing.Point(93, 70);
			this.cam_jefatura.Name = "cam_jefatura";
			this.cam_jefatura.NombreCampo = "jefatura";
			this.cam_jefatura.Size = new System.Drawing.Size(279, 22);
			this.cam_jefatura.TabIndex = 3;
			// 
			// label15
			// 
			this.label15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label15.Location = new System.Drawing.Point(6, 70);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(83, 22);
			this.label15.TabIndex = 26;
			this.label15.Text = "Jefarura:";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cam_zonaExamen
			// 
			this.cam_zonaExamen.BackColor = System.Drawing.Color.LemonChiffon;
			this.cam_zonaExamen.Location = new System.Drawing.Point(122, 94);
			this.cam_zonaExamen.Name = "cam_zonaExamen";
			this.cam_zonaExamen.NombreCampo = "zonaExamen";
			this.cam_zonaExamen.Size = new System.Drawing.Size(250, 22);
			this.cam_zonaExamen.TabIndex = 4;
			// 
			// label9
			// 
			this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label9.Location = new System.Drawing.Point(9, 94);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(110, 22);
			this.label9.TabIndex = 22;
			this.label9.Text = "Zona examen:";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cam_dgtDigControl
			// 
			this.cam_dgtDigControl.BackColor = System.Drawing.Color.LemonChiffon;
			this.cam_dgtDigControl.Location = new System.Drawing.Point(331, 46);
			this.cam_dgtDigControl.Name = "cam_dgtDigControl";
			this.cam_dgtDigControl.NombreCampo = "dgtDigControl";
			this.cam_dgtDigControl.Size = new System.Drawing.Size(35, 22);
			this.cam_dgtDigControl.TabIndex = 2;
			// 
			// label8
			// 
			this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label8.Location = new System.Drawing.Point(224, 46);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(106, 22);
			this.label8.TabIndex = 4;
			this.label8.Text = "Dígito control:";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cam_dgtNumero
			// 
			this.cam_dgtNumero.BackColor = System.Drawing.Color.LemonChiffon;
			this.cam_dgtNumero.Location = new System.Drawing.Point(150, 21);
			this.cam_dgtNumero.Name = "cam_dgtNumero";
			this.cam_dgtNumero.NombreCampo = "dgtNumero";
			this.cam_dgtNumero.Size = new System.Drawing.Size(70, 22);
			this.cam_dgtNumero.TabIndex = 0;
			// 
			// label7
			// 
			this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label7.Location = new System.Drawing.Point(12, 21);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(135, 22);
			this.label7.TabIndex = 18;
			this.label7.Text = "Número provincial:";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cam_esCentral
			// 
			this.cam_esCentral.BackColor = System.Drawing.SystemColors.Window;
			this.cam_esCentral.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cam_esCentral.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cam_esCentral.Location = new System.Drawing.Point(306, 9);
			this.cam_esCentral.Name = "cam_esCentral";
			this.cam_esCentral.NombreCampo = "esCentral";
			this.cam_esCentral.Size = new System.Drawing.Size(123, 20);
			this.cam_esCentral.TabIndex = 0;
			this.cam_esCentral.Text = "Es la central.";
			this.cam_esCentral.UseVisualStyleBackColor = false;
			// 
			// cam_director
			// 
			this.cam_director.BackColor = System.Drawing.Color.LemonChiffon;
			this.cam_director.Location = new System.Drawing.Point(84, 106);
			this.cam_director.Name = "cam_director";
			this.cam_director.NombreCampo = "director";
			this.cam_director.Size = new System.Drawing.Size(324, 22);
			this.cam_director.TabIndex = 5;
			// 
			// cam_enConceptoDe
			// 
			this.cam_enConceptoDe.AccessibleDescription = "1";
			this.cam_enConceptoDe.BackColor = System.Drawing.Color.LemonChiffon;
			this.cam_enConceptoDe.Location = new System.Drawing.Point(534, 106);
			this.cam_enConceptoDe.Name = "cam_enConceptoDe";
			this.cam_enConceptoDe.NombreCampo = "enConceptoDe";
			this.cam_enConceptoDe.Size = new System.Drawing.Size(159, 22);
			this.cam_enConceptoDe.TabIndex = 6;
			// 
			// label12
			// 
			this.label12.AccessibleDescription = "1";
			this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label12.Location = new System.Drawing.Point(7, 106);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(74, 22);
			this.label12.TabIndex = 19;
			this.label12.Text = "Director:";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label13
			// 
			this.label13.AccessibleDescription = "1";
			this.label13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label13.Location = new System.Drawing.Point(412, 106);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(119, 22);
			this.label13.TabIndex = 20;
			this.label13.Text = "En concepto de:";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label14
			// 
			this.label14.AccessibleDescription = "1";
			this.label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label14.Location = new System.Drawing.Point(7, 132);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(186, 22);
			this.label14.TabIndex = 21;
			this.label14.Text = "Nombre de la autoescuela:";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cam_nombreAutoescuela
			// 
			this.cam_nombreAutoescuela.AccessibleDescription = "1";
			this.cam_nombreAutoescuela.BackColor = System.Drawing.Color.LemonChiffon;
			this.cam_nombreAutoescuela.Location = new System.Drawing.Point(196, 132);
			this.cam_nombreAutoescuela.Name = "cam_nombreAutoescuela";
			this.cam_nombreAutoescuela.NombreCampo = "nombreAutoescuela";
			this.cam_nombreAutoescuela.Size = new System.Drawing.Size(296, 22);
			this.cam_nombreAutoescuela.TabIndex = 7;
			// 
			// cam_nif
			// 
			this.cam_nif.AccessibleDescription = "1";
			this.cam_nif.BackColor = System.Drawing.Color.LemonChiffon;
			this.cam_nif.Location = new System.Drawing.Point(552, 132);
			this.cam_nif.Name = "cam_nif";
			this.cam_nif.NombreCampo = "nif";
			this.cam_nif.Size = new System.Drawing.Size(140, 22);
			this.cam_nif.TabIndex = 8;
			// 
			// label17
			// 
			this.label17.AccessibleDescription = "1";
			this.label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label17.Location = new System.Drawing.Point(498, 132);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(51, 22);
			this.label17.TabIndex = 24;
			this.label17.Text = "NIF:";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// miGroupBox1
			// 
			this.miGroupBox1.BackColor = System.Drawing.Color.White;
			this.miGroupBox1.Controls.Add(this.cam_caja_Codigo);
			this.miGroupBox1.Controls.Add(this.label18);
			this.miGroupBox1.ForeColor = System.Drawing.Color.Black;
			this.miGroupBox1.Location = new System.Drawing.Point(194, 292);
			this.miGroupBox1.Name = "miGroupBox1";
			this.miGroupBox1.Size = new System.Drawing.Size(288, 52);
			this.miGroupBox1.TabIndex = 9;
			this.miGroupBox1.TabStop = false;
			this.miGroupBox1.Text = "Gestión";
			// 
			// cam_caja_Codigo
			// 
			this.cam_caja_Codigo.BackColor = System.Drawing.Color.LemonChiffon;
			this.cam_caja_Codigo.DropDownWidth = 200;
			this.cam_caja_Codigo.FormulaAutoRellena = new string[] {
        "SELECT codigo, descripcion",
        "FROM Caja",
        "ORDER BY",
        " codigo",
        ";"};
			this.cam_caja_Codigo.ListaValoresRellena = null;
			this.cam_caja_Codigo.Location = new System.Drawing.Point(190, 22);
			this.cam_caja_Codigo.MaxDropDownItems = 12;
			this.cam_caja_Codigo.Name = "cam_caja_Codigo";
			this.cam_caja_Codigo.NombreCampo = "caja_Codigo";
			this.cam_caja_Codigo.Size = new System.Drawing.Size(80, 24);
			this.cam_caja_Codigo.TabIndex = 0;
			// 
			// label18
			// 
			this.label18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label18.Location = new System.Drawing.Point(50, 22);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(138, 24);
			this.label18.TabIndex = 25;
			this.label18.Text = "Caja por defecto:";
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// FrSecciones
			// 
			this.ClientSize = new System.Drawing.Size(772, 509);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.Name = "FrSecciones";
			this.NombreFichero = "Secciones";
			this.Text = "Secciones";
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
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.miGroupBox2.ResumeLayout(false);
			this.miGroupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

      }

      private void inicializaFormulario()
      {

      }

   }
}
