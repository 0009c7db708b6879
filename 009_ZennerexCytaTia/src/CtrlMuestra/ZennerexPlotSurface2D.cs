using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using NPlot;
using Zennerex.CytaTia.Clases;

namespace Zennerex.CytaTia.CtrlMuestra
{
	/// <summary>
	/// Description résumée de ZennerexPlotSurface2D.
	/// </summary>
	public class ZennerexPlotSurface2D : CtrlHeredado.miPlotSurface2D, Zennerex.CytaTia.Interfaces.IZennerexControlMuestra
	{
		/// <summary>
		/// Variable requise par le concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Variables de uso general de los controles Zennerex
		/// </summary>
		private Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento formularioQueMeContiene=null;
		private Zennerex.CytaTia.Clases.ListaIZennerexControles listaEnLaQueEstoy=null;
		private bool estaEn_GrCodigos=false;
		private bool estaEn_GrCodigos_Calculado=false;
		private Zennerex.CytaTia.Interfaces.IZennerexControlNormal controlAlQueEsIgual=null;

		// Variables en relacion con la adminsitracion del control
		private string claveParametro="";
		private string valorParametro="";
		private Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoControl estadoControl=Clases.Enumeradores.ENUM_EstadoControl.indeterminado;
		private string valor="";
		// Para que aparezca en el diseñador
		private string sinUsoParaQueAparezcaAquiLoDelDiseñador="";

		#region Constructor, Destructor y Constructores de clase

		/// <summary>
		/// Constructor
		/// </summary>
		public ZennerexPlotSurface2D() : base(){

			// Requerido para admitir el Diseñador de Windows Forms
			InitializeComponent();
			// Runs after InitializeComponent, so the EnabledChanged handler is already attached by
			// this point.
			inicializaControlComun();
			// Inicializar instancias tras llamada a InitializeComponent
			inicializaControlPropio();
		}

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				// Liberar los recursos administrados
				if( components != null )
					components.Dispose();
			}

			// Liberar los recursos no administrados
			base.Dispose( disposing );
		}

		#endregion

		#region Codigo generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent() {
			this.EnabledChanged += new System.EventHandler(this.ZennerexControl_EnabledChanged);
		}
		#endregion

		/// <summary>
		/// Forces Enabled to false while the form is in BUSQUEDA or EsEnabled is false. The return
		/// keeps the second check from running once the first has already applied.
		/// </summary>
		private void ZennerexControl_EnabledChanged(object sender, System.EventArgs e) {
			// Controla que si el formulario esta en consulta no se puedan activar lo controles
			if (!ModoDiseño && FormularioQueMeContiene!=null) {
				if (FormularioQueMeContiene.MiEstado == Clases.Enumeradores.ENUM_EstadoMantenimiento.BUSQUEDA) {
					this.Enabled=false;
					return;
				}
				if (!this.EsEnabled) {
					this.Enabled=false;
				}
			}
		}


		#region Metodos del comportamiento del control

		/// <summary>
		/// Inicializaciones comunes de los controles
		/// </summary>
		private void inicializaControlComun() {
		}

		/// <summary>
		/// Invocado por el FrMantenimiento al inicializar el formulario
		/// </summary>
		public void InicializaPorFrMantenimiento() {
			// Nada
		}

		/// <summary>
		/// Limpia el control
		/// </summary>
		public void Vacia() {
			this.Clear();
		}
		#endregion

		#region Clases de la interfaz IZennerex


		/// <summary>
		/// Ficha del formulario a la que pertenece el control. Su valor es null, o un formulario de mantenimiento
		/// </summary>
		[Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento FormularioQueMeContiene
		{
			get {
				// Null also means not yet computed, so a control with no containing form repeats
				// the lookup on every read.
				if (formularioQueMeContiene==null) {
					formularioQueMeContiene=Clases.ZennerexSubrut.Calcula_FormularioQueMeContiene(this);
				}
				return formularioQueMeContiene;
			}
		}

		/// <summary>
		/// Nombre del control
		/// </summary>
		[Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string NombreControl {
			get { return this.Name; }
		}

		/// <summary>
		/// Lista de controles en la que esta el control
		/// </summary>
		[Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Zennerex.CytaTia.Clases.ListaIZennerexControles ListaEnLaQueEstoy {
			get { return listaEnLaQueEstoy; }
			set { listaEnLaQueEstoy=value; }
		}

		/// <summary>
		/// Si el control esta en el grupo de codigos
		/// </summary>
		[Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		Description("Si el control esta en el grupo de codigos")]
		public bool EstaEn_GrCodigos
		{
			get {
				// Computed once and cached. Later changes to ListaCtrlEn_GrCodigos are not seen,
				// and the first read needs FormularioQueMeContiene to be non-null.
				if (!estaEn_GrCodigos_Calculado) {
					ArrayList lstCtrlEn_GrCodigos=FormularioQueMeContiene.ListaCtrlEn_GrCodigos;
					if (lstCtrlEn_GrCodigos.IndexOf(this) >= 0) {
						estaEn_GrCodigos=true;
					}
					estaEn_GrCodigos_Calculado=true;
				}
				return estaEn_GrCodigos;
			}
		}

		/// <summary>
		/// Si el control es de consulta y mantenimiento. Solo tiene efecto en las listas de controles heredados
		/// </summary>
		[Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Zennerex.CytaTia.Clases.Enumeradores.ENUM_ListaIZennerexControles_Tipo ListaIZennerex_Tipo {
		  // Always MUESTRA for this control.
		  get { return Zennerex.CytaTia.Clases.Enumeradores.ENUM_ListaIZennerexControles_Tipo.MUESTRA;}
		}
		/// <summary>
		/// Clave en la lista. Por defecto igual al nombre del control
		/// </summary>
		[Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string ListaIZennerex_Clave {
			get { return this.Name; }
		}

		/// <summary>
		/// Campo del formulario al que se corresponde, generalmente el de codigo de la ficha. Necesario para nuevas lineas (alta de fichas en fichero relacionado)
		/// </summary>
		[Category("Z_Zennerex_Data"),Browsable(true),
		DefaultValue(null),
		Description("Campo del formulario al que se corresponde, generalmente el de codigo de la ficha. Necesario para nuevas lineas (alta de fichas en fichero relacionado)")]
		public Zennerex.CytaTia.Interfaces.IZennerexControlNormal ControlAlQueEsIgual {
		  get { return controlAlQueEsIgual; }
		  set { controlAlQueEsIgual=value; }
		}
		#endregion

		#region Propiedades de configuracion del control y sus metodos

		/// <summary>
		/// Clave del fichero de configuracion de donde leer el valor de parametro
		/// </summary>
		[Category("Z_Zennerex_Parametros"),Browsable(true),
		DefaultValue(""),
		Description("Clave del fichero de configuracion de donde leer el valor de parametro")]
		public string ClaveParametro
		{
			get { return claveParametro; }
			set {
				claveParametro=value;
				// Changing the key clears the cached value, so the next ValorParametro read loads
				// it again.
				valorParametro="";
			}
		}

		/// <summary>
		/// Leer el parametro de configuracion en el fichero correspondiente en caso de ser necesario
		/// </summary>
		[Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string ValorParametro
		{
			get {
				// An empty valorParametro means not yet read, so an empty result is looked up
				// again on every read.
				if (ClaveParametro.Trim() != "" && valorParametro=="") {
					valorParametro=Zennerex.SelreRix.Sistema.ParametroConfiguracionLee_Alternativo(ClaveParametro,"");
				}
				return valorParametro;
			}
		}

		/// <summary>
		/// Estado del control segun el estado del formulario
		/// </summary>
		[Browsable(false),
		DefaultValue(Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoControl.indeterminado),
		Description("Estado del control segun el estado del formulario")]
		public Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoControl EstadoControl
		{
			get { return estadoControl; }
			set {
				// ActivarSegunEstado runs only on an actual change of state.
				if (estadoControl != value) {
					estadoControl=value;
					Zennerex.CytaTia.Clases.ZennerexSubrut.ControlZennerex_ActivarSegunEstado(this,false);
				}
			}
		}

		/// <summary>
		/// Valor actual del control. Si se modifica controla que otros controles hay que cambiar
		/// </summary>
		[Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		Description("Valor actual del control. Si se modifica controla que otros controles hay que cambiar")]
		public string Valor
		{
			get { return valor; }
			set { if (valor != value) {
							// Only the field is stored. No other control is updated here.
							valor=value;
							// Es de solo lectura, no tiene sentido!
						}
					}
		}
		#endregion

		#region Metodos específicos del control

		/// <summary>
		/// Inicializaciones propias del control
		/// </summary>
		private void inicializaControlPropio() {
		}
		#endregion

	}
}
