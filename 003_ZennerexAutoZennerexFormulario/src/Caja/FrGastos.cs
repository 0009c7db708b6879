/*
 * Defines a Windows Forms maintenance screen for expense records in the Gastos table, built on the
 * Mantenimiento template. The constructor builds every control and then runs inicializaFormulario.
 * The list tab loads rows with a query on Gastos ordered by caja_Codigo and contador. The detail
 * tab edits the same fields through controls whose NombreCampo values match the grid's MappingName
 * columns.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Zennerex.SelreRix;

using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia.CtrlBasicos;
using Zennerex.CytaTia.CtrlDataGrid;
using Zennerex.CytaTia.CtrlHeredado;

using Zennerex.ObveMex;
using Zennerex.ObveMex.Enumeradores;
using Zennerex.CytaTia.Clases.Enumeradores;

using Zennerex.AutoZennerex.Plantillas;



namespace Zennerex.AutoZennerex.Formulario.Caja
{
    /// <summary>
    /// Resumen description for FrGastos.
    /// </summary>
    
    public class FrGastos : Zennerex.AutoZennerex.Plantillas.Mantenimiento
    {
        /// <summary>
        /// Its drop-down is filled from codigo and descripcion in the Caja table, ordered by
        /// codigo. Together with cod_contador it matches the list's sort order.
        /// </summary>
        private Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox cod_caja_Codigo;
        private System.Windows.Forms.Label label1;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_descripcion;
        private System.Windows.Forms.Label label2;
        private Zennerex.CytaTia.CtrlHeredado.miGroupBox miGroupBox1;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_observaciones;
        /// <summary>
        /// Maps six grid columns to Gastos fields. Importe and cierre are right-aligned, and fecha
        /// uses the date format type.
        /// </summary>
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle TLis_DataGrid_Est;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstCol1;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstCol2;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstCol3;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cod_contador;
        private System.Windows.Forms.Label label3;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_fecha;
        private System.Windows.Forms.Label label4;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_importe;
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// Disabled and recalculated from Caja whenever This.caja_Codigo changes, substituting the
        /// selected code into the WHERE clause.
        /// </summary>
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_cajaNombre;
        private Zennerex.CytaTia.CtrlHeredado.miGroupBox miGroupBox2;
        /// <summary>
        /// Not editable and shown with two decimals.
        /// </summary>
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_cajaCierre_Contador;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstCol4;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstCol5;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstCol6;
      /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public FrGastos()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Runs after InitializeComponent, so any setup placed here sees the controls already
            // built.
            inicializaFormulario();
        }
        
        /// <summary>
        /// Rutina que resuelve aspectos sobre el formulario, no inmediatamente antes o después
        /// de la carga de la ventana, sino en otro momento determinado
        /// </summary>

        private void inicializaFormulario()
        {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Managed components are released only on an explicit Dispose; finalizer calls skip
            // this block.
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Always runs, so the template's own resources are released even when disposing is
            // false.
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cod_caja_Codigo = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cam_descripcion = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cam_observaciones = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.miGroupBox1 = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
            this.TLis_DataGrid_Est = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
            this.TLis_DataGrid_EstCol1 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstCol2 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstCol3 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstCol4 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstCol5 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstCol6 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.cod_contador = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cam_fecha = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cam_importe = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cal_cajaNombre = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.miGroupBox2 = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
            this.cam_cajaCierre_Contador = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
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
            this.miGroupBox1.SuspendLayout();
            this.miGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabsMant
            // 
            this.tabsMant.Size = new System.Drawing.Size(672, 402);
            // 
            // tabFicha
            // 
            this.tabFicha.Size = new System.Drawing.Size(664, 372);
            // 
            // TFic_GrCen
            // 
            this.TFic_GrCen.Controls.Add(this.miGroupBox2);
            this.TFic_GrCen.Controls.Add(this.miGroupBox1);
            this.TFic_GrCen.Location = new System.Drawing.Point(20, 120);
            this.TFic_GrCen.Size = new System.Drawing.Size(620, 193);
            this.TFic_GrCen.TabIndex = 1;
            // 
            // TFic_GrDer
            // 
            this.TFic_GrDer.Location = new System.Drawing.Point(640, 120);
            this.TFic_GrDer.Size = new System.Drawing.Size(20, 193);
            // 
            // TFic_GrIzq
            // 
            this.TFic_GrIzq.Location = new System.Drawing.Point(0, 120);
            this.TFic_GrIzq.Size = new System.Drawing.Size(20, 193);
            // 
            // TFic_GrInf
            // 
            this.TFic_GrInf.Location = new System.Drawing.Point(0, 313);
            this.TFic_GrInf.Size = new System.Drawing.Size(660, 55);
            // 
            // TFic_GrSup
            // 
            this.TFic_GrSup.Controls.Add(this.cal_cajaNombre);
            this.TFic_GrSup.Controls.Add(this.cam_importe);
            this.TFic_GrSup.Controls.Add(this.label12);
            this.TFic_GrSup.Controls.Add(this.cam_fecha);
            this.TFic_GrSup.Controls.Add(this.label4);
            this.TFic_GrSup.Controls.Add(this.cam_descripcion);
            this.TFic_GrSup.Controls.Add(this.label2);
            this.TFic_GrSup.Size = new System.Drawing.Size(660, 120);
            this.TFic_GrSup.Controls.SetChildIndex(this.label2, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.cam_descripcion, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.TFic_GrCodigos, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.label4, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.cam_fecha, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.label12, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.cam_importe, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.cal_cajaNombre, 0);
            // 
            // TFic_GrCodigos
            // 
            this.TFic_GrCodigos.Controls.Add(this.cod_contador);
            this.TFic_GrCodigos.Controls.Add(this.label3);
            this.TFic_GrCodigos.Controls.Add(this.cod_caja_Codigo);
            this.TFic_GrCodigos.Controls.Add(this.label1);
            this.TFic_GrCodigos.Size = new System.Drawing.Size(201, 120);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.TFic_BtNueva, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.label1, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.cod_caja_Codigo, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.label3, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.cod_contador, 0);
            // 
            // TFic_GrInfDer
            // 
            this.TFic_GrInfDer.Location = new System.Drawing.Point(341, 0);
            // 
            // TFic_GrInfCen
            // 
            this.TFic_GrInfCen.Size = new System.Drawing.Size(156, 51);
            // 
            // TFic_BtNueva
            // 
            this.TFic_BtNueva.Location = new System.Drawing.Point(138, 66);
            this.TFic_BtNueva.Size = new System.Drawing.Size(51, 48);
            this.TFic_BtNueva.Text = "Nuevo";
            // 
            // tabLista
            // 
            this.tabLista.Size = new System.Drawing.Size(750, 486);
            // 
            // TLis_GrIzq
            // 
            this.TLis_GrIzq.Size = new System.Drawing.Size(15, 387);
            // 
            // TLis_GrDer
            // 
            this.TLis_GrDer.Location = new System.Drawing.Point(731, 40);
            this.TLis_GrDer.Size = new System.Drawing.Size(15, 387);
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
            this.TLis_GrCen.Size = new System.Drawing.Size(716, 387);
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
            this.TLis_DataGrid.Calculado_Formula = new string[] {
        "SELECT *",
        "FROM Gastos",
        "ORDER BY caja_Codigo, contador",
        ";"};
            this.TLis_DataGrid.Size = new System.Drawing.Size(716, 387);
            this.TLis_DataGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.TLis_DataGrid_Est});
            // 
            // frZennerexBordeSup
            // 
            this.frZennerexBordeSup.Size = new System.Drawing.Size(686, 7);
            // 
            // frZennerexBordeInf
            // 
            this.frZennerexBordeInf.Location = new System.Drawing.Point(0, 409);
            this.frZennerexBordeInf.Size = new System.Drawing.Size(686, 22);
            // 
            // frZennerexBordeIzq
            // 
            this.frZennerexBordeIzq.Size = new System.Drawing.Size(7, 402);
            // 
            // frZennerexBordeDer
            // 
            this.frZennerexBordeDer.Location = new System.Drawing.Point(679, 7);
            this.frZennerexBordeDer.Size = new System.Drawing.Size(7, 402);
            // 
            // frZennerexBordeCen
            // 
            this.frZennerexBordeCen.Size = new System.Drawing.Size(672, 402);
            // 
            // cod_caja_Codigo
            // 
            this.cod_caja_Codigo.BackColor = System.Drawing.Color.LemonChiffon;
            this.cod_caja_Codigo.DropDownWidth = 250;
            this.cod_caja_Codigo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.cod_caja_Codigo.FormulaAutoRellena = new string[] {
        "SELECT codigo , descripcion",
        "FROM Caja",
        "ORDER BY codigo",
        ";"};
            this.cod_caja_Codigo.ItemHeight = 20;
            this.cod_caja_Codigo.ListaValoresRellena = null;
            this.cod_caja_Codigo.Location = new System.Drawing.Point(108, 4);
            this.cod_caja_Codigo.MaxDropDownItems = 12;
            this.cod_caja_Codigo.Name = "cod_caja_Codigo";
            this.cod_caja_Codigo.NombreCampo = "caja_Codigo";
            this.cod_caja_Codigo.PierdeFocoAutomatico = true;
            this.cod_caja_Codigo.Size = new System.Drawing.Size(83, 28);
            this.cod_caja_Codigo.TabIndex = 0;
            this.cod_caja_Codigo.TabIndexPrincipal = true;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(24, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 24);
            this.label1.TabIndex = 4;
            this.label1.Text = "Caja:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_descripcion
            // 
            this.cam_descripcion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cam_descripcion.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_descripcion.Location = new System.Drawing.Point(301, 87);
            this.cam_descripcion.Name = "cam_descripcion";
            this.cam_descripcion.NombreCampo = "descripcion";
            this.cam_descripcion.Size = new System.Drawing.Size(345, 22);
            this.cam_descripcion.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(210, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 22);
            this.label2.TabIndex = 9;
            this.label2.Text = "Descripción:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_observaciones
            // 
            this.cam_observaciones.AcceptsReturn = true;
            this.cam_observaciones.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cam_observaciones.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_observaciones.Location = new System.Drawing.Point(18, 21);
            this.cam_observaciones.Multiline = true;
            this.cam_observaciones.Name = "cam_observaciones";
            this.cam_observaciones.NombreCampo = "observaciones";
            this.cam_observaciones.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.cam_observaciones.Size = new System.Drawing.Size(441, 150);
            this.cam_observaciones.TabIndex = 0;
            // 
            // miGroupBox1
            // 
            this.miGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.miGroupBox1.BackColor = System.Drawing.Color.White;
            this.miGroupBox1.Controls.Add(this.cam_observaciones);
            this.miGroupBox1.ForeColor = System.Drawing.Color.Black;
            this.miGroupBox1.Location = new System.Drawing.Point(150, 9);
            this.miGroupBox1.Name = "miGroupBox1";
            this.miGroupBox1.Size = new System.Drawing.Size(465, 177);
            this.miGroupBox1.TabIndex = 2;
            this.miGroupBox1.TabStop = false;
            this.miGroupBox1.Text = "Observaciones";
            // 
            // TLis_DataGrid_Est
            // 
            this.TLis_DataGrid_Est.DataGrid = this.TLis_DataGrid;
            this.TLis_DataGrid_Est.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.TLis_DataGrid_EstCol1,
            this.TLis_DataGrid_EstCol2,
            this.TLis_DataGrid_EstCol3,
            this.TLis_DataGrid_EstCol4,
            this.TLis_DataGrid_EstCol5,
            this.TLis_DataGrid_EstCol6});
            this.TLis_DataGrid_Est.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // TLis_DataGrid_EstCol1
            // 
            this.TLis_DataGrid_EstCol1.Format = "";
            this.TLis_DataGrid_EstCol1.FormatInfo = null;
            this.TLis_DataGrid_EstCol1.HeaderText = "Caja";
            this.TLis_DataGrid_EstCol1.MappingName = "caja_Codigo";
            this.TLis_DataGrid_EstCol1.NullText = "";
            this.TLis_DataGrid_EstCol1.Width = 60;
            // 
            // TLis_DataGrid_EstCol2
            // 
            this.TLis_DataGrid_EstCol2.Format = "";
            this.TLis_DataGrid_EstCol2.FormatInfo = null;
            this.TLis_DataGrid_EstCol2.HeaderText = "Contador";
            this.TLis_DataGrid_EstCol2.MappingName = "contador";
            this.TLis_DataGrid_EstCol2.NullText = "";
            this.TLis_DataGrid_EstCol2.Width = 70;
            // 
            // TLis_DataGrid_EstCol3
            // 
            this.TLis_DataGrid_EstCol3.Format = "";
            this.TLis_DataGrid_EstCol3.FormatInfo = null;
            this.TLis_DataGrid_EstCol3.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA;
            this.TLis_DataGrid_EstCol3.HeaderText = "Fecha";
            this.TLis_DataGrid_EstCol3.MappingName = "fecha";
            this.TLis_DataGrid_EstCol3.NullText = "";
            this.TLis_DataGrid_EstCol3.Width = 75;
            // 
            // TLis_DataGrid_EstCol4
            // 
            this.TLis_DataGrid_EstCol4.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.TLis_DataGrid_EstCol4.Format = "";
            this.TLis_DataGrid_EstCol4.FormatInfo = null;
            this.TLis_DataGrid_EstCol4.HeaderText = "Importe.";
            this.TLis_DataGrid_EstCol4.MappingName = "importe";
            this.TLis_DataGrid_EstCol4.NullText = "";
            this.TLis_DataGrid_EstCol4.Width = 70;
            // 
            // TLis_DataGrid_EstCol5
            // 
            this.TLis_DataGrid_EstCol5.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.TLis_DataGrid_EstCol5.Format = "";
            this.TLis_DataGrid_EstCol5.FormatInfo = null;
            this.TLis_DataGrid_EstCol5.HeaderText = "Cierre.";
            this.TLis_DataGrid_EstCol5.MappingName = "cajaCierre_Contador";
            this.TLis_DataGrid_EstCol5.NullText = "";
            this.TLis_DataGrid_EstCol5.Width = 50;
            // 
            // TLis_DataGrid_EstCol6
            // 
            this.TLis_DataGrid_EstCol6.Format = "";
            this.TLis_DataGrid_EstCol6.FormatInfo = null;
            this.TLis_DataGrid_EstCol6.HeaderText = "Descripción";
            this.TLis_DataGrid_EstCol6.MappingName = "descripcion";
            this.TLis_DataGrid_EstCol6.NullText = "";
            this.TLis_DataGrid_EstCol6.Width = 400;
            // 
            // cod_contador
            // 
            this.cod_contador.BackColor = System.Drawing.Color.LemonChiffon;
            this.cod_contador.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO;
            this.cod_contador.Location = new System.Drawing.Point(108, 36);
            this.cod_contador.Name = "cod_contador";
            this.cod_contador.NombreCampo = "contador";
            this.cod_contador.Size = new System.Drawing.Size(69, 26);
            this.cod_contador.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(3, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(102, 28);
            this.label3.TabIndex = 11;
            this.label3.Text = "Contador:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_fecha
            // 
            this.cam_fecha.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_fecha.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA;
            this.cam_fecha.Location = new System.Drawing.Point(301, 36);
            this.cam_fecha.Name = "cam_fecha";
            this.cam_fecha.NombreCampo = "fecha";
            this.cam_fecha.Size = new System.Drawing.Size(167, 22);
            this.cam_fecha.TabIndex = 1;
            this.cam_fecha.TabIndexPrincipal = true;
            this.cam_fecha.Validar_ValorDefecto_Entrar = "$FECHAHORA_ACTUAL$";
            // 
            // label4
            // 
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(210, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 22);
            this.label4.TabIndex = 11;
            this.label4.Text = "Fecha:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_importe
            // 
            this.cam_importe.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_importe.Location = new System.Drawing.Point(301, 61);
            this.cam_importe.Name = "cam_importe";
            this.cam_importe.NombreCampo = "importe";
            this.cam_importe.Size = new System.Drawing.Size(120, 22);
            this.cam_importe.TabIndex = 2;
            this.cam_importe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(217, 61);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(82, 22);
            this.label12.TabIndex = 63;
            this.label12.Text = "Importe:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cal_cajaNombre
            // 
            this.cal_cajaNombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cal_cajaNombre.BackColor = System.Drawing.Color.LemonChiffon;
            this.cal_cajaNombre.Calculado_DependeDe = new string[] {
        "This.caja_Codigo"};
            this.cal_cajaNombre.Calculado_Formula = new string[] {
        "SELECT descripcion",
        "FROM Caja",
        "WHERE codigo= \"<<Valor|This.caja_Codigo>>\"",
        ";"};
            this.cal_cajaNombre.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
            this.cal_cajaNombre.Enabled = false;
            this.cal_cajaNombre.EsEnabled = false;
            this.cal_cajaNombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cal_cajaNombre.Location = new System.Drawing.Point(204, 6);
            this.cal_cajaNombre.Name = "cal_cajaNombre";
            this.cal_cajaNombre.Size = new System.Drawing.Size(444, 26);
            this.cal_cajaNombre.TabIndex = 64;
            // 
            // miGroupBox2
            // 
            this.miGroupBox2.BackColor = System.Drawing.Color.White;
            this.miGroupBox2.Controls.Add(this.cam_cajaCierre_Contador);
            this.miGroupBox2.ForeColor = System.Drawing.Color.Black;
            this.miGroupBox2.Location = new System.Drawing.Point(9, 12);
            this.miGroupBox2.Name = "miGroupBox2";
            this.miGroupBox2.Size = new System.Drawing.Size(126, 57);
            this.miGroupBox2.TabIndex = 57;
            this.miGroupBox2.TabStop = false;
            this.miGroupBox2.Text = "Cierre de caja";
            // 
            // cam_cajaCierre_Contador
            // 
            this.cam_cajaCierre_Contador.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_cajaCierre_Contador.EsEnabled = false;
            this.cam_cajaCierre_Contador.FormatoCampo_Decimales = 2;
            this.cam_cajaCierre_Contador.Location = new System.Drawing.Point(50, 24);
            this.cam_cajaCierre_Contador.Name = "cam_cajaCierre_Contador";
            this.cam_cajaCierre_Contador.NombreCampo = "cajaCierre_Contador";
            this.cam_cajaCierre_Contador.Size = new System.Drawing.Size(65, 22);
            this.cam_cajaCierre_Contador.TabIndex = 64;
            // 
            // FrGastos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(686, 431);
            this.FlgBotonNuevaActivable = true;
            this.Name = "FrGastos";
            this.NombreFichero = "Gastos";
            this.Text = "Gastos";
            this.tabsMant.ResumeLayout(false);
            this.tabFicha.ResumeLayout(false);
            this.TFic_GrCen.ResumeLayout(false);
            this.TFic_GrInf.ResumeLayout(false);
            this.TFic_GrSup.ResumeLayout(false);
            this.TFic_GrSup.PerformLayout();
            this.TFic_GrCodigos.ResumeLayout(false);
            this.TFic_GrCodigos.PerformLayout();
            this.TFic_GrInfIzq.ResumeLayout(false);
            this.TFic_GrInfDer.ResumeLayout(false);
            this.tabLista.ResumeLayout(false);
            this.TLis_GrInf.ResumeLayout(false);
            this.TLis_GrCen.ResumeLayout(false);
            this.TLis_GrInfDer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TLis_DataGrid)).EndInit();
            this.frZennerexBordeCen.ResumeLayout(false);
            this.miGroupBox1.ResumeLayout(false);
            this.miGroupBox1.PerformLayout();
            this.miGroupBox2.ResumeLayout(false);
            this.miGroupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
