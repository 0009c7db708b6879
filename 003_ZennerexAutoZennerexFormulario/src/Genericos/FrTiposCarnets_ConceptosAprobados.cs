/*
 * Builds a Windows Forms maintenance screen for the TiposCarnets_ConceptosAprobados table, which
 * is the value of NombreFichero. InitializeComponent puts its own controls into panels inherited
 * from the Mantenimiento template. It also sets SQL text on them: the list grid query adds
 * CAL_CARNET and CAL_CONCEPTO description columns, which two grid column styles map to. The code
 * combos fill from TiposCarnets and ConceptosDeuda, and the disabled description boxes are
 * recalculated from the chosen codes.
 */
namespace Zennerex.AutoZennerex.Formulario.Genericos
{
    public class FrTiposCarnets_ConceptosAprobados :
        Zennerex.AutoZennerex.Plantillas.Mantenimiento
    {
        #region INICIALIZACION *************************************

        public FrTiposCarnets_ConceptosAprobados()
        {
            InitializeComponent();
            inicializaFormulario();
        }

        protected override void Dispose(bool disposing)
        {
            // Nothing in InitializeComponent assigns components, so it stays null here and only
            // the base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrTiposCarnets_ConceptosAprobados));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cod_codigo_TiposCarnets = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
            this.cam_observacion = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.TLis_DataGrid_Estilo = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
            this.TLis_DataGrid_EstiloCol1 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstiloCol1Des = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstiloCol0 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstiloCol2 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstiloCol2Des = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.label3 = new System.Windows.Forms.Label();
            this.cam_codigo_ConceptosDeuda = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
            this.cal_carnetDescripcion = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.cal_conceptoDescripcion = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.nav_TiposCarnets = new Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton();
            this.nav_ConceptosDeuda = new Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton();
            this.cod_linea = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
            this.label4 = new System.Windows.Forms.Label();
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
            this.tabsMant.Size = new System.Drawing.Size(742, 382);
            // 
            // tabFicha
            // 
            this.tabFicha.Size = new System.Drawing.Size(734, 352);
            // 
            // TFic_GrCen
            // 
            this.TFic_GrCen.Controls.Add(this.cam_observacion);
            this.TFic_GrCen.Controls.Add(this.cal_conceptoDescripcion);
            this.TFic_GrCen.Controls.Add(this.label2);
            this.TFic_GrCen.Controls.Add(this.label3);
            this.TFic_GrCen.Controls.Add(this.nav_ConceptosDeuda);
            this.TFic_GrCen.Controls.Add(this.cam_codigo_ConceptosDeuda);
            this.TFic_GrCen.Location = new System.Drawing.Point(20, 85);
            this.TFic_GrCen.Size = new System.Drawing.Size(690, 208);
            // 
            // TFic_GrDer
            // 
            this.TFic_GrDer.Location = new System.Drawing.Point(710, 85);
            this.TFic_GrDer.Size = new System.Drawing.Size(20, 208);
            // 
            // TFic_GrIzq
            // 
            this.TFic_GrIzq.Location = new System.Drawing.Point(0, 85);
            this.TFic_GrIzq.Size = new System.Drawing.Size(20, 208);
            // 
            // TFic_GrInf
            // 
            this.TFic_GrInf.Location = new System.Drawing.Point(0, 293);
            this.TFic_GrInf.Size = new System.Drawing.Size(730, 55);
            // 
            // TFic_GrSup
            // 
            this.TFic_GrSup.Controls.Add(this.cal_carnetDescripcion);
            this.TFic_GrSup.Size = new System.Drawing.Size(730, 85);
            this.TFic_GrSup.Controls.SetChildIndex(this.cal_carnetDescripcion, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.TFic_GrCodigos, 0);
            // 
            // TFic_GrCodigos
            // 
            this.TFic_GrCodigos.Controls.Add(this.cod_linea);
            this.TFic_GrCodigos.Controls.Add(this.label4);
            this.TFic_GrCodigos.Controls.Add(this.cod_codigo_TiposCarnets);
            this.TFic_GrCodigos.Controls.Add(this.nav_TiposCarnets);
            this.TFic_GrCodigos.Controls.Add(this.label1);
            this.TFic_GrCodigos.Size = new System.Drawing.Size(243, 85);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.label1, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.nav_TiposCarnets, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.cod_codigo_TiposCarnets, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.label4, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.cod_linea, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.TFic_BtNueva, 0);
            // 
            // TFic_GrInfDer
            // 
            this.TFic_GrInfDer.Location = new System.Drawing.Point(411, 0);
            // 
            // TFic_GrInfCen
            // 
            this.TFic_GrInfCen.Size = new System.Drawing.Size(226, 51);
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
            this.TFic_BtNueva.Location = new System.Drawing.Point(210, 40);
            this.TFic_BtNueva.Size = new System.Drawing.Size(20, 25);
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
            this.TLis_DataGrid.Calculado_Formula = new string[] {
        "SELECT *",
        " ,(",
        "    SELECT ConceptosDeuda.descripcion",
        "    FROM   ConceptosDeuda",
        "    WHERE ConceptosDeuda.codigo = TiposCarnets_ConceptosAprobados.codigo_ConceptosDeud" +
            "a",
        "  ) AS CAL_CONCEPTO",
        " ,(",
        "    SELECT TiposCarnets.descripcion",
        "    FROM   TiposCarnets",
        "    WHERE TiposCarnets.codigo = TiposCarnets_ConceptosAprobados.codigo_TiposCarnets",
        "  ) AS CAL_CARNET",
        "FROM TiposCarnets_ConceptosAprobados",
        "ORDER BY codigo_TiposCarnets, codigo_ConceptosDeuda, linea",
        ";"};
            this.TLis_DataGrid.Size = new System.Drawing.Size(706, 387);
            this.TLis_DataGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.TLis_DataGrid_Estilo});
            // 
            // frZennerexBordeInf
            // 
            this.frZennerexBordeInf.Location = new System.Drawing.Point(0, 389);
            // 
            // frZennerexBordeIzq
            // 
            this.frZennerexBordeIzq.Size = new System.Drawing.Size(15, 382);
            // 
            // frZennerexBordeDer
            // 
            this.frZennerexBordeDer.Location = new System.Drawing.Point(757, 7);
            this.frZennerexBordeDer.Size = new System.Drawing.Size(15, 382);
            // 
            // frZennerexBordeCen
            // 
            this.frZennerexBordeCen.Location = new System.Drawing.Point(15, 7);
            this.frZennerexBordeCen.Size = new System.Drawing.Size(742, 382);
            // 
            // label1
            // 
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(15, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 28);
            this.label1.TabIndex = 2;
            this.label1.Text = "Permiso:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(39, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(128, 19);
            this.label2.TabIndex = 7;
            this.label2.Text = "Observaciones:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cod_codigo_TiposCarnets
            // 
            this.cod_codigo_TiposCarnets.BackColor = System.Drawing.Color.LemonChiffon;
            this.cod_codigo_TiposCarnets.DropDownWidth = 250;
            this.cod_codigo_TiposCarnets.FormulaAutoRellena = new string[] {
        "SELECT codigo , descripcion",
        "FROM TiposCarnets",
        "ORDER BY codigo",
        ";"};
            this.cod_codigo_TiposCarnets.ItemHeight = 20;
            this.cod_codigo_TiposCarnets.ListaValoresRellena = null;
            this.cod_codigo_TiposCarnets.Location = new System.Drawing.Point(110, 5);
            this.cod_codigo_TiposCarnets.MaxDropDownItems = 12;
            this.cod_codigo_TiposCarnets.Name = "cod_codigo_TiposCarnets";
            this.cod_codigo_TiposCarnets.NavegaFormula = new string[] {
        "ThisAsociado>Navega.codigo"};
            this.cod_codigo_TiposCarnets.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Genericos.FrTiposCarnets";
            this.cod_codigo_TiposCarnets.NombreCampo = "codigo_TiposCarnets";
            this.cod_codigo_TiposCarnets.PierdeFocoAutomatico = true;
            this.cod_codigo_TiposCarnets.Size = new System.Drawing.Size(95, 28);
            this.cod_codigo_TiposCarnets.TabIndex = 0;
            this.cod_codigo_TiposCarnets.TabIndexPrincipal = true;
            // 
            // cam_observacion
            // 
            this.cam_observacion.AcceptsReturn = true;
            this.cam_observacion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cam_observacion.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_observacion.Location = new System.Drawing.Point(170, 70);
            this.cam_observacion.Multiline = true;
            this.cam_observacion.Name = "cam_observacion";
            this.cam_observacion.NombreCampo = "observacion";
            this.cam_observacion.Size = new System.Drawing.Size(501, 122);
            this.cam_observacion.TabIndex = 1;
            // 
            // TLis_DataGrid_Estilo
            // 
            this.TLis_DataGrid_Estilo.AlternatingBackColor = System.Drawing.Color.White;
            this.TLis_DataGrid_Estilo.BackColor = System.Drawing.Color.White;
            this.TLis_DataGrid_Estilo.DataGrid = this.TLis_DataGrid;
            this.TLis_DataGrid_Estilo.ForeColor = System.Drawing.Color.Black;
            this.TLis_DataGrid_Estilo.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.TLis_DataGrid_EstiloCol1,
            this.TLis_DataGrid_EstiloCol1Des,
            this.TLis_DataGrid_EstiloCol0,
            this.TLis_DataGrid_EstiloCol2,
            this.TLis_DataGrid_EstiloCol2Des});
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
            this.TLis_DataGrid_EstiloCol1.HeaderText = "Permiso";
            this.TLis_DataGrid_EstiloCol1.MappingName = "codigo_TiposCarnets";
            this.TLis_DataGrid_EstiloCol1.NullText = "";
            this.TLis_DataGrid_EstiloCol1.Width = 70;
            // 
            // TLis_DataGrid_EstiloCol1Des
            // 
            this.TLis_DataGrid_EstiloCol1Des.Format = "";
            this.TLis_DataGrid_EstiloCol1Des.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol1Des.HeaderText = "Descripción";
            this.TLis_DataGrid_EstiloCol1Des.MappingName = "CAL_CARNET";
            this.TLis_DataGrid_EstiloCol1Des.NullText = "";
            this.TLis_DataGrid_EstiloCol1Des.Width = 120;
            // 
            // TLis_DataGrid_EstiloCol0
            // 
            this.TLis_DataGrid_EstiloCol0.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.TLis_DataGrid_EstiloCol0.Format = "";
            this.TLis_DataGrid_EstiloCol0.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol0.HeaderText = "Código.";
            this.TLis_DataGrid_EstiloCol0.MappingName = "linea";
            this.TLis_DataGrid_EstiloCol0.NullText = "";
            this.TLis_DataGrid_EstiloCol0.Width = 60;
            // 
            // TLis_DataGrid_EstiloCol2
            // 
            this.TLis_DataGrid_EstiloCol2.Format = "";
            this.TLis_DataGrid_EstiloCol2.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol2.HeaderText = "Concepto";
            this.TLis_DataGrid_EstiloCol2.MappingName = "codigo_ConceptosDeuda";
            this.TLis_DataGrid_EstiloCol2.NullText = "";
            this.TLis_DataGrid_EstiloCol2.Width = 70;
            // 
            // TLis_DataGrid_EstiloCol2Des
            // 
            this.TLis_DataGrid_EstiloCol2Des.Format = "";
            this.TLis_DataGrid_EstiloCol2Des.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol2Des.HeaderText = "Descripción";
            this.TLis_DataGrid_EstiloCol2Des.MappingName = "CAL_CONCEPTO";
            this.TLis_DataGrid_EstiloCol2Des.NullText = "";
            this.TLis_DataGrid_EstiloCol2Des.Width = 120;
            // 
            // label3
            // 
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(22, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 24);
            this.label3.TabIndex = 4;
            this.label3.Text = "Concepto:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_codigo_ConceptosDeuda
            // 
            this.cam_codigo_ConceptosDeuda.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_codigo_ConceptosDeuda.DropDownWidth = 250;
            this.cam_codigo_ConceptosDeuda.FormulaAutoRellena = new string[] {
        "SELECT codigo , descripcion",
        "FROM ConceptosDeuda",
        "ORDER BY codigo",
        ";"};
            this.cam_codigo_ConceptosDeuda.ItemHeight = 16;
            this.cam_codigo_ConceptosDeuda.ListaValoresRellena = null;
            this.cam_codigo_ConceptosDeuda.Location = new System.Drawing.Point(145, 25);
            this.cam_codigo_ConceptosDeuda.MaxDropDownItems = 12;
            this.cam_codigo_ConceptosDeuda.Name = "cam_codigo_ConceptosDeuda";
            this.cam_codigo_ConceptosDeuda.NavegaFormula = new string[] {
        "ThisAsociado>Navega.codigo"};
            this.cam_codigo_ConceptosDeuda.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Genericos.FrConceptosDeuda";
            this.cam_codigo_ConceptosDeuda.NombreCampo = "codigo_ConceptosDeuda";
            this.cam_codigo_ConceptosDeuda.PierdeFocoAutomatico = true;
            this.cam_codigo_ConceptosDeuda.Size = new System.Drawing.Size(90, 24);
            this.cam_codigo_ConceptosDeuda.TabIndex = 0;
            this.cam_codigo_ConceptosDeuda.TabIndexPrincipal = true;
            // 
            // cal_carnetDescripcion
            // 
            this.cal_carnetDescripcion.BackColor = System.Drawing.Color.LemonChiffon;
            this.cal_carnetDescripcion.Calculado_DependeDe = new string[] {
        "This.codigo_TiposCarnets"};
            this.cal_carnetDescripcion.Calculado_Formula = new string[] {
        "SELECT descripcion",
        "FROM TiposCarnets",
        "WHERE codigo= \"<<Valor|This.codigo_TiposCarnets|0>>\"",
        ";"};
            this.cal_carnetDescripcion.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
            this.cal_carnetDescripcion.EsEnabled = false;
            this.cal_carnetDescripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cal_carnetDescripcion.Location = new System.Drawing.Point(246, 9);
            this.cal_carnetDescripcion.Name = "cal_carnetDescripcion";
            this.cal_carnetDescripcion.Size = new System.Drawing.Size(465, 26);
            this.cal_carnetDescripcion.TabIndex = 19;
            // 
            // cal_conceptoDescripcion
            // 
            this.cal_conceptoDescripcion.BackColor = System.Drawing.Color.LemonChiffon;
            this.cal_conceptoDescripcion.Calculado_DependeDe = new string[] {
        "This.codigo_ConceptosDeuda"};
            this.cal_conceptoDescripcion.Calculado_Formula = new string[] {
        "SELECT descripcion",
        "FROM ConceptosDeuda",
        "WHERE codigo= \"<<Valor|This.codigo_ConceptosDeuda|0>>\"",
        ";"};
            this.cal_conceptoDescripcion.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
            this.cal_conceptoDescripcion.EsEnabled = false;
            this.cal_conceptoDescripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cal_conceptoDescripcion.Location = new System.Drawing.Point(270, 27);
            this.cal_conceptoDescripcion.Name = "cal_conceptoDescripcion";
            this.cal_conceptoDescripcion.Size = new System.Drawing.Size(405, 22);
            this.cal_conceptoDescripcion.TabIndex = 20;
            // 
            // nav_TiposCarnets
            // 
            this.nav_TiposCarnets.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.nav_TiposCarnets.ControlAsociado = this.cod_codigo_TiposCarnets;
            this.nav_TiposCarnets.Cursor = System.Windows.Forms.Cursors.Help;
            this.nav_TiposCarnets.ForeColor = System.Drawing.Color.Black;
            this.nav_TiposCarnets.Image = ((System.Drawing.Image)(resources.GetObject("nav_TiposCarnets.Image")));
            this.nav_TiposCarnets.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.nav_TiposCarnets.Location = new System.Drawing.Point(207, 5);
            this.nav_TiposCarnets.Name = "nav_TiposCarnets";
            this.nav_TiposCarnets.Size = new System.Drawing.Size(30, 28);
            this.nav_TiposCarnets.TabIndex = 21;
            this.nav_TiposCarnets.TabStop = false;
            this.nav_TiposCarnets.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.nav_TiposCarnets.UseVisualStyleBackColor = false;
            // 
            // nav_ConceptosDeuda
            // 
            this.nav_ConceptosDeuda.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.nav_ConceptosDeuda.ControlAsociado = this.cam_codigo_ConceptosDeuda;
            this.nav_ConceptosDeuda.Cursor = System.Windows.Forms.Cursors.Help;
            this.nav_ConceptosDeuda.ForeColor = System.Drawing.Color.Black;
            this.nav_ConceptosDeuda.Image = ((System.Drawing.Image)(resources.GetObject("nav_ConceptosDeuda.Image")));
            this.nav_ConceptosDeuda.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.nav_ConceptosDeuda.Location = new System.Drawing.Point(240, 25);
            this.nav_ConceptosDeuda.Name = "nav_ConceptosDeuda";
            this.nav_ConceptosDeuda.Size = new System.Drawing.Size(25, 24);
            this.nav_ConceptosDeuda.TabIndex = 22;
            this.nav_ConceptosDeuda.TabStop = false;
            this.nav_ConceptosDeuda.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.nav_ConceptosDeuda.UseVisualStyleBackColor = false;
            // 
            // cod_linea
            // 
            this.cod_linea.BackColor = System.Drawing.Color.LemonChiffon;
            this.cod_linea.DropDownWidth = 250;
            this.cod_linea.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.cod_linea.FormulaAutoRellena = new string[] {
        "SELECT linea, ",
        "   ( SELECT ConceptosDeuda.descripcion",
        "     FROM ConceptosDeuda",
        "     WHERE ConceptosDeuda.codigo =TiposCarnets_ConceptosAprobados.codigo_ConceptosDeud" +
            "a",
        "   ) as CAL_DESC_CARNET ",
        "FROM TiposCarnets_ConceptosAprobados",
        "WHERE codigo_TiposCarnets = \"<<Valor|This.codigo_TiposCarnets>>\"",
        "ORDER BY linea",
        ";"};
            this.cod_linea.ItemHeight = 20;
            this.cod_linea.ListaValoresRellena = null;
            this.cod_linea.Location = new System.Drawing.Point(110, 40);
            this.cod_linea.MaxDropDownItems = 12;
            this.cod_linea.Name = "cod_linea";
            this.cod_linea.NombreCampo = "linea";
            this.cod_linea.PierdeFocoAutomatico = true;
            this.cod_linea.Size = new System.Drawing.Size(95, 28);
            this.cod_linea.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(15, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 28);
            this.label4.TabIndex = 4;
            this.label4.Text = "Código:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrTiposCarnets_ConceptosAprobados
            // 
            this.ClientSize = new System.Drawing.Size(772, 411);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Name = "FrTiposCarnets_ConceptosAprobados";
            this.NombreFichero = "TiposCarnets_ConceptosAprobados";
            this.Text = "Conceptos aprobados de un permiso.";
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

        private void inicializaFormulario()
        {
        }


        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle TLis_DataGrid_Estilo;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol1;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol2;
        /// <summary>
        /// Combo bound to field codigo_TiposCarnets; cal_carnetDescripcion and the list query of
        /// cod_linea read its value through This.codigo_TiposCarnets.
        /// </summary>
        private Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox cod_codigo_TiposCarnets;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_observacion;
        private System.Windows.Forms.Label label3;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_carnetDescripcion;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_conceptoDescripcion;
        private Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton nav_TiposCarnets;
        private Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton nav_ConceptosDeuda;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol1Des;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol2Des;
        private System.Windows.Forms.Label label4;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol0;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox cam_codigo_ConceptosDeuda;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox cod_linea;
        private System.ComponentModel.IContainer components;

        #endregion
    }
}
