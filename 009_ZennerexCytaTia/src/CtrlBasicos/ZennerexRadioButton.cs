/*
 * A radio button bound to one database field: it counts as checked when an incoming value matches
 * RB_ValorInterno under the comparison chosen by RB_Tipo, and its Valor is RB_ValorInterno while
 * checked or an empty string otherwise. Values arrive through Valor (with database update),
 * Valor_LoLeido (record load, no update) or Valor_NO_Controlado (no side effects), and the first
 * two run through ponEnValor, which applies Valor_Obligado, sets Checked and triggers
 * ZennerexSubrut.RealizaOperacionesPorCambioDeValor. Enter snapshots the checked state, Validating
 * compares against it and rolls back on rejection, and Validated pushes the final state with
 * forcing. The form, related control lists and group membership are looked up once and cached,
 * while the connection is looked up on every read until one is assigned.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Zennerex.ObveMex;
using Zennerex.SelreRix;
using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia.Clases.Enumeradores;
using Zennerex.CytaTia.CtrlBasicos;
using Zennerex.CytaTia.CtrlFromulario;
using Zennerex.CytaTia.Interfaces;

namespace Zennerex.CytaTia.CtrlBasicos
{
	/// <summary>
	/// Esta clase implementa las funcionalidades de su antepasado en las que puede heredar propiedades, y la funcionalidad
	/// intrinseca de CytaTia
	/// </summary>
	public class ZennerexRadioButton: Zennerex.CytaTia.CtrlHeredado.miRadioButton, IZennerexControlNormal
	{
		/// <summary> 
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Backing fields for designer properties; the empty-string defaults match the DefaultValue
		/// attributes, so the designer only serializes values that were changed.
		/// </summary>
		private bool esBuscable = true ;
		private string nombreCampo = "";
		private string nombreTabla = "";
		private string navegaVaAFormulario = "";
		private string navega_FicheroRelacionado = "";

		/// <summary>
		/// Set by Validating when the checked state differs from valor_Viejo and cleared again by
		/// Enter or by a rejected validation.
		/// </summary>
		private bool modificado = false;
		/// <summary>
		/// Lazy caches filled on first property access; once set they are never recomputed, so they
		/// assume the control stays on the same form.
		/// </summary>
		private ZennerexFrMantenimiento formularioQueMeContiene = null;
		private ListaIZennerexControles listaEnLaQueEstoy = null;

		private ArrayList listaIgualesAMi = null;

		private ArrayList listaDependientesDeMi = null;

		private bool estaEn_GrCodigos = false;
		/// <summary>
		/// Guards estaEn_GrCodigos so the form's list is searched only once; without it a false
		/// result would be searched again on every read.
		/// </summary>
		private bool estaEn_GrCodigos_Calculado = false;
		private bool esBuscableDosPasos = false;
		private bool tabIndexPrincipal = false;

		//Para manejar conexiones
		private Conexion miConexion = null;

		#region Cosas del Calculado **************************************************************
		private string[] calculado_Formula = null;
		private ENUM_Prop_Calculado_Tipo calculado_Tipo = ENUM_Prop_Calculado_Tipo.ninguno;
		private string[] calculado_DependeDe = null;
		#endregion


		//////////////////////////////////////////////////////////////////
		#region NAVEGACION ************************************************************************
		private string[] navegaRelacionCampos = null;
		private string[] navegaFormula = null;
		private bool navega_FichaRelacionada_HaDeExistir = false;
		#endregion
		//////////////////////////////////////////////////////////////////


		#region Para gestionar el contenido del radioButton ********************************************************
		//AJUSTES VALORES
		private string rB_ValorInterno = "";
		private ENUM_RB_Tipos rB_Tipo = ENUM_RB_Tipos.cadena;
		private int rB_CaracteresATestear = 0;



		#endregion

		//PARA CONTROLAR QUE EL VALOR LEIDO Y EL QUE HAY NO SON DISTINTOS
		private bool valor_LoLeido = false;
		/// <summary>
		/// Checked state captured on Enter, which the Valor_Viejo* properties expose as a string
		/// and Validating uses to roll back a rejected edit.
		/// </summary>
		private bool valor_Viejo = false;
		/// <summary>
		/// When not empty it replaces every value that reaches ponEnValor while the button is
		/// checked, and its setter disables the control.
		/// </summary>
		private string valor_Obligado = "";
		private string sinUsoParaQueAparezcaAquiLoDelDiseñador = "";
		private ENUM_EstadoControl estadoControl = ENUM_EstadoControl.indeterminado;

		private object panelQueMeContiene = null;


		
		/// <summary>
		/// InitializeComponent runs first so the event handlers are wired before the common and
		/// control-specific initialization runs.
		/// </summary>
		public ZennerexRadioButton()
		{
			InitializeComponent();
			inicializaControlComun();	//Inicialiacion por igual de todos los controles
			inicializaControlPropio();	//Inicialiacion particular de este control
		}

		/// <summary> 
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido de este método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.BackColor = System.Drawing.SystemColors.Window;
			this.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.EnabledChanged += new System.EventHandler(this.ZennerexControl_EnabledChanged);
			this.Validating += new System.ComponentModel.CancelEventHandler(this.ZennerexControl_Validating);
			this.Enter += new System.EventHandler(this.ZennerexRadioButton_Enter);
			this.Validated += new System.EventHandler(this.ZennerexControl_Validated);

		}
		#endregion
		//---------------------------------------------
		private void ZennerexControl_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Outside design mode, validation is only attempted when the containing form allows
			// it; FormularioQueMeContiene must resolve to a form here or the access fails.
			if (!ModoDiseño)
			{
				if (FormularioQueMeContiene.MiEstado_ValidaControl)
				{
					// Works because Enter has already stored valor_Viejo; if Validating ran
					// without a prior Enter, the comparison would be against the field's last
					// stored value.
					modificado = (this.Checked != valor_Viejo);

					// An empty value is validated even when unchanged, so a required check can
					// still reject a button left unchecked.
					if (modificado || SubrutZennerexCtrl.Tests.SuValorEsVacio(this))
					{
						if (!Validame(true))
						{
							e.Cancel = true;
							// Restoring Checked and clearing modificado together keeps the control
							// in its pre-edit state while focus stays on it because of e.Cancel.
							this.Checked = valor_Viejo;		//Rebotamos para mantener valor_viejo
							modificado = false;
						}
					}
				}
			}
		}
		
		private void ZennerexControl_Validated(object sender, System.EventArgs e)
		{
			// Forced write-back of the final state: when checked, Valor is RB_ValorInterno, which
			// normally matches itself, so ponEnValor keeps Checked true and always runs the change
			// operations with database update; when unchecked, ponEnValor does nothing.
			this.ponEnValor(this.Checked, this.Valor, true, true);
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
		/// With controlado the empty string goes through Valor_LoLeido, which runs the change
		/// operations only if "" matches RB_ValorInterno; otherwise Valor_NO_Controlado just sets
		/// Checked from that match with no further operations.
		/// </summary>
		public void Vacia(bool controlado)
		{
			if(controlado)
				this.Valor_LoLeido = "";
			else
				this.Valor_NO_Controlado = "";

			ZennerexSubrut.VaciaDataSource(this);

		}
		/// <summary>
		/// Delegates to ZennerexSubrut.CalculaControlCalculado, passing this control, whose
		/// Calculado_* properties hold the formula and dependencies.
		/// </summary>
		public void Recalcula()
		{
			ZennerexSubrut.CalculaControlCalculado(this);
		}

		#region Propiedades ************************************************************

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool Validado
		{
			get
			{
				// Calls Validame without showing errors, so reading this property does not
				// interact with the user.
				return Validame(false);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool Modificado
		{
			get
			{
				return modificado;
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool EsDeValorUnico
		{
			// Always true: the control holds a single value, not a set of rows.
			get {return true;}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ZennerexFrMantenimiento FormularioQueMeContiene
		{
			get
			{
				// Resolved once through ZennerexSubrut and stored; a null result is not stored, so
				// the lookup repeats until a form is found.
				if (formularioQueMeContiene == null)
				{
					formularioQueMeContiene = ZennerexSubrut.Calcula_FormularioQueMeContiene(this);
				}
				return formularioQueMeContiene;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string NombreControl
		{
			get
			{
				return this.Name;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ListaIZennerexControles ListaEnLaQueEstoy
		{
			get { return listaEnLaQueEstoy;}
			set { listaEnLaQueEstoy = value;}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ArrayList ListaIgualesAMi
		{
			get 
			{
				// Computed on first access and then reused, so changes in the form's controls
				// after that point are not reflected.
				if (listaIgualesAMi == null)
					listaIgualesAMi = ZennerexSubrut.Calcula_ListaIgualesAMi(this);
				return listaIgualesAMi;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ArrayList ListaDependientesDeMi
		{
			get 
			{
				if (listaDependientesDeMi == null)
					listaDependientesDeMi = ZennerexSubrut.Calcula_ListaDependientesDeMi(this);
				return listaDependientesDeMi;
			}
		}

		[Description("Si el control esta en el grupo de codigos")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public bool EstaEn_GrCodigos
		{
			get
			{
				if (!estaEn_GrCodigos_Calculado)
				{
					// Membership is decided by reference equality of this control in the form's
					// code-group list; once computed the flag is never reset.
					ArrayList ar = this.FormularioQueMeContiene.ListaCtrlEn_GrCodigos;
					if (ar.IndexOf(this) >=0 )
					{
						estaEn_GrCodigos = true;
					}
					estaEn_GrCodigos_Calculado = true;
				}
				return estaEn_GrCodigos;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ENUM_ListaIZennerexControles_Tipo ListaIZennerex_Tipo
		{
			get 
			{
				// Not cached: the type and key are worked out by ZennerexSubrut on every read.
				return ZennerexSubrut.DameListaIZennerex_Tipo(this);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string ListaIZennerex_Clave
		{
			get
			{
				return ZennerexSubrut.DameListaIZennerex_Clave(this);
			}
		}

        #region CytaTia_Comportamiento *******************************************
		[Category("Z_Zennerex_Comportamiento")]
		[Browsable(true)]
		[Description("Si se puede buscar por este campo")]
		[DefaultValue(true)]
		public  bool EsBuscable
		{
			get { return esBuscable; }
			set 
			{ 
				// Read by the search logic; EsBuscableDosPasos only adds a first search pass on
				// top of this.
				esBuscable = value;
			}
		}

		[Description("Si la busqueda se realiza en dos pasos. I.E. Primero se busca por este criterio, se construye una lista de codigos que luego se incluyen en la seleccion de fichas.")]
		[Category("Z_Zennerex_Comportamiento")]
		[Browsable(true)]
		[DefaultValue(false)]
		public bool EsBuscableDosPasos
		{
			get { return esBuscableDosPasos; }
			set { esBuscableDosPasos = value;}
		}

		[Category("Z_Zennerex_Comportamiento")]
		[Description("Si es el campo principal para tabIndex dentro de su grupo")]
		[DefaultValue(false)]
		[Browsable(true)]
		public bool TabIndexPrincipal
		{
			get { return tabIndexPrincipal; }
			set { tabIndexPrincipal = value;}
		}
        #endregion


        #region CytaTia_Data *******************************************
        [DefaultValue("")]
		[Description("Campo del fichero de la base de datos")]
		[Category("Z_Zennerex_Data")]
		[Browsable(true)]
		public  string NombreCampo
		{
			get {return nombreCampo;}
			set {nombreCampo = value;}
		}

		[Category("Z_Zennerex_Data")]
		[Browsable(true)]
		[Description("La tabla usada para enlazar este campo a una conexion de la lista de conexiones. No necesario rellenar si la conexion es la misma del formulario.")]
		[DefaultValue("")]
		public string NombreTabla
		{
			get {return  nombreTabla; }
			set 
			{
				nombreTabla = value;
				// Clearing the stored connection makes MiConexion fall back to the lookup for the
				// new table on its next read.
				this.MiConexion = null;	//Reseteamos la conexion asociada...
			}
		}

		[Category("Z_Zennerex_Data")]
		[Browsable(false)]
		[DefaultValue(null)]
		[Description("Si no se asigna nunca sera la conexion del formulario que lo contiene, sino sera la que se le asigne")]
		public Conexion MiConexion
		{
			get 
			{
				// An assigned connection always wins; otherwise at runtime the fallback from
				// ZennerexSubrut is returned but not stored, so it is looked up again on each
				// read, and in design mode null is returned.
				Conexion conex = this.miConexion;
				if (!ModoDiseño && conex == null)
				{
					conex = ZennerexSubrut.DameMiConexionIZennerexDatosSiNulo(this);
				}
				return conex;
			}
			set {this.miConexion = value;}
		}
		#endregion

		#region Calculado
		[Description("SQL para rellenar el calculado. Puede contener referencias a <<Valor|This.nombreCampoDeEsteFormulario|valorSiVacio>> o <<Valor|Control.nombreControlDeEsteFormulario|valorSiVacio>>")]
		[DefaultValue(null)]
		[Category("Z_Zennerex_Calcula")]
		[Browsable(true)]
		public string[] Calculado_Formula
		{
			get {return calculado_Formula; }
			set 
			{
				// The array is passed through Ayudas.CalculadoFormula_Consistencia before storing,
				// so the stored value may differ from what was assigned.
				calculado_Formula = Ayudas.CalculadoFormula_Consistencia(value);
			}
		}

		[Browsable(true)]
		[Category("Z_Zennerex_Calcula")]
		[Description("La instruccion SQL a partir de calculado_Formula sin considerar datos del formulario")]
		public string Calculado_InstruccionSql_SinDatos
		{
			get
			{
				// Built only from the formula, so it can be shown in the designer without a form.
				return ZennerexSql.DameStringSql_SinDatos(calculado_Formula);
			}
		}
		
		[Browsable(false)]
		[Description("La instruccion SQL a partir de calculado_Formula considerando datos del formulario")]
		[Category("Z_Zennerex_Calcula")]
		public string Calculado_InstruccionSql_ConDatos
		{
			get
			{
				// Needs FormularioQueMeContiene to substitute form values into the formula, so it
				// is meant for runtime use.
				return ZennerexSql.DameStringSql_ConDatos(calculado_Formula,this.FormularioQueMeContiene);
			}
		}

		[Browsable(true)]
		[Category("Z_Zennerex_Calcula")]
		[Description("El tipo del calculo")]
		[DefaultValue(ENUM_Prop_Calculado_Tipo.ninguno)]
		public ENUM_Prop_Calculado_Tipo Calculado_Tipo
		{
			get {return calculado_Tipo; }
			set {calculado_Tipo = value;}
		}

		[DefaultValue(null)]
		[Browsable(true)]
		[Category("Z_Zennerex_Calcula")]
		[Description("Campos de los que depende para actualizarse. De la forma 'This.nombreCampo' o 'Control.nameControl'")]
		public string[] Calculado_DependeDe
		{
			get {return calculado_DependeDe; }
			set
			{
				// Same normalization pattern as Calculado_Formula: the stored array is whatever
				// the consistency helper returns.
				calculado_DependeDe = Ayudas.CalculadoDependeDe_Consistencia(value);
			}
		}


		#endregion

		#region Navegacion
		[Description("NAVEGACION. Definicion de campos a llevar/traer al navegar entre las tablas (formularios), esto completa a NavegaFormula. Ej: 'This.NombreCampo(EsteForm)>Navega.NombreCampo(FormANavegar)' o 'ThisAsociado(EsteForm)>Navega.NombreCampo(FormANavegar)' o 'Control.NombreControl(EsteForm)>Navega.NombreCampo(FormANavegar)'  o para DataGrids 'ThisDataRow(EsteForm)>Navega.*(FormANavegar)'")]
		[Category("Z_Zennerex_Navegacion")]
		[Browsable(true)]
		[DefaultValue(null)]
		public string[] NavegaRelacionCampos
		{
			get {return navegaRelacionCampos; }
			set 
			{
				// Both navigation arrays are normalized by Ayudas helpers on assignment, like the
				// calculated-field arrays.
				navegaRelacionCampos = Ayudas.NavegaRelacionCampos_Consistencia(value);
			}
		}

		[Description("NAVEGACION. Definicion de la relacion entre las tablas (formularios). Relacion entre campos de este formulario y los del formulario a navegar. Ej: 'This.NombreCampo(EsteForm)>Navega.NombreCampo(FormANavegar)' o 'ThisAsociado(EsteForm)>Navega.NombreCampo(FormANavegar)' o 'Control.NombreControl(EsteForm)>Navega.NombreCampo(FormANavegar)'  o para DataGrids 'ThisDataRow(EsteForm)>Navega.*(FormANavegar)'")]
		[DefaultValue(null)]
		[Category("Z_Zennerex_Navegacion")]
		[Browsable(true)]
		public string[] NavegaFormula
		{
			get {return navegaFormula; }
			set {navegaFormula = Ayudas.NavegaFormula_Consistencia(value);}
		}

		[DefaultValue("")]
		[Browsable(true)]
		[Category("Z_Zennerex_Navegacion")]
		[Description("NAVEGACION. Al formulario al que vamos a navegar")]
		public string NavegaVaAFormulario
		{
			get {return navegaVaAFormulario;}
			set {navegaVaAFormulario = value;}
		}

		[DefaultValue(false)]
		[Description("NAVEGACION. Si la ficha relacionada via navegacion ha de existir.")]
		[Browsable(true)]
		[Category("Z_Zennerex_Navegacion")]
		public bool Navega_FichaRelacionada_HaDeExistir
		{
			get { return navega_FichaRelacionada_HaDeExistir; }
			set { navega_FichaRelacionada_HaDeExistir = value;}
		}

		[Browsable(true)]
		[Category("Z_Zennerex_Navegacion")]
		[Description("NAVEGACION. Si la ficha relacionada via navegacion ha de existir.")]
		[DefaultValue("")]
		public string Navega_FicheroRelacionado
		{
			get { return navega_FicheroRelacionado; }
			set { navega_FicheroRelacionado = value;}
		}
		#endregion

		[Browsable(true)]
		private string Text
		{
			get
			{
				// A null base Text is replaced with an empty string, so callers of this wrapper
				// never receive null.
				if (base.Text == null)
					base.Text = "";
				return base.Text;
			}
			set {base.Text = value;}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		private bool Checked
		{
			// Private wrapper over base.Checked used throughout this class; code outside it
			// reaches Checked through the base type.
			get { return base.Checked; }
			set {base.Checked = value;}
		}
		[Description("Valor actual del control. Si se modifica controla que otros controles hay que cambiar")]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string Valor  // Usamos solo el valor, con el texto para el text, y usamos la conversion necesaria, aplicamos condicionado si es necesario asi que dependiendo de si hay datasource o no...
		{
			get 
			{
				// Checked: "" becomes RB_ValorInterno; unchecked always reads as "", whatever was
				// assigned.
				string valor = "";
				if (this.Checked)
				{
					valor = this.RB_ValorInterno;
				}
				return valor;
			}
			set 
			{
				// If the button is already checked the assignment is processed even when the value
				// does not match, so an assignment of a non-matching value to a checked button
				// unchecks it; an unchecked button ignores non-matching values.
				ponEnValor(this.Checked || this.trataValue(value), value, true, false);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public long Valor_Entero
		{
			get {return Cadena.ConvierteA_Entero(this.Valor);}
			set 
			{
				// The typed setters convert to a string and reuse Valor, so matching and side
				// effects are identical; in design mode they are ignored.
				if (!ModoDiseño)
					this.Valor = Cadena.ConvierteA_String(value);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public decimal Valor_Decimal
		{
			get {return Cadena.ConvierteA_Decimal(this.Valor);}
			set 
			{
				if (!ModoDiseño)
					this.Valor = Cadena.ConvierteA_String(value);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double Valor_Real
		{
			get {return Cadena.ConvierteA_Real(this.Valor);}
			set 
			{
				if (!ModoDiseño)
					this.Valor = Cadena.ConvierteA_String(value);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DateTime Valor_FechaHora
		{
			get {return Cadena.ConvierteA_FechaHora(this.Valor);}
			set 
			{
				if (!ModoDiseño)
					this.Valor = Cadena.ConvierteA_String(value);
			}
		}

		[Description("Para poner el valor inicial al leer una ficha")]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string Valor_LoLeido
		{
			get 
			{
				string valor = "";
				if (this.valor_LoLeido)
				{
					valor = this.RB_ValorInterno;
				}
				return valor;
			}
			set 
			{
				// Stores whether the read value matches, so Valor_LoLeido later reports
				// RB_ValorInterno or ""; the change operations are forced, but with
				// actualizaDbFicha false, and only when the read value matches.
				valor_LoLeido = this.trataValue(value);
				ponEnValor(this.valor_LoLeido, value, false, true);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public long Valor_LoLeido_Entero
		{
			get {return Cadena.ConvierteA_Entero(this.Valor_LoLeido);}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public decimal Valor_LoLeido_Decimal
		{
			get {return Cadena.ConvierteA_Decimal(this.Valor_LoLeido);}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double Valor_LoLeido_Real
		{
			get {return Cadena.ConvierteA_Real(this.Valor_LoLeido);}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
		public DateTime Valor_LoLeido_FechaHora
		{
			get {return Cadena.ConvierteA_FechaHora(this.Valor_LoLeido);}
		}

		[Description("El valor antes de editar el control")]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string Valor_Viejo
		{
			get 
			{
				// Rebuilt from the boolean snapshot, so the old value is RB_ValorInterno if the
				// button was checked on Enter and "" otherwise.
				string valor = "";
				if (this.valor_Viejo)
				{
					valor = this.RB_ValorInterno;
				}
				return valor;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public long Valor_Viejo_Entero
		{
			get {return Cadena.ConvierteA_Entero(this.Valor_Viejo);}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public decimal Valor_Viejo_Decimal
		{
			get {return Cadena.ConvierteA_Decimal(this.Valor_Viejo);}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double Valor_Viejo_Real
		{
			get {return Cadena.ConvierteA_Real(this.Valor_Viejo);}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
		public DateTime Valor_Viejo_FechaHora
		{
			get {return Cadena.ConvierteA_FechaHora(this.Valor_Viejo);}
		}

		private void ponEnValor( bool esChecked, string elValor, bool actualizaDbFicha, bool fuerzaPorCambioDeValor)
		{
			// When esChecked is false the method returns without touching Checked or running any
			// operation.
			if (esChecked)//Al desmarcar no realizamos operaciones de entrada de valor, pq no tiene sentido con el modelo de datos como esta ahora...
			{
				if (this.Valor_Obligado != "")
				{
					// The forced value replaces the incoming one before matching, so with
					// Valor_Obligado set the final state depends only on whether it matches
					// RB_ValorInterno.
					elValor = this.Valor_Obligado;
				}
                bool trat = trataValue(elValor);
				// With fuerzaPorCambioDeValor false, the operations run only when the incoming
				// value disagrees with the current checked state of the button.
				if (  fuerzaPorCambioDeValor || this.Checked != trat)  
				{
					this.Checked = trat;
					// Checked is updated before the operations run, so ZennerexSubrut sees the new
					// Valor.
					ZennerexSubrut.RealizaOperacionesPorCambioDeValor(this, actualizaDbFicha);
				}
				//Procesamos eventos antes de nada
				Sistema.ConsumeEventos();
			}
		}

		[Browsable(true)]
		[Category("Z_Zennerex_Apariencia")]
		[Description("Para poner el valor inicial a Text o para cambiar valor sin control de base de datos, dependientes, etc")]
		[DefaultValue("")]
		public string Valor_NO_Controlado
		{
			set 
			{
				// Sets Checked directly from the match result: no Valor_Obligado, no change
				// operations and no event pumping, which makes it suitable for initial text or
				// display-only changes.
				bool trat = trataValue(value);
				this.Checked = trat;
			}
		}

		[Description("si conjunto de datos o su valor (segun el caso) HA CAMBIADO. Para testear grabacion")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public bool Valor_HaCambiado
		{
			get 
			{
				bool ret = false;
				// Only calculated controls of type EXISTENCIA report a change; for every other
				// type this is always false.
				if ( this.Calculado_Tipo == ENUM_Prop_Calculado_Tipo.EXISTENCIA) //Por el caso de los calculado tipo EXISTENCIA
				{
					if (this.HaCambiadoValor)
					{
						ret = true;
					}
				}
				return ret;
			}
		}

		[Description("Valor para este control por permisos de usuarios.")]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string Valor_Obligado
		{
			get	{return valor_Obligado;}
			set 
			{ 
				valor_Obligado = value; 
				// Any non-empty forced value locks the control for the user; clearing it to ""
				// re-enables it, which overrides any other Enabled setting made meanwhile.
				if (valor_Obligado != "")
				{
					this.Enabled = false;
				}
				else
				{
					this.Enabled = true;
				}
			}
		}

		private bool trataValue(string elValue)
		{
			bool ret = false;
			// The comparison depends on RB_Tipo: text is compared as is, while entero and boleano
			// first convert both sides with Convertir, so the match is on the converted values'
			// text; an RB_Tipo outside these three cases never matches.
			switch(RB_Tipo)
			{
				case ENUM_RB_Tipos.cadena:
                    string cad = elValue;
                    string cadInt = RB_ValorInterno;
                    ret = trataValue_Sub(cad, cadInt);
                    break;
                case ENUM_RB_Tipos.entero:
                    long entero = Convertir.AEntero(elValue, false);
                    long enteroInt = Convertir.AEntero(RB_ValorInterno, false);
                    ret = trataValue_Sub(entero,enteroInt);
					break;
				case ENUM_RB_Tipos.boleano:
			        bool boleano = Convertir.ABooleano(elValue, false);
					bool boleanoInt = Convertir.ABooleano(RB_ValorInterno, false);
                    ret = trataValue_Sub(boleano, boleanoInt);
					break;
			}
			return ret;
		}

		private bool trataValue_Sub(object elValor, object interno)
		{
            bool ret;
            // Both sides are upper-cased and trimmed, so with RB_CaracteresATestear 0, interno
            // "abc" and value " ABC " give "ABC" == "ABC" and match.
            string s = elValor.ToString().ToUpper().Trim();
            string si = interno.ToString().ToUpper().Trim();
			int caracteresATestear = RB_CaracteresATestear;
            // A positive count limits the comparison to the result of Cadena.Izquierda on both
            // sides; zero or negative compares the whole strings.
            if (caracteresATestear >= 1)
			{
				s = Cadena.Izquierda(s,caracteresATestear);
                si = Cadena.Izquierda(si,caracteresATestear);
			}
			ret = ( s == si);
			return ret;
		}

		[Browsable(false)]
		[DefaultValue(ENUM_EstadoControl.indeterminado)]
		[Description("Estado del control segun el estado del formulario")]
		public ENUM_EstadoControl EstadoControl
		{
			get { return estadoControl;}
			set 
			{
				// Reassigning the same state does nothing, so ControlZennerex_ActivarSegunEstado
				// runs only on a real transition.
				if (estadoControl != value)
				{
					estadoControl = value;
					//La siguiente linea puede ser redundante en el tiempo, pero le he anhadido esta
					//Para que en caso de cambios de control esto no afecto a los valores de estos...
					ZennerexSubrut.ControlZennerex_ActivarSegunEstado(this); 
					
					switch(estadoControl)
					{
						case ENUM_EstadoControl.indeterminado:
							break;
						case ENUM_EstadoControl.NORMAL:
							break;
						case ENUM_EstadoControl.BUSQUEDA:
							// Entering search mode clears the check directly, without running the
							// change operations.
							this.Checked = false;
							break;
						case ENUM_EstadoControl.INACTIVO:
							break;
					}
				}
			}
		}

		private void inicializaControlPropio()
		{
		}

		private void ZennerexRadioButton_Enter(object sender, System.EventArgs e)
		{
			// Called on focus entry, before Validating, so each edit starts unmodified with the
			// current checked state as the rollback point.
			modificado = false;
			valor_Viejo = this.Checked;
		}

		[DefaultValue(ENUM_RB_Tipos.cadena)]
		[Description("")]
		[Browsable(true)]
		[Category("Z_Zennerex_RadioButton")]
		public ENUM_RB_Tipos RB_Tipo
		{
			get { return rB_Tipo; }
			set { rB_Tipo = value; }
		}

		[Description("")]
		[Browsable(true)]
		[DefaultValue("")]
		[Category("Z_Zennerex_RadioButton")]
		public string RB_ValorInterno
		{
			// The value this button stands for: reported by Valor when checked and compared
			// against every incoming value.
			get { return rB_ValorInterno; }
			set { rB_ValorInterno = value; }
		}

		[Browsable(true)]
		[Description("")]
		[DefaultValue(0)]
		[Category("Z_Zennerex_RadioButton")]
		public int RB_CaracteresATestear
		{
			// Number of characters compared after trimming and upper-casing; 0 compares the whole
			// value.
			get { return rB_CaracteresATestear; }
			set { rB_CaracteresATestear = value; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public object PanelQueMeContiene
		{
			get
			{
				// Cached on first access. Later changes to Parent are not picked up.
				if (panelQueMeContiene == null)
				{
					panelQueMeContiene = this.Parent;
				}
				return panelQueMeContiene;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("si conjunto de datos HA CAMBIADO")]
		[Browsable(false)]
		private bool HaCambiadoValor
		{
			get
			{
				// Compares the string forms, each being RB_ValorInterno or "", so this is true
				// exactly when the checked state differs from the last read match.
				return this.Valor != this.Valor_LoLeido;
			}
		}

		public bool Validame(bool muestraError)
		{
			// Returns true and never uses muestraError, so the Validating rollback and the
			// Validado property do not reject any value.
			bool ret = true;
			return ret;
		}

		public bool GrabaCambios()
		{
			// Defaults to closing the connection after saving.
			return GrabaCambios(true);
		}

		public bool GrabaCambios(bool cerrandoConexion)
		{
			// Returns true whatever cerrandoConexion is and writes nothing.
			bool ret = true;
			return ret;
		}
		#endregion

	}
}
