/*
 * Abstract base for read-only DataGrid columns that belong to a ZennerexDataGrid. The column
 * reaches its grid through the DataGridTableStyle it was added to, and reads or writes cells under
 * its own MappingName. It can use the grid's current DataRow (Valor and its typed forms) or a row
 * chosen by index (PonValorEn, DameValorEn). Edit changes nothing in the cell; it only tells the
 * grid that the current cell moved. Value access and connection lookup are skipped while
 * ModoDiseño reports design time, and the containing form and the list of dependent controls are
 * looked up once and then cached.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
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
    /// Base de las columnas de ZennerexDataGrid que no derivan de una columna de WinForms (la de
    /// boton): lo comun de las columnas de texto y de bool (grid, valores de la fila actual,
    /// tabla, conexion, navegacion). Solo lectura: no edita la celda.
    /// </summary>
    public abstract class DataGridColumn_Base : DataGridColumnStyle
    {
        /// <summary>
        /// Designer-set name for the column; while it is empty or blank, NombreControl falls back
        /// to HeaderText.
        /// </summary>
        private string nameZennerex = "";
        /// <summary>
        /// Design-time result and its companion flag are passed by reference to
        /// Controles.CalcularEnTiempoDeDiseño_CtrlColumna on every ModoDiseño read, so that call
        /// decides when they change.
        /// </summary>
        private bool enTiempoDeDiseño;
        private bool enTiempoDeDiseño_Calc;
        /// <summary>
        /// Backing field for NombreTabla; assigning that property also clears any explicitly
        /// assigned connection.
        /// </summary>
        private string nombreTabla = "";
        /// <summary>
        /// Starts false, so a related record is not required unless the designer turns this on.
        /// </summary>
        private bool navega_FichaRelacionada_HaDeExistir = false;

        protected DataGridColumn_Base() : base()
        {
        }

        /// <summary>
        /// Empty virtual hook for derived columns to override once the grid is set up.
        /// </summary>
        public virtual void InicializadoDataGrid()
        {
        }

        /// <summary>
        /// Esta columna no tiene calculo propio: no hay instruccion.
        /// </summary>
        public string Calculado_InstruccionSql_ConDatosDeFila(int queFila)
        {
            // Returns an empty string for any queFila, because this column has no calculation of
            // its own.
            return "";
        }

        /// <summary>
        /// Nothing to roll back, because no editing control ever changes the cell.
        /// </summary>
        protected override void Abort(int rowNum)
        {
        }

        protected override bool Commit(CurrencyManager dataSource, int rowNum)
        {
            // Reports success unconditionally, because nothing was staged that could fail to be
            // written.
            return true;
        }

        /// <summary>
        /// The grid calls this when the cell gets focus; the bounds, readOnly and instantText
        /// arguments are ignored.
        /// </summary>
        protected override void Edit(CurrencyManager source, int rowNum, Rectangle bounds, bool readOnly, string instantText, bool cellIsVisible)
        {
            // Nothing is edited in the cell; the grid is only told that the current cell moved.
            if (this.MiDataGrid != null && this.MiDataGrid.FilasCantidad >= 1)
            {
                // Skipped when there is no ZennerexDataGrid or the grid has no rows. The cast
                // needs the concrete column to implement IZennerexControlColumna; otherwise it
                // throws InvalidCastException.
                this.MiDataGrid.Haz_CambioDeCelda("DataGridColumn_Base.Edit", false, true, false, (IZennerexControlColumna)this);
            }
        }

        [Browsable(false)]
        [DefaultValue(null)]
        [Description("Al ZennerexDataGrid al que pertenezco")]
        public ZennerexDataGrid MiDataGrid
        {
            get
            {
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
            // Null until the column has been added to a table style's GridColumnStyles.
            get { return this.DataGridTableStyle;}
        }
        [Browsable(false)]
        [DefaultValue(null)]
        [Description("Al GridColumnStylesCollection al que pertenezco")]
        public GridColumnStylesCollection MiColumnStyles
        {
            get 
            {
                GridColumnStylesCollection ret = null;
                // Without a table style there is no collection to return, so callers must handle
                // null.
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
            // Full runtime type name including namespace, so a derived column shows its own class
            // here, not this base class.
            get { return this.GetType().ToString(); }
        }
        [Category("Z_Zennerex_Comportamiento")]
        [Browsable(true)]
        [Description("Si esta en tiempo de diseño")]
        public bool ModoDiseño
        {
            get
            {
                // The calculation runs on every read and gets the grid, which can be null,
                // together with the component's DesignMode flag.
                Controles.CalcularEnTiempoDeDiseño_CtrlColumna(this.MiDataGrid,
                                                     this.DesignMode, 
                                                     ref this.enTiempoDeDiseño_Calc, 
                                                     ref this.enTiempoDeDiseño);
                return this.enTiempoDeDiseño;
            }
        }
        //------------------------------------------------------------------------
        private string valor_Viejo = "";
        public void ValidaControlColumna()
        {
            // Passes -99 as the row argument; RealizaOperacionesPorCambioDeValor decides how that
            // value is treated.
            this.ValidaControlColumna(-99);
        }
        public void ValidaControlColumna(int queFila)
        {
            // Hands the column, as IZennerexControlColumna, and the row to ZennerexSubrut, which
            // carries out whatever follows from a value change.
            ZennerexSubrut.RealizaOperacionesPorCambioDeValor((IZennerexControlColumna)this, queFila);
        }
        /// <summary>
        /// Writes the string into the row that Fila_DameLa returns for queFila, not necessarily the
        /// current row. Nothing happens when there is no grid or no such row.
        /// </summary>
        public void PonValorEn(int queFila, string queValor)
        {
            ZennerexDataGrid miDG = this.MiDataGrid;
            if (miDG != null)
            {
                System.Data.DataRow oneRow = miDG.Fila_DameLa(queFila);
                if (oneRow!=null)
                {
                    // Stored as a string; the DataRow setter converts it to the column's type.
                    oneRow[this.MappingName] = queValor;
                    // Events are consumed after the write and again after Invalidate, in that
                    // order, before the method returns.
                    Sistema.ConsumeEventos();
                    this.Invalidate();
                    Sistema.ConsumeEventos();
                }
            }
        }
        /// <summary>
        /// Reads the cell for row queFila as a string. It returns "" when there is no grid, no
        /// current row, or no row at that index.
        /// </summary>
        public string DameValorEn(int queFila)
        {
            string ret = "";
            ZennerexDataGrid miDG = this.MiDataGrid;
            if (miDG != null)
            {
                // Requires the grid to have a current row even though the row read is chosen by
                // queFila.
                if (miDG.FilaActual!=null)
                {
                    System.Data.DataRow oneRow = miDG.Fila_DameLa(queFila);
                    if (oneRow!=null)
                    {
                        // Convert.ToString turns DBNull into "", so an empty database value and an
                        // empty string read the same.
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
        /// Cached after the first successful lookup in FormularioQueMeContiene.
        /// </summary>
        private ZennerexFrMantenimiento formularioQueMeContiene = null;
        /// <summary>
        /// Built on first read of ListaDependientesDeMi and then reused; this class never resets
        /// it.
        /// </summary>
        private ArrayList listaDependientesDeMi = null;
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
                    this.formularioQueMeContiene = ZennerexSubrut.Calcula_FormularioQueMeContiene((IZennerexControlColumna)this);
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
                    this.listaDependientesDeMi = ZennerexSubrut.Calcula_ListaDependientesDeMi((IZennerexControlColumna)this);
                }
                return this.listaDependientesDeMi; 
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool EsDeValorUnico
        {
            // Always true for these columns.
            get { return true; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string NombreCampo
        {
            // Alias of MappingName, so setting it rebinds the column to another field of the
            // table.
            get { return this.MappingName; }
            set { this.MappingName = value; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ListaIZennerexControles ListaEnLaQueEstoy
        {
            // No list is kept, so the getter always returns null and the setter discards its
            // value.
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
            // Fixed at true; the setter exists only to satisfy the property shape and ignores its
            // value.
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
            // Column stays enabled at all times; assignments are discarded.
            get { return true; }
            set { }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool EnabledReal
        {
            // Always true, matching Enabled.
            get { return true; }
        }
        [Category("Diseño")]
        [Browsable(true)]
        [DefaultValue("")]
        [Description("Implementar la propiedad name a un control de columna.")]
        public string NameZennerex
        {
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
            set 
            {
                // Assigning a table also drops any explicitly set connection, so the MiConexion
                // getter falls back to its lookup.
                this.nombreTabla=value;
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
                // Stores whatever is assigned, including null; null re-enables the fallback lookup
                // in the getter.
                this.miConexion = (Conexion)value;
            }
            get 
            {
                Conexion ret = this.miConexion;
                // In design mode an unassigned connection stays null. At run time the fallback is
                // looked up on every read and never stored. The IZennerexDatos cast needs the
                // concrete column to implement that interface.
                if ((!this.ModoDiseño) && (ret == null))
                {
                    ret = ZennerexSubrut.DameMiConexionIZennerexDatosSiNulo((IZennerexDatos)this);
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
            // Plain accessor for the form control this column mirrors; nothing in this class reads
            // it.
            get { return controlAlQueEsIgual; }
            set { controlAlQueEsIgual = value; }
        }
        private IZennerexControlNormal controlAlQueEsIgual = null;




        [Browsable(true)]
        [DefaultValue(false)]
        [Category("Z_Zennerex_Navegacion")]
        [Description("NAVEGACION. Si la ficha relacionada via navegacion ha de existir.")]
        public bool Navega_FichaRelacionada_HaDeExistir
        {
            get { return navega_FichaRelacionada_HaDeExistir; }
            set { navega_FichaRelacionada_HaDeExistir = value; }
        }
        /// <summary>
        /// Backing field for Navega_FicheroRelacionado; it starts empty.
        /// </summary>
        private string navega_FicheroRelacionado="";
        [Category("Z_Zennerex_Navegacion")]
        [Browsable(true)]
        [DefaultValue("")]
        [Description("NAVEGACION. Si la ficha relacionada via navegacion ha de existir.")]
        public string Navega_FicheroRelacionado
        {
            get { return navega_FicheroRelacionado; }
            set { navega_FicheroRelacionado = value; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Description("Valor actual del control. Si se modifica controla que otros controles hay que cambiar")]
        public string Valor
        {
            // Returns "" in design mode, without a table style, without a ZennerexDataGrid, or
            // without a current row. Otherwise it returns the current row's cell under MappingName
            // as text, where DBNull gives "".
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
                            // The DataRow string indexer throws ArgumentException if MappingName
                            // is not a column of the row's table.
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
                    // The comparison is done on text. For example, if the cell holds 5 and the new
                    // value is "5", the values are equal and nothing is written.
                    string anteriorValor = this.Valor;
                    if(nuevoValor!=anteriorValor && this.MiTableStyle!=null)
                    {
                        ZennerexDataGrid miDataGrid = this.MiDataGrid;
                        if(miDataGrid!=null && miDataGrid.FilaActual!=null)
                        {
                            // Only the grid's current row is written; the string is converted by
                            // the DataRow to the column's type.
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
            // Parses the current text with Cadena, so for example a cell holding 12 yields 12.
            get { return Cadena.ConvierteA_Entero(this.Valor); }
            set 
            { 
                if (this.ModoDiseño == false) 
                { 
                    // Goes through Valor, so the design-mode check and the unchanged-value skip
                    // both apply here too.
                    this.Valor = Cadena.ConvierteA_String(value);
                } 
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal Valor_Decimal
        {
            get { return Cadena.ConvierteA_Decimal(this.Valor); }
            set 
            { 
                // Formats the decimal as text with Cadena and then stores it through Valor.
                if (this.ModoDiseño == false) 
                { 
                    this.Valor = Cadena.ConvierteA_String(value);
                } 
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Double Valor_Real
        {
            get { return Cadena.ConvierteA_Real(this.Valor); }
            set 
            { 
                if (this.ModoDiseño == false) 
                { 
                    // Same text round trip as the other typed setters, with a double.
                    this.Valor = Cadena.ConvierteA_String(value);
                } 
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime Valor_FechaHora
        {
            get { return Cadena.ConvierteA_FechaHora(this.Valor); }
            set 
            { 
                if (this.ModoDiseño == false) 
                { 
                    // The date is turned into text by Cadena before being stored through Valor, so
                    // the cell receives that text form.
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
                // Returns the value as it was last loaded or accepted, not the edited one.
                string ret = "";
                if (this.ModoDiseño == false) 
                {
                    ZennerexDataGrid miDataGrid = this.MiDataGrid;
                    if (miDataGrid != null)
                    {
                        // A newly added row has no Original version, so "" is returned for it.
                        // After AcceptChanges the Original and current values are the same.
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
            // Typed read of the loaded value, parsed by Cadena like Valor_Entero.
            get { return Cadena.ConvierteA_Entero(this.Valor_LoLeido); }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal Valor_LoLeido_Decimal
        {
            get { return Cadena.ConvierteA_Decimal(this.Valor_LoLeido); }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Double Valor_LoLeido_Real
        {
            get { return Cadena.ConvierteA_Real(this.Valor_LoLeido); }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime Valor_LoLeido_FechaHora
        {
            get { return Cadena.ConvierteA_FechaHora(this.Valor_LoLeido); }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Description("El valor antes de editar el control")]
        public string Valor_Viejo
        {
            // Returns the stored field, which starts as "" and is not assigned anywhere in this
            // class.
            get { return valor_Viejo; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public long Valor_Viejo_Entero
        {
            // Parsed from Valor_Viejo, so an empty old value goes through the same Cadena
            // conversion as any other text.
            get { return Cadena.ConvierteA_Entero(this.Valor_Viejo); }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal Valor_Viejo_Decimal
        {
            get { return Cadena.ConvierteA_Decimal(this.Valor_Viejo); }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Double Valor_Viejo_Real
        {
            get { return Cadena.ConvierteA_Real(this.Valor_Viejo); }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime Valor_Viejo_FechaHora
        {
            get { return Cadena.ConvierteA_FechaHora(this.Valor_Viejo); }
        }
        //------------------------------------------------------------------------
        private ENUM_EstadoControl estadoControl = ENUM_EstadoControl.indeterminado;
        [Browsable(false)]
        [DefaultValue(ENUM_EstadoControl.indeterminado)]
        [Description("Estado del control segun el estado del formulario")]
        public ENUM_EstadoControl EstadoControl
        {
            get { return this.estadoControl; }
            set { this.estadoControl = value; }
        }
    }
}
