/*
 * Defines an editing form, built on the Mantenimiento base, for the
 * TiposCarnets_ConceptosARealizar table, keyed by permiso code and line. The code controls sit in
 * the top group and the remaining fields sit in the centre group. Combo lists, description fields
 * and the list grid are each driven by SQL strings set in InitializeComponent. The grid query
 * appends the permiso and concepto descriptions as CAL_CARNET and CAL_CONCEPTO.
 */
namespace Zennerex.AutoZennerex.Formulario.Genericos
{
   using System;
   using System.ComponentModel;
   using System.Drawing;
   using System.Windows.Forms;
   using Zennerex.CytaTia.CtrlBasicos;
   using Zennerex.CytaTia.Clases.Enumeradores;
   using Zennerex.AutoZennerex.Plantillas;
   using Zennerex.ObveMex.Enumeradores;

   /// <summary>
   /// Mantenimiento de los conceptos a realizar de un permiso.
   /// </summary>
   public class FrTiposCarnets_ConceptosARealizar : Mantenimiento
   {
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.Label label2;
      private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle TLis_DataGrid_Estilo;
      private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol1;
      private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol2;
      /// <summary>
      /// Its value is substituted wherever the placeholder This.codigo_TiposCarnets appears, both
      /// in the cod_linea fill query and in the permiso description formula.
      /// </summary>
      private ZennerexComboBox cod_codigo_TiposCarnets;
      private ZennerexTextBox cam_observacion;
      private System.Windows.Forms.Label label3;
      /// <summary>
      /// Read-only description tied through Calculado_DependeDe to the permiso code, so it looks up
      /// TiposCarnets.descripcion for that code.
      /// </summary>
      private ZennerexTextBox cal_carnetDescripcion;
      private ZennerexTextBox cal_conceptoDescripcion;
      /// <summary>
      /// Linked to its combo through ControlAsociado; the combo's NavegaVaAFormulario names the
      /// form it opens.
      /// </summary>
      private Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton nav_TiposCarnets;
      private Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton nav_ConceptosDeuda;
      private ZennerexTextBox cam_cantidad;
      private System.Windows.Forms.Label label5;
      private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol4;
      private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol1Des;
      private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol2Des;
      private System.Windows.Forms.Label label4;
      private ZennerexTextBox cam_orden;
      private System.Windows.Forms.Label label6;
      private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol3;
      private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol0;
      private ZennerexComboBox cam_codigo_ConceptosDeuda;
      /// <summary>
      /// Lists only lines of the currently chosen permiso, ordered by linea, so the permiso must be
      /// selected first for the list to be meaningful.
      /// </summary>
      private ZennerexComboBox cod_linea;
      private ZennerexCheckBox cam_noCobrarAlta;
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// Inicializa el formulario.
      /// </summary>
      public FrTiposCarnets_ConceptosARealizar()
      {
         InitializeComponent();

         // Runs after InitializeComponent so every control exists; the method body is currently
         // empty.
         inicializaFormulario();
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         // components stays null because InitializeComponent never assigns it, hence the null
         // check.
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code
      /// <summary>
      /// Required method for Designer support.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrTiposCarnets_ConceptosARealizar));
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
         this.TLis_DataGrid_EstiloCol3 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
         this.TLis_DataGrid_EstiloCol4 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
         this.label3 = new System.Windows.Forms.Label();
         this.cam_codigo_ConceptosDeuda = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
         this.cal_carnetDescripcion = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
         this.cal_conceptoDescripcion = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
         this.nav_TiposCarnets = new Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton();
         this.nav_ConceptosDeuda = new Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton();
         this.cam_cantidad = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
         this.label5 = new System.Windows.Forms.Label();
         this.cod_linea = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
         this.label4 = new System.Windows.Forms.Label();
         this.cam_orden = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
         this.label6 = new System.Windows.Forms.Label();
         this.cam_noCobrarAlta = new Zennerex.CytaTia.CtrlBasicos.ZennerexCheckBox();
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
         this.tabsMant.Size = new System.Drawing.Size(742, 412);
         // 
         // tabFicha
         // 
         this.tabFicha.Size = new System.Drawing.Size(734, 382);
         // 
         // TFic_BtNueva
         // 
         this.TFic_BtNueva.Location = new System.Drawing.Point(200, 40);
         this.TFic_BtNueva.Size = new System.Drawing.Size(15, 20);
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
         // TFic_GrInfDer
         // 
         this.TFic_GrInfDer.Location = new System.Drawing.Point(411, 0);
         // 
         // TFic_GrInfCen
         // 
         this.TFic_GrInfCen.Size = new System.Drawing.Size(226, 51);
         // 
         // TFic_GrCen
         // 
         this.TFic_GrCen.Controls.Add(this.cam_noCobrarAlta);
         this.TFic_GrCen.Controls.Add(this.cam_orden);
         this.TFic_GrCen.Controls.Add(this.cam_cantidad);
         this.TFic_GrCen.Controls.Add(this.cam_observacion);
         this.TFic_GrCen.Controls.Add(this.cal_conceptoDescripcion);
         this.TFic_GrCen.Controls.Add(this.label6);
         this.TFic_GrCen.Controls.Add(this.label5);
         this.TFic_GrCen.Controls.Add(this.label2);
         this.TFic_GrCen.Controls.Add(this.nav_ConceptosDeuda);
         this.TFic_GrCen.Controls.Add(this.label3);
         this.TFic_GrCen.Controls.Add(this.cam_codigo_ConceptosDeuda);
         this.TFic_GrCen.Location = new System.Drawing.Point(20, 80);
         this.TFic_GrCen.Size = new System.Drawing.Size(690, 243);
         this.TFic_GrCen.TabIndex = 1;
         // 
         // TFic_GrDer
         // 
         this.TFic_GrDer.Location = new System.Drawing.Point(710, 80);
         this.TFic_GrDer.Size = new System.Drawing.Size(20, 243);
         // 
         // TFic_GrIzq
         // 
         this.TFic_GrIzq.Location = new System.Drawing.Point(0, 80);
         this.TFic_GrIzq.Size = new System.Drawing.Size(20, 243);
         this.TFic_GrIzq.TabIndex = 0;
         // 
         // TFic_GrInf
         // 
         this.TFic_GrInf.Location = new System.Drawing.Point(0, 323);
         this.TFic_GrInf.Size = new System.Drawing.Size(730, 55);
         // 
         // TFic_GrSup
         // 
         this.TFic_GrSup.Controls.Add(this.cal_carnetDescripcion);
         this.TFic_GrSup.Size = new System.Drawing.Size(730, 80);
         this.TFic_GrSup.Controls.SetChildIndex(this.cal_carnetDescripcion, 0);
         this.TFic_GrSup.Controls.SetChildIndex(this.TFic_GrCodigos, 0);
         // 
         // TFic_GrCodigos
         // 
         this.TFic_GrCodigos.Controls.Add(this.cod_linea);
         this.TFic_GrCodigos.Controls.Add(this.label4);
         this.TFic_GrCodigos.Controls.Add(this.label1);
         this.TFic_GrCodigos.Controls.Add(this.nav_TiposCarnets);
         this.TFic_GrCodigos.Controls.Add(this.cod_codigo_TiposCarnets);
         this.TFic_GrCodigos.Size = new System.Drawing.Size(240, 80);
         this.TFic_GrCodigos.Controls.SetChildIndex(this.cod_codigo_TiposCarnets, 0);
         this.TFic_GrCodigos.Controls.SetChildIndex(this.nav_TiposCarnets, 0);
         this.TFic_GrCodigos.Controls.SetChildIndex(this.label1, 0);
         this.TFic_GrCodigos.Controls.SetChildIndex(this.label4, 0);
         this.TFic_GrCodigos.Controls.SetChildIndex(this.cod_linea, 0);
         this.TFic_GrCodigos.Controls.SetChildIndex(this.TFic_BtNueva, 0);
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
                "    WHERE ConceptosDeuda.codigo = TiposCarnets_ConceptosARealizar.codigo_ConceptosDeuda",
                "  ) AS CAL_CONCEPTO",
                " ,(",
                "    SELECT TiposCarnets.descripcion",
                "    FROM   TiposCarnets",
                "    WHERE TiposCarnets.codigo = TiposCarnets_ConceptosARealizar.codigo_TiposCarnets",
                "  ) AS CAL_CARNET",
                "FROM TiposCarnets_ConceptosARealizar",
                "ORDER BY codigo_TiposCarnets, codigo_ConceptosDeuda, linea",
                ";"};
         this.TLis_DataGrid.Size = new System.Drawing.Size(706, 387);
         this.TLis_DataGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
                this.TLis_DataGrid_Estilo});
         // 
         // frZennerexBordeInf
         // 
         this.frZennerexBordeInf.Location = new System.Drawing.Point(0, 419);
         // 
         // frZennerexBordeIzq
         // 
         this.frZennerexBordeIzq.Size = new System.Drawing.Size(15, 412);
         // 
         // frZennerexBordeDer
         // 
         this.frZennerexBordeDer.Location = new System.Drawing.Point(757, 7);
         this.frZennerexBordeDer.Size = new System.Drawing.Size(15, 412);
         // 
         // frZennerexBordeCen
         // 
         this.frZennerexBordeCen.Location = new System.Drawing.Point(15, 7);
         this.frZennerexBordeCen.Size = new System.Drawing.Size(742, 412);
         // 
         // label1
         // 
         this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.label1.Location = new System.Drawing.Point(0, 5);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(100, 28);
         this.label1.TabIndex = 2;
         this.label1.Text = "Permiso:";
         this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // label2
         // 
         this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.label2.Location = new System.Drawing.Point(36, 130);
         this.label2.Name = "label2";
         this.label2.Size = new System.Drawing.Size(120, 19);
         this.label2.TabIndex = 7;
         this.label2.Text = "Observaciones:";
         this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // cod_codigo_TiposCarnets
         // 
         this.cod_codigo_TiposCarnets.BackColor = System.Drawing.Color.LemonChiffon;
         this.cod_codigo_TiposCarnets.DropDownWidth = 250;
         this.cod_codigo_TiposCarnets.FormulaAutoRellena = new string[] {
                "SELECT codigo , descripcion","FROM TiposCarnets","ORDER BY codigo",";"};
         this.cod_codigo_TiposCarnets.ItemHeight = 20;
         this.cod_codigo_TiposCarnets.ListaValoresRellena = null;
         this.cod_codigo_TiposCarnets.Location = new System.Drawing.Point(100, 5);
         this.cod_codigo_TiposCarnets.MaxDropDownItems = 12;
         this.cod_codigo_TiposCarnets.Name = "cod_codigo_TiposCarnets";
         this.cod_codigo_TiposCarnets.NavegaFormula = new string[] {
                "ThisAsociado>Navega.codigo"};
         this.cod_codigo_TiposCarnets.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Genericos.FrTiposCarnets";
         this.cod_codigo_TiposCarnets.NombreCampo = "codigo_TiposCarnets";
         this.cod_codigo_TiposCarnets.Size = new System.Drawing.Size(95, 28);
         this.cod_codigo_TiposCarnets.TabIndex = 0;
         this.cod_codigo_TiposCarnets.TabIndexPrincipal = true;
         // 
         // cam_observacion
         // 
         this.cam_observacion.AcceptsReturn = true;
         this.cam_observacion.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
         this.cam_observacion.BackColor = System.Drawing.Color.LemonChiffon;
         this.cam_observacion.Location = new System.Drawing.Point(160, 130);
         this.cam_observacion.Multiline = true;
         this.cam_observacion.Name = "cam_observacion";
         this.cam_observacion.NombreCampo = "observacion";
         this.cam_observacion.Size = new System.Drawing.Size(509, 104);
         this.cam_observacion.TabIndex = 4;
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
                this.TLis_DataGrid_EstiloCol2Des,
                this.TLis_DataGrid_EstiloCol3,
                this.TLis_DataGrid_EstiloCol4});
         this.TLis_DataGrid_Estilo.GridLineColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(154)), ((System.Byte)(217)));
         this.TLis_DataGrid_Estilo.HeaderBackColor = System.Drawing.Color.FromArgb(((System.Byte)(150)), ((System.Byte)(198)), ((System.Byte)(233)));
         this.TLis_DataGrid_Estilo.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.TLis_DataGrid_Estilo.HeaderForeColor = System.Drawing.SystemColors.ControlText;
         this.TLis_DataGrid_Estilo.LinkColor = System.Drawing.Color.Black;
         this.TLis_DataGrid_Estilo.SelectionBackColor = System.Drawing.Color.FromArgb(((System.Byte)(41)), ((System.Byte)(134)), ((System.Byte)(203)));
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
         // TLis_DataGrid_EstiloCol3
         // 
         this.TLis_DataGrid_EstiloCol3.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
         this.TLis_DataGrid_EstiloCol3.Format = "";
         this.TLis_DataGrid_EstiloCol3.FormatInfo = null;
         this.TLis_DataGrid_EstiloCol3.FormatoCampo_Tipo = ENUM_CampoTipo_Zennerex.TEXTO;
         this.TLis_DataGrid_EstiloCol3.HeaderText = "Orden.";
         this.TLis_DataGrid_EstiloCol3.MappingName = "orden";
         this.TLis_DataGrid_EstiloCol3.NullText = "";
         this.TLis_DataGrid_EstiloCol3.Width = 60;
         // 
         // TLis_DataGrid_EstiloCol4
         // 
         this.TLis_DataGrid_EstiloCol4.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
         this.TLis_DataGrid_EstiloCol4.Format = "";
         this.TLis_DataGrid_EstiloCol4.FormatInfo = null;
         this.TLis_DataGrid_EstiloCol4.HeaderText = "Cantidad.";
         this.TLis_DataGrid_EstiloCol4.MappingName = "cantidad";
         this.TLis_DataGrid_EstiloCol4.NullText = "";
         this.TLis_DataGrid_EstiloCol4.Width = 70;
         // 
         // label3
         // 
         this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.label3.Location = new System.Drawing.Point(36, 15);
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
                "SELECT codigo , descripcion","FROM ConceptosDeuda","ORDER BY codigo",";"};
         this.cam_codigo_ConceptosDeuda.ItemHeight = 16;
         this.cam_codigo_ConceptosDeuda.ListaValoresRellena = null;
         this.cam_codigo_ConceptosDeuda.Location = new System.Drawing.Point(160, 15);
         this.cam_codigo_ConceptosDeuda.MaxDropDownItems = 12;
         this.cam_codigo_ConceptosDeuda.Name = "cam_codigo_ConceptosDeuda";
         this.cam_codigo_ConceptosDeuda.NavegaFormula = new string[] {
                "ThisAsociado>Navega.codigo"};
         this.cam_codigo_ConceptosDeuda.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Genericos.FrConceptosDeuda";
         this.cam_codigo_ConceptosDeuda.NombreCampo = "codigo_ConceptosDeuda";
         this.cam_codigo_ConceptosDeuda.PierdeFocoAutomatico = true;
         this.cam_codigo_ConceptosDeuda.Size = new System.Drawing.Size(83, 24);
         this.cam_codigo_ConceptosDeuda.TabIndex = 0;
         this.cam_codigo_ConceptosDeuda.TabIndexPrincipal = true;
         // 
         // cal_carnetDescripcion
         // 
         this.cal_carnetDescripcion.BackColor = System.Drawing.Color.LemonChiffon;
         this.cal_carnetDescripcion.Calculado_DependeDe = new string[] {
                "This.codigo_TiposCarnets"};
         this.cal_carnetDescripcion.Calculado_Formula = new string[] {
                "SELECT descripcion","FROM TiposCarnets","WHERE codigo= \"<<Valor|This.codigo_TiposCarnet" +
                "s|0>>\"",";"};
         this.cal_carnetDescripcion.Calculado_Tipo = ENUM_Prop_Calculado_Tipo.CALCULADO;
         this.cal_carnetDescripcion.EsEnabled = false;
         this.cal_carnetDescripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.cal_carnetDescripcion.Location = new System.Drawing.Point(243, 9);
         this.cal_carnetDescripcion.Name = "cal_carnetDescripcion";
         this.cal_carnetDescripcion.Size = new System.Drawing.Size(482, 26);
         this.cal_carnetDescripcion.TabIndex = 19;
         // 
         // cal_conceptoDescripcion
         // 
         this.cal_conceptoDescripcion.BackColor = System.Drawing.Color.LemonChiffon;
         this.cal_conceptoDescripcion.Calculado_DependeDe = new string[] {
                "This.codigo_ConceptosDeuda"};
         this.cal_conceptoDescripcion.Calculado_Formula = new string[] {
                "SELECT descripcion","FROM ConceptosDeuda","WHERE codigo= \"<<Valor|This.codigo_Concept" +
                "osDeuda|0>>\"",";"};
         this.cal_conceptoDescripcion.Calculado_Tipo = ENUM_Prop_Calculado_Tipo.CALCULADO;
         this.cal_conceptoDescripcion.EsEnabled = false;
         this.cal_conceptoDescripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.cal_conceptoDescripcion.Location = new System.Drawing.Point(275, 17);
         this.cal_conceptoDescripcion.Name = "cal_conceptoDescripcion";
         this.cal_conceptoDescripcion.Size = new System.Drawing.Size(395, 22);
         this.cal_conceptoDescripcion.TabIndex = 20;
         // 
         // nav_TiposCarnets
         // 
         this.nav_TiposCarnets.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(221)), ((System.Byte)(221)), ((System.Byte)(221)));
         this.nav_TiposCarnets.ControlAsociado = this.cod_codigo_TiposCarnets;
         this.nav_TiposCarnets.Cursor = System.Windows.Forms.Cursors.Help;
         this.nav_TiposCarnets.ForeColor = System.Drawing.Color.Black;
         this.nav_TiposCarnets.Image = ((System.Drawing.Image)(resources.GetObject("nav_TiposCarnets.Image")));
         this.nav_TiposCarnets.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
         this.nav_TiposCarnets.Location = new System.Drawing.Point(200, 5);
         this.nav_TiposCarnets.Name = "nav_TiposCarnets";
         this.nav_TiposCarnets.Size = new System.Drawing.Size(30, 28);
         this.nav_TiposCarnets.TabIndex = 21;
         this.nav_TiposCarnets.TabStop = false;
         this.nav_TiposCarnets.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.nav_TiposCarnets.UseVisualStyleBackColor = false;
         // 
         // nav_ConceptosDeuda
         // 
         this.nav_ConceptosDeuda.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(221)), ((System.Byte)(221)), ((System.Byte)(221)));
         this.nav_ConceptosDeuda.ControlAsociado = this.cam_codigo_ConceptosDeuda;
         this.nav_ConceptosDeuda.Cursor = System.Windows.Forms.Cursors.Help;
         this.nav_ConceptosDeuda.ForeColor = System.Drawing.Color.Black;
         this.nav_ConceptosDeuda.Image = ((System.Drawing.Image)(resources.GetObject("nav_ConceptosDeuda.Image")));
         this.nav_ConceptosDeuda.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
         this.nav_ConceptosDeuda.Location = new System.Drawing.Point(245, 15);
         this.nav_ConceptosDeuda.Name = "nav_ConceptosDeuda";
         this.nav_ConceptosDeuda.Size = new System.Drawing.Size(25, 24);
         this.nav_ConceptosDeuda.TabIndex = 22;
         this.nav_ConceptosDeuda.TabStop = false;
         this.nav_ConceptosDeuda.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.nav_ConceptosDeuda.UseVisualStyleBackColor = false;
         // 
         // cam_cantidad
         // 
         this.cam_cantidad.BackColor = System.Drawing.Color.LemonChiffon;
         this.cam_cantidad.FormatoCampo_Tipo = ENUM_CampoTipo_Zennerex.TEXTO;
         this.cam_cantidad.Location = new System.Drawing.Point(160, 80);
         this.cam_cantidad.Name = "cam_cantidad";
         this.cam_cantidad.NombreCampo = "cantidad";
         this.cam_cantidad.Size = new System.Drawing.Size(70, 22);
         this.cam_cantidad.TabIndex = 2;
         // 
         // label5
         // 
         this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.label5.Location = new System.Drawing.Point(36, 80);
         this.label5.Name = "label5";
         this.label5.Size = new System.Drawing.Size(120, 24);
         this.label5.TabIndex = 15;
         this.label5.Text = "Cantidad:";
         this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // cod_linea
         // 
         this.cod_linea.BackColor = System.Drawing.Color.LemonChiffon;
         this.cod_linea.DropDownWidth = 250;
         this.cod_linea.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
         this.cod_linea.FormulaAutoRellena = new string[] {
                "SELECT linea, ","   ( SELECT ConceptosDeuda.descripcion","     FROM ConceptosDeuda","     WHERE " +
                    "ConceptosDeuda.codigo =TiposCarnets_ConceptosARealizar.codigo_ConceptosDeuda","  " +
                    " ) as CAL_DESC_CARNET ","FROM TiposCarnets_ConceptosARealizar","WHERE codigo_Tipos" +
                    "Carnets = \"<<Valor|This.codigo_TiposCarnets>>\"","ORDER BY linea",";"};
         this.cod_linea.ItemHeight = 20;
         this.cod_linea.ListaValoresRellena = null;
         this.cod_linea.Location = new System.Drawing.Point(100, 40);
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
         this.label4.Location = new System.Drawing.Point(0, 40);
         this.label4.Name = "label4";
         this.label4.Size = new System.Drawing.Size(100, 28);
         this.label4.TabIndex = 6;
         this.label4.Text = "Código:";
         this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // cam_orden
         // 
         this.cam_orden.BackColor = System.Drawing.Color.LemonChiffon;
         this.cam_orden.FormatoCampo_Tipo = ENUM_CampoTipo_Zennerex.TEXTO;
         this.cam_orden.Location = new System.Drawing.Point(160, 50);
         this.cam_orden.Name = "cam_orden";
         this.cam_orden.NombreCampo = "orden";
         this.cam_orden.Size = new System.Drawing.Size(70, 22);
         this.cam_orden.TabIndex = 1;
         // 
         // label6
         // 
         this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.label6.Location = new System.Drawing.Point(36, 50);
         this.label6.Name = "label6";
         this.label6.Size = new System.Drawing.Size(120, 24);
         this.label6.TabIndex = 24;
         this.label6.Text = "Orden:";
         this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // cam_noCobrarAlta
         // 
         this.cam_noCobrarAlta.BackColor = System.Drawing.SystemColors.Window;
         this.cam_noCobrarAlta.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.cam_noCobrarAlta.Location = new System.Drawing.Point(255, 80);
         this.cam_noCobrarAlta.Name = "cam_noCobrarAlta";
         this.cam_noCobrarAlta.NombreCampo = "noCobrarAlta";
         this.cam_noCobrarAlta.Size = new System.Drawing.Size(255, 20);
         this.cam_noCobrarAlta.TabIndex = 3;
         this.cam_noCobrarAlta.Text = "No considerar en alta de alumno.";
         this.cam_noCobrarAlta.UseVisualStyleBackColor = false;
         // 
         // FrTiposCarnets_ConceptosARealizar
         // 
         this.ClientSize = new System.Drawing.Size(772, 441);
         this.Font = new Font("Microsoft Sans Serif", 8.25F);
         this.Name = "FrTiposCarnets_ConceptosARealizar";
         this.NombreFichero = "TiposCarnets_ConceptosARealizar";
         this.Text = "Conceptos a realizar de un permiso.";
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
      /// Inicializa los valores del formulario
      /// </summary>
      private void inicializaFormulario()
      {
      }

      
   }
}
