/*
 * Binds one column of a Windows Forms DataGrid to a field of the grid's current row, reading and
 * writing that cell as text and converting to the column's numeric type on write. The constructor
 * sets display defaults and hooks the column's edit TextBox. Its Enter, Validating and KeyPress
 * events then track the text before editing and whether the user changed it. Valor and its typed
 * variants read the current row of the owning ZennerexDataGrid, and writes go through PonValorEn.
 * Form lookup, connection fallback, formatting, validation and SQL building for computed values
 * are handed to ZennerexSubrut, ZennerexSql and Ayudas, and most reads are gated by the ModoDiseño
 * check.
 */
#region using
using System; 
using System.Collections; 
using System.ComponentModel; 
using System.Data; 
using System.Drawing; 
using System.Windows.Forms; 
using Zennerex.ObveMex; 
using Zennerex.CytaTia.Clases; 
using Zennerex.CytaTia.CtrlBasicos; 
using Zennerex.CytaTia.CtrlFromulario; 
using Enumeradores = Zennerex.CytaTia.Clases.Enumeradores;
using Zennerex.SelreRix;
using Zennerex.CytaTia.Interfaces; 

#endregion

namespace Zennerex.CytaTia.CtrlDataGrid
{
	public class ZennerexDataGridTextBoxColumn:DataGridTextBoxColumn, IZennerexControlColumna, IZennerexControlValorTexto
	{	

		#region Constructor y datos del control

		/// <summary>
		/// Both flags are passed by ref to Controles.CalcularEnTiempoDeDiseño_CtrlColumna on every
		/// read of ModoDiseño, which may update them; ModoDiseño returns enTiempoDeDiseño after
		/// that call.
		/// </summary>
		private bool enTiempoDeDiseño = false;
		private bool enTiempoDeDiseño_Calc = false;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Reset to false when the edit TextBox gets focus and recomputed in Validating from the
		/// typed text; PonValorEn and the Valor setter do not touch it, so only keyboard edits mark
		/// the column as modified.
		/// </summary>
		protected bool modificado = false;
		/// <summary>
		/// Lazily filled by FormularioQueMeContiene; this class assigns it nowhere else, so once a
		/// non-null form is found it is kept for the column's lifetime.
		/// </summary>
		private ZennerexFrMantenimiento formularioQueMeContiene = null;
		/// <summary>
		/// Lazily filled by ListaDependientesDeMi; if the helper returns null the lookup is
		/// repeated on the next read.
		/// </summary>
		private ArrayList listaDependientesDeMi = null;

		/// <summary>
		/// The order matters: display defaults first, then the event hookup in
		/// inicializaControlPropio, which relies on the TextBox already created by the
		/// DataGridTextBoxColumn base constructor.
		/// </summary>
		public ZennerexDataGridTextBoxColumn()
		{
			InitializeComponent();
			inicializaControlComun();
			inicializaControlPropio();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// An empty NullText makes DBNull cells paint as blank instead of the grid's default null
		/// text; width is in pixels.
		/// </summary>
		protected void InitializeComponent()
		{
			this.NullText = "";
			this.Width = 60;
		}

		[Browsable(true), Description("El tipo de esta columna. Para ver en el diseñador."), DefaultValue(""), Category("A_Zennerex_Tipo")]
		public string TipoDeControl
		{
			// Returns the runtime type's full name, so a subclass reports its own name rather than
			// this class's.
			get { return this.GetType().ToString(); }
		}

		[DefaultValue((string)null), Browsable(false), Description("Al ZennerexDataGrid al que pertenezco")]
		public ZennerexDataGrid MiDataGrid
		{
			get
			{
				ZennerexDataGrid devuelve = null;
				// Null until the column has been added to a table style whose grid is a
				// ZennerexDataGrid; a plain DataGrid also yields null, and every value accessor
				// below then falls back to empty or does nothing.
				if ((MiTableStyle != null) && (MiTableStyle.DataGrid is ZennerexDataGrid))
				{
					devuelve = (ZennerexDataGrid)MiTableStyle.DataGrid;
				}
				return devuelve;
			}
		}

		[Description("Al DataGridTableStyle al que pertenezco"), Browsable(false), DefaultValue((string)null)]
		public DataGridTableStyle MiTableStyle
		{
			get { return this.DataGridTableStyle; }
		}

		[Browsable(false), Description("Al GridColumnStylesCollection al que pertenezco"), DefaultValue((string)null)]
		public GridColumnStylesCollection MiColumnStyles
		{
			get
			{
				GridColumnStylesCollection devuelve = null;
				if (MiTableStyle != null) devuelve = MiTableStyle.GridColumnStyles;
				return devuelve;
			}
		}

		[Description("Si esta en tiempo de diseño"), Browsable(true), Category("Z_Zennerex_Comportamiento")]
		public bool ModoDiseño
		{
			get
			{
				// Recomputed on each read rather than cached here, because the column can be
				// created before it is attached to a grid and MiDataGrid is null until then.
				Controles.CalcularEnTiempoDeDiseño_CtrlColumna(MiDataGrid, this.DesignMode, ref enTiempoDeDiseño_Calc, ref enTiempoDeDiseño);
				return enTiempoDeDiseño;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public virtual bool Modificado
		{
			get { return modificado; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ZennerexFrMantenimiento FormularioQueMeContiene
		{
			get
			{
				if (formularioQueMeContiene == null)
				{
					// The cast selects the IZennerexControlColumna overload of the helper.
					formularioQueMeContiene = ZennerexSubrut.Calcula_FormularioQueMeContiene((IZennerexControlColumna)this);
				}
				return formularioQueMeContiene;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public ArrayList ListaDependientesDeMi
		{
			get
			{
				if (listaDependientesDeMi == null)
				{
					listaDependientesDeMi = ZennerexSubrut.Calcula_ListaDependientesDeMi((IZennerexControlColumna)this);
				}
				return listaDependientesDeMi;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public bool EsDeValorUnico
		{
			// A fixed answer for the interface: this column always holds a single value.
			get { return true; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string NombreCampo
		{
			// Alias of MappingName, the DataColumn name used by Valor, Valor_LoLeido, PonValorEn
			// and DameValorEn to index rows.
			get { return this.MappingName; }
			set { this.MappingName = value; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public ListaIZennerexControles ListaEnLaQueEstoy
		{
			// The interface member is fixed here: the getter always returns null and the setter
			// discards its value; EsEnabled, Enabled and EnabledReal below likewise always report
			// true.
			get { return null; }
			set { }
		}

		[Description("Si se puede cambiar la propiedad Enabled a true"), Browsable(false), DefaultValue(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Category("Z_Zennerex_Comportamiento")]
		public bool EsEnabled
		{
			get { return true; }
			set { }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DefaultValue(true), Category("Z_Zennerex_Comportamiento"), Description("Si se puede cambiar la propiedad Enabled a true")]
		public bool Enabled
		{
			get { return true; }
			set { }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public bool EnabledReal
		{
			get { return true; }
		}

		#endregion

		#region Primivitos visuales
		
		/// <summary>
		/// Read by NombreControl; when left empty or whitespace, the header text stands in as the
		/// name.
		/// </summary>
		private string nameZennerex = "";
		[Browsable(true), Description("Implementar la propiedad name a un control de columna."), Category("Diseño"), DefaultValue("")]
		public string NameZennerex
		{
			get{return nameZennerex ;}
			set
			{
				nameZennerex = value;
			}
		}
		
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), Description("Valor actual del control. Si se modifica controla que otros controles hay que cambiar")]
		public string NombreControl
		{
			get 
			{
				string devuelve = NameZennerex;
				// When no NameZennerex is set, the header text is used as the control name, so two
				// unnamed columns with equal headers share a name.
				if (devuelve.Trim() == "") devuelve = HeaderText;
				return devuelve;
			}
		}
		
		string nombreTabla = "";
		[Browsable(true), Description("La tabla usada para enlazar este campo a una conexion de la lista de conexiones. No necesario rellenar si la conexion es la misma del formulario."), Category("Z_Zennerex_Data"), DefaultValue("")]
		public string NombreTabla
		{
			get { return nombreTabla ;}
			set
			{
				
				nombreTabla = value;
				// Changing the table drops any explicit connection, so the next MiConexion read at
				// runtime falls back to the helper lookup.
				MiConexion = null;
			}
		}//fin nombretabla
		
		private Conexion miConexion = null;
		[Description("Si no se asigna nunca sera la conexion del formulario que lo contiene, sino sera la que se le asigne"), Category("Z_Zennerex_Data"), DefaultValue(null),Browsable(false)]
		public Conexion MiConexion
		{
			get
			{
				Conexion devuelve = miConexion;
				// An explicitly assigned connection wins; otherwise, outside design mode, the
				// helper supplies one. In design mode an unassigned connection reads as null.
				if ((!ModoDiseño) && (devuelve == null))
				{
					devuelve = ZennerexSubrut.DameMiConexionIZennerexDatosSiNulo(this);					
				}
				return devuelve;
			}
			set 
			{
				miConexion = value;
			}
		}
		
		#endregion



		#region Propios
		/// <summary>
		/// Only stored here; this class never reads it.
		/// </summary>
		private IZennerexControlNormal controlAlQueEsIgual = null;
		[Description("Campo del formulario al que se corresponde, generalmente el de codigo de la ficha. Necesario para altas de fichas con codigo automatico"), Category("Z_Zennerex_Data"), DefaultValue(null), Browsable(true)]
		public IZennerexControlNormal ControlAlQueEsIgual
		{
			get { return controlAlQueEsIgual; }
			set {controlAlQueEsIgual = value;}
		}
		#endregion
		
		#region Para calculados

		private string[] calculado_Formula = null;
		[Description("SQL para rellenar el calculado. Puede contener referencias a <<Valor|This.nombreCampoDeEsteFormulario|valorSiVacio>> o <<Valor|Control.nombreControlDeEsteFormulario|valorSiVacio>>"), Category("Z_Zennerex_Calcula"), DefaultValue(null), Browsable(true)]
		public string [] Calculado_Formula
		{
            get { return calculado_Formula; }
			set 
			{
				// The stored array is whatever Ayudas.CalculadoFormula_Consistencia returns, so
				// reading the property back may not give the exact array that was assigned.
				calculado_Formula = Ayudas.CalculadoFormula_Consistencia(value);
			}
		}


        /// <summary>	
        /// Devuelve la instruccion SQL segun la formula sin rellenar los nombres de campo o control
        /// </summary>
        [Description("La instruccion SQL a partir de calculado_Formula sin considerar datos del formulario"), Category("Z_Zennerex_Calcula"), Browsable(true)]
        public String Calculado_InstruccionSql_SinDatos
        {
            get
            {
                // Builds the SQL from the formula alone; the ConDatos variants below also pass the
                // containing form so the helper can fill field and control references.
                return ZennerexSql.DameStringSql_SinDatos(calculado_Formula);
            }
        }

        /// <summary>	
        /// Devuelve la instruccion SQL segun la formula rellenada con los nombres de campos y controles
        /// </summary>
        [Description("La instruccion SQL a partir de calculado_Formula considerando datos del formulario"), Category("Z_Zennerex_Calcula"), Browsable(false)]
        public String Calculado_InstruccionSql_ConDatos
        {
            get
            {
                return ZennerexSql.DameStringSql_ConDatos(calculado_Formula, FormularioQueMeContiene);
            }
        }

        /// <summary>
        /// Devuelve la instruccion SQL con datos de la fila indicada
        /// </summary>
        public string Calculado_InstruccionSql_ConDatosDeFila(int queFila)
        {
            // Same as Calculado_InstruccionSql_ConDatos but the row index is forwarded, so the
            // values come from row queFila of the grid instead of the current state of the form.
            return ZennerexSql.DameStringSql_ConDatosDeFila(calculado_Formula, queFila, FormularioQueMeContiene);
        }


        /// <summary>
        /// Only stored and returned here; this class does not branch on the calculation type.
        /// </summary>
        Enumeradores.ENUM_Prop_Calculado_Tipo calculado_Tipo = Enumeradores.ENUM_Prop_Calculado_Tipo.ninguno;
		[Description("El tipo del calculo"), Browsable(true), DefaultValue(Enumeradores.ENUM_Prop_Calculado_Tipo.ninguno), Category("Z_Zennerex_Calcula")]
		public Enumeradores.ENUM_Prop_Calculado_Tipo Calculado_Tipo
		{
			get { return calculado_Tipo;}
			set
			{				
				calculado_Tipo = value;
			}
		}//fin propied
		
		
		private string[] calculado_DependeDe = null;
        /// <summary>
        /// Campos de los que depende para actualizarse
        /// </summary>
		[Description("Campos de los que depende para actualizarse. De la forma 'This.nombreCampo' o 'Control.nameControl'"), DefaultValue((string)null), Category("Z_Zennerex_Calcula"), Browsable(true)]
		public string[] Calculado_DependeDe
		{
            get { return calculado_DependeDe;}
			set
			{
				// As with the formula, the assigned dependency list is stored in the form returned
				// by the Ayudas consistency check.
				calculado_DependeDe = Ayudas.CalculadoDependeDe_Consistencia(value);
			}
		}//fin propied

        #endregion

 
        #region Para Navegacion
        string[] navegaRelacionCampos = null;
		[Description("NAVEGACION. Definicion de campos a llevar/traer al navegar entre las tablas (formularios), esto completa a NavegaFormula. Ej: 'This.NombreCampo(EsteForm)>Navega.NombreCampo(FormANavegar)' o 'ThisAsociado(EsteForm)>Navega.NombreCampo(FormANavegar)' o 'Control.NombreControl(EsteForm)>Navega.NombreCampo(FormANavegar)'  o para DataGrids 'ThisDataRow(EsteForm)>Navega.*(FormANavegar)'"), DefaultValue(null), Category("Z_Zennerex_Navegacion"), Browsable(true)]
		public string[] NavegaRelacionCampos
		{
			get { return navegaRelacionCampos;}
			set
			{
				// Both navigation arrays are passed through their Ayudas consistency check before
				// being stored; the remaining navigation properties are stored as given.
				navegaRelacionCampos = Ayudas.NavegaRelacionCampos_Consistencia(value);
			}
		}
        string[] navegaFormula = null;
		[Description("NAVEGACION. Definicion de la relacion entre las tablas (formularios). Relacion entre campos de este formulario y los del formulario a navegar. Ej: 'This.NombreCampo(EsteForm)>Navega.NombreCampo(FormANavegar)' o 'ThisAsociado(EsteForm)>Navega.NombreCampo(FormANavegar)' o 'Control.NombreControl(EsteForm)>Navega.NombreCampo(FormANavegar)'  o para DataGrids 'ThisDataRow(EsteForm)>Navega.*(FormANavegar)'"), DefaultValue(null), Category("Z_Zennerex_Navegacion"), Browsable(true)]
		public string[] NavegaFormula
		{
			get { return navegaFormula;}
			set
			{
				navegaFormula =Ayudas.NavegaFormula_Consistencia(value);
			}
		}
        string navegaVaAFormulario = "";
		[Description("NAVEGACION. Al formulario al que vamos a navegar"), DefaultValue(""), Category("Z_Zennerex_Navegacion"), Browsable(true)]
		public string NavegaVaAFormulario
		{
			get { return navegaVaAFormulario;}
			set
			{								
				navegaVaAFormulario = value;
			}
		}
        bool navega_FichaRelacionada_HaDeExistir = false;
		[Description("NAVEGACION. Si la ficha relacionada via navegacion ha de existir."), DefaultValue(false), Category("Z_Zennerex_Navegacion"), Browsable(true)]
		public bool Navega_FichaRelacionada_HaDeExistir
		{
			get { return navega_FichaRelacionada_HaDeExistir;}
			set
			{				
				navega_FichaRelacionada_HaDeExistir = value;				
			}
		}
        string navega_FicheroRelacionado = "";
        [Description("NAVEGACION. Si la ficha relacionada via navegacion ha de existir."), DefaultValue(""), Category("Z_Zennerex_Navegacion"), Browsable(true)]
        public string Navega_FicheroRelacionado
        {
            get { return navega_FicheroRelacionado; }
            set
            {
                navega_FicheroRelacionado = value;
            }
        }

		#endregion

		#region Valor, ValorViejo,...
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), Description("Valor actual del control. Si se modifica controla que otros controles hay que cambiar")]
		public string Valor
		{
			get 
			{
				// Empty string is returned in design mode, with no owning ZennerexDataGrid or with
				// no current row; a DBNull cell also reads as "" because DBNull.ToString returns
				// an empty string.
				string devuelve = "";
				if (!ModoDiseño)
				{
					ZennerexDataGrid miDataGrid = MiDataGrid;
					if ((miDataGrid != null) && (miDataGrid.FilaActual != null))
					{
						devuelve = miDataGrid.FilaActual[MappingName].ToString();
					}
				}
				return devuelve;
			}
			set
			{				
				if ((!ModoDiseño))
				{
					string valorAsignar = value;
					string valorActual = Valor ;
					// The comparison is on text, not typed values: with an int column holding 5,
					// assigning "5" does nothing, while assigning "05" differs and is passed to
					// PonValorEn for conversion.
					if (valorAsignar !=valorActual)
					{
						ZennerexDataGrid miDataGrid = MiDataGrid;
						if (miDataGrid != null)
						{
							// FilaActual can be null here; PonValorEn(DataRow, string) ignores a
							// null row, so the assignment is silently dropped.
							DataRow filaActual = miDataGrid.FilaActual;
							PonValorEn(filaActual, valorAsignar);							
						}
					}
				}
			}
		}
		
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public long Valor_Entero
		{
			// Each typed getter parses the current text through SelreRix.Cadena. Each typed setter
			// formats the number or date back to a string and goes through Valor, so it inherits
			// the same design-mode and no-change checks.
			get { return SelreRix.Cadena.ConvierteA_Entero(Valor);}
			set
			{
				if ((!ModoDiseño))
				{	
					Valor = SelreRix.Cadena.ConvierteA_String(value);
				}
			}
		}
		
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public decimal Valor_Decimal
		{
			get { return SelreRix.Cadena.ConvierteA_Decimal(Valor);}
			set
			{
				if ((!ModoDiseño))
				{	
					Valor = SelreRix.Cadena.ConvierteA_String(value);
				}
			}
		}
		
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double Valor_Real
		{
			get { return SelreRix.Cadena.ConvierteA_Real(Valor);}
			set
			{
				if ((!ModoDiseño))
				{	
					Valor = SelreRix.Cadena.ConvierteA_String(value);
				}
			}
		}
		
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DateTime Valor_FechaHora
		{
			get { return SelreRix.Cadena.ConvierteA_FechaHora(Valor);}
			set
			{
				if ((!ModoDiseño))
				{	
					Valor = SelreRix.Cadena.ConvierteA_String(value);
				}
			}
		}

		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string Valor_LoLeido
		{
			get 
			{
				string devuelve = "";
				if (!ModoDiseño)
				{
					ZennerexDataGrid miDataGrid = MiDataGrid;
					// Reads the same current row as Valor, but from its Original version instead
					// of the current one.
					if ((miDataGrid != null) && (miDataGrid.FilaActual != null))
					{						
						// The Original version holds the value as read from the database before
						// any edit in this session; a newly added row has no Original version,
						// so it reads as empty.
						if (miDataGrid.FilaActual.HasVersion(System.Data.DataRowVersion.Original)) devuelve = miDataGrid.FilaActual[MappingName, System.Data.DataRowVersion.Original].ToString();
					}
				}
				return devuelve;
			}
		}
		
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public long Valor_LoLeido_Entero
		{
			get { return SelreRix.Cadena.ConvierteA_Entero(Valor_LoLeido);}
		}
		
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public decimal Valor_LoLeido_Decimal
		{
			get { return SelreRix.Cadena.ConvierteA_Decimal(Valor_LoLeido);}
		}
		
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public double Valor_LoLeido_Real
		{
			get { return SelreRix.Cadena.ConvierteA_Real(Valor_LoLeido);}
		}
		
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DateTime Valor_LoLeido_FechaHora
		{
			get { return SelreRix.Cadena.ConvierteA_FechaHora(Valor_LoLeido);}
		}

		/// <summary>
		/// Captured from the edit TextBox's text when it gains focus, not from the row, so it holds
		/// what the editor showed on entry; it stays "" until the first Enter.
		/// </summary>
		private string valor_Viejo  = "";
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Description("El valor antes de editar el control")]
		public string Valor_Viejo
		{
			get {return valor_Viejo;}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public long Valor_Viejo_Entero
		{
			get {return SelreRix.Cadena.ConvierteA_Entero(Valor_Viejo);}
		}
		
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public decimal Valor_Viejo_Decimal
		{
			get {return SelreRix.Cadena.ConvierteA_Decimal(Valor_Viejo);}
		}
		
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public double Valor_Viejo_Real
		{
			get {return SelreRix.Cadena.ConvierteA_Real(Valor_Viejo);}
		}
		
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public DateTime Valor_Viejo_FechaHora
		{
			get {return SelreRix.Cadena.ConvierteA_FechaHora(Valor_Viejo);}
		}
		
		#endregion
				
		
		#region estado del control
		private Enumeradores.ENUM_EstadoControl estadoControl = Enumeradores.ENUM_EstadoControl.indeterminado;
		[Description("Estado del control segun el estado del formulario"),  Browsable(false), DefaultValue(Enumeradores.ENUM_EstadoControl.indeterminado)]
		public Enumeradores.ENUM_EstadoControl EstadoControl
		{
			get { return estadoControl;}
			set
			{
				// Only stores the value; the one effect visible in this class is through ReadOnly,
				// where the BUSQUEDA state overrides the base setting.
				if (estadoControl != value)
				{
					estadoControl = value;
				}
			}
		}
		
		#endregion

		

		#region Validacion
		/// <summary>
		/// The four validation strings are only stored by this class and never read by it.
		/// </summary>
		private string validar_ValorMinimo = "";
		[Description("Valor minimo"), Category("Z_Zennerex_Validacion"), DefaultValue(""), Browsable(true)]
		public string Validar_ValorMinimo
		{
			get{ return validar_ValorMinimo; }
			set{ validar_ValorMinimo = value;}
		}
		
		private string validar_ValorMaximo = "";
		[Description("Valor maximo"), Category("Z_Zennerex_Validacion"), DefaultValue(""), Browsable(true)]
		public string Validar_ValorMaximo
		{
			get{ return validar_ValorMaximo; }
			set{ validar_ValorMaximo = value;}
		}
		
		private string validar_ValorDefecto_Entrar = "";
		[Description("Valor defecto (Si es vacio). Antes de entrar al campo. $FECHA_ACTUAL$ $FECHAHORA_ACTUAL$ $HORA_ACTUAL$"), Category("Z_Zennerex_Validacion"), DefaultValue(""), Browsable(true)]
		public string Validar_ValorDefecto_Entrar
		{
			get{ return validar_ValorDefecto_Entrar; }
			set{ validar_ValorDefecto_Entrar = value;}
		}
		
		private string validar_ValorDefecto_Salir = "";
		[Description("Valor maximo (Si es vacio). Despues de salir del campo. $FECHA_ACTUAL$ $FECHAHORA_ACTUAL$ $HORA_ACTUAL$"), Category("Z_Zennerex_Validacion"), DefaultValue(""), Browsable(true)]
		public string Validar_ValorDefecto_Salir
		{
			get{ return validar_ValorDefecto_Salir; }
			set{ validar_ValorDefecto_Salir = value;}
		}
		
		
		
		
		/// <summary>
		/// Starts from true and uses a guarded chain, so further checks can be added with the same
		/// if (devuelve) pattern; the result is what Valida_Control_Leave returns, with
		/// muestraError passed through.
		/// </summary>
		public bool Validame (bool muestraError)
		{
			bool devuelve = true;
			if (devuelve) devuelve = ZennerexSubrut.Valida_Control_Leave(this, muestraError);		
			return devuelve;
		}
		
		#endregion



		#region Formato del campo

		/// <summary>
		/// Raw designer value; -1 is the initial value. The public getter FormatoCampo_Decimales
		/// does not return this field but asks ZennerexSubrut.DameDecimalesCampo, so setting 2 and
		/// reading back may not give 2. FormatoCampo_Decimales_Diseño exposes the raw field.
		/// </summary>
		int formatoCampo_Decimales = -1;
		[Description("Valor asignado en tiempo de diseño a formatoCampo_Decimales."), Category("Z_Zennerex_Comportamiento"), DefaultValue(-1), Browsable(false)]
		public int FormatoCampo_Decimales_Diseño
		{
			get{return formatoCampo_Decimales;}
		}


		[DefaultValue(-1), Description("Cuantos decimales tiene en caso de ser nimerico. Si es -1 lo cojera del NombreCampo"), Category("Z_Zennerex_Comportamiento"), Browsable(true)]
		public int FormatoCampo_Decimales
		{
			get{return ZennerexSubrut.DameDecimalesCampo(this);}
			set{formatoCampo_Decimales = value;}
		}

				
		/// <summary>
		/// Same split as the decimals: the field keeps the assigned type, with 0 as its initial
		/// value, while FormatoCampo_Tipo's getter returns ZennerexSubrut.DameTipoCampo(this).
		/// </summary>
		Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex formatoCampo_Tipo = 0;
		[Description("Valor asignado en tiempo de diseño a formatoCampo_Tipo."), Category("Z_Zennerex_Comportamiento"), DefaultValue((Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex)0), Browsable(false)]
		public Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex FormatoCampo_Tipo_Diseño
		{
			get{return formatoCampo_Tipo;}
		}

		[Description("De que tipo son los valores que puede tomar este campo. Si es indeterminado lo cojera del NombreCampo"), DefaultValue((Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex)0), Category("Z_Zennerex_Comportamiento"), Browsable(true)]
		public Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex FormatoCampo_Tipo
		{
			get{return ZennerexSubrut.DameTipoCampo(this);}
			set{formatoCampo_Tipo  = value;
			}
		}	

			
		/// <summary>
		/// Raw assigned format string; FormatoCampo_Fmt's getter returns
		/// ZennerexSubrut.DameFormatoMostrarValor(this) instead, and InicializadoDataGrid copies
		/// that resolved value into Format.
		/// </summary>
		string formatoCampo_Fmt = "";
		[Description("Valor asignado en tiempo de diseño a formatoCampo_Fmt."), Category("Z_Zennerex_Comportamiento"), Browsable(false)]
		public string FormatoCampo_Fmt_Diseño
		{
			get{return formatoCampo_Fmt;}
		}
		string sinUsoParaQueAparezcaAquiLoDelDiseñador = "";



		[Description("Formato para mostrar el contenido del campo. Si vacio se mostrara segun la definicion del campo en la base de datos."), DefaultValue(""), Category("Z_Zennerex_Comportamiento"), Browsable(true)]
		public string FormatoCampo_Fmt
		{
			get{return ZennerexSubrut.DameFormatoMostrarValor(this);}
			set{formatoCampo_Fmt = value;}
		}
		#endregion


		#region MisEventos	
		protected void inicializaControlPropio() 
		{
			// Handlers are attached once, from the constructor, to the single TextBox the base
			// column reuses for editing every row of this column.
			this.TextBox.KeyPress += new KeyPressEventHandler(this.ZennerexDataGridColumn_KeyPress);
			this.TextBox.Enter +=new EventHandler(ZennerexDataGridColumn_Enter);
			this.TextBox.Validating +=new CancelEventHandler(this.ZennerexControl_Validating);
		}


		/// <summary>
		/// Evento control en modo no edicion, presiona alguna tecla
		/// </summary>
		private void ZennerexDataGridColumn_KeyPress(object sender, KeyPressEventArgs e) 
		{
			// Keystrokes are forwarded to the shared handler only when
			// CompruebaSi_Control_HayQueValidar allows it; otherwise the TextBox processes them
			// unchanged.
			if (ZennerexSubrut.CompruebaSi_Control_HayQueValidar(this))			
			{
                ZennerexSubrut.TrataEvento_KeyPress(this, e);
			}
		}
		
		/// <summary>
		///  Evento cuando el campo actual recibe el foco
		/// </summary>
		private void ZennerexDataGridColumn_Enter(object sender, System.EventArgs e)
		{
			    if (!ModoDiseño)
				{	
					// The flag is reset and the old text captured before Valida_Control_Enter
					// runs, so valor_Viejo is the text shown on entry, not anything that call may
					// change; the maximum length is set last.
					modificado = false;		
					valor_Viejo = this.TextBox.Text;
					ZennerexSubrut.Valida_Control_Enter(this, true);
					ZennerexSubrut.PonLongitudMaxima(this);
				}
		}		

		public virtual void InicializadoDataGrid()
		{
			// An explicitly set Format is kept; only an empty one is replaced by the resolved
			// FormatoCampo_Fmt, so calling this more than once does not override the first result.
			if (this.Format == "")
			{
				this.Format = FormatoCampo_Fmt;
			}
		}

		/// <summary>
		/// si salimos de un control y este ha cambiado lo indicamos para poder comprobar luego.
		///  y solo para cambios por teclado
		/// </summary>
		private void ZennerexControl_Validating (object sender, System.ComponentModel.CancelEventArgs e)
		{			
			// Updated only when the form's MiEstado_ValidaControl is true; otherwise modificado
			// keeps its earlier value. Example: entering with "10" and leaving with "12" sets it
			// to true, and leaving with "10" sets it to false.
			if ((!ModoDiseño) && (this.FormularioQueMeContiene.MiEstado_ValidaControl)) modificado = !(this.TextBox.Text == valor_Viejo);
		}

		protected void inicializaControlComun ()
		{
		}



		public override bool ReadOnly
		{
			get { 
				bool devuelve = base.ReadOnly;
				// In the BUSQUEDA state the column reports itself editable whatever base.ReadOnly
				// holds. The setter still writes the base value, so leaving that state brings back
				// the stored read-only setting.
				if (this.EstadoControl == Enumeradores.ENUM_EstadoControl.BUSQUEDA) devuelve = false;
				return devuelve;
			}
			set { base.ReadOnly = value; }
		}


		protected override void Edit(CurrencyManager source, int rowNum, Rectangle bounds, bool readOnly, string instantText, bool cellIsVisible)
		{
			// After the base class positions the editor, the grid is told about the cell change
			// only when it has at least one row. The string names the caller, and this column is
			// passed as the source.
			base.Edit(source, rowNum, bounds, readOnly, instantText, cellIsVisible);
			if(this.MiDataGrid != null && this.MiDataGrid .FilasCantidad>=1) this.MiDataGrid .Haz_CambioDeCelda ("ZennerexDataGridTextBoxColumn.Edit", false, true, false, this);
		}
		#endregion

		#region Validacion y asignacion de valor
		public virtual void ValidaControlColumna()
		{
            // The parameterless overload forwards -99 as the row value; how that value is treated
            // is decided inside RealizaOperacionesPorCambioDeValor.
            ValidaControlColumna(-99);
		}

		public virtual void ValidaControlColumna(int queFila)
		{
            ZennerexSubrut.RealizaOperacionesPorCambioDeValor(this, queFila);
		}
		
		/// <summary>
        /// Asiga un valor a la fila que se indique de la columna
		/// </summary>
		public void PonValorEn(int queFila, string queValor)
		{			
            ZennerexDataGrid da;
            da = this.MiDataGrid;
            if (da != null)
            {				                
                System.Data.DataRow fila;
                // Fila_DameLa may return null for an index it cannot resolve; the DataRow overload
                // then does nothing.
                fila = da.Fila_DameLa(queFila);
                this.PonValorEn(fila, queValor);                
            }						
		}

        /// <summary>
        /// Asigna valor a la fila indicada
        /// </summary>
        public void PonValorEn (System.Data.DataRow laFila, string queValor)
        {            
            if (laFila != null)
            {
                // Focus is read before the write. Only when the TextBox is the live editor does
                // its text need updating by hand; otherwise the repaint from Invalidate shows the
                // new cell value.
                bool value_antesDeAsignar_estaFocus = this.TextBox.Focused;                
                // The change test is taken before the write, since afterwards the row already
                // holds the new value and the comparison would always find them equal.
                bool hayCambio = laFila[this.MappingName].ToString() != queValor;

                //Aqui se puede hacer transformacion a otro tipo que no de String                
                object valorAAsignar = (object)queValor;
                // MappingName must name a column of the row's table. Only decimal, double, int and
                // long columns get an explicit conversion (e.g. "12" on an int column goes through
                // SelreRix.Convertir.AInt); any other column type receives the string itself.
                Type elTipo = laFila.Table.Columns[this.MappingName].DataType;
                if (elTipo == typeof(decimal)) valorAAsignar = SelreRix.Convertir.ADecimal((object)queValor, false);                
                else if (elTipo == typeof(double)) valorAAsignar = SelreRix.Convertir.AReal((object)queValor, false);
                else if (elTipo == typeof(int)) valorAAsignar = SelreRix.Convertir.AInt((object)queValor, false);
                else if (elTipo == typeof(long)) valorAAsignar = SelreRix.Convertir.AEntero((object)queValor, false);
                                
                laFila[this.MappingName] = valorAAsignar;
                if (value_antesDeAsignar_estaFocus)
                {
                    if (hayCambio)
                    {
                        // The editor text is replaced only on a real change, so the caret and any
                        // selection are left alone when the same value is written again.
                        this.TextBox.Text = queValor;
                        this.TextBox.Refresh();
                    }
                }
                
                // Repaints this column so cells that are not being edited show the new row value.
                this.Invalidate();
            }
        }

        /// <summary>
        /// Devuelve el valor asignado a este control para la fila indicada
        /// </summary>
        public string DameValorEn(int queFila)
        {
            string devuelve = "";
            ZennerexDataGrid da;
            da = this.MiDataGrid;
            if (da != null)
            {
                // A current row is required even though the value is read from queFila, so with no
                // current row the method returns "" for any index.
                if (da.FilaActual != null)
                {                                        
                    System.Data.DataRow fila;                        
                    fila = da.Fila_DameLa(queFila);
                    if (fila != null) 
                    {
                        // Convert.ToString turns a DBNull cell into "", the same result as a
                        // missing row.
                        devuelve = System.Convert.ToString(fila[this.MappingName]);
                    }
                }
            }
            return devuelve;
        }
		#endregion
    }//fin de la clase
}//fin del namespace
