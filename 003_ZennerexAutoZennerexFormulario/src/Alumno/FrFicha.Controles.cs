/*
 * Declares the controls of the FrFicha form, a subclass of Mantenimiento, along with its
 * constructor and disposal. None of the fields has an initializer, so each is null until something
 * assigns it. The constructor calls InitializeComponent first and inicializaFormulario second, so
 * the second call only ever sees the fields as the first left them. Because the class is partial,
 * members in its other parts can use even the private fields here, and any rename or change of
 * type must be matched there. Five fields are public, so code outside the class can reach those as
 * well.
 */
namespace Zennerex.AutoZennerex.Formulario.Alumno
{
	public partial class FrFicha : Zennerex.AutoZennerex.Plantillas.Mantenimiento
	{
		/// <summary>
		/// Every Label here uses the standard WinForms type, while most input controls use Zennerex
		/// types. The label numbers are not declared in order (label10, label16 and label4 appear
		/// far from their neighbours), so pair a label with its input by how it is set up, not by
		/// its number.
		/// </summary>
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_nombre;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox cod_seccion;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cod_numMatricula;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// This table style has eight text column fields, Col1 to Col8, declared in three separate
		/// runs further down. Field order in C# never sets column order: a DataGrid shows columns
		/// in the order they are added to the style's GridColumnStyles collection.
		/// </summary>
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle TLis_DataGrid_Estilo;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol1;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol2;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol3;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol4;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol5;
		private Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton nav_Seccion;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_apellido2;
		private System.Windows.Forms.Label label5;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_apellido1;
		/// <summary>
		/// The gridCobros fields are declared in an odd order. The style and Col1 to Col5 come
		/// first, and Col0 and the ZennerexDataGridBotonNavega column Nav0 come later, so look up
		/// the full name rather than reading the list top to bottom.
		/// </summary>
		private Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid gridCobros;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle gridCobros_Estilo;
		/// <summary>
		/// This grid is public, unlike most grids on the form, so code outside FrFicha can reach
		/// it. Its table style gridDeudas_Estilo and all its columns are declared much further
		/// down.
		/// </summary>
		public Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid gridDeudas;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridCobros_EstiloCol1;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridCobros_EstiloCol2;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridCobros_EstiloCol3;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridCobros_EstiloCol4;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridCobros_EstiloCol5;
		/// <summary>
		/// A WinForms Splitter resizes the docked control just before it in the parent's docking
		/// order. Reordering or redocking the sibling panels changes which pane this splitter
		/// drags, and the same holds for the other three Splitter fields.
		/// </summary>
		private System.Windows.Forms.Splitter splitCobrosPagos;
		private System.Windows.Forms.Label label6;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_seccionNombre;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_SumaDeuda;
		private Zennerex.CytaTia.CtrlAuxiliares.ZennerexTabControl tabDatos;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private Zennerex.CytaTia.CtrlAuxiliares.ZennerexButton btNewCobro;
		/// <summary>
		/// This field is declared after Col1 to Col5 of the same style even though its suffix is
		/// lower. The number in a column name tells you nothing about where the column is shown.
		/// </summary>
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridCobros_EstiloCol0;
		private Zennerex.CytaTia.CtrlNavega.ZennerexDataGridBotonNavega gridCobros_EstiloNav0;
		private Zennerex.CytaTia.CtrlHeredado.miPanel panResumenConcepCobros;
		private System.Windows.Forms.Splitter splitCarnetsVertical;
		/// <summary>
		/// This grid mixes column types. gridCarnetTiene_EstCol1, declared much further down, is a
		/// ZennerexDataGridComboBoxColumn; the others are text columns, plus two
		/// ZennerexDataGridBotonNavega fields.
		/// </summary>
		private Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid gridCarnetTiene;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle gridCarnetTiene_Est;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridCarnetTiene_EstCol00;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridCarnetTiene_EstCol01;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridCarnetTiene_EstCol02;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridCarnetTiene_EstCol2;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridCarnetTiene_EstCol3;
		private Zennerex.CytaTia.CtrlNavega.ZennerexDataGridBotonNavega gridCarnetTiene_EstNav;
		private Zennerex.CytaTia.CtrlNavega.ZennerexDataGridBotonNavega gridCarnetTiene_EstNav_Ficha;
		/// <summary>
		/// This grid is public, like gridDeudas, so it can be reached from outside the form.
		/// Changing its name or access affects any such caller as well as the other parts of this
		/// partial class.
		/// </summary>
		public Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid gridTarifas;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle gridTarifas_Est;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridTarifas_EstCol00;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridTarifas_EstCol01;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridTarifas_EstCol02;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridTarifas_EstCol1;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridTarifas_EstCol2;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridTarifas_EstCol3;
		private Zennerex.CytaTia.CtrlNavega.ZennerexDataGridBotonNavega gridTarifas_EstNav;
		private Zennerex.CytaTia.CtrlNavega.ZennerexDataGridBotonNavega gridTarifas_EstNav_Ficha;
		private Zennerex.CytaTia.CtrlAuxiliares.ZennerexButton btCalcConceptos;
		/// <summary>
		/// The gridRequisitos column suffixes are neither contiguous nor declared in order. Col15,
		/// Col10, Col32, Col11 and Col25 come later, Col40 and Col41b are further down still, and
		/// Col41a comes after Col41b. Search for a full name rather than counting columns.
		/// </summary>
		private Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid gridRequisitos;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle gridRequisitos_Est;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridRequisitos_EstCol00;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridRequisitos_EstCol01;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridRequisitos_EstCol02;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridRequisitos_EstCol20;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridRequisitos_EstCol30;
		private Zennerex.CytaTia.CtrlNavega.ZennerexDataGridBotonNavega gridRequisitos_EstNav_Ficha;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_foto;
		private System.Windows.Forms.Label label11;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_dni;
		private System.Windows.Forms.Label label12;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_direccion;
		private System.Windows.Forms.Label label13;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_numero;
		private System.Windows.Forms.Label label14;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_piso;
		private System.Windows.Forms.Label label15;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_letra;
		private System.Windows.Forms.Label label17;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_provincia;
		private System.Windows.Forms.Label label18;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_pueblo;
		private System.Windows.Forms.Label label19;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_municipio;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_cp;
		/// <summary>
		/// Dates on this form live in ZennerexTextBox fields, not in a date-picker type. This
		/// applies to alta, nacimiento, baja, the contract and carnet dates, dniCaduca and the
		/// fields for the latest traffic exam. How they are parsed and checked therefore depends on
		/// that text box class.
		/// </summary>
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_fechaAlta;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_fechaNacimiento;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label23;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_fechaBaja;
		private Zennerex.CytaTia.CtrlHeredado.miPanel panGenSup;
		private Zennerex.CytaTia.CtrlHeredado.miPanel panGenInf;
		/// <summary>
		/// In this grid, Col3 is a ZennerexDataGridComboBoxColumn declared much lower down; the
		/// other columns are text columns, plus one ZennerexDataGridBotonNavega field.
		/// </summary>
		private Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid gridTlfn;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle gridTlfn_Est;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridTlfn_EstCol00;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridTlfn_EstCol01;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridTlfn_EstCol02;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridTlfn_EstCol2;
		private Zennerex.CytaTia.CtrlNavega.ZennerexDataGridBotonNavega gridTlfn_EstNav_Ficha;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridTlfn_EstCol4;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridTlfn_EstCol5;
		/// <summary>
		/// Three group boxes, each with its own multi-field text box declared just below. The two
		/// splitters declared after them follow the docking-order rule of the other Splitter
		/// fields.
		/// </summary>
		private Zennerex.CytaTia.CtrlHeredado.miGroupBox grObsGen;
		private Zennerex.CytaTia.CtrlHeredado.miGroupBox grObsCobro;
		private Zennerex.CytaTia.CtrlHeredado.miGroupBox grObsHorario;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_obsGeneral;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_obsCobro;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_obsHorario;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridRequisitos_EstCol31;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridRequisitos_EstCol33;
		private System.Windows.Forms.Splitter splitObsSup;
		private System.Windows.Forms.Splitter splitObsInf;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridRequisitos_EstCol15;
		private Zennerex.CytaTia.CtrlNavega.ZennerexDataGridBotonNavega gridRequisitos_EstNav15;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridRequisitos_EstCol10;
		private Zennerex.CytaTia.CtrlNavega.ZennerexDataGridBotonNavega gridRequisitos_EstNav10;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridRequisitos_EstCol32;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridRequisitos_EstCol11;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridRequisitos_EstCol25;
		private System.Windows.Forms.Label label16;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox cam_nivelEstudios;
		/// <summary>
		/// A grid whose style has seven columns, Col1 to Col7, all ZennerexDataGridTextBoxColumn
		/// and declared together.
		/// </summary>
		private Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid gridExento;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle gridExento_Estilo;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridExento_EstiloCol1;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridExento_EstiloCol2;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridExento_EstiloCol3;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridExento_EstiloCol4;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridExento_EstiloCol5;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridExento_EstiloCol6;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridExento_EstiloCol7;
		private Zennerex.CytaTia.CtrlAuxiliares.ZennerexButton btImpContrato;
		/// <summary>
		/// The three fields for profesor are two ZennerexTextBox fields and one ZennerexComboBox,
		/// linked here by name only. The vehiculo fields further down follow a similar pattern.
		/// </summary>
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_NombreProfesor;
		private Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton nav_Codigo_Profesor;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox cam_codigo_Profesor;
		private System.Windows.Forms.Label label24;
		private Zennerex.CytaTia.CtrlHeredado.miGroupBox groupBox1;
		private Zennerex.CytaTia.CtrlHeredado.miGroupBox groupBox2;
		private System.Windows.Forms.Label label25;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox cam_codigo_Vehiculo;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_maticula_Vehiculo;
		private Zennerex.CytaTia.CtrlHeredado.miGroupBox groupBox3;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridComboBoxColumn gridCarnetTiene_EstCol1;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol6;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol7;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle gridDeudas_Estilo;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridDeudas_EstiloCol01;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridDeudas_EstiloCol02;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridDeudas_EstiloCol03;
		private Zennerex.CytaTia.CtrlNavega.ZennerexDataGridBotonNavega gridDeudas_EstiloNav0;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridDeudas_EstiloCol3;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridDeudas_EstiloCol4;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridDeudas_EstiloCol5;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridDeudas_EstiloCol6;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridDeudas_EstiloCol7;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridDeudas_EstiloCol8;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridDeudas_EstiloCol9;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_lugarNacimiento;
		private System.Windows.Forms.Label label26;
		/// <summary>
		/// Four ZennerexCheckBox fields declared together; cam_esTrasladoExpediente and
		/// dia_FiltroDeudas_Fecha are further check boxes declared elsewhere in the list.
		/// </summary>
		private Zennerex.CytaTia.CtrlBasicos.ZennerexCheckBox cam_idiomaAutonomia;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexCheckBox cam_lentes;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexCheckBox cam_condicionesRestrictivas;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexCheckBox cam_validezLimitada;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_centroReconocimiento;
		private System.Windows.Forms.Label label27;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridRequisitos_EstCol40;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridRequisitos_EstCol41b;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridComboBoxColumn gridTlfn_EstCol3;
		/// <summary>
		/// Five ZennerexMenuItem fields with generic names, numbered 1 to 5 and declared at four
		/// separate points. Their names say nothing about their roles.
		/// </summary>
		private Zennerex.CytaTia.CtrlVarios.ZennerexMenuItem menuItem1;
		private Zennerex.CytaTia.CtrlVarios.ZennerexMenuItem menuItem2;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexCheckBox cam_esTrasladoExpediente;
		/// <summary>
		/// The filter for deudas uses a combo box here and a check box, dia_FiltroDeudas_Fecha,
		/// declared much further down. The two text boxes cal_FiltroImp and cal_FiltroCant sit next
		/// to that check box.
		/// </summary>
		private Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox dia_FiltroDeudas_Cod;
		private System.Windows.Forms.Label label28;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox dia_PracticaConcepto;
		private System.Windows.Forms.Label label29;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox dia_PracticaCant;
		private Zennerex.CytaTia.CtrlHeredado.miPanel panConceptos;
		private Zennerex.CytaTia.CtrlHeredado.miPanel panConceptosInf;
		private Zennerex.CytaTia.CtrlAuxiliares.ZennerexButton btImpCarpeta;
		private System.Windows.Forms.Label label30;
		private Zennerex.CytaTia.CtrlHeredado.miGroupBox grAñadePracticas;
		private Zennerex.CytaTia.CtrlAuxiliares.ZennerexButton btNewPractica;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_DeudaActual;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_SumaCobro;
		/// <summary>
		/// The fields named after ReqTraf are declared across several places: the text boxes here,
		/// the combo box dia_ReqTraf_apto, dia_ReqTraf_seccionExpediente further down, and the
		/// examiner combo box and name box near the end.
		/// </summary>
		private Zennerex.CytaTia.CtrlHeredado.miPanel panRequisitosTrafico;
		private Zennerex.CytaTia.CtrlHeredado.miGroupBox pan_ReqTraf_apto;
		private Zennerex.CytaTia.CtrlHeredado.miPanel panRequisitosTraficoBot;
		private System.Windows.Forms.Label label31;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox dia_ReqTraf_apto;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label34;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox dia_ReqTraf_fechaRealizado;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox dia_ReqTraf_numExpediente;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox dia_ReqTraf_Prueba;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox dia_ReqTraf_PruebaDescrip;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox dia_ReqTraf_linea;
		private System.Windows.Forms.Label label36;
		private Zennerex.CytaTia.CtrlHeredado.miGroupBox panSexo;
		/// <summary>
		/// WinForms makes radio buttons mutually exclusive only among those with the same parent
		/// container. These two therefore act as a pair only while they share a parent, and moving
		/// one out of it breaks that.
		/// </summary>
		private Zennerex.CytaTia.CtrlBasicos.ZennerexRadioButton cam_esHombre_Si;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexRadioButton cam_esHombre_No;
		/// <summary>
		/// These ImageList fields are named after buttons, as are btNewDeudaList and
		/// btImpExpedienteList further down. The buttons btImpCarpetaAct and btCuestionesVarias
		/// have no list with a matching name.
		/// </summary>
		private System.Windows.Forms.ImageList btNewPracticaList;
		private System.Windows.Forms.ImageList btNewCobroList;
		private System.Windows.Forms.ImageList btImpContratoList;
		private System.Windows.Forms.ImageList btImpCarpetaList;
		private System.Windows.Forms.ImageList btCalcConceptosList;
		private System.Windows.Forms.Label label37;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_codigo_CarnetQuiere;
		private Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton nav_codigo_CarnetQuiere;
		/// <summary>
		/// This combo box is public, while the text box and ZennerexNavegaButton with the same
		/// CarnetQuiere suffix just above it are private.
		/// </summary>
		public Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox cam_codigo_CarnetQuiere;
		/// <summary>
		/// The tarifas area is split into right and left panels, with group boxes and a panel for
		/// the calc button between them. gridTarifas and btCalcConceptos are declared earlier in
		/// the list.
		/// </summary>
		private Zennerex.CytaTia.CtrlHeredado.miPanel panTarifasDer;
		private Zennerex.CytaTia.CtrlHeredado.miGroupBox panTarifas_Tarifas;
		private Zennerex.CytaTia.CtrlHeredado.miPanel panTarifas_BtCalc;
		private Zennerex.CytaTia.CtrlHeredado.miPanel panTarifasIzq;
		private Zennerex.CytaTia.CtrlHeredado.miGroupBox panTarifas_CarnetsQuiere;
		private Zennerex.CytaTia.CtrlMuestra.ZennerexPictureBox pic_foto;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_fechaCaducaContrato;
		private Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton nav_codigo_Vehiculo;
		private Zennerex.CytaTia.CtrlHeredado.miPanel panCobros;
		/// <summary>
		/// Eight miTabPage fields are declared: seven here and tabPagePracticas further down. A
		/// TabControl shows pages in the order of its TabPages collection, not in field order.
		/// lisImgTabs, just below, is a separate ImageList.
		/// </summary>
		private Zennerex.CytaTia.CtrlHeredado.miTabPage tabPageGeneral;
		private Zennerex.CytaTia.CtrlHeredado.miTabPage tabPageDeudaCobro;
		private Zennerex.CytaTia.CtrlHeredado.miTabPage tabPageTrafico;
		private Zennerex.CytaTia.CtrlHeredado.miTabPage tabPageCarnetsTarifas;
		private Zennerex.CytaTia.CtrlHeredado.miTabPage tabPageImpre;
		private Zennerex.CytaTia.CtrlHeredado.miTabPage tabPageObs;
		private Zennerex.CytaTia.CtrlHeredado.miTabPage tabPageVisualZennerex;
		private System.Windows.Forms.ImageList lisImgTabs;
		/// <summary>
		/// This grid and its style use the standard System.Windows.Forms types, not the Zennerex
		/// wrappers used by every other grid on this form. It does not get whatever the wrapper
		/// classes add.
		/// </summary>
		private System.Windows.Forms.DataGrid visualZennerex_gridFamilias;
		/// <summary>
		/// This style holds two text columns and a DataGridBoolColumn, all of the standard WinForms
		/// types, matching its grid.
		/// </summary>
		private System.Windows.Forms.DataGridTableStyle visualZennerex_gridFamilias_Estilo;
		private System.Windows.Forms.DataGridTextBoxColumn visualZennerex_gridFamilias_EstiloCol1;
		private System.Windows.Forms.DataGridTextBoxColumn visualZennerex_gridFamilias_EstiloCol2;
		private System.Windows.Forms.DataGridBoolColumn visualZennerex_gridFamilias_EstiloCol3;
		private System.Windows.Forms.ToolTip toolTip1;
		/// <summary>
		/// Both carnet date text boxes are public, unlike the other date fields, so outside code
		/// can read or set them directly.
		/// </summary>
		public Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_carnet_FechaObtencion;
		private System.Windows.Forms.Label label4;
		public Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_carnet_FechaCaducidad;
		private System.Windows.Forms.Label label35;
		/// <summary>
		/// The only group box on the form of the standard WinForms type; every other group box is a
		/// miGroupBox. Any look or behaviour that miGroupBox adds does not apply here.
		/// </summary>
		private System.Windows.Forms.GroupBox grAñadeDeuda;
		private System.Windows.Forms.Label label38;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox dia_DeudaConcepto;
		private System.Windows.Forms.Label label39;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox dia_DeudaCant;
		private Zennerex.CytaTia.CtrlAuxiliares.ZennerexButton btNewDeuda;
		private System.Windows.Forms.ImageList btNewDeudaList;
		private Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton nav_DeudaConcepto;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridRequisitos_EstCol41a;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox dia_ReqTraf_seccionExpediente;
		private System.Windows.Forms.Label label40;
		private Zennerex.CytaTia.CtrlAuxiliares.ZennerexButton btImpCarpetaAct;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_drvLoc_Pin;
		private System.Windows.Forms.Label label41;
		private Zennerex.CytaTia.CtrlVarios.ZennerexMenuItem menuItem3;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_codigo_Aviso;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Label label44;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_FiltroImp;
		private System.Windows.Forms.Label label43;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_FiltroCant;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexCheckBox dia_FiltroDeudas_Fecha;
		private Zennerex.CytaTia.CtrlHeredado.miGroupBox grVarios;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_ctaContab;
		private System.Windows.Forms.Label label45;
		private Zennerex.CytaTia.CtrlHeredado.miGroupBox grImpresos;
		private Zennerex.CytaTia.CtrlVarios.ZennerexMenuItem menuItem4;
		private System.Windows.Forms.ImageList btImpExpedienteList;
		private Zennerex.CytaTia.CtrlHeredado.miGroupBox miGroupBox1;
		private Zennerex.CytaTia.CtrlAuxiliares.ZennerexButton btImpExpediente;
		private Zennerex.CytaTia.CtrlVarios.ZennerexMenuItem menuItem5;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_dniCaduca;
		private System.Windows.Forms.Label label46;
		private Zennerex.CytaTia.CtrlHeredado.miPanelTableLayout miPanelTableLayout1;
		private Zennerex.CytaTia.CtrlHeredado.miGroupBox miGroupBox2;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox visualZennerex_mensaje;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol8;
		private Zennerex.CytaTia.CtrlHeredado.miTabPage tabPagePracticas;
		/// <summary>
		/// The practice grid's style has eight text columns plus the boolean column described
		/// above. The counter boxes for practicas below are separate ZennerexTextBox fields.
		/// </summary>
		private Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid gridPracticas;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle gridPracticas_Estilo;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridPracticas_EstiloCol01;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridPracticas_EstiloCol02;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridPracticas_EstiloCol03;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridPracticas_EstiloCol3;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridPracticas_EstiloCol4;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridPracticas_EstiloCol5;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridPracticas_EstiloCol7;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridPracticas_EstiloCol8;
		private Zennerex.CytaTia.CtrlHeredado.miPanel miPanel1;
		/// <summary>
		/// This is the only Zennerex boolean column in the practice grid; the other columns here
		/// are text.
		/// </summary>
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridBoolColumn gridPracticas_EstiloCol11;
		private System.Windows.Forms.Label label47;
		private Zennerex.CytaTia.CtrlHeredado.miPanel miPanel2;
		private System.Windows.Forms.Label label48;
		/// <summary>
		/// Six counter text boxes for practicas: Total, SiRealizadas, NoRealizadas, SiPlanificadas,
		/// NoPlanificadas and NoPresentado. They are declared out of order, so look each one up by
		/// its full name.
		/// </summary>
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_Practicas_SiRealizadas;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_Practicas_NoPlanificadas;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_Practicas_NoPresentado;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_Practicas_NoRealizadas;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.Label label49;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_Practicas_Total;
		private System.Windows.Forms.Label label53;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_Practicas_SiPlanificadas;
		private System.Windows.Forms.Label label52;
		private Zennerex.CytaTia.CtrlHeredado.miGroupBox miGroupBox3;
		/// <summary>
		/// This group box is declared next to five ZennerexTextBox fields named after UltTrafico:
		/// Fecha, Codigo, Tipo, NumPresenta and Evaluacion.
		/// </summary>
		private Zennerex.CytaTia.CtrlHeredado.miGroupBox gr_UltTrafico;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_UltTrafico_Fecha;
		private System.Windows.Forms.Label label54;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_UltTrafico_Codigo;
		private System.Windows.Forms.Label label55;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_UltTrafico_Tipo;
		private System.Windows.Forms.Label label58;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_UltTrafico_NumPresenta;
		private System.Windows.Forms.Label label57;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_UltTrafico_Evaluacion;
		private System.Windows.Forms.Label label56;
		/// <summary>
		/// The examiner is entered through a combo box for the code and a text box for the name,
		/// declared as a pair.
		/// </summary>
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox dia_ReqTraf_NomExaminador;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox dia_ReqTraf_CodExaminador;
		private System.Windows.Forms.Label label59;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridRequisitos_EstCol34;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridRequisitos_EstCol35;
		private Zennerex.CytaTia.CtrlAuxiliares.ZennerexButton btCuestionesVarias;

		/// <summary>
		/// Variable del diseñador necesaria.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The order is fixed: InitializeComponent runs before inicializaFormulario. If
		/// InitializeComponent throws, inicializaFormulario never runs and the exception leaves the
		/// constructor, so no form instance is returned.
		/// </summary>
		public FrFicha()
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();

			// This call must stay after InitializeComponent. Any field it read before that call
			// would still be null, because none of the fields here has an initializer.
			inicializaFormulario();
		}

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true for an explicit Dispose call and false on the finalizer path. Only
			// the true path touches the components container, because during finalization other
			// managed objects may already have been finalized.
			if( disposing )
			{
				// Nothing here assigns components, so it can be null when Dispose runs. Without
				// this check, an explicit Dispose would throw a NullReferenceException.
				if (components != null) 
				{
					// This runs before base.Dispose, so the components held in the container are
					// released while the base form is still intact.
					components.Dispose();
				}
			}

			// This is called on both paths, including when disposing is false, so Mantenimiento
			// gets its own Dispose(bool) call in every case. Leaving it out would skip whatever
			// cleanup the base classes do.
			base.Dispose( disposing );
		}
	}
}
