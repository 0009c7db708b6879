/*
 * Provides a data-bound check box whose checked state is read and written as strings, so a form
 * can treat it like its other field controls. Values arrive through Valor, Valor_LoLeido or
 * Valor_NO_Controlado and are turned into a boolean by trataValue; the first two go through
 * ponEnValor, which applies any forced value and triggers the shared ZennerexSubrut change
 * handling. Enter records the state as valor_Viejo, Validating compares against it and rolls back
 * when Validame refuses, and Validated pushes the final state with forced change handling. The
 * containing form, the connection and the related control lists are resolved on demand through
 * ZennerexSubrut, and EstadoControl switches the box into three-state mode in its BUSQUEDA state.
 */
#region Using directives

using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Zennerex.SelreRix;
using Zennerex.ObveMex;
using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia.Clases.Enumeradores;
using Zennerex.CytaTia.SubrutZennerexCtrl;
using Zennerex.CytaTia.CtrlHeredado;
using Zennerex.CytaTia.Interfaces;
using Zennerex.CytaTia.CtrlFromulario;





#endregion

namespace Zennerex.CytaTia.CtrlBasicos
{
	/// <summary>
	/// Summary description for ZennerexCheckBox.
	/// </summary>
	public class ZennerexCheckBox : miCheckBox, IZennerexControlNormal
	{
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Set in Validating by comparing Checked with valor_Viejo, and cleared on Enter or when
		/// validation rolls the value back.
		/// </summary>
		private bool modificado=false;
		/// <summary>
		/// Cache filled by the FormularioQueMeContiene getter on first read.
		/// </summary>
		private ZennerexFrMantenimiento formularioQueMeContiene=null;
		private ListaIZennerexControles listaEnLaQueEstoy=null;
		/// <summary>
		/// Caches for ListaIgualesAMi and ListaDependientesDeMi; once filled they are never
		/// recomputed.
		/// </summary>
		private ArrayList listaIgualesAMi=null;
		private ArrayList listaDependientesDeMi=null;
		/// <summary>
		/// estaEn_GrCodigos holds the cached answer and estaEn_GrCodigos_Calculado records that it
		/// has been worked out, so a false result is not looked up again.
		/// </summary>
		private bool estaEn_GrCodigos=false;
		private bool estaEn_GrCodigos_Calculado=false;


		// propiedad de nombre del campo
		private bool esBuscable = true;
		private bool esBuscableDosPasos = false;
		private bool tabIndexPrincipal=false;
		private string nombreCampo = "";
		private string nombreTabla = "";
		/// <summary>
		/// Explicitly assigned connection; when it is null at run time, MiConexion falls back to a
		/// connection resolved from the control's context on every read.
		/// </summary>
		private Conexion miConexion=null;

		private string[] calculado_Formula=null;
		private ENUM_Prop_Calculado_Tipo calculado_Tipo=ENUM_Prop_Calculado_Tipo.ninguno;
		private string[] calculado_DependeDe=null;

		private string[] navegaRelacionCampos=null;	//relacion entre campos de este formulario y los del formulario a navegar con los pertinentes calculos
		private string[] navegaFormula=null;	//definicion de los existentes calculos
		private string navegaVaAFormulario="";
		private bool navega_FichaRelacionada_HaDeExistir=false;
		private string navega_FicheroRelacionado="";

		/// <summary>
		/// Boolean form of the value last loaded through Valor_LoLeido, the baseline that
		/// HaCambiadoValor compares against.
		/// </summary>
		private bool valor_LoLeido=false;
		/// <summary>
		/// Checked state captured on Enter, used by Validating to detect edits and to restore the
		/// state when validation fails.
		/// </summary>
		private bool valor_Viejo=false;
		/// <summary>
		/// When non-empty, replaces every value passed to ponEnValor and keeps the control
		/// disabled.
		/// </summary>
		private string valor_Obligado="";

		/// <summary>
		/// Starts as indeterminado so that the first assignment of any other state runs the
		/// EstadoControl setter logic.
		/// </summary>
		private ENUM_EstadoControl estadoControl=ENUM_EstadoControl.indeterminado;
		private string sinUsoParaQueAparezcaAquiLoDelDiseñador="";




	#region Constructores, destructores y demás inicializaciones

		/// <summary>
		/// InitializeComponent wires the Enter, Validating, Validated and EnabledChanged handlers
		/// before the two initializers run; both initializers have empty bodies.
		/// </summary>
		public ZennerexCheckBox()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			
			inicializaControlComun();
			inicializaControlPropio();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer container only on an explicit Dispose call, not when
			// finalizing, then lets the base check box release its own resources.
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
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.BackColor = System.Drawing.SystemColors.Window;
			this.FlatStyle = System.Windows.Forms.FlatStyle.System;

			this.EnabledChanged += new System.EventHandler(this.ZennerexControl_EnabledChanged);
			this.Validating += new System.ComponentModel.CancelEventHandler(this.ZennerexControl_Validating);
			this.Enter += new System.EventHandler(this.ZennerexCheckBox_Enter);
			this.Validated += new System.EventHandler(this.ZennerexControl_Validated);

		}
		#endregion

	#endregion


	#region Eventos e inicializadores

		/// <summary>
		/// Runs as focus leaves the box: decides whether the edit must be validated and, if
		/// Validame refuses it, cancels the focus change and puts back the state captured on Enter.
		/// </summary>
		private void ZennerexControl_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Skipped entirely in design mode and whenever the containing form has switched
			// control validation off, so the edit is then accepted as is.
			if (!ModoDiseño)
			{
				if(this.FormularioQueMeContiene.MiEstado_ValidaControl)
				{
					//comprobar si modificado
					this.modificado=!(this.Checked==this.valor_Viejo);

					// An unchanged box is still validated when SubrutZennerexCtrl.Tests reports
					// its value as empty, so an empty value is checked even if the user never
					// touched it.
					if(this.Modificado || SubrutZennerexCtrl.Tests.SuValorEsVacio(this))
					{
						if(!this.Validame(true))
						{
							// Cancelling keeps focus on the control, and restoring Checked and
							// clearing modificado leave it exactly as it was on Enter.
							e.Cancel=true;
							this.Checked=this.valor_Viejo;
							this.modificado=false;
						}
					}
				}
			}
		}


		/// <summary>
		/// Forces the change handling with a database update even though Checked already holds the
		/// user's choice; without forcing, ponEnValor would see no difference and skip
		/// RealizaOperacionesPorCambioDeValor.
		/// </summary>
		private void ZennerexControl_Validated(object sender, System.EventArgs e)
		{
			this.ponEnValor(this.Checked.ToString(),true,true);
		}


		private void ZennerexControl_EnabledChanged(object sender, System.EventArgs e)
		{
			// Nothing to do
		}


		private void inicializaControlComun()
		{
			// Nothing to do
		}


		public void InicializaPorFrMantenimiento()
		{
		}


		/// <summary>
		/// The controlled path goes through Valor_LoLeido, which also resets the read baseline and
		/// runs ponEnValor, while the uncontrolled path only sets Checked; either way the bound
		/// data source is emptied afterwards.
		/// </summary>
		public void Vacia(bool controlado)
		{
			if (controlado)
			{
				Valor_LoLeido="";
			}
			else
			{
				this.Valor_NO_Controlado="";
			}

			//vaciar dataSource
			ZennerexSubrut.VaciaDataSource(this);
		}


		/// <summary>
		/// Hands this control to ZennerexSubrut.CalculaControlCalculado, which can reach its
		/// Calculado_* settings through the control.
		/// </summary>
		public void Recalcula()
		{
			ZennerexSubrut.CalculaControlCalculado(this);
		}


		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public bool Validado
		{
			// Runs Validame without showing errors; since Validame returns true in every case, so
			// does this property.
			get{ return Validame(false); }
		}



		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool Modificado
		{
			get{ return this.modificado; }
		}


		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool EsDeValorUnico
		{
			get{ return true; }
		}


		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ZennerexFrMantenimiento FormularioQueMeContiene
		{
			get
			{
				// Resolved once through ZennerexSubrut and cached; a null result is looked up
				// again on the next read.
				if(formularioQueMeContiene==null)
				{
					formularioQueMeContiene=ZennerexSubrut.Calcula_FormularioQueMeContiene(this);
				}

				return formularioQueMeContiene;
			}
		}


		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string NombreControl
		{
			get { return this.Name; }
		}


		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ListaIZennerexControles ListaEnLaQueEstoy
		{
			// A plain settable reference, unlike the lazily computed lists below; nothing in this
			// class assigns it.
			get{ return listaEnLaQueEstoy; }
			set{ listaEnLaQueEstoy=value; }
		}


		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ArrayList ListaIgualesAMi
		{
			get
			{
				// Computed on first read and kept, so later changes on the form are not reflected
				// in the cached list.
				if (listaIgualesAMi==null)
				{
					listaIgualesAMi=ZennerexSubrut.Calcula_ListaIgualesAMi(this);
				}

				return listaIgualesAMi; 
			}
		}


		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ArrayList ListaDependientesDeMi
		{
			get
			{
				// Same first-read caching as ListaIgualesAMi: the list is built once by
				// ZennerexSubrut and then reused.
				if (listaDependientesDeMi==null)
				{
					listaDependientesDeMi=ZennerexSubrut.Calcula_ListaDependientesDeMi(this);
				}

				return listaDependientesDeMi; 
			}
		}


		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Si el control esta en el grupo de codigos")]
		public bool EstaEn_GrCodigos
		{
			get
			{
				// Looked up only once: membership is an IndexOf search in the form's
				// ListaCtrlEn_GrCodigos, and the flag stops later reads from repeating it even
				// when the answer was false.
				if (!this.estaEn_GrCodigos_Calculado)
				{
					ArrayList miListaDeControlesEngrCodigos= this.FormularioQueMeContiene.ListaCtrlEn_GrCodigos;

					if (miListaDeControlesEngrCodigos.IndexOf(this)>=0)
					{
						 this.estaEn_GrCodigos=true;
					}

					this.estaEn_GrCodigos_Calculado=true;
				}

				return this.estaEn_GrCodigos;			}
		}


		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ENUM_ListaIZennerexControles_Tipo ListaIZennerex_Tipo
		{
			get
			{
				// Not cached: ZennerexSubrut works out both the list type here and the key below
				// on every read.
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
	
	#endregion



	#region PROPIEDADES.

		

		


		#region prop Comportamiento


		[Browsable(true)] 
		[Category("Z_Zennerex_Comportamiento")] 
		[Description("Si se puede buscar por este campo")]
		[DefaultValue(true)]
		public bool EsBuscable
		{
			get{ return this.esBuscable; }
			set{ this.esBuscable=value; }
		}
		
		[Browsable(true)] 
		[Category("Z_Zennerex_Comportamiento")] 
		[Description("Si la busqueda se realiza en dos pasos. I.E. Primero se busca por este criterio, se construye una lista de codigos que luego se incluyen en la seleccion de fichas.")]
		[DefaultValue(false)]
		public bool EsBuscableDosPasos
		{
			get{ return this.esBuscableDosPasos; }
			set{ this.esBuscableDosPasos=value; }
		}


		[Browsable(true)] 
		[DefaultValue(false)]
		[Category("Z_Zennerex_Comportamiento")] 
		[Description("Si es el campo principal para tabIndex dentro de su grupo")]
		public bool TabIndexPrincipal
		{
			get{ return this.tabIndexPrincipal; }
			set{ this.tabIndexPrincipal=value; }
		}
		
		#endregion


		#region prop. Data

		
		[Browsable(true)] 
		[Category("Z_Zennerex_Data")] 
		[Description("Campo del fichero de la base de datos")]
		[DefaultValue("")]
		public string NombreCampo
		{
			get{ return this.nombreCampo; }
			set{ this.nombreCampo=value; }
		}
		

		[Category("Z_Zennerex_Data")] 
		[Description("La tabla usada para enlazar este campo a una conexion de la lista de conexiones. No necesario rellenar si la conexion es la misma del formulario.")]
		[Browsable(true)] 
		[DefaultValue("")]
		public string NombreTabla
		{
			get{ return this.nombreTabla; }
			// Clearing the explicit connection makes the next MiConexion read fall back to the
			// resolved connection instead of the previously assigned one.
			set{ this.nombreTabla=value; this.MiConexion=null; }
		}

		[Category("Z_Zennerex_Data")] 
		[Description("Si no se asigna nunca sera la conexion del formulario que lo contiene, sino sera la que se le asigne")]
		[DefaultValue(null)]
		[Browsable(false)]
		public Conexion MiConexion
		{
			get
			{
				// Works on a local copy, so a fallback connection is returned but never stored; in
				// design mode a null field is returned as null.
				Conexion miConexion=this.miConexion; 

				if(!ModoDiseño && miConexion==null)
				{
					miConexion=ZennerexSubrut.DameMiConexionIZennerexDatosSiNulo(this);
				}

				return miConexion;
			}			
			set{ this.miConexion=value; }
		}


		#endregion Data



	#region prop Calcula

		#region calculado

		[Category("Z_Zennerex_Calcula")] 
		[Browsable(true)] 
		[Description("SQL para rellenar el calculado. Puede contener referencias a <<Valor|This.nombreCampoDeEsteFormulario|valorSiVacio>> o <<Valor|Control.nombreControlDeEsteFormulario|valorSiVacio>>")]
		[DefaultValue(null)]
		public string[] Calculado_Formula
		{
			get{ return this.calculado_Formula; }
			// Values pass through Ayudas.CalculadoFormula_Consistencia before being stored, so the
			// getter may return a different array from the one assigned.
			set{ this.calculado_Formula=Ayudas.CalculadoFormula_Consistencia(value); }
		}


		[Category("Z_Zennerex_Calcula")] 
		[Browsable(true)] 
		[Description("La instruccion SQL a partir de calculado_Formula sin considerar datos del formulario")]
		public string Calculado_InstruccionSql_SinDatos
		{
			// Built on every read from calculado_Formula; the ConDatos variant below also passes
			// the containing form so its data can be taken into the SQL.
			get{return ZennerexSql.DameStringSql_SinDatos(this.calculado_Formula);}
		}


		[Category("Z_Zennerex_Calcula")] 
		[Browsable(false)] 
		[Description("La instruccion SQL a partir de calculado_Formula considerando datos del formulario")]
		public string Calculado_InstruccionSql_ConDatos
		{
			get{ return ZennerexSql.DameStringSql_ConDatos(this.calculado_Formula, this.FormularioQueMeContiene);}
		}


		[Category("Z_Zennerex_Calcula")] 
		[Browsable(true)] 
		[Description("El tipo del calculo")]
		[DefaultValue(ENUM_Prop_Calculado_Tipo.ninguno)]
		public ENUM_Prop_Calculado_Tipo Calculado_Tipo
		{
			get{ return this.calculado_Tipo; }
			set{ this.calculado_Tipo=value; }
		}


		[Category("Z_Zennerex_Calcula")] 
		[Browsable(true)] 
		[Description("Campos de los que depende para actualizarse. De la forma 'This.nombreCampo' o 'Control.nameControl'")]
		[DefaultValue(null)]
		public string[] Calculado_DependeDe
		{
			get{ return this.calculado_DependeDe; }
			// Normalised by Ayudas.CalculadoDependeDe_Consistencia before storing, like the other
			// array settings in this region.
			set{ this.calculado_DependeDe=Ayudas.CalculadoDependeDe_Consistencia(value);}
		}


		#endregion Calculado



		#region Navegacion


		[Category("Z_Zennerex_Navegacion")] 
		[DefaultValue(null)]
		[Browsable(true)] 
		[Description("NAVEGACION. Definicion de campos a llevar/traer al navegar entre las tablas (formularios), esto completa a NavegaFormula. Ej: 'This.NombreCampo(EsteForm)>Navega.NombreCampo(FormANavegar)' o 'ThisAsociado(EsteForm)>Navega.NombreCampo(FormANavegar)' o 'Control.NombreControl(EsteForm)>Navega.NombreCampo(FormANavegar)'  o para DataGrids 'ThisDataRow(EsteForm)>Navega.*(FormANavegar)'")]
		public string[] NavegaRelacionCampos
		{
			get{ return this.navegaRelacionCampos; }
			// Both navigation arrays are passed through their own Ayudas consistency routine on
			// assignment.
			set{ this.navegaRelacionCampos=Ayudas.NavegaRelacionCampos_Consistencia(value); }
		}
		

		[Category("Z_Zennerex_Navegacion")] 
		[DefaultValue(null)]
		[Browsable(true)] 
		[Description("NAVEGACION. Definicion de la relacion entre las tablas (formularios). Relacion entre campos de este formulario y los del formulario a navegar. Ej: 'This.NombreCampo(EsteForm)>Navega.NombreCampo(FormANavegar)' o 'ThisAsociado(EsteForm)>Navega.NombreCampo(FormANavegar)' o 'Control.NombreControl(EsteForm)>Navega.NombreCampo(FormANavegar)'  o para DataGrids 'ThisDataRow(EsteForm)>Navega.*(FormANavegar)'")]
		public string[] NavegaFormula
		{
			get{ return this.navegaFormula; }
			set{ this.navegaFormula=Ayudas.NavegaFormula_Consistencia(value); }
		}


		[Category("Z_Zennerex_Navegacion")] 
		[Browsable(true)] 
		[DefaultValue("")]
		[Description("NAVEGACION. Al formulario al que vamos a navegar")]		
		public string NavegaVaAFormulario
		{
			get{ return this.navegaVaAFormulario; }
			set{ this.navegaVaAFormulario=value; }
		}


		[Category("Z_Zennerex_Navegacion")] 
		[Browsable(true)] 
		[DefaultValue(false)]
		[Description("NAVEGACION. Si la ficha relacionada via navegacion ha de existir.")]
		public bool Navega_FichaRelacionada_HaDeExistir
		{
			get{ return this.navega_FichaRelacionada_HaDeExistir; }
			set{ this.navega_FichaRelacionada_HaDeExistir=value; }
		}


		[Category("Z_Zennerex_Navegacion")] 
		[Browsable(true)] 
		[DefaultValue("")]
		[Description("NAVEGACION. Si la ficha relacionada via navegacion ha de existir.")]
		public string Navega_FicheroRelacionado
		{
			get{ return this.navega_FicheroRelacionado; }
			set{ this.navega_FicheroRelacionado=value; }
		}
		
		#endregion Navegacion



		#endregion Calcula



		#region prop. Miembros del textBox no diseñables

		/// <summary>
		/// Private and hiding the inherited Text, so calls written inside this class reach this
		/// wrapper, which turns a null base Text into an empty string before returning it.
		/// </summary>
		[Browsable(true)]
		private string Text
		{
			get
			{
				if(base.Text==null)
				{
					base.Text="";
				}
			
				return base.Text;
			}
			
			set
			{
				base.Text=value;
			}
		}


		/// <summary>
		/// Private wrapper over base.Checked; every this.Checked in this class goes through it.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		private bool Checked
		{
			get{ return base.Checked;}
			set{ base.Checked=value;}
		}


		#endregion


		#region prop. Miembros agregados propios de ControlZennerex_TextBox

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[Description("Valor actual del control. Si se modifica controla que otros controles hay que cambiar")]
		public string Valor
		{
			// Returns null when the box is three-state and shows the indeterminate mark, as after
			// entering the BUSQUEDA state; otherwise the text depends on the connection type, and
			// each branch, the default included, yields "True" or "False".
			get
			{
				string valor=null;

				if(!this.ThreeState || base.CheckState!=CheckState.Indeterminate)
				{
					// Reads MiConexion, so at run time a connection must be assigned or resolvable
					// before Valor is read.
					switch( this.MiConexion.TipoConexion )
					{
						case "OLEDB":
							if(this.Checked)
							{
								valor="True";
							}
							else
							{
								valor="False";
							}
							break;
						case "VFPDB":
							if(this.Checked)
							{
								valor="True";
							}
							else
							{
								valor="False";
							}
							break;
						case "ODBC1":
							if(this.Checked)
							{
								valor="True";
							}
							else
							{
								valor="False";
							}
							break;
						case "MYSQL":
							if(this.Checked)
							{
								valor="True";
							}
							else
							{
								valor="False";
							}
							break;

						default:
							valor=this.Checked.ToString();
							break;
					}
				}

				return valor;
			}
			set
			{
				// Updates database-bound data but does not force change handling, so assigning the
				// current state again only ends up calling Sistema.ConsumeEventos.
				this.ponEnValor(value,true,false);
			}
		}


		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public long Valor_Entero
		{
			// The typed views convert Valor through Cadena, so a null Valor from the indeterminate
			// state reaches the converters as is; the setters do nothing in design mode.
			get{return Cadena.ConvierteA_Entero(this.Valor);}
			set{if(!ModoDiseño){this.Valor=Cadena.ConvierteA_String(value);}}
		}


		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public decimal Valor_Decimal
		{
			get{return Cadena.ConvierteA_Decimal(this.Valor);}
			set{if(!ModoDiseño){this.Valor=Cadena.ConvierteA_String(value);}}
		}


		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public double Valor_Real
		{
			get{return Cadena.ConvierteA_Real(this.Valor);}
			set{if(!ModoDiseño){this.Valor=Cadena.ConvierteA_String(value);}}
		}


		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public DateTime Valor_FechaHora
		{
			get{return Cadena.ConvierteA_FechaHora(this.Valor);}
			set{if(!ModoDiseño){this.Valor=Cadena.ConvierteA_String(value);}}
		}



		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[Description("Para poner el valor inicial al leer una ficha")]
		public string Valor_LoLeido
		{
			get
			{
				string miValor="";

				try
				{
					// Yields "True" or "False"; the catch path logs the exception and returns
					// lowercase "false".
					miValor=this.valor_LoLeido.ToString();
				}
				catch(Exception e)
				{
					Depurar.trazaMensajeExcepcion(e, "Valor_LoLeido");
					miValor="false";
				}

				return miValor;
			}

			set
			{
				// The parsed boolean becomes the new baseline first; ponEnValor then shows it
				// without a database update and without forcing, so dependents react only if the
				// parsed value differs from Checked.
				this.valor_LoLeido=this.trataValue(value);

				this.ponEnValor(this.valor_LoLeido.ToString(), false, false);
			}
		}


		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public long Valor_LoLeido_Entero
		{
			get{return Cadena.ConvierteA_Entero(this.Valor_LoLeido);}
		}


		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public decimal Valor_LoLeido_Decimal
		{
			get{return Cadena.ConvierteA_Decimal(this.Valor_LoLeido);}
		}


		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double Valor_LoLeido_Real
		{
			get{return Cadena.ConvierteA_Real(this.Valor_LoLeido);}
		}


		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DateTime Valor_LoLeido_FechaHora
		{
			get{return Cadena.ConvierteA_FechaHora(this.Valor_LoLeido);}
		}


		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("El valor antes de editar el control")]
		public string Valor_Viejo
		{
			get
			{
				string miValor="";

				try
				{
					// Unlike Valor_LoLeido this property has no setter; valor_Viejo changes only
					// in the Enter handler.
					miValor=this.valor_Viejo.ToString();
				}
				catch(Exception e)
				{
					Depurar.trazaMensajeExcepcion(e, "Valor_Viejo");
					miValor="false";
				}

				return miValor;
			}
		}


		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public long Valor_Viejo_Entero
		{
			get{return Cadena.ConvierteA_Entero(this.Valor_Viejo);}
		}


		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public decimal Valor_Viejo_Decimal
		{
			get{return Cadena.ConvierteA_Decimal(this.Valor_Viejo);}
		}


		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double Valor_Viejo_Real
		{
			get{return Cadena.ConvierteA_Real(this.Valor_Viejo);}
		}


		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DateTime Valor_Viejo_FechaHora
		{
			get{return Cadena.ConvierteA_FechaHora(this.Valor_Viejo);}
		}


		/// <summary>
		/// Central write path for Valor, Valor_LoLeido and Validated: a non-empty Valor_Obligado
		/// replaces the incoming text, the text is parsed to a boolean, and only a change of state
		/// or a forced call sets Checked and runs the shared change handling with actualizaDbFicha
		/// passed through.
		/// </summary>
		private void ponEnValor(string elValor, bool actualizaDbFicha, bool fuerzaPorCambioDeValor)
		{
			if (this.Valor_Obligado!="")
			{
				elValor=this.Valor_Obligado;
			}

			bool valor=this.trataValue(elValor);

			if(fuerzaPorCambioDeValor || this.Checked!=valor)
			{
				this.Checked=valor;

				ZennerexSubrut.RealizaOperacionesPorCambioDeValor(this, actualizaDbFicha);
			}

			// Runs after every call, whether or not the state changed.
			Sistema.ConsumeEventos();
		}


		[Browsable(true)]
		[Category("Z_Zennerex_Apariencia")]
		[DefaultValue("")]
		[Description("Para poner el valor inicial a Text o para cambiar valor sin control de base de datos, dependientes, etc")]
		public string Valor_NO_Controlado
		{
			set
			{
				// Sets Checked directly, bypassing Valor_Obligado, the change handling and the
				// read baseline; the property has no getter.
				bool valor=this.trataValue(value);

				this.Checked=valor;
			}
		}


		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("si conjunto de datos o su valor (segun el caso) HA CAMBIADO. Para testear grabacion")]
		public bool Valor_HaCambiado
		{
			get
			{
				bool resultado=false;

				// True only for EXISTENCIA calculations whose current Valor text differs from the
				// last loaded value; any other Calculado_Tipo reports no change.
				if (
					this.Calculado_Tipo==ENUM_Prop_Calculado_Tipo.EXISTENCIA &&
					this.HaCambiadoValor
					)
				{
					resultado=true;
				}

				return resultado;
			}
		}



		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Valor para este control por permisos de usuarios.")]
		public string Valor_Obligado
		{
			get
			{
				return this.valor_Obligado;
			}
			set
			{
				this.valor_Obligado=value;

				// A non-empty forced value disables the control and an empty one enables it again;
				// the value itself is applied only on the next ponEnValor call.
				this.Enabled= (this.valor_Obligado=="");
			}
		}


		#endregion



		#region Miembros agregados propios de ControlZennerex
		
		private bool trataValue(string elValue)
		{
			bool valor=false;

			// The conversion is left entirely to Convertir.ABooleano, so the accepted spellings
			// are defined there.
			valor=Convertir.ABooleano(elValue);

			return valor;
		}	
		
		[DefaultValue(ENUM_EstadoControl.indeterminado)]
		[Browsable(false)]
		[Description("Estado del control segun el estado del formulario")]
		public ENUM_EstadoControl EstadoControl
		{
			get{return this.estadoControl;}
			set 
			{
				// Acts only on a real change, so assigning the same state reruns neither the
				// activation nor the CheckState reset; activation runs before ThreeState is
				// adjusted.
				if (this.estadoControl!=value)
				{
					this.estadoControl=value;

					ZennerexSubrut.ControlZennerex_ActivarSegunEstado(this);

					switch(this.estadoControl)
					{
						case ENUM_EstadoControl.indeterminado:
							// Every non-search state turns three-state mode off, so Valor returns
							// text again rather than null.
							base.ThreeState=false; 
							break;
						case ENUM_EstadoControl.NORMAL:
							base.ThreeState=false; 
							break;
						case ENUM_EstadoControl.INACTIVO:
							base.ThreeState=false;
							break;
						case ENUM_EstadoControl.BUSQUEDA:
							// The search state allows the indeterminate mark and starts in it, so
							// Valor returns null until the user clicks the box into a checked or
							// unchecked state.
							base.ThreeState=true;

							base.CheckState=CheckState.Indeterminate;
							break;
					}
				}
			}
		}
		
		private void inicializaControlPropio()
		{
			// Nothing to do
		}

		#endregion		
	
	#endregion



	#region Eventos

		/// <summary>
		/// Records the state on entry as the reference for Validating and clears modificado so each
		/// visit starts unmodified.
		/// </summary>
		private void ZennerexCheckBox_Enter(object sender, System.EventArgs e)
		{
			this.modificado=false;
			this.valor_Viejo=this.Checked;
		}

	#endregion



		[Browsable(false)]
		[Description("si conjunto de datos HA CAMBIADO")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		private bool HaCambiadoValor
		{
			// Compares texts, so a null Valor in the indeterminate state counts as changed against
			// any loaded value.
			get{ return this.Valor!=this.Valor_LoLeido;}
		}



	#region Validaciones

		/// <summary>
		/// Returns true whether or not errors are to be shown, so Validating never rolls back and
		/// Validado always reports true.
		/// </summary>
		public bool Validame(bool muestraError)
		{
			bool valor=true;

			return valor;
		}

	#endregion



	#region Métodos para la grabacion en la base de datos


		/// <summary>
		/// Convenience overload that passes cerrandoConexion as true.
		/// </summary>
		public bool GrabaCambios()
		{
			return this.GrabaCambios(true);
		}


		/// <summary>
		/// Writes nothing and reports success for either value of cerrandoConexion.
		/// </summary>
		public bool GrabaCambios(bool cerrandoConexion)
		{
			bool resultado=true;

			return resultado;
		}

		#endregion


	}
}
