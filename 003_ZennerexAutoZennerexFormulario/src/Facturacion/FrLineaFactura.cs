/*
 * Maintenance screen for invoice lines in the Facturas_Lineas table, built on the Mantenimiento
 * template. Designer setup binds each field control to a column through NombreCampo, fills the
 * list grid from a query ordered by section, series and invoice number, and sets up read-only
 * calculated boxes (section name, invoice date, matricula, client name, concept description) whose
 * queries declare the fields they depend on. The Validated handlers keep the line amounts
 * consistent with each other: when one amount is edited in record mode, the others are recomputed
 * through Moneda helpers, and each handler decides which values are inputs and which are derived.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Zennerex.ObveMex.Enumeradores;

using Zennerex.SelreRix;

using Zennerex.CytaTia;
using Zennerex.CytaTia.CtrlNavega;
using Zennerex.CytaTia.CtrlBasicos;
using Zennerex.CytaTia.CtrlHeredado;
using Zennerex.CytaTia.Interfaces;
using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia.CtrlDataGrid;

namespace Zennerex.AutoZennerex.Formulario.Facturacion
{
/// <summary>
/// Descripción breve de FrLineaFactura.
///  
/// NOTAS:
///		+ Hereda de "Plantilla/Mantenimiento".
/// </summary>
///
public class FrLineaFactura : global::Zennerex.AutoZennerex.Plantillas.Mantenimiento
	{
		private Label label1;
		private Label label2;
		private ZennerexDataGridTableStyle TLis_DataGrid_Estilo;
		private ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol1;
		private ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol2;
		/// <summary>
		/// Disabled display of the alumnos_Cobros_Linea column; the user cannot edit it on this
		/// screen.
		/// </summary>
		private ZennerexTextBox cam_Cobros_Linea;
		private Label label5;
		private ZennerexTextBox cam_descripcion;
		private ZennerexTextBox cod_serie;
		private Label label4;
		private ZennerexComboBox cod_seccion;
		private ZennerexTextBox cod_numFactura;
		private Label label13;
		private Label label14;
    private ZennerexTextBox cal_nombreSeccion;
    private ZennerexTextBox cod_linea;
    private miGroupBox groupBoxImportes;
    private ZennerexTextBox cam_importeIva_Total;
    private Label label10;
    private Label label11;
    private Label label12;
    private ZennerexTextBox cam_porcentajeIva;
    private Label label9;
    private ZennerexTextBox cam_cantidad;
    private Label label8;
    private ZennerexTextBox cam_importeNeto_Unidad;
    private Label label6;
    private Label label20;
    private Label label7;
    /// <summary>
    /// Its value is read by the cal_nombreCliente query through Control.cal_numMatricula. The
    /// client name therefore comes from the matricula computed from the invoice key, not from a
    /// field stored on the line.
    /// </summary>
    private ZennerexTextBox cal_numMatricula;
    private ZennerexTextBox cal_fecha;
    private ZennerexTextBox cal_nombreCliente;
    private ZennerexTextBox cal_ConceptosCobros_Nombre;
    /// <summary>
    /// Linked through ControlAsociado to cam_codigo_Conceptos, as nav_GesSeccion is linked to
    /// cod_seccion. Renaming either control means updating that link too.
    /// </summary>
    private ZennerexNavegaButton nav_ConceptoCobros;
    private Label label17;
    private ZennerexTextBox cam_importeNeto_Total;
    private ZennerexTextBox cam_importeBruto_Total;
    private ZennerexDataGridTextBoxColumn TLis_DataGrid_Estilo_Linea;
    private ZennerexDataGridTextBoxColumn TLis_DataGrid_Estilo_Sec;
    private ZennerexDataGridTextBoxColumn TLis_DataGrid_Estilo_Serie;
    private ZennerexDataGridTextBoxColumn TLis_DataGrid_Estilo_numFactura;
    private ZennerexNavegaButton nav_GesSeccion;
    private ZennerexComboBox cam_codigo_Conceptos;
    /// <summary>
    /// Variable del diseñador requerida.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    public FrLineaFactura()
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();

      // Runs after InitializeComponent, so any setup placed in it can use the controls that call
      // creates.
      inicializaFormulario();
		}

    /// <summary>
    /// Limpiar los recursos que se estén utilizando.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // The components container is disposed only on an explicit Dispose (disposing true).
      // base.Dispose runs in both cases so the template can release its own controls.
      if( disposing )
      {
        if (components != null) 
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

    #region Código generado por el Diseñador de Windows Forms
    /// <summary>
    /// Método necesario para admitir el Diseñador. No se puede modificar
    /// el contenido de este método con el editor de código.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrLineaFactura));
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.cam_Cobros_Linea = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
      this.TLis_DataGrid_Estilo = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
      this.TLis_DataGrid_Estilo_Sec = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
      this.TLis_DataGrid_Estilo_Serie = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
      this.TLis_DataGrid_Estilo_numFactura = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
      this.TLis_DataGrid_Estilo_Linea = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
      this.TLis_DataGrid_EstiloCol1 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
      this.TLis_DataGrid_EstiloCol2 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
      this.label5 = new System.Windows.Forms.Label();
      this.cam_descripcion = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
      this.cod_serie = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
      this.label4 = new System.Windows.Forms.Label();
      this.cod_seccion = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
      this.cod_numFactura = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
      this.label13 = new System.Windows.Forms.Label();
      this.label14 = new System.Windows.Forms.Label();
      this.nav_GesSeccion = new Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton();
      this.cal_nombreSeccion = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
      this.cod_linea = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
      this.groupBoxImportes = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
      this.cam_importeIva_Total = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
      this.label10 = new System.Windows.Forms.Label();
      this.cam_importeNeto_Total = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
      this.label11 = new System.Windows.Forms.Label();
      this.cam_importeBruto_Total = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
      this.label12 = new System.Windows.Forms.Label();
      this.cam_porcentajeIva = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
      this.label9 = new System.Windows.Forms.Label();
      this.cam_cantidad = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
      this.label8 = new System.Windows.Forms.Label();
      this.cam_importeNeto_Unidad = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
      this.label6 = new System.Windows.Forms.Label();
      this.cal_numMatricula = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
      this.label20 = new System.Windows.Forms.Label();
      this.cal_fecha = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
      this.label7 = new System.Windows.Forms.Label();
      this.cal_nombreCliente = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
      this.cal_ConceptosCobros_Nombre = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
      this.nav_ConceptoCobros = new Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton();
      this.cam_codigo_Conceptos = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
      this.label17 = new System.Windows.Forms.Label();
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
      this.groupBoxImportes.SuspendLayout();
      this.SuspendLayout();
      // 
      // tabsMant
      // 
      this.tabsMant.Size = new System.Drawing.Size(702, 446);
      // 
      // tabFicha
      // 
      this.tabFicha.Size = new System.Drawing.Size(694, 416);
      // 
      // TFic_GrCen
      // 
      this.TFic_GrCen.Controls.Add(this.cal_ConceptosCobros_Nombre);
      this.TFic_GrCen.Controls.Add(this.cam_descripcion);
      this.TFic_GrCen.Controls.Add(this.nav_ConceptoCobros);
      this.TFic_GrCen.Controls.Add(this.cam_codigo_Conceptos);
      this.TFic_GrCen.Controls.Add(this.label17);
      this.TFic_GrCen.Controls.Add(this.groupBoxImportes);
      this.TFic_GrCen.Controls.Add(this.label5);
      this.TFic_GrCen.Location = new System.Drawing.Point(20, 135);
      this.TFic_GrCen.Size = new System.Drawing.Size(650, 222);
      // 
      // TFic_GrDer
      // 
      this.TFic_GrDer.Location = new System.Drawing.Point(670, 135);
      this.TFic_GrDer.Size = new System.Drawing.Size(20, 222);
      // 
      // TFic_GrIzq
      // 
      this.TFic_GrIzq.Location = new System.Drawing.Point(0, 135);
      this.TFic_GrIzq.Size = new System.Drawing.Size(20, 222);
      // 
      // TFic_GrInf
      // 
      this.TFic_GrInf.Location = new System.Drawing.Point(0, 357);
      this.TFic_GrInf.Size = new System.Drawing.Size(690, 55);
      // 
      // TFic_GrSup
      // 
      this.TFic_GrSup.Controls.Add(this.cal_nombreCliente);
      this.TFic_GrSup.Controls.Add(this.label7);
      this.TFic_GrSup.Controls.Add(this.cal_numMatricula);
      this.TFic_GrSup.Controls.Add(this.label20);
      this.TFic_GrSup.Controls.Add(this.cal_fecha);
      this.TFic_GrSup.Controls.Add(this.cal_nombreSeccion);
      this.TFic_GrSup.Controls.Add(this.cam_Cobros_Linea);
      this.TFic_GrSup.Controls.Add(this.label2);
      this.TFic_GrSup.Size = new System.Drawing.Size(690, 135);
      this.TFic_GrSup.Controls.SetChildIndex(this.label2, 0);
      this.TFic_GrSup.Controls.SetChildIndex(this.cam_Cobros_Linea, 0);
      this.TFic_GrSup.Controls.SetChildIndex(this.TFic_GrCodigos, 0);
      this.TFic_GrSup.Controls.SetChildIndex(this.cal_nombreSeccion, 0);
      this.TFic_GrSup.Controls.SetChildIndex(this.cal_fecha, 0);
      this.TFic_GrSup.Controls.SetChildIndex(this.label20, 0);
      this.TFic_GrSup.Controls.SetChildIndex(this.cal_numMatricula, 0);
      this.TFic_GrSup.Controls.SetChildIndex(this.label7, 0);
      this.TFic_GrSup.Controls.SetChildIndex(this.cal_nombreCliente, 0);
      // 
      // TFic_GrCodigos
      // 
      this.TFic_GrCodigos.Controls.Add(this.cod_linea);
      this.TFic_GrCodigos.Controls.Add(this.cod_serie);
      this.TFic_GrCodigos.Controls.Add(this.label4);
      this.TFic_GrCodigos.Controls.Add(this.cod_seccion);
      this.TFic_GrCodigos.Controls.Add(this.cod_numFactura);
      this.TFic_GrCodigos.Controls.Add(this.label13);
      this.TFic_GrCodigos.Controls.Add(this.label14);
      this.TFic_GrCodigos.Controls.Add(this.label1);
      this.TFic_GrCodigos.Controls.Add(this.nav_GesSeccion);
      this.TFic_GrCodigos.Size = new System.Drawing.Size(255, 135);
      this.TFic_GrCodigos.Controls.SetChildIndex(this.nav_GesSeccion, 0);
      this.TFic_GrCodigos.Controls.SetChildIndex(this.label1, 0);
      this.TFic_GrCodigos.Controls.SetChildIndex(this.TFic_BtNueva, 0);
      this.TFic_GrCodigos.Controls.SetChildIndex(this.label14, 0);
      this.TFic_GrCodigos.Controls.SetChildIndex(this.label13, 0);
      this.TFic_GrCodigos.Controls.SetChildIndex(this.cod_numFactura, 0);
      this.TFic_GrCodigos.Controls.SetChildIndex(this.cod_seccion, 0);
      this.TFic_GrCodigos.Controls.SetChildIndex(this.label4, 0);
      this.TFic_GrCodigos.Controls.SetChildIndex(this.cod_serie, 0);
      this.TFic_GrCodigos.Controls.SetChildIndex(this.cod_linea, 0);
      // 
      // TFic_GrInfDer
      // 
      this.TFic_GrInfDer.Location = new System.Drawing.Point(371, 0);
      // 
      // TFic_GrInfCen
      // 
      this.TFic_GrInfCen.Size = new System.Drawing.Size(186, 51);
      // 
      // TFic_BtAceptar
      // 
      this.TFic_BtAceptar.ImageIndex = 1;
      this.TFic_BtAceptar.TabIndex = 2;
      // 
      // TFic_BtCancelar
      // 
      this.TFic_BtCancelar.ImageIndex = 1;
      // 
      // TFic_BtBorrar
      // 
      this.TFic_BtBorrar.ImageIndex = 1;
      this.TFic_BtBorrar.TabIndex = 0;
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
      this.TFic_BtNueva.Location = new System.Drawing.Point(195, 78);
      this.TFic_BtNueva.TabIndex = 4;
      this.TFic_BtNueva.Visible = true;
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
        "FROM Facturas_Lineas",
        "ORDER BY Facturas_Lineas.seccion,Facturas_Lineas.serie,Facturas_Lineas.numFactura",
        ";"};
      this.TLis_DataGrid.Size = new System.Drawing.Size(706, 387);
      this.TLis_DataGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
        this.TLis_DataGrid_Estilo});
      // 
      // frZennerexBordeSup
      // 
      this.frZennerexBordeSup.Size = new System.Drawing.Size(722, 15);
      // 
      // frZennerexBordeInf
      // 
      this.frZennerexBordeInf.Location = new System.Drawing.Point(0, 461);
      this.frZennerexBordeInf.Size = new System.Drawing.Size(722, 25);
      // 
      // frZennerexBordeIzq
      // 
      this.frZennerexBordeIzq.Location = new System.Drawing.Point(0, 15);
      this.frZennerexBordeIzq.Size = new System.Drawing.Size(10, 446);
      // 
      // frZennerexBordeDer
      // 
      this.frZennerexBordeDer.Location = new System.Drawing.Point(712, 15);
      this.frZennerexBordeDer.Size = new System.Drawing.Size(10, 446);
      // 
      // frZennerexBordeCen
      // 
      this.frZennerexBordeCen.Location = new System.Drawing.Point(10, 15);
      this.frZennerexBordeCen.Size = new System.Drawing.Size(702, 446);
      // 
      // label1
      // 
      this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.label1.Location = new System.Drawing.Point(18, 98);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(88, 26);
      this.label1.TabIndex = 2;
      this.label1.Text = "Línea:";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // label2
      // 
      this.label2.Location = new System.Drawing.Point(480, 81);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(114, 22);
      this.label2.TabIndex = 7;
      this.label2.Text = "Refencia cobro:";
      this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // cam_Cobros_Linea
      // 
      this.cam_Cobros_Linea.BackColor = System.Drawing.Color.LemonChiffon;
      this.cam_Cobros_Linea.Enabled = false;
      this.cam_Cobros_Linea.EsEnabled = false;
      this.cam_Cobros_Linea.Location = new System.Drawing.Point(597, 81);
      this.cam_Cobros_Linea.Name = "cam_Cobros_Linea";
      this.cam_Cobros_Linea.NombreCampo = "alumnos_Cobros_Linea";
      this.cam_Cobros_Linea.Size = new System.Drawing.Size(72, 22);
      this.cam_Cobros_Linea.TabIndex = 1;
      // 
      // TLis_DataGrid_Estilo
      // 
      this.TLis_DataGrid_Estilo.AlternatingBackColor = System.Drawing.Color.White;
      this.TLis_DataGrid_Estilo.BackColor = System.Drawing.Color.White;
      this.TLis_DataGrid_Estilo.DataGrid = this.TLis_DataGrid;
      this.TLis_DataGrid_Estilo.ForeColor = System.Drawing.Color.Black;
      this.TLis_DataGrid_Estilo.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
        this.TLis_DataGrid_Estilo_Sec,
        this.TLis_DataGrid_Estilo_Serie,
        this.TLis_DataGrid_Estilo_numFactura,
        this.TLis_DataGrid_Estilo_Linea,
        this.TLis_DataGrid_EstiloCol1,
        this.TLis_DataGrid_EstiloCol2});
      this.TLis_DataGrid_Estilo.GridLineColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(154)), ((System.Byte)(217)));
      this.TLis_DataGrid_Estilo.HeaderBackColor = System.Drawing.Color.FromArgb(((System.Byte)(150)), ((System.Byte)(198)), ((System.Byte)(233)));
      this.TLis_DataGrid_Estilo.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.TLis_DataGrid_Estilo.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.TLis_DataGrid_Estilo.LinkColor = System.Drawing.Color.Black;
      this.TLis_DataGrid_Estilo.SelectionBackColor = System.Drawing.Color.FromArgb(((System.Byte)(41)), ((System.Byte)(134)), ((System.Byte)(203)));
      this.TLis_DataGrid_Estilo.SelectionForeColor = System.Drawing.Color.White;
      // 
      // TLis_DataGrid_Estilo_Sec
      // 
      this.TLis_DataGrid_Estilo_Sec.Format = "";
      this.TLis_DataGrid_Estilo_Sec.FormatInfo = null;
      this.TLis_DataGrid_Estilo_Sec.HeaderText = "Sección";
      this.TLis_DataGrid_Estilo_Sec.MappingName = "seccion";
      this.TLis_DataGrid_Estilo_Sec.NullText = "";
      this.TLis_DataGrid_Estilo_Sec.ReadOnly = true;
      this.TLis_DataGrid_Estilo_Sec.Width = 70;
      // 
      // TLis_DataGrid_Estilo_Serie
      // 
      this.TLis_DataGrid_Estilo_Serie.Format = "";
      this.TLis_DataGrid_Estilo_Serie.FormatInfo = null;
      this.TLis_DataGrid_Estilo_Serie.HeaderText = "Serie";
      this.TLis_DataGrid_Estilo_Serie.MappingName = "serie";
      this.TLis_DataGrid_Estilo_Serie.NullText = "";
      this.TLis_DataGrid_Estilo_Serie.ReadOnly = true;
      this.TLis_DataGrid_Estilo_Serie.Width = 60;
      // 
      // TLis_DataGrid_Estilo_numFactura
      // 
      this.TLis_DataGrid_Estilo_numFactura.Format = "";
      this.TLis_DataGrid_Estilo_numFactura.FormatInfo = null;
      this.TLis_DataGrid_Estilo_numFactura.HeaderText = "Nº factura";
      this.TLis_DataGrid_Estilo_numFactura.MappingName = "numFactura";
      this.TLis_DataGrid_Estilo_numFactura.NullText = "";
      this.TLis_DataGrid_Estilo_numFactura.ReadOnly = true;
      this.TLis_DataGrid_Estilo_numFactura.Width = 85;
      // 
      // TLis_DataGrid_Estilo_Linea
      // 
      this.TLis_DataGrid_Estilo_Linea.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
      this.TLis_DataGrid_Estilo_Linea.Format = "";
      this.TLis_DataGrid_Estilo_Linea.FormatInfo = null;
      this.TLis_DataGrid_Estilo_Linea.HeaderText = "Línea.";
      this.TLis_DataGrid_Estilo_Linea.MappingName = "linea";
      this.TLis_DataGrid_Estilo_Linea.NullText = "";
      this.TLis_DataGrid_Estilo_Linea.ReadOnly = true;
      this.TLis_DataGrid_Estilo_Linea.Width = 55;
      // 
      // TLis_DataGrid_EstiloCol1
      // 
      this.TLis_DataGrid_EstiloCol1.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
      this.TLis_DataGrid_EstiloCol1.Format = "";
      this.TLis_DataGrid_EstiloCol1.FormatInfo = null;
      this.TLis_DataGrid_EstiloCol1.HeaderText = "Ref. cobro.";
      this.TLis_DataGrid_EstiloCol1.MappingName = "alumnos_Cobros_Linea";
      this.TLis_DataGrid_EstiloCol1.NullText = "";
      this.TLis_DataGrid_EstiloCol1.ReadOnly = true;
      this.TLis_DataGrid_EstiloCol1.Width = 80;
      // 
      // TLis_DataGrid_EstiloCol2
      // 
      this.TLis_DataGrid_EstiloCol2.Format = "";
      this.TLis_DataGrid_EstiloCol2.FormatInfo = null;
      this.TLis_DataGrid_EstiloCol2.HeaderText = "Observación";
      this.TLis_DataGrid_EstiloCol2.MappingName = "descripcion";
      this.TLis_DataGrid_EstiloCol2.NullText = "";
      this.TLis_DataGrid_EstiloCol2.ReadOnly = true;
      this.TLis_DataGrid_EstiloCol2.Width = 105;
      // 
      // label5
      // 
      this.label5.Location = new System.Drawing.Point(9, 45);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(102, 22);
      this.label5.TabIndex = 14;
      this.label5.Text = "Observación:";
      this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // cam_descripcion
      // 
      this.cam_descripcion.AcceptsReturn = true;
      this.cam_descripcion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
      this.cam_descripcion.BackColor = System.Drawing.Color.LemonChiffon;
      this.cam_descripcion.Location = new System.Drawing.Point(114, 45);
      this.cam_descripcion.Multiline = true;
      this.cam_descripcion.Name = "cam_descripcion";
      this.cam_descripcion.NombreCampo = "descripcion";
      this.cam_descripcion.Size = new System.Drawing.Size(508, 60);
      this.cam_descripcion.TabIndex = 3;
      // 
      // cod_serie
      // 
      this.cod_serie.BackColor = System.Drawing.Color.LemonChiffon;
      this.cod_serie.Location = new System.Drawing.Point(111, 36);
      this.cod_serie.Name = "cod_serie";
      this.cod_serie.NombreCampo = "serie";
      this.cod_serie.Size = new System.Drawing.Size(80, 26);
      this.cod_serie.TabIndex = 1;
      // 
      // label4
      // 
      this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.label4.Location = new System.Drawing.Point(21, 36);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(85, 26);
      this.label4.TabIndex = 22;
      this.label4.Text = "Serie:";
      this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // cod_seccion
      // 
      this.cod_seccion.BackColor = System.Drawing.Color.LemonChiffon;
      this.cod_seccion.DropDownWidth = 250;
      this.cod_seccion.FormulaAutoRellena = new string[] {
        "SELECT codigo, nombre",
        "FROM GesSecciones",
        ";"};
      this.cod_seccion.ListaValoresRellena = null;
      this.cod_seccion.Location = new System.Drawing.Point(111, 6);
      this.cod_seccion.MaxDropDownItems = 12;
      this.cod_seccion.Name = "cod_seccion";
      this.cod_seccion.Navega_FichaRelacionada_HaDeExistir = true;
      this.cod_seccion.Navega_FicheroRelacionado = "GesSecciones";
      this.cod_seccion.NavegaFormula = new string[] {
        "ThisAsociado>Navega.codigo"};
      this.cod_seccion.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Facturacion.FrGesSecciones";
      this.cod_seccion.NombreCampo = "seccion";
      this.cod_seccion.PierdeFocoAutomatico = true;
      this.cod_seccion.Size = new System.Drawing.Size(102, 28);
      this.cod_seccion.TabIndex = 0;
      this.cod_seccion.TabIndexPrincipal = true;
      // 
      // cod_numFactura
      // 
      this.cod_numFactura.BackColor = System.Drawing.Color.LemonChiffon;
      this.cod_numFactura.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO;
      this.cod_numFactura.Location = new System.Drawing.Point(111, 64);
      this.cod_numFactura.Name = "cod_numFactura";
      this.cod_numFactura.NombreCampo = "numFactura";
      this.cod_numFactura.Size = new System.Drawing.Size(80, 26);
      this.cod_numFactura.TabIndex = 2;
      // 
      // label13
      // 
      this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.label13.Location = new System.Drawing.Point(3, 64);
      this.label13.Name = "label13";
      this.label13.Size = new System.Drawing.Size(105, 26);
      this.label13.TabIndex = 21;
      this.label13.Text = "Nº factura:";
      this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // label14
      // 
      this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.label14.Location = new System.Drawing.Point(12, 8);
      this.label14.Name = "label14";
      this.label14.Size = new System.Drawing.Size(96, 26);
      this.label14.TabIndex = 20;
      this.label14.Text = "Sección:";
      this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // nav_GesSeccion
      // 
      this.nav_GesSeccion.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(221)), ((System.Byte)(221)), ((System.Byte)(221)));
      this.nav_GesSeccion.ControlAsociado = this.cod_seccion;
      this.nav_GesSeccion.Cursor = System.Windows.Forms.Cursors.Help;
      this.nav_GesSeccion.ForeColor = System.Drawing.Color.Black;
      this.nav_GesSeccion.Image = ((System.Drawing.Image)(resources.GetObject("nav_GesSeccion.Image")));
      this.nav_GesSeccion.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.nav_GesSeccion.Location = new System.Drawing.Point(216, 6);
      this.nav_GesSeccion.Name = "nav_GesSeccion";
      this.nav_GesSeccion.Size = new System.Drawing.Size(27, 28);
      this.nav_GesSeccion.TabIndex = 5;
      this.nav_GesSeccion.TabStop = false;
      this.nav_GesSeccion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.nav_GesSeccion.UseVisualStyleBackColor = false;
      // 
      // cal_nombreSeccion
      // 
      this.cal_nombreSeccion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
      this.cal_nombreSeccion.BackColor = System.Drawing.Color.LemonChiffon;
      this.cal_nombreSeccion.Calculado_DependeDe = new string[] {
        "This.seccion"};
      this.cal_nombreSeccion.Calculado_Formula = new string[] {
        "SELECT nombre",
        "FROM GesSecciones",
        "WHERE codigo = <<Valor|This.seccion|0>>",
        ";"};
      this.cal_nombreSeccion.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
      this.cal_nombreSeccion.Enabled = false;
      this.cal_nombreSeccion.EsBuscable = false;
      this.cal_nombreSeccion.EsEnabled = false;
      this.cal_nombreSeccion.Location = new System.Drawing.Point(264, 12);
      this.cal_nombreSeccion.Name = "cal_nombreSeccion";
      this.cal_nombreSeccion.NombreTabla = "GesSecciones";
      this.cal_nombreSeccion.ReadOnly = true;
      this.cal_nombreSeccion.Size = new System.Drawing.Size(403, 22);
      this.cal_nombreSeccion.TabIndex = 0;
      // 
      // cod_linea
      // 
      this.cod_linea.BackColor = System.Drawing.Color.LemonChiffon;
      this.cod_linea.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO;
      this.cod_linea.Location = new System.Drawing.Point(111, 98);
      this.cod_linea.Name = "cod_linea";
      this.cod_linea.NombreCampo = "linea";
      this.cod_linea.Size = new System.Drawing.Size(60, 26);
      this.cod_linea.TabIndex = 3;
      // 
      // groupBoxImportes
      // 
      this.groupBoxImportes.BackColor = System.Drawing.Color.White;
      this.groupBoxImportes.Controls.Add(this.cam_importeIva_Total);
      this.groupBoxImportes.Controls.Add(this.label10);
      this.groupBoxImportes.Controls.Add(this.cam_importeNeto_Total);
      this.groupBoxImportes.Controls.Add(this.label11);
      this.groupBoxImportes.Controls.Add(this.cam_importeBruto_Total);
      this.groupBoxImportes.Controls.Add(this.label12);
      this.groupBoxImportes.Controls.Add(this.cam_porcentajeIva);
      this.groupBoxImportes.Controls.Add(this.label9);
      this.groupBoxImportes.Controls.Add(this.cam_cantidad);
      this.groupBoxImportes.Controls.Add(this.label8);
      this.groupBoxImportes.Controls.Add(this.cam_importeNeto_Unidad);
      this.groupBoxImportes.Controls.Add(this.label6);
      this.groupBoxImportes.ForeColor = System.Drawing.Color.Black;
      this.groupBoxImportes.Location = new System.Drawing.Point(51, 114);
      this.groupBoxImportes.Name = "groupBoxImportes";
      this.groupBoxImportes.Size = new System.Drawing.Size(531, 105);
      this.groupBoxImportes.TabIndex = 20;
      this.groupBoxImportes.TabStop = false;
      this.groupBoxImportes.Text = "Importes";
      // 
      // cam_importeIva_Total
      // 
      this.cam_importeIva_Total.BackColor = System.Drawing.Color.LemonChiffon;
      this.cam_importeIva_Total.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
      this.cam_importeIva_Total.Location = new System.Drawing.Point(426, 48);
      this.cam_importeIva_Total.Name = "cam_importeIva_Total";
      this.cam_importeIva_Total.NombreCampo = "importeIva_Total";
      this.cam_importeIva_Total.Size = new System.Drawing.Size(81, 22);
      this.cam_importeIva_Total.TabIndex = 4;
      this.cam_importeIva_Total.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.cam_importeIva_Total.Validated += new System.EventHandler(this.cam_importeIva_Total_Validated);
      // 
      // label10
      // 
      this.label10.BackColor = System.Drawing.SystemColors.Window;
      this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
      this.label10.Location = new System.Drawing.Point(333, 48);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(88, 22);
      this.label10.TabIndex = 39;
      this.label10.Text = "IVA total:";
      this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // cam_importeNeto_Total
      // 
      this.cam_importeNeto_Total.BackColor = System.Drawing.Color.LemonChiffon;
      this.cam_importeNeto_Total.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
      this.cam_importeNeto_Total.Location = new System.Drawing.Point(426, 21);
      this.cam_importeNeto_Total.Name = "cam_importeNeto_Total";
      this.cam_importeNeto_Total.NombreCampo = "importeNeto_Total";
      this.cam_importeNeto_Total.Size = new System.Drawing.Size(81, 22);
      this.cam_importeNeto_Total.TabIndex = 3;
      this.cam_importeNeto_Total.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.cam_importeNeto_Total.Validated += new System.EventHandler(this.cam_importeNeto_Total_Validated);
      // 
      // label11
      // 
      this.label11.BackColor = System.Drawing.SystemColors.Window;
      this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
      this.label11.Location = new System.Drawing.Point(333, 21);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(88, 22);
      this.label11.TabIndex = 38;
      this.label11.Text = "Neto total:";
      this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // cam_importeBruto_Total
      // 
      this.cam_importeBruto_Total.BackColor = System.Drawing.Color.LemonChiffon;
      this.cam_importeBruto_Total.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
      this.cam_importeBruto_Total.Location = new System.Drawing.Point(426, 75);
      this.cam_importeBruto_Total.Name = "cam_importeBruto_Total";
      this.cam_importeBruto_Total.NombreCampo = "importeBruto_Total";
      this.cam_importeBruto_Total.Size = new System.Drawing.Size(81, 22);
      this.cam_importeBruto_Total.TabIndex = 5;
      this.cam_importeBruto_Total.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.cam_importeBruto_Total.Validated += new System.EventHandler(this.cam_importeBruto_Total_Validated);
      // 
      // label12
      // 
      this.label12.BackColor = System.Drawing.SystemColors.Window;
      this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
      this.label12.Location = new System.Drawing.Point(333, 75);
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size(88, 22);
      this.label12.TabIndex = 37;
      this.label12.Text = "Bruto total:";
      this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // cam_porcentajeIva
      // 
      this.cam_porcentajeIva.BackColor = System.Drawing.Color.LemonChiffon;
      this.cam_porcentajeIva.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
      this.cam_porcentajeIva.Location = new System.Drawing.Point(126, 48);
      this.cam_porcentajeIva.Name = "cam_porcentajeIva";
      this.cam_porcentajeIva.NombreCampo = "porcentajeIva";
      this.cam_porcentajeIva.Size = new System.Drawing.Size(35, 22);
      this.cam_porcentajeIva.TabIndex = 1;
      this.cam_porcentajeIva.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.cam_porcentajeIva.Validated += new System.EventHandler(this.cam_porcentajeIva_Validated);
      // 
      // label9
      // 
      this.label9.BackColor = System.Drawing.SystemColors.Window;
      this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
      this.label9.Location = new System.Drawing.Point(33, 48);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(88, 22);
      this.label9.TabIndex = 36;
      this.label9.Text = "% IVA:";
      this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // cam_cantidad
      // 
      this.cam_cantidad.BackColor = System.Drawing.Color.LemonChiffon;
      this.cam_cantidad.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
      this.cam_cantidad.Location = new System.Drawing.Point(261, 48);
      this.cam_cantidad.Name = "cam_cantidad";
      this.cam_cantidad.NombreCampo = "cantidad";
      this.cam_cantidad.Size = new System.Drawing.Size(60, 22);
      this.cam_cantidad.TabIndex = 2;
      this.cam_cantidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.cam_cantidad.Validated += new System.EventHandler(this.cam_cantidad_Validated);
      // 
      // label8
      // 
      this.label8.BackColor = System.Drawing.SystemColors.Window;
      this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
      this.label8.Location = new System.Drawing.Point(168, 48);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(88, 22);
      this.label8.TabIndex = 35;
      this.label8.Text = "Cantidad:";
      this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // cam_importeNeto_Unidad
      // 
      this.cam_importeNeto_Unidad.BackColor = System.Drawing.Color.LemonChiffon;
      this.cam_importeNeto_Unidad.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
      this.cam_importeNeto_Unidad.Location = new System.Drawing.Point(126, 21);
      this.cam_importeNeto_Unidad.Name = "cam_importeNeto_Unidad";
      this.cam_importeNeto_Unidad.NombreCampo = "importeNeto_Unidad";
      this.cam_importeNeto_Unidad.Size = new System.Drawing.Size(81, 22);
      this.cam_importeNeto_Unidad.TabIndex = 0;
      this.cam_importeNeto_Unidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.cam_importeNeto_Unidad.Validated += new System.EventHandler(this.cam_importeNeto_Unidad_Validated);
      // 
      // label6
      // 
      this.label6.BackColor = System.Drawing.SystemColors.Window;
      this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
      this.label6.Location = new System.Drawing.Point(15, 21);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(106, 22);
      this.label6.TabIndex = 34;
      this.label6.Text = "Neto/unidad:";
      this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // cal_numMatricula
      // 
      this.cal_numMatricula.BackColor = System.Drawing.Color.LemonChiffon;
      this.cal_numMatricula.Calculado_DependeDe = new string[] {
        "This.seccion",
        "This.serie",
        "This.numFactura"};
      this.cal_numMatricula.Calculado_Formula = new string[] {
        "SELECT numMatricula",
        "FROM Facturas",
        "WHERE seccion         = <<Valor|This.seccion|0>>",
        "  AND    serie             = \"<<Valor|This.serie|0>>\"",
        "  AND    numFactura  = <<Valor|This.numFactura|0>>",
        ";"};
      this.cal_numMatricula.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
      this.cal_numMatricula.Enabled = false;
      this.cal_numMatricula.EsBuscable = false;
      this.cal_numMatricula.EsEnabled = false;
      this.cal_numMatricula.Location = new System.Drawing.Point(327, 48);
      this.cal_numMatricula.Name = "cal_numMatricula";
      this.cal_numMatricula.ReadOnly = true;
      this.cal_numMatricula.Size = new System.Drawing.Size(54, 22);
      this.cal_numMatricula.TabIndex = 2;
      // 
      // label20
      // 
      this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
      this.label20.Location = new System.Drawing.Point(258, 81);
      this.label20.Name = "label20";
      this.label20.Size = new System.Drawing.Size(66, 22);
      this.label20.TabIndex = 70;
      this.label20.Text = "Fecha:";
      this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // cal_fecha
      // 
      this.cal_fecha.BackColor = System.Drawing.Color.LemonChiffon;
      this.cal_fecha.Calculado_DependeDe = new string[] {
        "This.seccion",
        "This.serie",
        "This.numFactura"};
      this.cal_fecha.Calculado_Formula = new string[] {
        "SELECT fecha",
        "FROM Facturas",
        "WHERE seccion         = <<Valor|This.seccion|0>>",
        "  AND    serie             = \"<<Valor|This.serie|0>>\"",
        "  AND    numFactura  = <<Valor|This.numFactura|0>>",
        ";"};
      this.cal_fecha.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
      this.cal_fecha.EsBuscable = false;
      this.cal_fecha.EsEnabled = false;
      this.cal_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cal_fecha.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA;
      this.cal_fecha.Location = new System.Drawing.Point(327, 77);
      this.cal_fecha.Name = "cal_fecha";
      this.cal_fecha.ReadOnly = true;
      this.cal_fecha.Size = new System.Drawing.Size(100, 26);
      this.cal_fecha.TabIndex = 1;
      // 
      // label7
      // 
      this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
      this.label7.Location = new System.Drawing.Point(261, 48);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(63, 22);
      this.label7.TabIndex = 72;
      this.label7.Text = "Cliente:";
      this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // cal_nombreCliente
      // 
      this.cal_nombreCliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
      this.cal_nombreCliente.BackColor = System.Drawing.Color.LemonChiffon;
      this.cal_nombreCliente.Calculado_DependeDe = new string[] {
        "This.seccion",
        "Control.cal_numMatricula"};
      this.cal_nombreCliente.Calculado_Formula = new string[] {
        "SELECT {{Func.CONCAT.Ini}}GesClientes.apellido1 {{Func.CONCAT.Sep}} \" \" {{Func.CONCAT.Sep}} GesClientes.apellido2 {{Func.CONCAT.Sep}} \", \" {{Func.CON" +
            "CAT.Sep}} GesClientes.nombre {{Func.CONCAT.Fin}}",
        "FROM GesClientes",
        "WHERE seccion         = <<Valor|This.seccion|0>>",
        "  AND    numMatricula= <<Valor|Control.cal_numMatricula|0>>",
        ";"};
      this.cal_nombreCliente.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
      this.cal_nombreCliente.Enabled = false;
      this.cal_nombreCliente.EsBuscable = false;
      this.cal_nombreCliente.EsEnabled = false;
      this.cal_nombreCliente.Location = new System.Drawing.Point(387, 48);
      this.cal_nombreCliente.Name = "cal_nombreCliente";
      this.cal_nombreCliente.ReadOnly = true;
      this.cal_nombreCliente.Size = new System.Drawing.Size(277, 22);
      this.cal_nombreCliente.TabIndex = 3;
      // 
      // cal_ConceptosCobros_Nombre
      // 
      this.cal_ConceptosCobros_Nombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
      this.cal_ConceptosCobros_Nombre.BackColor = System.Drawing.Color.LemonChiffon;
      this.cal_ConceptosCobros_Nombre.Calculado_DependeDe = new string[] {
        "This.codigo_ConceptosCobros"};
      this.cal_ConceptosCobros_Nombre.Calculado_Formula = new string[] {
        "SELECT descripcion",
        "FROM GesConceptos",
        "WHERE codigo= \"<<Valor|This.codigo_ConceptosCobros|0>>\"",
        ";"};
      this.cal_ConceptosCobros_Nombre.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
      this.cal_ConceptosCobros_Nombre.Enabled = false;
      this.cal_ConceptosCobros_Nombre.EsEnabled = false;
      this.cal_ConceptosCobros_Nombre.Location = new System.Drawing.Point(246, 15);
      this.cal_ConceptosCobros_Nombre.Name = "cal_ConceptosCobros_Nombre";
      this.cal_ConceptosCobros_Nombre.Size = new System.Drawing.Size(376, 22);
      this.cal_ConceptosCobros_Nombre.TabIndex = 2;
      // 
      // nav_ConceptoCobros
      // 
      this.nav_ConceptoCobros.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(221)), ((System.Byte)(221)), ((System.Byte)(221)));
      this.nav_ConceptoCobros.ControlAsociado = this.cam_codigo_Conceptos;
      this.nav_ConceptoCobros.Cursor = System.Windows.Forms.Cursors.Help;
      this.nav_ConceptoCobros.ForeColor = System.Drawing.Color.Black;
      this.nav_ConceptoCobros.Image = ((System.Drawing.Image)(resources.GetObject("nav_ConceptoCobros.Image")));
      this.nav_ConceptoCobros.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.nav_ConceptoCobros.Location = new System.Drawing.Point(216, 15);
      this.nav_ConceptoCobros.Name = "nav_ConceptoCobros";
      this.nav_ConceptoCobros.Size = new System.Drawing.Size(25, 22);
      this.nav_ConceptoCobros.TabIndex = 52;
      this.nav_ConceptoCobros.TabStop = false;
      this.nav_ConceptoCobros.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.nav_ConceptoCobros.UseVisualStyleBackColor = false;
      // 
      // cam_codigo_Conceptos
      // 
      this.cam_codigo_Conceptos.BackColor = System.Drawing.Color.LemonChiffon;
      this.cam_codigo_Conceptos.DropDownWidth = 250;
      this.cam_codigo_Conceptos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cam_codigo_Conceptos.FormulaAutoRellena = new string[] {
        "SELECT codigo",
        "FROM GesConceptos",
        ";"};
      this.cam_codigo_Conceptos.ListaValoresRellena = null;
      this.cam_codigo_Conceptos.Location = new System.Drawing.Point(114, 15);
      this.cam_codigo_Conceptos.MaxDropDownItems = 12;
      this.cam_codigo_Conceptos.Name = "cam_codigo_Conceptos";
      this.cam_codigo_Conceptos.NavegaFormula = new string[] {
        "ThisAsociado>Navega.codigo"};
      this.cam_codigo_Conceptos.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Facturacion.FrGesConceptos";
      this.cam_codigo_Conceptos.NombreCampo = "codigo_ConceptosCobros";
      this.cam_codigo_Conceptos.Size = new System.Drawing.Size(100, 24);
      this.cam_codigo_Conceptos.TabIndex = 0;
      this.cam_codigo_Conceptos.TabIndexPrincipal = true;
      // 
      // label17
      // 
      this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.label17.Location = new System.Drawing.Point(6, 15);
      this.label17.Name = "label17";
      this.label17.Size = new System.Drawing.Size(105, 22);
      this.label17.TabIndex = 51;
      this.label17.Text = "Concepto:";
      this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // FrLineaFactura
      // 
      this.ClientSize = new System.Drawing.Size(722, 486);
      this.FlgBotonNuevaActivable = true;
      this.Name = "FrLineaFactura";
      this.NombreFichero = "Facturas_Lineas";
      this.Text = "Detalle de factura";
      this.tabsMant.ResumeLayout(false);
      this.tabFicha.ResumeLayout(false);
      this.TFic_GrCen.ResumeLayout(false);
      this.TFic_GrCen.PerformLayout();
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
      this.groupBoxImportes.ResumeLayout(false);
      this.groupBoxImportes.PerformLayout();
      this.ResumeLayout(false);

    }
    #endregion
    
    /// <summary>
    /// Called once from the constructor; its body is empty.
    /// </summary>
    void inicializaFormulario()
    {
    }
    
    #region Eventos - cam_cantidad_Validated(), cam_importeNeto_Unidad_Validated(),
    
    /// <summary>
    /// Evento que ocurre cuando pierde el foco el campo "cam_cantidad".
    /// </summary>
    void cam_cantidad_Validated(object sender, System.EventArgs e)
    {
      // Recalculation runs only in record-editing mode and only when the quantity was actually
      // modified, so moving focus through an unchanged field leaves the stored amounts alone. The
      // order matters: the IVA is computed from the new net total, and the gross amount from both
      // of those.
      if ((MiEstado_EsMantenimientoFicha) && (cam_cantidad.Modificado))
      {
        cam_importeNeto_Total.Valor   = Moneda.Calc_ImporteLinea(cam_importeNeto_Unidad.Valor, cam_cantidad.Valor);
        cam_importeIva_Total.Valor    = Moneda.Calc_ImporteIva(cam_importeNeto_Total.Valor, cam_porcentajeIva.Valor);
        cam_importeBruto_Total.Valor  = Moneda.Calc_ImporteBruto_NetoMasIva(cam_importeNeto_Total.Valor, cam_importeIva_Total.Valor);
      }
    }
    
    
    /// <summary>
    /// Evento que ocurre cuando pierde el foco el campo "cam_importeNeto_Unidad":
    /// - hay que actualizar el importe bruto total y el importe neto total.
    /// </summary>
    void cam_importeNeto_Unidad_Validated(object sender, System.EventArgs e)
    {
      // Uses the same chain as the quantity handler, starting from the edited net unit price and
      // the current quantity.
      if ((MiEstado_EsMantenimientoFicha) && (cam_importeNeto_Unidad.Modificado) && (cam_importeNeto_Unidad.Modificado))
      {
        cam_importeNeto_Total.Valor   = Moneda.Calc_ImporteLinea(cam_importeNeto_Unidad.Valor, cam_cantidad.Valor);
        cam_importeIva_Total.Valor    = Moneda.Calc_ImporteIva(cam_importeNeto_Total.Valor, cam_porcentajeIva.Valor);
        cam_importeBruto_Total.Valor  = Moneda.Calc_ImporteBruto_NetoMasIva(cam_importeNeto_Total.Valor, cam_importeIva_Total.Valor);
      }
    }
    #endregion

    
    /// <summary>
    /// Evento que ocurre cuando pierde el foco el campo "cam_porcentajeIva":
    /// - hay que actualizar el importe del iva y el importe bruto.
    /// </summary>
    void cam_porcentajeIva_Validated(object sender, System.EventArgs e)
    {
      // Changing the percentage keeps the net total, unit price and quantity. Only the IVA amount
      // and then the gross amount are recomputed.
      if ((MiEstado_EsMantenimientoFicha) && (cam_porcentajeIva.Modificado))
      {
        cam_importeIva_Total.Valor    = Moneda.Calc_ImporteIva(cam_importeNeto_Total.Valor, cam_porcentajeIva.Valor);
        cam_importeBruto_Total.Valor  = Moneda.Calc_ImporteBruto_NetoMasIva(cam_importeNeto_Total.Valor, cam_importeIva_Total.Valor);
      }
    }


    /// <summary>
    /// Evento que ocurre cuando pierde el foco el campo "cam_importeNeto_Total".
    /// </summary>
    void cam_importeNeto_Total_Validated(object sender, System.EventArgs e)
    {
      // The net total is taken as given. IVA and gross amounts follow from it, and the unit price
      // is then worked back from the total and the current quantity.
      if ((MiEstado_EsMantenimientoFicha) && (cam_importeNeto_Total.Modificado))
      {
        cam_importeIva_Total.Valor    = Moneda.Calc_ImporteIva(cam_importeNeto_Total.Valor, cam_porcentajeIva.Valor);
        cam_importeBruto_Total.Valor  = Moneda.Calc_ImporteBruto_NetoMasIva(cam_importeNeto_Total.Valor, cam_importeIva_Total.Valor);

        // Hay que recalcular el importe neto de la unidad.
        //
        cam_importeNeto_Unidad.Valor = Moneda.Calc_ImporteUnidad(cam_importeNeto_Total.Valor, cam_cantidad.Valor);
      }
    }

    
    /// <summary>
    /// Evento que ocurre cuando pierde el foco el campo "cam_importeIva_Total".
    /// </summary>
    void cam_importeIva_Total_Validated(object sender, System.EventArgs e)
    {
      // The gross amount must be updated before the percentage, because the percentage is derived
      // from the net total and the new gross amount rather than from the edited IVA value.
      if ((MiEstado_EsMantenimientoFicha) && (cam_importeIva_Total.Modificado))
      {
        // Hay que recalcular el importe bruto.
        //
        cam_importeBruto_Total.Valor  = Moneda.Calc_ImporteBruto_NetoMasIva(cam_importeNeto_Total.Valor, cam_importeIva_Total.Valor);
      
        // Hay que recalcular el porcentaje de IVA.
        //
        cam_porcentajeIva.Valor       = Moneda.Calc_PorcentajeIva(cam_importeNeto_Total.Valor, cam_importeBruto_Total.Valor);
      }
    }
    
    
    /// <summary>
    /// Evento que ocurre cuando pierde el foco el campo "cam_importeBruto_Total".
    /// </summary>
    void cam_importeBruto_Total_Validated(object sender, System.EventArgs e)
    {
      // The entered gross total is the fixed point here. The gross amount per unit is divided by
      // quantity and stripped of IVA to get the net unit price. That price gives the net total,
      // and the IVA is then taken from the difference between gross and net instead of from the
      // percentage.
      if ((MiEstado_EsMantenimientoFicha) && (cam_importeBruto_Total.Modificado))
      {
        // Hay que recalcular el importe neto de la unidad en base al importe bruto.
        //
        string importeUnidad = Moneda.Calc_ImporteUnidad(cam_importeBruto_Total.Valor, cam_cantidad.Valor);
        // Valor values pass between the Moneda helpers as strings, so the intermediate per-unit
        // gross amount is kept in a local string rather than written to a field.
        cam_importeNeto_Unidad.Valor = Moneda.Calc_ImporteNeto(importeUnidad, cam_porcentajeIva.Valor);

        // Hay que recalcular el importe neto total.
        //
        cam_importeNeto_Total.Valor   = Moneda.Calc_ImporteLinea(cam_importeNeto_Unidad.Valor, cam_cantidad.Valor);

        // Hay que recalcular el importe del iva.
        //
        cam_importeIva_Total.Valor    = Moneda.Calc_ImporteIva_BrutoMenosNeto(cam_importeNeto_Total.Valor, cam_importeBruto_Total.Valor);
      }
    }

	
  } // class
} // namespace
