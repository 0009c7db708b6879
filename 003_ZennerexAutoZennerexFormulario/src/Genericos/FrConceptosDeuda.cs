/*
 * Defines a Windows Forms maintenance screen for the ConceptosDeuda records, built on the shared
 * Mantenimiento base, which supplies the tabs, list grid and record panels. Each editor names its
 * column through NombreCampo, and the list grid shows eleven columns mapped the same way. The
 * designer wiring hooks three Validated handlers to the net amount, IVA percentage and gross
 * amount boxes. Together they keep net and gross consistent: whichever amount was edited last is
 * kept, and the other is recomputed through Moneda.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Zennerex.ObveMex;
using Zennerex.SelreRix;
using Zennerex.CytaTia.CtrlBasicos;
using Zennerex.CytaTia.CtrlHeredado;
using Zennerex.AutoZennerex.Plantillas;

namespace Zennerex.AutoZennerex.Formulario.Genericos
{
    public class FrConceptosDeuda : Mantenimiento
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle TLis_DataGrid_Estilo;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol1;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol2;
        /// <summary>
        /// Key selector; its drop-down is filled by a query returning codigo and descripcion
        /// ordered by codigo.
        /// </summary>
        private ZennerexComboBox cod_codigo;
        private ZennerexTextBox cam_descripcion;
        private ZennerexTextBox cam_importeBruto;
        private System.Windows.Forms.Label label3;
        private ZennerexTextBox cam_iva;
        private System.Windows.Forms.Label label4;
        private ZennerexCheckBox cam_esRequisitoTrafico;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol3;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol4;
        private miGroupBox panTrafico;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private ZennerexTextBox cam_mesesCaducidad;
        /// <summary>
        /// The five diasRepetir boxes hold the day gaps between consecutive calls, from the
        /// 1st-to-2nd gap up to a fifth value that applies from the 5th call onward.
        /// </summary>
        private ZennerexTextBox cam_diasRepetir1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private ZennerexTextBox cam_diasRepetir2;
        private ZennerexTextBox cam_diasRepetir3;
        private ZennerexTextBox cam_diasRepetir4;
        private ZennerexTextBox cam_diasRepetir5;
        private ZennerexCheckBox cam_cuentaConvocatorias;
        private ZennerexCheckBox cam_pruebaFinal;
        private ZennerexTextBox cam_importeNeto;
        private System.Windows.Forms.Label label11;
        private ZennerexCheckBox cam_esConceptoContrato;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridBoolColumn TLis_DataGrid_EstiloCol5;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridBoolColumn TLis_DataGrid_EstiloCol6;
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// Offers fixed entries whose text starts with a digit and a dash, from 0 to 4; list column
        /// 7 shows the tipoDgt field as plain text.
        /// </summary>
        private ZennerexComboBox cam_tipoDgt;
        private ZennerexCheckBox cam_esPractica;
        private ZennerexTextBox cam_duracionMinutos;
        private System.Windows.Forms.Label label13;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol7;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridBoolColumn TLis_DataGrid_EstiloCol8;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridBoolColumn TLis_DataGrid_EstiloCol9;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridBoolColumn TLis_DataGrid_EstiloCol10;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol11;
        private miGroupBox groupBox1;
        private ZennerexCheckBox cam_exencionesComun;
        private ZennerexCheckBox cam_exencionesMecanicaBTP;
        private ZennerexCheckBox cam_exencionesMecanicaCD;
        private ZennerexCheckBox cam_exencionesCircuitoCerrado;
        private ZennerexCheckBox cam_exencionesCirculacion;
        private ZennerexCheckBox cam_exencionesEspecifico;
        private miGroupBox groupBox2;
        private ZennerexCheckBox cam_esCirculacion;
        private ZennerexCheckBox cam_esCircuitoCerrado;
        private miGroupBox groupBox3;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// InitializeComponent must run first, so that the controls exist before any setup done in
        /// inicializaFormulario.
        /// </summary>
        public FrConceptosDeuda()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            inicializaFormulario();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose, not from the finalizer
            // path; the base class cleans up in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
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
            this.cod_codigo = new ZennerexComboBox();
            this.cam_descripcion = new ZennerexTextBox();
            this.TLis_DataGrid_Estilo = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
            this.TLis_DataGrid_EstiloCol1 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstiloCol2 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstiloCol3 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstiloCol4 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstiloCol5 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridBoolColumn();
            this.TLis_DataGrid_EstiloCol6 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridBoolColumn();
            this.TLis_DataGrid_EstiloCol7 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstiloCol8 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridBoolColumn();
            this.TLis_DataGrid_EstiloCol9 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridBoolColumn();
            this.TLis_DataGrid_EstiloCol10 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridBoolColumn();
            this.TLis_DataGrid_EstiloCol11 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.cam_importeBruto = new ZennerexTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cam_iva = new ZennerexTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cam_esRequisitoTrafico = new ZennerexCheckBox();
            this.panTrafico = new miGroupBox();
            this.groupBox3 = new miGroupBox();
            this.cam_diasRepetir4 = new ZennerexTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cam_diasRepetir3 = new ZennerexTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cam_diasRepetir2 = new ZennerexTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cam_diasRepetir1 = new ZennerexTextBox();
            this.cam_diasRepetir5 = new ZennerexTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox2 = new miGroupBox();
            this.cam_esCirculacion = new ZennerexCheckBox();
            this.cam_esCircuitoCerrado = new ZennerexCheckBox();
            this.cam_tipoDgt = new ZennerexComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cam_pruebaFinal = new ZennerexCheckBox();
            this.cam_cuentaConvocatorias = new ZennerexCheckBox();
            this.cam_mesesCaducidad = new ZennerexTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cam_importeNeto = new ZennerexTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cam_esConceptoContrato = new ZennerexCheckBox();
            this.cam_esPractica = new ZennerexCheckBox();
            this.cam_duracionMinutos = new ZennerexTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox1 = new miGroupBox();
            this.cam_exencionesCirculacion = new ZennerexCheckBox();
            this.cam_exencionesCircuitoCerrado = new ZennerexCheckBox();
            this.cam_exencionesEspecifico = new ZennerexCheckBox();
            this.cam_exencionesMecanicaCD = new ZennerexCheckBox();
            this.cam_exencionesMecanicaBTP = new ZennerexCheckBox();
            this.cam_exencionesComun = new ZennerexCheckBox();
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
            this.panTrafico.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabsMant
            // 
            this.tabsMant.Size = new System.Drawing.Size(737, 466);
            // 
            // tabFicha
            // 
            this.tabFicha.Size = new System.Drawing.Size(729, 436);
            // 
            // TFic_GrCen
            // 
            this.TFic_GrCen.Controls.Add(this.groupBox1);
            this.TFic_GrCen.Controls.Add(this.cam_duracionMinutos);
            this.TFic_GrCen.Controls.Add(this.cam_importeNeto);
            this.TFic_GrCen.Controls.Add(this.cam_iva);
            this.TFic_GrCen.Controls.Add(this.cam_importeBruto);
            this.TFic_GrCen.Controls.Add(this.label13);
            this.TFic_GrCen.Controls.Add(this.cam_esPractica);
            this.TFic_GrCen.Controls.Add(this.cam_esConceptoContrato);
            this.TFic_GrCen.Controls.Add(this.label11);
            this.TFic_GrCen.Controls.Add(this.panTrafico);
            this.TFic_GrCen.Controls.Add(this.label4);
            this.TFic_GrCen.Controls.Add(this.label3);
            this.TFic_GrCen.Location = new System.Drawing.Point(20, 40);
            this.TFic_GrCen.Size = new System.Drawing.Size(685, 337);
            // 
            // TFic_GrDer
            // 
            this.TFic_GrDer.Location = new System.Drawing.Point(705, 40);
            this.TFic_GrDer.Size = new System.Drawing.Size(20, 337);
            // 
            // TFic_GrIzq
            // 
            this.TFic_GrIzq.Location = new System.Drawing.Point(0, 40);
            this.TFic_GrIzq.Size = new System.Drawing.Size(20, 337);
            // 
            // TFic_GrInf
            // 
            this.TFic_GrInf.Location = new System.Drawing.Point(0, 377);
            this.TFic_GrInf.Size = new System.Drawing.Size(725, 55);
            // 
            // TFic_GrSup
            // 
            this.TFic_GrSup.Controls.Add(this.label2);
            this.TFic_GrSup.Controls.Add(this.cam_descripcion);
            this.TFic_GrSup.Size = new System.Drawing.Size(725, 40);
            this.TFic_GrSup.Controls.SetChildIndex(this.cam_descripcion, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.label2, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.TFic_GrCodigos, 0);
            // 
            // TFic_GrCodigos
            // 
            this.TFic_GrCodigos.Controls.Add(this.label1);
            this.TFic_GrCodigos.Controls.Add(this.cod_codigo);
            this.TFic_GrCodigos.Size = new System.Drawing.Size(188, 40);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.cod_codigo, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.label1, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.TFic_BtNueva, 0);
            // 
            // TFic_GrInfDer
            // 
            this.TFic_GrInfDer.Location = new System.Drawing.Point(406, 0);
            // 
            // TFic_GrInfCen
            // 
            this.TFic_GrInfCen.Size = new System.Drawing.Size(221, 51);
            // 
            // TFic_BtNueva
            // 
            this.TFic_BtNueva.Location = new System.Drawing.Point(0, 0);
            this.TFic_BtNueva.Size = new System.Drawing.Size(25, 20);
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
            // frZennerexBordeSup
            // 
            this.frZennerexBordeSup.Size = new System.Drawing.Size(767, 20);
            // 
            // frZennerexBordeInf
            // 
            this.frZennerexBordeInf.Location = new System.Drawing.Point(0, 486);
            this.frZennerexBordeInf.Size = new System.Drawing.Size(767, 30);
            // 
            // frZennerexBordeIzq
            // 
            this.frZennerexBordeIzq.Location = new System.Drawing.Point(0, 20);
            this.frZennerexBordeIzq.Size = new System.Drawing.Size(15, 466);
            // 
            // frZennerexBordeDer
            // 
            this.frZennerexBordeDer.Location = new System.Drawing.Point(752, 20);
            this.frZennerexBordeDer.Size = new System.Drawing.Size(15, 466);
            // 
            // frZennerexBordeCen
            // 
            this.frZennerexBordeCen.Location = new System.Drawing.Point(15, 20);
            this.frZennerexBordeCen.Size = new System.Drawing.Size(737, 466);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold);
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(12, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 28);
            this.label1.TabIndex = 2;
            this.label1.Text = "Código:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(201, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 22);
            this.label2.TabIndex = 7;
            this.label2.Text = "Descripción:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cod_codigo
            // 
            this.cod_codigo.BackColor = System.Drawing.Color.LemonChiffon;
            this.cod_codigo.DropDownWidth = 250;
            this.cod_codigo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold);
            this.cod_codigo.FormulaAutoRellena = new string[] {
        "SELECT codigo , descripcion",
        "FROM ConceptosDeuda",
        "ORDER BY codigo",
        ";"};
            this.cod_codigo.ItemHeight = 20;
            this.cod_codigo.ListaValoresRellena = null;
            this.cod_codigo.Location = new System.Drawing.Point(90, 5);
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
            this.cam_descripcion.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.cam_descripcion.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_descripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cam_descripcion.Location = new System.Drawing.Point(315, 10);
            this.cam_descripcion.Name = "cam_descripcion";
            this.cam_descripcion.NombreCampo = "descripcion";
            this.cam_descripcion.Size = new System.Drawing.Size(396, 22);
            this.cam_descripcion.TabIndex = 1;
            this.cam_descripcion.TabIndexPrincipal = true;
            // 
            // TLis_DataGrid_Estilo
            // 
            this.TLis_DataGrid_Estilo.DataGrid = this.TLis_DataGrid;
            this.TLis_DataGrid_Estilo.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.TLis_DataGrid_EstiloCol1,
            this.TLis_DataGrid_EstiloCol2,
            this.TLis_DataGrid_EstiloCol3,
            this.TLis_DataGrid_EstiloCol4,
            this.TLis_DataGrid_EstiloCol5,
            this.TLis_DataGrid_EstiloCol6,
            this.TLis_DataGrid_EstiloCol7,
            this.TLis_DataGrid_EstiloCol8,
            this.TLis_DataGrid_EstiloCol9,
            this.TLis_DataGrid_EstiloCol10,
            this.TLis_DataGrid_EstiloCol11});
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
            // TLis_DataGrid_EstiloCol3
            // 
            this.TLis_DataGrid_EstiloCol3.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.TLis_DataGrid_EstiloCol3.Format = "";
            this.TLis_DataGrid_EstiloCol3.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol3.FormatoCampo_Decimales = 2;
            this.TLis_DataGrid_EstiloCol3.FormatoCampo_Tipo = ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_DECIMAL;
            this.TLis_DataGrid_EstiloCol3.HeaderText = "Bruto.";
            this.TLis_DataGrid_EstiloCol3.MappingName = "importeBruto";
            this.TLis_DataGrid_EstiloCol3.NullText = "";
            this.TLis_DataGrid_EstiloCol3.Width = 60;
            // 
            // TLis_DataGrid_EstiloCol4
            // 
            this.TLis_DataGrid_EstiloCol4.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.TLis_DataGrid_EstiloCol4.Format = "";
            this.TLis_DataGrid_EstiloCol4.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol4.FormatoCampo_Tipo = ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO;
            this.TLis_DataGrid_EstiloCol4.HeaderText = "IVA .";
            this.TLis_DataGrid_EstiloCol4.MappingName = "iva";
            this.TLis_DataGrid_EstiloCol4.NullText = "";
            this.TLis_DataGrid_EstiloCol4.Width = 40;
            // 
            // TLis_DataGrid_EstiloCol5
            // 
            this.TLis_DataGrid_EstiloCol5.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.TLis_DataGrid_EstiloCol5.AllowNull = false;
            this.TLis_DataGrid_EstiloCol5.HeaderText = "Contrato";
            this.TLis_DataGrid_EstiloCol5.MappingName = "esConceptoContrato";
            this.TLis_DataGrid_EstiloCol5.NullText = "";
            this.TLis_DataGrid_EstiloCol5.Width = 65;
            // 
            // TLis_DataGrid_EstiloCol6
            // 
            this.TLis_DataGrid_EstiloCol6.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.TLis_DataGrid_EstiloCol6.AllowNull = false;
            this.TLis_DataGrid_EstiloCol6.HeaderText = "Tráfico";
            this.TLis_DataGrid_EstiloCol6.MappingName = "esRequisitoTrafico";
            this.TLis_DataGrid_EstiloCol6.NullText = "";
            this.TLis_DataGrid_EstiloCol6.Width = 60;
            // 
            // TLis_DataGrid_EstiloCol7
            // 
            this.TLis_DataGrid_EstiloCol7.Format = "";
            this.TLis_DataGrid_EstiloCol7.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol7.HeaderText = "Tipo";
            this.TLis_DataGrid_EstiloCol7.MappingName = "tipoDgt";
            this.TLis_DataGrid_EstiloCol7.NullText = "";
            this.TLis_DataGrid_EstiloCol7.Width = 75;
            // 
            // TLis_DataGrid_EstiloCol8
            // 
            this.TLis_DataGrid_EstiloCol8.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.TLis_DataGrid_EstiloCol8.AllowNull = false;
            this.TLis_DataGrid_EstiloCol8.HeaderText = "Convocatoria";
            this.TLis_DataGrid_EstiloCol8.MappingName = "cuentaConvocatorias";
            this.TLis_DataGrid_EstiloCol8.NullText = "";
            this.TLis_DataGrid_EstiloCol8.Width = 95;
            // 
            // TLis_DataGrid_EstiloCol9
            // 
            this.TLis_DataGrid_EstiloCol9.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.TLis_DataGrid_EstiloCol9.AllowNull = false;
            this.TLis_DataGrid_EstiloCol9.HeaderText = "Final";
            this.TLis_DataGrid_EstiloCol9.MappingName = "pruebaFinal";
            this.TLis_DataGrid_EstiloCol9.NullText = "";
            this.TLis_DataGrid_EstiloCol9.Width = 60;
            // 
            // TLis_DataGrid_EstiloCol10
            // 
            this.TLis_DataGrid_EstiloCol10.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.TLis_DataGrid_EstiloCol10.AllowNull = false;
            this.TLis_DataGrid_EstiloCol10.HeaderText = "Práctica";
            this.TLis_DataGrid_EstiloCol10.MappingName = "esPractica";
            this.TLis_DataGrid_EstiloCol10.NullText = "";
            this.TLis_DataGrid_EstiloCol10.Width = 70;
            // 
            // TLis_DataGrid_EstiloCol11
            // 
            this.TLis_DataGrid_EstiloCol11.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.TLis_DataGrid_EstiloCol11.Format = "";
            this.TLis_DataGrid_EstiloCol11.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol11.HeaderText = "Duración.";
            this.TLis_DataGrid_EstiloCol11.MappingName = "duracionMinutos";
            this.TLis_DataGrid_EstiloCol11.NullText = "";
            this.TLis_DataGrid_EstiloCol11.Width = 75;
            // 
            // cam_importeBruto
            // 
            this.cam_importeBruto.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_importeBruto.FormatoCampo_Decimales = 2;
            this.cam_importeBruto.FormatoCampo_Tipo = ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_DECIMAL;
            this.cam_importeBruto.Location = new System.Drawing.Point(265, 66);
            this.cam_importeBruto.Name = "cam_importeBruto";
            this.cam_importeBruto.NombreCampo = "importeBruto";
            this.cam_importeBruto.Size = new System.Drawing.Size(101, 22);
            this.cam_importeBruto.TabIndex = 2;
            this.cam_importeBruto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cam_importeBruto.Validated += new System.EventHandler(this.cam_importeBruto_Validated);
            // 
            // label3
            // 
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(93, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(170, 22);
            this.label3.TabIndex = 9;
            this.label3.Text = "Importe bruto:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_iva
            // 
            this.cam_iva.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_iva.FormatoCampo_Tipo = ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO;
            this.cam_iva.Location = new System.Drawing.Point(265, 39);
            this.cam_iva.Name = "cam_iva";
            this.cam_iva.NombreCampo = "iva";
            this.cam_iva.Size = new System.Drawing.Size(35, 22);
            this.cam_iva.TabIndex = 1;
            this.cam_iva.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cam_iva.Validated += new System.EventHandler(this.cam_iva_Validated);
            // 
            // label4
            // 
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(93, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(170, 22);
            this.label4.TabIndex = 11;
            this.label4.Text = "Porcentaje de IVA:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_esRequisitoTrafico
            // 
            this.cam_esRequisitoTrafico.BackColor = System.Drawing.SystemColors.Window;
            this.cam_esRequisitoTrafico.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cam_esRequisitoTrafico.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cam_esRequisitoTrafico.Location = new System.Drawing.Point(20, 25);
            this.cam_esRequisitoTrafico.Name = "cam_esRequisitoTrafico";
            this.cam_esRequisitoTrafico.NombreCampo = "esRequisitoTrafico";
            this.cam_esRequisitoTrafico.Size = new System.Drawing.Size(195, 25);
            this.cam_esRequisitoTrafico.TabIndex = 0;
            this.cam_esRequisitoTrafico.Text = "Es requisito de tráfico.";
            this.cam_esRequisitoTrafico.UseVisualStyleBackColor = false;
            // 
            // panTrafico
            // 
            this.panTrafico.BackColor = System.Drawing.Color.White;
            this.panTrafico.Controls.Add(this.groupBox3);
            this.panTrafico.Controls.Add(this.groupBox2);
            this.panTrafico.Controls.Add(this.cam_tipoDgt);
            this.panTrafico.Controls.Add(this.label12);
            this.panTrafico.Controls.Add(this.cam_pruebaFinal);
            this.panTrafico.Controls.Add(this.cam_cuentaConvocatorias);
            this.panTrafico.Controls.Add(this.cam_mesesCaducidad);
            this.panTrafico.Controls.Add(this.label5);
            this.panTrafico.Controls.Add(this.cam_esRequisitoTrafico);
            this.panTrafico.ForeColor = System.Drawing.Color.Black;
            this.panTrafico.Location = new System.Drawing.Point(5, 100);
            this.panTrafico.Name = "panTrafico";
            this.panTrafico.Size = new System.Drawing.Size(470, 235);
            this.panTrafico.TabIndex = 6;
            this.panTrafico.TabStop = false;
            this.panTrafico.Text = "Tráfico";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.White;
            this.groupBox3.Controls.Add(this.cam_diasRepetir4);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.cam_diasRepetir3);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.cam_diasRepetir2);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.cam_diasRepetir1);
            this.groupBox3.Controls.Add(this.cam_diasRepetir5);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.ForeColor = System.Drawing.Color.Black;
            this.groupBox3.Location = new System.Drawing.Point(245, 55);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(215, 155);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Dias entre convocatorias";
            // 
            // cam_diasRepetir4
            // 
            this.cam_diasRepetir4.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_diasRepetir4.FormatoCampo_Tipo = ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO;
            this.cam_diasRepetir4.Location = new System.Drawing.Point(145, 99);
            this.cam_diasRepetir4.Name = "cam_diasRepetir4";
            this.cam_diasRepetir4.NombreCampo = "diasRepetir4";
            this.cam_diasRepetir4.Size = new System.Drawing.Size(60, 22);
            this.cam_diasRepetir4.TabIndex = 8;
            this.cam_diasRepetir4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(6, 99);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(136, 22);
            this.label9.TabIndex = 7;
            this.label9.Text = "De 4ª a 5ª:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_diasRepetir3
            // 
            this.cam_diasRepetir3.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_diasRepetir3.FormatoCampo_Tipo = ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO;
            this.cam_diasRepetir3.Location = new System.Drawing.Point(145, 74);
            this.cam_diasRepetir3.Name = "cam_diasRepetir3";
            this.cam_diasRepetir3.NombreCampo = "diasRepetir3";
            this.cam_diasRepetir3.Size = new System.Drawing.Size(60, 22);
            this.cam_diasRepetir3.TabIndex = 7;
            this.cam_diasRepetir3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(6, 74);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(136, 22);
            this.label8.TabIndex = 6;
            this.label8.Text = "De 3ª a 4ª:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_diasRepetir2
            // 
            this.cam_diasRepetir2.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_diasRepetir2.FormatoCampo_Tipo = ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO;
            this.cam_diasRepetir2.Location = new System.Drawing.Point(145, 49);
            this.cam_diasRepetir2.Name = "cam_diasRepetir2";
            this.cam_diasRepetir2.NombreCampo = "diasRepetir2";
            this.cam_diasRepetir2.Size = new System.Drawing.Size(60, 22);
            this.cam_diasRepetir2.TabIndex = 6;
            this.cam_diasRepetir2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(6, 49);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(136, 22);
            this.label7.TabIndex = 5;
            this.label7.Text = "De 2ª a 3ª:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_diasRepetir1
            // 
            this.cam_diasRepetir1.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_diasRepetir1.FormatoCampo_Tipo = ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO;
            this.cam_diasRepetir1.Location = new System.Drawing.Point(145, 24);
            this.cam_diasRepetir1.Name = "cam_diasRepetir1";
            this.cam_diasRepetir1.NombreCampo = "diasRepetir1";
            this.cam_diasRepetir1.Size = new System.Drawing.Size(60, 22);
            this.cam_diasRepetir1.TabIndex = 5;
            this.cam_diasRepetir1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cam_diasRepetir5
            // 
            this.cam_diasRepetir5.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_diasRepetir5.FormatoCampo_Tipo = ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO;
            this.cam_diasRepetir5.Location = new System.Drawing.Point(145, 124);
            this.cam_diasRepetir5.Name = "cam_diasRepetir5";
            this.cam_diasRepetir5.NombreCampo = "diasRepetir5";
            this.cam_diasRepetir5.Size = new System.Drawing.Size(60, 22);
            this.cam_diasRepetir5.TabIndex = 9;
            this.cam_diasRepetir5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(6, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(136, 22);
            this.label6.TabIndex = 4;
            this.label6.Text = "De 1ª a 2ª:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label10.Location = new System.Drawing.Point(6, 124);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(136, 22);
            this.label10.TabIndex = 8;
            this.label10.Text = "De 5ª en adelante:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.White;
            this.groupBox2.Controls.Add(this.cam_esCirculacion);
            this.groupBox2.Controls.Add(this.cam_esCircuitoCerrado);
            this.groupBox2.ForeColor = System.Drawing.Color.Black;
            this.groupBox2.Location = new System.Drawing.Point(20, 150);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(195, 75);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Práctico";
            // 
            // cam_esCirculacion
            // 
            this.cam_esCirculacion.BackColor = System.Drawing.SystemColors.Window;
            this.cam_esCirculacion.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cam_esCirculacion.Location = new System.Drawing.Point(45, 45);
            this.cam_esCirculacion.Name = "cam_esCirculacion";
            this.cam_esCirculacion.NombreCampo = "esCirculacion";
            this.cam_esCirculacion.Size = new System.Drawing.Size(140, 25);
            this.cam_esCirculacion.TabIndex = 1;
            this.cam_esCirculacion.Text = "Circulación";
            this.cam_esCirculacion.UseVisualStyleBackColor = false;
            // 
            // cam_esCircuitoCerrado
            // 
            this.cam_esCircuitoCerrado.BackColor = System.Drawing.SystemColors.Window;
            this.cam_esCircuitoCerrado.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cam_esCircuitoCerrado.Location = new System.Drawing.Point(45, 20);
            this.cam_esCircuitoCerrado.Name = "cam_esCircuitoCerrado";
            this.cam_esCircuitoCerrado.NombreCampo = "esCircuitoCerrado";
            this.cam_esCircuitoCerrado.Size = new System.Drawing.Size(140, 25);
            this.cam_esCircuitoCerrado.TabIndex = 0;
            this.cam_esCircuitoCerrado.Text = "Circuito cerrado";
            this.cam_esCircuitoCerrado.UseVisualStyleBackColor = false;
            // 
            // cam_tipoDgt
            // 
            this.cam_tipoDgt.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_tipoDgt.DropDownWidth = 200;
            this.cam_tipoDgt.FormulaAutoRellena = null;
            this.cam_tipoDgt.ListaValoresRellena = new string[] {
        "0-Ninguno",
        "1-Expediente",
        "2-Tasa",
        "3-Teórica",
        "4-Práctico"};
            this.cam_tipoDgt.Location = new System.Drawing.Point(70, 117);
            this.cam_tipoDgt.MaxDropDownItems = 12;
            this.cam_tipoDgt.Name = "cam_tipoDgt";
            this.cam_tipoDgt.NombreCampo = "tipoDgt";
            this.cam_tipoDgt.Size = new System.Drawing.Size(120, 24);
            this.cam_tipoDgt.TabIndex = 3;
            // 
            // label12
            // 
            this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label12.Location = new System.Drawing.Point(21, 117);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(45, 22);
            this.label12.TabIndex = 9;
            this.label12.Text = "Tipo:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_pruebaFinal
            // 
            this.cam_pruebaFinal.BackColor = System.Drawing.SystemColors.Window;
            this.cam_pruebaFinal.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cam_pruebaFinal.Location = new System.Drawing.Point(20, 85);
            this.cam_pruebaFinal.Name = "cam_pruebaFinal";
            this.cam_pruebaFinal.NombreCampo = "pruebaFinal";
            this.cam_pruebaFinal.Size = new System.Drawing.Size(195, 25);
            this.cam_pruebaFinal.TabIndex = 2;
            this.cam_pruebaFinal.Text = "Prueba final.";
            this.cam_pruebaFinal.UseVisualStyleBackColor = false;
            // 
            // cam_cuentaConvocatorias
            // 
            this.cam_cuentaConvocatorias.BackColor = System.Drawing.SystemColors.Window;
            this.cam_cuentaConvocatorias.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cam_cuentaConvocatorias.Location = new System.Drawing.Point(20, 55);
            this.cam_cuentaConvocatorias.Name = "cam_cuentaConvocatorias";
            this.cam_cuentaConvocatorias.NombreCampo = "cuentaConvocatorias";
            this.cam_cuentaConvocatorias.Size = new System.Drawing.Size(195, 25);
            this.cam_cuentaConvocatorias.TabIndex = 1;
            this.cam_cuentaConvocatorias.Text = "Cuenta convocatoria.";
            this.cam_cuentaConvocatorias.UseVisualStyleBackColor = false;
            // 
            // cam_mesesCaducidad
            // 
            this.cam_mesesCaducidad.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_mesesCaducidad.FormatoCampo_Tipo = ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO;
            this.cam_mesesCaducidad.Location = new System.Drawing.Point(400, 25);
            this.cam_mesesCaducidad.Name = "cam_mesesCaducidad";
            this.cam_mesesCaducidad.NombreCampo = "mesesCaducidad";
            this.cam_mesesCaducidad.Size = new System.Drawing.Size(60, 22);
            this.cam_mesesCaducidad.TabIndex = 4;
            this.cam_mesesCaducidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(261, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(135, 22);
            this.label5.TabIndex = 3;
            this.label5.Text = "Meses de validez:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_importeNeto
            // 
            this.cam_importeNeto.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_importeNeto.FormatoCampo_Decimales = 2;
            this.cam_importeNeto.FormatoCampo_Tipo = ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_DECIMAL;
            this.cam_importeNeto.Location = new System.Drawing.Point(265, 12);
            this.cam_importeNeto.Name = "cam_importeNeto";
            this.cam_importeNeto.NombreCampo = "importeNeto";
            this.cam_importeNeto.Size = new System.Drawing.Size(101, 22);
            this.cam_importeNeto.TabIndex = 0;
            this.cam_importeNeto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cam_importeNeto.Validated += new System.EventHandler(this.cam_importeNeto_Validated);
            // 
            // label11
            // 
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(93, 12);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(170, 22);
            this.label11.TabIndex = 16;
            this.label11.Text = "Importe neto:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_esConceptoContrato
            // 
            this.cam_esConceptoContrato.BackColor = System.Drawing.SystemColors.Window;
            this.cam_esConceptoContrato.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cam_esConceptoContrato.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cam_esConceptoContrato.Location = new System.Drawing.Point(390, 10);
            this.cam_esConceptoContrato.Name = "cam_esConceptoContrato";
            this.cam_esConceptoContrato.NombreCampo = "esConceptoContrato";
            this.cam_esConceptoContrato.Size = new System.Drawing.Size(235, 25);
            this.cam_esConceptoContrato.TabIndex = 3;
            this.cam_esConceptoContrato.Text = "Es concepto de contrato.";
            this.cam_esConceptoContrato.UseVisualStyleBackColor = false;
            // 
            // cam_esPractica
            // 
            this.cam_esPractica.BackColor = System.Drawing.SystemColors.Window;
            this.cam_esPractica.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cam_esPractica.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cam_esPractica.Location = new System.Drawing.Point(390, 38);
            this.cam_esPractica.Name = "cam_esPractica";
            this.cam_esPractica.NombreCampo = "esPractica";
            this.cam_esPractica.Size = new System.Drawing.Size(235, 25);
            this.cam_esPractica.TabIndex = 4;
            this.cam_esPractica.Text = "Es práctica.";
            this.cam_esPractica.UseVisualStyleBackColor = false;
            // 
            // cam_duracionMinutos
            // 
            this.cam_duracionMinutos.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_duracionMinutos.FormatoCampo_Tipo = ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO;
            this.cam_duracionMinutos.Location = new System.Drawing.Point(540, 66);
            this.cam_duracionMinutos.Name = "cam_duracionMinutos";
            this.cam_duracionMinutos.NombreCampo = "duracionMinutos";
            this.cam_duracionMinutos.Size = new System.Drawing.Size(60, 22);
            this.cam_duracionMinutos.TabIndex = 5;
            this.cam_duracionMinutos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label13.Location = new System.Drawing.Point(387, 66);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(150, 22);
            this.label13.TabIndex = 17;
            this.label13.Text = "Duración en minutos:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.cam_exencionesCirculacion);
            this.groupBox1.Controls.Add(this.cam_exencionesCircuitoCerrado);
            this.groupBox1.Controls.Add(this.cam_exencionesEspecifico);
            this.groupBox1.Controls.Add(this.cam_exencionesMecanicaCD);
            this.groupBox1.Controls.Add(this.cam_exencionesMecanicaBTP);
            this.groupBox1.Controls.Add(this.cam_exencionesComun);
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(480, 100);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 212);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Exención de pruebas de la solicitud de pruebas de aptitud";
            // 
            // cam_exencionesCirculacion
            // 
            this.cam_exencionesCirculacion.BackColor = System.Drawing.SystemColors.Window;
            this.cam_exencionesCirculacion.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cam_exencionesCirculacion.Location = new System.Drawing.Point(30, 180);
            this.cam_exencionesCirculacion.Name = "cam_exencionesCirculacion";
            this.cam_exencionesCirculacion.NombreCampo = "exencionesCirculacion";
            this.cam_exencionesCirculacion.Size = new System.Drawing.Size(165, 25);
            this.cam_exencionesCirculacion.TabIndex = 5;
            this.cam_exencionesCirculacion.Text = "Circulación";
            this.cam_exencionesCirculacion.UseVisualStyleBackColor = false;
            // 
            // cam_exencionesCircuitoCerrado
            // 
            this.cam_exencionesCircuitoCerrado.BackColor = System.Drawing.SystemColors.Window;
            this.cam_exencionesCircuitoCerrado.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cam_exencionesCircuitoCerrado.Location = new System.Drawing.Point(30, 155);
            this.cam_exencionesCircuitoCerrado.Name = "cam_exencionesCircuitoCerrado";
            this.cam_exencionesCircuitoCerrado.NombreCampo = "exencionesCircuitoCerrado";
            this.cam_exencionesCircuitoCerrado.Size = new System.Drawing.Size(165, 25);
            this.cam_exencionesCircuitoCerrado.TabIndex = 4;
            this.cam_exencionesCircuitoCerrado.Text = "Circuito cerrado";
            this.cam_exencionesCircuitoCerrado.UseVisualStyleBackColor = false;
            // 
            // cam_exencionesEspecifico
            // 
            this.cam_exencionesEspecifico.BackColor = System.Drawing.SystemColors.Window;
            this.cam_exencionesEspecifico.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cam_exencionesEspecifico.Location = new System.Drawing.Point(30, 130);
            this.cam_exencionesEspecifico.Name = "cam_exencionesEspecifico";
            this.cam_exencionesEspecifico.NombreCampo = "exencionesEspecifico";
            this.cam_exencionesEspecifico.Size = new System.Drawing.Size(165, 25);
            this.cam_exencionesEspecifico.TabIndex = 3;
            this.cam_exencionesEspecifico.Text = "Específico";
            this.cam_exencionesEspecifico.UseVisualStyleBackColor = false;
            // 
            // cam_exencionesMecanicaCD
            // 
            this.cam_exencionesMecanicaCD.BackColor = System.Drawing.SystemColors.Window;
            this.cam_exencionesMecanicaCD.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cam_exencionesMecanicaCD.Location = new System.Drawing.Point(30, 105);
            this.cam_exencionesMecanicaCD.Name = "cam_exencionesMecanicaCD";
            this.cam_exencionesMecanicaCD.NombreCampo = "exencionesMecanicaCD";
            this.cam_exencionesMecanicaCD.Size = new System.Drawing.Size(165, 25);
            this.cam_exencionesMecanicaCD.TabIndex = 2;
            this.cam_exencionesMecanicaCD.Text = "Mecánica: C1/C/D1/D";
            this.cam_exencionesMecanicaCD.UseVisualStyleBackColor = false;
            // 
            // cam_exencionesMecanicaBTP
            // 
            this.cam_exencionesMecanicaBTP.BackColor = System.Drawing.SystemColors.Window;
            this.cam_exencionesMecanicaBTP.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cam_exencionesMecanicaBTP.Location = new System.Drawing.Point(30, 80);
            this.cam_exencionesMecanicaBTP.Name = "cam_exencionesMecanicaBTP";
            this.cam_exencionesMecanicaBTP.NombreCampo = "exencionesMecanicaBTP";
            this.cam_exencionesMecanicaBTP.Size = new System.Drawing.Size(165, 25);
            this.cam_exencionesMecanicaBTP.TabIndex = 1;
            this.cam_exencionesMecanicaBTP.Text = "Mecánica: BTP";
            this.cam_exencionesMecanicaBTP.UseVisualStyleBackColor = false;
            // 
            // cam_exencionesComun
            // 
            this.cam_exencionesComun.BackColor = System.Drawing.SystemColors.Window;
            this.cam_exencionesComun.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cam_exencionesComun.Location = new System.Drawing.Point(30, 55);
            this.cam_exencionesComun.Name = "cam_exencionesComun";
            this.cam_exencionesComun.NombreCampo = "exencionesComun";
            this.cam_exencionesComun.Size = new System.Drawing.Size(165, 25);
            this.cam_exencionesComun.TabIndex = 0;
            this.cam_exencionesComun.Text = "Común";
            this.cam_exencionesComun.UseVisualStyleBackColor = false;
            // 
            // FrConceptosDeuda
            // 
            this.ClientSize = new System.Drawing.Size(767, 516);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Name = "FrConceptosDeuda";
            this.NombreFichero = "ConceptosDeuda";
            this.Text = "Conceptos para tráfico y deudas.";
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
            this.panTrafico.ResumeLayout(false);
            this.panTrafico.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Extra setup hook called once from the constructor after the designer code; it is
        /// currently empty.
        /// </summary>
        private void inicializaFormulario()
        {
        }

        #region Eventos

        /// <summary>
        /// When the net amount changes, the gross amount is recomputed from the new net and the
        /// current IVA, overwriting any typed gross.
        /// </summary>
        private void cam_importeNeto_Validated(object sender, System.EventArgs e)
        {
            // Recalculation happens only while the base reports record-edit state and the box's
            // Modificado flag is set; otherwise loading a record could overwrite stored amounts.
            if (MiEstado_EsMantenimientoFicha && cam_importeNeto.Modificado)
            {
                cam_importeBruto.Valor = Moneda.Calc_ImporteBruto(cam_importeNeto.Valor, cam_iva.Valor);
            }
        }

        /// <summary>
        /// A change of IVA keeps the net amount fixed and derives a new gross, the same as an edit
        /// to the net amount.
        /// </summary>
        private void cam_iva_Validated(object sender, System.EventArgs e)
        {
            if (MiEstado_EsMantenimientoFicha && cam_iva.Modificado)
            {
                cam_importeBruto.Valor = Moneda.Calc_ImporteBruto(cam_importeNeto.Valor, cam_iva.Valor);
            }
        }

        /// <summary>
        /// This is the inverse direction: an edited gross amount yields a new net for the current
        /// IVA, so the last edited amount wins.
        /// </summary>
        private void cam_importeBruto_Validated(object sender, System.EventArgs e)
        {
            if (MiEstado_EsMantenimientoFicha && cam_importeBruto.Modificado)
            {
                cam_importeNeto.Valor = Moneda.Calc_ImporteNeto(cam_importeBruto.Valor, cam_iva.Valor);
            }
        }
        #endregion
    }
}
