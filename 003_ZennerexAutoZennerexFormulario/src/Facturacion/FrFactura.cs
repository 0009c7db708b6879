/*
 * Maintains invoices on the Mantenimiento template: the header fields (section, series, invoice
 * number, date, client) map to Facturas, a detail grid lists the invoice's lines, and the total
 * boxes are SQL sums over Facturas_Lineas for the same key. Two menu items print either one
 * invoice or an invoice list from report files. Deleting an invoice runs through two template
 * events. Before the delete, the invoice's lines are captured into listaLineas. After it, each
 * captured line that points to a charge line has that Alumnos_Cobros record stripped of its
 * invoice link. The form is disabled while each step runs.
 */
namespace Zennerex.AutoZennerex.Formulario.Facturacion
{
    using System.Runtime.CompilerServices;
    using Zennerex.SelreRix;
    using Zennerex.ObveMex;
    using Zennerex.SelroZo.ZennerexReportMan;
    using Zennerex.CytaTia.CtrlBasicos;
    using Zennerex.CytaTia.CtrlDataGrid;
    using Zennerex.CytaTia.CtrlFromulario;
    using Zennerex.CytaTia.CtrlHeredado;
    using Zennerex.CytaTia.CtrlNavega;
    using Zennerex.CytaTia.CtrlVarios;
    using Zennerex.CytaTia.Clases;
    using Zennerex.CytaTia.Clases.Enumeradores;
    using Zennerex.AutoZennerex.Plantillas;
    using System.ComponentModel;
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    public class FrFactura : Zennerex.AutoZennerex.Plantillas.Mantenimiento
    {
        private Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox cod_seccion;
        private Label label3;
        private Label label1;
        private Label label4;
        private Label label5;
        private Label label20;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_fecha;
        private Label label7;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_observacion;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cod_numFactura;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cod_serie;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_numMatricula;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid gridListaFactura;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle gridFactura;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridFacturaCol3;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridFacturaCol4;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridFacturaCol5;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridFacturaCol6;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridFacturaCol7;
        private Zennerex.CytaTia.CtrlHeredado.miPanel panTotFact;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridFacturaCol0Lin;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridFacturaCol0Sec;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridFacturaCol0Ser;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridFacturaCol0Fac;
        private Zennerex.CytaTia.CtrlNavega.ZennerexDataGridBotonNavega gridFacturaCol0Nav;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_AlumnoNombre;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridFacturaCol8;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridFacturaCol9;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridFacturaCol10;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridFacturaCol3Des;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle TLis_DataGrid_Estilo;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol1;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol2;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol3;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol4;
        private Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton nav_Cliente;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridFacturaCol2Ref;
        private Label label2;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_TotNeto;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol5;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol6;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol7;
        private Label label6;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_base0;
        private Label label8;
        private Label label9;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_ivaImp0;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_ivaImp16;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_base16;
        private Label label10;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_TotFactura;
        private Label label11;
        private Label label12;
        private Zennerex.CytaTia.CtrlVarios.ZennerexMenuItem menuItem_Informes;
        private Zennerex.CytaTia.CtrlVarios.ZennerexMenuItem menuItem_ImpFactura;
        private Zennerex.CytaTia.CtrlHeredado.miGroupBox miGroupBox1;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_fich_ExportContaPlus;
        private Zennerex.CytaTia.CtrlHeredado.miTabControl miTabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Zennerex.CytaTia.CtrlHeredado.miGroupBox miGroupBox2;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_TipoPermiso;
        private Label label13;
        private Zennerex.CytaTia.CtrlVarios.ZennerexMenuItem menuItem_ListFact;
        private Container components;
        /// <summary>
        /// Lines of the invoice being deleted. The before-delete handler fills it, and the
        /// after-delete handler consumes and disposes it. It is null between deletions, or when
        /// building it failed.
        /// </summary>
        private ListaFichas listaLineas;

        /// <summary>
        /// InitializeComponent must run first: it fills MenuZennerexFr with the Informes menu that
        /// inicializaFormulario then attaches.
        /// </summary>
        public FrFactura()
        {
            this.InitializeComponent();
            this.inicializaFormulario();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the form and declares its bindings. Header controls map to Facturas columns
        /// through NombreCampo. The detail grid requeries Facturas_Lineas, ordered by linea, from
        /// section, series and number. Its zero-width key columns are tied to the code controls.
        /// Neto sums importeNeto_Total and Total sums importeBruto_Total. The base and IVA rows
        /// filter porcentajeIva = 0 or 16, so a line at any other rate counts in Neto and Total but
        /// in neither row. For example, 100 net at 0% plus 200 net at 16% gives base0 100, base16
        /// 200 and Neto 300. The two delete events are hooked here as well.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrFactura));
            this.cod_seccion = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
            this.cod_numFactura = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.cam_fecha = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cam_observacion = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.cod_serie = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.cam_numMatricula = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.gridListaFactura = new Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid();
            this.gridFactura = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
            this.gridFacturaCol0Sec = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridFacturaCol0Ser = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridFacturaCol0Fac = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridFacturaCol0Lin = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridFacturaCol0Nav = new Zennerex.CytaTia.CtrlNavega.ZennerexDataGridBotonNavega();
            this.gridFacturaCol4 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridFacturaCol3 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridFacturaCol3Des = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridFacturaCol5 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridFacturaCol6 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridFacturaCol7 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridFacturaCol8 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridFacturaCol9 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridFacturaCol10 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridFacturaCol2Ref = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.panTotFact = new Zennerex.CytaTia.CtrlHeredado.miPanel();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cal_TotFactura = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.cal_ivaImp16 = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.cal_base16 = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.cal_ivaImp0 = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cal_base0 = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cal_TotNeto = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.nav_Cliente = new Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton();
            this.cal_AlumnoNombre = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.TLis_DataGrid_Estilo = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
            this.TLis_DataGrid_EstiloCol1 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstiloCol2 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstiloCol3 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstiloCol4 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstiloCol5 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstiloCol6 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstiloCol7 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.menuItem_Informes = new Zennerex.CytaTia.CtrlVarios.ZennerexMenuItem();
            this.menuItem_ImpFactura = new Zennerex.CytaTia.CtrlVarios.ZennerexMenuItem();
            this.menuItem_ListFact = new Zennerex.CytaTia.CtrlVarios.ZennerexMenuItem();
            this.cam_fich_ExportContaPlus = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.miGroupBox1 = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
            this.miTabControl1 = new Zennerex.CytaTia.CtrlHeredado.miTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.miGroupBox2 = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
            this.cal_TipoPermiso = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label13 = new System.Windows.Forms.Label();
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
            this.TLis_DataGrid.BeginInit();
            this.frZennerexBordeCen.SuspendLayout();
            this.gridListaFactura.BeginInit();
            this.panTotFact.SuspendLayout();
            this.miGroupBox1.SuspendLayout();
            this.miTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.miGroupBox2.SuspendLayout();
            base.SuspendLayout();
            this.tabsMant.Size = new System.Drawing.Size(722, 419);
            this.tabFicha.Size = new System.Drawing.Size(714, 389);
            this.TFic_GrCen.Controls.Add(this.miTabControl1);
            this.TFic_GrCen.Location = new System.Drawing.Point(5, 96);
            this.TFic_GrCen.Size = new System.Drawing.Size(700, 234);
            this.TFic_GrDer.Location = new System.Drawing.Point(0x2c1, 0x60);
            this.TFic_GrDer.Size = new System.Drawing.Size(5, 0xea);
            this.TFic_GrIzq.Location = new System.Drawing.Point(0, 0x60);
            this.TFic_GrIzq.Size = new System.Drawing.Size(5, 0xea);
            this.TFic_GrInf.Location = new System.Drawing.Point(0, 330);
            this.TFic_GrInf.Size = new System.Drawing.Size(710, 0x37);
            this.TFic_GrSup.Controls.Add(this.cal_TipoPermiso);
            this.TFic_GrSup.Controls.Add(this.label13);
            this.TFic_GrSup.Controls.Add(this.nav_Cliente);
            this.TFic_GrSup.Controls.Add(this.cal_AlumnoNombre);
            this.TFic_GrSup.Controls.Add(this.cam_numMatricula);
            this.TFic_GrSup.Controls.Add(this.label20);
            this.TFic_GrSup.Controls.Add(this.cam_fecha);
            this.TFic_GrSup.Controls.Add(this.label5);
            this.TFic_GrSup.Size = new System.Drawing.Size(710, 0x60);
            this.TFic_GrSup.Controls.SetChildIndex(this.label5, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.cam_fecha, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.label20, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.TFic_GrCodigos, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.cam_numMatricula, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.cal_AlumnoNombre, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.nav_Cliente, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.label13, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.cal_TipoPermiso, 0);
            this.TFic_GrCodigos.Controls.Add(this.cod_serie);
            this.TFic_GrCodigos.Controls.Add(this.label4);
            this.TFic_GrCodigos.Controls.Add(this.cod_seccion);
            this.TFic_GrCodigos.Controls.Add(this.cod_numFactura);
            this.TFic_GrCodigos.Controls.Add(this.label3);
            this.TFic_GrCodigos.Controls.Add(this.label1);
            this.TFic_GrCodigos.Size = new System.Drawing.Size(0xf3, 0x60);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.TFic_BtNueva, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.label1, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.label3, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.cod_numFactura, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.cod_seccion, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.label4, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.cod_serie, 0);
            this.TFic_GrInfDer.Location = new System.Drawing.Point(0x187, 0);
            this.TFic_GrInfCen.Size = new System.Drawing.Size(0xce, 0x33);
            this.TFic_BtAceptar.ImageIndex = 1;
            this.TFic_BtAceptar.TabIndex = 2;
            this.TFic_BtCancelar.ImageIndex = 1;
            this.TFic_BtBorrar.ImageIndex = 1;
            this.TFic_BtBorrar.TabIndex = 0;
            this.TFic_BtSiguiente.ImageIndex = 1;
            this.TFic_BtAnterior.ImageIndex = 1;
            this.TFic_BtBusquedas.ImageIndex = 1;
            this.TFic_BtNueva.Location = new System.Drawing.Point(0xbd, 0x2a);
            this.TFic_BtNueva.Size = new System.Drawing.Size(0x30, 0x2e);
            this.TFic_BtNueva.TabIndex = 3;
            this.TFic_BtNueva.Visible = true;
            this.tabLista.Size = new System.Drawing.Size(750, 0x1e6);
            this.TLis_GrIzq.Size = new System.Drawing.Size(15, 0x183);
            this.TLis_GrDer.Location = new System.Drawing.Point(0x2db, 40);
            this.TLis_GrDer.Size = new System.Drawing.Size(15, 0x183);
            this.TLis_GrSup.Size = new System.Drawing.Size(0x2e6, 40);
            this.TLis_GrInf.Location = new System.Drawing.Point(0, 0x1ab);
            this.TLis_GrInf.Size = new System.Drawing.Size(0x2e6, 0x37);
            this.TLis_GrCen.Size = new System.Drawing.Size(0x2cc, 0x183);
            this.TLis_GrInfDer.Location = new System.Drawing.Point(0x20f, 0);
            this.TLis_GrInfCen.Size = new System.Drawing.Size(0x11a, 0x33);
            this.TLis_DataGrid.Calculado_Formula = new string[] { 
                "SELECT", "  Facturas.*,", 
                " ((  SELECT", "      SUM(Facturas_Lineas.importeBruto_Total)", "   FROM", 
                "      Facturas_Lineas", "   WHERE", "             ( Facturas_Lineas.seccion        =  Facturas.seccion )", 
                "     AND ( Facturas_Lineas.serie            =  Facturas.serie )", "     AND ( Facturas_Lineas.numFactura =  Facturas.numFactura )", "  )+0) AS CAL_TOTFACTURA,", 
                " (  SELECT", "      {{Func.CONCAT.Ini}}GesClientes.apellido1 {{Func.CONCAT.Sep}} \" \" {{Func.CONCAT.Sep}} GesClientes.apellido2 {{Func.CONCAT.Sep}} \", \" {{Func.CONCAT.Sep}} GesClientes.nombre {{Func.CONCAT.Fin}}", "   FROM", 
                "     GesClientes", "   WHERE", "             ( GesClientes.seccion          =  Facturas.seccion )", 
                "     AND ( GesClientes.numMatricula =  Facturas.numMatricula )", "  ) AS CAL_NOMCLIENTE", "FROM", 
                "  Facturas", "ORDER BY", "  Facturas.seccion, Facturas.serie, Facturas.numFactura", 
                ";"
             };
            this.TLis_DataGrid.Size = new System.Drawing.Size(0x2cc, 0x183);
            this.TLis_DataGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] { this.TLis_DataGrid_Estilo });
            this.frZennerexBordeSup.Size = new System.Drawing.Size(0x2ea, 15);
            this.frZennerexBordeInf.Location = new System.Drawing.Point(0, 0x1b2);
            this.frZennerexBordeInf.Size = new System.Drawing.Size(0x2ea, 0x19);
            this.frZennerexBordeIzq.Location = new System.Drawing.Point(0, 15);
            this.frZennerexBordeIzq.Size = new System.Drawing.Size(10, 0x1a3);
            this.frZennerexBordeDer.Location = new System.Drawing.Point(0x2dc, 15);
            this.frZennerexBordeDer.Size = new System.Drawing.Size(10, 0x1a3);
            this.frZennerexBordeCen.Location = new System.Drawing.Point(10, 15);
            this.frZennerexBordeCen.Size = new System.Drawing.Size(0x2d2, 0x1a3);
            this.MenuZennerexFr.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] { this.menuItem_Informes });
            this.cod_seccion.BackColor = System.Drawing.Color.LemonChiffon;
            this.cod_seccion.DropDownWidth = 250;
            this.cod_seccion.FormulaAutoRellena = new string[] { "SELECT codigo, nombre", "FROM GesSecciones", ";" };
            this.cod_seccion.ListaValoresRellena = null;
            this.cod_seccion.Location = new System.Drawing.Point(0x6c, 4);
            this.cod_seccion.MaxDropDownItems = 12;
            this.cod_seccion.Name = "cod_seccion";
            this.cod_seccion.NombreCampo = "seccion";
            this.cod_seccion.PierdeFocoAutomatico = true;
            this.cod_seccion.Size = new System.Drawing.Size(100, 0x1c);
            this.cod_seccion.TabIndex = 0;
            this.cod_seccion.TabIndexPrincipal = true;
            this.cod_numFactura.BackColor = System.Drawing.Color.LemonChiffon;
            this.cod_numFactura.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO;
            this.cod_numFactura.Location = new System.Drawing.Point(0x6c, 0x3e);
            this.cod_numFactura.Name = "cod_numFactura";
            this.cod_numFactura.NombreCampo = "numFactura";
            this.cod_numFactura.Size = new System.Drawing.Size(0x40, 0x1a);
            this.cod_numFactura.TabIndex = 2;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte) 0);
            this.label3.Location = new System.Drawing.Point(3, 0x3e);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0x69, 0x1a);
            this.label3.TabIndex = 13;
            this.label3.Text = "Nº factura:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte) 0);
            this.label1.Location = new System.Drawing.Point(9, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0x63, 0x1a);
            this.label1.TabIndex = 12;
            this.label1.Text = "Sección:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte) 0);
            this.label4.Location = new System.Drawing.Point(15, 0x22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(94, 0x1a);
            this.label4.TabIndex = 0x10;
            this.label4.Text = "Serie:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label5.Location = new System.Drawing.Point(0xf3, 0x29);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(0x5e, 0x16);
            this.label5.TabIndex = 0x39;
            this.label5.Text = "Nº matrícula:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f);
            this.label20.Location = new System.Drawing.Point(0xfc, 9);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(0x55, 0x16);
            this.label20.TabIndex = 0x3d;
            this.label20.Text = "Fecha:";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cam_fecha.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
            this.cam_fecha.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA;
            this.cam_fecha.Location = new System.Drawing.Point(0x155, 7);
            this.cam_fecha.Name = "cam_fecha";
            this.cam_fecha.NombreCampo = "fecha";
            this.cam_fecha.Size = new System.Drawing.Size(100, 0x1a);
            this.cam_fecha.TabIndex = 0;
            this.cam_fecha.TabIndexPrincipal = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f);
            this.label7.Location = new System.Drawing.Point(0x12, 0x18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 0x16);
            this.label7.TabIndex = 0x3e;
            this.label7.Text = "Ruta:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cam_observacion.AcceptsReturn = true;
            this.cam_observacion.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cam_observacion.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_observacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
            this.cam_observacion.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.MEMO;
            this.cam_observacion.Location = new System.Drawing.Point(9, 0x12);
            this.cam_observacion.Multiline = true;
            this.cam_observacion.Name = "cam_observacion";
            this.cam_observacion.NombreCampo = "observacion";
            this.cam_observacion.Size = new System.Drawing.Size(0x22e, 0x70);
            this.cam_observacion.TabIndex = 2;
            this.cod_serie.BackColor = System.Drawing.Color.LemonChiffon;
            this.cod_serie.Location = new System.Drawing.Point(0x6c, 0x22);
            this.cod_serie.Name = "cod_serie";
            this.cod_serie.NombreCampo = "serie";
            this.cod_serie.Size = new System.Drawing.Size(80, 0x1a);
            this.cod_serie.TabIndex = 1;
            this.cam_numMatricula.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_numMatricula.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
            this.cam_numMatricula.Location = new System.Drawing.Point(0x155, 0x26);
            this.cam_numMatricula.Name = "cam_numMatricula";
            this.cam_numMatricula.Navega_FichaRelacionada_HaDeExistir = true;
            this.cam_numMatricula.Navega_FicheroRelacionado = "GesClientes";
            this.cam_numMatricula.NavegaFormula = new string[] { "This.seccion>Navega.seccion", "ThisAsociado>Navega.numMatricula" };
            this.cam_numMatricula.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Facturacion.FrGesClientes";
            this.cam_numMatricula.NombreCampo = "numMatricula";
            this.cam_numMatricula.Size = new System.Drawing.Size(0x41, 0x1a);
            this.cam_numMatricula.TabIndex = 1;
            this.gridListaFactura.AlternatingBackColor = System.Drawing.Color.White;
            this.gridListaFactura.BackColor = System.Drawing.Color.White;
            this.gridListaFactura.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridListaFactura.Calculado_CodigoAuto_NombreCampo = "linea";
            this.gridListaFactura.Calculado_DependeDe = new string[] { "This.seccion", "This.serie", "This.numFactura" };
            this.gridListaFactura.Calculado_Formula = new string[] { 
                "SELECT *,", "  (SELECT descripcion", "   FROM GesConceptos", "   WHERE (GesConceptos.codigo=Facturas_Lineas.codigo_ConceptosCobros)", "  ) AS CAL_CONCEPTODESCRIPCION", "FROM Facturas_Lineas", 
                "WHERE (seccion=<<Valor|This.seccion|0>>)", "  AND  (serie=\"<<Valor|This.serie|0>>\")", "  AND  (numFactura=<<Valor|This.numFactura|0>>)", "ORDER BY linea", 
                ";"
             };
            this.gridListaFactura.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.EXISTENCIA;
            this.gridListaFactura.CaptionBackColor = System.Drawing.Color.FromArgb(70, 0x9a, 0xd9);
            this.gridListaFactura.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte) 0);
            this.gridListaFactura.CaptionForeColor = System.Drawing.Color.White;
            this.gridListaFactura.CaptionText = "Detalle";
            this.gridListaFactura.DataMember = "";
            this.gridListaFactura.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridListaFactura.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
            this.gridListaFactura.ForeColor = System.Drawing.Color.Black;
            this.gridListaFactura.GridLineColor = System.Drawing.Color.FromArgb(70, 0x9a, 0xd9);
            this.gridListaFactura.HeaderBackColor = System.Drawing.Color.FromArgb(150, 0xc6, 0xe9);
            this.gridListaFactura.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte) 0);
            this.gridListaFactura.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.gridListaFactura.LinkColor = System.Drawing.Color.Black;
            this.gridListaFactura.Location = new System.Drawing.Point(3, 3);
            this.gridListaFactura.Name = "gridListaFactura";
            this.gridListaFactura.ParentRowsBackColor = System.Drawing.Color.White;
            this.gridListaFactura.ParentRowsForeColor = System.Drawing.Color.Black;
            this.gridListaFactura.RowHeaderWidth = 20;
            this.gridListaFactura.SelectionBackColor = System.Drawing.Color.FromArgb(0x29, 0x86, 0xcb);
            this.gridListaFactura.SelectionForeColor = System.Drawing.Color.White;
            this.gridListaFactura.Size = new System.Drawing.Size(0x2ae, 0x81);
            this.gridListaFactura.TabIndex = 0;
            this.gridListaFactura.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] { this.gridFactura });
            this.gridFactura.DataGrid = this.gridListaFactura;
            this.gridFactura.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] { this.gridFacturaCol0Sec, this.gridFacturaCol0Ser, this.gridFacturaCol0Fac, this.gridFacturaCol0Lin, this.gridFacturaCol0Nav, this.gridFacturaCol4, this.gridFacturaCol3, this.gridFacturaCol3Des, this.gridFacturaCol5, this.gridFacturaCol6, this.gridFacturaCol7, this.gridFacturaCol8, this.gridFacturaCol9, this.gridFacturaCol10, this.gridFacturaCol2Ref });
            this.gridFactura.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.gridFacturaCol0Sec.ControlAlQueEsIgual = this.cod_seccion;
            this.gridFacturaCol0Sec.Format = "";
            this.gridFacturaCol0Sec.FormatInfo = null;
            this.gridFacturaCol0Sec.MappingName = "seccion";
            this.gridFacturaCol0Sec.NullText = "";
            this.gridFacturaCol0Sec.ReadOnly = true;
            this.gridFacturaCol0Sec.Width = 0;
            this.gridFacturaCol0Ser.ControlAlQueEsIgual = this.cod_serie;
            this.gridFacturaCol0Ser.Format = "";
            this.gridFacturaCol0Ser.FormatInfo = null;
            this.gridFacturaCol0Ser.MappingName = "serie";
            this.gridFacturaCol0Ser.NullText = "";
            this.gridFacturaCol0Ser.ReadOnly = true;
            this.gridFacturaCol0Ser.Width = 0;
            this.gridFacturaCol0Fac.ControlAlQueEsIgual = this.cod_numFactura;
            this.gridFacturaCol0Fac.Format = "";
            this.gridFacturaCol0Fac.FormatInfo = null;
            this.gridFacturaCol0Fac.MappingName = "numFactura";
            this.gridFacturaCol0Fac.NullText = "";
            this.gridFacturaCol0Fac.ReadOnly = true;
            this.gridFacturaCol0Fac.Width = 0;
            this.gridFacturaCol0Lin.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.gridFacturaCol0Lin.Format = "";
            this.gridFacturaCol0Lin.FormatInfo = null;
            this.gridFacturaCol0Lin.HeaderText = "Línea.";
            this.gridFacturaCol0Lin.MappingName = "linea";
            this.gridFacturaCol0Lin.Navega_FichaRelacionada_HaDeExistir = true;
            this.gridFacturaCol0Lin.NavegaFormula = new string[] { "This.seccion>Navega.seccion", "This.serie>Navega.serie", "This.numFactura>Navega.numFactura", "ThisAsociado>Navega.linea" };
            this.gridFacturaCol0Lin.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Facturacion.FrLineaFactura";
            this.gridFacturaCol0Lin.NullText = "";
            this.gridFacturaCol0Lin.ReadOnly = true;
            this.gridFacturaCol0Lin.Width = 50;
            this.gridFacturaCol0Nav.ControlAsociado = this.gridFacturaCol0Lin;
            this.gridFacturaCol0Nav.HeaderText = "...";
            this.gridFacturaCol0Nav.Height = 0;
            this.gridFacturaCol0Nav.Imagen = (Image) resources.GetObject("gridFacturaCol0Nav.Imagen");
            this.gridFacturaCol0Nav.MappingName = "wrkNavega";
            this.gridFacturaCol0Nav.NullText = "";
            this.gridFacturaCol0Nav.ReadOnly = true;
            this.gridFacturaCol0Nav.RecalculaDataGridDespuesNavegar = true;
            this.gridFacturaCol0Nav.TipoImagen = Zennerex.CytaTia.Clases.Enumeradores.ENUM_NavegaTipoImagen.INFO;
            this.gridFacturaCol0Nav.Width = 0x19;
            this.gridFacturaCol4.Format = "";
            this.gridFacturaCol4.FormatInfo = null;
            this.gridFacturaCol4.HeaderText = "Observación";
            this.gridFacturaCol4.MappingName = "descripcion";
            this.gridFacturaCol4.NullText = "";
            this.gridFacturaCol4.ReadOnly = true;
            this.gridFacturaCol4.Width = 0x69;
            this.gridFacturaCol3.Format = "";
            this.gridFacturaCol3.FormatInfo = null;
            this.gridFacturaCol3.HeaderText = "Cod.";
            this.gridFacturaCol3.MappingName = "codigo_ConceptosCobros";
            this.gridFacturaCol3.NameZennerex = "gridFacturaCol3";
            this.gridFacturaCol3.NullText = "";
            this.gridFacturaCol3.ReadOnly = true;
            this.gridFacturaCol3.Width = 50;
            this.gridFacturaCol3Des.Calculado_DependeDe = new string[] { "Control.gridFacturaCol3" };
            this.gridFacturaCol3Des.Calculado_Formula = new string[] { "SELECT descripcion", "FROM GesConceptos", "WHERE (codigo=\"<<Valor|Control.gridFacturaCol3|0>>\")", ";" };
            this.gridFacturaCol3Des.Format = "";
            this.gridFacturaCol3Des.FormatInfo = null;
            this.gridFacturaCol3Des.HeaderText = "Descripción";
            this.gridFacturaCol3Des.MappingName = "CAL_CONCEPTODESCRIPCION";
            this.gridFacturaCol3Des.NullText = "";
            this.gridFacturaCol3Des.ReadOnly = true;
            this.gridFacturaCol3Des.Width = 0x69;
            this.gridFacturaCol5.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.gridFacturaCol5.Format = "";
            this.gridFacturaCol5.FormatInfo = null;
            this.gridFacturaCol5.HeaderText = "€/uni.";
            this.gridFacturaCol5.MappingName = "importeNeto_Unidad";
            this.gridFacturaCol5.NullText = "";
            this.gridFacturaCol5.ReadOnly = true;
            this.gridFacturaCol5.Width = 0x41;
            this.gridFacturaCol6.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.gridFacturaCol6.Format = "";
            this.gridFacturaCol6.FormatInfo = null;
            this.gridFacturaCol6.HeaderText = "Cant.";
            this.gridFacturaCol6.MappingName = "cantidad";
            this.gridFacturaCol6.NullText = "";
            this.gridFacturaCol6.ReadOnly = true;
            this.gridFacturaCol6.Width = 0x2d;
            this.gridFacturaCol7.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.gridFacturaCol7.Format = "";
            this.gridFacturaCol7.FormatInfo = null;
            this.gridFacturaCol7.HeaderText = "% IVA.";
            this.gridFacturaCol7.MappingName = "porcentajeIva";
            this.gridFacturaCol7.NullText = "";
            this.gridFacturaCol7.ReadOnly = true;
            this.gridFacturaCol7.Width = 50;
            this.gridFacturaCol8.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.gridFacturaCol8.Format = "";
            this.gridFacturaCol8.FormatInfo = null;
            this.gridFacturaCol8.HeaderText = "Neto.";
            this.gridFacturaCol8.MappingName = "importeNeto_Total";
            this.gridFacturaCol8.NullText = "";
            this.gridFacturaCol8.ReadOnly = true;
            this.gridFacturaCol8.Width = 0x41;
            this.gridFacturaCol9.Format = "";
            this.gridFacturaCol9.FormatInfo = null;
            this.gridFacturaCol9.HeaderText = "IVA.";
            this.gridFacturaCol9.MappingName = "importeIva_Total";
            this.gridFacturaCol9.NullText = "";
            this.gridFacturaCol9.ReadOnly = true;
            this.gridFacturaCol9.Width = 0;
            this.gridFacturaCol10.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.gridFacturaCol10.Format = "";
            this.gridFacturaCol10.FormatInfo = null;
            this.gridFacturaCol10.HeaderText = "Bruto.";
            this.gridFacturaCol10.MappingName = "importeBruto_Total";
            this.gridFacturaCol10.NullText = "";
            this.gridFacturaCol10.ReadOnly = true;
            this.gridFacturaCol10.Width = 0x41;
            this.gridFacturaCol2Ref.Format = "";
            this.gridFacturaCol2Ref.FormatInfo = null;
            this.gridFacturaCol2Ref.HeaderText = "Ref.";
            this.gridFacturaCol2Ref.MappingName = "alumnos_Cobros_Linea";
            this.gridFacturaCol2Ref.NullText = "";
            this.gridFacturaCol2Ref.ReadOnly = true;
            this.gridFacturaCol2Ref.Width = 0x2d;
            this.panTotFact.AutoScroll = true;
            this.panTotFact.BackColor = System.Drawing.Color.White;
            this.panTotFact.Controls.Add(this.label12);
            this.panTotFact.Controls.Add(this.label11);
            this.panTotFact.Controls.Add(this.label10);
            this.panTotFact.Controls.Add(this.cal_TotFactura);
            this.panTotFact.Controls.Add(this.cal_ivaImp16);
            this.panTotFact.Controls.Add(this.cal_base16);
            this.panTotFact.Controls.Add(this.cal_ivaImp0);
            this.panTotFact.Controls.Add(this.label9);
            this.panTotFact.Controls.Add(this.label8);
            this.panTotFact.Controls.Add(this.label6);
            this.panTotFact.Controls.Add(this.cal_base0);
            this.panTotFact.Controls.Add(this.label2);
            this.panTotFact.Controls.Add(this.cal_TotNeto);
            this.panTotFact.DobleBufer = false;
            this.panTotFact.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panTotFact.ForeColor = System.Drawing.Color.Black;
            this.panTotFact.Location = new System.Drawing.Point(3, 0x84);
            this.panTotFact.Name = "panTotFact";
            this.panTotFact.Size = new System.Drawing.Size(0x2ae, 0x48);
            this.panTotFact.TabIndex = 1;
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label12.BackColor = System.Drawing.Color.LemonChiffon;
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
            this.label12.Location = new System.Drawing.Point(0x14c, 0x2d);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(40, 0x14);
            this.label12.TabIndex = 0x4c;
            this.label12.Text = "16 %";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label11.BackColor = System.Drawing.Color.LemonChiffon;
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
            this.label11.Location = new System.Drawing.Point(0x14c, 0x17);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(40, 0x14);
            this.label11.TabIndex = 0x4b;
            this.label11.Text = "0 %";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte) 0);
            this.label10.Location = new System.Drawing.Point(0x1d8, 0x29);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(0x52, 0x1a);
            this.label10.TabIndex = 0x4a;
            this.label10.Text = "Total:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cal_TotFactura.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cal_TotFactura.BackColor = System.Drawing.Color.LemonChiffon;
            this.cal_TotFactura.Calculado_DependeDe = new string[] { "This.seccion", "This.serie", "This.numFactura" };
            this.cal_TotFactura.Calculado_Formula = new string[] { 
                "SELECT", "  SUM(Facturas_Lineas.importeBruto_Total)", "FROM", "  Facturas_Lineas", "WHERE", 
                "          (Facturas_Lineas.seccion        = <<Valor|This.seccion|0>> )", "  AND (Facturas_Lineas.serie            = \"<<Valor|This.serie|0>>\" )", "  AND (Facturas_Lineas.numFactura = <<Valor|This.numFactura|0>> )", ";"
             };
            this.cal_TotFactura.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
            this.cal_TotFactura.Enabled = false;
            this.cal_TotFactura.EsEnabled = false;
            this.cal_TotFactura.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte) 0);
            this.cal_TotFactura.FormatoCampo_Decimales = 2;
            this.cal_TotFactura.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_DECIMAL;
            this.cal_TotFactura.Location = new System.Drawing.Point(0x22c, 0x29);
            this.cal_TotFactura.Name = "cal_TotFactura";
            this.cal_TotFactura.Size = new System.Drawing.Size(120, 0x1a);
            this.cal_TotFactura.TabIndex = 0x49;
            this.cal_TotFactura.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cal_ivaImp16.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cal_ivaImp16.BackColor = System.Drawing.Color.LemonChiffon;
            this.cal_ivaImp16.Calculado_DependeDe = new string[] { "This.seccion", "This.serie", "This.numFactura" };
            this.cal_ivaImp16.Calculado_Formula = new string[] { 
                "SELECT", "  SUM(Facturas_Lineas.importeIva_Total)", "FROM", "  Facturas_Lineas", "WHERE", 
                "          (Facturas_Lineas.seccion        = <<Valor|This.seccion|0>> )", "  AND (Facturas_Lineas.serie            = \"<<Valor|This.serie|0>>\" )", "  AND (Facturas_Lineas.numFactura = <<Valor|This.numFactura|0>> )", "  AND (Facturas_Lineas.porcentajeIva = 16 )", 
                ";"
             };
            this.cal_ivaImp16.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
            this.cal_ivaImp16.Enabled = false;
            this.cal_ivaImp16.EsEnabled = false;
            this.cal_ivaImp16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
            this.cal_ivaImp16.FormatoCampo_Decimales = 2;
            this.cal_ivaImp16.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_DECIMAL;
            this.cal_ivaImp16.Location = new System.Drawing.Point(0x17a, 0x2d);
            this.cal_ivaImp16.Name = "cal_ivaImp16";
            this.cal_ivaImp16.Size = new System.Drawing.Size(0x55, 0x14);
            this.cal_ivaImp16.TabIndex = 0x48;
            this.cal_ivaImp16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cal_base16.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cal_base16.BackColor = System.Drawing.Color.LemonChiffon;
            this.cal_base16.Calculado_DependeDe = new string[] { "This.seccion", "This.serie", "This.numFactura" };
            this.cal_base16.Calculado_Formula = new string[] { 
                "SELECT", "  SUM(Facturas_Lineas.importeNeto_Total)", "FROM", "  Facturas_Lineas", "WHERE", 
                "          (Facturas_Lineas.seccion        = <<Valor|This.seccion|0>> )", "  AND (Facturas_Lineas.serie            = \"<<Valor|This.serie|0>>\" )", "  AND (Facturas_Lineas.numFactura = <<Valor|This.numFactura|0>> )", "  AND (Facturas_Lineas.porcentajeIva = 16 )", 
                ";"
             };
            this.cal_base16.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
            this.cal_base16.Enabled = false;
            this.cal_base16.EsEnabled = false;
            this.cal_base16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
            this.cal_base16.FormatoCampo_Decimales = 2;
            this.cal_base16.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_DECIMAL;
            this.cal_base16.Location = new System.Drawing.Point(0xf2, 0x2d);
            this.cal_base16.Name = "cal_base16";
            this.cal_base16.Size = new System.Drawing.Size(0x55, 0x14);
            this.cal_base16.TabIndex = 0x46;
            this.cal_base16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cal_ivaImp0.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cal_ivaImp0.BackColor = System.Drawing.Color.LemonChiffon;
            this.cal_ivaImp0.Calculado_DependeDe = new string[] { "This.seccion", "This.serie", "This.numFactura" };
            this.cal_ivaImp0.Calculado_Formula = new string[] { 
                "SELECT", "  SUM(Facturas_Lineas.importeIva_Total)", "FROM", "  Facturas_Lineas", "WHERE", 
                "          (Facturas_Lineas.seccion        = <<Valor|This.seccion|0>> )", "  AND (Facturas_Lineas.serie            = \"<<Valor|This.serie|0>>\" )", "  AND (Facturas_Lineas.numFactura = <<Valor|This.numFactura|0>> )", "  AND (Facturas_Lineas.porcentajeIva = 0 )", 
                ";"
             };
            this.cal_ivaImp0.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
            this.cal_ivaImp0.Enabled = false;
            this.cal_ivaImp0.EsEnabled = false;
            this.cal_ivaImp0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
            this.cal_ivaImp0.FormatoCampo_Decimales = 2;
            this.cal_ivaImp0.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_DECIMAL;
            this.cal_ivaImp0.Location = new System.Drawing.Point(0x17a, 0x17);
            this.cal_ivaImp0.Name = "cal_ivaImp0";
            this.cal_ivaImp0.Size = new System.Drawing.Size(0x55, 0x14);
            this.cal_ivaImp0.TabIndex = 0x45;
            this.cal_ivaImp0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, (byte) 0);
            this.label9.Location = new System.Drawing.Point(0x17a, 5);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(0x55, 0x10);
            this.label9.TabIndex = 0x43;
            this.label9.Text = "€ IVA.";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, (byte) 0);
            this.label8.Location = new System.Drawing.Point(0x14c, 5);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 0x10);
            this.label8.TabIndex = 0x42;
            this.label8.Text = "% IVA.";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, (byte) 0);
            this.label6.Location = new System.Drawing.Point(0xf2, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(0x55, 0x10);
            this.label6.TabIndex = 0x41;
            this.label6.Text = "Base imponible.";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cal_base0.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cal_base0.BackColor = System.Drawing.Color.LemonChiffon;
            this.cal_base0.Calculado_DependeDe = new string[] { "This.seccion", "This.serie", "This.numFactura" };
            this.cal_base0.Calculado_Formula = new string[] { 
                "SELECT", "  SUM(Facturas_Lineas.importeNeto_Total)", "FROM", "  Facturas_Lineas", "WHERE", 
                "          (Facturas_Lineas.seccion        = <<Valor|This.seccion|0>> )", "  AND (Facturas_Lineas.serie            = \"<<Valor|This.serie|0>>\" )", "  AND (Facturas_Lineas.numFactura = <<Valor|This.numFactura|0>> )", "  AND (Facturas_Lineas.porcentajeIva = 0 )", 
                ";"
             };
            this.cal_base0.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
            this.cal_base0.Enabled = false;
            this.cal_base0.EsEnabled = false;
            this.cal_base0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
            this.cal_base0.FormatoCampo_Decimales = 2;
            this.cal_base0.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_DECIMAL;
            this.cal_base0.Location = new System.Drawing.Point(0xf2, 0x17);
            this.cal_base0.Name = "cal_base0";
            this.cal_base0.Size = new System.Drawing.Size(0x55, 0x14);
            this.cal_base0.TabIndex = 0x40;
            this.cal_base0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label2.Location = new System.Drawing.Point(70, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0x3b, 0x16);
            this.label2.TabIndex = 0x3f;
            this.label2.Text = "Neto:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cal_TotNeto.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cal_TotNeto.BackColor = System.Drawing.Color.LemonChiffon;
            this.cal_TotNeto.Calculado_DependeDe = new string[] { "This.seccion", "This.serie", "This.numFactura" };
            this.cal_TotNeto.Calculado_Formula = new string[] { 
                "SELECT", "  SUM(Facturas_Lineas.importeNeto_Total)", "FROM", "  Facturas_Lineas", "WHERE", 
                "          (Facturas_Lineas.seccion        = <<Valor|This.seccion|0>> )", "  AND (Facturas_Lineas.serie            = \"<<Valor|This.serie|0>>\" )", "  AND (Facturas_Lineas.numFactura = <<Valor|This.numFactura|0>> )", ";"
             };
            this.cal_TotNeto.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
            this.cal_TotNeto.EsEnabled = false;
            this.cal_TotNeto.FormatoCampo_Decimales = 2;
            this.cal_TotNeto.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_DECIMAL;
            this.cal_TotNeto.Location = new System.Drawing.Point(0x83, 4);
            this.cal_TotNeto.Name = "cal_TotNeto";
            this.cal_TotNeto.Size = new System.Drawing.Size(100, 0x16);
            this.cal_TotNeto.TabIndex = 0x3e;
            this.cal_TotNeto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nav_Cliente.BackColor = System.Drawing.Color.FromArgb(0xdd, 0xdd, 0xdd);
            this.nav_Cliente.ControlAsociado = this.cam_numMatricula;
            this.nav_Cliente.Cursor = System.Windows.Forms.Cursors.Help;
            this.nav_Cliente.ForeColor = System.Drawing.Color.Black;
            this.nav_Cliente.Image = (Image) resources.GetObject("nav_Cliente.Image");
            this.nav_Cliente.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.nav_Cliente.Location = new System.Drawing.Point(0x197, 0x27);
            this.nav_Cliente.Name = "nav_Cliente";
            this.nav_Cliente.Size = new System.Drawing.Size(0x19, 0x19);
            this.nav_Cliente.TabIndex = 0x40;
            this.nav_Cliente.TabStop = false;
            this.nav_Cliente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.nav_Cliente.UseVisualStyleBackColor = false;
            this.cal_AlumnoNombre.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cal_AlumnoNombre.BackColor = System.Drawing.Color.LemonChiffon;
            this.cal_AlumnoNombre.Calculado_DependeDe = new string[] { "This.seccion", "This.numMatricula" };
            this.cal_AlumnoNombre.Calculado_Formula = new string[] { "SELECT {{Func.CONCAT.Ini}}GesClientes.apellido1 {{Func.CONCAT.Sep}} \" \" {{Func.CONCAT.Sep}} GesClientes.apellido2 {{Func.CONCAT.Sep}} \", \" {{Func.CONCAT.Sep}} GesClientes.nombre {{Func.CONCAT.Fin}}", "FROM GesClientes", "WHERE seccion           = <<Valor|This.seccion|0>>", "  AND    numMatricula  = <<Valor|This.numMatricula|0>>", ";" };
            this.cal_AlumnoNombre.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
            this.cal_AlumnoNombre.Enabled = false;
            this.cal_AlumnoNombre.EsBuscable = false;
            this.cal_AlumnoNombre.EsEnabled = false;
            this.cal_AlumnoNombre.Location = new System.Drawing.Point(0x1b1, 0x2a);
            this.cal_AlumnoNombre.Name = "cal_AlumnoNombre";
            this.cal_AlumnoNombre.NombreTabla = "GesClientes";
            this.cal_AlumnoNombre.Size = new System.Drawing.Size(0x10d, 0x16);
            this.cal_AlumnoNombre.TabIndex = 0x3f;
            this.TLis_DataGrid_Estilo.AlternatingBackColor = System.Drawing.Color.White;
            this.TLis_DataGrid_Estilo.BackColor = System.Drawing.Color.White;
            this.TLis_DataGrid_Estilo.DataGrid = this.TLis_DataGrid;
            this.TLis_DataGrid_Estilo.ForeColor = System.Drawing.Color.Black;
            this.TLis_DataGrid_Estilo.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] { this.TLis_DataGrid_EstiloCol1, this.TLis_DataGrid_EstiloCol2, this.TLis_DataGrid_EstiloCol3, this.TLis_DataGrid_EstiloCol4, this.TLis_DataGrid_EstiloCol5, this.TLis_DataGrid_EstiloCol6, this.TLis_DataGrid_EstiloCol7 });
            this.TLis_DataGrid_Estilo.GridLineColor = System.Drawing.Color.FromArgb(70, 0x9a, 0xd9);
            this.TLis_DataGrid_Estilo.HeaderBackColor = System.Drawing.Color.FromArgb(150, 0xc6, 0xe9);
            this.TLis_DataGrid_Estilo.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte) 0);
            this.TLis_DataGrid_Estilo.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.TLis_DataGrid_Estilo.LinkColor = System.Drawing.Color.Black;
            this.TLis_DataGrid_Estilo.SelectionBackColor = System.Drawing.Color.FromArgb(0x29, 0x86, 0xcb);
            this.TLis_DataGrid_Estilo.SelectionForeColor = System.Drawing.Color.White;
            this.TLis_DataGrid_EstiloCol1.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.TLis_DataGrid_EstiloCol1.Format = "";
            this.TLis_DataGrid_EstiloCol1.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol1.HeaderText = "Sección.";
            this.TLis_DataGrid_EstiloCol1.MappingName = "seccion";
            this.TLis_DataGrid_EstiloCol1.NullText = "";
            this.TLis_DataGrid_EstiloCol1.Width = 70;
            this.TLis_DataGrid_EstiloCol2.Format = "";
            this.TLis_DataGrid_EstiloCol2.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol2.HeaderText = "Serie";
            this.TLis_DataGrid_EstiloCol2.MappingName = "serie";
            this.TLis_DataGrid_EstiloCol2.NullText = "";
            this.TLis_DataGrid_EstiloCol2.Width = 60;
            this.TLis_DataGrid_EstiloCol3.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.TLis_DataGrid_EstiloCol3.Format = "";
            this.TLis_DataGrid_EstiloCol3.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol3.HeaderText = "Nº factura.";
            this.TLis_DataGrid_EstiloCol3.MappingName = "numFactura";
            this.TLis_DataGrid_EstiloCol3.NullText = "";
            this.TLis_DataGrid_EstiloCol3.Width = 0x4b;
            this.TLis_DataGrid_EstiloCol4.Format = "";
            this.TLis_DataGrid_EstiloCol4.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol4.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA;
            this.TLis_DataGrid_EstiloCol4.HeaderText = "Fecha";
            this.TLis_DataGrid_EstiloCol4.MappingName = "fecha";
            this.TLis_DataGrid_EstiloCol4.NullText = "";
            this.TLis_DataGrid_EstiloCol4.Width = 0x4b;
            this.TLis_DataGrid_EstiloCol5.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.TLis_DataGrid_EstiloCol5.Format = "";
            this.TLis_DataGrid_EstiloCol5.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol5.HeaderText = "Cliente.";
            this.TLis_DataGrid_EstiloCol5.MappingName = "numMatricula";
            this.TLis_DataGrid_EstiloCol5.NullText = "";
            this.TLis_DataGrid_EstiloCol5.Width = 60;
            this.TLis_DataGrid_EstiloCol6.Format = "";
            this.TLis_DataGrid_EstiloCol6.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol6.HeaderText = "Nombre";
            this.TLis_DataGrid_EstiloCol6.MappingName = "CAL_NOMCLIENTE";
            this.TLis_DataGrid_EstiloCol6.NullText = "";
            this.TLis_DataGrid_EstiloCol6.Width = 150;
            this.TLis_DataGrid_EstiloCol7.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.TLis_DataGrid_EstiloCol7.Format = "";
            this.TLis_DataGrid_EstiloCol7.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol7.FormatoCampo_Decimales = 2;
            this.TLis_DataGrid_EstiloCol7.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_DECIMAL;
            this.TLis_DataGrid_EstiloCol7.HeaderText = "Total.";
            this.TLis_DataGrid_EstiloCol7.MappingName = "CAL_TOTFACTURA";
            this.TLis_DataGrid_EstiloCol7.NullText = "";
            this.TLis_DataGrid_EstiloCol7.Width = 60;
            this.menuItem_Informes.Index = 0;
            this.menuItem_Informes.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] { this.menuItem_ImpFactura, this.menuItem_ListFact });
            this.menuItem_Informes.Text = "Informes";
            this.menuItem_ImpFactura.Flg_NivelPrivilegiosUsuario = 60;
            this.menuItem_ImpFactura.Index = 0;
            this.menuItem_ImpFactura.Text = "Imprimir factura";
            this.menuItem_ImpFactura.Click += new System.EventHandler(this.menuItem_ImpFactura_Click);
            this.menuItem_ListFact.Flg_NivelPrivilegiosUsuario = 60;
            this.menuItem_ListFact.Index = 1;
            this.menuItem_ListFact.Text = "Listado de facturas";
            this.menuItem_ListFact.Click += new System.EventHandler(this.menuItem_ListFact_Click);
            this.cam_fich_ExportContaPlus.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cam_fich_ExportContaPlus.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_fich_ExportContaPlus.Location = new System.Drawing.Point(0x51, 0x18);
            this.cam_fich_ExportContaPlus.Name = "cam_fich_ExportContaPlus";
            this.cam_fich_ExportContaPlus.NombreCampo = "fich_ExportContaPlus";
            this.cam_fich_ExportContaPlus.Size = new System.Drawing.Size(530, 0x16);
            this.cam_fich_ExportContaPlus.TabIndex = 0x4d;
            this.miGroupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.miGroupBox1.BackColor = System.Drawing.Color.White;
            this.miGroupBox1.Controls.Add(this.cam_fich_ExportContaPlus);
            this.miGroupBox1.Controls.Add(this.label7);
            this.miGroupBox1.ForeColor = System.Drawing.Color.Black;
            this.miGroupBox1.Location = new System.Drawing.Point(0x21, 6);
            this.miGroupBox1.Name = "miGroupBox1";
            this.miGroupBox1.Size = new System.Drawing.Size(0x26a, 0x39);
            this.miGroupBox1.TabIndex = 0x4f;
            this.miGroupBox1.TabStop = false;
            this.miGroupBox1.Text = "Enlace contaplus";
            this.miTabControl1.BackColorBotonSelec = System.Drawing.Color.FromArgb(150, 190, 230);
            this.miTabControl1.BackColorBotonUnselec = System.Drawing.Color.FromArgb(180, 0xd7, 240);
            this.miTabControl1.BackColorResto = System.Drawing.Color.FromArgb(0xeb, 0xf5, 250);
            this.miTabControl1.Controls.Add(this.tabPage1);
            this.miTabControl1.Controls.Add(this.tabPage2);
            this.miTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.miTabControl1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.miTabControl1.ForeColorBoton = System.Drawing.Color.Black;
            this.miTabControl1.HotTrack = true;
            this.miTabControl1.ItemSize = new System.Drawing.Size(0x3f, 0x13);
            this.miTabControl1.Location = new System.Drawing.Point(0, 0);
            this.miTabControl1.Name = "miTabControl1";
            this.miTabControl1.Padding = new System.Drawing.Point(10, 2);
            this.miTabControl1.SelectedIndex = 0;
            this.miTabControl1.ShowToolTips = true;
            this.miTabControl1.Size = new System.Drawing.Size(700, 0xea);
            this.miTabControl1.TabIndex = 2;
            this.miTabControl1.UsaColoresPersonalizados = true;
            this.tabPage1.Controls.Add(this.gridListaFactura);
            this.tabPage1.Controls.Add(this.panTotFact);
            this.tabPage1.Location = new System.Drawing.Point(4, 0x17);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(0x2b0, 0xcf);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Detalle";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage2.Controls.Add(this.miGroupBox1);
            this.tabPage2.Controls.Add(this.miGroupBox2);
            this.tabPage2.Location = new System.Drawing.Point(4, 0x17);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(0x2b0, 0xcf);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Otros";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.miGroupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.miGroupBox2.BackColor = System.Drawing.Color.White;
            this.miGroupBox2.Controls.Add(this.cam_observacion);
            this.miGroupBox2.ForeColor = System.Drawing.Color.Black;
            this.miGroupBox2.Location = new System.Drawing.Point(0x36, 0x42);
            this.miGroupBox2.Name = "miGroupBox2";
            this.miGroupBox2.Size = new System.Drawing.Size(570, 0x88);
            this.miGroupBox2.TabIndex = 3;
            this.miGroupBox2.TabStop = false;
            this.miGroupBox2.Text = "Observaciones";
            this.cal_TipoPermiso.BackColor = System.Drawing.Color.LemonChiffon;
            this.cal_TipoPermiso.Calculado_DependeDe = new string[] { "This.seccion", "This.numMatricula" };
            this.cal_TipoPermiso.Calculado_Formula = new string[] { "SELECT codigo_CarnetQuiere", "FROM GesClientes", "WHERE  ( GesClientes.seccion = <<Valor|This.seccion|0>> )", "     AND ( GesClientes.numMatricula = <<Valor|This.numMatricula|0>>)", ";" };
            this.cal_TipoPermiso.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
            this.cal_TipoPermiso.EsEnabled = false;
            this.cal_TipoPermiso.Location = new System.Drawing.Point(0x156, 0x45);
            this.cal_TipoPermiso.Name = "cal_TipoPermiso";
            this.cal_TipoPermiso.Size = new System.Drawing.Size(0x42, 0x16);
            this.cal_TipoPermiso.TabIndex = 0x41;
            this.label13.Location = new System.Drawing.Point(0x105, 0x45);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(0x4d, 20);
            this.label13.TabIndex = 0x42;
            this.label13.Text = "Permiso:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            base.ClientSize = new System.Drawing.Size(0x2ea, 0x1cb);
            base.FlgBotonNuevaActivable = true;
            this.Name = "FrFactura";
            this.NombreFichero = "Facturas";
            this.Text = "Facturas";
            base.EventoFicha_BorraAntes += new Zennerex.CytaTia.CtrlFromulario.EventoFicha(this.FrFactura_EventoFicha_BorraAntes);
            base.EventoFicha_BorraDespues += new Zennerex.CytaTia.CtrlFromulario.EventoFicha(this.FrFactura_EventoFicha_BorraDespues);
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
            this.TLis_DataGrid.EndInit();
            this.frZennerexBordeCen.ResumeLayout(false);
            this.gridListaFactura.EndInit();
            this.panTotFact.ResumeLayout(false);
            this.panTotFact.PerformLayout();
            this.miGroupBox1.ResumeLayout(false);
            this.miGroupBox1.PerformLayout();
            this.miTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.miGroupBox2.ResumeLayout(false);
            this.miGroupBox2.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The menu is attached only at run time, never while ModoDiseño reports design mode.
        /// </summary>
        private void inicializaFormulario()
        {
            if (!base.ModoDiseño)
            {
                this.Menu = this.MenuZennerexFr;
            }
        }

        /// <summary>
        /// Used with desHabilitame as a pair around each delete handler, so the user cannot act on
        /// the form while lines are collected or charges rewritten.
        /// </summary>
        private void habilitame()
        {
            base.Enabled = true;
        }

        private void desHabilitame()
        {
            base.Enabled = false;
        }

        /// <summary>
        /// Prints the current invoice. Each parameter is added only when its value passes a check:
        /// section and number must be at least 1, and the series must be non-empty. For section 2,
        /// series "A" and number 15, the report receives PAR_SECCION 2, PAR_SERIE "A", and
        /// PAR_NUMFAC_INI and PAR_NUMFAC_FIN both 15.
        /// </summary>
        private void menuItem_ImpFactura_Click(object sender, EventArgs e)
        {
            // Datos.
            string ruta = Zennerex.AutoZennerex.Clases.General.Parametros.Informes_Ruta;
            string fichReporte = "Facturas" + Ficheros.SeparadorPath + "Factura por numero.rep";
            System.Collections.SortedList param = new SortedList();

            long nSecc = Convertir.AEntero(this.cod_seccion.Text, false);
            string cSerie = this.cod_serie.Text;
            long nFact = Convertir.AEntero(this.cod_numFactura.Text, false);

            if (nSecc >= 1L) param["PAR_SECCION"] = nSecc;
            if (cSerie != "") param["PAR_SERIE"] = cSerie;
            // Start and end of the number range are the same value, which narrows the report to
            // one invoice.
            if (nFact >= 1L)
            {
                param["PAR_NUMFAC_INI"] = nFact;
                param["PAR_NUMFAC_FIN"] = nFact;
            }

            // Impresión.
            Imprimir.ElInforme(base.DbConexion, ruta, fichReporte, param);
        }

        /// <summary>
        /// Uses the same section and series checks as the single-invoice print but passes no number
        /// range, so the listing covers every invoice that matches the filters given.
        /// </summary>
        private void menuItem_ListFact_Click(object sender, EventArgs e)
        {
            // Datos.
            string ruta = Zennerex.AutoZennerex.Clases.General.Parametros.Informes_Ruta;
            string fichReporte = "Facturas" + Ficheros.SeparadorPath + "Listado de facturas.rep";
            System.Collections.SortedList param = new SortedList();

            long nSecc = Convertir.AEntero(this.cod_seccion.Text, false);
            string cSerie = this.cod_serie.Text;

            if (nSecc >= 1L) param["PAR_SECCION"] = nSecc;
            if (cSerie != "") param["PAR_SERIE"] = cSerie;

            // Impresión.
            Imprimir.ElInforme(base.DbConexion, ruta, fichReporte, param);
        }

        /// <summary>
        /// Captures the invoice's lines before the delete, so the after-delete handler can find the
        /// charges they reference. On failure it shows an error and leaves listaLineas null, which
        /// makes the after-delete step write nothing. respuesta is not touched here.
        /// </summary>
        private void FrFactura_EventoFicha_BorraAntes(ZennerexFrMantenimiento MiForm, RespuestaEvento respuesta)
        {
            desHabilitame();

            try
            {
                listaLineas = null;
                listaLineasFactura_Contruye();
            }
            catch (Exception ex)
            {
                Depurar.muestraMensajeError("Imposible generar lista de cobros de esta factura", ex);
                listaLineas = null;
            }

            habilitame();
        }

        /// <summary>
        /// Unlinks the charges once the delete has run. Errors are reported, not rethrown.
        /// </summary>
        private void FrFactura_EventoFicha_BorraDespues(ZennerexFrMantenimiento MiForm, RespuestaEvento respuesta)
        {
            desHabilitame();

            try
            {
                listaLineasFactura_Trata();
            }
            catch (Exception ex)
            {
                Depurar.muestraMensajeError("Imposible generar lista de cobros de esta factura", ex);
            }

            // The list is reset here as well, because listaLineasFactura_Trata can throw before
            // reaching its own cleanup; this way no stale list reaches the next delete.
            listaLineas = null;
            habilitame();
        }

        /// <summary>
        /// Builds a ListaFichas over Facturas_Lineas on the billing connection. It joins with AND
        /// the three key values read from the controls' Valor as strings.
        /// </summary>
        private void listaLineasFactura_Contruye()
        {
            listaLineas = null;

            // Campos.
            string nSecc = this.cod_seccion.Valor;
            string nSerie = this.cod_serie.Valor;
            string nFact = this.cod_numFactura.Valor;

            // Fichero temporal.
            Fichero fichTmp = Zennerex.AutoZennerex.Clases.Comunes.DbConexion_Facturacion.DameOpe("Facturas_Lineas");
            ClassWhere condicTemp = new ClassWhere(fichTmp);

            // Añade la condición
            condicTemp.add_AND("seccion", "=", nSecc);
            condicTemp.add_AND("serie", "=", nSerie);
            condicTemp.add_AND("numFactura", "=", nFact);

            // Crea la lista de cobros.
            listaLineas = new ListaFichas(condicTemp);
        }

        /// <summary>
        /// For each captured line whose alumnos_Cobros_Linea is at least 1, it reads the
        /// Alumnos_Cobros record keyed by section, the header's numMatricula and that line number.
        /// If the record exists, it clears factura_Serie and factura_Generacion, sets
        /// factura_NumFactura to 0, and writes it back. For example, a line with reference 3 under
        /// section 1 and matrícula 120 updates charge (1, 120, 3). Lines with a reference of 0 and
        /// charges that are not found are skipped.
        /// </summary>
        private void listaLineasFactura_Trata()
        {
            // Campos.
            string nSecc = this.cod_seccion.Valor;
            string nMatr = this.cam_numMatricula.Valor;

            // El fichero temporal.
            if ((listaLineas != null) && (listaLineas.LaListaCantidad >= 1))
            {
                Fichero fichAlumnos = Zennerex.AutoZennerex.Clases.Comunes.DbConexion_Gestion.DameOpe("Alumnos_Cobros");
                Ficha cobroTmp = new Ficha(fichAlumnos);
                SortedList regTmp;
                int nLinCobro;

                listaLineas.VeAlInicio();
                while (listaLineas.HaySiguiente)
                {
                    regTmp = listaLineas.DameLaSiguiente;
                    if (regTmp != null)
                    {
                        nLinCobro = Convertir.AInt(regTmp["alumnos_Cobros_Linea"], false);
                        if (nLinCobro >= 1)
                        {
                            // One Ficha is reused for every line, so its buffer is emptied before
                            // the keys of the next charge are set.
                            cobroTmp.RgVacia();
                            cobroTmp.ElValor["seccion"].Actual = nSecc;
                            cobroTmp.ElValor["numMatricula"].Actual = nMatr;
                            cobroTmp.ElValor["linea"].Actual = nLinCobro;
                            // The write happens only when the read finds the record.
                            if (cobroTmp.RgRead(false))
                            {
                                cobroTmp.ElValor["factura_Serie"].Actual = "";
                                cobroTmp.ElValor["factura_NumFactura"].Actual = 0;
                                cobroTmp.ElValor["factura_Generacion"].Actual = "";
                                cobroTmp.RgWrite(false);
                            }
                        }
                    }
                }

                // Closes the gestión connection only on the branch that opened the Alumnos_Cobros
                // file.
                fichAlumnos.MiConexion.Cerrar();
            }

            if (listaLineas != null) listaLineas.Dispose();
            listaLineas = null;
        }
    }
}
