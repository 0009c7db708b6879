/*
 * Lays out the agenda form: a teacher and date header, seven read-only day grids, each with a
 * "Nueva" button and all but the last with a ">>" button, and a task detail group below.
 */
using System;
using System.Data.Odbc;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Zennerex.ObveMex;
using Zennerex.CytaTia;
using Zennerex.ObveMex.Enumeradores;


namespace Zennerex.AutoZennerex.Formulario.Profesores {
    #region DiaAgenda

    /// <summary>
    /// Zennerex.AutoZennerex.Formulario.Profesores.DiaAgenda
    /// Formulario de mantenimiento de Agenda
    /// </summary>
    public partial class DiaAgenda : Zennerex.AutoZennerex.Plantillas.Mantenimiento {
        /// <summary>
        /// Each day grid's Tag holds its index "0" to "6", and all seven share gridDiaX_Enter and
        /// gridDiaX_CurrentCellChanged.
        /// </summary>
        private void InitializeComponent()
        {
             this.components = new System.ComponentModel.Container();
             System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiaAgenda));
             this.cal_NombreProfesor = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
             this.nav_Codigo_Profesor = new Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton();
             this.cam_Codigo_Profesor = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
             this.label1 = new System.Windows.Forms.Label();
             this.cam_fecha = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
             this.label2 = new System.Windows.Forms.Label();
             this.grGrids = new Zennerex.CytaTia.CtrlHeredado.miPanel();
             this.panGridsDias = new Zennerex.CytaTia.CtrlHeredado.miPanelTableLayout();
             this.miPanelTableLayout8 = new Zennerex.CytaTia.CtrlHeredado.miPanelTableLayout();
             this.botonDia6 = new Zennerex.CytaTia.CtrlHeredado.miButton();
             this.gridDia6 = new Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid();
             this.gridDia6Estilo = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
             this.gridDia6Estilo_col0 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
             this.gridDia6Estilo_col1 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
             this.gridDia6Estilo_col2 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
             this.miPanelTableLayout7 = new Zennerex.CytaTia.CtrlHeredado.miPanelTableLayout();
             this.botonCopy5 = new Zennerex.CytaTia.CtrlHeredado.miButton();
             this.botonDia5 = new Zennerex.CytaTia.CtrlHeredado.miButton();
             this.gridDia5 = new Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid();
             this.gridDia5Estilo = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
             this.gridDia5Estilo_col0 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
             this.gridDia5Estilo_col1 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
             this.gridDia5Estilo_col2 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
             this.miPanelTableLayout6 = new Zennerex.CytaTia.CtrlHeredado.miPanelTableLayout();
             this.botonDia4 = new Zennerex.CytaTia.CtrlHeredado.miButton();
             this.botonCopy4 = new Zennerex.CytaTia.CtrlHeredado.miButton();
             this.gridDia4 = new Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid();
             this.gridDia4Estilo = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
             this.gridDia4Estilo_col0 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
             this.gridDia4Estilo_col1 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
             this.gridDia4Estilo_col2 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
             this.miPanelTableLayout5 = new Zennerex.CytaTia.CtrlHeredado.miPanelTableLayout();
             this.botonDia3 = new Zennerex.CytaTia.CtrlHeredado.miButton();
             this.botonCopy3 = new Zennerex.CytaTia.CtrlHeredado.miButton();
             this.gridDia3 = new Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid();
             this.gridDia3Estilo = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
             this.gridDia3Estilo_col0 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
             this.gridDia3Estilo_col1 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
             this.gridDia3Estilo_col2 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
             this.miPanelTableLayout4 = new Zennerex.CytaTia.CtrlHeredado.miPanelTableLayout();
             this.botonDia2 = new Zennerex.CytaTia.CtrlHeredado.miButton();
             this.botonCopy2 = new Zennerex.CytaTia.CtrlHeredado.miButton();
             this.gridDia2 = new Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid();
             this.gridDia2Estilo = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
             this.gridDia2Estilo_col0 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
             this.gridDia2Estilo_col1 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
             this.gridDia2Estilo_col2 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
             this.miPanelTableLayout3 = new Zennerex.CytaTia.CtrlHeredado.miPanelTableLayout();
             this.botonDia1 = new Zennerex.CytaTia.CtrlHeredado.miButton();
             this.botonCopy1 = new Zennerex.CytaTia.CtrlHeredado.miButton();
             this.gridDia1 = new Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid();
             this.gridDia1Estilo = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
             this.gridDia1Estilo_col0 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
             this.gridDia1Estilo_col1 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
             this.gridDia1Estilo_col2 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
             this.miPanelTableLayout2 = new Zennerex.CytaTia.CtrlHeredado.miPanelTableLayout();
             this.botonCopy0 = new Zennerex.CytaTia.CtrlHeredado.miButton();
             this.botonDia0 = new Zennerex.CytaTia.CtrlHeredado.miButton();
             this.gridDia0 = new Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid();
             this.gridDia0Estilo = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
             this.gridDia0Estilo_col0 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
             this.gridDia0Estilo_col1 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
             this.gridDia0Estilo_col2 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
             this.grDatos = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
             this.btQuita = new Zennerex.CytaTia.CtrlAuxiliares.ZennerexButton();
             this.btQuitaList = new System.Windows.Forms.ImageList(this.components);
             this.grDrivingLocate = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
             this.dia_DrvLoc_Duracion = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
             this.label11 = new System.Windows.Forms.Label();
             this.dia_DrvLoc_Firma = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
             this.dia_DrvLoc_Inicio = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
             this.label10 = new System.Windows.Forms.Label();
             this.label9 = new System.Windows.Forms.Label();
             this.dia_codConceptos = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
             this.cal_codConceptos_Nombre = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
             this.dia_codVehiculo = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
             this.cal_VehiculoMatriculas = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
             this.dia_FinFechaHora = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
             this.dia_IniHora = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
             this.dia_Duracion = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
             this.dia_IniFecha = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
             this.label = new System.Windows.Forms.Label();
             this.dia_observacion = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
             this.nav_codConceptos = new Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton();
             this.label8 = new System.Windows.Forms.Label();
             this.pan_PracticasAlumno = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
             this.dia_seccion = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
             this.dia_numMatricula = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
             this.cal_seccionSuNombre = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
             this.cal_AlumnoNombre = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
             this.dia_NuevaFecha = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
             this.label7 = new System.Windows.Forms.Label();
             this.dia_noPresentado = new System.Windows.Forms.CheckBox();
             this.label19 = new System.Windows.Forms.Label();
             this.nav_numMatricula = new Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton();
             this.label18 = new System.Windows.Forms.Label();
             this.nav_seccion = new Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton();
             this.label6 = new System.Windows.Forms.Label();
             this.label5 = new System.Windows.Forms.Label();
             this.label4 = new System.Windows.Forms.Label();
             this.label3 = new System.Windows.Forms.Label();
             this.label15 = new System.Windows.Forms.Label();
             this.nav_Vehiculo = new Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton();
             this.grCabe = new Zennerex.CytaTia.CtrlHeredado.miPanel();
             this.btImpParte = new Zennerex.CytaTia.CtrlAuxiliares.ZennerexButton();
             this.btImprimirLista = new System.Windows.Forms.ImageList(this.components);
             this.btFechaMas = new Zennerex.CytaTia.CtrlAuxiliares.ZennerexButton();
             this.btFechaMenos = new Zennerex.CytaTia.CtrlAuxiliares.ZennerexButton();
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
             this.grGrids.SuspendLayout();
             this.panGridsDias.SuspendLayout();
             this.miPanelTableLayout8.SuspendLayout();
             ((System.ComponentModel.ISupportInitialize)(this.gridDia6)).BeginInit();
             this.miPanelTableLayout7.SuspendLayout();
             ((System.ComponentModel.ISupportInitialize)(this.gridDia5)).BeginInit();
             this.miPanelTableLayout6.SuspendLayout();
             ((System.ComponentModel.ISupportInitialize)(this.gridDia4)).BeginInit();
             this.miPanelTableLayout5.SuspendLayout();
             ((System.ComponentModel.ISupportInitialize)(this.gridDia3)).BeginInit();
             this.miPanelTableLayout4.SuspendLayout();
             ((System.ComponentModel.ISupportInitialize)(this.gridDia2)).BeginInit();
             this.miPanelTableLayout3.SuspendLayout();
             ((System.ComponentModel.ISupportInitialize)(this.gridDia1)).BeginInit();
             this.miPanelTableLayout2.SuspendLayout();
             ((System.ComponentModel.ISupportInitialize)(this.gridDia0)).BeginInit();
             this.grDatos.SuspendLayout();
             this.grDrivingLocate.SuspendLayout();
             this.pan_PracticasAlumno.SuspendLayout();
             this.grCabe.SuspendLayout();
             this.SuspendLayout();
             // 
             // tabsMant
             // 
             this.tabsMant.Size = new System.Drawing.Size(774, 519);
             // 
             // tabFicha
             // 
             this.tabFicha.Size = new System.Drawing.Size(766, 489);
             // 
             // TFic_GrCen
             // 
             this.TFic_GrCen.Controls.Add(this.grGrids);
             this.TFic_GrCen.Controls.Add(this.grDatos);
             this.TFic_GrCen.Location = new System.Drawing.Point(5, 35);
             this.TFic_GrCen.Size = new System.Drawing.Size(752, 395);
             // 
             // TFic_GrDer
             // 
             this.TFic_GrDer.Location = new System.Drawing.Point(757, 35);
             this.TFic_GrDer.Size = new System.Drawing.Size(5, 395);
             // 
             // TFic_GrIzq
             // 
             this.TFic_GrIzq.Location = new System.Drawing.Point(0, 35);
             this.TFic_GrIzq.Size = new System.Drawing.Size(5, 395);
             // 
             // TFic_GrInf
             // 
             this.TFic_GrInf.Location = new System.Drawing.Point(0, 430);
             this.TFic_GrInf.Size = new System.Drawing.Size(762, 55);
             // 
             // TFic_GrSup
             // 
             this.TFic_GrSup.Controls.Add(this.grCabe);
             this.TFic_GrSup.Size = new System.Drawing.Size(762, 35);
             this.TFic_GrSup.Controls.SetChildIndex(this.TFic_GrCodigos, 0);
             this.TFic_GrSup.Controls.SetChildIndex(this.grCabe, 0);
             // 
             // TFic_GrCodigos
             // 
             this.TFic_GrCodigos.BackColor = System.Drawing.Color.White;
             this.TFic_GrCodigos.Size = new System.Drawing.Size(9, 35);
             this.TFic_GrCodigos.Visible = false;
             // 
             // TFic_GrInfDer
             // 
             this.TFic_GrInfDer.Location = new System.Drawing.Point(443, 0);
             // 
             // TFic_GrInfCen
             // 
             this.TFic_GrInfCen.Size = new System.Drawing.Size(258, 51);
             // 
             // TFic_BtAceptar
             // 
             this.TFic_BtAceptar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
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
             this.TFic_BtNueva.Location = new System.Drawing.Point(0, 0);
             this.TFic_BtNueva.Size = new System.Drawing.Size(9, 18);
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
             this.TLis_DataGrid.Size = new System.Drawing.Size(716, 387);
             // 
             // frZennerexBordeSup
             // 
             this.frZennerexBordeSup.Size = new System.Drawing.Size(784, 5);
             // 
             // frZennerexBordeInf
             // 
             this.frZennerexBordeInf.Location = new System.Drawing.Point(0, 524);
             this.frZennerexBordeInf.Size = new System.Drawing.Size(784, 20);
             // 
             // frZennerexBordeIzq
             // 
             this.frZennerexBordeIzq.Location = new System.Drawing.Point(0, 5);
             this.frZennerexBordeIzq.Size = new System.Drawing.Size(5, 519);
             // 
             // frZennerexBordeDer
             // 
             this.frZennerexBordeDer.Location = new System.Drawing.Point(779, 5);
             this.frZennerexBordeDer.Size = new System.Drawing.Size(5, 519);
             // 
             // frZennerexBordeCen
             // 
             this.frZennerexBordeCen.Location = new System.Drawing.Point(5, 5);
             this.frZennerexBordeCen.Size = new System.Drawing.Size(774, 519);
             // 
             // cal_NombreProfesor
             // 
             this.cal_NombreProfesor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
             this.cal_NombreProfesor.BackColor = System.Drawing.Color.LemonChiffon;
             this.cal_NombreProfesor.Calculado_DependeDe = new string[] {
        "Control.cam_Codigo_Profesor"};
             this.cal_NombreProfesor.Calculado_Formula = new string[] {
        "SELECT nombre",
        "FROM Profesores",
        "WHERE codigo= \"<<Valor|Control.cam_Codigo_Profesor|0>>\"",
        ";"};
             this.cal_NombreProfesor.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
             this.cal_NombreProfesor.Enabled = false;
             this.cal_NombreProfesor.EsBuscable = false;
             this.cal_NombreProfesor.EsEnabled = false;
             this.cal_NombreProfesor.Location = new System.Drawing.Point(190, 6);
             this.cal_NombreProfesor.Name = "cal_NombreProfesor";
             this.cal_NombreProfesor.Size = new System.Drawing.Size(254, 22);
             this.cal_NombreProfesor.TabIndex = 52;
             // 
             // nav_Codigo_Profesor
             // 
             this.nav_Codigo_Profesor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
             this.nav_Codigo_Profesor.ControlAsociado = this.cam_Codigo_Profesor;
             this.nav_Codigo_Profesor.Cursor = System.Windows.Forms.Cursors.Help;
             this.nav_Codigo_Profesor.ForeColor = System.Drawing.Color.Black;
             this.nav_Codigo_Profesor.Image = ((System.Drawing.Image)(resources.GetObject("nav_Codigo_Profesor.Image")));
             this.nav_Codigo_Profesor.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
             this.nav_Codigo_Profesor.Location = new System.Drawing.Point(152, 2);
             this.nav_Codigo_Profesor.Name = "nav_Codigo_Profesor";
             this.nav_Codigo_Profesor.Size = new System.Drawing.Size(32, 28);
             this.nav_Codigo_Profesor.TabIndex = 54;
             this.nav_Codigo_Profesor.TabStop = false;
             this.nav_Codigo_Profesor.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
             this.nav_Codigo_Profesor.UseVisualStyleBackColor = false;
             // 
             // cam_Codigo_Profesor
             // 
             this.cam_Codigo_Profesor.BackColor = System.Drawing.Color.LemonChiffon;
             this.cam_Codigo_Profesor.DropDownWidth = 250;
             this.cam_Codigo_Profesor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.cam_Codigo_Profesor.FormulaAutoRellena = new string[] {
        "SELECT codigo, nombre",
        "FROM Profesores",
        "WHERE noEsProfesor {{<>bool}} True",
        "ORDER BY nombre",
        ";"};
             this.cam_Codigo_Profesor.ListaValoresRellena = null;
             this.cam_Codigo_Profesor.Location = new System.Drawing.Point(72, 5);
             this.cam_Codigo_Profesor.MaxDropDownItems = 12;
             this.cam_Codigo_Profesor.Name = "cam_Codigo_Profesor";
             this.cam_Codigo_Profesor.NavegaFormula = new string[] {
        "ThisAsociado>Navega.codigo"};
             this.cam_Codigo_Profesor.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Profesores.FrFicha";
             this.cam_Codigo_Profesor.NombreTabla = "Profesores";
             this.cam_Codigo_Profesor.PierdeFocoAutomatico = true;
             this.cam_Codigo_Profesor.Size = new System.Drawing.Size(80, 23);
             this.cam_Codigo_Profesor.TabIndex = 0;
             this.cam_Codigo_Profesor.TabIndexPrincipal = true;
             this.cam_Codigo_Profesor.Validated += new System.EventHandler(this.cam_Codigo_Profesor_Validated);
             // 
             // label1
             // 
             this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.label1.Location = new System.Drawing.Point(0, 6);
             this.label1.Name = "label1";
             this.label1.Size = new System.Drawing.Size(72, 22);
             this.label1.TabIndex = 53;
             this.label1.Text = "Profesor:";
             this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
             // 
             // cam_fecha
             // 
             this.cam_fecha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
             this.cam_fecha.BackColor = System.Drawing.Color.LemonChiffon;
             this.cam_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.cam_fecha.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA;
             this.cam_fecha.Location = new System.Drawing.Point(505, 7);
             this.cam_fecha.Name = "cam_fecha";
             this.cam_fecha.Size = new System.Drawing.Size(95, 21);
             this.cam_fecha.TabIndex = 1;
             this.cam_fecha.Validated += new System.EventHandler(this.cam_fecha_Validated);
             // 
             // label2
             // 
             this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
             this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.label2.Location = new System.Drawing.Point(451, 6);
             this.label2.Name = "label2";
             this.label2.Size = new System.Drawing.Size(54, 22);
             this.label2.TabIndex = 56;
             this.label2.Text = "Fecha:";
             this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
             // 
             // grGrids
             // 
             this.grGrids.AutoScroll = true;
             this.grGrids.BackColor = System.Drawing.Color.White;
             this.grGrids.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
             this.grGrids.Controls.Add(this.panGridsDias);
             this.grGrids.DobleBufer = false;
             this.grGrids.Dock = System.Windows.Forms.DockStyle.Fill;
             this.grGrids.ForeColor = System.Drawing.Color.Black;
             this.grGrids.Location = new System.Drawing.Point(0, 0);
             this.grGrids.Name = "grGrids";
             this.grGrids.Size = new System.Drawing.Size(752, 183);
             this.grGrids.TabIndex = 1;
             this.grGrids.TabStop = true;
             this.grGrids.Resize += new System.EventHandler(this.grGrids_Resize);
             // 
             // panGridsDias
             // 
             this.panGridsDias.AutoScroll = true;
             this.panGridsDias.BackColor = System.Drawing.Color.White;
             this.panGridsDias.ColumnCount = 13;
             this.panGridsDias.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
             this.panGridsDias.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
             this.panGridsDias.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
             this.panGridsDias.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
             this.panGridsDias.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
             this.panGridsDias.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
             this.panGridsDias.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
             this.panGridsDias.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
             this.panGridsDias.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
             this.panGridsDias.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
             this.panGridsDias.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
             this.panGridsDias.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
             this.panGridsDias.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
             this.panGridsDias.Controls.Add(this.miPanelTableLayout8, 12, 2);
             this.panGridsDias.Controls.Add(this.gridDia6, 12, 0);
             this.panGridsDias.Controls.Add(this.miPanelTableLayout7, 10, 2);
             this.panGridsDias.Controls.Add(this.gridDia5, 10, 0);
             this.panGridsDias.Controls.Add(this.miPanelTableLayout6, 8, 2);
             this.panGridsDias.Controls.Add(this.gridDia4, 8, 0);
             this.panGridsDias.Controls.Add(this.miPanelTableLayout5, 6, 2);
             this.panGridsDias.Controls.Add(this.gridDia3, 6, 0);
             this.panGridsDias.Controls.Add(this.miPanelTableLayout4, 4, 2);
             this.panGridsDias.Controls.Add(this.gridDia2, 4, 0);
             this.panGridsDias.Controls.Add(this.miPanelTableLayout3, 2, 2);
             this.panGridsDias.Controls.Add(this.gridDia1, 2, 0);
             this.panGridsDias.Controls.Add(this.miPanelTableLayout2, 0, 2);
             this.panGridsDias.Controls.Add(this.gridDia0, 0, 0);
             this.panGridsDias.Dock = System.Windows.Forms.DockStyle.Fill;
             this.panGridsDias.ForeColor = System.Drawing.Color.Black;
             this.panGridsDias.Location = new System.Drawing.Point(0, 0);
             this.panGridsDias.Name = "panGridsDias";
             this.panGridsDias.RowCount = 3;
             this.panGridsDias.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
             this.panGridsDias.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
             this.panGridsDias.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
             this.panGridsDias.Size = new System.Drawing.Size(748, 179);
             this.panGridsDias.TabIndex = 14;
             // 
             // miPanelTableLayout8
             // 
             this.miPanelTableLayout8.AutoScroll = true;
             this.miPanelTableLayout8.BackColor = System.Drawing.Color.White;
             this.miPanelTableLayout8.ColumnCount = 2;
             this.miPanelTableLayout8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65F));
             this.miPanelTableLayout8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
             this.miPanelTableLayout8.Controls.Add(this.botonDia6, 0, 0);
             this.miPanelTableLayout8.Dock = System.Windows.Forms.DockStyle.Fill;
             this.miPanelTableLayout8.ForeColor = System.Drawing.Color.Black;
             this.miPanelTableLayout8.Location = new System.Drawing.Point(642, 145);
             this.miPanelTableLayout8.Margin = new System.Windows.Forms.Padding(1);
             this.miPanelTableLayout8.Name = "miPanelTableLayout8";
             this.miPanelTableLayout8.RowCount = 1;
             this.miPanelTableLayout8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
             this.miPanelTableLayout8.Size = new System.Drawing.Size(105, 33);
             this.miPanelTableLayout8.TabIndex = 18;
             // 
             // botonDia6
             // 
             this.botonDia6.BackColor = System.Drawing.Color.White;
             this.botonDia6.Cursor = System.Windows.Forms.Cursors.Hand;
             this.botonDia6.Dock = System.Windows.Forms.DockStyle.Fill;
             this.botonDia6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.botonDia6.ForeColor = System.Drawing.Color.Black;
             this.botonDia6.Location = new System.Drawing.Point(3, 3);
             this.botonDia6.Name = "botonDia6";
             this.botonDia6.Size = new System.Drawing.Size(62, 27);
             this.botonDia6.TabIndex = 1;
             this.botonDia6.Text = "Nueva";
             this.botonDia6.UseVisualStyleBackColor = true;
             this.botonDia6.Click += new System.EventHandler(this.botonDia6_Click);
             // 
             // gridDia6
             // 
             this.gridDia6.AlternatingBackColor = System.Drawing.Color.White;
             this.gridDia6.BackColor = System.Drawing.Color.White;
             this.gridDia6.BackgroundColor = System.Drawing.SystemColors.Window;
             this.gridDia6.CaptionBackColor = System.Drawing.Color.Orange;
             this.gridDia6.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.gridDia6.CaptionForeColor = System.Drawing.Color.Black;
             this.gridDia6.DataMember = "";
             this.gridDia6.Dock = System.Windows.Forms.DockStyle.Fill;
             this.gridDia6.Fila_PuedeEliminar = false;
             this.gridDia6.Fila_PuedeModificar = false;
             this.gridDia6.Fila_PuedeNueva = false;
             this.gridDia6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.gridDia6.ForeColor = System.Drawing.Color.Black;
             this.gridDia6.GridLineColor = System.Drawing.Color.Black;
             this.gridDia6.HeaderBackColor = System.Drawing.Color.NavajoWhite;
             this.gridDia6.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.gridDia6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
             this.gridDia6.LinkColor = System.Drawing.Color.Black;
             this.gridDia6.Location = new System.Drawing.Point(642, 1);
             this.gridDia6.Margin = new System.Windows.Forms.Padding(1);
             this.gridDia6.Name = "gridDia6";
             this.gridDia6.ParentRowsBackColor = System.Drawing.Color.White;
             this.gridDia6.ParentRowsForeColor = System.Drawing.Color.Black;
             this.gridDia6.ReadOnly = true;
             this.gridDia6.RowHeaderWidth = 5;
             this.gridDia6.SelectionBackColor = System.Drawing.Color.Navy;
             this.gridDia6.SelectionForeColor = System.Drawing.Color.White;
             this.gridDia6.Size = new System.Drawing.Size(105, 140);
             this.gridDia6.TabIndex = 0;
             this.gridDia6.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.gridDia6Estilo});
             this.gridDia6.Tag = "6";
             this.gridDia6.Enter += new System.EventHandler(this.gridDiaX_Enter);
             this.gridDia6.CurrentCellChanged += new System.EventHandler(this.gridDiaX_CurrentCellChanged);
             // 
             // gridDia6Estilo
             // 
             this.gridDia6Estilo.DataGrid = this.gridDia6;
             this.gridDia6Estilo.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.gridDia6Estilo_col0,
            this.gridDia6Estilo_col1,
            this.gridDia6Estilo_col2});
             this.gridDia6Estilo.HeaderForeColor = System.Drawing.SystemColors.ControlText;
             this.gridDia6Estilo_col0.Format = "";
             this.gridDia6Estilo_col0.FormatInfo = null;
             this.gridDia6Estilo_col0.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.HORA_MINUTOS;
             this.gridDia6Estilo_col0.HeaderText = "Inicio";
             this.gridDia6Estilo_col0.MappingName = "fechaHoraIni";
             this.gridDia6Estilo_col0.NullText = "";
             this.gridDia6Estilo_col0.ReadOnly = true;
             this.gridDia6Estilo_col0.Width = 35;
             // 
             // gridDia6Estilo_col1
             // 
             this.gridDia6Estilo_col1.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
             this.gridDia6Estilo_col1.Format = "";
             this.gridDia6Estilo_col1.FormatInfo = null;
             this.gridDia6Estilo_col1.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO;
             this.gridDia6Estilo_col1.HeaderText = "Min.";
             this.gridDia6Estilo_col1.MappingName = "duracion";
             this.gridDia6Estilo_col1.NullText = "";
             this.gridDia6Estilo_col1.ReadOnly = true;
             this.gridDia6Estilo_col1.Width = 30;
             // 
             // gridDia6Estilo_col2
             // 
             this.gridDia6Estilo_col2.Format = "";
             this.gridDia6Estilo_col2.FormatInfo = null;
             this.gridDia6Estilo_col2.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.TEXTO;
             this.gridDia6Estilo_col2.HeaderText = "Alumno";
             this.gridDia6Estilo_col2.MappingName = "nombreAlumno";
             this.gridDia6Estilo_col2.NullText = "";
             this.gridDia6Estilo_col2.ReadOnly = true;
             this.gridDia6Estilo_col2.Width = 75;
             // 
             // miPanelTableLayout7
             // 
             this.miPanelTableLayout7.AutoScroll = true;
             this.miPanelTableLayout7.BackColor = System.Drawing.Color.White;
             this.miPanelTableLayout7.ColumnCount = 2;
             this.miPanelTableLayout7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65F));
             this.miPanelTableLayout7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
             this.miPanelTableLayout7.Controls.Add(this.botonCopy5, 1, 0);
             this.miPanelTableLayout7.Controls.Add(this.botonDia5, 0, 0);
             this.miPanelTableLayout7.Dock = System.Windows.Forms.DockStyle.Fill;
             this.miPanelTableLayout7.ForeColor = System.Drawing.Color.Black;
             this.miPanelTableLayout7.Location = new System.Drawing.Point(535, 145);
             this.miPanelTableLayout7.Margin = new System.Windows.Forms.Padding(1);
             this.miPanelTableLayout7.Name = "miPanelTableLayout7";
             this.miPanelTableLayout7.RowCount = 1;
             this.miPanelTableLayout7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
             this.miPanelTableLayout7.Size = new System.Drawing.Size(104, 33);
             this.miPanelTableLayout7.TabIndex = 17;
             // 
             // botonCopy5
             // 
             this.botonCopy5.BackColor = System.Drawing.Color.White;
             this.botonCopy5.Cursor = System.Windows.Forms.Cursors.Hand;
             this.botonCopy5.Dock = System.Windows.Forms.DockStyle.Fill;
             this.botonCopy5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.botonCopy5.ForeColor = System.Drawing.Color.Black;
             this.botonCopy5.Location = new System.Drawing.Point(70, 3);
             this.botonCopy5.Name = "botonCopy5";
             this.botonCopy5.Size = new System.Drawing.Size(31, 27);
             this.botonCopy5.TabIndex = 24;
             this.botonCopy5.Text = ">>";
             this.botonCopy5.UseVisualStyleBackColor = true;
             this.botonCopy5.Click += new System.EventHandler(this.botonCopy5_Click);
             // 
             // botonDia5
             // 
             this.botonDia5.BackColor = System.Drawing.Color.White;
             this.botonDia5.Cursor = System.Windows.Forms.Cursors.Hand;
             this.botonDia5.Dock = System.Windows.Forms.DockStyle.Fill;
             this.botonDia5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.botonDia5.ForeColor = System.Drawing.Color.Black;
             this.botonDia5.Location = new System.Drawing.Point(3, 3);
             this.botonDia5.Name = "botonDia5";
             this.botonDia5.Size = new System.Drawing.Size(61, 27);
             this.botonDia5.TabIndex = 1;
             this.botonDia5.Text = "Nueva";
             this.botonDia5.UseVisualStyleBackColor = true;
             this.botonDia5.Click += new System.EventHandler(this.botonDia5_Click);
             // 
             // gridDia5
             // 
             this.gridDia5.AlternatingBackColor = System.Drawing.Color.White;
             this.gridDia5.BackColor = System.Drawing.Color.White;
             this.gridDia5.BackgroundColor = System.Drawing.SystemColors.Window;
             this.gridDia5.CaptionBackColor = System.Drawing.Color.Orange;
             this.gridDia5.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.gridDia5.CaptionForeColor = System.Drawing.Color.Black;
             this.gridDia5.DataMember = "";
             this.gridDia5.Dock = System.Windows.Forms.DockStyle.Fill;
             this.gridDia5.Fila_PuedeEliminar = false;
             this.gridDia5.Fila_PuedeModificar = false;
             this.gridDia5.Fila_PuedeNueva = false;
             this.gridDia5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.gridDia5.ForeColor = System.Drawing.Color.Black;
             this.gridDia5.GridLineColor = System.Drawing.Color.Black;
             this.gridDia5.HeaderBackColor = System.Drawing.Color.NavajoWhite;
             this.gridDia5.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.gridDia5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
             this.gridDia5.LinkColor = System.Drawing.Color.Black;
             this.gridDia5.Location = new System.Drawing.Point(535, 1);
             this.gridDia5.Margin = new System.Windows.Forms.Padding(1);
             this.gridDia5.Name = "gridDia5";
             this.gridDia5.ParentRowsBackColor = System.Drawing.Color.White;
             this.gridDia5.ParentRowsForeColor = System.Drawing.Color.Black;
             this.gridDia5.ReadOnly = true;
             this.gridDia5.RowHeaderWidth = 5;
             this.gridDia5.SelectionBackColor = System.Drawing.Color.Navy;
             this.gridDia5.SelectionForeColor = System.Drawing.Color.White;
             this.gridDia5.Size = new System.Drawing.Size(104, 140);
             this.gridDia5.TabIndex = 0;
             this.gridDia5.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.gridDia5Estilo});
             this.gridDia5.Tag = "5";
             this.gridDia5.Enter += new System.EventHandler(this.gridDiaX_Enter);
             this.gridDia5.CurrentCellChanged += new System.EventHandler(this.gridDiaX_CurrentCellChanged);
             // 
             // gridDia5Estilo
             // 
             this.gridDia5Estilo.DataGrid = this.gridDia5;
             this.gridDia5Estilo.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.gridDia5Estilo_col0,
            this.gridDia5Estilo_col1,
            this.gridDia5Estilo_col2});
             this.gridDia5Estilo.HeaderForeColor = System.Drawing.SystemColors.ControlText;
             this.gridDia5Estilo_col0.Format = "";
             this.gridDia5Estilo_col0.FormatInfo = null;
             this.gridDia5Estilo_col0.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.HORA_MINUTOS;
             this.gridDia5Estilo_col0.HeaderText = "Inicio";
             this.gridDia5Estilo_col0.MappingName = "fechaHoraIni";
             this.gridDia5Estilo_col0.NullText = "";
             this.gridDia5Estilo_col0.ReadOnly = true;
             this.gridDia5Estilo_col0.Width = 35;
             // 
             // gridDia5Estilo_col1
             // 
             this.gridDia5Estilo_col1.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
             this.gridDia5Estilo_col1.Format = "";
             this.gridDia5Estilo_col1.FormatInfo = null;
             this.gridDia5Estilo_col1.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO;
             this.gridDia5Estilo_col1.HeaderText = "Min.";
             this.gridDia5Estilo_col1.MappingName = "duracion";
             this.gridDia5Estilo_col1.NullText = "";
             this.gridDia5Estilo_col1.ReadOnly = true;
             this.gridDia5Estilo_col1.Width = 30;
             // 
             // gridDia5Estilo_col2
             // 
             this.gridDia5Estilo_col2.Format = "";
             this.gridDia5Estilo_col2.FormatInfo = null;
             this.gridDia5Estilo_col2.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.TEXTO;
             this.gridDia5Estilo_col2.HeaderText = "Alumno";
             this.gridDia5Estilo_col2.MappingName = "nombreAlumno";
             this.gridDia5Estilo_col2.NullText = "";
             this.gridDia5Estilo_col2.ReadOnly = true;
             this.gridDia5Estilo_col2.Width = 75;
             // 
             // miPanelTableLayout6
             // 
             this.miPanelTableLayout6.AutoScroll = true;
             this.miPanelTableLayout6.BackColor = System.Drawing.Color.White;
             this.miPanelTableLayout6.ColumnCount = 2;
             this.miPanelTableLayout6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65F));
             this.miPanelTableLayout6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
             this.miPanelTableLayout6.Controls.Add(this.botonDia4, 0, 0);
             this.miPanelTableLayout6.Controls.Add(this.botonCopy4, 1, 0);
             this.miPanelTableLayout6.Dock = System.Windows.Forms.DockStyle.Fill;
             this.miPanelTableLayout6.ForeColor = System.Drawing.Color.Black;
             this.miPanelTableLayout6.Location = new System.Drawing.Point(428, 145);
             this.miPanelTableLayout6.Margin = new System.Windows.Forms.Padding(1);
             this.miPanelTableLayout6.Name = "miPanelTableLayout6";
             this.miPanelTableLayout6.RowCount = 1;
             this.miPanelTableLayout6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
             this.miPanelTableLayout6.Size = new System.Drawing.Size(104, 33);
             this.miPanelTableLayout6.TabIndex = 16;
             // 
             // botonDia4
             // 
             this.botonDia4.BackColor = System.Drawing.Color.White;
             this.botonDia4.Cursor = System.Windows.Forms.Cursors.Hand;
             this.botonDia4.Dock = System.Windows.Forms.DockStyle.Fill;
             this.botonDia4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.botonDia4.ForeColor = System.Drawing.Color.Black;
             this.botonDia4.Location = new System.Drawing.Point(3, 3);
             this.botonDia4.Name = "botonDia4";
             this.botonDia4.Size = new System.Drawing.Size(61, 27);
             this.botonDia4.TabIndex = 1;
             this.botonDia4.Text = "Nueva";
             this.botonDia4.UseVisualStyleBackColor = true;
             this.botonDia4.Click += new System.EventHandler(this.botonDia4_Click);
             // 
             // botonCopy4
             // 
             this.botonCopy4.BackColor = System.Drawing.Color.White;
             this.botonCopy4.Cursor = System.Windows.Forms.Cursors.Hand;
             this.botonCopy4.Dock = System.Windows.Forms.DockStyle.Fill;
             this.botonCopy4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.botonCopy4.ForeColor = System.Drawing.Color.Black;
             this.botonCopy4.Location = new System.Drawing.Point(70, 3);
             this.botonCopy4.Name = "botonCopy4";
             this.botonCopy4.Size = new System.Drawing.Size(31, 27);
             this.botonCopy4.TabIndex = 23;
             this.botonCopy4.Text = ">>";
             this.botonCopy4.UseVisualStyleBackColor = true;
             this.botonCopy4.Click += new System.EventHandler(this.botonCopy4_Click);
             // 
             // gridDia4
             // 
             this.gridDia4.AlternatingBackColor = System.Drawing.Color.White;
             this.gridDia4.BackColor = System.Drawing.Color.White;
             this.gridDia4.BackgroundColor = System.Drawing.SystemColors.Window;
             this.gridDia4.CaptionBackColor = System.Drawing.Color.Orange;
             this.gridDia4.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.gridDia4.CaptionForeColor = System.Drawing.Color.Black;
             this.gridDia4.DataMember = "";
             this.gridDia4.Dock = System.Windows.Forms.DockStyle.Fill;
             this.gridDia4.Fila_PuedeEliminar = false;
             this.gridDia4.Fila_PuedeModificar = false;
             this.gridDia4.Fila_PuedeNueva = false;
             this.gridDia4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.gridDia4.ForeColor = System.Drawing.Color.Black;
             this.gridDia4.GridLineColor = System.Drawing.Color.Black;
             this.gridDia4.HeaderBackColor = System.Drawing.Color.NavajoWhite;
             this.gridDia4.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.gridDia4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
             this.gridDia4.LinkColor = System.Drawing.Color.Black;
             this.gridDia4.Location = new System.Drawing.Point(428, 1);
             this.gridDia4.Margin = new System.Windows.Forms.Padding(1);
             this.gridDia4.Name = "gridDia4";
             this.gridDia4.ParentRowsBackColor = System.Drawing.Color.White;
             this.gridDia4.ParentRowsForeColor = System.Drawing.Color.Black;
             this.gridDia4.ReadOnly = true;
             this.gridDia4.RowHeaderWidth = 5;
             this.gridDia4.SelectionBackColor = System.Drawing.Color.Navy;
             this.gridDia4.SelectionForeColor = System.Drawing.Color.White;
             this.gridDia4.Size = new System.Drawing.Size(104, 140);
             this.gridDia4.TabIndex = 0;
             this.gridDia4.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.gridDia4Estilo});
             this.gridDia4.Tag = "4";
             this.gridDia4.Enter += new System.EventHandler(this.gridDiaX_Enter);
             this.gridDia4.CurrentCellChanged += new System.EventHandler(this.gridDiaX_CurrentCellChanged);
             // 
             // gridDia4Estilo
             // 
             this.gridDia4Estilo.DataGrid = this.gridDia4;
             this.gridDia4Estilo.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.gridDia4Estilo_col0,
            this.gridDia4Estilo_col1,
            this.gridDia4Estilo_col2});
             this.gridDia4Estilo.HeaderForeColor = System.Drawing.SystemColors.ControlText;
             this.gridDia4Estilo_col0.Format = "";
             this.gridDia4Estilo_col0.FormatInfo = null;
             this.gridDia4Estilo_col0.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.HORA_MINUTOS;
             this.gridDia4Estilo_col0.HeaderText = "Inicio";
             this.gridDia4Estilo_col0.MappingName = "fechaHoraIni";
             this.gridDia4Estilo_col0.NullText = "";
             this.gridDia4Estilo_col0.ReadOnly = true;
             this.gridDia4Estilo_col0.Width = 35;
             // 
             // gridDia4Estilo_col1
             // 
             this.gridDia4Estilo_col1.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
             this.gridDia4Estilo_col1.Format = "";
             this.gridDia4Estilo_col1.FormatInfo = null;
             this.gridDia4Estilo_col1.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO;
             this.gridDia4Estilo_col1.HeaderText = "Min.";
             this.gridDia4Estilo_col1.MappingName = "duracion";
             this.gridDia4Estilo_col1.NullText = "";
             this.gridDia4Estilo_col1.ReadOnly = true;
             this.gridDia4Estilo_col1.Width = 30;
             // 
             // gridDia4Estilo_col2
             // 
             this.gridDia4Estilo_col2.Format = "";
             this.gridDia4Estilo_col2.FormatInfo = null;
             this.gridDia4Estilo_col2.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.TEXTO;
             this.gridDia4Estilo_col2.HeaderText = "Alumno";
             this.gridDia4Estilo_col2.MappingName = "nombreAlumno";
             this.gridDia4Estilo_col2.NullText = "";
             this.gridDia4Estilo_col2.ReadOnly = true;
             this.gridDia4Estilo_col2.Width = 75;
             // 
             // miPanelTableLayout5
             // 
             this.miPanelTableLayout5.AutoScroll = true;
             this.miPanelTableLayout5.BackColor = System.Drawing.Color.White;
             this.miPanelTableLayout5.ColumnCount = 2;
             this.miPanelTableLayout5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65F));
             this.miPanelTableLayout5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
             this.miPanelTableLayout5.Controls.Add(this.botonDia3, 0, 0);
             this.miPanelTableLayout5.Controls.Add(this.botonCopy3, 1, 0);
             this.miPanelTableLayout5.Dock = System.Windows.Forms.DockStyle.Fill;
             this.miPanelTableLayout5.ForeColor = System.Drawing.Color.Black;
             this.miPanelTableLayout5.Location = new System.Drawing.Point(321, 145);
             this.miPanelTableLayout5.Margin = new System.Windows.Forms.Padding(1);
             this.miPanelTableLayout5.Name = "miPanelTableLayout5";
             this.miPanelTableLayout5.RowCount = 1;
             this.miPanelTableLayout5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
             this.miPanelTableLayout5.Size = new System.Drawing.Size(104, 33);
             this.miPanelTableLayout5.TabIndex = 2;
             // 
             // botonDia3
             // 
             this.botonDia3.BackColor = System.Drawing.Color.White;
             this.botonDia3.Cursor = System.Windows.Forms.Cursors.Hand;
             this.botonDia3.Dock = System.Windows.Forms.DockStyle.Fill;
             this.botonDia3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.botonDia3.ForeColor = System.Drawing.Color.Black;
             this.botonDia3.Location = new System.Drawing.Point(3, 3);
             this.botonDia3.Name = "botonDia3";
             this.botonDia3.Size = new System.Drawing.Size(61, 27);
             this.botonDia3.TabIndex = 1;
             this.botonDia3.Text = "Nueva";
             this.botonDia3.UseVisualStyleBackColor = true;
             this.botonDia3.Click += new System.EventHandler(this.botonDia3_Click);
             // 
             // botonCopy3
             // 
             this.botonCopy3.BackColor = System.Drawing.Color.White;
             this.botonCopy3.Cursor = System.Windows.Forms.Cursors.Hand;
             this.botonCopy3.Dock = System.Windows.Forms.DockStyle.Fill;
             this.botonCopy3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.botonCopy3.ForeColor = System.Drawing.Color.Black;
             this.botonCopy3.Location = new System.Drawing.Point(70, 3);
             this.botonCopy3.Name = "botonCopy3";
             this.botonCopy3.Size = new System.Drawing.Size(31, 27);
             this.botonCopy3.TabIndex = 22;
             this.botonCopy3.Text = ">>";
             this.botonCopy3.UseVisualStyleBackColor = true;
             this.botonCopy3.Click += new System.EventHandler(this.botonCopy3_Click);
             // 
             // gridDia3
             // 
             this.gridDia3.AlternatingBackColor = System.Drawing.Color.White;
             this.gridDia3.BackColor = System.Drawing.Color.White;
             this.gridDia3.BackgroundColor = System.Drawing.SystemColors.Window;
             this.gridDia3.CaptionBackColor = System.Drawing.Color.Orange;
             this.gridDia3.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.gridDia3.CaptionForeColor = System.Drawing.Color.Black;
             this.gridDia3.DataMember = "";
             this.gridDia3.Dock = System.Windows.Forms.DockStyle.Fill;
             this.gridDia3.Fila_PuedeEliminar = false;
             this.gridDia3.Fila_PuedeModificar = false;
             this.gridDia3.Fila_PuedeNueva = false;
             this.gridDia3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.gridDia3.ForeColor = System.Drawing.Color.Black;
             this.gridDia3.GridLineColor = System.Drawing.Color.Black;
             this.gridDia3.HeaderBackColor = System.Drawing.Color.NavajoWhite;
             this.gridDia3.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.gridDia3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
             this.gridDia3.LinkColor = System.Drawing.Color.Black;
             this.gridDia3.Location = new System.Drawing.Point(321, 1);
             this.gridDia3.Margin = new System.Windows.Forms.Padding(1);
             this.gridDia3.Name = "gridDia3";
             this.gridDia3.ParentRowsBackColor = System.Drawing.Color.White;
             this.gridDia3.ParentRowsForeColor = System.Drawing.Color.Black;
             this.gridDia3.ReadOnly = true;
             this.gridDia3.RowHeaderWidth = 5;
             this.gridDia3.SelectionBackColor = System.Drawing.Color.Navy;
             this.gridDia3.SelectionForeColor = System.Drawing.Color.White;
             this.gridDia3.Size = new System.Drawing.Size(104, 140);
             this.gridDia3.TabIndex = 0;
             this.gridDia3.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.gridDia3Estilo});
             this.gridDia3.Tag = "3";
             this.gridDia3.Enter += new System.EventHandler(this.gridDiaX_Enter);
             this.gridDia3.CurrentCellChanged += new System.EventHandler(this.gridDiaX_CurrentCellChanged);
             // 
             // gridDia3Estilo
             // 
             this.gridDia3Estilo.DataGrid = this.gridDia3;
             this.gridDia3Estilo.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.gridDia3Estilo_col0,
            this.gridDia3Estilo_col1,
            this.gridDia3Estilo_col2});
             this.gridDia3Estilo.HeaderForeColor = System.Drawing.SystemColors.ControlText;
             this.gridDia3Estilo_col0.Format = "";
             this.gridDia3Estilo_col0.FormatInfo = null;
             this.gridDia3Estilo_col0.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.HORA_MINUTOS;
             this.gridDia3Estilo_col0.HeaderText = "Inicio";
             this.gridDia3Estilo_col0.MappingName = "fechaHoraIni";
             this.gridDia3Estilo_col0.NullText = "";
             this.gridDia3Estilo_col0.ReadOnly = true;
             this.gridDia3Estilo_col0.Width = 35;
             // 
             // gridDia3Estilo_col1
             // 
             this.gridDia3Estilo_col1.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
             this.gridDia3Estilo_col1.Format = "";
             this.gridDia3Estilo_col1.FormatInfo = null;
             this.gridDia3Estilo_col1.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO;
             this.gridDia3Estilo_col1.HeaderText = "Min.";
             this.gridDia3Estilo_col1.MappingName = "duracion";
             this.gridDia3Estilo_col1.NullText = "";
             this.gridDia3Estilo_col1.ReadOnly = true;
             this.gridDia3Estilo_col1.Width = 30;
             // 
             // gridDia3Estilo_col2
             // 
             this.gridDia3Estilo_col2.Format = "";
             this.gridDia3Estilo_col2.FormatInfo = null;
             this.gridDia3Estilo_col2.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.TEXTO;
             this.gridDia3Estilo_col2.HeaderText = "Alumno";
             this.gridDia3Estilo_col2.MappingName = "nombreAlumno";
             this.gridDia3Estilo_col2.NullText = "";
             this.gridDia3Estilo_col2.ReadOnly = true;
             this.gridDia3Estilo_col2.Width = 75;
             // 
             // miPanelTableLayout4
             // 
             this.miPanelTableLayout4.AutoScroll = true;
             this.miPanelTableLayout4.BackColor = System.Drawing.Color.White;
             this.miPanelTableLayout4.ColumnCount = 2;
             this.miPanelTableLayout4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65F));
             this.miPanelTableLayout4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
             this.miPanelTableLayout4.Controls.Add(this.botonDia2, 0, 0);
             this.miPanelTableLayout4.Controls.Add(this.botonCopy2, 1, 0);
             this.miPanelTableLayout4.Dock = System.Windows.Forms.DockStyle.Fill;
             this.miPanelTableLayout4.ForeColor = System.Drawing.Color.Black;
             this.miPanelTableLayout4.Location = new System.Drawing.Point(214, 145);
             this.miPanelTableLayout4.Margin = new System.Windows.Forms.Padding(1);
             this.miPanelTableLayout4.Name = "miPanelTableLayout4";
             this.miPanelTableLayout4.RowCount = 1;
             this.miPanelTableLayout4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
             this.miPanelTableLayout4.Size = new System.Drawing.Size(104, 33);
             this.miPanelTableLayout4.TabIndex = 15;
             // 
             // botonDia2
             // 
             this.botonDia2.BackColor = System.Drawing.Color.White;
             this.botonDia2.Cursor = System.Windows.Forms.Cursors.Hand;
             this.botonDia2.Dock = System.Windows.Forms.DockStyle.Fill;
             this.botonDia2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.botonDia2.ForeColor = System.Drawing.Color.Black;
             this.botonDia2.Location = new System.Drawing.Point(3, 3);
             this.botonDia2.Name = "botonDia2";
             this.botonDia2.Size = new System.Drawing.Size(61, 27);
             this.botonDia2.TabIndex = 1;
             this.botonDia2.Text = "Nueva";
             this.botonDia2.UseVisualStyleBackColor = true;
             this.botonDia2.Click += new System.EventHandler(this.botonDia2_Click);
             // 
             // botonCopy2
             // 
             this.botonCopy2.BackColor = System.Drawing.Color.White;
             this.botonCopy2.Cursor = System.Windows.Forms.Cursors.Hand;
             this.botonCopy2.Dock = System.Windows.Forms.DockStyle.Fill;
             this.botonCopy2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.botonCopy2.ForeColor = System.Drawing.Color.Black;
             this.botonCopy2.Location = new System.Drawing.Point(70, 3);
             this.botonCopy2.Name = "botonCopy2";
             this.botonCopy2.Size = new System.Drawing.Size(31, 27);
             this.botonCopy2.TabIndex = 21;
             this.botonCopy2.Text = ">>";
             this.botonCopy2.UseVisualStyleBackColor = true;
             this.botonCopy2.Click += new System.EventHandler(this.botonCopy2_Click);
             // 
             // gridDia2
             // 
             this.gridDia2.AlternatingBackColor = System.Drawing.Color.White;
             this.gridDia2.BackColor = System.Drawing.Color.White;
             this.gridDia2.BackgroundColor = System.Drawing.SystemColors.Window;
             this.gridDia2.CaptionBackColor = System.Drawing.Color.Orange;
             this.gridDia2.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.gridDia2.CaptionForeColor = System.Drawing.Color.Black;
             this.gridDia2.DataMember = "";
             this.gridDia2.Dock = System.Windows.Forms.DockStyle.Fill;
             this.gridDia2.Fila_PuedeEliminar = false;
             this.gridDia2.Fila_PuedeModificar = false;
             this.gridDia2.Fila_PuedeNueva = false;
             this.gridDia2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.gridDia2.ForeColor = System.Drawing.Color.Black;
             this.gridDia2.GridLineColor = System.Drawing.Color.Black;
             this.gridDia2.HeaderBackColor = System.Drawing.Color.NavajoWhite;
             this.gridDia2.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.gridDia2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
             this.gridDia2.LinkColor = System.Drawing.Color.Black;
             this.gridDia2.Location = new System.Drawing.Point(214, 1);
             this.gridDia2.Margin = new System.Windows.Forms.Padding(1);
             this.gridDia2.Name = "gridDia2";
             this.gridDia2.ParentRowsBackColor = System.Drawing.Color.White;
             this.gridDia2.ParentRowsForeColor = System.Drawing.Color.Black;
             this.gridDia2.ReadOnly = true;
             this.gridDia2.RowHeaderWidth = 5;
             this.gridDia2.SelectionBackColor = System.Drawing.Color.Navy;
             this.gridDia2.SelectionForeColor = System.Drawing.Color.White;
             this.gridDia2.Size = new System.Drawing.Size(104, 140);
             this.gridDia2.TabIndex = 0;
             this.gridDia2.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.gridDia2Estilo});
             this.gridDia2.Tag = "2";
             this.gridDia2.Enter += new System.EventHandler(this.gridDiaX_Enter);
             this.gridDia2.CurrentCellChanged += new System.EventHandler(this.gridDiaX_CurrentCellChanged);
             // 
             // gridDia2Estilo
             // 
             this.gridDia2Estilo.DataGrid = this.gridDia2;
             this.gridDia2Estilo.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.gridDia2Estilo_col0,
            this.gridDia2Estilo_col1,
            this.gridDia2Estilo_col2});
             this.gridDia2Estilo.HeaderForeColor = System.Drawing.SystemColors.ControlText;
             this.gridDia2Estilo_col0.Format = "";
             this.gridDia2Estilo_col0.FormatInfo = null;
             this.gridDia2Estilo_col0.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.HORA_MINUTOS;
             this.gridDia2Estilo_col0.HeaderText = "Inicio";
             this.gridDia2Estilo_col0.MappingName = "fechaHoraIni";
             this.gridDia2Estilo_col0.NullText = "";
             this.gridDia2Estilo_col0.ReadOnly = true;
             this.gridDia2Estilo_col0.Width = 35;
             // 
             // gridDia2Estilo_col1
             // 
             this.gridDia2Estilo_col1.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
             this.gridDia2Estilo_col1.Format = "";
             this.gridDia2Estilo_col1.FormatInfo = null;
             this.gridDia2Estilo_col1.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO;
             this.gridDia2Estilo_col1.HeaderText = "Min.";
             this.gridDia2Estilo_col1.MappingName = "duracion";
             this.gridDia2Estilo_col1.NullText = "";
             this.gridDia2Estilo_col1.ReadOnly = true;
             this.gridDia2Estilo_col1.Width = 30;
             // 
             // gridDia2Estilo_col2
             // 
             this.gridDia2Estilo_col2.Format = "";
             this.gridDia2Estilo_col2.FormatInfo = null;
             this.gridDia2Estilo_col2.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.TEXTO;
             this.gridDia2Estilo_col2.HeaderText = "Alumno";
             this.gridDia2Estilo_col2.MappingName = "nombreAlumno";
             this.gridDia2Estilo_col2.NullText = "";
             this.gridDia2Estilo_col2.ReadOnly = true;
             this.gridDia2Estilo_col2.Width = 75;
             // 
             // miPanelTableLayout3
             // 
             this.miPanelTableLayout3.AutoScroll = true;
             this.miPanelTableLayout3.BackColor = System.Drawing.Color.White;
             this.miPanelTableLayout3.ColumnCount = 2;
             this.miPanelTableLayout3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65F));
             this.miPanelTableLayout3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
             this.miPanelTableLayout3.Controls.Add(this.botonDia1, 0, 0);
             this.miPanelTableLayout3.Controls.Add(this.botonCopy1, 1, 0);
             this.miPanelTableLayout3.Dock = System.Windows.Forms.DockStyle.Fill;
             this.miPanelTableLayout3.ForeColor = System.Drawing.Color.Black;
             this.miPanelTableLayout3.Location = new System.Drawing.Point(107, 145);
             this.miPanelTableLayout3.Margin = new System.Windows.Forms.Padding(1);
             this.miPanelTableLayout3.Name = "miPanelTableLayout3";
             this.miPanelTableLayout3.RowCount = 1;
             this.miPanelTableLayout3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
             this.miPanelTableLayout3.Size = new System.Drawing.Size(104, 33);
             this.miPanelTableLayout3.TabIndex = 2;
             // 
             // botonDia1
             // 
             this.botonDia1.BackColor = System.Drawing.Color.White;
             this.botonDia1.Cursor = System.Windows.Forms.Cursors.Hand;
             this.botonDia1.Dock = System.Windows.Forms.DockStyle.Fill;
             this.botonDia1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.botonDia1.ForeColor = System.Drawing.Color.Black;
             this.botonDia1.Location = new System.Drawing.Point(3, 3);
             this.botonDia1.Name = "botonDia1";
             this.botonDia1.Size = new System.Drawing.Size(61, 27);
             this.botonDia1.TabIndex = 1;
             this.botonDia1.Text = "Nueva";
             this.botonDia1.UseVisualStyleBackColor = true;
             this.botonDia1.Click += new System.EventHandler(this.botonDia1_Click);
             // 
             // botonCopy1
             // 
             this.botonCopy1.BackColor = System.Drawing.Color.White;
             this.botonCopy1.Cursor = System.Windows.Forms.Cursors.Hand;
             this.botonCopy1.Dock = System.Windows.Forms.DockStyle.Fill;
             this.botonCopy1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.botonCopy1.ForeColor = System.Drawing.Color.Black;
             this.botonCopy1.Location = new System.Drawing.Point(70, 3);
             this.botonCopy1.Name = "botonCopy1";
             this.botonCopy1.Size = new System.Drawing.Size(31, 27);
             this.botonCopy1.TabIndex = 20;
             this.botonCopy1.Text = ">>";
             this.botonCopy1.UseVisualStyleBackColor = true;
             this.botonCopy1.Click += new System.EventHandler(this.botonCopy1_Click);
             // 
             // gridDia1
             // 
             this.gridDia1.AlternatingBackColor = System.Drawing.Color.White;
             this.gridDia1.BackColor = System.Drawing.Color.White;
             this.gridDia1.BackgroundColor = System.Drawing.SystemColors.Window;
             this.gridDia1.CaptionBackColor = System.Drawing.Color.Orange;
             this.gridDia1.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.gridDia1.CaptionForeColor = System.Drawing.Color.Black;
             this.gridDia1.DataMember = "";
             this.gridDia1.Dock = System.Windows.Forms.DockStyle.Fill;
             this.gridDia1.Fila_PuedeEliminar = false;
             this.gridDia1.Fila_PuedeModificar = false;
             this.gridDia1.Fila_PuedeNueva = false;
             this.gridDia1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.gridDia1.ForeColor = System.Drawing.Color.Black;
             this.gridDia1.GridLineColor = System.Drawing.Color.Black;
             this.gridDia1.HeaderBackColor = System.Drawing.Color.NavajoWhite;
             this.gridDia1.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.gridDia1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
             this.gridDia1.LinkColor = System.Drawing.Color.Black;
             this.gridDia1.Location = new System.Drawing.Point(107, 1);
             this.gridDia1.Margin = new System.Windows.Forms.Padding(1);
             this.gridDia1.Name = "gridDia1";
             this.gridDia1.ParentRowsBackColor = System.Drawing.Color.White;
             this.gridDia1.ParentRowsForeColor = System.Drawing.Color.Black;
             this.gridDia1.ReadOnly = true;
             this.gridDia1.RowHeaderWidth = 5;
             this.gridDia1.SelectionBackColor = System.Drawing.Color.Navy;
             this.gridDia1.SelectionForeColor = System.Drawing.Color.White;
             this.gridDia1.Size = new System.Drawing.Size(104, 140);
             this.gridDia1.TabIndex = 0;
             this.gridDia1.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.gridDia1Estilo});
             this.gridDia1.Tag = "1";
             this.gridDia1.Enter += new System.EventHandler(this.gridDiaX_Enter);
             this.gridDia1.CurrentCellChanged += new System.EventHandler(this.gridDiaX_CurrentCellChanged);
             // 
             // gridDia1Estilo
             // 
             this.gridDia1Estilo.DataGrid = this.gridDia1;
             this.gridDia1Estilo.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.gridDia1Estilo_col0,
            this.gridDia1Estilo_col1,
            this.gridDia1Estilo_col2});
             this.gridDia1Estilo.HeaderForeColor = System.Drawing.SystemColors.ControlText;
             this.gridDia1Estilo_col0.Format = "";
             this.gridDia1Estilo_col0.FormatInfo = null;
             this.gridDia1Estilo_col0.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.HORA_MINUTOS;
             this.gridDia1Estilo_col0.HeaderText = "Inicio";
             this.gridDia1Estilo_col0.MappingName = "fechaHoraIni";
             this.gridDia1Estilo_col0.NullText = "";
             this.gridDia1Estilo_col0.ReadOnly = true;
             this.gridDia1Estilo_col0.Width = 35;
             // 
             // gridDia1Estilo_col1
             // 
             this.gridDia1Estilo_col1.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
             this.gridDia1Estilo_col1.Format = "";
             this.gridDia1Estilo_col1.FormatInfo = null;
             this.gridDia1Estilo_col1.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO;
             this.gridDia1Estilo_col1.HeaderText = "Min.";
             this.gridDia1Estilo_col1.MappingName = "duracion";
             this.gridDia1Estilo_col1.NullText = "";
             this.gridDia1Estilo_col1.ReadOnly = true;
             this.gridDia1Estilo_col1.Width = 30;
             // 
             // gridDia1Estilo_col2
             // 
             this.gridDia1Estilo_col2.Format = "";
             this.gridDia1Estilo_col2.FormatInfo = null;
             this.gridDia1Estilo_col2.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.TEXTO;
             this.gridDia1Estilo_col2.HeaderText = "Alumno";
             this.gridDia1Estilo_col2.MappingName = "nombreAlumno";
             this.gridDia1Estilo_col2.NullText = "";
             this.gridDia1Estilo_col2.ReadOnly = true;
             this.gridDia1Estilo_col2.Width = 75;
             // 
             // miPanelTableLayout2
             // 
             this.miPanelTableLayout2.AutoScroll = true;
             this.miPanelTableLayout2.BackColor = System.Drawing.Color.White;
             this.miPanelTableLayout2.ColumnCount = 2;
             this.miPanelTableLayout2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64.64646F));
             this.miPanelTableLayout2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.35353F));
             this.miPanelTableLayout2.Controls.Add(this.botonCopy0, 1, 0);
             this.miPanelTableLayout2.Controls.Add(this.botonDia0, 0, 0);
             this.miPanelTableLayout2.Dock = System.Windows.Forms.DockStyle.Fill;
             this.miPanelTableLayout2.ForeColor = System.Drawing.Color.Black;
             this.miPanelTableLayout2.Location = new System.Drawing.Point(1, 145);
             this.miPanelTableLayout2.Margin = new System.Windows.Forms.Padding(1);
             this.miPanelTableLayout2.Name = "miPanelTableLayout2";
             this.miPanelTableLayout2.RowCount = 1;
             this.miPanelTableLayout2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
             this.miPanelTableLayout2.Size = new System.Drawing.Size(103, 33);
             this.miPanelTableLayout2.TabIndex = 1;
             // 
             // botonCopy0
             // 
             this.botonCopy0.BackColor = System.Drawing.Color.White;
             this.botonCopy0.Cursor = System.Windows.Forms.Cursors.Hand;
             this.botonCopy0.Dock = System.Windows.Forms.DockStyle.Fill;
             this.botonCopy0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.botonCopy0.ForeColor = System.Drawing.Color.Black;
             this.botonCopy0.Location = new System.Drawing.Point(69, 3);
             this.botonCopy0.Name = "botonCopy0";
             this.botonCopy0.Size = new System.Drawing.Size(31, 27);
             this.botonCopy0.TabIndex = 19;
             this.botonCopy0.Text = ">>";
             this.botonCopy0.UseVisualStyleBackColor = true;
             this.botonCopy0.Click += new System.EventHandler(this.botonCopy0_Click);
             // 
             // botonDia0
             // 
             this.botonDia0.BackColor = System.Drawing.Color.White;
             this.botonDia0.Cursor = System.Windows.Forms.Cursors.Hand;
             this.botonDia0.Dock = System.Windows.Forms.DockStyle.Fill;
             this.botonDia0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.botonDia0.ForeColor = System.Drawing.Color.Black;
             this.botonDia0.Location = new System.Drawing.Point(3, 3);
             this.botonDia0.Name = "botonDia0";
             this.botonDia0.Size = new System.Drawing.Size(60, 27);
             this.botonDia0.TabIndex = 1;
             this.botonDia0.Text = "Nueva";
             this.botonDia0.UseVisualStyleBackColor = true;
             this.botonDia0.Click += new System.EventHandler(this.botonDia0_Click);
             // 
             // gridDia0
             // 
             this.gridDia0.AlternatingBackColor = System.Drawing.Color.White;
             this.gridDia0.BackColor = System.Drawing.Color.White;
             this.gridDia0.BackgroundColor = System.Drawing.Color.White;
             this.gridDia0.CaptionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(154)))), ((int)(((byte)(217)))));
             this.gridDia0.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.gridDia0.CaptionForeColor = System.Drawing.Color.Black;
             this.gridDia0.DataMember = "";
             this.gridDia0.Dock = System.Windows.Forms.DockStyle.Fill;
             this.gridDia0.Fila_PuedeEliminar = false;
             this.gridDia0.Fila_PuedeModificar = false;
             this.gridDia0.Fila_PuedeNueva = false;
             this.gridDia0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.gridDia0.ForeColor = System.Drawing.Color.Black;
             this.gridDia0.GridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(154)))), ((int)(((byte)(217)))));
             this.gridDia0.HeaderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(198)))), ((int)(((byte)(233)))));
             this.gridDia0.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.gridDia0.HeaderForeColor = System.Drawing.Color.Black;
             this.gridDia0.LinkColor = System.Drawing.Color.Black;
             this.gridDia0.Location = new System.Drawing.Point(1, 1);
             this.gridDia0.Margin = new System.Windows.Forms.Padding(1);
             this.gridDia0.Name = "gridDia0";
             this.gridDia0.ParentRowsBackColor = System.Drawing.Color.White;
             this.gridDia0.ParentRowsForeColor = System.Drawing.Color.Black;
             this.gridDia0.ReadOnly = true;
             this.gridDia0.RowHeaderWidth = 5;
             this.gridDia0.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(134)))), ((int)(((byte)(203)))));
             this.gridDia0.SelectionForeColor = System.Drawing.Color.White;
             this.gridDia0.Size = new System.Drawing.Size(103, 140);
             this.gridDia0.TabIndex = 0;
             this.gridDia0.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.gridDia0Estilo});
             this.gridDia0.Tag = "0";
             this.gridDia0.Enter += new System.EventHandler(this.gridDiaX_Enter);
             this.gridDia0.CurrentCellChanged += new System.EventHandler(this.gridDiaX_CurrentCellChanged);
             // 
             // gridDia0Estilo
             // 
             this.gridDia0Estilo.DataGrid = this.gridDia0;
             this.gridDia0Estilo.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.gridDia0Estilo_col0,
            this.gridDia0Estilo_col1,
            this.gridDia0Estilo_col2});
             this.gridDia0Estilo.HeaderForeColor = System.Drawing.SystemColors.ControlText;
             this.gridDia0Estilo_col0.Format = "";
             this.gridDia0Estilo_col0.FormatInfo = null;
             this.gridDia0Estilo_col0.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.HORA_MINUTOS;
             this.gridDia0Estilo_col0.HeaderText = "Inicio";
             this.gridDia0Estilo_col0.MappingName = "fechaHoraIni";
             this.gridDia0Estilo_col0.NullText = "";
             this.gridDia0Estilo_col0.ReadOnly = true;
             this.gridDia0Estilo_col0.Width = 35;
             // 
             // gridDia0Estilo_col1
             // 
             this.gridDia0Estilo_col1.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
             this.gridDia0Estilo_col1.Format = "";
             this.gridDia0Estilo_col1.FormatInfo = null;
             this.gridDia0Estilo_col1.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO;
             this.gridDia0Estilo_col1.HeaderText = "Min.";
             this.gridDia0Estilo_col1.MappingName = "duracion";
             this.gridDia0Estilo_col1.NullText = "";
             this.gridDia0Estilo_col1.ReadOnly = true;
             this.gridDia0Estilo_col1.Width = 30;
             // 
             // gridDia0Estilo_col2
             // 
             this.gridDia0Estilo_col2.Format = "";
             this.gridDia0Estilo_col2.FormatInfo = null;
             this.gridDia0Estilo_col2.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.TEXTO;
             this.gridDia0Estilo_col2.HeaderText = "Alumno";
             this.gridDia0Estilo_col2.MappingName = "nombreAlumno";
             this.gridDia0Estilo_col2.NullText = "";
             this.gridDia0Estilo_col2.ReadOnly = true;
             this.gridDia0Estilo_col2.Width = 75;
             // 
             // grDatos
             // 
             this.grDatos.BackColor = System.Drawing.Color.White;
             this.grDatos.Controls.Add(this.btQuita);
             this.grDatos.Controls.Add(this.grDrivingLocate);
             this.grDatos.Controls.Add(this.dia_codConceptos);
             this.grDatos.Controls.Add(this.cal_codConceptos_Nombre);
             this.grDatos.Controls.Add(this.dia_codVehiculo);
             this.grDatos.Controls.Add(this.cal_VehiculoMatriculas);
             this.grDatos.Controls.Add(this.dia_FinFechaHora);
             this.grDatos.Controls.Add(this.dia_IniHora);
             this.grDatos.Controls.Add(this.dia_Duracion);
             this.grDatos.Controls.Add(this.dia_IniFecha);
             this.grDatos.Controls.Add(this.label);
             this.grDatos.Controls.Add(this.dia_observacion);
             this.grDatos.Controls.Add(this.nav_codConceptos);
             this.grDatos.Controls.Add(this.label8);
             this.grDatos.Controls.Add(this.pan_PracticasAlumno);
             this.grDatos.Controls.Add(this.label6);
             this.grDatos.Controls.Add(this.label5);
             this.grDatos.Controls.Add(this.label4);
             this.grDatos.Controls.Add(this.label3);
             this.grDatos.Controls.Add(this.label15);
             this.grDatos.Controls.Add(this.nav_Vehiculo);
             this.grDatos.Dock = System.Windows.Forms.DockStyle.Bottom;
             this.grDatos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.grDatos.ForeColor = System.Drawing.Color.Black;
             this.grDatos.Location = new System.Drawing.Point(0, 183);
             this.grDatos.Name = "grDatos";
             this.grDatos.Size = new System.Drawing.Size(752, 212);
             this.grDatos.TabIndex = 0;
             this.grDatos.TabStop = false;
             this.grDatos.Text = "Tarea";
             this.grDatos.Validated += new System.EventHandler(this.grDatos_Validated);
             // 
             // btQuita
             // 
             this.btQuita.AnimaListaImagenes = true;
             this.btQuita.AutoEllipsis = true;
             this.btQuita.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
             this.btQuita.Cursor = System.Windows.Forms.Cursors.Hand;
             this.btQuita.EsEnabled = false;
             this.btQuita.ForeColor = System.Drawing.Color.DarkRed;
             this.btQuita.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
             this.btQuita.ImageIndex = 0;
             this.btQuita.ImageList = this.btQuitaList;
             this.btQuita.Location = new System.Drawing.Point(156, 18);
             this.btQuita.Name = "btQuita";
             this.btQuita.Size = new System.Drawing.Size(28, 26);
             this.btQuita.TabIndex = 76;
             this.btQuita.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
             this.btQuita.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
             this.btQuita.UseVisualStyleBackColor = false;
             this.btQuita.Click += new System.EventHandler(this.btQuita_Click);
             // 
             // btQuitaList
             // 
             this.btQuitaList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("btQuitaList.ImageStream")));
             this.btQuitaList.TransparentColor = System.Drawing.Color.Transparent;
             this.btQuitaList.Images.SetKeyName(0, "");
             this.btQuitaList.Images.SetKeyName(1, "");
             this.btQuitaList.Images.SetKeyName(2, "");
             // 
             // grDrivingLocate
             // 
             this.grDrivingLocate.BackColor = System.Drawing.Color.White;
             this.grDrivingLocate.Controls.Add(this.dia_DrvLoc_Duracion);
             this.grDrivingLocate.Controls.Add(this.label11);
             this.grDrivingLocate.Controls.Add(this.dia_DrvLoc_Firma);
             this.grDrivingLocate.Controls.Add(this.dia_DrvLoc_Inicio);
             this.grDrivingLocate.Controls.Add(this.label10);
             this.grDrivingLocate.Controls.Add(this.label9);
             this.grDrivingLocate.EsEnabled = false;
             this.grDrivingLocate.ForeColor = System.Drawing.Color.Black;
             this.grDrivingLocate.Location = new System.Drawing.Point(4, 120);
             this.grDrivingLocate.Name = "grDrivingLocate";
             this.grDrivingLocate.Size = new System.Drawing.Size(182, 88);
             this.grDrivingLocate.TabIndex = 75;
             this.grDrivingLocate.TabStop = false;
             this.grDrivingLocate.Text = "Driving Locate";
             // 
             // dia_DrvLoc_Duracion
             // 
             this.dia_DrvLoc_Duracion.BackColor = System.Drawing.Color.LemonChiffon;
             this.dia_DrvLoc_Duracion.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO;
             this.dia_DrvLoc_Duracion.Location = new System.Drawing.Point(98, 40);
             this.dia_DrvLoc_Duracion.Name = "dia_DrvLoc_Duracion";
             this.dia_DrvLoc_Duracion.Size = new System.Drawing.Size(80, 21);
             this.dia_DrvLoc_Duracion.TabIndex = 13;
             this.dia_DrvLoc_Duracion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
             // 
             // label11
             // 
             this.label11.Location = new System.Drawing.Point(30, 41);
             this.label11.Name = "label11";
             this.label11.Size = new System.Drawing.Size(65, 20);
             this.label11.TabIndex = 12;
             this.label11.Text = "Duración :";
             this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
             // 
             // dia_DrvLoc_Firma
             // 
             this.dia_DrvLoc_Firma.BackColor = System.Drawing.Color.LemonChiffon;
             this.dia_DrvLoc_Firma.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.dia_DrvLoc_Firma.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA_HORA;
             this.dia_DrvLoc_Firma.Location = new System.Drawing.Point(68, 64);
             this.dia_DrvLoc_Firma.Name = "dia_DrvLoc_Firma";
             this.dia_DrvLoc_Firma.Size = new System.Drawing.Size(110, 20);
             this.dia_DrvLoc_Firma.TabIndex = 11;
             // 
             // dia_DrvLoc_Inicio
             // 
             this.dia_DrvLoc_Inicio.BackColor = System.Drawing.Color.LemonChiffon;
             this.dia_DrvLoc_Inicio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.dia_DrvLoc_Inicio.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA_HORA;
             this.dia_DrvLoc_Inicio.Location = new System.Drawing.Point(68, 18);
             this.dia_DrvLoc_Inicio.Name = "dia_DrvLoc_Inicio";
             this.dia_DrvLoc_Inicio.Size = new System.Drawing.Size(110, 20);
             this.dia_DrvLoc_Inicio.TabIndex = 9;
             // 
             // label10
             // 
             this.label10.Location = new System.Drawing.Point(6, 64);
             this.label10.Name = "label10";
             this.label10.Size = new System.Drawing.Size(60, 20);
             this.label10.TabIndex = 10;
             this.label10.Text = "Firma:";
             this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
             // 
             // label9
             // 
             this.label9.Location = new System.Drawing.Point(6, 18);
             this.label9.Name = "label9";
             this.label9.Size = new System.Drawing.Size(60, 20);
             this.label9.TabIndex = 8;
             this.label9.Text = "Inicio:";
             this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
             // 
             // dia_codConceptos
             // 
             this.dia_codConceptos.BackColor = System.Drawing.Color.LemonChiffon;
             this.dia_codConceptos.DropDownWidth = 250;
             this.dia_codConceptos.FormulaAutoRellena = new string[] {
        "SELECT codigo, descripcion",
        "FROM ConceptosDeuda",
        "ORDER BY codigo",
        ";"};
             this.dia_codConceptos.ListaValoresRellena = null;
             this.dia_codConceptos.Location = new System.Drawing.Point(262, 42);
             this.dia_codConceptos.MaxDropDownItems = 12;
             this.dia_codConceptos.Name = "dia_codConceptos";
             this.dia_codConceptos.NavegaFormula = new string[] {
        "ThisAsociado>Navega.codigo"};
             this.dia_codConceptos.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Genericos.FrConceptosDeuda";
             this.dia_codConceptos.NombreTabla = "ConceptosDeuda";
             this.dia_codConceptos.Size = new System.Drawing.Size(72, 23);
             this.dia_codConceptos.TabIndex = 4;
             this.dia_codConceptos.Validated += new System.EventHandler(this.dia_codConceptos_Validated);
             // 
             // cal_codConceptos_Nombre
             // 
             this.cal_codConceptos_Nombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
             this.cal_codConceptos_Nombre.BackColor = System.Drawing.Color.LemonChiffon;
             this.cal_codConceptos_Nombre.Calculado_DependeDe = new string[] {
        "Control.dia_codConceptos"};
             this.cal_codConceptos_Nombre.Calculado_Formula = new string[] {
        "SELECT descripcion",
        "FROM ConceptosDeuda",
        "WHERE codigo= \"<<Valor|Control.dia_codConceptos|0>>\"",
        ";"};
             this.cal_codConceptos_Nombre.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
             this.cal_codConceptos_Nombre.Enabled = false;
             this.cal_codConceptos_Nombre.EsBuscable = false;
             this.cal_codConceptos_Nombre.EsEnabled = false;
             this.cal_codConceptos_Nombre.Location = new System.Drawing.Point(364, 42);
             this.cal_codConceptos_Nombre.Name = "cal_codConceptos_Nombre";
             this.cal_codConceptos_Nombre.Size = new System.Drawing.Size(346, 21);
             this.cal_codConceptos_Nombre.TabIndex = 5;
             // 
             // dia_codVehiculo
             // 
             this.dia_codVehiculo.BackColor = System.Drawing.Color.LemonChiffon;
             this.dia_codVehiculo.DropDownWidth = 250;
             this.dia_codVehiculo.FormulaAutoRellena = new string[] {
        "SELECT codigo, matricula",
        "FROM Vehiculos",
        "WHERE (fechaBaja Is Null)",
        "ORDER BY codigo",
        ";"};
             this.dia_codVehiculo.ListaValoresRellena = null;
             this.dia_codVehiculo.Location = new System.Drawing.Point(262, 18);
             this.dia_codVehiculo.MaxDropDownItems = 12;
             this.dia_codVehiculo.Name = "dia_codVehiculo";
             this.dia_codVehiculo.NavegaFormula = new string[] {
        "ThisAsociado>Navega.codigo"};
             this.dia_codVehiculo.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Vehiculos.FrFicha";
             this.dia_codVehiculo.NombreTabla = "vEHICULOS";
             this.dia_codVehiculo.Size = new System.Drawing.Size(72, 23);
             this.dia_codVehiculo.TabIndex = 3;
             // 
             // cal_VehiculoMatriculas
             // 
             this.cal_VehiculoMatriculas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
             this.cal_VehiculoMatriculas.BackColor = System.Drawing.Color.LemonChiffon;
             this.cal_VehiculoMatriculas.Calculado_DependeDe = new string[] {
        "Control.dia_codVehiculo"};
             this.cal_VehiculoMatriculas.Calculado_Formula = new string[] {
        "SELECT matricula",
        "FROM Vehiculos",
        "WHERE (codigo=\"<<Valor|Control.dia_codVehiculo|0>>\")",
        ";"};
             this.cal_VehiculoMatriculas.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
             this.cal_VehiculoMatriculas.Enabled = false;
             this.cal_VehiculoMatriculas.EsBuscable = false;
             this.cal_VehiculoMatriculas.EsEnabled = false;
             this.cal_VehiculoMatriculas.Location = new System.Drawing.Point(364, 18);
             this.cal_VehiculoMatriculas.Name = "cal_VehiculoMatriculas";
             this.cal_VehiculoMatriculas.Size = new System.Drawing.Size(346, 21);
             this.cal_VehiculoMatriculas.TabIndex = 73;
             // 
             // dia_FinFechaHora
             // 
             this.dia_FinFechaHora.BackColor = System.Drawing.Color.LemonChiffon;
             this.dia_FinFechaHora.EsEnabled = false;
             this.dia_FinFechaHora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.dia_FinFechaHora.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA_HORA;
             this.dia_FinFechaHora.Location = new System.Drawing.Point(72, 94);
             this.dia_FinFechaHora.Name = "dia_FinFechaHora";
             this.dia_FinFechaHora.Size = new System.Drawing.Size(110, 20);
             this.dia_FinFechaHora.TabIndex = 7;
             // 
             // dia_IniHora
             // 
             this.dia_IniHora.BackColor = System.Drawing.Color.LemonChiffon;
             this.dia_IniHora.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.HORA_MINUTOS;
             this.dia_IniHora.Location = new System.Drawing.Point(74, 40);
             this.dia_IniHora.Name = "dia_IniHora";
             this.dia_IniHora.Size = new System.Drawing.Size(80, 21);
             this.dia_IniHora.TabIndex = 1;
             this.dia_IniHora.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
             this.dia_IniHora.Validated += new System.EventHandler(this.dia_IniHora_Validated);
             // 
             // dia_Duracion
             // 
             this.dia_Duracion.BackColor = System.Drawing.Color.LemonChiffon;
             this.dia_Duracion.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO;
             this.dia_Duracion.Location = new System.Drawing.Point(74, 62);
             this.dia_Duracion.Name = "dia_Duracion";
             this.dia_Duracion.Size = new System.Drawing.Size(80, 21);
             this.dia_Duracion.TabIndex = 2;
             this.dia_Duracion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
             this.dia_Duracion.Validated += new System.EventHandler(this.dia_Duracion_Validated);
             // 
             // dia_IniFecha
             // 
             this.dia_IniFecha.BackColor = System.Drawing.Color.LemonChiffon;
             this.dia_IniFecha.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA;
             this.dia_IniFecha.Location = new System.Drawing.Point(74, 19);
             this.dia_IniFecha.Name = "dia_IniFecha";
             this.dia_IniFecha.Size = new System.Drawing.Size(80, 21);
             this.dia_IniFecha.TabIndex = 0;
             this.dia_IniFecha.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
             this.dia_IniFecha.Validated += new System.EventHandler(this.dia_IniFecha_Validated);
             // 
             // label
             // 
             this.label.Location = new System.Drawing.Point(188, 164);
             this.label.Name = "label";
             this.label.Size = new System.Drawing.Size(102, 22);
             this.label.TabIndex = 66;
             this.label.Text = "Observaciones:";
             this.label.TextAlign = System.Drawing.ContentAlignment.TopRight;
             // 
             // dia_observacion
             // 
             this.dia_observacion.AcceptsReturn = true;
             this.dia_observacion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
             this.dia_observacion.BackColor = System.Drawing.Color.LemonChiffon;
             this.dia_observacion.Location = new System.Drawing.Point(292, 164);
             this.dia_observacion.Multiline = true;
             this.dia_observacion.Name = "dia_observacion";
             this.dia_observacion.Size = new System.Drawing.Size(453, 44);
             this.dia_observacion.TabIndex = 5;
             // 
             // nav_codConceptos
             // 
             this.nav_codConceptos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
             this.nav_codConceptos.ControlAsociado = this.dia_codConceptos;
             this.nav_codConceptos.Cursor = System.Windows.Forms.Cursors.Help;
             this.nav_codConceptos.ForeColor = System.Drawing.Color.Black;
             this.nav_codConceptos.Image = ((System.Drawing.Image)(resources.GetObject("nav_codConceptos.Image")));
             this.nav_codConceptos.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
             this.nav_codConceptos.Location = new System.Drawing.Point(336, 42);
             this.nav_codConceptos.Name = "nav_codConceptos";
             this.nav_codConceptos.Size = new System.Drawing.Size(24, 21);
             this.nav_codConceptos.TabIndex = 52;
             this.nav_codConceptos.TabStop = false;
             this.nav_codConceptos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
             this.nav_codConceptos.UseVisualStyleBackColor = false;
             // 
             // label8
             // 
             this.label8.Location = new System.Drawing.Point(188, 42);
             this.label8.Name = "label8";
             this.label8.Size = new System.Drawing.Size(72, 22);
             this.label8.TabIndex = 51;
             this.label8.Text = "Concepto:";
             this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
             // 
             // pan_PracticasAlumno
             // 
             this.pan_PracticasAlumno.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
             this.pan_PracticasAlumno.BackColor = System.Drawing.Color.White;
             this.pan_PracticasAlumno.Controls.Add(this.dia_seccion);
             this.pan_PracticasAlumno.Controls.Add(this.dia_numMatricula);
             this.pan_PracticasAlumno.Controls.Add(this.cal_seccionSuNombre);
             this.pan_PracticasAlumno.Controls.Add(this.cal_AlumnoNombre);
             this.pan_PracticasAlumno.Controls.Add(this.dia_NuevaFecha);
             this.pan_PracticasAlumno.Controls.Add(this.label7);
             this.pan_PracticasAlumno.Controls.Add(this.dia_noPresentado);
             this.pan_PracticasAlumno.Controls.Add(this.label19);
             this.pan_PracticasAlumno.Controls.Add(this.nav_numMatricula);
             this.pan_PracticasAlumno.Controls.Add(this.label18);
             this.pan_PracticasAlumno.Controls.Add(this.nav_seccion);
             this.pan_PracticasAlumno.ForeColor = System.Drawing.Color.Black;
             this.pan_PracticasAlumno.Location = new System.Drawing.Point(188, 68);
             this.pan_PracticasAlumno.Name = "pan_PracticasAlumno";
             this.pan_PracticasAlumno.Size = new System.Drawing.Size(550, 93);
             this.pan_PracticasAlumno.TabIndex = 6;
             this.pan_PracticasAlumno.TabStop = false;
             this.pan_PracticasAlumno.Text = "Datos alumno";
             this.pan_PracticasAlumno.Visible = false;
             // 
             // dia_seccion
             // 
             this.dia_seccion.BackColor = System.Drawing.Color.LemonChiffon;
             this.dia_seccion.EsEnabled = false;
             this.dia_seccion.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO;
             this.dia_seccion.Location = new System.Drawing.Point(92, 20);
             this.dia_seccion.Name = "dia_seccion";
             this.dia_seccion.NavegaFormula = new string[] {
        "ThisAsociado>Navega.codigo"};
             this.dia_seccion.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Genericos.FrSecciones";
             this.dia_seccion.NombreTabla = "Secciones";
             this.dia_seccion.Size = new System.Drawing.Size(57, 21);
             this.dia_seccion.TabIndex = 66;
             this.dia_seccion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
             // 
             // dia_numMatricula
             // 
             this.dia_numMatricula.BackColor = System.Drawing.Color.LemonChiffon;
             this.dia_numMatricula.EsEnabled = false;
             this.dia_numMatricula.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO;
             this.dia_numMatricula.Location = new System.Drawing.Point(92, 44);
             this.dia_numMatricula.Name = "dia_numMatricula";
             this.dia_numMatricula.NavegaFormula = new string[] {
        "Control.dia_seccion>Navega.seccion",
        "ThisAsociado>Navega.numMatricula"};
             this.dia_numMatricula.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Alumno.FrFicha";
             this.dia_numMatricula.NombreTabla = "Alumnos";
             this.dia_numMatricula.Size = new System.Drawing.Size(57, 21);
             this.dia_numMatricula.TabIndex = 1;
             this.dia_numMatricula.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
             this.dia_numMatricula.Validar_ValorMinimo = "1";
             // 
             // cal_seccionSuNombre
             // 
             this.cal_seccionSuNombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
             this.cal_seccionSuNombre.BackColor = System.Drawing.Color.LemonChiffon;
             this.cal_seccionSuNombre.Calculado_DependeDe = new string[] {
        "Control.dia_seccion"};
             this.cal_seccionSuNombre.Calculado_Formula = new string[] {
        "SELECT nombre",
        "FROM Secciones",
        "WHERE codigo= <<Valor|Control.dia_seccion|0>>",
        ";"};
             this.cal_seccionSuNombre.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
             this.cal_seccionSuNombre.Enabled = false;
             this.cal_seccionSuNombre.EsBuscable = false;
             this.cal_seccionSuNombre.EsEnabled = false;
             this.cal_seccionSuNombre.Location = new System.Drawing.Point(180, 20);
             this.cal_seccionSuNombre.Name = "cal_seccionSuNombre";
             this.cal_seccionSuNombre.Size = new System.Drawing.Size(355, 21);
             this.cal_seccionSuNombre.TabIndex = 64;
             // 
             // cal_AlumnoNombre
             // 
             this.cal_AlumnoNombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
             this.cal_AlumnoNombre.BackColor = System.Drawing.Color.LemonChiffon;
             this.cal_AlumnoNombre.Calculado_DependeDe = new string[] {
        "Control.dia_seccion",
        "Control.dia_numMatricula"};
             this.cal_AlumnoNombre.Calculado_Formula = new string[] {
        "SELECT {{Func.CONCAT.Ini}}Alumnos.apellido1 {{Func.CONCAT.Sep}} \" \" {{Func.CONCAT.Sep" +
            "}} Alumnos.apellido2 {{Func.CONCAT.Sep}} \", \" {{Func.CONCAT.Sep}} Alumnos.nombre {{" +
            "Func.CONCAT.Fin}}",
        "FROM Alumnos",
        "WHERE seccion           = <<Valor|Control.dia_seccion|0>>",
        "  AND    numMatricula  = <<Valor|Control.dia_numMatricula|0>>",
        ";"};
             this.cal_AlumnoNombre.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
             this.cal_AlumnoNombre.Enabled = false;
             this.cal_AlumnoNombre.EsBuscable = false;
             this.cal_AlumnoNombre.EsEnabled = false;
             this.cal_AlumnoNombre.Location = new System.Drawing.Point(180, 44);
             this.cal_AlumnoNombre.Name = "cal_AlumnoNombre";
             this.cal_AlumnoNombre.Size = new System.Drawing.Size(355, 21);
             this.cal_AlumnoNombre.TabIndex = 65;
             // 
             // dia_NuevaFecha
             // 
             this.dia_NuevaFecha.BackColor = System.Drawing.Color.LemonChiffon;
             this.dia_NuevaFecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.dia_NuevaFecha.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA_HORA;
             this.dia_NuevaFecha.Location = new System.Drawing.Point(376, 68);
             this.dia_NuevaFecha.Name = "dia_NuevaFecha";
             this.dia_NuevaFecha.Size = new System.Drawing.Size(141, 21);
             this.dia_NuevaFecha.TabIndex = 68;
             // 
             // label7
             // 
             this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.label7.Location = new System.Drawing.Point(238, 68);
             this.label7.Name = "label7";
             this.label7.Size = new System.Drawing.Size(135, 21);
             this.label7.TabIndex = 67;
             this.label7.Text = "Nueva fecha/hora:";
             this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
             // 
             // dia_noPresentado
             // 
             this.dia_noPresentado.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.dia_noPresentado.Location = new System.Drawing.Point(37, 68);
             this.dia_noPresentado.Name = "dia_noPresentado";
             this.dia_noPresentado.Size = new System.Drawing.Size(181, 21);
             this.dia_noPresentado.TabIndex = 2;
             this.dia_noPresentado.Text = "No se ha presentado.";
             // 
             // label19
             // 
             this.label19.Location = new System.Drawing.Point(8, 44);
             this.label19.Name = "label19";
             this.label19.Size = new System.Drawing.Size(81, 21);
             this.label19.TabIndex = 62;
             this.label19.Text = "Nº matrícula:";
             this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
             // 
             // nav_numMatricula
             // 
             this.nav_numMatricula.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
             this.nav_numMatricula.ControlAsociado = this.dia_numMatricula;
             this.nav_numMatricula.Cursor = System.Windows.Forms.Cursors.Help;
             this.nav_numMatricula.ForeColor = System.Drawing.Color.Black;
             this.nav_numMatricula.Image = ((System.Drawing.Image)(resources.GetObject("nav_numMatricula.Image")));
             this.nav_numMatricula.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
             this.nav_numMatricula.Location = new System.Drawing.Point(152, 44);
             this.nav_numMatricula.Name = "nav_numMatricula";
             this.nav_numMatricula.Size = new System.Drawing.Size(24, 21);
             this.nav_numMatricula.TabIndex = 63;
             this.nav_numMatricula.TabStop = false;
             this.nav_numMatricula.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
             this.nav_numMatricula.UseVisualStyleBackColor = false;
             // 
             // label18
             // 
             this.label18.Location = new System.Drawing.Point(8, 20);
             this.label18.Name = "label18";
             this.label18.Size = new System.Drawing.Size(81, 21);
             this.label18.TabIndex = 59;
             this.label18.Text = "Sección:";
             this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
             // 
             // nav_seccion
             // 
             this.nav_seccion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
             this.nav_seccion.ControlAsociado = this.dia_seccion;
             this.nav_seccion.Cursor = System.Windows.Forms.Cursors.Help;
             this.nav_seccion.ForeColor = System.Drawing.Color.Black;
             this.nav_seccion.Image = ((System.Drawing.Image)(resources.GetObject("nav_seccion.Image")));
             this.nav_seccion.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
             this.nav_seccion.Location = new System.Drawing.Point(152, 20);
             this.nav_seccion.Name = "nav_seccion";
             this.nav_seccion.Size = new System.Drawing.Size(24, 21);
             this.nav_seccion.TabIndex = 60;
             this.nav_seccion.TabStop = false;
             this.nav_seccion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
             this.nav_seccion.UseVisualStyleBackColor = false;
             // 
             // label6
             // 
             this.label6.Location = new System.Drawing.Point(10, 94);
             this.label6.Name = "label6";
             this.label6.Size = new System.Drawing.Size(60, 20);
             this.label6.TabIndex = 6;
             this.label6.Text = "Finaliza:";
             this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
             // 
             // label5
             // 
             this.label5.Location = new System.Drawing.Point(6, 41);
             this.label5.Name = "label5";
             this.label5.Size = new System.Drawing.Size(65, 20);
             this.label5.TabIndex = 4;
             this.label5.Text = "Hora:";
             this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
             // 
             // label4
             // 
             this.label4.Location = new System.Drawing.Point(6, 63);
             this.label4.Name = "label4";
             this.label4.Size = new System.Drawing.Size(65, 20);
             this.label4.TabIndex = 2;
             this.label4.Text = "Duración :";
             this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
             // 
             // label3
             // 
             this.label3.Location = new System.Drawing.Point(6, 20);
             this.label3.Name = "label3";
             this.label3.Size = new System.Drawing.Size(65, 20);
             this.label3.TabIndex = 0;
             this.label3.Text = "Fecha:";
             this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
             // 
             // label15
             // 
             this.label15.Location = new System.Drawing.Point(188, 18);
             this.label15.Name = "label15";
             this.label15.Size = new System.Drawing.Size(72, 22);
             this.label15.TabIndex = 72;
             this.label15.Text = "Vehículo:";
             this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
             // 
             // nav_Vehiculo
             // 
             this.nav_Vehiculo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
             this.nav_Vehiculo.ControlAsociado = this.dia_codVehiculo;
             this.nav_Vehiculo.Cursor = System.Windows.Forms.Cursors.Help;
             this.nav_Vehiculo.ForeColor = System.Drawing.Color.Black;
             this.nav_Vehiculo.Image = ((System.Drawing.Image)(resources.GetObject("nav_Vehiculo.Image")));
             this.nav_Vehiculo.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
             this.nav_Vehiculo.Location = new System.Drawing.Point(336, 18);
             this.nav_Vehiculo.Name = "nav_Vehiculo";
             this.nav_Vehiculo.Size = new System.Drawing.Size(24, 21);
             this.nav_Vehiculo.TabIndex = 74;
             this.nav_Vehiculo.TabStop = false;
             this.nav_Vehiculo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
             this.nav_Vehiculo.UseVisualStyleBackColor = false;
             // 
             // grCabe
             // 
             this.grCabe.AutoScroll = true;
             this.grCabe.BackColor = System.Drawing.Color.White;
             this.grCabe.Controls.Add(this.btImpParte);
             this.grCabe.Controls.Add(this.cal_NombreProfesor);
             this.grCabe.Controls.Add(this.nav_Codigo_Profesor);
             this.grCabe.Controls.Add(this.cam_Codigo_Profesor);
             this.grCabe.Controls.Add(this.label1);
             this.grCabe.Controls.Add(this.cam_fecha);
             this.grCabe.Controls.Add(this.label2);
             this.grCabe.Controls.Add(this.btFechaMas);
             this.grCabe.Controls.Add(this.btFechaMenos);
             this.grCabe.DobleBufer = false;
             this.grCabe.Dock = System.Windows.Forms.DockStyle.Fill;
             this.grCabe.ForeColor = System.Drawing.Color.Black;
             this.grCabe.Location = new System.Drawing.Point(9, 0);
             this.grCabe.Name = "grCabe";
             this.grCabe.Size = new System.Drawing.Size(753, 35);
             this.grCabe.TabIndex = 0;
             // 
             // btImpParte
             // 
             this.btImpParte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
             this.btImpParte.AnimaListaImagenes = true;
             this.btImpParte.AutoEllipsis = true;
             this.btImpParte.BackColor = System.Drawing.SystemColors.Control;
             this.btImpParte.Cursor = System.Windows.Forms.Cursors.Hand;
             this.btImpParte.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.btImpParte.ForeColor = System.Drawing.Color.Black;
             this.btImpParte.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
             this.btImpParte.ImageIndex = 0;
             this.btImpParte.ImageList = this.btImprimirLista;
             this.btImpParte.Location = new System.Drawing.Point(623, 2);
             this.btImpParte.Name = "btImpParte";
             this.btImpParte.Size = new System.Drawing.Size(123, 32);
             this.btImpParte.TabIndex = 57;
             this.btImpParte.Text = "Imprime parte";
             this.btImpParte.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
             this.btImpParte.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
             this.btImpParte.UseVisualStyleBackColor = false;
             this.btImpParte.Click += new System.EventHandler(this.btImpParte_Click);
             // 
             // btImprimirLista
             // 
             this.btImprimirLista.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("btImprimirLista.ImageStream")));
             this.btImprimirLista.TransparentColor = System.Drawing.Color.Transparent;
             this.btImprimirLista.Images.SetKeyName(0, "");
             this.btImprimirLista.Images.SetKeyName(1, "");
             this.btImprimirLista.Images.SetKeyName(2, "");
             // 
             // btFechaMas
             // 
             this.btFechaMas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
             this.btFechaMas.AutoEllipsis = true;
             this.btFechaMas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
             this.btFechaMas.Cursor = System.Windows.Forms.Cursors.Hand;
             this.btFechaMas.FlatStyle = System.Windows.Forms.FlatStyle.System;
             this.btFechaMas.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.btFechaMas.ForeColor = System.Drawing.Color.Black;
             this.btFechaMas.Location = new System.Drawing.Point(603, 0);
             this.btFechaMas.Name = "btFechaMas";
             this.btFechaMas.Size = new System.Drawing.Size(14, 17);
             this.btFechaMas.TabIndex = 14;
             this.btFechaMas.TabStop = false;
             this.btFechaMas.Text = "+";
             this.btFechaMas.TextAlign = System.Drawing.ContentAlignment.TopCenter;
             this.btFechaMas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
             this.btFechaMas.UseVisualStyleBackColor = true;
             this.btFechaMas.Click += new System.EventHandler(this.btFechaMas_Click);
             // 
             // btFechaMenos
             // 
             this.btFechaMenos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
             this.btFechaMenos.AutoEllipsis = true;
             this.btFechaMenos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
             this.btFechaMenos.Cursor = System.Windows.Forms.Cursors.Hand;
             this.btFechaMenos.FlatStyle = System.Windows.Forms.FlatStyle.System;
             this.btFechaMenos.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
             this.btFechaMenos.ForeColor = System.Drawing.Color.Black;
             this.btFechaMenos.Location = new System.Drawing.Point(603, 16);
             this.btFechaMenos.Name = "btFechaMenos";
             this.btFechaMenos.Size = new System.Drawing.Size(14, 17);
             this.btFechaMenos.TabIndex = 15;
             this.btFechaMenos.TabStop = false;
             this.btFechaMenos.Text = "-";
             this.btFechaMenos.TextAlign = System.Drawing.ContentAlignment.TopCenter;
             this.btFechaMenos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
             this.btFechaMenos.UseVisualStyleBackColor = true;
             this.btFechaMenos.Click += new System.EventHandler(this.btFechaMenos_Click);
             // 
             // DiaAgenda
             // 
             this.ClientSize = new System.Drawing.Size(784, 544);
             this.FlgEsDialogo = true;
             this.FlgEsDialogo_BotonCancel_Muestra = false;
             this.FlgEsDialogo_BotonOK_Texto = "Salir";
             this.Name = "DiaAgenda";
             this.Text = "Agenda";
             this.Closing += new System.ComponentModel.CancelEventHandler(this.DiaAgenda_Closing);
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
             this.grGrids.ResumeLayout(false);
             this.panGridsDias.ResumeLayout(false);
             this.miPanelTableLayout8.ResumeLayout(false);
             ((System.ComponentModel.ISupportInitialize)(this.gridDia6)).EndInit();
             this.miPanelTableLayout7.ResumeLayout(false);
             ((System.ComponentModel.ISupportInitialize)(this.gridDia5)).EndInit();
             this.miPanelTableLayout6.ResumeLayout(false);
             ((System.ComponentModel.ISupportInitialize)(this.gridDia4)).EndInit();
             this.miPanelTableLayout5.ResumeLayout(false);
             ((System.ComponentModel.ISupportInitialize)(this.gridDia3)).EndInit();
             this.miPanelTableLayout4.ResumeLayout(false);
             ((System.ComponentModel.ISupportInitialize)(this.gridDia2)).EndInit();
             this.miPanelTableLayout3.ResumeLayout(false);
             ((System.ComponentModel.ISupportInitialize)(this.gridDia1)).EndInit();
             this.miPanelTableLayout2.ResumeLayout(false);
             ((System.ComponentModel.ISupportInitialize)(this.gridDia0)).EndInit();
             this.grDatos.ResumeLayout(false);
             this.grDatos.PerformLayout();
             this.grDrivingLocate.ResumeLayout(false);
             this.grDrivingLocate.PerformLayout();
             this.pan_PracticasAlumno.ResumeLayout(false);
             this.pan_PracticasAlumno.PerformLayout();
             this.grCabe.ResumeLayout(false);
             this.grCabe.PerformLayout();
             this.ResumeLayout(false);

        }
    }

    #endregion

}
