/*
 * Binds a rich text box to a database field inside a maintenance form, adding a forced value,
 * validation on leaving the control and propagation of changes to dependent controls. The
 * controlled writes (Valor, Valor_LoLeido and the Validated handler) all pass through ponEnValor.
 * It substitutes Valor_Obligado, normalizes the value through ZennerexSubrut and runs change
 * processing only when the content differs or the change is forced, while Valor_NO_Controlado
 * writes Rtf directly. Validating compares the RTF with valor_Viejo, validates when the control is
 * modified or empty, and on failure cancels and restores the old text. The containing form, the
 * related control lists and code-group membership are looked up lazily and cached in fields, while
 * the connection, field type, decimals and format are resolved through ZennerexSubrut on each
 * read.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Zennerex.CytaTia.CtrlHeredado;
using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia.Clases.Enumeradores;
using Zennerex.CytaTia.CtrlFromulario;
using Zennerex.CytaTia.Interfaces;
using Zennerex.ObveMex;
using Zennerex.ObveMex.Enumeradores;
using Zennerex.CytaTia.SubrutZennerexCtrl;
using Zennerex.SelreRix;

namespace Zennerex.CytaTia.CtrlBasicos
{
	public class ZennerexRichTextBox : miRichTextBox, IZennerexControlNormal, IZennerexControlValorTexto
	{
		/// <summary> 
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The designer setup runs first, so the Enter, Validating and Validated handlers are
		/// attached before the shared and control-specific initialisation steps run.
		/// </summary>
		public ZennerexRichTextBox()
		{
			// Llamada necesaria para diseñador.
			InitializeComponent();

			inicializaControlComun();
			inicializaControlPropio();
		}

		/// <summary> 
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is released only on an explicit dispose, but the base call
			// follows in both cases, so the underlying rich edit control is always released.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Código generado por el Diseñador de componentes 
		/// <summary> 
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			// 
			// ZennerexRichTextBox
			//
			this.SuspendLayout();
			this.EnabledChanged += new System.EventHandler(this.ZennerexControl_EnabledChanged);
			this.Validated += new System.EventHandler(this.ZennerexControl_Validated);
			this.Enter += new System.EventHandler(this.ZennerexRichTextBox_Enter);
			this.Validating += new System.ComponentModel.CancelEventHandler(this.ZennerexControl_Validating);
			this.BackColor = System.Drawing.SystemColors.Window;
			this.ResumeLayout(false);

		}
		#endregion
		#region Control Comun
		/// <summary>
		/// Set by the Validating handler from a comparison of the current RTF with valor_Viejo, and
		/// reset to false when validation fails and the old text is restored.
		/// </summary>
		private bool modificado;
		/// <summary>
		/// Resolved once by FormularioQueMeContiene and then reused, so a control moved to another
		/// form still reports the first form found.
		/// </summary>
		private Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento formularioQueMeContiene;
		private Zennerex.CytaTia.Clases.ListaIZennerexControles listaEnLaQueEstoy;
		/// <summary>
		/// Filled on the first read of ListaIgualesAMi and ListaDependientesDeMi; if the helper
		/// returns null the field stays null and the next read asks again.
		/// </summary>
		private System.Collections.ArrayList listaIgualesAMi;
		private System.Collections.ArrayList listaDependientesDeMi;
		/// <summary>
		/// A bool cannot mark 'not yet computed', so estaEn_GrCodigos_Calculado records that the
		/// group lookup has been done; both start false.
		/// </summary>
		private bool estaEn_GrCodigos;
		private bool estaEn_GrCodigos_Calculado;
		private bool esBuscableDosPasos;
		private bool tabIndexPrincipal;
		/// <summary>
		/// Null means no explicit connection, and MiConexion then resolves one at run time on every
		/// read.
		/// </summary>
		private Conexion miConexion;

		/// <summary>
		/// These initial values match the DefaultValue attributes on the properties, so the
		/// designer serializes only values that were changed.
		/// </summary>
		private bool esBuscable = true;
		private string nombreCampo = "";
		private string nombreTabla ="";
		private string[] calculado_Formula;
		private ENUM_Prop_Calculado_Tipo calculado_Tipo;
		private string[] calculado_DependeDe;
		private string[] navegaRelacionCampos;
		private string[] navegaFormula;
		private string navegaVaAFormulario = "";
		private bool navega_FichaRelacionada_HaDeExistir;
		private string navega_FicheroRelacionado ="";

		/// <summary>
		/// valor_LoLeido holds the value read from the record and is the baseline for
		/// HaCambiadoValor, while valor_Viejo is what Validating compares against and restores on
		/// failure.
		/// </summary>
		private string valor_LoLeido = "";
		private string valor_Viejo = "";
		/// <summary>
		/// An empty string means no forced value; any other string overrides what the control
		/// shows, returns and stores.
		/// </summary>
		private string valor_Obligado = "";
		private string validar_ValorMinimo = "";
		private string validar_ValorMaximo = "";
		private string validar_ValorDefecto_Entrar = "";
		private string validar_ValorDefecto_Salir = "";
		private ENUM_EstadoControl estadoControl;
		private ENUM_CampoTipo_Zennerex formatoCampo_Tipo;
		/// <summary>
		/// These are the raw designer values. The public FormatoCampo_* getters pass through
		/// ZennerexSubrut and may return something else, while the *_Diseño getters expose these
		/// fields unchanged.
		/// </summary>
		private int formatoCampo_Decimales = -1;
		private string formatoCampo_Fmt = "";

		string sinUsoParaQueAparezcaAquiLoDelDiseñador = "";
		/// <summary>
		/// Runs only at run time and only while the containing form allows control validation;
		/// because of the short-circuit, the form lookup is skipped in design mode.
		/// </summary>
		private void ZennerexControl_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			//Para saber si podemos validar:
			if (!ModoDiseño && FormularioQueMeContiene.MiEstado_ValidaControl)
			{

				//Solo me valido si es modificado o su valor esta vacio. Para si es modificado ver si su valor es correcto y si está vacio por si es obligatorio
				modificado = Rtf != valor_Viejo;
				// The empty case is checked too, so an unmodified but blank field still goes
				// through Validame, which can reject it as required.
				if (Modificado || Tests.SuValorEsVacio((IZennerexControlNormal)this))
					if (!Validame(true))
					{
						//Validar es quien muestra el mensaje de error correspondiente en caso de que el formato no esté OK. Pasamento el foco de control, y mantenemos el valor del texto anterior
						e.Cancel = true;
						// Restoring through the Rtf setter means a forced value, if one is set,
						// wins over valor_Viejo.
						Rtf = valor_Viejo;
						modificado = false;
					}
			}
		}

		/// <summary>
		/// Forces change processing and a record update with the current RTF even when it matches
		/// what is shown, so dependents and the data source are refreshed after every validation
		/// that is not cancelled.
		/// </summary>
		private void ZennerexControl_Validated(object sender, System.EventArgs e)
		{
			//Realizamos acciones en funcion de los eventos realizados:
			ponEnValor(Rtf, true, true);
		}

		private void ZennerexControl_EnabledChanged(object sender, System.EventArgs e)
		{
		}

		private void inicializaControlComun()
		{
		}
		public void InicializaPorFrMantenimiento()
		{
		}
		/// <summary>
		/// With controlado, the blank goes through Valor_LoLeido, so the read baseline also becomes
		/// empty and change processing runs without a record update; otherwise only the displayed
		/// content is cleared. In both cases the data source is cleared afterwards.
		/// </summary>
		public void Vacia(bool controlado)
		{	//Vaciamos el control y lo dejamos listo para una consulta
			if (controlado)
				Valor_LoLeido = "";
			else
				Valor_NO_Controlado = "";
			Zennerex.CytaTia.Clases.ZennerexSubrut.VaciaDataSource(this);
		}

		public void Recalcula()
		{	//Recalcula campos calculados, a la busqueda de cambios en el control:
			ZennerexSubrut.CalculaControlCalculado(this) ;
		}

		#region Propiedades CtrlComun

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool Validado
		{
			get 
			{
				// Calls Validame with messages turned off, so reading this property shows no error
				// to the user.
				return Validame(false);
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool Modificado
		{
			get
			{
				return modificado;
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool EsDeValorUnico 
		{
			get
			{
				return true;	//En el caso de richtextbox se considera de un unico valor
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ZennerexFrMantenimiento FormularioQueMeContiene
		{
			get
			{
				//Queremos conocer el formulario que contiene el control:
				if (formularioQueMeContiene == null)
					formularioQueMeContiene = ZennerexSubrut.Calcula_FormularioQueMeContiene(this);
				return formularioQueMeContiene;
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string NombreControl
		{
			get
			{	return this.Name;
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Zennerex.CytaTia.Clases.ListaIZennerexControles ListaEnLaQueEstoy
		{
			get
			{
				return listaEnLaQueEstoy;
			}
			set
			{
				listaEnLaQueEstoy = value;
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ArrayList ListaIgualesAMi
		{
			get
			{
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
				if (listaDependientesDeMi == null)
					listaDependientesDeMi = ZennerexSubrut.Calcula_ListaDependientesDeMi(this);
				return listaDependientesDeMi;
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Description("Si el control esta en el grupo de codigos")]
		public bool EstaEn_GrCodigos
		{
			get
			{
				//Primero averiguamos el grupo codigos del  formulario:
				if (!estaEn_GrCodigos_Calculado)
				{
					// Membership is tested by reference in the form's list, and once checked the
					// answer is not refreshed.
					ArrayList grCodigos = FormularioQueMeContiene.ListaCtrlEn_GrCodigos;
					if (grCodigos.IndexOf(this) >= 0)
						estaEn_GrCodigos = true;
					estaEn_GrCodigos_Calculado = true;
				}
				return estaEn_GrCodigos;
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ENUM_ListaIZennerexControles_Tipo ListaIZennerex_Tipo
		{
			get 
			{				
				// Not cached: each read asks ZennerexSubrut again, and the same holds for
				// ListaIZennerex_Clave.
				return ZennerexSubrut.DameListaIZennerex_Tipo(this);
			}
		}
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string ListaIZennerex_Clave
		{
			get 
			{				
				return ZennerexSubrut.DameListaIZennerex_Clave(this);
			}
		}

		[Browsable(true), Description("Si se puede buscar por este campo"), DefaultValue(true), Category("Z_Zennerex_Comportamiento")]
		public bool EsBuscable
		{
			get
			{	return esBuscable;
			}
			set
			{	esBuscable = value;
			}
		}
		[Browsable(true), Description("Si la busqueda se realiza en dos pasos. I.E. Primero se busca por este criterio, se construye una lista de codigos que luego se incluyen en la seleccion de fichas."), DefaultValue(false), Category("Z_Zennerex_Comportamiento")]
		public bool EsBuscableDosPasos
		{
			get
			{	return esBuscableDosPasos;
			}
			set
			{	esBuscableDosPasos = value;
			}
		}

		
		[Browsable(true), Description("Si es el campo principal para tabIndex dentro de su grupo"), DefaultValue(false), Category("Z_Zennerex_Comportamiento")]
		public bool TabIndexPrincipal
		{
			get
			{	return tabIndexPrincipal;
			}
			set
			{	tabIndexPrincipal = value;
			}
		}

		[Browsable(true), Description("Campo del fichero de la base de datos"), DefaultValue(""), Category("Z_Zennerex_Data")]
		public string NombreCampo
		{
			get
			{	return nombreCampo;
			}
			set
			{	nombreCampo = value;
			}
		}
		[Browsable(true), Description("La tabla usada para enlazar este campo a una conexion de la lista de conexiones. No necesario rellenar si la conexion es la misma del formulario."), DefaultValue(""), Category("Z_Zennerex_Data")]
		public string NombreTabla
		{
			get
			{	return nombreTabla;
			}
			set
			{	nombreTabla = value;
				// Clearing the explicit connection makes the next run-time read of MiConexion
				// resolve it again from the control's current settings.
				MiConexion = null;
			}
		}
		[Browsable(false), Description("Si no se asigna nunca sera la conexion del formulario que lo contiene, sino sera la que se le asigne"), DefaultValue(null), Category("Z_Zennerex_Data")]
		public Conexion MiConexion
		{
			// At design time the getter returns only an assigned connection, which may be null. At
			// run time a null connection is resolved through ZennerexSubrut each time it is read,
			// and the result is not stored.
			get
			{	Conexion ret = miConexion;
				if (!ModoDiseño)
					if (ret == null)
						ret = ZennerexSubrut.DameMiConexionIZennerexDatosSiNulo(this);
				return ret;
			}
			set
			{	miConexion = value;
			}
		}



		
		/////******  PROPIEDADES DE CALCULADOS *****////////////
		[Browsable(true), Description("SQL para rellenar el calculado. Puede contener referencias a <<Valor|This.nombreCampoDeEsteFormulario|valorSiVacio>> o <<Valor|Control.nombreControlDeEsteFormulario|valorSiVacio>>"), DefaultValue(null), Category("Z_Zennerex_Calcula")]
		public string[] Calculado_Formula
		{
			get
			{	return calculado_Formula;
			}
			// The assigned array passes through a consistency helper, so the getter returns the
			// adjusted array rather than the one assigned; the dependency and navigation arrays
			// below follow the same rule.
			set
			{	calculado_Formula = Zennerex.CytaTia.Clases.Ayudas.CalculadoFormula_Consistencia(value);
			}
		}
		[Browsable(true), Description("La instruccion SQL a partir de calculado_Formula sin considerar datos del formulario"), Category("Z_Zennerex_Calcula")]
		public string Calculado_InstruccionSql_SinDatos
		{	get
			{	return ZennerexSql.DameStringSql_SinDatos(calculado_Formula);
			}
		}
		[Browsable(false), Description("La instruccion SQL a partir de calculado_Formula considerando datos del formulario"), Category("Z_Zennerex_Calcula")]
		public string Calculado_InstruccionSql_ConDatos
		{	get
			{	return ZennerexSql.DameStringSql_ConDatos(calculado_Formula, FormularioQueMeContiene);
			}
		}
		[Browsable(true), Description("El tipo del calculo"), DefaultValue(ENUM_Prop_Calculado_Tipo.ninguno), Category("Z_Zennerex_Calcula")]
		public ENUM_Prop_Calculado_Tipo Calculado_Tipo
		{
			get
			{	return calculado_Tipo;
			}
			set
			{	calculado_Tipo = value;
			}
		}
		[Browsable(true), Description("Campos de los que depende para actualizarse. De la forma 'This.nombreCampo' o 'Control.nameControl'"), DefaultValue(null), Category("Z_Zennerex_Calcula")]
		public string[] Calculado_DependeDe
		{
			get
			{	return calculado_DependeDe;
			}
			set
			{	calculado_DependeDe = Zennerex.CytaTia.Clases.Ayudas.CalculadoDependeDe_Consistencia(value);
			}
		}
		/////******  FIN PROPIEDADES DE CALCULADOS *****////////////


		/////******  PROPIEDADES DE NAVEGACIÓN *****////////////
		[Browsable(true), Description("NAVEGACION. Definicion de campos a llevar/traer al navegar entre las tablas (formularios), esto completa a NavegaFormula. Ej: 'This.NombreCampo(EsteForm)>Navega.NombreCampo(FormANavegar)' o 'ThisAsociado(EsteForm)>Navega.NombreCampo(FormANavegar)' o 'Control.NombreControl(EsteForm)>Navega.NombreCampo(FormANavegar)'  o para DataGrids 'ThisDataRow(EsteForm)>Navega.*(FormANavegar)'"), DefaultValue(null), Category("Z_Zennerex_Navegacion")]
		public string[] NavegaRelacionCampos
		{
			
			get
			{	return navegaRelacionCampos;
			}
			set
			{	navegaRelacionCampos = Zennerex.CytaTia.Clases.Ayudas.NavegaRelacionCampos_Consistencia(value);
			}
		}

		[Browsable(true), Description("NAVEGACION. Definicion de la relacion entre las tablas (formularios). Relacion entre campos de este formulario y los del formulario a navegar. Ej: 'This.NombreCampo(EsteForm)>Navega.NombreCampo(FormANavegar)' o 'ThisAsociado(EsteForm)>Navega.NombreCampo(FormANavegar)' o 'Control.NombreControl(EsteForm)>Navega.NombreCampo(FormANavegar)'  o para DataGrids 'ThisDataRow(EsteForm)>Navega.*(FormANavegar)'"), DefaultValue(null), Category("Z_Zennerex_Navegacion")]
		public string[] NavegaFormula
		{
			get
			{	return navegaFormula;
			}
			set
			{	navegaFormula = Zennerex.CytaTia.Clases.Ayudas.NavegaFormula_Consistencia(value);
			}
		}

		[Browsable(true), Description("NAVEGACION. Al formulario al que vamos a navegar"), DefaultValue(""), Category("Z_Zennerex_Navegacion")]
		public string NavegaVaAFormulario
		{
			get
			{	return navegaVaAFormulario;
			}
			set
			{	navegaVaAFormulario = value;

			}
		}

		[Browsable(true), Description("NAVEGACION. Si la ficha relacionada via navegacion ha de existir."), DefaultValue(false), Category("Z_Zennerex_Navegacion")]
		public bool Navega_FichaRelacionada_HaDeExistir
		{
			get
			{	return navega_FichaRelacionada_HaDeExistir;
			}
			set
			{	navega_FichaRelacionada_HaDeExistir = value;

			}
		}

		[Browsable(true), Description("NAVEGACION. Si la ficha relacionada via navegacion ha de existir."), DefaultValue(""), Category("Z_Zennerex_Navegacion")]
		public string Navega_FicheroRelacionado
		{
			get
			{	return navega_FicheroRelacionado;
			}
			set
			{	navega_FicheroRelacionado = value;
			}
		}
		/////******  FIN PROPIEDADES DE NAVEGACIÓN *****////////////

		#endregion
		#endregion
		#region Control Propio
		#region Propiedades Propias
		new public string Rtf
		{	get
			{	string ret = base.Rtf;
				// While Valor_Obligado is set, the forced value is returned whatever the base box
				// holds. Because the property is declared with new, this wrapper applies only to
				// calls made through this type; a plain RichTextBox reference reaches the base Rtf
				// directly.
				if (Valor_Obligado != "")
					ret = Valor_Obligado;
				return ret;
			}
			set
			{	string elValor = value;
				// When a forced value is set and a different string is assigned, the forced value
				// is stored instead, and change processing with a record update runs first through
				// ponEnValor.
				if (Valor_Obligado != "" && elValor != Valor_Obligado)
				{	elValor = Valor_Obligado;
					ponEnValor(elValor, true, false);
				}

				// If the base setter throws on the string, for example on text that is not RTF,
				// the exception is traced and the string is shown as plain Text instead of being
				// propagated to the caller.
				try
				{	base.Rtf = elValor;
				}
				catch (Exception e)
				{	Depurar.trazaMensajeExcepcion(e, new string[] { "Rtf" });
					base.Text = elValor;
				}
				
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Description("Valor actual del control. Si se modifica controla que otros controles hay que cambiar")]
		public string Valor
		{	get
			{	string ret = "";
				// Whitespace-only visible text reads as empty even though the RTF string still
				// holds markup; for example, a box holding three spaces gives Valor "" and not its
				// RTF.
				if (this.Text.Trim() != "")
					ret = Rtf;
				return ret;
			}
			set
			{	ponEnValor(value, true, false);
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Int64 Valor_Entero
		{
			get
			{	return 0;
			}
			set
			{
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public decimal Valor_Decimal
		{
			get
			{	return 0;
			}
			set
			{
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double Valor_Real
		{
			get
			{	return 0;
			}
			set
			{
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DateTime Valor_FechaHora
		{
			get
			{	return DateTime.Now;
			}
			set
			{
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Description("Para poner el valor inicial al leer una ficha")]
		public string Valor_LoLeido
		{
			get
			{	return valor_LoLeido;
			}
			set
			{	valor_LoLeido = value;
				// Loads the display without updating the record; dependents are still processed if
				// the normalized value differs from what is shown.
				ponEnValor(valor_LoLeido, false, false);
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Int64 Valor_LoLeido_Entero
		{
			// These typed views convert the stored string through Cadena on every read, and the
			// same applies to the Valor_Viejo conversions below; what an empty or malformed string
			// becomes is decided by Cadena.
			get
			{	return Cadena.ConvierteA_Entero(Valor_LoLeido);
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public decimal Valor_LoLeido_Decimal
		{
			get
			{	return Cadena.ConvierteA_Decimal(Valor_LoLeido);
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double Valor_LoLeido_Real
		{
			get
			{	return Cadena.ConvierteA_Real(Valor_LoLeido);
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DateTime Valor_LoLeido_FechaHora
		{
			get
			{	return Cadena.ConvierteA_FechaHora(Valor_LoLeido);
			}
		}


		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Description("El valor antes de editar el control")]
		public string Valor_Viejo
		{
			get
			{	return valor_Viejo;
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Int64 Valor_Viejo_Entero
		{
			get
			{	return Cadena.ConvierteA_Entero(Valor_Viejo);
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public decimal Valor_Viejo_Decimal
		{
			get
			{	return Cadena.ConvierteA_Decimal(Valor_Viejo);
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double Valor_Viejo_Real
		{
			get
			{	return Cadena.ConvierteA_Real(Valor_Viejo);
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DateTime Valor_Viejo_FechaHora
		{
			get
			{	return Cadena.ConvierteA_FechaHora(Valor_Viejo);
			}
		}

		/// <summary>
		/// Acts as the central write path for controlled values. For example, with no forced value
		/// and Rtf already equal to the normalized X, Valor = X writes nothing and runs no change
		/// processing, whereas the Validated handler passes fuerza true and always runs it.
		/// </summary>
		void ponEnValor(string elValor, bool actualizaDbFicha, bool fuerzaPorCambioDeValor)
		{
			if (Valor_Obligado != "")
			{	elValor = Valor_Obligado;
				// A forced value always triggers processing, even when the content shown already
				// equals it.
				fuerzaPorCambioDeValor = true;
			}

			string tmpValorValido = ZennerexSubrut.Valida_Control_SiBienFormateado(this, elValor);

			// The comparison uses the Rtf getter, so when a forced value is set it compares
			// against that value rather than the base content.
			if (fuerzaPorCambioDeValor || ((string)Rtf != tmpValorValido))
			{	Rtf = tmpValorValido;
				ZennerexSubrut.RealizaOperacionesPorCambioDeValor(this, actualizaDbFicha);
			}
			// Runs on every call, including calls where nothing changed.
			Sistema.ConsumeEventos();
		}

		[Browsable(true), Description("Para poner el valor inicial a Text o para cambiar valor sin control de base de datos, dependientes, etc"), DefaultValue(""), Category("Z_Zennerex_Apariencia")]
		public string Valor_NO_Controlado
		{
			// Goes straight to the Rtf setter, skipping normalization and change processing; the
			// forced value and the plain-text fallback still apply there.
			set
			{	Rtf = value;
			}
		}

		[Browsable(false), Description("si conjunto de datos o su valor (segun el caso) HA CAMBIADO. Para testear grabacion"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool Valor_HaCambiado
		{	get
			{	bool RetVal = false;
				// Only a calculation of type EXISTENCIA can report a change; for every other
				// Calculado_Tipo this property is false.
				if (Calculado_Tipo == ENUM_Prop_Calculado_Tipo.EXISTENCIA)
					if (HaCambiadoValor)
						RetVal = true;
				return RetVal;
			}
		}



		[Browsable(false), Description("si conjunto de datos HA CAMBIADO"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		bool HaCambiadoValor
		{
			get
			{	return Valor != Valor_LoLeido;
			}
		}
		[Browsable(false), Description("Valor para este control por permisos de usuarios."), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string Valor_Obligado
		{
			get
			{	return valor_Obligado;
			}
			set
			{	valor_Obligado = value;
				// A forced value disables editing, and clearing it re-enables the control. The
				// content shown is not rewritten here, but from now on the Rtf getter returns the
				// forced value.
				if (valor_Obligado != "")
					this.Enabled = false;
				else
					this.Enabled = true;
			}
		}
	
		[Browsable(true), Description("Valor minimo"), DefaultValue(""), Category("Z_Zennerex_Validacion")]
		public string Validar_ValorMinimo
		{
			get 
			{
				return validar_ValorMinimo;
			}
			set 
			{
				validar_ValorMinimo = value;
			}
		}
		[Browsable(true), Description("Valor maximo"), DefaultValue(""), Category("Z_Zennerex_Validacion")]
		public string Validar_ValorMaximo
		{
			get 
			{
				return validar_ValorMaximo;
			}
			set 
			{
				validar_ValorMaximo = value;
			}
		}
		[Browsable(true), Description("Valor defecto (Si es vacio). Antes de entrar al campo. $FECHA_ACTUAL$ $FECHAHORA_ACTUAL$ $HORA_ACTUAL$"), DefaultValue(""), Category("Z_Zennerex_Validacion")]
		public string Validar_ValorDefecto_Entrar
		{
			get
			{
				return validar_ValorDefecto_Entrar;
			}
			set
			{
				validar_ValorDefecto_Entrar = value;
			}
		}
		[Browsable(true), Description("Valor maximo (Si es vacio). Despues de salir del campo. $FECHA_ACTUAL$ $FECHAHORA_ACTUAL$ $HORA_ACTUAL$"), DefaultValue(""), Category("Z_Zennerex_Validacion")]
		public string Validar_ValorDefecto_Salir
		{
			get
			{
				return validar_ValorDefecto_Salir;
			}
			set
			{
				validar_ValorDefecto_Salir = value;
			}
		}

		
		[Browsable(false), Description("Estado del control segun el estado del formulario"), DefaultValue(ENUM_EstadoControl.indeterminado)]
		public ENUM_EstadoControl EstadoControl
		{
			get
			{
				return estadoControl;
			}
			set
			{	if (estadoControl != value)
				{
					estadoControl = value;
					ZennerexSubrut.ControlZennerex_ActivarSegunEstado(this);
				}
			}
		}

		[Browsable(true), Description("De que tipo son los valores que puede tomar este campo. Si es indeterminado lo cojera del NombreCampo"), DefaultValue(ENUM_CampoTipo_Zennerex.Indeterminado), Category("Z_Zennerex_Comportamiento")]
		public ENUM_CampoTipo_Zennerex FormatoCampo_Tipo
		{
			get 
			{	return ZennerexSubrut.DameTipoCampo(this);
			}
			set
			{	formatoCampo_Tipo = value;
			}
		}
		[Browsable(false), Description("Valor asignado en tiempo de diseño a formatoCampo_Tipo."), DefaultValue(ENUM_CampoTipo_Zennerex.Indeterminado), Category("Z_Zennerex_Comportamiento")]
		public ENUM_CampoTipo_Zennerex FormatoCampo_Tipo_Diseño
		{
			get 
			{	return formatoCampo_Tipo;
			}
		}

		[Browsable(true), Description("Cuantos decimales tiene en caso de ser nimerico. Si es -1 lo cojera del NombreCampo"), DefaultValue(-1), Category("Z_Zennerex_Comportamiento")]
		public int FormatoCampo_Decimales
		{
			get
			{	return ZennerexSubrut.DameDecimalesCampo(this);
			}
			set
			{	formatoCampo_Decimales = value;
			}
		}
		[Browsable(false), Description("Valor asignado en tiempo de diseño a formatoCampo_Decimales."), DefaultValue(-1), Category("Z_Zennerex_Comportamiento")]
		public int FormatoCampo_Decimales_Diseño
		{
			get
			{	return formatoCampo_Decimales;
			}
		}

		[Browsable(true), Description("Formato para mostrar el contenido del campo. Si vacio se mostrara segun la definicion del campo en la base de datos."), DefaultValue(""), Category("Z_Zennerex_Comportamiento")]
		public string FormatoCampo_Fmt
		{
			get
			{	return ZennerexSubrut.DameFormatoMostrarValor(this);
			}
			set
			{	formatoCampo_Fmt = value;
			}
		}
		[Browsable(false), Description("Valor asignado en tiempo de diseño a formatoCampo_Fmt."), Category("Z_Zennerex_Comportamiento")]
		public string FormatoCampo_Fmt_Diseño
		{
			get
			{	return formatoCampo_Fmt;
			}
		}

		#endregion

		void inicializaControlPropio()
		{
		}
		private void ZennerexRichTextBox_Enter(object sender, System.EventArgs e)
		{
			// Each time the control gains focus, the entry checks are handed to ZennerexSubrut
			// with true as the second argument.
			ZennerexSubrut.Valida_Control_Enter(this, true);			
		}


		#region miscelanea

		public bool Validame(bool muestraError)
		{
			bool ret = true;
			return ret;
		}
		public bool GrabaCambios()
		{	return GrabaCambios(true);
		}
		public bool GrabaCambios(bool cerrandoConexion)
		{	bool ret = true;
			switch(Calculado_Tipo)
			{	case ENUM_Prop_Calculado_Tipo.EXISTENCIA:
					break;
				default:
					break;
			}

			return ret;
		}

		#endregion miscelanea


		#endregion
	}
}
