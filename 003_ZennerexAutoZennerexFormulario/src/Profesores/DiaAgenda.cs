/*
 * Declares the state and lifetime of a maintenance form, derived from Mantenimiento, laid out
 * around seven day grids with matching day buttons, six copy buttons, and groups of header and
 * detail controls. The constructor runs InitializeComponent and then inicializaFormulario, in that
 * order. Dispose releases the components container before handing off to the base class. Shared
 * grid state lives in fields: a DataSet and DataTable, an array field of grids, gridsCant set to
 * 7, and markers for the current grid, row and day that start null or at -1, plus busy flags that
 * start false.
 */
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using System.Data;
using System.Drawing;


using Zennerex;
using Zennerex.SelreRix;
using Zennerex.CytaTia;
using Zennerex.CytaTia.CtrlBasicos;
using Zennerex.CytaTia.CtrlNavega;
using Zennerex.CytaTia.CtrlAuxiliares;
using Zennerex.CytaTia.CtrlDataGrid;
using Zennerex.ObveMex;
using Zennerex.CytaTia.CtrlHeredado;

using Zennerex.RenbeTro;
using Zennerex.RalveVo;
using Zennerex.SelroZo;

using Zennerex.AutoZennerex.Plantillas;

namespace Zennerex.AutoZennerex.Formulario.Profesores
{
	/// <summary>Mantenimiento de DiaAgenda</summary>
	public partial class DiaAgenda : Mantenimiento
	{
		//Atributos
		private int gridsCant = 7;
		private string[] defColumnas;
		/// <summary>
		/// Array of day grids, null until assigned; the seven declared grids gridDia0 to gridDia6
		/// match gridsCant.
		/// </summary>
		private ZennerexDataGrid[] gridsDias;
		/// <summary>
		/// DataSet and DataTable shared by the grids; both start null.
		/// </summary>
		private DataSet gridSet ;
		private DataTable gridTabla;
		/// <summary>
		/// Header lookups are declared as trios of a combo box (cam_ or dia_), a
		/// ZennerexNavegaButton (nav_) and a text box (cal_), as for Codigo_Profesor here and
		/// codConceptos and Vehiculo further down.
		/// </summary>
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_NombreProfesor;
		private System.Windows.Forms.Label label1;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_fecha;
		private System.Windows.Forms.Label label2;
		private Zennerex.CytaTia.CtrlHeredado.miPanel grGrids;
		private Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton nav_Codigo_Profesor;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox cam_Codigo_Profesor;
		/// <summary>
		/// Seven grids, one per day index from 0 to 6, the same count as gridsCant and as botonDia0
		/// to botonDia6.
		/// </summary>
		private Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid gridDia0;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid gridDia1;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid gridDia2;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid gridDia3;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid gridDia4;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid gridDia5;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid gridDia6;
		/// <summary>
		/// Table styles for grids 0 to 5 only; the style for grid 6 is declared further down, which
		/// gives one style per grid in all.
		/// </summary>
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle gridDia0Estilo;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle gridDia1Estilo;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle gridDia2Estilo;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle gridDia3Estilo;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle gridDia4Estilo;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle gridDia5Estilo;
		/// <summary>
		/// First two text-box columns of each style; the third column of every style (col2) is
		/// declared after gridDia6Estilo.
		/// </summary>
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridDia0Estilo_col0;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridDia0Estilo_col1;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridDia1Estilo_col0;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridDia1Estilo_col1;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridDia2Estilo_col0;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridDia2Estilo_col1;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridDia3Estilo_col0;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridDia3Estilo_col1;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridDia4Estilo_col0;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridDia4Estilo_col1;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridDia5Estilo_col0;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridDia5Estilo_col1;
		private System.Windows.Forms.Label label3;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox dia_IniFecha;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox dia_Duracion;
		private System.Windows.Forms.Label label4;
		private Zennerex.CytaTia.CtrlHeredado.miGroupBox grDatos;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox dia_IniHora;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox dia_FinFechaHora;
		/// <summary>
		/// One button per day index from 0 to 6, matching the number of grids.
		/// </summary>
		private Zennerex.CytaTia.CtrlHeredado.miButton botonDia0;
		private Zennerex.CytaTia.CtrlHeredado.miButton botonDia1;
		private Zennerex.CytaTia.CtrlHeredado.miButton botonDia2;
		private Zennerex.CytaTia.CtrlHeredado.miButton botonDia3;
		private Zennerex.CytaTia.CtrlHeredado.miButton botonDia4;
		private Zennerex.CytaTia.CtrlHeredado.miButton botonDia5;
		private Zennerex.CytaTia.CtrlHeredado.miButton botonDia6;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_codConceptos_Nombre;
		private Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton nav_codConceptos;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox dia_codConceptos;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_AlumnoNombre;
		private Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton nav_seccion;
		/// <summary>
		/// Unlike the other dia_ lookups, numMatricula is a text box rather than a combo box, still
		/// paired with a nav_ button.
		/// </summary>
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox dia_numMatricula;
		private Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton nav_numMatricula;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_VehiculoMatriculas;
		private Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton nav_Vehiculo;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox dia_codVehiculo;
		private System.Windows.Forms.Label label15;
		/// <summary>
		/// Plain WinForms CheckBox rather than a Zennerex control, so it exposes only the standard
		/// Checked state.
		/// </summary>
		private System.Windows.Forms.CheckBox dia_noPresentado;
		private Zennerex.CytaTia.CtrlHeredado.miGroupBox pan_PracticasAlumno;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox dia_observacion;
		private System.Windows.Forms.Label label;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox dia_seccion;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_seccionSuNombre;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox dia_NuevaFecha;
		private System.Windows.Forms.Label label7;
		private Zennerex.CytaTia.CtrlHeredado.miPanel grCabe;
		private Zennerex.CytaTia.CtrlAuxiliares.ZennerexButton btImpParte;
		private System.Windows.Forms.ImageList btImprimirLista;
		/// <summary>
		/// Seventh table style, for gridDia6, with its own col0 to col2 columns.
		/// </summary>
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle gridDia6Estilo;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridDia6Estilo_col0;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridDia6Estilo_col1;
		/// <summary>
		/// Third column (col2) of each of the seven styles, grouped here rather than beside col0
		/// and col1.
		/// </summary>
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridDia0Estilo_col2;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridDia1Estilo_col2;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridDia2Estilo_col2;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridDia3Estilo_col2;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridDia4Estilo_col2;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridDia5Estilo_col2;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridDia6Estilo_col2;
		private Zennerex.CytaTia.CtrlAuxiliares.ZennerexButton btFechaMas;
		private Zennerex.CytaTia.CtrlAuxiliares.ZennerexButton btFechaMenos;
		/// <summary>
		/// Group box whose three dia_DrvLoc_ text boxes (Duracion, Firma, Inicio) each sit beside
		/// one of label9 to label11.
		/// </summary>
		private Zennerex.CytaTia.CtrlHeredado.miGroupBox grDrivingLocate;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox dia_DrvLoc_Duracion;
		private System.Windows.Forms.Label label11;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox dia_DrvLoc_Firma;
		private System.Windows.Forms.Label label10;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox dia_DrvLoc_Inicio;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.ImageList btQuitaList;
		private Zennerex.CytaTia.CtrlAuxiliares.ZennerexButton btQuita;
		/// <summary>
		/// Table layout for the day grids, followed by seven more table layouts numbered 2 to 8.
		/// </summary>
		private Zennerex.CytaTia.CtrlHeredado.miPanelTableLayout panGridsDias;
		private Zennerex.CytaTia.CtrlHeredado.miPanelTableLayout miPanelTableLayout8;
		private Zennerex.CytaTia.CtrlHeredado.miPanelTableLayout miPanelTableLayout7;
		private Zennerex.CytaTia.CtrlHeredado.miPanelTableLayout miPanelTableLayout6;
		private Zennerex.CytaTia.CtrlHeredado.miPanelTableLayout miPanelTableLayout5;
		private Zennerex.CytaTia.CtrlHeredado.miPanelTableLayout miPanelTableLayout4;
		private Zennerex.CytaTia.CtrlHeredado.miPanelTableLayout miPanelTableLayout3;
		private Zennerex.CytaTia.CtrlHeredado.miPanelTableLayout miPanelTableLayout2;
		/// <summary>
		/// Six copy buttons, numbered 0 to 5, which is one fewer than the seven day buttons.
		/// </summary>
		private Zennerex.CytaTia.CtrlHeredado.miButton botonCopy0;
		private Zennerex.CytaTia.CtrlHeredado.miButton botonCopy5;
		private Zennerex.CytaTia.CtrlHeredado.miButton botonCopy4;
		private Zennerex.CytaTia.CtrlHeredado.miButton botonCopy3;
		private Zennerex.CytaTia.CtrlHeredado.miButton botonCopy2;
		private Zennerex.CytaTia.CtrlHeredado.miButton botonCopy1;
		/// <summary>
		/// Container checked by Dispose; it stays null unless assigned, which is why Dispose tests
		/// it before use.
		/// </summary>
		private System.ComponentModel.IContainer components;
		//Colección de control para CABE
		private ArrayList listaCtrl_cabe;
		//Colección de control para DATOS
		private ArrayList listaCtrl_datos;

		//Colores para GRIDS
		private Color elGridColorFondo = Color.White;
		/// <summary>
		/// Default grid colours are black text on a white background.
		/// </summary>
		private Color elGridColorTexto = Color.Black;

		//Control de modificaciones en datagrid
		private bool estoyOcupado_Rellenando_GridsDias = false;
		/// <summary>
		/// The current grid and row start as null and their indexes as -1, meaning none is selected
		/// yet, so code that uses miGridAct_numDia or miRowAct_numFila as an index has to check for
		/// -1 first.
		/// </summary>
		private ZennerexDataGrid miGridAct = null;
		private DataRow miRowAct = null;
		private int miGridAct_numDia = -1;
		private int miRowAct_numFila = -1;
		/// <summary>
		/// Busy flags all start false, so no fill, row change or save is marked as running when the
		/// form opens.
		/// </summary>
		private bool estoyOcupado_CambiandoFila = false;
		private bool estoyOcupado_Rellenando_GrDatos = false;
		private bool estoyOcupado_GrabandoDatos = false;

		/// <summary>
		/// Chains to the Mantenimiento constructor before any of this form's own setup runs.
		/// </summary>
		public DiaAgenda() : base()
		{
			// InitializeComponent runs first, so whatever inicializaFormulario does sees the
			// fields in the state InitializeComponent leaves them.
			InitializeComponent();
			inicializaFormulario();
		}

		/// <summary>
		/// Standard dispose pattern: disposing is true when called through Dispose and false when
		/// called from a finalizer.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only when disposing is true, because on the
			// finalizer path they may already have been collected.
			if( disposing )
				if( components != null )
					components.Dispose();
			// Runs on both paths, so the base form always gets to release its own resources.
			base.Dispose( disposing );
		}
	}
}
