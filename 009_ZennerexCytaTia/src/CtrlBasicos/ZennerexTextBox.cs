/*
 * A data-bound text box for maintenance forms that keeps two views of one value: an unformatted
 * value held in a field and a formatted string shown on screen. Every programmatic change goes
 * through ponEnValor, which applies any forced value, cleans the input, stores the unformatted
 * value and redisplays the formatted one. When the value changed, or a change is forced,
 * ponEnValor also runs the shared change operations. On Enter the control switches to an editing
 * format and records the value as a baseline; Validating compares against that baseline and
 * restores it if validation fails, and Validated pushes the text back through ponEnValor. The
 * containing form and the lists of related controls are computed lazily through ZennerexSubrut,
 * while the format properties return computed values and expose the designer's settings through
 * separate _Diseño properties.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using Zennerex.SelreRix;
using Zennerex.ObveMex;
using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia.Interfaces;
using Zennerex.CytaTia.CtrlFromulario;
using Zennerex.CytaTia.CtrlHeredado;
using Zennerex.CytaTia.CtrlBasicos;
using Zennerex.CytaTia.Clases.Enumeradores;

namespace Zennerex.CytaTia.CtrlBasicos {
public class ZennerexTextBox : miTextBox, IZennerexControlNormal, IZennerexControlValorTexto
{
	#region CONSTRUCTOR Y PREPARACION ENTRADA

	private System.ComponentModel.IContainer components;

	/// <summary>
	/// Set in Validating when the unformatted text differs from valor_Viejo, and cleared on Enter
	/// and when a failed validation restores the old value.
	/// </summary>
	private bool modificado;
	private ZennerexFrMantenimiento formularioQueMeContiene;
	private ListaIZennerexControles listaEnLaQueEstoy;
	private ArrayList listaIgualesAMi;
	private ArrayList listaDependientesDeMi;
	private bool estaEn_GrCodigos;
	private bool estaEn_GrCodigos_Calculado;
	private bool esBuscableDosPasos;
	private bool tabIndexPrincipal;
	private Conexion miConexion;
	private string[] calculado_Formula;
	private ENUM_Prop_Calculado_Tipo calculado_Tipo;
	private string[] calculado_DependeDe;
	private string[] navegaRelacionCampos;
	private string[] navegaFormula;
	private bool navega_FichaRelacionada_HaDeExistir;
	private ENUM_EstadoControl estadoControl;
	private Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex formatoCampo_Tipo;
	private bool seleccionarTodoPorClick;
	private ENUM_ArrastrarYSoltar_Tipo arrastrarYSoltar_Tipo;
	private bool esBuscable = true;
	private string nombreCampo = "";
	private string nombreTabla = "";
	private string navegaVaAFormulario = "";
	private string navega_FicheroRelacionado = "";
	/// <summary>
	/// Unformatted value behind Text_NoFmt; the displayed Text holds the formatted or editing form
	/// of it.
	/// </summary>
	private string text_NoFmt = "";
	/// <summary>
	/// Value as read from the record, kept so HaCambiadoValor can compare the current Valor against
	/// it.
	/// </summary>
	private string valor_LoLeido = "";
	/// <summary>
	/// Unformatted value captured on Enter; Validating compares the typed value against it and
	/// restores it when validation fails.
	/// </summary>
	private string valor_Viejo = "";
	/// <summary>
	/// When not empty, it replaces any value written through ponEnValor or Text_NoFmt, and its
	/// setter disables the control.
	/// </summary>
	private string valor_Obligado = "";
	private string validar_ValorMinimo = "";
	private string validar_ValorMaximo = "";
	private string validar_ValorDefecto_Entrar = "";
	private string validar_ValorDefecto_Salir = "";
	/// <summary>
	/// -1 is the "not set" marker; see FormatoCampo_Decimales.
	/// </summary>
	private int formatoCampo_Decimales = -1;
	private string formatoCampo_Fmt = "";
	private string arrastrarYSoltar_ClaveParaRutas = "";
	private string sinUsoParaQueAparezcaAquiLoDelDiseñador = "";

	public ZennerexTextBox()
	{
		// InitializeComponent wires Enter, KeyPress, Validating and Validated, so the edit cycle
		// described below depends on this call.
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
 private void InitializeComponent()
 {
  this.BackColor = System.Drawing.Color.LemonChiffon;
  this.EnabledChanged += new System.EventHandler(this.ZennerexControl_EnabledChanged);
  this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ZennerexTextBox_KeyPress);
  this.Validating += new System.ComponentModel.CancelEventHandler(this.ZennerexControl_Validating);
  this.Validated += new System.EventHandler(this.ZennerexControl_Validated);
  this.Enter += new System.EventHandler(this.ZennerexTextBox_Enter);
 }

#endregion

#region EVENTOS CONTROL BASICOS

 private void ZennerexControl_Validating(object sender, System.ComponentModel.CancelEventArgs e)
 {
  if (!ModoDiseño)
  {
   // Goes through the Text_NoFmt setter, so a forced value replaces what was typed and, when
   // formatting applies, the displayed text is stored in unformatted form.
   Text_NoFmt = Text;
   if (FormularioQueMeContiene.MiEstado_ValidaControl)
   {
    // Example: entered with "10" and typed "12", so "12" != "10" and modificado is true; leaving
    // "10" unchanged gives false.
    modificado = (Text_NoFmt != valor_Viejo);
    // An unchanged value is still validated when it is empty.
    if (modificado || SubrutZennerexCtrl.Tests.SuValorEsVacio((IZennerexControlNormal)this))
    {
     if (Validame(true) == false)
     {
      // Cancelling keeps focus in the control; Valor is then reset through ponEnValor, so any
      // change operations run again for the restored value.
      e.Cancel = true;
      Valor = valor_Viejo;
      modificado = false;
     }
    }
   }
  }
 }

 private void ZennerexControl_Validated(object sender, System.EventArgs e)
 {
  // Forcing true means RealizaOperacionesPorCambioDeValor runs after every successful Validating,
  // even for an unchanged value. It also replaces the editing-format text left by Enter with the
  // display format.
  ponEnValor(Text, true, true);
 }

 private void ZennerexControl_EnabledChanged(object sender, System.EventArgs e)
 {
 }

 #endregion

 #region OPERACIONES RELATIVAS A LA FICHA (vacia, recalcula, etc)

 private void inicializaControlComun()
 {
 }
 public void InicializaPorFrMantenimiento()
 {
 }
 public void Vacia(bool controlado)
 {
  if (controlado)
  {
   // The controlled path goes through ponEnValor, so clearing a non-empty value runs the change
   // operations without updating the record (actualizaDbFicha is false).
   Valor_LoLeido = "";
  }
  else
  {
   // The uncontrolled path writes Text and Text_NoFmt directly, with no change operations.
   Valor_NO_Controlado = "";
  }
  Text_NoFmt = "";
  ZennerexSubrut.VaciaDataSource(this);
 }
 /// <summary>
 /// Recalcula el control si es que es calculado.
 /// </summary>
 public void Recalcula()
 {
  ZennerexSubrut.CalculaControlCalculado(this);
 }

#endregion

#region PROPIEDADES GENERALES

#region INDICADORES GENERALES

 [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public bool Validado
 {
  get
  {
   // Runs the leave validation silently on each read; nothing is cached.
   return Validame(false);
  }
 }

 /// <summary>
 /// Si esta quieto (su valor es el mismo que el que tenga cuando se le llena el datasource).
 /// Si ha cambiado porque el usuario lo ha modificado, viene de otro control, se ha recalculado, etc.
 /// </summary>
 [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public bool Modificado
 {
  get { return modificado; }
 }

 [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public bool EsDeValorUnico
 {
  get { return true; }
 }

#endregion

#region IDENTIFICA A PADRE Y FORMULARIO

#region PADRE

/// <summary>
/// El ZennerexFrMantenimiento que me contiene. Tambien llamado a veces FormularioQueMeContiene.
/// </summary>
[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public ZennerexFrMantenimiento FormularioQueMeContiene
{
 get
 {
  // Cached after the first non-null lookup; a null result is looked up again on the next read.
  if (formularioQueMeContiene == null)
   formularioQueMeContiene = ZennerexSubrut.Calcula_FormularioQueMeContiene((IZennerex)this);
  return formularioQueMeContiene;
 }
}


 #endregion

#region CONTROL

[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public string NombreControl
{
 get { return this.Name; }
}

 #endregion

#endregion

#region AL FORMULARIO PADRE

#region FORMULARIO. DEPENDENCIAS DE LOS DEL MISMO FORMULARIO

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
   // Computed on first read and then reused; nothing in this class clears it.
   if (listaIgualesAMi == null)
    listaIgualesAMi = ZennerexSubrut.Calcula_ListaIgualesAMi(this);
   return listaIgualesAMi;
  }
 }

 [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public ArrayList ListaDependientesDeMi
 {
  get
  {
   // Same lazy, one-time computation as ListaIgualesAMi.
   if (listaDependientesDeMi == null)
    listaDependientesDeMi = ZennerexSubrut.Calcula_ListaDependientesDeMi(this);
   return listaDependientesDeMi;
  }
 }

 [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
  Description("Si el control esta en el grupo de codigos")
]
 public bool EstaEn_GrCodigos
 {
  get
  {
   // A separate flag is needed because false is a valid cached answer. Without it, a control
   // outside the group would scan the list on every read.
   if (estaEn_GrCodigos_Calculado == false)
   {
    ArrayList lista = FormularioQueMeContiene.ListaCtrlEn_GrCodigos;
    // Identity lookup in the form's code-group list; the flag is set either way, so the result is
    // fixed after the first read.
    if (lista.IndexOf(this) >= 0)
     estaEn_GrCodigos = true;
    estaEn_GrCodigos_Calculado = true;
   }
   return estaEn_GrCodigos;
  }
 }

 #endregion

 #region FORMULARIO. DATOS GENERALES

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

 [Category("Z_Zennerex_Comportamiento"), DefaultValue(true), Browsable(true)
  , Description("Si se puede buscar por este campo")
 ]
 public bool EsBuscable
 {
  get { return esBuscable; }
  set { esBuscable = value; }
 }

 [Category("Z_Zennerex_Comportamiento"), DefaultValue(false), Browsable(true)
  , Description("Si la busqueda se realiza en dos pasos. I.E. Primero se busca por este criterio, se construye una lista de codigos que luego se incluyen en la seleccion de fichas.")
 ]
 public bool EsBuscableDosPasos
 {
  get { return esBuscableDosPasos; }
  set { esBuscableDosPasos = value; }
 }

 [Category("Z_Zennerex_Comportamiento"), DefaultValue(false), Browsable(true)
  , Description("Si es el campo principal para tabIndex dentro de su grupo")
 ]
 public bool TabIndexPrincipal
 {
  get { return tabIndexPrincipal; }
  set { tabIndexPrincipal = value; }
 }

 [Category("Z_Zennerex_Data"), DefaultValue(""), Browsable(true)
  , Description("Campo del fichero de la base de datos")
 ]
 public string NombreCampo
 {
  get { return nombreCampo; }
  set { nombreCampo = value; }
 }

 [Category("Z_Zennerex_Data"), DefaultValue(""), Browsable(true)
  , Description("La tabla usada para enlazar este campo a una conexion de la lista de conexiones. No necesario rellenar si la conexion es la misma del formulario.")
 ]
  public string NombreTabla
 {
  get { return nombreTabla; }
  set
  {
   nombreTabla = value;
   // Clearing the explicit connection makes MiConexion resolve a new one for the new table at run
   // time.
   MiConexion = null;
  }
 }

 [Category("Z_Zennerex_Data"), DefaultValue(null), Browsable(false)
  , Description("Si no se asigna nunca sera la conexion del formulario que lo contiene, sino sera la que se le asigne")
 ]
 public Conexion MiConexion
 {
  get
  {
   // At design time the assigned field is returned even when null. At run time a null field is
   // resolved on every read, and the result is not stored back into the field.
   Conexion miCon = miConexion;
   if (!ModoDiseño)
   {
    if (miCon == null)
    {
     miCon = ZennerexSubrut.DameMiConexionIZennerexDatosSiNulo(this);
    }
   }
   return miCon;
  }
  set { miConexion = value; }
 }

 #endregion

 #region FORMULARIO. CALCULADOS

 [Category("Z_Zennerex_Calcula"), DefaultValue(null), Browsable(true)
  , Description("SQL para rellenar el calculado. Puede contener referencias a <<Valor|This.nombreCampoDeEsteFormulario|valorSiVacio>> o <<Valor|Control.nombreControlDeEsteFormulario|valorSiVacio>>")
 ]
 public string[] Calculado_Formula
 {
  get { return calculado_Formula; }
  // The array is passed through Ayudas' consistency routine before it is stored, so the getter may
  // return a normalized copy of what was assigned.
  set { calculado_Formula = Ayudas.CalculadoFormula_Consistencia(value); }
 }

 [Category("Z_Zennerex_Calcula"), Browsable(true)
  , Description("La instruccion SQL a partir de calculado_Formula sin considerar datos del formulario")
 ]
 public string Calculado_InstruccionSql_SinDatos
 {
  get
  {
   // Built only from the formula text, while Calculado_InstruccionSql_ConDatos also substitutes
   // values from the containing form.
   return ZennerexSql.DameStringSql_SinDatos(calculado_Formula);
  }
 }

 [Category("Z_Zennerex_Calcula"), Browsable(false)
  , Description("La instruccion SQL a partir de calculado_Formula considerando datos del formulario")
 ]
 public string Calculado_InstruccionSql_ConDatos
 {
  get
  {
   return ZennerexSql.DameStringSql_ConDatos(calculado_Formula, FormularioQueMeContiene);
  }
 }

 [Category("Z_Zennerex_Calcula"), Browsable(true), DefaultValue(ENUM_Prop_Calculado_Tipo.ninguno)
  , Description("El tipo del calculo")
 ]
 public ENUM_Prop_Calculado_Tipo Calculado_Tipo
 {
  get { return calculado_Tipo; }
  set { calculado_Tipo = value; }
 }

 [Category("Z_Zennerex_Calcula"), Browsable(true), DefaultValue(null)
  , Description("Campos de los que depende para actualizarse. De la forma 'This.nombreCampo' o 'Control.nameControl'")
 ]
 public string[] Calculado_DependeDe
 {
  get { return calculado_DependeDe; }
  // Normalized on assignment like Calculado_Formula.
  set { calculado_DependeDe = Ayudas.CalculadoDependeDe_Consistencia(value); }
 }

 #endregion

 #region FORMULARIO. NAVEGACION

 [Category("Z_Zennerex_Navegacion"), DefaultValue(null), Browsable(true)
  , Description("NAVEGACION. Definicion de campos a llevar/traer al navegar entre las tablas (formularios), esto completa a NavegaFormula. Ej: 'This.NombreCampo(EsteForm)>Navega.NombreCampo(FormANavegar)' o 'ThisAsociado(EsteForm)>Navega.NombreCampo(FormANavegar)' o 'Control.NombreControl(EsteForm)>Navega.NombreCampo(FormANavegar)'  o para DataGrids 'ThisDataRow(EsteForm)>Navega.*(FormANavegar)'")
 ]
 public string[] NavegaRelacionCampos
 {
  get { return navegaRelacionCampos; }
  // Normalized on assignment through Ayudas.
  set { navegaRelacionCampos = Ayudas.NavegaRelacionCampos_Consistencia(value); }
 }

 [Category("Z_Zennerex_Navegacion"), DefaultValue(null), Browsable(true)
  , Description("NAVEGACION. Definicion de la relacion entre las tablas (formularios). Relacion entre campos de este formulario y los del formulario a navegar. Ej: 'This.NombreCampo(EsteForm)>Navega.NombreCampo(FormANavegar)' o 'ThisAsociado(EsteForm)>Navega.NombreCampo(FormANavegar)' o 'Control.NombreControl(EsteForm)>Navega.NombreCampo(FormANavegar)'  o para DataGrids 'ThisDataRow(EsteForm)>Navega.*(FormANavegar)'")
 ]
 public string[] NavegaFormula
 {
  get { return navegaFormula; }
  // Normalized on assignment through Ayudas.
  set { navegaFormula = Ayudas.NavegaFormula_Consistencia(value); }
 }

 [Category("Z_Zennerex_Navegacion"), DefaultValue(""), Browsable(true)
  , Description("NAVEGACION. Al formulario al que vamos a navegar")
 ]
 public string NavegaVaAFormulario
 {
  get { return navegaVaAFormulario; }
  set { navegaVaAFormulario = value; }
 }

 [Category("Z_Zennerex_Navegacion"), DefaultValue(false), Browsable(true)
  , Description("NAVEGACION. Si la ficha relacionada via navegacion ha de existir.")
 ]
 public bool Navega_FichaRelacionada_HaDeExistir
 {
  get { return navega_FichaRelacionada_HaDeExistir; }
  set { navega_FichaRelacionada_HaDeExistir = value; }
 }

 [Category("Z_Zennerex_Navegacion"), DefaultValue(""), Browsable(true)
  , Description("NAVEGACION. Si la ficha relacionada via navegacion ha de existir.")
 ]
 public string Navega_FicheroRelacionado
 {
  get { return navega_FicheroRelacionado; }
  set { navega_FicheroRelacionado = value; }
 }

 #endregion

#endregion

#region Valor Y FORMATO DE MOSTRACION

 /// <summary>
 /// La propiedad Text oculta en un en el lado del texto
 /// </summary>
 [Browsable(false),
  Description("Chapuza para formatear un TextBox")
  ,DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
 ]
 public string Text_NoFmt
 {
  // Reading the value when a forced value is set also writes it into the control through
  // ponEnValor, so this getter has side effects. The field takes the forced value first, so the
  // read that ponEnValor makes comes back here without calling it again.
  get
  {
   string texto_NoFmt = text_NoFmt;
   if (Valor_Obligado != "")
   {
    texto_NoFmt = Valor_Obligado;
    if (text_NoFmt != texto_NoFmt)
    {
     text_NoFmt = texto_NoFmt;
     ponEnValor(texto_NoFmt, true, false);
    }
   }
   return texto_NoFmt;
  }
  set
  {
   string sinFormato = value;
   // A forced value overrides the incoming one, and it is also pushed to the screen through
   // ponEnValor.
   if (Valor_Obligado != "")
    if (sinFormato != Valor_Obligado)
    {
     sinFormato = Valor_Obligado;
     ponEnValor(sinFormato, true, false);
    }
   string teff = sinFormato;
   // The value is un-formatted only when ZennerexSubrut says this control needs formatting;
   // otherwise it is stored as given.
   if (ZennerexSubrut.CompruebaSi_Control_HayQueFormatear(this))
    teff = ZennerexSubrut.DameValorNoFormateadoParaGuardar(teff, this);
   text_NoFmt = teff;
  }
 }

 public string Text_SiFmt
 {
  get
  {
   // Formats the unformatted value for display; with no formatting required, it equals Text_NoFmt.
   string thatText = Text_NoFmt;
   if (ZennerexSubrut.CompruebaSi_Control_HayQueFormatear(this))
    thatText = ZennerexSubrut.DameValorSiFormateadoParaMostrar(thatText, this);
   return thatText;
  }
 }

 /// <summary>
 /// Hides the base Text inside this class so that reads never return null: a null base text is
 /// replaced by "" before it is returned.
 /// </summary>
 [Browsable(true)]
 new private string Text   
 {
  get
  {
   if (base.Text == null)
   {
    base.Text = "";
   }
   return base.Text;
  }
  set {base.Text = value; }
 }

 [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
  , Description("Valor actual del control. Si se modifica controla que otros controles hay que cambiar")
 ]
 public string Valor
 {
  get
  {
   string longi = Text_NoFmt;
   return longi;
  }
  set
  {
   // Not forced, so the change operations run only when the cleaned value differs from the current
   // one.
   ponEnValor(value, true, false);
  }
 }

 [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public long Valor_Entero
 {
  get { return Cadena.ConvierteA_Entero(Valor); }
  // Ignored in design mode; otherwise the number is converted to a string and goes through Valor
  // and ponEnValor. The same pattern applies to the other typed setters.
  set { if (!ModoDiseño) Valor = Cadena.ConvierteA_String(value); }
 }

 [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public decimal Valor_Decimal
 {
  get { return Cadena.ConvierteA_Decimal(Valor); }
  set { if (!ModoDiseño) Valor = Cadena.ConvierteA_String(value); }
 }

 [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public double Valor_Real
 {
  get { return Cadena.ConvierteA_Real(Valor); }
  set { if (!ModoDiseño) Valor = Cadena.ConvierteA_String(value); }
 }

 [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public DateTime Valor_FechaHora
 {
  get { return Cadena.ConvierteA_FechaHora(Valor); }
  set { if (!ModoDiseño) Valor = Cadena.ConvierteA_String(value); }
 }

 [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
  Description("Para poner el valor inicial al leer una ficha")
 ]
 public string Valor_LoLeido
 {
  get { return valor_LoLeido; }
  set
  {
   valor_LoLeido = value;
   // Updates the screen without asking the change operations to update the record
   // (actualizaDbFicha false). They still run if the value differs from the current one.
   ponEnValor(valor_LoLeido, false, false);
  }
 }

 [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public long Valor_LoLeido_Entero
 {
  get { return Cadena.ConvierteA_Entero(Valor_LoLeido); }
 }

 [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public decimal Valor_LoLeido_Decimal
 {
  get { return Cadena.ConvierteA_Decimal(Valor_LoLeido); }
 }

 [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public double Valor_LoLeido_Real
 {
  get { return Cadena.ConvierteA_Real(Valor_LoLeido); }
 }

 [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public DateTime Valor_LoLeido_FechaHora
 {
  get { return Cadena.ConvierteA_FechaHora(Valor_LoLeido); }
 }

 [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
  Description("El valor antes de editar el control")
 ]
 public string Valor_Viejo
 {
  get { return valor_Viejo; }
 }

 [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public long Valor_Viejo_Entero
 {
  get { return Cadena.ConvierteA_Entero(Valor_Viejo); }
 }

 [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public decimal Valor_Viejo_Decimal
 {
  get { return Cadena.ConvierteA_Decimal(Valor_Viejo); }
 }

 [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public double Valor_Viejo_Real
 {
  get { return Cadena.ConvierteA_Real(Valor_Viejo); }
 }

 [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
 public DateTime Valor_Viejo_FechaHora
 {
  get { return Cadena.ConvierteA_FechaHora(Valor_Viejo); }
 }

 private void ponEnValor(string elValor, bool actualizaDbFicha, bool fuerzaPorCambioDeValor)
 {
  if (Valor_Obligado != "")
  {
   // A forced value wins over any argument and always counts as a change.
   elValor = Valor_Obligado;
   fuerzaPorCambioDeValor = true;
  }
  // Cleaning happens before the comparison, so input that cleans to the stored value does not
  // count as a change.
  string valorClean = ZennerexSubrut.Valida_Control_SiBienFormateado(this, elValor);

  // This must be computed before the next line, because after the assignment Text_NoFmt already
  // equals valorClean. Example: stored "3", cleaned "3" and not forced gives false, so no
  // operations run; cleaned "4" gives true.
  bool haCambiadoConValidacionesRealizadas = (fuerzaPorCambioDeValor || this.Text_NoFmt != valorClean);
  this.Text_NoFmt = valorClean;
  // This must follow the assignment above, because Text_SiFmt derives the display text from
  // Text_NoFmt.
  Text = Text_SiFmt;
  if (haCambiadoConValidacionesRealizadas)
   ZennerexSubrut.RealizaOperacionesPorCambioDeValor(this, actualizaDbFicha);
  // Runs on every call, whether or not the value changed.
  Sistema.ConsumeEventos();
 }


 [Category("Z_Zennerex_Apariencia"), DefaultValue(""), Browsable(true)
  , Description("Para poner el valor inicial a Text o para cambiar valor sin control de base de datos, dependientes, etc")
 ]
 public string Valor_NO_Controlado
 {
  set
  {
   // The raw value is shown unformatted; Text_NoFmt then stores it, un-formatting if needed.
   // ponEnValor is not called, so no change operations or forced-value checks on the display
   // happen.
   Text = value;
   Text_NoFmt = value;
  }
 }

 [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
  Description("si conjunto de datos o su valor (segun el caso) HA CAMBIADO. Para testear grabacion")
 ]
 public bool Valor_HaCambiado
 {
  get
  {
   bool hace = false;
   // Only EXISTENCIA-type controls report a change. Example: read "5" and now "7" gives true for
   // EXISTENCIA and false for any other Calculado_Tipo.
   if (Calculado_Tipo == ENUM_Prop_Calculado_Tipo.EXISTENCIA)
   {
    if (HaCambiadoValor) hace = true;
   }
   return hace;
  }
 }

/// <summary>
/// HaCambiado referido al valor del control (Valor)
/// </summary>
[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
 , Description("si conjunto de datos HA CAMBIADO")
]
 private bool HaCambiadoValor
 {
  get
  {
   return (Valor != Valor_LoLeido);
  }
 }


/// <summary>
/// Valor para este control por permisos de usuarios.
/// </summary>
[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
 , Description("Valor para este control por permisos de usuarios.")
]
public string Valor_Obligado
{
 get { return valor_Obligado; }
 set
 {
  valor_Obligado = value;
  // Any non-empty forced value disables the control, and setting "" enables it again.
  Enabled = (valor_Obligado == "");
 }
}

#endregion

#region PROPIEDADES e INDICADORES DEL ESTADO DEL CONTROL

 [Browsable(false)
  ,DefaultValue(ENUM_EstadoControl.indeterminado),
  Description("Estado del control segun el estado del formulario")
 ]
 public ENUM_EstadoControl EstadoControl
 {
  get { return estadoControl; }
  set
  {
   // Reassigning the same state is a no-op, so activation runs only on an actual transition.
   if (estadoControl != value)
   {
    estadoControl = value;
    ZennerexSubrut.ControlZennerex_ActivarSegunEstado(this);
   }
  }
 }

 [Category("Z_Zennerex_Comportamiento"),
  Browsable(true), DefaultValue(Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.Indeterminado),
  Description("De que tipo son los valores que puede tomar este campo. Si es indeterminado lo cojera del NombreCampo")
 ]
 public Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex FormatoCampo_Tipo
 {
  // Returns the type resolved by ZennerexSubrut rather than the stored designer value, which is
  // available through FormatoCampo_Tipo_Diseño.
  get { return ZennerexSubrut.DameTipoCampo(this); }
  set { formatoCampo_Tipo = value; }
 }

 [Category("Z_Zennerex_Comportamiento"),
  Browsable(false), DefaultValue(Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.Indeterminado),
  Description("Valor asignado en tiempo de diseño a formatoCampo_Tipo.")
 ]
 public Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex FormatoCampo_Tipo_Diseño
 {
  get { return formatoCampo_Tipo; }
 }

 [Category("Z_Zennerex_Comportamiento"),
  Browsable(true), DefaultValue(-1),
  Description("Cuantos decimales tiene en caso de ser nimerico. Si es -1 lo cojera del NombreCampo")
 ]
 public int FormatoCampo_Decimales
 {
  // Returns the resolved decimals; the assigned value, with -1 meaning unset, is read through
  // FormatoCampo_Decimales_Diseño.
  get { return ZennerexSubrut.DameDecimalesCampo(this); }
  set { formatoCampo_Decimales = value; }
 }

 [Category("Z_Zennerex_Comportamiento"),
  Browsable(false), DefaultValue(-1),
  Description("Valor asignado en tiempo de diseño a formatoCampo_Decimales.")
 ]
 public int FormatoCampo_Decimales_Diseño
 {
  get { return formatoCampo_Decimales; }
 }

 [Category("Z_Zennerex_Comportamiento"),
  Browsable(true), DefaultValue(""),
  Description("Formato para mostrar el contenido del campo. Si vacio se mostrara segun la definicion del campo en la base de datos.")
 ]
 public string FormatoCampo_Fmt
 {
  // Returns the resolved display format; an empty assigned format is kept in the field and exposed
  // through FormatoCampo_Fmt_Diseño.
  get { return ZennerexSubrut.DameFormatoMostrarValor(this); }
  set { formatoCampo_Fmt = value; }
 }

 [Category("Z_Zennerex_Comportamiento"),
  Browsable(false),
  Description("Valor asignado en tiempo de diseño a formatoCampo_Fmt.")
 ]
 public string FormatoCampo_Fmt_Diseño
 {
  get { return formatoCampo_Fmt; }
 }

 [Category("Z_Zennerex_Validacion"), DefaultValue(""), Browsable(true)
  , Description("Valor minimo")
 ]
 public string Validar_ValorMinimo
 {
  get { return validar_ValorMinimo; }
  set { validar_ValorMinimo = value; }
 }

 [Category("Z_Zennerex_Validacion"), DefaultValue(""), Browsable(true)
  , Description("Valor maximo")
 ]
 public string Validar_ValorMaximo
 {
  get { return validar_ValorMaximo; }
  set { validar_ValorMaximo = value; }
 }

 [Category("Z_Zennerex_Validacion"), DefaultValue(""), Browsable(true)
  , Description("Valor defecto (Si es vacio). Antes de entrar al campo. $FECHA_ACTUAL$ $FECHAHORA_ACTUAL$ $HORA_ACTUAL$")
 ]
 public string Validar_ValorDefecto_Entrar
 {
  get { return validar_ValorDefecto_Entrar; }
  set { validar_ValorDefecto_Entrar = value; }
 }

 [Category("Z_Zennerex_Validacion"), DefaultValue(""), Browsable(true)
  , Description("Valor maximo (Si es vacio). Despues de salir del campo. $FECHA_ACTUAL$ $FECHAHORA_ACTUAL$ $HORA_ACTUAL$")
 ]
 public string Validar_ValorDefecto_Salir
 {
  get { return validar_ValorDefecto_Salir; }
  set { validar_ValorDefecto_Salir = value; }
 }

  #endregion

 #region CONTROLES ARRASTRAR Y SOLTAR

[Category("Z_Zennerex_Comportamiento"),
 DefaultValue(""), Browsable(true),
 Description("Clave del fichero de configuracion a considerar para calculo de rutas relativas en arrastrar y colocar.")
]
public string ArrastrarYSoltar_ClaveParaRutas
{
 get { return arrastrarYSoltar_ClaveParaRutas; }
 set { arrastrarYSoltar_ClaveParaRutas = value; }
}

[Category("Z_Zennerex_Comportamiento"),
 DefaultValue(ENUM_ArrastrarYSoltar_Tipo.ninguno),
 Browsable(true),
 Description("Tipo de dato admitido en arrastar y soltar.")
]
public ENUM_ArrastrarYSoltar_Tipo ArrastrarYSoltar_Tipo
{
 get { return arrastrarYSoltar_Tipo; }
 set
 {
  // Handlers for the old type are removed before the new type is stored, so switching types never
  // leaves two sets attached. Assigning the current type does nothing.
  if (arrastrarYSoltar_Tipo != value)
  {
   if (arrastrarYSoltar_Tipo != ENUM_ArrastrarYSoltar_Tipo.ninguno)
    arrastrarYSoltar_QuitaPonEvento(false, arrastrarYSoltar_Tipo);
   arrastrarYSoltar_Tipo = value;
   if (arrastrarYSoltar_Tipo != ENUM_ArrastrarYSoltar_Tipo.ninguno)
    arrastrarYSoltar_QuitaPonEvento(true, arrastrarYSoltar_Tipo);
  }
 }
}

private void arrastrarYSoltar_QuitaPonEvento(bool esPon, ENUM_ArrastrarYSoltar_Tipo tipo)
{
 // In design mode neither AllowDrop nor the handlers change, though the setter still records the
 // type.
 if (!ModoDiseño)
 {
  switch (tipo)
  {
  case ENUM_ArrastrarYSoltar_Tipo.ninguno:
   break;
  case ENUM_ArrastrarYSoltar_Tipo.PATH_FICHERO:
   if (esPon)
   {
    this.AllowDrop = true;
    this.DragEnter += new System.Windows.Forms.DragEventHandler(this.evento_DragEnter_PATH_FICHERO);
    this.DragDrop += new System.Windows.Forms.DragEventHandler(this.evento_DragDrop_PATH_FICHERO);
   }
   else
   {
    this.AllowDrop = false;
    // Removing with a new delegate works because delegates compare by target and method.
    this.DragEnter -= new System.Windows.Forms.DragEventHandler(this.evento_DragEnter_PATH_FICHERO);
    this.DragDrop -= new System.Windows.Forms.DragEventHandler(this.evento_DragDrop_PATH_FICHERO);
   }
   break;
  }
 }
}

private void evento_DragEnter_PATH_FICHERO(object sender, System.Windows.Forms.DragEventArgs e)
{
 e.Data.GetFormats(true);
 // Shows the drop effect only for file drops; anything else shows no effect.
 if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop))
 {
  e.Effect = System.Windows.Forms.DragDropEffects.All;
 }
 else
 {
  e.Effect = System.Windows.Forms.DragDropEffects.None;
 }
}

private void evento_DragDrop_PATH_FICHERO(object sender, System.Windows.Forms.DragEventArgs e)
{
 if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop))
 {
  object elemento = e.Data.GetData(System.Windows.Forms.DataFormats.FileDrop);
  if (elemento is String[])
  {
   String[] listaNombresAbsolutos = (String[])elemento;
   // Only a single dropped file is accepted; drops of several files leave the value unchanged.
   if (listaNombresAbsolutos.Length == 1)
   {
    string nombre_Absoluto = SelreRix.Ficheros.DamePathAbsoluta(listaNombresAbsolutos[0]);
    // The absolute path is made relative using the configuration key in
    // ArrastrarYSoltar_ClaveParaRutas.
    string nombre_PoCompleta = SelreRix.Ficheros.Fichero_deAbsoluta_aRelativa(nombre_Absoluto, ArrastrarYSoltar_ClaveParaRutas);
    // Assigned through Valor, so the path is cleaned and the change operations run as for typed
    // input.
    this.Valor = nombre_PoCompleta;
   }
  }
 }
}
 #endregion

#endregion

#region OPERACIONES RELATIVAS A FORMULARIOS

private void inicializaControlPropio()
{
}

private void ZennerexTextBox_Enter(object sender, System.EventArgs e)
{
 // Enter-time validation runs first, so any adjustment it makes to the value is included in the
 // baseline read below.
 ZennerexSubrut.Valida_Control_Enter(this, true);
 string texto_NoFmt = Text_NoFmt;
 string text_Clean = ZennerexSubrut.DameValorSiFormateadoParaEditar(texto_NoFmt, this);
 // The editing format is written straight to base.Text, bypassing ponEnValor, so entering the
 // control triggers no change operations.
 base.Text = text_Clean;
 modificado = false;
 // Baseline for the Validating comparison. It is the unformatted value, the same form Validating
 // produces from the edited text.
 valor_Viejo = texto_NoFmt;
 ZennerexSubrut.PonLongitudMaxima(this);
 // The flag lets the first click after entering select all again, so a mouse click that gave focus
 // does not leave a partial selection.
 seleccionarTodoPorClick = true;
 this.SelectAll();
}


private void ZennerexTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
{
 // Keystrokes are filtered by ZennerexSubrut only when the control needs validation; otherwise
 // every key reaches the box.
 if (ZennerexSubrut.CompruebaSi_Control_HayQueValidar(this))
  ZennerexSubrut.TrataEvento_KeyPress(this, e);
}

protected override void OnClick(EventArgs e)
{
 base.OnClick(e);
 // Only the first click after Enter reselects; later clicks place the caret normally.
 if (seleccionarTodoPorClick)
 {
  seleccionarTodoPorClick = false;
  this.SelectAll();
 }
}


#endregion

#region Periferia que requiere implementar la interfaz IZennerexControlNormal

/// <summary>
/// Returns Valida_Control_Leave's result. Validating calls this with muestraError true, and
/// Validado calls it with false.
/// </summary>
public bool Validame(bool muestraError)
{
 bool esIgual = true;
 if (esIgual)
  esIgual = ZennerexSubrut.Valida_Control_Leave(this, muestraError);
 return esIgual;
}

public bool GrabaCambios()
{
 // The parameterless overload passes cerrandoConexion as true.
 return GrabaCambios(true);
}
public bool GrabaCambios(bool cerrandoConexion)
{
 bool grabOk = true;
 // With only a default branch, grabOk stays true for every Calculado_Tipo.
 switch (Calculado_Tipo)
 {
 default:
  break;
 }
 return grabOk;
}
#endregion
}
}
