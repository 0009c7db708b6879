using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Security.Principal;

using Zennerex.AutoZennerex.Plantillas;

using Zennerex.CytaTia.Interfaces;
using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia.CtrlAuxiliares;
using Zennerex.CytaTia.CtrlBasicos;
using Zennerex.CytaTia.CtrlDataGrid;
using Zennerex.CytaTia.CtrlHeredado;
using Zennerex.CytaTia.CtrlMuestra;
using Zennerex.CytaTia.CtrlNavega;
using Zennerex.CytaTia.CtrlVarios;

using Zennerex.SelreRix;

using Zennerex.ObveMex;
using Zennerex.ObveMex.Enumeradores;

using Zennerex.RalveVo;






using Zennerex.SelroZo;



namespace Zennerex.AutoZennerex.Formulario.Alumno {
	public partial class FrFicha	: Mantenimiento {

        #region Inicialización Componentes




#endregion
        #region Inicialización Componentes 2/7

        /// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrFicha));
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
            this.TLis_DataGrid_EstiloCol8 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.nav_Seccion = new Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton();
            this.cam_apellido2 = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cam_apellido1 = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.tabDatos = new Zennerex.CytaTia.CtrlAuxiliares.ZennerexTabControl();
            this.tabPageGeneral = new Zennerex.CytaTia.CtrlHeredado.miTabPage();
            this.panGenInf = new Zennerex.CytaTia.CtrlHeredado.miPanel();
            this.gridTlfn = new Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid();
            this.gridTlfn_Est = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
            this.gridTlfn_EstCol00 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridTlfn_EstNav_Ficha = new Zennerex.CytaTia.CtrlNavega.ZennerexDataGridBotonNavega();
            this.gridTlfn_EstCol01 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridTlfn_EstCol02 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridTlfn_EstCol2 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridTlfn_EstCol3 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridComboBoxColumn();
            this.gridTlfn_EstCol4 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridTlfn_EstCol5 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.panGenSup = new Zennerex.CytaTia.CtrlHeredado.miPanel();
            this.panSexo = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
            this.cam_esHombre_No = new Zennerex.CytaTia.CtrlBasicos.ZennerexRadioButton();
            this.cam_esHombre_Si = new Zennerex.CytaTia.CtrlBasicos.ZennerexRadioButton();
            this.groupBox3 = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
            this.cam_foto = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.pic_foto = new Zennerex.CytaTia.CtrlMuestra.ZennerexPictureBox();
            this.groupBox2 = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
            this.nav_Codigo_Profesor = new Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton();
            this.cam_codigo_Profesor = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
            this.cam_fechaAlta = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.cam_codigo_Vehiculo = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
            this.cam_fechaBaja = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.cam_fechaCaducaContrato = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.nav_codigo_Vehiculo = new Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton();
            this.cal_maticula_Vehiculo = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.cal_NombreProfesor = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.groupBox1 = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
            this.cam_dniCaduca = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.cam_esTrasladoExpediente = new Zennerex.CytaTia.CtrlBasicos.ZennerexCheckBox();
            this.cam_centroReconocimiento = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cam_validezLimitada = new Zennerex.CytaTia.CtrlBasicos.ZennerexCheckBox();
            this.cam_condicionesRestrictivas = new Zennerex.CytaTia.CtrlBasicos.ZennerexCheckBox();
            this.cam_lentes = new Zennerex.CytaTia.CtrlBasicos.ZennerexCheckBox();
            this.cam_idiomaAutonomia = new Zennerex.CytaTia.CtrlBasicos.ZennerexCheckBox();
            this.cam_lugarNacimiento = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.cam_pueblo = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.cam_piso = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.cam_letra = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.cam_nivelEstudios = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
            this.cam_cp = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.cam_fechaNacimiento = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.cam_numero = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.cam_municipio = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.cam_direccion = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.cam_provincia = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.cam_dni = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.tabPageDeudaCobro = new Zennerex.CytaTia.CtrlHeredado.miTabPage();
            this.panCobros = new Zennerex.CytaTia.CtrlHeredado.miPanel();
            this.gridCobros = new Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid();
            this.gridCobros_Estilo = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
            this.gridCobros_EstiloNav0 = new Zennerex.CytaTia.CtrlNavega.ZennerexDataGridBotonNavega();
            this.gridCobros_EstiloCol0 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridCobros_EstiloCol1 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridCobros_EstiloCol2 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridCobros_EstiloCol3 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridCobros_EstiloCol5 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridCobros_EstiloCol4 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.splitCobrosPagos = new System.Windows.Forms.Splitter();
            this.panConceptos = new Zennerex.CytaTia.CtrlHeredado.miPanel();
            this.gridDeudas = new Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid();
            this.gridDeudas_Estilo = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
            this.gridDeudas_EstiloCol01 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridDeudas_EstiloCol02 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridDeudas_EstiloCol03 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridDeudas_EstiloNav0 = new Zennerex.CytaTia.CtrlNavega.ZennerexDataGridBotonNavega();
            this.gridDeudas_EstiloCol3 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridDeudas_EstiloCol9 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridDeudas_EstiloCol4 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridDeudas_EstiloCol5 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridDeudas_EstiloCol6 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridDeudas_EstiloCol7 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridDeudas_EstiloCol8 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.panConceptosInf = new Zennerex.CytaTia.CtrlHeredado.miPanel();
            this.dia_FiltroDeudas_Fecha = new Zennerex.CytaTia.CtrlBasicos.ZennerexCheckBox();
            this.label44 = new System.Windows.Forms.Label();
            this.cal_FiltroImp = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.cal_FiltroCant = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.dia_FiltroDeudas_Cod = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.panResumenConcepCobros = new Zennerex.CytaTia.CtrlHeredado.miPanel();
            this.grAñadeDeuda = new System.Windows.Forms.GroupBox();
            this.nav_DeudaConcepto = new Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton();
            this.dia_DeudaConcepto = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.dia_DeudaCant = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.btNewDeuda = new Zennerex.CytaTia.CtrlAuxiliares.ZennerexButton();
            this.btNewDeudaList = new System.Windows.Forms.ImageList(this.components);
            this.grAñadePracticas = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
            this.label30 = new System.Windows.Forms.Label();
            this.dia_PracticaConcepto = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.dia_PracticaCant = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.btNewPractica = new Zennerex.CytaTia.CtrlAuxiliares.ZennerexButton();
            this.btNewPracticaList = new System.Windows.Forms.ImageList(this.components);
            this.btNewCobro = new Zennerex.CytaTia.CtrlAuxiliares.ZennerexButton();
            this.btNewCobroList = new System.Windows.Forms.ImageList(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cal_DeudaActual = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.cal_SumaCobro = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.cal_SumaDeuda = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.tabPagePracticas = new Zennerex.CytaTia.CtrlHeredado.miTabPage();
            this.gridPracticas = new Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid();
            this.gridPracticas_Estilo = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
            this.gridPracticas_EstiloCol01 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridPracticas_EstiloCol02 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridPracticas_EstiloCol03 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridPracticas_EstiloCol4 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridPracticas_EstiloCol5 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridPracticas_EstiloCol3 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridPracticas_EstiloCol11 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridBoolColumn();
            this.gridPracticas_EstiloCol7 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridPracticas_EstiloCol8 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.miPanel2 = new Zennerex.CytaTia.CtrlHeredado.miPanel();
            this.cal_Practicas_Total = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.cal_Practicas_SiPlanificadas = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.cal_Practicas_NoPlanificadas = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.cal_Practicas_NoPresentado = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.cal_Practicas_NoRealizadas = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.cal_Practicas_SiRealizadas = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.miPanel1 = new Zennerex.CytaTia.CtrlHeredado.miPanel();
            this.label47 = new System.Windows.Forms.Label();
            this.tabPageTrafico = new Zennerex.CytaTia.CtrlHeredado.miTabPage();
            this.panRequisitosTrafico = new Zennerex.CytaTia.CtrlHeredado.miPanel();
            this.gridRequisitos = new Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid();
            this.gridRequisitos_Est = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
            this.gridRequisitos_EstCol00 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridRequisitos_EstCol01 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridRequisitos_EstCol02 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridRequisitos_EstNav_Ficha = new Zennerex.CytaTia.CtrlNavega.ZennerexDataGridBotonNavega();
            this.gridRequisitos_EstCol10 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridRequisitos_EstNav10 = new Zennerex.CytaTia.CtrlNavega.ZennerexDataGridBotonNavega();
            this.gridRequisitos_EstCol11 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridRequisitos_EstCol15 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridRequisitos_EstNav15 = new Zennerex.CytaTia.CtrlNavega.ZennerexDataGridBotonNavega();
            this.gridRequisitos_EstCol20 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridRequisitos_EstCol25 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridRequisitos_EstCol30 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridRequisitos_EstCol31 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridRequisitos_EstCol32 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridRequisitos_EstCol34 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridRequisitos_EstCol35 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridRequisitos_EstCol33 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridRequisitos_EstCol40 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridRequisitos_EstCol41a = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridRequisitos_EstCol41b = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.panRequisitosTraficoBot = new Zennerex.CytaTia.CtrlHeredado.miPanel();
            this.pan_ReqTraf_apto = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
            this.dia_ReqTraf_NomExaminador = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.dia_ReqTraf_CodExaminador = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
            this.label59 = new System.Windows.Forms.Label();
            this.dia_ReqTraf_seccionExpediente = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.dia_ReqTraf_linea = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.dia_ReqTraf_PruebaDescrip = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.dia_ReqTraf_Prueba = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.dia_ReqTraf_numExpediente = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.dia_ReqTraf_fechaRealizado = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.dia_ReqTraf_apto = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.miGroupBox3 = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cam_codigo_Aviso = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.cam_carnet_FechaObtencion = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.cam_carnet_FechaCaducidad = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.gr_UltTrafico = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
            this.cal_UltTrafico_Tipo = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.cal_UltTrafico_NumPresenta = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.cal_UltTrafico_Evaluacion = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.cal_UltTrafico_Codigo = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.cal_UltTrafico_Fecha = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.gridExento = new Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid();
            this.gridExento_Estilo = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
            this.gridExento_EstiloCol1 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridExento_EstiloCol2 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridExento_EstiloCol3 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridExento_EstiloCol4 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridExento_EstiloCol5 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridExento_EstiloCol6 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridExento_EstiloCol7 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.tabPageCarnetsTarifas = new Zennerex.CytaTia.CtrlHeredado.miTabPage();
            this.splitCarnetsVertical = new System.Windows.Forms.Splitter();
            this.panTarifasDer = new Zennerex.CytaTia.CtrlHeredado.miPanel();
            this.panTarifas_Tarifas = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
            this.gridTarifas = new Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid();
            this.gridTarifas_Est = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
            this.gridTarifas_EstCol00 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridTarifas_EstCol01 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridTarifas_EstCol02 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridTarifas_EstCol1 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridTarifas_EstNav = new Zennerex.CytaTia.CtrlNavega.ZennerexDataGridBotonNavega();
            this.gridTarifas_EstCol2 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridTarifas_EstCol3 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridTarifas_EstNav_Ficha = new Zennerex.CytaTia.CtrlNavega.ZennerexDataGridBotonNavega();
            this.panTarifasIzq = new Zennerex.CytaTia.CtrlHeredado.miPanel();
            this.panTarifas_CarnetsQuiere = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
            this.gridCarnetTiene = new Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid();
            this.gridCarnetTiene_Est = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
            this.gridCarnetTiene_EstCol00 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridCarnetTiene_EstCol01 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridCarnetTiene_EstCol02 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridCarnetTiene_EstCol1 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridComboBoxColumn();
            this.gridCarnetTiene_EstNav = new Zennerex.CytaTia.CtrlNavega.ZennerexDataGridBotonNavega();
            this.gridCarnetTiene_EstCol2 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridCarnetTiene_EstCol3 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridCarnetTiene_EstNav_Ficha = new Zennerex.CytaTia.CtrlNavega.ZennerexDataGridBotonNavega();
            this.panTarifas_BtCalc = new Zennerex.CytaTia.CtrlHeredado.miPanel();
            this.btCalcConceptos = new Zennerex.CytaTia.CtrlAuxiliares.ZennerexButton();
            this.btCalcConceptosList = new System.Windows.Forms.ImageList(this.components);
            this.tabPageImpre = new Zennerex.CytaTia.CtrlHeredado.miTabPage();
            this.miGroupBox1 = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
            this.btImpExpediente = new Zennerex.CytaTia.CtrlAuxiliares.ZennerexButton();
            this.btImpExpedienteList = new System.Windows.Forms.ImageList(this.components);
            this.grVarios = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
            this.cam_ctaContab = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.grImpresos = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
            this.btImpContrato = new Zennerex.CytaTia.CtrlAuxiliares.ZennerexButton();
            this.btImpContratoList = new System.Windows.Forms.ImageList(this.components);
            this.btImpCarpeta = new Zennerex.CytaTia.CtrlAuxiliares.ZennerexButton();
            this.btImpCarpetaList = new System.Windows.Forms.ImageList(this.components);
            this.btImpCarpetaAct = new Zennerex.CytaTia.CtrlAuxiliares.ZennerexButton();
            this.tabPageObs = new Zennerex.CytaTia.CtrlHeredado.miTabPage();
            this.grObsCobro = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
            this.cam_obsCobro = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.splitObsInf = new System.Windows.Forms.Splitter();
            this.splitObsSup = new System.Windows.Forms.Splitter();
            this.grObsGen = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
            this.cam_obsGeneral = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.grObsHorario = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
            this.cam_obsHorario = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.tabPageVisualZennerex = new Zennerex.CytaTia.CtrlHeredado.miTabPage();
            this.miPanelTableLayout1 = new Zennerex.CytaTia.CtrlHeredado.miPanelTableLayout();
            this.miGroupBox2 = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
            this.visualZennerex_mensaje = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.visualZennerex_gridFamilias = new System.Windows.Forms.DataGrid();
            this.visualZennerex_gridFamilias_Estilo = new System.Windows.Forms.DataGridTableStyle();
            this.visualZennerex_gridFamilias_EstiloCol1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.visualZennerex_gridFamilias_EstiloCol2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.visualZennerex_gridFamilias_EstiloCol3 = new System.Windows.Forms.DataGridBoolColumn();
            this.lisImgTabs = new System.Windows.Forms.ImageList(this.components);
            this.label37 = new System.Windows.Forms.Label();
            this.cal_codigo_CarnetQuiere = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.nav_codigo_CarnetQuiere = new Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton();
            this.cam_codigo_CarnetQuiere = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cal_seccionNombre = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.menuItem1 = new Zennerex.CytaTia.CtrlVarios.ZennerexMenuItem();
            this.menuItem2 = new Zennerex.CytaTia.CtrlVarios.ZennerexMenuItem();
            this.menuItem3 = new Zennerex.CytaTia.CtrlVarios.ZennerexMenuItem();
            this.menuItem4 = new Zennerex.CytaTia.CtrlVarios.ZennerexMenuItem();
            this.menuItem5 = new Zennerex.CytaTia.CtrlVarios.ZennerexMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cam_drvLoc_Pin = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.btCuestionesVarias = new Zennerex.CytaTia.CtrlAuxiliares.ZennerexButton();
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
            this.tabDatos.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            this.panGenInf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTlfn)).BeginInit();
            this.panGenSup.SuspendLayout();
            this.panSexo.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_foto)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPageDeudaCobro.SuspendLayout();
            this.panCobros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCobros)).BeginInit();
            this.panConceptos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDeudas)).BeginInit();
            this.panConceptosInf.SuspendLayout();
            this.panResumenConcepCobros.SuspendLayout();
            this.grAñadeDeuda.SuspendLayout();
            this.grAñadePracticas.SuspendLayout();
            this.tabPagePracticas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPracticas)).BeginInit();
            this.miPanel2.SuspendLayout();
            this.miPanel1.SuspendLayout();
            this.tabPageTrafico.SuspendLayout();
            this.panRequisitosTrafico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRequisitos)).BeginInit();
            this.panRequisitosTraficoBot.SuspendLayout();
            this.pan_ReqTraf_apto.SuspendLayout();
            this.miGroupBox3.SuspendLayout();
            this.gr_UltTrafico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridExento)).BeginInit();
            this.tabPageCarnetsTarifas.SuspendLayout();
            this.panTarifasDer.SuspendLayout();
            this.panTarifas_Tarifas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTarifas)).BeginInit();
            this.panTarifasIzq.SuspendLayout();
            this.panTarifas_CarnetsQuiere.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCarnetTiene)).BeginInit();
            this.panTarifas_BtCalc.SuspendLayout();
            this.tabPageImpre.SuspendLayout();
            this.miGroupBox1.SuspendLayout();
            this.grVarios.SuspendLayout();
            this.grImpresos.SuspendLayout();
            this.tabPageObs.SuspendLayout();
            this.grObsCobro.SuspendLayout();
            this.grObsGen.SuspendLayout();
            this.grObsHorario.SuspendLayout();
            this.tabPageVisualZennerex.SuspendLayout();
            this.miPanelTableLayout1.SuspendLayout();
            this.miGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.visualZennerex_gridFamilias)).BeginInit();
            this.SuspendLayout();
            // 
            // tabsMant
            // 
            this.tabsMant.ItemSize = new System.Drawing.Size(99, 20);
            this.tabsMant.Size = new System.Drawing.Size(770, 535);
            this.tabsMant.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            // 
            // tabFicha
            // 
            this.tabFicha.Location = new System.Drawing.Point(4, 24);
            this.tabFicha.Size = new System.Drawing.Size(762, 507);
            // 
            // TFic_GrCen
            // 
            this.TFic_GrCen.Controls.Add(this.tabDatos);
            this.TFic_GrCen.Location = new System.Drawing.Point(5, 87);
            this.TFic_GrCen.Size = new System.Drawing.Size(748, 361);
            // 
            // TFic_GrDer
            // 
            this.TFic_GrDer.Location = new System.Drawing.Point(753, 87);
            this.TFic_GrDer.Size = new System.Drawing.Size(5, 361);
            // 
            // TFic_GrIzq
            // 
            this.TFic_GrIzq.Location = new System.Drawing.Point(0, 87);
            this.TFic_GrIzq.Size = new System.Drawing.Size(5, 361);
            // 
            // TFic_GrInf
            // 
            this.TFic_GrInf.Location = new System.Drawing.Point(0, 448);
            this.TFic_GrInf.Size = new System.Drawing.Size(758, 55);
            // 
            // TFic_GrSup
            // 
            this.TFic_GrSup.Controls.Add(this.cam_drvLoc_Pin);
            this.TFic_GrSup.Controls.Add(this.label41);
            this.TFic_GrSup.Controls.Add(this.cam_apellido1);
            this.TFic_GrSup.Controls.Add(this.cam_apellido2);
            this.TFic_GrSup.Controls.Add(this.cam_nombre);
            this.TFic_GrSup.Controls.Add(this.label6);
            this.TFic_GrSup.Controls.Add(this.cal_seccionNombre);
            this.TFic_GrSup.Controls.Add(this.label5);
            this.TFic_GrSup.Controls.Add(this.label2);
            this.TFic_GrSup.Controls.Add(this.label37);
            this.TFic_GrSup.Controls.Add(this.cam_codigo_CarnetQuiere);
            this.TFic_GrSup.Controls.Add(this.nav_codigo_CarnetQuiere);
            this.TFic_GrSup.Controls.Add(this.cal_codigo_CarnetQuiere);
            this.TFic_GrSup.Size = new System.Drawing.Size(758, 87);
            this.TFic_GrSup.Controls.SetChildIndex(this.cal_codigo_CarnetQuiere, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.nav_codigo_CarnetQuiere, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.cam_codigo_CarnetQuiere, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.label37, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.label2, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.TFic_GrCodigos, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.label5, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.cal_seccionNombre, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.label6, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.cam_nombre, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.cam_apellido2, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.cam_apellido1, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.label41, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.cam_drvLoc_Pin, 0);
            // 
            // TFic_GrCodigos
            // 
            this.TFic_GrCodigos.Controls.Add(this.cod_seccion);
            this.TFic_GrCodigos.Controls.Add(this.cod_numMatricula);
            this.TFic_GrCodigos.Controls.Add(this.nav_Seccion);
            this.TFic_GrCodigos.Controls.Add(this.label3);
            this.TFic_GrCodigos.Controls.Add(this.label1);
            this.TFic_GrCodigos.Size = new System.Drawing.Size(244, 87);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.label1, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.label3, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.nav_Seccion, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.TFic_BtNueva, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.cod_numMatricula, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.cod_seccion, 0);
            // 
            // TFic_GrInfDer
            // 
            this.TFic_GrInfDer.Location = new System.Drawing.Point(439, 0);
            // 
            // TFic_GrInfCen
            // 
            this.TFic_GrInfCen.Size = new System.Drawing.Size(254, 51);
            // 
            // TFic_BtCancelar
            // 
            this.TFic_BtCancelar.ImageIndex = 1;
            // 
            // TFic_BtNueva
            // 
            this.TFic_BtNueva.Location = new System.Drawing.Point(188, 32);
            this.TFic_BtNueva.Size = new System.Drawing.Size(48, 50);
            this.TFic_BtNueva.Text = "Nuevo";
            // 
            // tabLista
            // 
            this.tabLista.Location = new System.Drawing.Point(4, 24);
            this.tabLista.Size = new System.Drawing.Size(762, 507);
            // 
            // TLis_GrIzq
            // 
            this.TLis_GrIzq.Location = new System.Drawing.Point(0, 0);
            this.TLis_GrIzq.Size = new System.Drawing.Size(20, 503);
            // 
            // TLis_GrDer
            // 
            this.TLis_GrDer.Location = new System.Drawing.Point(738, 0);
            this.TLis_GrDer.Size = new System.Drawing.Size(20, 503);
            // 
            // TLis_GrSup
            // 
            this.TLis_GrSup.Location = new System.Drawing.Point(20, 0);
            this.TLis_GrSup.Size = new System.Drawing.Size(718, 40);
            // 
            // TLis_GrInf
            // 
            this.TLis_GrInf.Location = new System.Drawing.Point(20, 448);
            this.TLis_GrInf.Size = new System.Drawing.Size(718, 55);
            // 
            // TLis_GrCen
            // 
            this.TLis_GrCen.Location = new System.Drawing.Point(20, 40);
            this.TLis_GrCen.Size = new System.Drawing.Size(718, 408);
            // 
            // TLis_GrInfDer
            // 
            this.TLis_GrInfDer.Location = new System.Drawing.Point(499, 0);
            // 
            // TLis_GrInfCen
            // 
            this.TLis_GrInfCen.Size = new System.Drawing.Size(254, 51);
            // 
            // TLis_DataGrid
            // 
            this.TLis_DataGrid.Calculado_Formula = new string[] {
        "SELECT",
        "   *,",
        " ( SELECT {{jet.solo1}} numero",
        "   FROM Alumnos_Tlfns",
        "   WHERE Alumnos_Tlfns.seccion=Alumnos.seccion",
        "     AND Alumnos_Tlfns.numMatricula=Alumnos.numMatricula",
        "   ORDER BY Alumnos_Tlfns.linea",
        "   {{mysql.solo1}}",
        " ) AS CAL_TELF",
        "FROM",
        "   Alumnos",
        "ORDER BY",
        "   Alumnos.fechaBaja,",
        "   Alumnos.apellido1,  Alumnos.apellido2,  Alumnos.nombre",
        ";"};
            this.TLis_DataGrid.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
            this.TLis_DataGrid.Size = new System.Drawing.Size(718, 408);
            this.TLis_DataGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.TLis_DataGrid_Estilo});
            // 
            // frZennerexBordeSup
            // 
            this.frZennerexBordeSup.Size = new System.Drawing.Size(784, 7);
            // 
            // frZennerexBordeInf
            // 
            this.frZennerexBordeInf.Location = new System.Drawing.Point(0, 542);
            this.frZennerexBordeInf.Size = new System.Drawing.Size(784, 22);
            // 
            // frZennerexBordeIzq
            // 
            this.frZennerexBordeIzq.Size = new System.Drawing.Size(7, 535);
            // 
            // frZennerexBordeDer
            // 
            this.frZennerexBordeDer.Location = new System.Drawing.Point(777, 7);
            this.frZennerexBordeDer.Size = new System.Drawing.Size(7, 535);
            // 
            // frZennerexBordeCen
            // 
            this.frZennerexBordeCen.Size = new System.Drawing.Size(770, 535);
            // 
            // MenuZennerexFr
            // 
            this.MenuZennerexFr.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem1});
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 28);
            this.label1.TabIndex = 2;
            this.label1.Text = "Sección:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(254, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 22);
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
        "FROM Secciones",
        "ORDER BY codigo",
        ";"};
            this.cod_seccion.ListaValoresRellena = null;
            this.cod_seccion.Location = new System.Drawing.Point(117, 2);
            this.cod_seccion.MaxDropDownItems = 12;
            this.cod_seccion.Name = "cod_seccion";
            this.cod_seccion.Navega_FichaRelacionada_HaDeExistir = true;
            this.cod_seccion.Navega_FicheroRelacionado = "Secciones";
            this.cod_seccion.NavegaFormula = new string[] {
        "ThisAsociado>Navega.codigo"};
            this.cod_seccion.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Genericos.FrSecciones";
            this.cod_seccion.NombreCampo = "seccion";
            this.cod_seccion.PierdeFocoAutomatico = true;
            this.cod_seccion.Size = new System.Drawing.Size(70, 28);
            this.cod_seccion.TabIndex = 0;
            this.cod_seccion.TabIndexPrincipal = true;
            // 
            // cod_numMatricula
            // 
            this.cod_numMatricula.BackColor = System.Drawing.Color.LemonChiffon;
            this.cod_numMatricula.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_REAL;
            this.cod_numMatricula.Location = new System.Drawing.Point(117, 32);
            this.cod_numMatricula.Name = "cod_numMatricula";
            this.cod_numMatricula.NombreCampo = "numMatricula";
            this.cod_numMatricula.Size = new System.Drawing.Size(69, 26);
            this.cod_numMatricula.TabIndex = 1;
            // 
            // cam_nombre
            // 
            this.cam_nombre.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cam_nombre.Location = new System.Drawing.Point(326, 42);
            this.cam_nombre.Name = "cam_nombre";
            this.cam_nombre.NombreCampo = "nombre";
            this.cam_nombre.Size = new System.Drawing.Size(208, 21);
            this.cam_nombre.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(4, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(112, 28);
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
            this.TLis_DataGrid_EstiloCol7,
            this.TLis_DataGrid_EstiloCol8});
            this.TLis_DataGrid_Estilo.GridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(154)))), ((int)(((byte)(217)))));
            this.TLis_DataGrid_Estilo.HeaderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(198)))), ((int)(((byte)(233)))));
            this.TLis_DataGrid_Estilo.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TLis_DataGrid_Estilo.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.TLis_DataGrid_Estilo.LinkColor = System.Drawing.Color.Black;
            this.TLis_DataGrid_Estilo.ReadOnly = true;
            this.TLis_DataGrid_Estilo.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(134)))), ((int)(((byte)(203)))));
            this.TLis_DataGrid_Estilo.SelectionForeColor = System.Drawing.Color.White;
            // 
            // TLis_DataGrid_EstiloCol1
            // 
            this.TLis_DataGrid_EstiloCol1.Format = "";
            this.TLis_DataGrid_EstiloCol1.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol1.HeaderText = "Sección";
            this.TLis_DataGrid_EstiloCol1.MappingName = "seccion";
            this.TLis_DataGrid_EstiloCol1.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Genericos.FrSecciones";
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
            // TLis_DataGrid_EstiloCol8
            // 
            this.TLis_DataGrid_EstiloCol8.Format = "";
            this.TLis_DataGrid_EstiloCol8.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol8.HeaderText = "Teléfono";
            this.TLis_DataGrid_EstiloCol8.MappingName = "CAL_TELF";
            this.TLis_DataGrid_EstiloCol8.NullText = "";
            this.TLis_DataGrid_EstiloCol8.Width = 80;
            // 
            // nav_Seccion
            // 
            this.nav_Seccion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.nav_Seccion.ControlAsociado = this.cod_seccion;
            this.nav_Seccion.Cursor = System.Windows.Forms.Cursors.Help;
            this.nav_Seccion.ForeColor = System.Drawing.Color.Black;
            this.nav_Seccion.Image = ((System.Drawing.Image)(resources.GetObject("nav_Seccion.Image")));
            this.nav_Seccion.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.nav_Seccion.Location = new System.Drawing.Point(190, 2);
            this.nav_Seccion.Name = "nav_Seccion";
            this.nav_Seccion.Size = new System.Drawing.Size(32, 28);
            this.nav_Seccion.TabIndex = 10;
            this.nav_Seccion.TabStop = false;
            this.nav_Seccion.UseVisualStyleBackColor = false;
            // 
            // cam_apellido2
            // 
            this.cam_apellido2.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_apellido2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cam_apellido2.Location = new System.Drawing.Point(534, 20);
            this.cam_apellido2.Name = "cam_apellido2";
            this.cam_apellido2.NombreCampo = "apellido2";
            this.cam_apellido2.Size = new System.Drawing.Size(201, 21);
            this.cam_apellido2.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(255, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 22);
            this.label5.TabIndex = 1;
            this.label5.Text = "Apellidos:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_apellido1
            // 
            this.cam_apellido1.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_apellido1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cam_apellido1.Location = new System.Drawing.Point(326, 20);
            this.cam_apellido1.Name = "cam_apellido1";
            this.cam_apellido1.NombreCampo = "apellido1";
            this.cam_apellido1.Size = new System.Drawing.Size(205, 21);
            this.cam_apellido1.TabIndex = 2;
            this.cam_apellido1.TabIndexPrincipal = true;
            // 
            // tabDatos
            // 
            this.tabDatos.BackColorBotonSelec = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(190)))), ((int)(((byte)(230)))));
            this.tabDatos.BackColorBotonUnselec = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(215)))), ((int)(((byte)(240)))));
            this.tabDatos.BackColorResto = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(245)))), ((int)(((byte)(250)))));
            this.tabDatos.Controls.Add(this.tabPageGeneral);
            this.tabDatos.Controls.Add(this.tabPageDeudaCobro);
            this.tabDatos.Controls.Add(this.tabPagePracticas);
            this.tabDatos.Controls.Add(this.tabPageTrafico);
            this.tabDatos.Controls.Add(this.tabPageCarnetsTarifas);
            this.tabDatos.Controls.Add(this.tabPageImpre);
            this.tabDatos.Controls.Add(this.tabPageObs);
            this.tabDatos.Controls.Add(this.tabPageVisualZennerex);
            this.tabDatos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDatos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabDatos.ForeColor = System.Drawing.Color.Black;
            this.tabDatos.ForeColorBoton = System.Drawing.Color.Black;
            this.tabDatos.HotTrack = true;
            this.tabDatos.ImageList = this.lisImgTabs;
            this.tabDatos.Location = new System.Drawing.Point(0, 0);
            this.tabDatos.Multiline = true;
            this.tabDatos.Name = "tabDatos";
            this.tabDatos.Padding = new System.Drawing.Point(6, 2);
            this.tabDatos.SelectedIndex = 0;
            this.tabDatos.ShowToolTips = true;
            this.tabDatos.Size = new System.Drawing.Size(748, 361);
            this.tabDatos.TabIndex = 0;
            this.tabDatos.UsaColoresPersonalizados = false;
            this.tabDatos.Resize += new System.EventHandler(this.tabDatos_Resize);
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.AutoScroll = true;
            this.tabPageGeneral.BackColor = System.Drawing.SystemColors.Window;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
        }
        #endregion
    }
}
