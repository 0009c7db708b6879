/*
 * Shows the rows of a query as editable lines of a maintenance form, and saves the user's edits
 * back to one database table. A query result, or a table the form supplies, goes through ponTabla,
 * which sets up the column styles, a DataView with the Fila_Puede* and search-state permissions,
 * and the grid's DataSource. New rows get automatic values from the form and a running counter
 * through the table's TableNewRow event. Haz_CambioDeCelda tracks the cell being left, so its
 * column can recalculate dependent values in that row. GrabaCambios walks the table's row states
 * and creates, updates or deletes matching records through a Fichero.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Zennerex.SelreRix;
using Zennerex.ObveMex;
using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia.Clases.Enumeradores;
using Zennerex.CytaTia.CtrlFromulario;
using Zennerex.CytaTia.CtrlHeredado;
using Zennerex.CytaTia.Interfaces;

namespace Zennerex.CytaTia.CtrlBasicos
{
	/// <summary>
	/// Rejilla de lineas de CytaTia. Se rellena con una consulta (Calculado_Formula, o la que le pase
	/// el formulario en las busquedas), muestra sus filas a traves de MiDataView, las deja editar,
	/// añadir y borrar segun Fila_Puede*, valida fila a fila con sus columnas Zennerex y graba en la
	/// tabla de la consulta (NombreFicheroDondeGrabarLineas) las filas añadidas, modificadas y
	/// borradas (GrabaCambios).
	/// </summary>
	public class ZennerexDataGrid : miDataGrid, IZennerexControlNormal
	{
		#region Datos del control

		/// <summary>
		/// Found lazily on first read of FormularioQueMeContiene; if the lookup gives null it is
		/// tried again on every read.
		/// </summary>
		private ZennerexFrMantenimiento formularioQueMeContiene = null;
		private ListaIZennerexControles listaEnLaQueEstoy = null;
		private ArrayList listaIgualesAMi = null;
		private ArrayList listaDependientesDeMi = null;
		/// <summary>
		/// estaEn_GrCodigos_Calculado is needed because false is a valid cached answer and cannot
		/// mark "not yet computed".
		/// </summary>
		private bool estaEn_GrCodigos = false;
		private bool estaEn_GrCodigos_Calculado = false;

		private bool esBuscable = true;
		private bool esBuscableDosPasos = false;
		private bool esParaBusquedas = false;
		private bool tabIndexPrincipal = false;
		private string nombreCampo = "";
		private string nombreTabla = "";
		private Conexion miConexion = null;

		private string[] calculado_Formula = null;
		private ENUM_Prop_Calculado_Tipo calculado_Tipo = ENUM_Prop_Calculado_Tipo.ninguno;
		private string[] calculado_DependeDe = null;
		private string calculado_CodigoAuto_NombreCampo = "";
		private string calculado_ContadorAuto_NombreCampo = "";
		private int calculado_ContadorAuto_NumeroInicial = 1;

		private string[] navegaRelacionCampos = null;
		private string[] navegaFormula = null;
		private string navegaVaAFormulario = "";
		private bool navega_FichaRelacionada_HaDeExistir = false;
		private string navega_FicheroRelacionado = "";

		private string valor_Obligado = "";
		private ENUM_EstadoControl estadoControl = ENUM_EstadoControl.indeterminado;

		private bool fila_PuedeNueva = true;
		private bool fila_PuedeModificar = true;
		private bool fila_PuedeEliminar = true;
		private int fila_PuedeEliminar_NivelPrivilegiosUsuario = 0;
		private ENUM_DataGrid_Colores misColores = ENUM_DataGrid_Colores.Personalizado;

		/// <summary>
		/// miTabla and miDataView always change together, in ponTabla or in OnDataSourceChanged, so
		/// FilasCantidad and the row methods describe what the grid shows.
		/// </summary>
		private DataTable miTabla = null;
		private DataView miDataView = null;
		private Fichero miDbFichero = null;
		/// <summary>
		/// Last row added by FilaAñade; ValidaFilaAñadida looks it up again by position. ponTabla
		/// clears it, because it belongs to the previous table.
		/// </summary>
		private DataRow filaAñadida = null;
		/// <summary>
		/// Row seen at the last read of FilaActualChanged; the FilaActual_Indice setter compares
		/// against it too.
		/// </summary>
		private DataRow filaActual_Ultima = null;
		/// <summary>
		/// Set once and never cleared, so each column's InicializadoDataGrid runs only once for the
		/// life of the grid, even when new tables are loaded.
		/// </summary>
		private bool columnasInicializadas = false;
		private bool deshabilita_cambiaFichaActualEnFrMantenimiento = false;
		private bool chapuzaMono_EvitarDataSourceChanged_Por_FrMantenimiento = false;

		// Celda en la que se estaba, para validar su fila al salir de ella (Haz_CambioDeCelda).
		private int celdaFila = -1;
		/// <summary>
		/// celdaValor holds the text of celdaColumna at row celdaFila when the cell was entered;
		/// Haz_CambioDeCelda compares it on leaving. haciendoCambioDeCelda stops re-entry while a
		/// change is handled.
		/// </summary>
		private IZennerexControlColumna celdaColumna = null;
		private string celdaValor = "";
		private bool haciendoCambioDeCelda = false;

		#endregion

		public ZennerexDataGrid()
		{
		}

		#region Lista en el formulario (IZennerex, IZennerexControlFormulario)

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ZennerexFrMantenimiento FormularioQueMeContiene
		{
			get
			{
				if (formularioQueMeContiene == null)
				{
					formularioQueMeContiene = ZennerexSubrut.Calcula_FormularioQueMeContiene((IZennerex)this);
				}
				return formularioQueMeContiene;
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string NombreControl
		{
			get { return this.Name; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ListaIZennerexControles ListaEnLaQueEstoy
		{
			get { return listaEnLaQueEstoy; }
			set { listaEnLaQueEstoy = value; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ArrayList ListaIgualesAMi
		{
			get
			{
				if (listaIgualesAMi == null)
				{
					listaIgualesAMi = ZennerexSubrut.Calcula_ListaIgualesAMi(this);
				}
				return listaIgualesAMi;
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ArrayList ListaDependientesDeMi
		{
			get
			{
				if (listaDependientesDeMi == null)
				{
					listaDependientesDeMi = ZennerexSubrut.Calcula_ListaDependientesDeMi(this);
				}
				return listaDependientesDeMi;
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool EstaEn_GrCodigos
		{
			get
			{
				if (!estaEn_GrCodigos_Calculado)
				{
					// Needs the containing form: the index lookup runs only on the first read and
					// the result is kept for good.
					estaEn_GrCodigos = FormularioQueMeContiene.ListaCtrlEn_GrCodigos.IndexOf(this) >= 0;
					estaEn_GrCodigos_Calculado = true;
				}
				return estaEn_GrCodigos;
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ENUM_ListaIZennerexControles_Tipo ListaIZennerex_Tipo
		{
			get { return ZennerexSubrut.DameListaIZennerex_Tipo(this); }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string ListaIZennerex_Clave
		{
			get { return ZennerexSubrut.DameListaIZennerex_Clave(this); }
		}

		/// <summary>
		/// Al entrar en las listas del formulario las columnas toman su formato (InicializadoDataGrid).
		/// </summary>
		public void InicializaPorFrMantenimiento()
		{
			inicializaColumnas();
		}

		[DefaultValue(ENUM_EstadoControl.indeterminado), Browsable(false)]
		[Description("Estado del control segun el estado del formulario")]
		public ENUM_EstadoControl EstadoControl
		{
			get { return estadoControl; }
			set
			{
				// Assigning the same state again does nothing, so column states and view
				// permissions are pushed only on a real change.
				if (estadoControl != value)
				{
					estadoControl = value;
					ZennerexSubrut.ControlZennerex_ActivarSegunEstado(this);
					// Las columnas siguen el estado de la rejilla (en BUSQUEDA se pueden escribir).
					foreach (DataGridTableStyle estilo in TableStyles)
					{
						foreach (DataGridColumnStyle columna in estilo.GridColumnStyles)
						{
							// Only these three column types take the grid's state; any other
							// column style keeps its own.
							if (columna is CtrlDataGrid.ZennerexDataGridTextBoxColumn) ((CtrlDataGrid.ZennerexDataGridTextBoxColumn)columna).EstadoControl = value;
							else if (columna is CtrlDataGrid.ZennerexDataGridBoolColumn) ((CtrlDataGrid.ZennerexDataGridBoolColumn)columna).EstadoControl = value;
							else if (columna is CtrlDataGrid.DataGridColumn_Base) ((CtrlDataGrid.DataGridColumn_Base)columna).EstadoControl = value;
						}
					}
					// Permissions depend on the state: in BUSQUEDA, AllowEdit turns on and
					// AllowNew and AllowDelete turn off.
					ponPermisosDataView();
				}
			}
		}

		#endregion

		#region Comportamiento

		[Browsable(true), Category("Z_Zennerex_Comportamiento"), DefaultValue(true)]
		[Description("Si se puede buscar por este campo")]
		public bool EsBuscable
		{
			get { return esBuscable; }
			set { esBuscable = value; }
		}

		[Browsable(true), Category("Z_Zennerex_Comportamiento"), DefaultValue(false)]
		[Description("Si la busqueda se realiza en dos pasos.")]
		public bool EsBuscableDosPasos
		{
			get { return esBuscableDosPasos; }
			set { esBuscableDosPasos = value; }
		}

		[Browsable(true), Category("Z_Zennerex_Comportamiento"), DefaultValue(false)]
		[Description("Si es la lista de fichas encontradas del formulario de mantenimiento")]
		public bool EsParaBusquedas
		{
			get { return esParaBusquedas; }
			set { esParaBusquedas = value; }
		}

		[Browsable(true), Category("Z_Zennerex_Comportamiento"), DefaultValue(false)]
		[Description("Si es el campo principal para tabIndex dentro de su grupo")]
		public bool TabIndexPrincipal
		{
			get { return tabIndexPrincipal; }
			set { tabIndexPrincipal = value; }
		}

		[Browsable(true), Category("Z_Zennerex_Comportamiento"), DefaultValue(true)]
		[Description("Si se pueden añadir filas")]
		public bool Fila_PuedeNueva
		{
			get { return fila_PuedeNueva; }
			// Each Fila_Puede* setter reapplies the permissions at once to the current view; with
			// no view yet, ponTabla applies them when a table arrives.
			set { fila_PuedeNueva = value; ponPermisosDataView(); }
		}

		[Browsable(true), Category("Z_Zennerex_Comportamiento"), DefaultValue(true)]
		[Description("Si se pueden modificar las filas")]
		public bool Fila_PuedeModificar
		{
			get { return fila_PuedeModificar; }
			set { fila_PuedeModificar = value; ponPermisosDataView(); }
		}

		[Browsable(true), Category("Z_Zennerex_Comportamiento"), DefaultValue(true)]
		[Description("Si se pueden eliminar filas")]
		public bool Fila_PuedeEliminar
		{
			get { return fila_PuedeEliminar; }
			set { fila_PuedeEliminar = value; ponPermisosDataView(); }
		}

		[Browsable(true), Category("Z_Zennerex_Comportamiento"), DefaultValue(0)]
		[Description("Nivel privilegios usuario minimo para eliminar filas")]
		public int Fila_PuedeEliminar_NivelPrivilegiosUsuario
		{
			get { return fila_PuedeEliminar_NivelPrivilegiosUsuario; }
			// This setter does not reapply permissions: a new level takes effect at the next
			// ponPermisosDataView, from a state change, another Fila_Puede* setter or a new table.
			set { fila_PuedeEliminar_NivelPrivilegiosUsuario = value; }
		}

		[Browsable(true), Category("Z_Zennerex_Apariencia"), DefaultValue(ENUM_DataGrid_Colores.Personalizado)]
		[Description("Colores de la rejilla: los que se le pongan o los azules de CytaTia")]
		public ENUM_DataGrid_Colores MisColores
		{
			get { return misColores; }
			set
			{
				misColores = value;
				// Only AZULES sets colours; switching back to Personalizado leaves the blue
				// colours in place until they are set by hand.
				if (misColores == ENUM_DataGrid_Colores.AZULES)
				{
					CaptionBackColor = Color.FromArgb(70, 154, 217);
					GridLineColor = Color.FromArgb(70, 154, 217);
					HeaderBackColor = Color.FromArgb(150, 198, 233);
					SelectionBackColor = Color.FromArgb(41, 134, 203);
					SelectionForeColor = Color.White;
				}
			}
		}

		/// <summary>
		/// Con el valor a true los cambios de fila no cambian la ficha actual del formulario
		/// (FilaActualChanged da false).
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool Deshabilita_cambiaFichaActualEnFrMantenimiento
		{
			get { return deshabilita_cambiaFichaActualEnFrMantenimiento; }
			set { deshabilita_cambiaFichaActualEnFrMantenimiento = value; }
		}

		/// <summary>
		/// Mientras el formulario atiende un DataSourceChanged (Mono lo vuelve a lanzar al refrescar),
		/// la rejilla no lanza otro.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool ChapuzaMono_EvitarDataSourceChanged_Por_FrMantenimiento
		{
			get { return chapuzaMono_EvitarDataSourceChanged_Por_FrMantenimiento; }
			set { chapuzaMono_EvitarDataSourceChanged_Por_FrMantenimiento = value; }
		}

		protected override void OnDataSourceChanged(EventArgs e)
		{
			// Los datos que otro le ponga o le quite (ZennerexSubrut.VaciaDataSource) pasan a ser los
			// suyos, para que FilasCantidad y las filas digan lo que muestra.
			if (DataSource != miDataView)
			{
				miDataView = DataSource as DataView;
				miTabla = (miDataView != null) ? miDataView.Table : null;
			}
			// With the flag set, only the base event is held back; miDataView and miTabla above
			// are still updated.
			if (!chapuzaMono_EvitarDataSourceChanged_Por_FrMantenimiento)
			{
				base.OnDataSourceChanged(e);
			}
		}

		protected override void OnLeave(EventArgs e)
		{
			// El DataGrid de Mono acaba la edicion de su ListManager al salir, y sin datos no lo hay.
			if (ListManager != null)
			{
				base.OnLeave(e);
			}
		}

		#endregion

		#region Data y calculados

		[Browsable(true), Category("Z_Zennerex_Data"), DefaultValue("")]
		[Description("Campo del fichero de la base de datos")]
		public string NombreCampo
		{
			get { return nombreCampo; }
			set { nombreCampo = value; }
		}

		[Browsable(true), Category("Z_Zennerex_Data"), DefaultValue("")]
		[Description("La tabla usada para enlazar este campo a una conexion de la lista de conexiones. No necesario rellenar si la conexion es la misma del formulario.")]
		public string NombreTabla
		{
			get { return nombreTabla; }
			// Clearing the explicit connection makes MiConexion resolve again for the new table
			// name.
			set { nombreTabla = value; MiConexion = null; }
		}

		[Browsable(false), Category("Z_Zennerex_Data"), DefaultValue(null)]
		[Description("Si no se asigna nunca sera la conexion del formulario que lo contiene, sino sera la que se le asigne")]
		public Conexion MiConexion
		{
			get
			{
				Conexion conexion = miConexion;
				// The resolved connection is not stored in miConexion, so outside design mode it
				// is looked up again on every read until one is assigned.
				if (!ModoDiseño && conexion == null)
				{
					conexion = ZennerexSubrut.DameMiConexionIZennerexDatosSiNulo(this);
				}
				return conexion;
			}
			set { miConexion = value; }
		}

		[Browsable(true), Category("Z_Zennerex_Calcula"), DefaultValue(null)]
		[Description("SQL para rellenar la rejilla. Puede contener referencias a <<Valor|This.nombreCampoDeEsteFormulario|valorSiVacio>> o <<Valor|Control.nombreControlDeEsteFormulario|valorSiVacio>>")]
		public string[] Calculado_Formula
		{
			get { return calculado_Formula; }
			set { calculado_Formula = Ayudas.CalculadoFormula_Consistencia(value); }
		}

		[Browsable(true), Category("Z_Zennerex_Calcula")]
		[Description("La instruccion SQL a partir de calculado_Formula sin considerar datos del formulario")]
		public string Calculado_InstruccionSql_SinDatos
		{
			get { return ZennerexSql.DameStringSql_SinDatos(calculado_Formula); }
		}

		[Browsable(false), Category("Z_Zennerex_Calcula")]
		[Description("La instruccion SQL a partir de calculado_Formula considerando datos del formulario")]
		public string Calculado_InstruccionSql_ConDatos
		{
			get
			{
				string sql = "";
				// Empty with no formula or no containing form; Rellena() then loads no table and
				// empties the grid.
				if (calculado_Formula != null && FormularioQueMeContiene != null)
				{
					sql = ZennerexSql.DameStringSql_ConDatos(calculado_Formula, FormularioQueMeContiene);
				}
				return sql;
			}
		}

		[Browsable(true), Category("Z_Zennerex_Calcula"), DefaultValue(ENUM_Prop_Calculado_Tipo.ninguno)]
		[Description("El tipo del calculo")]
		public ENUM_Prop_Calculado_Tipo Calculado_Tipo
		{
			get { return calculado_Tipo; }
			set { calculado_Tipo = value; }
		}

		[Browsable(true), Category("Z_Zennerex_Calcula"), DefaultValue(null)]
		[Description("Campos de los que depende para actualizarse. De la forma 'This.nombreCampo' o 'Control.nameControl'")]
		public string[] Calculado_DependeDe
		{
			get { return calculado_DependeDe; }
			set { calculado_DependeDe = Ayudas.CalculadoDependeDe_Consistencia(value); }
		}

		[Browsable(true), Category("Z_Zennerex_Calcula"), DefaultValue("")]
		[Description("Campo clave de las lineas que toma el siguiente valor libre al grabar una fila nueva (p.e. linea)")]
		public string Calculado_CodigoAuto_NombreCampo
		{
			get { return calculado_CodigoAuto_NombreCampo; }
			set { calculado_CodigoAuto_NombreCampo = value; }
		}

		[Browsable(true), Category("Z_Zennerex_Calcula"), DefaultValue("")]
		[Description("Campo que numera las filas nuevas de la rejilla (el mayor de la rejilla mas uno)")]
		public string Calculado_ContadorAuto_NombreCampo
		{
			get { return calculado_ContadorAuto_NombreCampo; }
			set { calculado_ContadorAuto_NombreCampo = value; }
		}

		[Browsable(true), Category("Z_Zennerex_Calcula"), DefaultValue(1)]
		[Description("Numero de la primera fila para Calculado_ContadorAuto_NombreCampo")]
		public int Calculado_ContadorAuto_NumeroInicial
		{
			get { return calculado_ContadorAuto_NumeroInicial; }
			set { calculado_ContadorAuto_NumeroInicial = value; }
		}

		[Browsable(true), Category("Z_Zennerex_Navegacion"), DefaultValue(null)]
		public string[] NavegaRelacionCampos
		{
			get { return navegaRelacionCampos; }
			set { navegaRelacionCampos = Ayudas.NavegaRelacionCampos_Consistencia(value); }
		}

		[Browsable(true), Category("Z_Zennerex_Navegacion"), DefaultValue(null)]
		public string[] NavegaFormula
		{
			get { return navegaFormula; }
			set { navegaFormula = Ayudas.NavegaFormula_Consistencia(value); }
		}

		[Browsable(true), Category("Z_Zennerex_Navegacion"), DefaultValue("")]
		public string NavegaVaAFormulario
		{
			get { return navegaVaAFormulario; }
			set { navegaVaAFormulario = value; }
		}

		[Browsable(true), Category("Z_Zennerex_Navegacion"), DefaultValue(false)]
		public bool Navega_FichaRelacionada_HaDeExistir
		{
			get { return navega_FichaRelacionada_HaDeExistir; }
			set { navega_FichaRelacionada_HaDeExistir = value; }
		}

		[Browsable(true), Category("Z_Zennerex_Navegacion"), DefaultValue("")]
		public string Navega_FicheroRelacionado
		{
			get { return navega_FicheroRelacionado; }
			set { navega_FicheroRelacionado = value; }
		}

		#endregion

		#region Valor (una rejilla tiene filas, no un valor: Valor es vacio)

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool EsDeValorUnico
		{
			get { return false; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string Valor
		{
			get { return ""; }
			set { }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public long Valor_Entero { get { return 0; } set { } }

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public decimal Valor_Decimal { get { return 0; } set { } }

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double Valor_Real { get { return 0; } set { } }

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DateTime Valor_FechaHora { get { return DateTime.MinValue; } set { } }

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string Valor_LoLeido { get { return ""; } set { } }

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public long Valor_LoLeido_Entero { get { return 0; } }

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public decimal Valor_LoLeido_Decimal { get { return 0; } }

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double Valor_LoLeido_Real { get { return 0; } }

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DateTime Valor_LoLeido_FechaHora { get { return DateTime.MinValue; } }

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string Valor_Viejo { get { return ""; } }

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public long Valor_Viejo_Entero { get { return 0; } }

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public decimal Valor_Viejo_Decimal { get { return 0; } }

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double Valor_Viejo_Real { get { return 0; } }

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DateTime Valor_Viejo_FechaHora { get { return DateTime.MinValue; } }

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string Valor_NO_Controlado { set { } }

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Valor para este control por permisos de usuarios.")]
		public string Valor_Obligado
		{
			get { return valor_Obligado; }
			set { valor_Obligado = value; }
		}

		/// <summary>
		/// Si hay filas añadidas, modificadas o borradas sin grabar.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool Valor_HaCambiado
		{
			get { return miTabla != null && miTabla.GetChanges() != null; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool Modificado
		{
			get { return Valor_HaCambiado; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool Validado
		{
			get { return true; }
		}

		public void Vacia(bool controlado)
		{
			ponTabla(null);
		}

		public void Recalcula()
		{
			Rellena();
		}

		#endregion

		#region La tabla y su vista

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DataTable MiTabla
		{
			get { return miTabla; }
		}

		/// <summary>
		/// La vista que muestra la rejilla: sus filtros y su orden son los de la rejilla.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DataView MiDataView
		{
			get { return miDataView; }
		}

		/// <summary>
		/// La tabla donde se graban las lineas: la del formulario si es su lista de encontradas, si
		/// no la del FROM de Calculado_Formula.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Fichero MiDbFichero
		{
			get
			{
				// Cached only once found; a null result, for example before the form is known, is
				// looked up again on the next read.
				if (miDbFichero == null && !ModoDiseño)
				{
					// The list of found records saves into the form's own table; any other grid
					// saves into the table named by its formula.
					if (EsParaBusquedas)
					{
						if (FormularioQueMeContiene != null) miDbFichero = FormularioQueMeContiene.DbFichero;
					}
					else
					{
						string fichero = NombreFicheroDondeGrabarLineas();
						Conexion conexion = MiConexion;
						if (fichero != "" && conexion != null)
						{
							miDbFichero = conexion.DameOpe(fichero);
						}
					}
				}
				return miDbFichero;
			}
		}

		public string NombreFicheroDondeGrabarLineas()
		{
			string fichero = "";
			// Uses the SQL without form data, so the target table can be found without reading any
			// field of the form.
			string sql = Calculado_InstruccionSql_SinDatos;
			if (sql != "")
			{
				fichero = AnalizaSqlSelect.DameFichero(sql).Trim();
			}
			return fichero;
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int ColumnasCantidad_MiTabla
		{
			get { return (miTabla == null) ? 0 : miTabla.Columns.Count; }
		}

		public string ColumnaNombre_MiTabla(int columna)
		{
			// There is no guard here: callers check ColumnasCantidad_MiTabla first, as miTabla may
			// be null.
			return miTabla.Columns[columna].ColumnName;
		}

		/// <summary>
		/// Rellena la rejilla con su Calculado_Formula.
		/// </summary>
		public int Rellena()
		{
			// Builds the SQL with the form's current values filled in, so calling it again after a
			// record changes reloads that record's lines.
			return Rellena(Calculado_InstruccionSql_ConDatos);
		}

		/// <summary>
		/// Rellena la rejilla con la consulta dada (vacia si no hay consulta) y devuelve cuantas
		/// filas tiene.
		/// </summary>
		public int Rellena(string sql)
		{
			DataTable tabla = null;
			if (!ModoDiseño)
			{
				Conexion conexion = MiConexion;
				// A null or blank query, or no connection, still calls ponTabla(null): the grid is
				// emptied and 0 is returned.
				if (sql != null && sql.Trim() != "" && conexion != null)
				{
					// Los comodines {{...}} de la consulta se pasan al dialecto de la conexion.
					DataSet ds = conexion.DameUnDataSet(TrataTxt.TrataCadenaSqlSelect(conexion, sql, true));
					// Only the first table of the DataSet is shown; any further result sets are
					// ignored.
					if (ds.Tables.Count >= 1)
					{
						tabla = ds.Tables[0];
					}
				}
				// Replacing the table drops any unsaved changes of the old one.
				ponTabla(tabla);
			}
			return FilasCantidad;
		}

		/// <summary>
		/// Rellena la rejilla con una tabla que lleva el formulario (varias rejillas pueden mostrar la
		/// misma, cada una con el filtro de su MiDataView) y devuelve cuantas filas tiene.
		/// </summary>
		public int Rellena(DataTable tabla)
		{
			ponTabla(tabla);
			return FilasCantidad;
		}

		private void ponTabla(DataTable tabla)
		{
			// Positions and rows of the old table are no longer valid, so the added row and the
			// tracked cell are reset first.
			if (ModoDiseño) return;
			filaAñadida = null;
			celdaFila = -1;
			celdaColumna = null;
			miTabla = tabla;
			if (tabla == null)
			{
				miDataView = null;
				ZennerexSubrut.VaciaDataSource(this);
			}
			else
			{
				inicializaColumnas();
				// El estilo de la rejilla se aplica por nombre de tabla.
				if (TableStyles.Count >= 1)
				{
					// Style and table are matched by name. Example: a style mapped to "lineas" and
					// a query table named "Table" renames the table to "lineas"; with an empty
					// style name, the style takes "Table".
					if (TableStyles[0].MappingName == "")
					{
						TableStyles[0].MappingName = tabla.TableName;
					}
					else
					{
						tabla.TableName = TableStyles[0].MappingName;
					}
					// Las columnas de boton (wrkNavega...) no vienen de la consulta: el DataGrid de Mono
					// no pinta ni pulsa una columna sin su campo en la tabla.
					foreach (DataGridColumnStyle columna in TableStyles[0].GridColumnStyles)
					{
						// A button column whose MappingName is missing is added to the table as an
						// empty column; pasaFilaAFicha later skips it unless the saving file has a
						// field of that name.
						if (columna is CtrlDataGrid.ZennerexDataGridButtonColumn && !tabla.Columns.Contains(columna.MappingName))
						{
							tabla.Columns.Add(columna.MappingName);
						}
					}
				}
				// From here on every NewRow on this table, from the user or FilaAñade, gets
				// automatic values and the next counter.
				tabla.TableNewRow += new DataTableNewRowEventHandler(miTabla_TableNewRow);
				// miDataView must hold the new view before the DataSource is set, so
				// OnDataSourceChanged sees its own view and keeps the fields.
				miDataView = new DataView(tabla);
				// Permissions are set before the grid is bound, so the user never sees a new-row
				// line that is not allowed.
				ponPermisosDataView();
				ZennerexSubrut.EstableceDataSource(this, miDataView);
			}
		}

		private void inicializaColumnas()
		{
			if (!columnasInicializadas && !ModoDiseño)
			{
				columnasInicializadas = true;
				foreach (DataGridTableStyle estilo in TableStyles)
				{
					foreach (DataGridColumnStyle columna in estilo.GridColumnStyles)
					{
						if (columna is IZennerexControlColumna)
						{
							((IZennerexControlColumna)columna).InicializadoDataGrid();
						}
					}
				}
			}
		}

		private void ponPermisosDataView()
		{
			if (miDataView != null)
			{
				// Example: with Fila_PuedeModificar false in BUSQUEDA, AllowEdit is still true so
				// search values can be typed; AllowNew and AllowDelete are false whatever the
				// flags.
				bool esBusqueda = (EstadoControl == ENUM_EstadoControl.BUSQUEDA);
				bool puedeEliminar = fila_PuedeEliminar;
				// Deleting needs both the flag and, when the form has permissions, the minimum
				// privilege level; with no form or no permissions the flag alone decides.
				if (puedeEliminar && FormularioQueMeContiene != null && FormularioQueMeContiene.MisPermisos != null)
				{
					puedeEliminar = FormularioQueMeContiene.MisPermisos.TengoNivelSuficiente(fila_PuedeEliminar_NivelPrivilegiosUsuario);
				}
				miDataView.AllowNew = fila_PuedeNueva && !esBusqueda;
				miDataView.AllowEdit = fila_PuedeModificar || esBusqueda;
				miDataView.AllowDelete = puedeEliminar && !esBusqueda;
			}
		}

		public void OrdenarColumna(string columna)
		{
			if (miDataView != null)
			{
				// Takes DataView sort syntax, such as "campo DESC"; positions from Fila_DameLa
				// follow this order afterwards.
				miDataView.Sort = columna;
			}
		}

		/// <summary>
		/// Borra todas las filas; GrabaCambios borrara despues sus lineas de la base de datos.
		/// </summary>
		public void BorraLineas()
		{
			if (miTabla != null)
			{
				// Rows go into an array first, because Delete on an Added row removes it from Rows
				// while the loop runs.
				DataRow[] filas = new DataRow[miTabla.Rows.Count];
				miTabla.Rows.CopyTo(filas, 0);
				foreach (DataRow fila in filas)
				{
					// Rows that were already loaded stay as Deleted, so GrabaCambios can still
					// delete them from the database.
					if (fila.RowState != DataRowState.Deleted) fila.Delete();
				}
			}
		}

		#endregion

		#region Filas

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int FilasCantidad
		{
			// Counts rows of the view, so filtered-out and deleted rows are not included; every
			// position in this region is a view position.
			get { return (miDataView == null) ? 0 : miDataView.Count; }
		}

		/// <summary>
		/// La fila en esa posicion de la rejilla, o null si no la hay.
		/// </summary>
		public DataRow Fila_DameLa(int fila)
		{
			DataRow resultado = null;
			if (miDataView != null && fila >= 0 && fila < miDataView.Count)
			{
				resultado = miDataView[fila].Row;
			}
			return resultado;
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DataRow FilaActual
		{
			get { return Fila_DameLa(FilaActual_Indice); }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int FilaActual_Indice
		{
			// -1 whenever the view is empty, whatever CurrentRowIndex holds.
			get { return (FilasCantidad >= 1) ? CurrentRowIndex : -1; }
			set
			{
				// Out-of-range values are ignored: for example, FilaActual_IrALaSiguiente on the
				// last row or FilaActual_IrA of a row not shown leaves the current row as it is.
				if (value >= 0 && value < FilasCantidad)
				{
					if (CurrentRowIndex != value)
					{
						CurrentRowIndex = value;
					}
					else if (Fila_DameLa(value) != filaActual_Ultima)
					{
						// Sin cambio de posicion (p.e. una lista nueva en la fila 0) tambien se avisa
						// de que la fila actual es otra.
						OnCurrentCellChanged(EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Si la fila actual es otra desde la ultima vez que se pregunto (nunca mientras
		/// Deshabilita_cambiaFichaActualEnFrMantenimiento).
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool FilaActualChanged
		{
			get
			{
				DataRow fila = FilaActual;
				// Reading has a side effect: it records the row, so a second read straight after
				// returns false.
				bool cambio = (fila != filaActual_Ultima);
				filaActual_Ultima = fila;
				// While disabled the row is still recorded, so turning the flag off does not
				// report changes made meanwhile.
				return cambio && !deshabilita_cambiaFichaActualEnFrMantenimiento;
			}
		}

		public int FilaActual_DamePosicion()
		{
			return FilaActual_Indice;
		}

		public int FilaActual_DamePosicion(DataRow laFila)
		{
			int resultado = -1;
			// Linear search over view positions; -1 if the row is null, filtered out or deleted.
			for (int i = 0; i < FilasCantidad && resultado < 0; i++)
			{
				if (Fila_DameLa(i) == laFila) resultado = i;
			}
			return resultado;
		}

		public void FilaActual_IrA(int fila)
		{
			FilaActual_Indice = fila;
		}

		public void FilaActual_IrA(DataRow laFila)
		{
			FilaActual_IrA(FilaActual_DamePosicion(laFila));
		}

		public void FilaActual_IrALaSiguiente()
		{
			FilaActual_IrA(FilaActual_Indice + 1);
		}

		public void FilaActual_IrALaAnterior()
		{
			FilaActual_IrA(FilaActual_Indice - 1);
		}

		public void FilaActual_PonValor(string columna, object valor)
		{
			DataRow fila = FilaActual;
			if (fila != null)
			{
				// null is stored as DBNull, since a DataRow does not accept null.
				fila[columna] = (valor == null) ? DBNull.Value : valor;
			}
		}

		public void FilaActual_AcceptChanges()
		{
			DataRow fila = FilaActual;
			if (fila != null)
			{
				// An accepted row is no longer Added or Modified, so GrabaCambios will not save
				// it.
				fila.AcceptChanges();
			}
		}

		public void DesSeleccionarTodasLasFilas(bool refresca)
		{
			for (int i = 0; i < FilasCantidad; i++)
			{
				UnSelect(i);
			}
			if (refresca) Refresh();
		}

		/// <summary>
		/// Añade una fila nueva al final de la tabla, con los campos automaticos ya puestos, y la
		/// devuelve; ValidaFilaAñadida la valida cuando el llamador ha puesto sus valores.
		/// </summary>
		public DataRow FilaAñade()
		{
			DataRow fila = null;
			if (miTabla != null)
			{
				// NewRow raises TableNewRow, so automatic values and the counter are set before
				// the row is in Rows and it does not count itself.
				fila = miTabla.NewRow();
				miTabla.Rows.Add(fila);
				filaAñadida = fila;
			}
			return fila;
		}

		public void ValidaFilaAñadida()
		{
			// The added row is found again by search, because sorting or a filter may place it
			// anywhere; if it is not shown, only Refresh runs.
			int posicion = FilaActual_DamePosicion(filaAñadida);
			if (posicion >= 0)
			{
				ValidaTodaUnaFila(posicion);
			}
			Refresh();
		}

		/// <summary>
		/// Quita la fila de la rejilla (se borra de la base de datos solo si se graban los cambios).
		/// </summary>
		public void FilaElimina(int fila)
		{
			DataRow laFila = Fila_DameLa(fila);
			if (laFila != null)
			{
				// Delete on a row added since the last save removes it outright; a loaded row
				// stays as Deleted until GrabaCambios.
				laFila.Delete();
			}
		}

		public bool ValidaTodaUnaFila()
		{
			return ValidaTodaUnaFila(FilaActual_Indice);
		}

		/// <summary>
		/// Cada columna Zennerex de la fila recalcula lo que depende de ella en esa fila.
		/// </summary>
		public bool ValidaTodaUnaFila(int fila)
		{
			// Only the first table style is used; the method always returns true, whether or not a
			// column ran.
			if (fila >= 0 && fila < FilasCantidad && TableStyles.Count >= 1)
			{
				foreach (DataGridColumnStyle columna in TableStyles[0].GridColumnStyles)
				{
					if (columna is IZennerexControlColumna)
					{
						((IZennerexControlColumna)columna).ValidaControlColumna(fila);
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Pone en la fila actual los valores automaticos: los de los controles del formulario a los
		/// que son iguales sus columnas y los campos This. de los que depende la rejilla.
		/// </summary>
		public void Fila_ControlesAuto_Rellena(bool soloLosVacios)
		{
			DataRow fila = FilaActual;
			if (fila != null)
			{
				rellenaControlesAuto(fila, soloLosVacios);
			}
		}

		private void rellenaControlesAuto(DataRow fila, bool soloLosVacios)
		{
			if (TableStyles.Count >= 1)
			{
				foreach (DataGridColumnStyle columna in TableStyles[0].GridColumnStyles)
				{
					IZennerexControlColumna columnaZennerex = columna as IZennerexControlColumna;
					if (columnaZennerex != null && columnaZennerex.ControlAlQueEsIgual != null)
					{
						// The value comes from the form control the column is equal to;
						// soloLosVacios decides whether filled cells are overwritten.
						ponValorAuto(fila, columna.MappingName, columnaZennerex.ControlAlQueEsIgual.Valor, soloLosVacios);
					}
				}
			}
			ZennerexFrMantenimiento formulario = FormularioQueMeContiene;
			if (calculado_DependeDe != null && formulario != null && formulario.DbFicha != null)
			{
				foreach (string depende in calculado_DependeDe)
				{
					if (depende.StartsWith("This."))
					{
						// Example: "This.cliente" gives field "cliente"; these values are only
						// written into empty cells, whatever soloLosVacios says.
						string campo = depende.Substring(5).Trim();
						if (formulario.DbFicha.EsCampo(campo))
						{
							ponValorAuto(fila, campo, formulario.DbFicha.ElValor[campo].Actual_String, true);
						}
					}
				}
			}
		}

		private void ponValorAuto(DataRow fila, string columna, string valor, bool soloSiVacio)
		{
			// An empty value is never written, and columns missing from the table are skipped.
			if (miTabla.Columns.Contains(columna) && valor != "")
			{
				if (!soloSiVacio || fila[columna].ToString() == "")
				{
					fila[columna] = valor;
				}
			}
		}

		/// <summary>
		/// Toda fila nueva, la añada el usuario o FilaAñade, lleva los valores automaticos y el
		/// contador siguiente.
		/// </summary>
		private void miTabla_TableNewRow(object sender, DataTableNewRowEventArgs e)
		{
			rellenaControlesAuto(e.Row, true);
			string contador = calculado_ContadorAuto_NombreCampo;
			if (contador != "" && miTabla.Columns.Contains(contador))
			{
				// Example: start 1 with counters 3 and 7 gives 8; no rows gives 1; start 10 with
				// counters 2 and 5 gives 10. Deleted rows are not counted.
				long siguiente = calculado_ContadorAuto_NumeroInicial;
				foreach (DataRow fila in miTabla.Rows)
				{
					if (fila.RowState != DataRowState.Deleted)
					{
						long valor = Convertir.AEntero(fila[contador], false);
						if (valor >= siguiente) siguiente = valor + 1;
					}
				}
				e.Row[contador] = siguiente;
			}
		}

		#endregion

		#region Cambio de celda

		/// <summary>
		/// Se lanza cuando la celda actual pasa a otra fila o columna.
		/// </summary>
		public event EventoFilaColumnaActual FilaColumnaActualCambiada;

		/// <summary>
		/// Al cambiar de celda (desde la edicion de una columna o desde el formulario): si el valor de
		/// la celda que se deja cambio, su columna recalcula lo que depende de ella en esa fila.
		/// </summary>
		public void Haz_CambioDeCelda(string origen, bool forzando, bool desdeEdicion, bool soloFila, IZennerexControlColumna laColumna)
		{
			// Does nothing in design mode, inside a change already being handled, or with no rows.
			if (ModoDiseño || haciendoCambioDeCelda || FilasCantidad <= 0) return;
			haciendoCambioDeCelda = true;
			try
			{
				int filaNueva = CurrentCell.RowNumber;
				IZennerexControlColumna columnaNueva = laColumna;
				if (columnaNueva == null && TableStyles.Count >= 1 && CurrentCell.ColumnNumber < TableStyles[0].GridColumnStyles.Count)
				{
					columnaNueva = TableStyles[0].GridColumnStyles[CurrentCell.ColumnNumber] as IZennerexControlColumna;
				}
				// forzando always counts as a change; with soloFila, moving to another column of
				// the same row does not.
				bool cambio = forzando || filaNueva != celdaFila || (!soloFila && columnaNueva != celdaColumna);
				if (cambio)
				{
					int filaVieja = celdaFila;
					IZennerexControlColumna columnaVieja = celdaColumna;
					// The column recalculates only when the text of the cell being left differs
					// from the text it had on entry.
					if (columnaVieja != null && filaVieja >= 0 && filaVieja < FilasCantidad && columnaVieja.DameValorEn(filaVieja) != celdaValor)
					{
						columnaVieja.ValidaControlColumna(filaVieja);
					}
					celdaFila = filaNueva;
					celdaColumna = columnaNueva;
					// The new cell's current text becomes the reference for the next change.
					celdaValor = (columnaNueva != null && filaNueva < FilasCantidad) ? columnaNueva.DameValorEn(filaNueva) : "";
					if (FilaColumnaActualCambiada != null)
					{
						// Handlers get the old and new row and column, and run after the tracked
						// cell has already moved.
						FilaColumnaActualCambiada(this, filaVieja, columnaVieja, celdaFila, celdaColumna);
					}
				}
			}
			catch (Exception ex)
			{
				// Exceptions are logged and not rethrown, so an error in a column or handler does
				// not reach the grid's event.
				Depurar.trazaMensajeExcepcion(ex, "ZennerexDataGrid.Haz_CambioDeCelda " + origen);
			}
			haciendoCambioDeCelda = false;
		}

		#endregion

		#region Grabacion de las lineas

		public bool GrabaCambios()
		{
			return GrabaCambios(true);
		}

		/// <summary>
		/// Graba en MiDbFichero las filas añadidas (con el siguiente Calculado_CodigoAuto si no lo
		/// traen), las modificadas (por su clave original) y las borradas. Se para en el primer
		/// error; si todo va bien la tabla queda sin cambios pendientes.
		/// </summary>
		public bool GrabaCambios(bool cerrandoConexion)
		{
			bool ok = true;
			// With no pending changes it returns true without touching the database.
			if (ModoDiseño || !Valor_HaCambiado) return ok;
			Fichero fichero = MiDbFichero;
			if (fichero == null)
			{
				Depurar.trazaMensaje("ZennerexDataGrid", "GrabaCambios", "Sin fichero donde grabar. Rejilla=" + Name);
				return false;
			}
			// The rows are copied first, so writing the generated code back into a row does not
			// disturb the loop.
			DataRow[] filas = new DataRow[miTabla.Rows.Count];
			miTabla.Rows.CopyTo(filas, 0);
			foreach (DataRow fila in filas)
			{
				// After the first failure no further rows are processed, and the table keeps all
				// its changes pending.
				if (!ok) break;
				// A fresh record is built for each row, so no field value carries over from the
				// previous row.
				Ficha ficha = new Ficha(fichero);
				switch (fila.RowState)
				{
					case DataRowState.Added:
						pasaFilaAFicha(fila, DataRowVersion.Current, ficha);
						string campoAuto = calculado_CodigoAuto_NombreCampo;
						// Example: a row with a nonzero code keeps it, and RgCreate gets an empty
						// field name; a row with 0 or no value has the next code assigned on
						// create.
						if (campoAuto != "" && ficha.EsCampo(campoAuto) && Convertir.AEntero(ficha.ElValor[campoAuto].Actual, false) != 0)
						{
							campoAuto = "";
						}
						ok = ficha.RgCreate(campoAuto, cerrandoConexion);
						if (ok && campoAuto != "" && miTabla.Columns.Contains(campoAuto))
						{
							// The generated code is written into the row, so it matches the saved
							// record.
							fila[campoAuto] = ficha.ElValor[campoAuto].Actual;
						}
						break;
					case DataRowState.Modified:
						pasaFilaAFicha(fila, DataRowVersion.Current, ficha);
						ClassWhere dondeEstaba = new ClassWhere(fichero);
						foreach (string clave in fichero.ListaClaves)
						{
							// Matches the stored record by its original key values, so a row whose
							// key was edited still updates the old record.
							dondeEstaba.add_AND(clave, "=", fila[clave, DataRowVersion.Original]);
						}
						ok = ficha.RgUpdateDataGrid(dondeEstaba, cerrandoConexion);
						break;
					case DataRowState.Deleted:
						foreach (string clave in fichero.ListaClaves)
						{
							// A deleted row can only be read through its Original version; only
							// the key fields are needed to delete.
							ficha.ElValor[clave].Actual = fila[clave, DataRowVersion.Original];
						}
						ok = ficha.RgDelete(cerrandoConexion);
						break;
				}
			}
			if (ok)
			{
				// AcceptChanges clears Added and Modified states and removes Deleted rows, so
				// Valor_HaCambiado becomes false.
				miTabla.AcceptChanges();
			}
			return ok;
		}

		private void pasaFilaAFicha(DataRow fila, DataRowVersion version, Ficha ficha)
		{
			foreach (DataColumn columna in miTabla.Columns)
			{
				// Only table columns that are fields of the saving file are copied; others are
				// left out.
				if (ficha.EsCampo(columna.ColumnName))
				{
					ficha.ElValor[columna.ColumnName].Actual = fila[columna, version];
				}
			}
		}

		#endregion
	}
}
