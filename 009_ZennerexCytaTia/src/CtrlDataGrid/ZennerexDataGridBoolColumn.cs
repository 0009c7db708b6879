/*
 * A boolean grid column for a ZennerexDataGrid that reads and writes its own cell in the grid's
 * DataRows. It also carries the calculation, navigation and connection settings that the
 * ZennerexSubrut, ZennerexSql and Ayudas helpers read through the IZennerexControlColumna members.
 * Every grid-dependent member finds the grid through the column's DataGridTableStyle each time it
 * runs, so values stay empty until the column sits in a table style owned by a ZennerexDataGrid.
 * The typed Valor_* members convert the string from Valor, Valor_LoLeido or Valor_Viejo through
 * Cadena, and their setters write back through Valor. Design mode, computed through Controles,
 * blocks the value setters and the connection fallback.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia.Interfaces;
using Zennerex.CytaTia.CtrlBasicos;
using Zennerex.CytaTia.CtrlFromulario;
using Zennerex.CytaTia.Clases.Enumeradores;

using Zennerex.SelreRix;
using Zennerex.ObveMex;

namespace Zennerex.CytaTia.CtrlDataGrid
{
    /// <summary>
    /// Inherits the check-box drawing and editing of DataGridBoolColumn and adds the column-control
    /// members that the shared helpers receive when this instance is passed to them.
    /// </summary>
    public class ZennerexDataGridBoolColumn : System.Windows.Forms.DataGridBoolColumn, IZennerexControlColumna 
    {
        /// <summary>
        /// Starts as an empty string rather than null, so NombreControl can call Trim on it unless
        /// a caller stores null.
        /// </summary>
        private string nameZennerex="";
        /// <summary>
        /// The cached design-mode answer that ModoDiseño returns. It is only filled through a ref
        /// argument to Controles.CalcularEnTiempoDeDiseño_CtrlColumna.
        /// </summary>
        private bool enTiempoDeDiseño;
        /// <summary>
        /// Companion flag passed by ref to the same Controles call as enTiempoDeDiseño. Its meaning
        /// is kept entirely inside that call.
        /// </summary>
        private bool enTiempoDeDiseño_Calc;
        /// <summary>
        /// Empty by default. Writing it through NombreTabla also clears any explicitly assigned
        /// connection.
        /// </summary>
        private string nombreTabla="";

        /// <summary>
        /// Disposed in Dispose only when it is not null. InitializeComponent never creates it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// InitializeComponent runs first, so NullText and AllowNull are set before either of the
        /// two initialization hooks runs. Both hooks are empty in this class.
        /// </summary>
        public ZennerexDataGridBoolColumn()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // Runs before inicializaControlPropio. A subclass that fills either hook can rely on
            // that order.
            inicializaControlComun();
            inicializaControlPropio();
            
        }
        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose. A finalizer call skips
            // straight to the base class.
            if (disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            // The base DataGridBoolColumn cleanup runs in both paths, after the local components.
            base.Dispose(disposing);
        }
        #endregion
        #region  Component Designer generated code 
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.NullText = "";
            //ZennerexDataGridBoolColumn
            AllowNull = false;
        
        }
        #endregion

        // Para rellenar TrueValue y FalseValue
        public virtual void InicializadoDataGrid()
        {
            // Stays empty when there is no connection, which sends the switch to the default
            // branch.
            string queTipoConexion = "";
            // Reading MiConexion outside design mode can trigger the ZennerexSubrut fallback
            // lookup, so this method may resolve the form's connection as a side effect.
            if (MiConexion != null) { queTipoConexion = MiConexion.TipoConexion; }
            // Every branch, including default, sets FalseValue to false and TrueValue to true. For
            // OLEDB, MYSQL, an unknown type or no connection alike, a cell holding the bool true
            // draws as checked.
            switch (queTipoConexion)
            {
                case "OLEDB":
                    FalseValue = false; TrueValue = true;
                    break;
                case "VFPDB":
                    FalseValue = false; TrueValue = true;
                    break;
                case "ODBC1":
                    FalseValue = false; TrueValue = true;
                    break;
                case "MYSQL":
                    FalseValue = false; TrueValue = true;
                    break;
                default:
                    FalseValue = false; TrueValue = true;
                    break;
            }
        }
        private void inicializaControlComun()
        {
        }

        /// <summary>
        /// Reading ReadOnly depends on EstadoControl. In BUSQUEDA state the column reports editable
        /// even when the stored base value is true.
        /// </summary>
        public override bool ReadOnly
        {
            get
            {
                // Starts from the value last stored through the setter. Only the BUSQUEDA state
                // overrides it.
                bool ret = base.ReadOnly;
                if (this.EstadoControl == ENUM_EstadoControl.BUSQUEDA)
                {
                    ret = false;
                }
                return ret;
            }
            // The setter stores to the base unchanged, so the search-state override affects reads
            // only and is lost once the state changes.
            set { base.ReadOnly = value; }
        }
        /// <summary>
        /// Lets the base class open its editor first and then tells the owning grid that a cell
        /// change has begun.
        /// </summary>
        protected override void Edit(System.Windows.Forms.CurrencyManager source, int rowNum, System.Drawing.Rectangle bounds, bool readOnly, string instantText, bool cellIsVisible)
        {
            // The base call comes first, so the grid is notified only after the edit has started.
            base.Edit(source, rowNum, bounds, readOnly, instantText, cellIsVisible);
            if (this.MiDataGrid != null)
            {
                // Passes a fixed source label, three flags and this column itself. The grid call
                // is skipped when the column is not in a ZennerexDataGrid.
                this.MiDataGrid.Haz_CambioDeCelda("ZennerexDataGridBoolColumn.Edit", false, true, false, this);
            }
        }

        //------------------------------------------------------------------------
        //  CONTROL DE COLUMNA  - PLANTILLA COMUN
        //------------------------------------------------------------------------

        [Browsable(false)]
        [DefaultValue(null)]
        [Description("Al ZennerexDataGrid al que pertenezco")]
        public ZennerexDataGrid MiDataGrid
        {
            get
            {
                // With a null table style, or a style owned by a plain DataGrid, the result is
                // null. This is not an error.
                ZennerexDataGrid ret = null;
                // Null when the column has no table style yet, or when the style belongs to a grid
                // that is not a ZennerexDataGrid. Every grid-dependent member here checks for that
                // null.
                if(this.MiTableStyle!=null && this.MiTableStyle.DataGrid is ZennerexDataGrid)
                {
                    ret = (ZennerexDataGrid)this.MiTableStyle.DataGrid;
                }
                return ret;
            }
        }
        [Browsable(false)]
        [DefaultValue(null)]
        [Description("Al DataGridTableStyle al que pertenezco")]
        public System.Windows.Forms.DataGridTableStyle MiTableStyle
        {
            // Null until the column has been added to a DataGridTableStyle.
            get { return this.DataGridTableStyle;}
        }
        [Browsable(false)]
        [DefaultValue(null)]
        [Description("Al GridColumnStylesCollection al que pertenezco")]
        public GridColumnStylesCollection MiColumnStyles
        {
            get 
            {
                // Null when there is no table style, mirroring MiDataGrid.
                GridColumnStylesCollection ret = null;
                if (this.MiTableStyle!=null)
                {
                    ret = this.MiTableStyle.GridColumnStyles;
                }
                return ret;
            }
        }
        [Category("A_Zennerex_Tipo")]
        [Browsable(true)]
        [DefaultValue("")]
        [Description("El tipo de esta columna. Para ver en el diseñador.")]
        public string TipoDeControl
        {
            // Uses GetType, so a subclass reports its own full type name, not this one.
            get { return this.GetType().ToString(); }
        }
        [Category("Z_Zennerex_Comportamiento")]
        [Browsable(true)]
        [Description("Si esta en tiempo de diseño")]
        public bool ModoDiseño
        {
            get
            {
                // Recomputed on every read. MiDataGrid may be null here when the column is not yet
                // attached, and it goes to the Controles call along with the component's
                // DesignMode.
                Controles.CalcularEnTiempoDeDiseño_CtrlColumna(this.MiDataGrid,
                                                     this.DesignMode, 
                                                     ref this.enTiempoDeDiseño_Calc, 
                                                     ref this.enTiempoDeDiseño);
                return this.enTiempoDeDiseño;
            }
        }
        //------------------------------------------------------------------------
        private string valor_Viejo = "";
        /// <summary>
        /// Convenience overload that forwards the fixed row argument -99 to the row-specific
        /// version.
        /// </summary>
        public void ValidaControlColumna()
        {
            this.ValidaControlColumna(-99);
        }
        public void ValidaControlColumna(int queFila)
        {
            // All dependent-control work is delegated to ZennerexSubrut, which receives this
            // column and the row number.
            ZennerexSubrut.RealizaOperacionesPorCambioDeValor(this, queFila);
        }
        public void PonValorEn(int queFila, string queValor)
        {
            // With no owning grid the call does nothing.
            ZennerexDataGrid miDG = this.MiDataGrid;
            if (miDG != null)
            {
                // A null row from Fila_DameLa also makes the call a no-op, with no repaint.
                System.Data.DataRow oneRow = miDG.Fila_DameLa(queFila);
                if (oneRow!=null)
                {
                    // The string is stored as is. The DataColumn's type decides whether it is
                    // accepted or converted, since no conversion happens here.
                    oneRow[this.MappingName] = queValor;
                    Sistema.ConsumeEventos();
                    // Invalidate is placed between two Sistema.ConsumeEventos calls after the cell
                    // is written.
                    this.Invalidate();
                    Sistema.ConsumeEventos();
                }
            }
        }
        public string DameValorEn(int queFila)
        {
            // Returned unchanged when there is no grid, no current row or no row at queFila.
            string ret = "";
            ZennerexDataGrid miDG = this.MiDataGrid;
            if (miDG != null)
            {
                // Requires a current row even though the value comes from row queFila. A grid with
                // no current row yields an empty string for every row number.
                if (miDG.FilaActual!=null)
                {
                    System.Data.DataRow oneRow = miDG.Fila_DameLa(queFila);
                    if (oneRow!=null)
                    {
                        // Convert.ToString turns DBNull into an empty string and a bool into
                        // "True" or "False".
                        ret = Convert.ToString(oneRow[this.MappingName]);
                    }
                }
            }
            return ret;
        }

        //------------------------------------------------------------------------
        //  CONTROL DE COLUMNA  - PLANTILLA METODOS
        //------------------------------------------------------------------------
        private bool modificado = false;
        /// <summary>
        /// Filled lazily on first read of FormularioQueMeContiene. If the lookup returns null, it
        /// is looked up again on the next read.
        /// </summary>
        private ZennerexFrMantenimiento formularioQueMeContiene = null;
        /// <summary>
        /// Same lazy rule as formularioQueMeContiene, filled through ListaDependientesDeMi.
        /// </summary>
        private ArrayList listaDependientesDeMi = null;
        /// <summary>
        /// Null means MiConexion falls back to the form's connection outside design mode.
        /// </summary>
        private Conexion miConexion = null;


        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Modificado
        {
            get { return modificado; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ZennerexFrMantenimiento FormularioQueMeContiene
        {
            get 
            {
                if (this.formularioQueMeContiene == null)
                {
                    // The helper runs once per column as long as it returns a form. After that the
                    // cached form is reused even if the column moves.
                    this.formularioQueMeContiene = ZennerexSubrut.Calcula_FormularioQueMeContiene(this);
                }
                return this.formularioQueMeContiene;
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ArrayList ListaDependientesDeMi
        {
            get 
            {
                if (this.listaDependientesDeMi == null)
                {
                    // Computed once and cached. Later changes to dependencies on the form are not
                    // seen here.
                    this.listaDependientesDeMi = ZennerexSubrut.Calcula_ListaDependientesDeMi(this);
                }
                return this.listaDependientesDeMi; 
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool EsDeValorUnico
        {
            // A constant true for this column type.
            get { return true; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string NombreCampo
        {
            // An alias for MappingName. Setting it rebinds the column to another DataTable field,
            // and every read and write below follows.
            get { return this.MappingName; }
            set { this.MappingName = value; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ListaIZennerexControles ListaEnLaQueEstoy
        {
            // Always null, and the setter discards its value.
            get { return null;  }
            set { }
        }
        [Browsable(false)]
        [DefaultValue(true)]
        [Category("Z_Zennerex_Comportamiento")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Description("Si se puede cambiar la propiedad Enabled a true")]
        public bool EsEnabled
        {
            // A constant true. Assignments are ignored.
            get { return true; }
            set { }
        }
        [Category("Z_Zennerex_Comportamiento")]
        [Browsable(false)]
        [DefaultValue(true)]
        [Description("Si se puede cambiar la propiedad Enabled a true")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Enabled
        {
            // Always true. This hides nothing from DataGridColumnStyle, and writes have no effect.
            get { return true; }
            set { }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool EnabledReal
        {
            // A constant true, matching Enabled.
            get { return true; }
        }
        [Category("Diseño")]
        [Browsable(true)]
        [DefaultValue("")]
        [Description("Implementar la propiedad name a un control de columna.")]
        public string NameZennerex
        {
            // Stored as given. A null value would make NombreControl throw at Trim.
            get { return nameZennerex; }
            set { nameZennerex = value; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Description("Valor actual del control. Si se modifica controla que otros controles hay que cambiar")]
        public string NombreControl
        {
            get 
            {
                // For example, a NameZennerex of "   " with HeaderText "Activo" gives "Activo",
                // and a NameZennerex of "chkActivo" gives "chkActivo".
                string ret = this.NameZennerex;
                // Falls back to the header text when no name was set or the name is only blanks.
                // NameZennerex must not be null, or Trim throws.
                if (ret.Trim() == "") { ret = this.HeaderText; }
                return ret; 
            }
        }
        [Browsable(true)]
        [Category("Z_Zennerex_Data")]
        [DefaultValue("")]
        [Description("La tabla usada para enlazar este campo a una conexion de la lista de conexiones. No necesario rellenar si la conexion es la misma del formulario.")]
        public string NombreTabla
        {
            // Setting the table name clears any assigned connection. Assign NombreTabla before
            // MiConexion, or the connection is discarded.
            set 
            {
                this.nombreTabla=value;
                // With the field null, the next read of MiConexion outside design mode goes to the
                // ZennerexSubrut fallback.
                this.MiConexion= null;
            }
            get { return nombreTabla; }
        }
        [Browsable(false)]
        [Category("Z_Zennerex_Data")]
        [DefaultValue(null)]
        [Description("Si no se asigna nunca sera la conexion del formulario que lo contiene, sino sera la que se le asigne")]
        public Conexion MiConexion
        {
            set 
            {
                // Stores the value as given, including null, which turns the fallback back on.
                this.miConexion = (Conexion)value;
            }
            get 
            {
                Conexion ret = this.miConexion;
                // In design mode an unassigned connection is returned as null, and no lookup is
                // tried.
                if ((!this.ModoDiseño) && (ret == null))
                {
                    // The fallback result is not cached. Each read repeats the ZennerexSubrut call
                    // while the field stays null.
                    ret = ZennerexSubrut.DameMiConexionIZennerexDatosSiNulo(this);
                }
                return ret;
            }
        }
        [Browsable(true)]
        [Category("Z_Zennerex_Data")]
        [DefaultValue(null)]
        [Description("Campo del formulario al que se corresponde, generalmente el de codigo de la ficha. Necesario para nuevas lineas (alta de fichas en fichero relacionado)")]
        public IZennerexControlNormal ControlAlQueEsIgual
        {
            // Stored as given. Its use belongs to other code that reads it through the interface.
            get { return controlAlQueEsIgual; }
            set { controlAlQueEsIgual = value; }
        }
        private IZennerexControlNormal controlAlQueEsIgual = null;


        //------------------------------------------------------------------------
        //  	PLANTILLA CALCULADOS
        //------------------------------------------------------------------------
        private string[] calculado_Formula = null;
        /// <summary>
        /// Starts as ninguno, matching the DefaultValue attribute, so the designer does not
        /// serialize an untouched column.
        /// </summary>
        private ENUM_Prop_Calculado_Tipo calculado_Tipo = ENUM_Prop_Calculado_Tipo.ninguno;
        private string[] calculado_DependeDe = null;
        
        private string[] navegaRelacionCampos = null;
        private string[] navegaFormula = null;
        private bool  navega_FichaRelacionada_HaDeExistir=false;
        //-------------------
        [Browsable(true)]
        [DefaultValue(null)]
        [Category("Z_Zennerex_Calcula")]
        [Description("SQL para rellenar el calculado. Puede contener referencias a <<Valor|This.nombreCampoDeEsteFormulario|valorSiVacio>> o <<Valor|Control.nombreControlDeEsteFormulario|valorSiVacio>>")]
        public string[] Calculado_Formula
        {   // Se llama mucho, devolver rapido
            get { return calculado_Formula; }
            // Stores the result of Ayudas.CalculadoFormula_Consistencia, not the raw array. The
            // getter can return something different from what was assigned.
            set { calculado_Formula = Ayudas.CalculadoFormula_Consistencia(value); }
        }
        [Browsable(true)]
        [Description("La instruccion SQL a partir de calculado_Formula sin considerar datos del formulario")]
        [Category("Z_Zennerex_Calcula")]
        public string Calculado_InstruccionSql_SinDatos
        {   // Se llama mucho, devolver rapido. Devolver vacio cuando no hay calculo definido
            // Built from the stored formula on each read, without form data.
            get { return ZennerexSql.DameStringSql_SinDatos(this.calculado_Formula); }
        }
        [Browsable(false)]
        [Category("Z_Zennerex_Calcula")]
        [Description("La instruccion SQL a partir de calculado_Formula considerando datos del formulario")]
        public string Calculado_InstruccionSql_ConDatos
        {   // Se llama mucho, devolver rapido. Devolver vacio cuando no hay calculo definido
            // Reading this can trigger the lazy FormularioQueMeContiene lookup before the SQL is
            // built.
            get { return ZennerexSql.DameStringSql_ConDatos(this.calculado_Formula, this.FormularioQueMeContiene); }
        }
        public string Calculado_InstruccionSql_ConDatosDeFila(int queFila)
        {
            // Same as Calculado_InstruccionSql_ConDatos, but ZennerexSql also receives the row
            // number.
            return ZennerexSql.DameStringSql_ConDatosDeFila(this.calculado_Formula, queFila, this.FormularioQueMeContiene);
        }
        [Browsable(true)]
        [DefaultValue(ENUM_Prop_Calculado_Tipo.ninguno)]
        [Category("Z_Zennerex_Calcula")]
        [Description("El tipo del calculo")]
        public ENUM_Prop_Calculado_Tipo Calculado_Tipo
        {
            // Plain storage. The calculation helpers read it through the interface.
            get { return calculado_Tipo; }
            set { calculado_Tipo = value; }
        }
        [Browsable(true)]
        [DefaultValue(null)]
        [Category("Z_Zennerex_Calcula")]
        [Description("Campos de los que depende para actualizarse. De la forma 'This.nombreCampo' o 'Control.nameControl'")]
        public string[] Calculado_DependeDe
        {   // Se llama mucho, devolver rapido
            get { return calculado_DependeDe; }
            // Like Calculado_Formula, the array is normalized by an Ayudas helper when assigned.
            set { calculado_DependeDe = Ayudas.CalculadoDependeDe_Consistencia(value); }
        }
        //-------------------
        [Browsable(true)]
        [DefaultValue(null)]
        [Category("Z_Zennerex_Navegacion")]
        [Description("NAVEGACION. Definicion de campos a llevar/traer al navegar entre las tablas (formularios), esto completa a NavegaFormula. Ej: 'This.NombreCampo(EsteForm)>Navega.NombreCampo(FormANavegar)' o 'ThisAsociado(EsteForm)>Navega.NombreCampo(FormANavegar)' o 'Control.NombreControl(EsteForm)>Navega.NombreCampo(FormANavegar)'  o para DataGrids 'ThisDataRow(EsteForm)>Navega.*(FormANavegar)'")]
        public string[] NavegaRelacionCampos
        {   // Se llama mucho, devolver rapido
            get { return navegaRelacionCampos; }
            // Normalized on assignment by Ayudas.NavegaRelacionCampos_Consistencia.
            set { navegaRelacionCampos = Ayudas.NavegaRelacionCampos_Consistencia(value); }
        }
        [Browsable(true)]
        [DefaultValue(null)]
        [Category("Z_Zennerex_Navegacion")]
        [Description("NAVEGACION. Definicion de la relacion entre las tablas (formularios). Relacion entre campos de este formulario y los del formulario a navegar. Ej: 'This.NombreCampo(EsteForm)>Navega.NombreCampo(FormANavegar)' o 'ThisAsociado(EsteForm)>Navega.NombreCampo(FormANavegar)' o 'Control.NombreControl(EsteForm)>Navega.NombreCampo(FormANavegar)'  o para DataGrids 'ThisDataRow(EsteForm)>Navega.*(FormANavegar)'")]
        public string[] NavegaFormula
        {   // Se llama mucho, devolver rapido
            get { return navegaFormula; }
            // Normalized on assignment by Ayudas.NavegaFormula_Consistencia.
            set { navegaFormula = Ayudas.NavegaFormula_Consistencia(value); }
        }
        //-------------------
        private string navegaVaAFormulario = "";

        [Browsable(true)]
        [DefaultValue("")]
        [Category("Z_Zennerex_Navegacion")]
        [Description("NAVEGACION. Al formulario al que vamos a navegar")]
        public string NavegaVaAFormulario
        {
            get { return navegaVaAFormulario; }
            // Stored without checks.
            set { navegaVaAFormulario = value; }
        }
        [Browsable(true)]
        [DefaultValue(false)]
        [Category("Z_Zennerex_Navegacion")]
        [Description("NAVEGACION. Si la ficha relacionada via navegacion ha de existir.")]
        public bool Navega_FichaRelacionada_HaDeExistir
        {
            get { return navega_FichaRelacionada_HaDeExistir; }
            // Plain flag storage, read through the interface.
            set { navega_FichaRelacionada_HaDeExistir = value; }
        }
        private string navega_FicheroRelacionado="";
        [Category("Z_Zennerex_Navegacion")]
        [Browsable(true)]
        [DefaultValue("")]
        [Description("NAVEGACION. Si la ficha relacionada via navegacion ha de existir.")]
        public string Navega_FicheroRelacionado
        {
            // Stored without checks.
            get { return navega_FicheroRelacionado; }
            set { navega_FicheroRelacionado = value; }
        }
        //------------------------------------------------------------------------
        //  		PLANTILLA Valores
        //------------------------------------------------------------------------
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Description("Valor actual del control. Si se modifica controla que otros controles hay que cambiar")]
        public string Valor
        {
            // Gives an empty string in design mode, without a table style, without a
            // ZennerexDataGrid, or with no current row. Otherwise it gives the cell's ToString,
            // for example "True", or "" for DBNull.
            get 
            {
                string ret = "";
                if (this.ModoDiseño == false) 
                {
                    if(this.MiTableStyle!=null)
                    {
                        ZennerexDataGrid miDataGrid = this.MiDataGrid;
                        if(miDataGrid!=null && miDataGrid.FilaActual!=null)
                        {
                            ret = miDataGrid.FilaActual[this.MappingName].ToString();
                        }
                    }
                }
                return ret; 
            }
            set 
            {
                if (this.ModoDiseño == false) 
                {
                    string nuevoValor = value;
                    // Reads the current text through the getter, so in the cases that getter
                    // returns "" the comparison is against "".
                    string anteriorValor = this.Valor;
                    // String comparison: assigning "True" to a cell that already shows "True"
                    // leaves the row untouched.
                    if(nuevoValor!=anteriorValor && this.MiTableStyle!=null)
                    {
                        ZennerexDataGrid miDataGrid = this.MiDataGrid;
                        if(miDataGrid!=null && miDataGrid.FilaActual!=null)
                        {
                            // Writes the incoming string itself. The DataColumn's type governs
                            // conversion, as in PonValorEn.
                            miDataGrid.FilaActual[this.MappingName]=value;
                        }
                    }
                } 
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public long Valor_Entero
        {
            // Cadena parses the text from Valor. An unset cell arrives as an empty string.
            get { return Cadena.ConvierteA_Entero(this.Valor); }
            set 
            { 
                if (this.ModoDiseño == false) 
                { 
                    // The number goes through Cadena.ConvierteA_String, and then Valor applies its
                    // own design-mode, grid and current-row checks.
                    this.Valor = Cadena.ConvierteA_String(value);
                } 
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal Valor_Decimal
        {
            // Parses the Valor text with Cadena, like Valor_Entero.
            get { return Cadena.ConvierteA_Decimal(this.Valor); }
            set 
            { 
                if (this.ModoDiseño == false) 
                { 
                    // Same write path as Valor_Entero, through Cadena and then Valor.
                    this.Valor = Cadena.ConvierteA_String(value);
                } 
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Double Valor_Real
        {
            // Parses the Valor text with Cadena.
            get { return Cadena.ConvierteA_Real(this.Valor); }
            set 
            { 
                if (this.ModoDiseño == false) 
                { 
                    // Converted to text by Cadena before going through Valor.
                    this.Valor = Cadena.ConvierteA_String(value);
                } 
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime Valor_FechaHora
        {
            // Parses the Valor text with Cadena.
            get { return Cadena.ConvierteA_FechaHora(this.Valor); }
            set 
            { 
                if (this.ModoDiseño == false) 
                { 
                    // Converted to text by Cadena before going through Valor.
                    this.Valor = Cadena.ConvierteA_String(value);
                } 
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Valor_LoLeido
        {
            get 
            {
                // Returns the value as last loaded or accepted, not the edited one.
                string ret = "";
                if (this.ModoDiseño == false) 
                {
                    ZennerexDataGrid miDataGrid = this.MiDataGrid;
                    if (miDataGrid != null)
                    {
                        // A row added since the last AcceptChanges has no Original version, so the
                        // result stays "". A modified row gives its pre-edit value.
                        if (miDataGrid.FilaActual!=null && miDataGrid.FilaActual.HasVersion(System.Data.DataRowVersion.Original))
                            ret = miDataGrid.FilaActual[this.MappingName,System.Data.DataRowVersion.Original].ToString();
                    }
                }
                return ret; 
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public long Valor_LoLeido_Entero
        {
            // Parses Valor_LoLeido, so a new row gives whatever Cadena returns for "".
            get { return Cadena.ConvierteA_Entero(this.Valor_LoLeido); }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal Valor_LoLeido_Decimal
        {
            // Parses Valor_LoLeido with Cadena.
            get { return Cadena.ConvierteA_Decimal(this.Valor_LoLeido); }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Double Valor_LoLeido_Real
        {
            // Parses Valor_LoLeido with Cadena.
            get { return Cadena.ConvierteA_Real(this.Valor_LoLeido); }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime Valor_LoLeido_FechaHora
        {
            // Parses Valor_LoLeido with Cadena.
            get { return Cadena.ConvierteA_FechaHora(this.Valor_LoLeido); }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Description("El valor antes de editar el control")]
        public string Valor_Viejo
        {
            // A read-only view of valor_Viejo, with no setter.
            get { return valor_Viejo; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public long Valor_Viejo_Entero
        {
            // Parses Valor_Viejo with Cadena, like the other typed views.
            get { return Cadena.ConvierteA_Entero(this.Valor_Viejo); }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal Valor_Viejo_Decimal
        {
            // Parses Valor_Viejo with Cadena.
            get { return Cadena.ConvierteA_Decimal(this.Valor_Viejo); }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Double Valor_Viejo_Real
        {
            // Parses Valor_Viejo with Cadena.
            get { return Cadena.ConvierteA_Real(this.Valor_Viejo); }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime Valor_Viejo_FechaHora
        {
            // Parses Valor_Viejo with Cadena.
            get { return Cadena.ConvierteA_FechaHora(this.Valor_Viejo); }
        }
        //------------------------------------------------------------------------
        private ENUM_EstadoControl estadoControl = ENUM_EstadoControl.indeterminado;
        [Browsable(false)]
        [DefaultValue(ENUM_EstadoControl.indeterminado)]
        [Description("Estado del control segun el estado del formulario")]
        public ENUM_EstadoControl EstadoControl
        {
            // Read by the ReadOnly override: BUSQUEDA makes the column editable.
            get { return this.estadoControl; }
            set
            {
                // Assigns only when the state differs. No event is raised either way.
                if (this.estadoControl != value)
                {
                    this.estadoControl = value;
                }
            }
        }
        /// <summary>
        /// An empty hook that the constructor calls after inicializaControlComun.
        /// </summary>
        private void inicializaControlPropio()
        {

        }
    }
}
