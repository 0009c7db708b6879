/*
 * Edits client records of the GesClientes table, and lists them, on a form built from the
 * Mantenimiento template. InitializeComponent builds the controls. Each control's NombreCampo
 * matches a column of the form's queries. The list grid selects every GesClientes row, sorted by
 * fechaBaja, then by name and both surnames. The key pair seccion and numMatricula drives the
 * calculated section name and the phone/mail grid, which loads the GesClientes_Tlfns rows matching
 * both keys. After the layout is built, the constructor calls inicializaFormulario to set the key
 * ranges. Leaving the DNI box runs a NIF control-digit check.
 */
namespace Zennerex.AutoZennerex.Formulario.Facturacion {
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Zennerex.CytaTia.Clases;
    using Zennerex.ObveMex;
    using Zennerex.CytaTia.Interfaces;
    using Zennerex.CytaTia.CtrlAuxiliares;
    using Zennerex.CytaTia.CtrlBasicos;
    using Zennerex.CytaTia.CtrlHeredado;
    using Zennerex.CytaTia.CtrlMuestra;
    using Zennerex.CytaTia.CtrlDataGrid;
    using Zennerex.CytaTia.CtrlNavega;
    using Zennerex.CytaTia.SubrutZennerexCtrl;
    using Zennerex.AutoZennerex.Plantillas;
    /// <summary>Clase que contiene los datos de un formulario Zennerex</summary>
    public class FrGesClientes : Zennerex.AutoZennerex.Plantillas.Mantenimiento {
        #region Variables        
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_nombre;
        /// <summary>
        /// First key field. Its list comes from GesSecciones codes ordered by codigo, and it is
        /// flagged so that the chosen code must exist there. cal_seccionNombre, gridTlfn and the
        /// hidden gridTlfn_Est_Col01 all read their section value from it.
        /// </summary>
        private Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox cod_seccion;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cod_numMatricula;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Seven columns of the list grid. Each MappingName must match a column returned by the
        /// list grid's SELECT * on GesClientes, and the two date columns are formatted as FECHA.
        /// </summary>
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle TLis_DataGrid_Estilo;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol1;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol2;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol3;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol4;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol5;
        /// <summary>
        /// Linked to cod_seccion through ControlAsociado. TabStop is false, so tabbing skips it.
        /// </summary>
        private Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton nav_Seccion;
        private System.Windows.Forms.Label label4;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_apellido2;
        private System.Windows.Forms.Label label5;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_apellido1;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Read-only calculated field. It runs SELECT nombre FROM GesSecciones with the current
        /// seccion put into the placeholder, and it is recalculated when This.seccion changes.
        /// </summary>
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_seccionNombre;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol6;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol7;
        private Zennerex.CytaTia.CtrlHeredado.miTabPage tabPageGeneral;
        private Zennerex.CytaTia.CtrlHeredado.miPanel panGenInf;
        /// <summary>
        /// Shows only the phone rows whose seccion and numMatricula match the record's keys,
        /// ordered by tipo then linea. It depends on both keys, so changing either key reloads it.
        /// New rows get their linea value through Calculado_CodigoAuto_NombreCampo.
        /// </summary>
        private Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid gridTlfn;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle gridTlfn_Est;
        /// <summary>
        /// Docked to the top with a height of 210. panGenInf is added to the page first, so
        /// panGenSup docks first and the phone grid fills the space that is left.
        /// </summary>
        private Zennerex.CytaTia.CtrlHeredado.miPanel panGenSup;
        private Zennerex.CytaTia.CtrlHeredado.miGroupBox panVarios;
        private Zennerex.CytaTia.CtrlHeredado.miGroupBox groupBox3;
        /// <summary>
        /// Disabled. It holds the photo value that zennerexPictureBox1 keeps equal to it, so it is
        /// filled from the picture box rather than typed.
        /// </summary>
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_foto;
        /// <summary>
        /// Tied to cam_foto through ControlAlQueEsIgual and accepts drag-and-drop. The string key
        /// given in ClaveParametro is passed to the control.
        /// </summary>
        private Zennerex.CytaTia.CtrlMuestra.ZennerexPictureBox zennerexPictureBox1;
        private Zennerex.CytaTia.CtrlHeredado.miGroupBox groupBox2;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_fechaAlta;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_fechaBaja;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label20;
        private Zennerex.CytaTia.CtrlHeredado.miGroupBox groupBox1;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_lugarNacimiento;
        private System.Windows.Forms.Label label26;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_pueblo;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_piso;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_letra;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_cp;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_fechaNacimiento;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_numero;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_municipio;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_direccion;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_provincia;
        /// <summary>
        /// Its Validated event is wired to cam_dni_Validated, which runs the NIF control-digit
        /// check.
        /// </summary>
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_dni;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label15;
        private Zennerex.CytaTia.CtrlHeredado.miTabPage tabPageObs;
        private Zennerex.CytaTia.CtrlHeredado.miGroupBox grObsCobro;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_obsCobro;
        private System.Windows.Forms.Splitter splitObsInf;
        /// <summary>
        /// On the Observaciones page, docking follows the reverse of the add order. grObsHorario
        /// takes the bottom and grObsGen the top; splitObsSup then sits under grObsGen and
        /// splitObsInf above grObsHorario, and grObsCobro fills the middle. Reordering the
        /// Controls.Add calls changes this layout.
        /// </summary>
        private System.Windows.Forms.Splitter splitObsSup;
        private Zennerex.CytaTia.CtrlHeredado.miGroupBox grObsGen;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_obsGeneral;
        private Zennerex.CytaTia.CtrlHeredado.miGroupBox grObsHorario;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_obsHorario;
        private Zennerex.CytaTia.CtrlAuxiliares.ZennerexTabControl tabDatos;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridTlfn_Est_Col00;
        /// <summary>
        /// Width 0 and read-only. It copies the record's section from cod_seccion, so new phone
        /// rows carry the parent key.
        /// </summary>
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridTlfn_Est_Col01;
        /// <summary>
        /// Hidden key column like gridTlfn_Est_Col01, fed from cod_numMatricula.
        /// </summary>
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridTlfn_Est_Col02;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridTlfn_Est_Col3;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridTlfn_Est_Col4;
        /// <summary>
        /// Tipo choices come from a fixed list (Tlfn, Movil, Mail, Fax), not from a query.
        /// </summary>
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridComboBoxColumn gridTlfn_Est_Col1;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridTlfn_Est_Col2;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_ctaContab;
        private System.Windows.Forms.Label label45;
        ///<summary>Variable del Control necesaria para el diseñador de formularios</summary>
        private System.ComponentModel.IContainer components;
        #endregion
        #region Constructores y Destructores
        /// <summary>Constructor de la clase</summary>
        public FrGesClientes() : base() {
            ///
            /// Requerido para Diseñador de Windows Forms
            ///
            InitializeComponent();
            // Must run after InitializeComponent, because it sets properties on cod_seccion and
            // cod_numMatricula, which are created there.
            inicializaFormulario();
        }
        /// <summary>Limpiar los recursos que se estén utilizando.</summary>
        protected override void Dispose(bool disposing) {
            // components is never assigned in this class, so the null check is what stops
            // Dispose(true) from throwing.
            if( disposing ) {
                if(components != null)
                    components.Dispose();
            }
            // Runs whether disposing is true or false, so the base template always releases its
            // own resources.
            base.Dispose(disposing);
        }
        #endregion
        #region Métodos compatibles con el Diseñador
        /// <summary>Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.</summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrGesClientes));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cod_seccion = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
            this.cod_numMatricula = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.cam_nombre = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TLis_DataGrid_Estilo = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
            this.TLis_DataGrid_EstiloCol1 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstiloCol2 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstiloCol3 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstiloCol4 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstiloCol5 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstiloCol6 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstiloCol7 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.nav_Seccion = new Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton();
            this.label4 = new System.Windows.Forms.Label();
            this.cam_apellido2 = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cam_apellido1 = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cal_seccionNombre = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.tabPageGeneral = new Zennerex.CytaTia.CtrlHeredado.miTabPage();
            this.panGenInf = new Zennerex.CytaTia.CtrlHeredado.miPanel();
            this.gridTlfn = new Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid();
            this.gridTlfn_Est = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
            this.gridTlfn_Est_Col00 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridTlfn_Est_Col01 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridTlfn_Est_Col02 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridTlfn_Est_Col1 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridComboBoxColumn();
            this.gridTlfn_Est_Col2 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridTlfn_Est_Col3 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridTlfn_Est_Col4 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.panGenSup = new Zennerex.CytaTia.CtrlHeredado.miPanel();
            this.panVarios = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
            this.cam_ctaContab = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.groupBox3 = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
            this.cam_foto = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.zennerexPictureBox1 = new Zennerex.CytaTia.CtrlMuestra.ZennerexPictureBox();
            this.groupBox2 = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
            this.cam_fechaAlta = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.cam_fechaBaja = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.groupBox1 = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
            this.cam_lugarNacimiento = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.cam_pueblo = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.cam_piso = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.cam_letra = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.cam_cp = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.cam_fechaNacimiento = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.cam_numero = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.cam_municipio = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.cam_direccion = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.cam_provincia = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.cam_dni = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.tabPageObs = new Zennerex.CytaTia.CtrlHeredado.miTabPage();
            this.grObsCobro = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
            this.cam_obsCobro = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.splitObsInf = new System.Windows.Forms.Splitter();
            this.splitObsSup = new System.Windows.Forms.Splitter();
            this.grObsGen = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
            this.cam_obsGeneral = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.grObsHorario = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
            this.cam_obsHorario = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.tabDatos = new Zennerex.CytaTia.CtrlAuxiliares.ZennerexTabControl();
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
            this.tabPageGeneral.SuspendLayout();
            this.panGenInf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTlfn)).BeginInit();
            this.panGenSup.SuspendLayout();
            this.panVarios.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zennerexPictureBox1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPageObs.SuspendLayout();
            this.grObsCobro.SuspendLayout();
            this.grObsGen.SuspendLayout();
            this.grObsHorario.SuspendLayout();
            this.tabDatos.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabsMant
            // 
            this.tabsMant.Size = new System.Drawing.Size(752, 508);
            this.tabsMant.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            // 
            // tabFicha
            // 
            this.tabFicha.Size = new System.Drawing.Size(744, 478);
            // 
            // TFic_GrCen
            // 
            this.TFic_GrCen.Controls.Add(this.tabDatos);
            this.TFic_GrCen.Location = new System.Drawing.Point(5, 93);
            this.TFic_GrCen.Size = new System.Drawing.Size(730, 326);
            // 
            // TFic_GrDer
            // 
            this.TFic_GrDer.Location = new System.Drawing.Point(735, 93);
            this.TFic_GrDer.Size = new System.Drawing.Size(5, 326);
            // 
            // TFic_GrIzq
            // 
            this.TFic_GrIzq.Location = new System.Drawing.Point(0, 93);
            this.TFic_GrIzq.Size = new System.Drawing.Size(5, 326);
            // 
            // TFic_GrInf
            // 
            this.TFic_GrInf.Location = new System.Drawing.Point(0, 419);
            this.TFic_GrInf.Size = new System.Drawing.Size(740, 55);
            // 
            // TFic_GrSup
            // 
            this.TFic_GrSup.Controls.Add(this.cal_seccionNombre);
            this.TFic_GrSup.Controls.Add(this.cam_apellido1);
            this.TFic_GrSup.Controls.Add(this.cam_apellido2);
            this.TFic_GrSup.Controls.Add(this.cam_nombre);
            this.TFic_GrSup.Controls.Add(this.label6);
            this.TFic_GrSup.Controls.Add(this.label5);
            this.TFic_GrSup.Controls.Add(this.label4);
            this.TFic_GrSup.Controls.Add(this.label2);
            this.TFic_GrSup.Size = new System.Drawing.Size(740, 93);
            this.TFic_GrSup.Controls.SetChildIndex(this.label2, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.TFic_GrCodigos, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.label4, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.label5, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.label6, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.cam_nombre, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.cam_apellido2, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.cam_apellido1, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.cal_seccionNombre, 0);
            // 
            // TFic_GrCodigos
            // 
            this.TFic_GrCodigos.Controls.Add(this.cod_seccion);
            this.TFic_GrCodigos.Controls.Add(this.cod_numMatricula);
            this.TFic_GrCodigos.Controls.Add(this.nav_Seccion);
            this.TFic_GrCodigos.Controls.Add(this.label3);
            this.TFic_GrCodigos.Controls.Add(this.label1);
            this.TFic_GrCodigos.Size = new System.Drawing.Size(275, 93);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.label1, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.label3, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.nav_Seccion, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.TFic_BtNueva, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.cod_numMatricula, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.cod_seccion, 0);
            // 
            // TFic_GrInfDer
            // 
            this.TFic_GrInfDer.Location = new System.Drawing.Point(421, 0);
            // 
            // TFic_GrInfCen
            // 
            this.TFic_GrInfCen.Size = new System.Drawing.Size(236, 51);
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
            this.TFic_BtNueva.Location = new System.Drawing.Point(212, 34);
            this.TFic_BtNueva.Size = new System.Drawing.Size(55, 48);
            this.TFic_BtNueva.Text = "Nuevo";
            // 
            // tabLista
            // 
            this.tabLista.Size = new System.Drawing.Size(750, 486);
            // 
            // TLis_GrIzq
            // 
            this.TLis_GrIzq.Location = new System.Drawing.Point(0, 0);
            this.TLis_GrIzq.Size = new System.Drawing.Size(20, 482);
            // 
            // TLis_GrDer
            // 
            this.TLis_GrDer.Location = new System.Drawing.Point(726, 0);
            this.TLis_GrDer.Size = new System.Drawing.Size(20, 482);
            // 
            // TLis_GrSup
            // 
            this.TLis_GrSup.Location = new System.Drawing.Point(20, 0);
            this.TLis_GrSup.Size = new System.Drawing.Size(706, 40);
            // 
            // TLis_GrInf
            // 
            this.TLis_GrInf.Location = new System.Drawing.Point(20, 427);
            this.TLis_GrInf.Size = new System.Drawing.Size(706, 55);
            // 
            // TLis_GrCen
            // 
            this.TLis_GrCen.Location = new System.Drawing.Point(20, 40);
            this.TLis_GrCen.Size = new System.Drawing.Size(706, 387);
            // 
            // TLis_GrInfDer
            // 
            this.TLis_GrInfDer.Location = new System.Drawing.Point(487, 0);
            // 
            // TLis_GrInfCen
            // 
            this.TLis_GrInfCen.Size = new System.Drawing.Size(242, 51);
            // 
            // TLis_DataGrid
            // 
            this.TLis_DataGrid.Calculado_Formula = new string[] {
        "SELECT *",
        "FROM GesClientes",
        "ORDER BY GesClientes.fechaBaja, GesClientes.nombre, GesClientes.apellido1, GesCl" +
            "ientes.apellido2",
        ";"};
            this.TLis_DataGrid.Size = new System.Drawing.Size(706, 387);
            this.TLis_DataGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
                                                                                                       this.TLis_DataGrid_Estilo});
            // 
            // frZennerexBordeInf
            // 
            this.frZennerexBordeInf.Location = new System.Drawing.Point(0, 515);
            this.frZennerexBordeInf.Size = new System.Drawing.Size(772, 20);
            // 
            // frZennerexBordeIzq
            // 
            this.frZennerexBordeIzq.Size = new System.Drawing.Size(10, 508);
            // 
            // frZennerexBordeDer
            // 
            this.frZennerexBordeDer.Location = new System.Drawing.Point(762, 7);
            this.frZennerexBordeDer.Size = new System.Drawing.Size(10, 508);
            // 
            // frZennerexBordeCen
            // 
            this.frZennerexBordeCen.Location = new System.Drawing.Point(10, 7);
            this.frZennerexBordeCen.Size = new System.Drawing.Size(752, 508);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label1.Location = new System.Drawing.Point(7, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 28);
            this.label1.TabIndex = 2;
            this.label1.Text = "Sección:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label2.Location = new System.Drawing.Point(283, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 21);
            this.label2.TabIndex = 7;
            this.label2.Text = "Nombre:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cod_seccion
            // 
            this.cod_seccion.BackColor = System.Drawing.Color.LemonChiffon;
            this.cod_seccion.DropDownWidth = 250;
            this.cod_seccion.FormulaAutoRellena = new string[] {
        "SELECT codigo, nombre",
        "FROM GesSecciones",
        "ORDER BY codigo",
        ";"};
            this.cod_seccion.ListaValoresRellena = null;
            this.cod_seccion.Location = new System.Drawing.Point(130, 4);
            this.cod_seccion.MaxDropDownItems = 12;
            this.cod_seccion.Name = "cod_seccion";
            this.cod_seccion.Navega_FichaRelacionada_HaDeExistir = true;
            this.cod_seccion.Navega_FicheroRelacionado = "GesSecciones";
            this.cod_seccion.NavegaFormula = new string[] {
        "ThisAsociado>Navega.codigo"};
            this.cod_seccion.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Facturacion.FrGesSecciones";
            this.cod_seccion.NombreCampo = "seccion";
            this.cod_seccion.PierdeFocoAutomatico = true;
            this.cod_seccion.Size = new System.Drawing.Size(100, 28);
            this.cod_seccion.TabIndex = 0;
            this.cod_seccion.TabIndexPrincipal = true;
            // 
            // cod_numMatricula
            // 
            this.cod_numMatricula.BackColor = System.Drawing.Color.LemonChiffon;
            this.cod_numMatricula.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO;
            this.cod_numMatricula.Location = new System.Drawing.Point(130, 38);
            this.cod_numMatricula.Name = "cod_numMatricula";
            this.cod_numMatricula.NombreCampo = "numMatricula";
            this.cod_numMatricula.Size = new System.Drawing.Size(80, 26);
            this.cod_numMatricula.TabIndex = 1;
            // 
            // cam_nombre
            // 
            this.cam_nombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.cam_nombre.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cam_nombre.Location = new System.Drawing.Point(370, 68);
            this.cam_nombre.Name = "cam_nombre";
            this.cam_nombre.NombreCampo = "nombre";
            this.cam_nombre.Size = new System.Drawing.Size(351, 21);
            this.cam_nombre.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label3.Location = new System.Drawing.Point(7, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 28);
            this.label3.TabIndex = 9;
            this.label3.Text = "Nº matrícula:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TLis_DataGrid_Estilo
            // 
            this.TLis_DataGrid_Estilo.AlternatingBackColor = System.Drawing.Color.White;
            this.TLis_DataGrid_Estilo.BackColor = System.Drawing.Color.White;
            this.TLis_DataGrid_Estilo.DataGrid = this.TLis_DataGrid;
            this.TLis_DataGrid_Estilo.ForeColor = System.Drawing.Color.Black;
            this.TLis_DataGrid_Estilo.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
                                                                                                                   this.TLis_DataGrid_EstiloCol1,
                                                                                                                   this.TLis_DataGrid_EstiloCol2,
                                                                                                                   this.TLis_DataGrid_EstiloCol3,
                                                                                                                   this.TLis_DataGrid_EstiloCol4,
                                                                                                                   this.TLis_DataGrid_EstiloCol5,
                                                                                                                   this.TLis_DataGrid_EstiloCol6,
                                                                                                                   this.TLis_DataGrid_EstiloCol7});
            this.TLis_DataGrid_Estilo.GridLineColor = System.Drawing.Color.FromArgb(70, 154, 217);
            this.TLis_DataGrid_Estilo.HeaderBackColor = System.Drawing.Color.FromArgb(150, 198, 233);
            this.TLis_DataGrid_Estilo.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.TLis_DataGrid_Estilo.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.TLis_DataGrid_Estilo.LinkColor = System.Drawing.Color.Black;
            this.TLis_DataGrid_Estilo.SelectionBackColor = System.Drawing.Color.FromArgb(41, 134, 203);
            this.TLis_DataGrid_Estilo.SelectionForeColor = System.Drawing.Color.White;
            // 
            // TLis_DataGrid_EstiloCol1
            // 
            this.TLis_DataGrid_EstiloCol1.Format = "";
            this.TLis_DataGrid_EstiloCol1.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol1.HeaderText = "Sección";
            this.TLis_DataGrid_EstiloCol1.MappingName = "seccion";
            this.TLis_DataGrid_EstiloCol1.NavegaVaAFormulario = "FrSecciones";
            this.TLis_DataGrid_EstiloCol1.NullText = "";
            this.TLis_DataGrid_EstiloCol1.Width = 60;
            // 
            // TLis_DataGrid_EstiloCol2
            // 
            this.TLis_DataGrid_EstiloCol2.Format = "";
            this.TLis_DataGrid_EstiloCol2.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol2.HeaderText = "Matrícula";
            this.TLis_DataGrid_EstiloCol2.MappingName = "numMatricula";
            this.TLis_DataGrid_EstiloCol2.NullText = "";
            this.TLis_DataGrid_EstiloCol2.Width = 65;
            // 
            // TLis_DataGrid_EstiloCol3
            // 
            this.TLis_DataGrid_EstiloCol3.Format = "";
            this.TLis_DataGrid_EstiloCol3.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol3.HeaderText = "Nombre";
            this.TLis_DataGrid_EstiloCol3.MappingName = "nombre";
            this.TLis_DataGrid_EstiloCol3.NullText = "";
            this.TLis_DataGrid_EstiloCol3.Width = 150;
            // 
            // TLis_DataGrid_EstiloCol4
            // 
            this.TLis_DataGrid_EstiloCol4.Format = "";
            this.TLis_DataGrid_EstiloCol4.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol4.HeaderText = "Apellido 1º";
            this.TLis_DataGrid_EstiloCol4.MappingName = "apellido1";
            this.TLis_DataGrid_EstiloCol4.NullText = "";
            this.TLis_DataGrid_EstiloCol4.Width = 150;
            // 
            // TLis_DataGrid_EstiloCol5
            // 
            this.TLis_DataGrid_EstiloCol5.Format = "";
            this.TLis_DataGrid_EstiloCol5.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol5.HeaderText = "Apellido 2º";
            this.TLis_DataGrid_EstiloCol5.MappingName = "apellido2";
            this.TLis_DataGrid_EstiloCol5.NullText = "";
            this.TLis_DataGrid_EstiloCol5.Width = 150;
            // 
            // TLis_DataGrid_EstiloCol6
            // 
            this.TLis_DataGrid_EstiloCol6.Format = "";
            this.TLis_DataGrid_EstiloCol6.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol6.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA;
            this.TLis_DataGrid_EstiloCol6.HeaderText = "Alta";
            this.TLis_DataGrid_EstiloCol6.MappingName = "fechaAlta";
            this.TLis_DataGrid_EstiloCol6.NullText = "";
            this.TLis_DataGrid_EstiloCol6.Width = 80;
            // 
            // TLis_DataGrid_EstiloCol7
            // 
            this.TLis_DataGrid_EstiloCol7.Format = "";
            this.TLis_DataGrid_EstiloCol7.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol7.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA;
            this.TLis_DataGrid_EstiloCol7.HeaderText = "Baja";
            this.TLis_DataGrid_EstiloCol7.MappingName = "fechaBaja";
            this.TLis_DataGrid_EstiloCol7.NullText = "";
            this.TLis_DataGrid_EstiloCol7.Width = 80;
            // 
            // nav_Seccion
            // 
            this.nav_Seccion.BackColor = System.Drawing.Color.FromArgb(221, 221, 221);
            this.nav_Seccion.ControlAsociado = this.cod_seccion;
            this.nav_Seccion.Cursor = System.Windows.Forms.Cursors.Help;
            this.nav_Seccion.ForeColor = System.Drawing.Color.Black;
            this.nav_Seccion.Image = ((System.Drawing.Image)(resources.GetObject("nav_Seccion.Image")));
            this.nav_Seccion.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.nav_Seccion.Location = new System.Drawing.Point(232, 4);
            this.nav_Seccion.Name = "nav_Seccion";
            this.nav_Seccion.Size = new System.Drawing.Size(30, 28);
            this.nav_Seccion.TabIndex = 10;
            this.nav_Seccion.TabStop = false;
            this.nav_Seccion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.nav_Seccion.UseVisualStyleBackColor = false;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label4.Location = new System.Drawing.Point(283, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 21);
            this.label4.TabIndex = 9;
            this.label4.Text = "Apellido 2:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_apellido2
            // 
            this.cam_apellido2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.cam_apellido2.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_apellido2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cam_apellido2.Location = new System.Drawing.Point(370, 46);
            this.cam_apellido2.Name = "cam_apellido2";
            this.cam_apellido2.NombreCampo = "apellido2";
            this.cam_apellido2.Size = new System.Drawing.Size(351, 21);
            this.cam_apellido2.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label5.Location = new System.Drawing.Point(283, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(86, 21);
            this.label5.TabIndex = 11;
            this.label5.Text = "Apellido 1:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_apellido1
            // 
            this.cam_apellido1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.cam_apellido1.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_apellido1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cam_apellido1.Location = new System.Drawing.Point(370, 24);
            this.cam_apellido1.Name = "cam_apellido1";
            this.cam_apellido1.NombreCampo = "apellido1";
            this.cam_apellido1.Size = new System.Drawing.Size(351, 21);
            this.cam_apellido1.TabIndex = 0;
            this.cam_apellido1.TabIndexPrincipal = true;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label6.Location = new System.Drawing.Point(283, 2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(86, 21);
            this.label6.TabIndex = 19;
            this.label6.Text = "Sección:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cal_seccionNombre
            // 
            this.cal_seccionNombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.cal_seccionNombre.BackColor = System.Drawing.Color.LemonChiffon;
            this.cal_seccionNombre.Calculado_DependeDe = new string[] {
        "This.seccion"};
            this.cal_seccionNombre.Calculado_Formula = new string[] {
        "SELECT nombre",
        "FROM GesSecciones",
        "WHERE codigo= <<Valor|This.seccion|0>>",
        ";"};
            this.cal_seccionNombre.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
            this.cal_seccionNombre.EsEnabled = false;
            this.cal_seccionNombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cal_seccionNombre.Location = new System.Drawing.Point(370, 2);
            this.cal_seccionNombre.Name = "cal_seccionNombre";
            this.cal_seccionNombre.Size = new System.Drawing.Size(351, 21);
            this.cal_seccionNombre.TabIndex = 18;
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.AutoScroll = true;
            this.tabPageGeneral.BackColor = System.Drawing.SystemColors.Window;
            this.tabPageGeneral.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPageGeneral.Controls.Add(this.panGenInf);
            this.tabPageGeneral.Controls.Add(this.panGenSup);
            this.tabPageGeneral.ForeColor = System.Drawing.Color.Black;
            this.tabPageGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Size = new System.Drawing.Size(722, 300);
            this.tabPageGeneral.TabIndex = 0;
            this.tabPageGeneral.Text = "General";
            // 
            // panGenInf
            // 
            this.panGenInf.AutoScroll = true;
            this.panGenInf.BackColor = System.Drawing.Color.FromArgb(251, 251, 255);
            this.panGenInf.Controls.Add(this.gridTlfn);
            this.panGenInf.DobleBufer = false;
            this.panGenInf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panGenInf.ForeColor = System.Drawing.Color.Black;
            this.panGenInf.Location = new System.Drawing.Point(0, 210);
            this.panGenInf.Name = "panGenInf";
            this.panGenInf.Size = new System.Drawing.Size(718, 86);
            this.panGenInf.TabIndex = 51;
            // 
            // gridTlfn
            // 
            this.gridTlfn.AlternatingBackColor = System.Drawing.Color.White;
            this.gridTlfn.BackColor = System.Drawing.Color.White;
            this.gridTlfn.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridTlfn.Calculado_CodigoAuto_NombreCampo = "linea";
            this.gridTlfn.Calculado_DependeDe = new string[] {
        "This.seccion",
        "This.numMatricula"};
            this.gridTlfn.Calculado_Formula = new string[] {
        "SELECT *",
        "FROM GesClientes_Tlfns",
        "WHERE ",
        "          seccion = <<Valor|This.seccion|0>>",
        " AND numMatricula = <<Valor|This.numMatricula|0>>",
        "ORDER BY tipo, linea",
        ";"};
            this.gridTlfn.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.EXISTENCIA;
            this.gridTlfn.CaptionBackColor = System.Drawing.Color.Orange;
            this.gridTlfn.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.gridTlfn.CaptionForeColor = System.Drawing.Color.Black;
            this.gridTlfn.CaptionText = "Teléfonos/Mail/Etc";
            this.gridTlfn.DataMember = "";
            this.gridTlfn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTlfn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.gridTlfn.ForeColor = System.Drawing.Color.Black;
            this.gridTlfn.GridLineColor = System.Drawing.Color.Black;
            this.gridTlfn.HeaderBackColor = System.Drawing.Color.NavajoWhite;
            this.gridTlfn.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.gridTlfn.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.gridTlfn.LinkColor = System.Drawing.Color.Black;
            this.gridTlfn.Location = new System.Drawing.Point(0, 0);
            this.gridTlfn.Name = "gridTlfn";
            this.gridTlfn.ParentRowsBackColor = System.Drawing.Color.White;
            this.gridTlfn.ParentRowsForeColor = System.Drawing.Color.Black;
            this.gridTlfn.RowHeaderWidth = 20;
            this.gridTlfn.SelectionBackColor = System.Drawing.Color.Navy;
            this.gridTlfn.SelectionForeColor = System.Drawing.Color.White;
            this.gridTlfn.Size = new System.Drawing.Size(718, 86);
            this.gridTlfn.TabIndex = 0;
            this.gridTlfn.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
                                                                                                 this.gridTlfn_Est});
            // 
            // gridTlfn_Est
            // 
            this.gridTlfn_Est.DataGrid = this.gridTlfn;
            this.gridTlfn_Est.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
                                                                                                            this.gridTlfn_Est_Col00,
                                                                                                            this.gridTlfn_Est_Col01,
                                                                                                            this.gridTlfn_Est_Col02,
                                                                                                            this.gridTlfn_Est_Col1,
                                                                                                            this.gridTlfn_Est_Col2,
                                                                                                            this.gridTlfn_Est_Col3,
                                                                                                            this.gridTlfn_Est_Col4});
            this.gridTlfn_Est.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // gridTlfn_Est_Col00
            // 
            this.gridTlfn_Est_Col00.Format = "";
            this.gridTlfn_Est_Col00.FormatInfo = null;
            this.gridTlfn_Est_Col00.HeaderText = "Línea";
            this.gridTlfn_Est_Col00.MappingName = "linea";
            this.gridTlfn_Est_Col00.NullText = "";
            this.gridTlfn_Est_Col00.ReadOnly = true;
            this.gridTlfn_Est_Col00.Width = 60;
            // 
            // gridTlfn_Est_Col01
            // 
            this.gridTlfn_Est_Col01.ControlAlQueEsIgual = this.cod_seccion;
            this.gridTlfn_Est_Col01.Format = "";
            this.gridTlfn_Est_Col01.FormatInfo = null;
            this.gridTlfn_Est_Col01.MappingName = "seccion";
            this.gridTlfn_Est_Col01.NullText = "";
            this.gridTlfn_Est_Col01.ReadOnly = true;
            this.gridTlfn_Est_Col01.Width = 0;
            // 
            // gridTlfn_Est_Col02
            // 
            this.gridTlfn_Est_Col02.ControlAlQueEsIgual = this.cod_numMatricula;
            this.gridTlfn_Est_Col02.Format = "";
            this.gridTlfn_Est_Col02.FormatInfo = null;
            this.gridTlfn_Est_Col02.MappingName = "numMatricula";
            this.gridTlfn_Est_Col02.NullText = "";
            this.gridTlfn_Est_Col02.ReadOnly = true;
            this.gridTlfn_Est_Col02.Width = 0;
            // 
            // gridTlfn_Est_Col1
            // 
            this.gridTlfn_Est_Col1.Format = "";
            this.gridTlfn_Est_Col1.FormatInfo = null;
            this.gridTlfn_Est_Col1.FormulaAutoRellena = null;
            this.gridTlfn_Est_Col1.HeaderText = "Tipo";
            this.gridTlfn_Est_Col1.ListaValoresRellena = new string[] {
        "Tlfn",
        "Movil",
        "Mail",
        "Fax"};
            this.gridTlfn_Est_Col1.MappingName = "tipo";
            this.gridTlfn_Est_Col1.NullText = "";
            this.gridTlfn_Est_Col1.Width = 70;
            // 
            // gridTlfn_Est_Col2
            // 
            this.gridTlfn_Est_Col2.Format = "";
            this.gridTlfn_Est_Col2.FormatInfo = null;
            this.gridTlfn_Est_Col2.HeaderText = "Contacto";
            this.gridTlfn_Est_Col2.MappingName = "contacto";
            this.gridTlfn_Est_Col2.NullText = "";
            this.gridTlfn_Est_Col2.Width = 150;
            // 
            // gridTlfn_Est_Col3
            // 
            this.gridTlfn_Est_Col3.Format = "";
            this.gridTlfn_Est_Col3.FormatInfo = null;
            this.gridTlfn_Est_Col3.HeaderText = "Teléfono";
            this.gridTlfn_Est_Col3.MappingName = "numero";
            this.gridTlfn_Est_Col3.NullText = "";
            this.gridTlfn_Est_Col3.Width = 110;
            // 
            // gridTlfn_Est_Col4
            // 
            this.gridTlfn_Est_Col4.Format = "";
            this.gridTlfn_Est_Col4.FormatInfo = null;
            this.gridTlfn_Est_Col4.HeaderText = "Observación";
            this.gridTlfn_Est_Col4.MappingName = "obs";
            this.gridTlfn_Est_Col4.NullText = "";
            this.gridTlfn_Est_Col4.Width = 220;
            // 
            // panGenSup
            // 
            this.panGenSup.AutoScroll = true;
            this.panGenSup.BackColor = System.Drawing.Color.FromArgb(251, 251, 255);
            this.panGenSup.Controls.Add(this.panVarios);
            this.panGenSup.Controls.Add(this.groupBox3);
            this.panGenSup.Controls.Add(this.groupBox2);
            this.panGenSup.Controls.Add(this.groupBox1);
            this.panGenSup.DobleBufer = false;
            this.panGenSup.Dock = System.Windows.Forms.DockStyle.Top;
            this.panGenSup.ForeColor = System.Drawing.Color.Black;
            this.panGenSup.Location = new System.Drawing.Point(0, 0);
            this.panGenSup.Name = "panGenSup";
            this.panGenSup.Size = new System.Drawing.Size(718, 210);
            this.panGenSup.TabIndex = 0;
            // 
            // panVarios
            // 
            this.panVarios.BackColor = System.Drawing.Color.White;
            this.panVarios.Controls.Add(this.cam_ctaContab);
            this.panVarios.Controls.Add(this.label45);
            this.panVarios.ForeColor = System.Drawing.Color.Black;
            this.panVarios.Location = new System.Drawing.Point(249, 6);
            this.panVarios.Name = "panVarios";
            this.panVarios.Size = new System.Drawing.Size(273, 48);
            this.panVarios.TabIndex = 62;
            this.panVarios.TabStop = false;
            this.panVarios.Text = "Varios";
            // 
            // cam_ctaContab
            // 
            this.cam_ctaContab.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_ctaContab.Location = new System.Drawing.Point(153, 21);
            this.cam_ctaContab.Name = "cam_ctaContab";
            this.cam_ctaContab.NombreCampo = "ctaContab";
            this.cam_ctaContab.Size = new System.Drawing.Size(114, 20);
            this.cam_ctaContab.TabIndex = 10;
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(33, 21);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(115, 20);
            this.label45.TabIndex = 11;
            this.label45.Text = "Cuenta contable:";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.BackColor = System.Drawing.Color.White;
            this.groupBox3.Controls.Add(this.cam_foto);
            this.groupBox3.Controls.Add(this.zennerexPictureBox1);
            this.groupBox3.ForeColor = System.Drawing.Color.Black;
            this.groupBox3.Location = new System.Drawing.Point(600, 2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(118, 150);
            this.groupBox3.TabIndex = 61;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Fotografía";
            // 
            // cam_foto
            // 
            this.cam_foto.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_foto.EsEnabled = false;
            this.cam_foto.Location = new System.Drawing.Point(4, 16);
            this.cam_foto.Name = "cam_foto";
            this.cam_foto.NombreCampo = "foto";
            this.cam_foto.Size = new System.Drawing.Size(110, 20);
            this.cam_foto.TabIndex = 20;
            // 
            // zennerexPictureBox1
            // 
            this.zennerexPictureBox1.AllowDrop = true;
            this.zennerexPictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.zennerexPictureBox1.ClaveParametro = "fotos.Alumnos.Ruta";
            this.zennerexPictureBox1.ControlAlQueEsIgual = this.cam_foto;
            this.zennerexPictureBox1.DobleBufer = false;
            this.zennerexPictureBox1.Location = new System.Drawing.Point(4, 36);
            this.zennerexPictureBox1.Name = "zennerexPictureBox1";
            this.zennerexPictureBox1.Size = new System.Drawing.Size(110, 110);
            this.zennerexPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.zennerexPictureBox1.TabIndex = 0;
            this.zennerexPictureBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.White;
            this.groupBox2.Controls.Add(this.cam_fechaAlta);
            this.groupBox2.Controls.Add(this.cam_fechaBaja);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.ForeColor = System.Drawing.Color.Black;
            this.groupBox2.Location = new System.Drawing.Point(9, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(234, 63);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Datos internos";
            // 
            // cam_fechaAlta
            // 
            this.cam_fechaAlta.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_fechaAlta.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA;
            this.cam_fechaAlta.Location = new System.Drawing.Point(153, 15);
            this.cam_fechaAlta.Name = "cam_fechaAlta";
            this.cam_fechaAlta.NombreCampo = "fechaAlta";
            this.cam_fechaAlta.Size = new System.Drawing.Size(75, 20);
            this.cam_fechaAlta.TabIndex = 0;
            // 
            // cam_fechaBaja
            // 
            this.cam_fechaBaja.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_fechaBaja.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA;
            this.cam_fechaBaja.Location = new System.Drawing.Point(153, 36);
            this.cam_fechaBaja.Name = "cam_fechaBaja";
            this.cam_fechaBaja.NombreCampo = "fechaBaja";
            this.cam_fechaBaja.Size = new System.Drawing.Size(75, 20);
            this.cam_fechaBaja.TabIndex = 2;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(69, 36);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(80, 20);
            this.label23.TabIndex = 2;
            this.label23.Text = "Fecha baja:";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(74, 15);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(75, 20);
            this.label20.TabIndex = 40;
            this.label20.Text = "Fecha alta:";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.cam_lugarNacimiento);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.cam_pueblo);
            this.groupBox1.Controls.Add(this.cam_piso);
            this.groupBox1.Controls.Add(this.cam_letra);
            this.groupBox1.Controls.Add(this.cam_cp);
            this.groupBox1.Controls.Add(this.cam_fechaNacimiento);
            this.groupBox1.Controls.Add(this.cam_numero);
            this.groupBox1.Controls.Add(this.cam_municipio);
            this.groupBox1.Controls.Add(this.cam_direccion);
            this.groupBox1.Controls.Add(this.cam_provincia);
            this.groupBox1.Controls.Add(this.cam_dni);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(9, 72);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(591, 135);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos fiscales";
            // 
            // cam_lugarNacimiento
            // 
            this.cam_lugarNacimiento.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_lugarNacimiento.Location = new System.Drawing.Point(465, 18);
            this.cam_lugarNacimiento.Name = "cam_lugarNacimiento";
            this.cam_lugarNacimiento.NombreCampo = "lugarNacimiento";
            this.cam_lugarNacimiento.Size = new System.Drawing.Size(120, 20);
            this.cam_lugarNacimiento.TabIndex = 51;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(352, 18);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(108, 20);
            this.label26.TabIndex = 52;
            this.label26.Text = "Lugar nacimiento:";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_pueblo
            // 
            this.cam_pueblo.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_pueblo.Location = new System.Drawing.Point(306, 87);
            this.cam_pueblo.Name = "cam_pueblo";
            this.cam_pueblo.NombreCampo = "pueblo";
            this.cam_pueblo.Size = new System.Drawing.Size(141, 20);
            this.cam_pueblo.TabIndex = 9;
            // 
            // cam_piso
            // 
            this.cam_piso.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_piso.Location = new System.Drawing.Point(186, 62);
            this.cam_piso.Name = "cam_piso";
            this.cam_piso.NombreCampo = "piso";
            this.cam_piso.Size = new System.Drawing.Size(40, 20);
            this.cam_piso.TabIndex = 6;
            // 
            // cam_letra
            // 
            this.cam_letra.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_letra.Location = new System.Drawing.Point(291, 62);
            this.cam_letra.Name = "cam_letra";
            this.cam_letra.NombreCampo = "letra";
            this.cam_letra.Size = new System.Drawing.Size(45, 20);
            this.cam_letra.TabIndex = 7;
            // 
            // cam_cp
            // 
            this.cam_cp.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_cp.Location = new System.Drawing.Point(75, 111);
            this.cam_cp.Name = "cam_cp";
            this.cam_cp.NombreCampo = "cp";
            this.cam_cp.Size = new System.Drawing.Size(70, 20);
            this.cam_cp.TabIndex = 10;
            // 
            // cam_fechaNacimiento
            // 
            this.cam_fechaNacimiento.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_fechaNacimiento.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA;
            this.cam_fechaNacimiento.Location = new System.Drawing.Point(273, 18);
            this.cam_fechaNacimiento.Name = "cam_fechaNacimiento";
            this.cam_fechaNacimiento.NombreCampo = "fechaNacimiento";
            this.cam_fechaNacimiento.Size = new System.Drawing.Size(75, 20);
            this.cam_fechaNacimiento.TabIndex = 1;
            // 
            // cam_numero
            // 
            this.cam_numero.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_numero.Location = new System.Drawing.Point(75, 62);
            this.cam_numero.Name = "cam_numero";
            this.cam_numero.NombreCampo = "numero";
            this.cam_numero.Size = new System.Drawing.Size(45, 20);
            this.cam_numero.TabIndex = 5;
            // 
            // cam_municipio
            // 
            this.cam_municipio.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_municipio.Location = new System.Drawing.Point(75, 87);
            this.cam_municipio.Name = "cam_municipio";
            this.cam_municipio.NombreCampo = "municipio";
            this.cam_municipio.Size = new System.Drawing.Size(165, 20);
            this.cam_municipio.TabIndex = 8;
            // 
            // cam_direccion
            // 
            this.cam_direccion.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_direccion.Location = new System.Drawing.Point(75, 40);
            this.cam_direccion.Name = "cam_direccion";
            this.cam_direccion.NombreCampo = "direccion";
            this.cam_direccion.Size = new System.Drawing.Size(471, 20);
            this.cam_direccion.TabIndex = 4;
            // 
            // cam_provincia
            // 
            this.cam_provincia.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_provincia.Location = new System.Drawing.Point(246, 111);
            this.cam_provincia.Name = "cam_provincia";
            this.cam_provincia.NombreCampo = "provincia";
            this.cam_provincia.Size = new System.Drawing.Size(201, 20);
            this.cam_provincia.TabIndex = 11;
            // 
            // cam_dni
            // 
            this.cam_dni.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_dni.Location = new System.Drawing.Point(75, 18);
            this.cam_dni.Name = "cam_dni";
            this.cam_dni.NombreCampo = "dni";
            this.cam_dni.Size = new System.Drawing.Size(81, 20);
            this.cam_dni.TabIndex = 0;
            this.cam_dni.Validated += new System.EventHandler(this.cam_dni_Validated);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(126, 62);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(55, 20);
            this.label14.TabIndex = 6;
            this.label14.Text = "Piso:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(6, 111);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(66, 20);
            this.label22.TabIndex = 44;
            this.label22.Text = "CP:";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(6, 62);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(66, 20);
            this.label13.TabIndex = 7;
            this.label13.Text = "Número:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(162, 18);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(108, 20);
            this.label21.TabIndex = 42;
            this.label21.Text = "Fecha nacimiento:";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(243, 87);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(60, 20);
            this.label18.TabIndex = 36;
            this.label18.Text = "Pueblo:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(6, 40);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(66, 20);
            this.label12.TabIndex = 24;
            this.label12.Text = "Dirección:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(6, 87);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(66, 20);
            this.label19.TabIndex = 38;
            this.label19.Text = "Municipio:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(153, 111);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(88, 20);
            this.label17.TabIndex = 34;
            this.label17.Text = "Provincia:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(6, 18);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(66, 20);
            this.label11.TabIndex = 22;
            this.label11.Text = "DNI:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(231, 62);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(55, 20);
            this.label15.TabIndex = 30;
            this.label15.Text = "Letra:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPageObs
            // 
            this.tabPageObs.AutoScroll = true;
            this.tabPageObs.BackColor = System.Drawing.SystemColors.Window;
            this.tabPageObs.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPageObs.Controls.Add(this.grObsCobro);
            this.tabPageObs.Controls.Add(this.splitObsInf);
            this.tabPageObs.Controls.Add(this.splitObsSup);
            this.tabPageObs.Controls.Add(this.grObsGen);
            this.tabPageObs.Controls.Add(this.grObsHorario);
            this.tabPageObs.ForeColor = System.Drawing.Color.Black;
            this.tabPageObs.Location = new System.Drawing.Point(4, 22);
            this.tabPageObs.Name = "tabPageObs";
            this.tabPageObs.Size = new System.Drawing.Size(722, 300);
            this.tabPageObs.TabIndex = 4;
            this.tabPageObs.Text = "Observaciones";
            // 
            // grObsCobro
            // 
            this.grObsCobro.BackColor = System.Drawing.Color.White;
            this.grObsCobro.Controls.Add(this.cam_obsCobro);
            this.grObsCobro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grObsCobro.ForeColor = System.Drawing.Color.Black;
            this.grObsCobro.Location = new System.Drawing.Point(0, 93);
            this.grObsCobro.Name = "grObsCobro";
            this.grObsCobro.Size = new System.Drawing.Size(718, 110);
            this.grObsCobro.TabIndex = 1;
            this.grObsCobro.TabStop = false;
            this.grObsCobro.Text = "Cobros";
            // 
            // cam_obsCobro
            // 
            this.cam_obsCobro.AcceptsReturn = true;
            this.cam_obsCobro.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_obsCobro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cam_obsCobro.Location = new System.Drawing.Point(3, 16);
            this.cam_obsCobro.Multiline = true;
            this.cam_obsCobro.Name = "cam_obsCobro";
            this.cam_obsCobro.NombreCampo = "obsCobro";
            this.cam_obsCobro.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.cam_obsCobro.Size = new System.Drawing.Size(712, 91);
            this.cam_obsCobro.TabIndex = 1;
            // 
            // splitObsInf
            // 
            this.splitObsInf.BackColor = System.Drawing.Color.DarkGoldenrod;
            this.splitObsInf.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitObsInf.Location = new System.Drawing.Point(0, 203);
            this.splitObsInf.Name = "splitObsInf";
            this.splitObsInf.Size = new System.Drawing.Size(718, 3);
            this.splitObsInf.TabIndex = 4;
            this.splitObsInf.TabStop = false;
            // 
            // splitObsSup
            // 
            this.splitObsSup.BackColor = System.Drawing.Color.DarkGoldenrod;
            this.splitObsSup.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitObsSup.Location = new System.Drawing.Point(0, 90);
            this.splitObsSup.Name = "splitObsSup";
            this.splitObsSup.Size = new System.Drawing.Size(718, 3);
            this.splitObsSup.TabIndex = 3;
            this.splitObsSup.TabStop = false;
            // 
            // grObsGen
            // 
            this.grObsGen.BackColor = System.Drawing.Color.White;
            this.grObsGen.Controls.Add(this.cam_obsGeneral);
            this.grObsGen.Dock = System.Windows.Forms.DockStyle.Top;
            this.grObsGen.ForeColor = System.Drawing.Color.Black;
            this.grObsGen.Location = new System.Drawing.Point(0, 0);
            this.grObsGen.Name = "grObsGen";
            this.grObsGen.Size = new System.Drawing.Size(718, 90);
            this.grObsGen.TabIndex = 0;
            this.grObsGen.TabStop = false;
            this.grObsGen.Text = "General";
            // 
            // cam_obsGeneral
            // 
            this.cam_obsGeneral.AcceptsReturn = true;
            this.cam_obsGeneral.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_obsGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cam_obsGeneral.Location = new System.Drawing.Point(3, 16);
            this.cam_obsGeneral.Multiline = true;
            this.cam_obsGeneral.Name = "cam_obsGeneral";
            this.cam_obsGeneral.NombreCampo = "obsGeneral";
            this.cam_obsGeneral.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.cam_obsGeneral.Size = new System.Drawing.Size(712, 71);
            this.cam_obsGeneral.TabIndex = 0;
            // 
            // grObsHorario
            // 
            this.grObsHorario.BackColor = System.Drawing.Color.White;
            this.grObsHorario.Controls.Add(this.cam_obsHorario);
            this.grObsHorario.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grObsHorario.ForeColor = System.Drawing.Color.Black;
            this.grObsHorario.Location = new System.Drawing.Point(0, 206);
            this.grObsHorario.Name = "grObsHorario";
            this.grObsHorario.Size = new System.Drawing.Size(718, 90);
            this.grObsHorario.TabIndex = 2;
            this.grObsHorario.TabStop = false;
            this.grObsHorario.Text = "Horario";
            // 
            // cam_obsHorario
            // 
            this.cam_obsHorario.AcceptsReturn = true;
            this.cam_obsHorario.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_obsHorario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cam_obsHorario.Location = new System.Drawing.Point(3, 16);
            this.cam_obsHorario.Multiline = true;
            this.cam_obsHorario.Name = "cam_obsHorario";
            this.cam_obsHorario.NombreCampo = "obsHorario";
            this.cam_obsHorario.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.cam_obsHorario.Size = new System.Drawing.Size(712, 71);
            this.cam_obsHorario.TabIndex = 1;
            // 
            // tabDatos
            // 
            this.tabDatos.BackColorBotonSelec = System.Drawing.Color.FromArgb(150, 190, 230);
            this.tabDatos.BackColorBotonUnselec = System.Drawing.Color.FromArgb(180, 215, 240);
            this.tabDatos.BackColorResto = System.Drawing.Color.FromArgb(235, 245, 250);
            this.tabDatos.Controls.Add(this.tabPageGeneral);
            this.tabDatos.Controls.Add(this.tabPageObs);
            this.tabDatos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDatos.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabDatos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.tabDatos.ForeColor = System.Drawing.Color.Black;
            this.tabDatos.ForeColorBoton = System.Drawing.Color.Black;
            this.tabDatos.HotTrack = true;
            this.tabDatos.ItemSize = new System.Drawing.Size(49, 18);
            this.tabDatos.Location = new System.Drawing.Point(0, 0);
            this.tabDatos.Name = "tabDatos";
            this.tabDatos.Padding = new System.Drawing.Point(10, 2);
            this.tabDatos.SelectedIndex = 0;
            this.tabDatos.ShowToolTips = true;
            this.tabDatos.Size = new System.Drawing.Size(730, 326);
            this.tabDatos.TabIndex = 0;
            this.tabDatos.UsaColoresPersonalizados = true;
            // 
            // FrGesClientes
            // 
            this.ClientSize = new System.Drawing.Size(772, 535);
            this.FlgBotonNuevaActivable = true;
            this.Name = "FrGesClientes";
            this.NombreFichero = "GesClientes";
            this.Text = "Clientes (facturación)";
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
            this.tabPageGeneral.ResumeLayout(false);
            this.panGenInf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTlfn)).EndInit();
            this.panGenSup.ResumeLayout(false);
            this.panVarios.ResumeLayout(false);
            this.panVarios.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zennerexPictureBox1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPageObs.ResumeLayout(false);
            this.grObsCobro.ResumeLayout(false);
            this.grObsCobro.PerformLayout();
            this.grObsGen.ResumeLayout(false);
            this.grObsGen.PerformLayout();
            this.grObsHorario.ResumeLayout(false);
            this.grObsHorario.PerformLayout();
            this.tabDatos.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
        #region Métodos y Eventos
        #region Eventos
        private void inicializaFormulario() {
            // Validaciones ...
            cod_seccion.Validar_ValorMaximo = "3";
            // Limits are given as strings. A section entered as 4 is above the "3" maximum, while
            // 0 to 3 fall within range.
            cod_seccion.Validar_ValorMinimo = "0";
            // The registration number has up to 10 digits. The field is also typed as
            // numeric in the designer, so a change here should keep both settings consistent.
            cod_numMatricula.Validar_ValorMaximo = "9999999999";
            cod_numMatricula.Validar_ValorMinimo = "0";
        }
        #endregion
        private void cam_dni_Validated(object sender, System.EventArgs e) {
            // Passes the DNI box itself as sender. The check therefore works on that control, once
            // its input has passed validation.
            Zennerex.CytaTia.SubrutZennerexCtrl.Validar.DigitoControl_NIF(sender);
        }
        #endregion
    }
}
