using System;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using Zennerex.SelreRix;
using Zennerex.ObveMex;
using Zennerex.ObveMex.Enumeradores;
using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia.Clases.Enumeradores;
using Zennerex.CytaTia.CtrlFromulario;
using Zennerex.CytaTia.Interfaces;
using Zennerex.CytaTia.SubrutZennerexCtrl;

#pragma warning disable CS0169, CS0414, CS0219, CS0168

namespace Zennerex.CytaTia.CtrlBasicos
{
	/// <summary>
	/// Lista desplegable enlazada a un campo
	/// </summary>
	public class ZennerexComboBox: Zennerex.CytaTia.CtrlHeredado.miComboBox, IZennerexControlNormal, IZennerexControlFormulario, IZennerexControlValorTexto, IZennerexDatos, IZennerex, IZennerexBase, IZennerexParaComboBox	{
		#region variables
		private System.ComponentModel.IContainer components;
		private bool validado=true;		// indica si ha pasado el test de validacion
		private bool modificado;
		private bool esBuscable = true;
		private ZennerexFrMantenimiento formularioQueMeContiene;
		private ListaIZennerexControles listaEnLaQueEstoy;
		private ArrayList listaIgualesAMi = null;
		private ArrayList listaDependientesDeMi = null;
		bool estaEn_GrCodigos = false;
		bool estaEn_GrCodigos_Calculado = false;
		bool esBuscableDosPasos = false;
		bool tabIndexPrincipal = false;
		Conexion miConexion;
		string [] calculado_Formula = null;
		ENUM_Prop_Calculado_Tipo calculado_Tipo = ENUM_Prop_Calculado_Tipo.ninguno;
		string [] calculado_DependeDe = null;
		string [] navegaRelacionCampos = null;
		string [] navegaFormula = null;
		string navegaVaAFormulario = "";
		bool navega_FichaRelacionada_HaDeExistir = false;
		string navega_FicheroRelacionado = "";
		string nombreCampo = "";
		string nombreTabla = "";
		string validar_ValorMinimo = "";
		string validar_ValorMaximo = "";
		string validar_ValorDefecto_Entrar = "";
		string validar_ValorDefecto_Salir = "";

		ENUM_EstadoControl estadoControl = ENUM_EstadoControl.indeterminado;
		ENUM_CampoTipo_Zennerex formatoCampo_Tipo = ENUM_CampoTipo_Zennerex.Indeterminado;
		int formatoCampo_Decimales = -1;   // -1=EL QUE TENGAN LAS PROPIEDADES DEL CAMPO
		string formatoCampo_Fmt = "";   // indeterminado si no se quiere. 1234,56, #,###.##, 
        string[] formulaAutoRellena = null;
		string[] listaValoresRellena = null;
		bool pierdeFocoAutomatico = false; // un intento de conseguir que el codigo de barras enlazado a una pistola pase de control. deberia pasar por defecto, ¿como evitarlo?, ENTER y TAB
		bool listaCombo_Calculada = false;
		#endregion

		public ZennerexComboBox()	{
			// Llamada necesaria para el Diseñador.
			InitializeComponent();
			inicializaControlComun();
			inicializaControlPropio();
		}

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing ){
			if( disposing ){
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Código generado por el Diseñador de componentes
		/// <summary> 
		/// Método necesario para admitir el Diseñador, no se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent() {
			this.BackColor = System.Drawing.Color.LemonChiffon;
			this.DropDownWidth = 200;
			this.MaxDropDownItems = 12;
			this.EnabledChanged += new System.EventHandler(this.ZennerexControl_EnabledChanged);
			base.DropDown += new System.EventHandler(this.ZennerexComboBox_DropDown);
			this.Validating += new System.ComponentModel.CancelEventHandler(this.ZennerexControl_Validating);
			this.Validated += new System.EventHandler(this.ZennerexControl_Validated);
			base.SelectedIndexChanged += new System.EventHandler(this.ZennerexComboBox_SelectedIndexChanged);
			this.Leave += new System.EventHandler(this.ZennerexControl_Leave);
			this.Enter += new System.EventHandler(this.ZennerexControl_Enter);
			base.SelectionChangeCommitted += new System.EventHandler(this.ZennerexComboBox_SelectionChangeCommitted);
		}
		#endregion

		#region IZennerexNormalCtrl Members
		/// <summary>
		/// Valida el control al salir si se ha modificado o esta vacio. Si falla cancela y restaura el valor anterior
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ZennerexControl_Validating(object sender, System.ComponentModel.CancelEventArgs e){
			if (!ModoDiseño){
				validado = true;
				// Validation runs only when the form's state allows it; otherwise validado stays
				// true.
				if (this.FormularioQueMeContiene.MiEstado_ValidaControl){
					// modificado is recomputed against the value saved on Enter, so leaving
					// without changes does not revalidate and overwrite what was filled in.
					this.modificado = this.Text != this.valor_Viejo; // para evitar que si luego sale sin modificar se sobreescriba lo rellenado, y luego solo haga la validacion cuando esta modificado

					// An empty field is validated even when unchanged, so required or
					// default-on-exit rules still apply.
					if (Modificado || Tests.SuValorEsVacio((IZennerexControlNormal)this)){ 
						// validamos cuando cambia el valor y cuando esta vacio sin importar cual es su estado anterior
						if (!Validame(true)) { 
							// On failure focus stays in the control, the value from before
							// entering is restored and the field is marked unmodified.
							e.Cancel=true;
							validado = false;
							this.ponEnValor(this.valor_Viejo, true, false);
							this.modificado = false;
						}
					}
				} 
			}
		}

		private void ZennerexControl_Validated(object sender, EventArgs e){
		}

		private void ZennerexControl_EnabledChanged(object sender, System.EventArgs e){
		}

		private void inicializaControlComun(){
		}

		/// <summary>
		/// Cuando el formulario le pregunta opción a dar
		/// </summary>
		public void InicializaPorFrMantenimiento(){
		}

		/// <summary>
		/// Para vaciar la propiedad correspondiente de valor y el valor actual correspondiente
		/// </summary>
		/// <param name="controlado"></param>
		public void Vacia(bool controlado){ 
			// true clears through Valor_LoLeido, which runs the change handling; false only writes
			// the text.
			if (controlado){
				this.Valor_LoLeido = "";
			} else {
				this.Valor_NO_Controlado = "";
			}
			this.VaciameLista(false, false);
		}		
		/// <summary>
		/// Recalcula el valor en su caso
		/// </summary>
		public void Recalcula(){
			ZennerexSubrut.CalculaControlCalculado(this);
		}
		#endregion

		#region Validacion
		/// <summary>
		/// Si ha validado bien o no el control
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public  bool Validado{
			get{return validado;}
		}
		/// <summary>
		/// Si el usuario ha modificado este control. Util para saber si ha de revalidar control (por ejemplo el combo de <b>IZennerexControlNormal.valida_valorDefectoSalir</b>)
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool Modificado{ 	// validado  generalmente
			get { return this.modificado; }
		}
		#endregion

		#region propiedades
		/// <summary>
		/// Siempre es true, porque aqui el valor es único. Para diferenciar con los datagrid
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public  bool EsDeValorUnico{ 
			get{ return true; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public  ZennerexFrMantenimiento FormularioQueMeContiene{ 
			get{ 
				// Resolved lazily and cached; it stays fixed once found.
				if (this.formularioQueMeContiene == null){
					this.formularioQueMeContiene = ZennerexSubrut.Calcula_FormularioQueMeContiene(this); 
				}
				return this.formularioQueMeContiene;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public string NombreControl{ 
			get{
				return(this.Name);
			}
		}
		/// <summary>
		/// La lista en la que estoy metido. Evita confusiones si alguna vez ha de estar en dos sitios
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ListaIZennerexControles ListaEnLaQueEstoy{ 
			get{ 
				return this.listaEnLaQueEstoy;
			}
			set{
				this.listaEnLaQueEstoy = value;
			}
		}
		/// <summary>
		/// Los iguales en la lista en la que estoy metido. Evita confusiones si alguna vez ha de estar en dos sitios
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ArrayList ListaIgualesAMi{ 
			get{ 
				if (this.listaIgualesAMi == null){
					this.listaIgualesAMi = ZennerexSubrut.Calcula_ListaIgualesAMi(this); 
				}
				return this.listaIgualesAMi;
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public  ArrayList ListaDependientesDeMi{ 
			get{ 
				if (this.listaDependientesDeMi == null){
					this.listaDependientesDeMi = ZennerexSubrut.Calcula_ListaDependientesDeMi(this); 
				}
				return this.listaDependientesDeMi;
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Si el control esta en el grupo de codigos")]
		public  bool EstaEn_GrCodigos{ 
			get{ 
				// The membership result is cached on first read, so later changes to the form's
				// code group are not seen.
				if (!this.estaEn_GrCodigos_Calculado){
					ArrayList laLista = this.FormularioQueMeContiene.ListaCtrlEn_GrCodigos;
					if (laLista.IndexOf(this) >= 0){
						this.estaEn_GrCodigos = true;
					}
					this.estaEn_GrCodigos_Calculado = true;
				}
				return this.estaEn_GrCodigos;
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public  ENUM_ListaIZennerexControles_Tipo ListaIZennerex_Tipo{ 
			get{ 
				return ZennerexSubrut.DameListaIZennerex_Tipo(this);
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public string ListaIZennerex_Clave{ 
			get{ 
				return ZennerexSubrut.DameListaIZennerex_Clave(this);
			}
		}
		[Description("Si se puede buscar por este campo")]
		[Category("Z_Zennerex_Comportamiento")]
		[Browsable(true)]
		[DefaultValue(true)]
		public bool EsBuscable{ 
			get{return(esBuscable);}
			set{esBuscable=value;}
		}
		[Description("Si la busqueda se realiza en dos pasos. I.E. Primero se busca por este criterio, se construye una lista de codigos que luego se incluyen en la seleccion de fichas.")]
		[Category("Z_Zennerex_Comportamiento")]
		[Browsable(true)]
		[DefaultValue(false)]
		public bool EsBuscableDosPasos{ 
			get{return(esBuscableDosPasos);}
			set{esBuscableDosPasos=value;}
		}
		[Description("Si es el campo principal para tabIndex dentro de su grupo")]
		[Category("Z_Zennerex_Comportamiento")]
		[Browsable(true)]
		[DefaultValue(false)]
		public bool TabIndexPrincipal{ 
			get{return(tabIndexPrincipal);}
			set{tabIndexPrincipal=value;}
		}
		[Category("Z_Zennerex_Data")]
		[Browsable(true)]
		[DefaultValue("")]
		[Description("Campo del fichero de la base de datos")]
		public string NombreCampo{ 
			get{return(nombreCampo);}
			set{nombreCampo=value;}
		}
		
		/// <summary>
		/// Con esta property enlazo el campo a una conexion diferente de la conexion principal, ha de existir en la index del diccionario alternativo del mantenimiento
		/// </summary>
		[Browsable(true)]
		[Category("Z_Zennerex_Data")]
		[DefaultValue("")]
		[Description("La tabla usada para enlazar este campo a una conexion de la lista de conexiones. No necesario rellenar si la conexion es la misma del formulario.")]
		public string NombreTabla{ 
			get{return(nombreTabla);}
			set{
				nombreTabla=value;
				// The cached connection is cleared so that the next read resolves the connection
				// again for the new table.
				this.MiConexion = null;
			}
		}
		[Browsable(false)]
		[Category("Z_Zennerex_Data")]
		[DefaultValue(null)]
		[Description("Si no se asigna nunca sera la conexion del formulario que lo contiene, sino sera la que se le asigne")]
		public Conexion MiConexion{ 
			get{
				Conexion laConexion = this.miConexion;
				// An unset connection is resolved on each read at run time and never cached; at
				// design time it stays null.
				if (!this.ModoDiseño && laConexion == null){
					laConexion  = ZennerexSubrut.DameMiConexionIZennerexDatosSiNulo(this);
				}
				return laConexion ;
			}
			set{this.miConexion= value;}
		}
		/// <summary>
		/// La formula en SQL para hacer el calculo. Si el tipo es existencia pondra en este campo SI o NO y en CalculadoColocaEn_ el nombre del control donde lo mostrara
		/// </summary>
		[Category("Z_Zennerex_Calcula")]
		[Browsable(true)]
		[DefaultValue(null)]
		[Description("SQL para rellenar el calculado. Puede contener referencias a <<Valor|This.nombreCampoDeEsteFormulario|valorSiVacio>> o <<Valor|Control.nombreControlDeEsteFormulario|valorSiVacio>>")]
		public  string [] Calculado_Formula{ 
			get{return(this.calculado_Formula);}
			set{
				this.calculado_Formula = Ayudas.CalculadoFormula_Consistencia(value);
			}
		}
		/// <summary>
		/// La instruccion SQL a partir de calculado_Formula sin considerar datos del formulario
		/// </summary>
		[Category("Z_Zennerex_Calcula")]
		[Browsable(true)]
		[Description("La instruccion SQL a partir de calculado_Formula sin considerar datos del formulario")]
		public string Calculado_InstruccionSql_SinDatos{ 
			get{return(
				   ZennerexSql.DameStringSql_SinDatos(calculado_Formula));}
		}
		/// <summary>
		/// La instruccion SQL a partir de calculado_Formula considerando datos del formulario
		/// </summary>
		[Category("Z_Zennerex_Calcula")]
		[Browsable(false)]
		[Description("La instruccion SQL a partir de calculado_Formula considerando datos del formulario")]
		public string Calculado_InstruccionSql_ConDatos{ 
			get{return(
				   ZennerexSql.DameStringSql_ConDatos(calculado_Formula, this.FormularioQueMeContiene));}
		}
		/// <summary>
		/// El tipo de calculado que realiza. Si es existencia el control estara en el grupo de codigos
		/// </summary>
		[Browsable(true)]
		[Category("Z_Zennerex_Calcula")]
		[DefaultValue(ENUM_Prop_Calculado_Tipo.ninguno)]
		[Description("El tipo del calculo")]
		public ENUM_Prop_Calculado_Tipo Calculado_Tipo{ 
			get{return(this.calculado_Tipo);}
			set{this.calculado_Tipo = value;}
		}
		[Category("Z_Zennerex_Calcula")]
		[Browsable(true)]
		[DefaultValue(null)]
		[Description("Campos de los que depende para actualizarse. De la forma 'This.nombreCampo' o 'Control.nameControl'")]
		public  string [] Calculado_DependeDe{ 
			get{return(this.calculado_DependeDe);}
			set{
				this.calculado_DependeDe = Ayudas.CalculadoDependeDe_Consistencia(value);
			}
		}
		[Category("Z_Zennerex_Navegacion")]
		[Browsable(true)]
		[DefaultValue(null)]
		[Description("NAVEGACION. Definicion de campos a llevar/traer al navegar entre las tablas (formularios), esto completa a NavegaFormula. Ej: 'This.NombreCampo(EsteForm)>Navega.NombreCampo(FormANavegar)' o 'ThisAsociado(EsteForm)>Navega.NombreCampo(FormANavegar)' o 'Control.NombreControl(EsteForm)>Navega.NombreCampo(FormANavegar)'  o para DataGrids 'ThisDataRow(EsteForm)>Navega.*(FormANavegar)'")]
		public  string [] NavegaRelacionCampos{ 
			get{return(this.navegaRelacionCampos);}
			set{
				this.navegaRelacionCampos = Ayudas.NavegaRelacionCampos_Consistencia(value);
			}
		}
		[Category("Z_Zennerex_Navegacion")]
		[Browsable(true)]
		[DefaultValue(null)]
		[Description("NAVEGACION. Definicion de la relacion entre las tablas (formularios). Relacion entre campos de este formulario y los del formulario a navegar. Ej: 'This.NombreCampo(EsteForm)>Navega.NombreCampo(FormANavegar)' o 'ThisAsociado(EsteForm)>Navega.NombreCampo(FormANavegar)' o 'Control.NombreControl(EsteForm)>Navega.NombreCampo(FormANavegar)'  o para DataGrids 'ThisDataRow(EsteForm)>Navega.*(FormANavegar)'")]
		public  string [] NavegaFormula{ 
			get{return(this.navegaFormula);}
			set{
				this.navegaFormula = Ayudas.NavegaFormula_Consistencia(value);
			}
		}
		[Category("Z_Zennerex_Navegacion")]
		[Browsable(true)]
		[DefaultValue("")]
		[Description("NAVEGACION. Al formulario al que vamos a navegar")]
		public  string NavegaVaAFormulario{ 
			get{return(this.navegaVaAFormulario);}
			set{this.navegaVaAFormulario = value;}
		}
		[Category("Z_Zennerex_Navegacion")]
		[Browsable(true)]
		[DefaultValue(false)]
		[Description("NAVEGACION. Si la ficha relacionada via navegacion ha de existir.")]
		public  bool Navega_FichaRelacionada_HaDeExistir{ 
			get{return(this.navega_FichaRelacionada_HaDeExistir);}
			set{this.navega_FichaRelacionada_HaDeExistir = value;}
		}
		[Category("Z_Zennerex_Navegacion")]
		[Browsable(true)]
		[DefaultValue("")]
		[Description("NAVEGACION. Si la ficha relacionada via navegacion ha de existir.")]
		public  string Navega_FicheroRelacionado{ 
			get{return(this.navega_FicheroRelacionado);}
			set{this.navega_FicheroRelacionado = value;}
		}
		/// <summary>
		/// Valor actual en Text. Si hay valor obligado se usa siempre este.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public  new string Text{ 
			get{ 
				// A null base text is normalised to "" so that callers can compare Text with
				// string values without null checks.
				if (base.Text == null){
					base.Text = "";
				}

				string valor = base.Text;
				// While Valor_Obligado is set, reads always return it whatever the combo shows.
				if (Valor_Obligado!=""){
					valor = Valor_Obligado;
				}
				return(valor);
			}
			set{ 
				string textoAEscribir = value;
				// Writing a different value while a value is imposed writes the imposed one
				// instead and runs the change operations.
				if (Valor_Obligado!="" && Valor_Obligado!=textoAEscribir){
					textoAEscribir = this.Valor_Obligado;
					this.ponEnValor(textoAEscribir, true, false);
				}
				base.Text = textoAEscribir; 
			}
		}
		/// <summary>
		/// Valor actual en el control sin validar correccion (para calculado SqlText, para campos sin derechos, etc)
		/// Para usar en combinación con actualizaDbFicha = false y referido a las repercusiones que tiene cambiar el valor
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[Description("Valor actual del control. Si se modifica controla que otros controles hay que cambiar")]
		public string Valor{ 
			get{
				return(this.Text);
			}
			set{
				this.ponEnValor(value, true, false);
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public long Valor_Entero{ 
			get {
				return(Cadena.ConvierteA_Entero(this.Valor));
			}
			set{
				if (!this.ModoDiseño){
					this.Valor = Cadena.ConvierteA_String(value);
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public decimal Valor_Decimal{ 
			get {
				return(Cadena.ConvierteA_Decimal(this.Valor));
			}
			set{
				if (!this.ModoDiseño){
					this.Valor = Cadena.ConvierteA_String(value);
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public double Valor_Real{ 
			get {
				return(Cadena.ConvierteA_Real(this.Valor));
			}
			set{
				if (!this.ModoDiseño){
					this.Valor = Cadena.ConvierteA_String(value);
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public DateTime Valor_FechaHora{ 
			get {
				return(Cadena.ConvierteA_FechaHora(this.Valor));
			}
			set{
				if (!this.ModoDiseño){
					this.Valor = Cadena.ConvierteA_String(value);
				}
			}
		}

		string valor_LoLeido = "";
		/// <summary>
		/// Valor bueno leido de la base de datos en el momento anterior (para darle un valor al control sin efectos, sin dependientes, etc)
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Para poner el valor inicial al leer una ficha")]
		[Browsable(false)]
		public string Valor_LoLeido{ 
			get{return(valor_LoLeido);}
			set{
				this.valor_LoLeido=value; 
				// Loading a value writes it without updating the record in the database, but
				// dependents still run when the value changes.
				this.ponEnValor(this.valor_LoLeido, false, false);
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public  long Valor_LoLeido_Entero{ 
			get {
				return(Cadena.ConvierteA_Entero(this.Valor_LoLeido));
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public  decimal Valor_LoLeido_Decimal{ 
			get {
				return(Cadena.ConvierteA_Decimal(this.Valor_LoLeido));
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public  double Valor_LoLeido_Real{ 
			get {
				return(Cadena.ConvierteA_Real(this.Valor_LoLeido));
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public  DateTime Valor_LoLeido_FechaHora{ 
			get {
				return(Cadena.ConvierteA_FechaHora(this.Valor_LoLeido));
			}
		}
		
		string valor_Viejo = "";
		/// <summary>
		/// Valor contenido en el control antes de su entrada
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("El valor antes de editar el control")]
		[Browsable(false)]
		public string Valor_Viejo{ 
			get{return(this.valor_Viejo);}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public  long Valor_Viejo_Entero{ 
			get {
				return(Cadena.ConvierteA_Entero(this.Valor_Viejo));
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public  decimal Valor_Viejo_Decimal{ 
			get {
				return(Cadena.ConvierteA_Decimal(this.Valor_Viejo));
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public  double Valor_Viejo_Real{ 
			get {
				return(Cadena.ConvierteA_Real(this.Valor_Viejo));
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public  DateTime Valor_Viejo_FechaHora{ 
			get {
				return(Cadena.ConvierteA_FechaHora(this.Valor_Viejo));
			}
		}

		/// <summary>
		/// Establece el valor formateado y, si cambia, realiza las operaciones por cambio de valor (dependientes, base de datos de la ficha)
		/// </summary>
		/// <param name="elValor"></param>
		/// <param name="actualizaDbFicha">Si se ha de actualizar en la base de datos zennerex de esta ficha. Es util cuando en los calculados se actualizan varios campos a la vez. I.E. los del desglose de un codigo postal </param>
		/// <param name="fuerzaPorCambioDeValor">Util para la primera vez que se entra a un campo si se quiere que actualice otros dependientes</param>
		private void ponEnValor(string elValor, bool actualizaDbFicha, bool fuerzaPorCambioDeValor){ 
			// A permission-imposed value replaces any requested value and always forces the change
			// operations.
			if (Valor_Obligado!=""){
				elValor = this.Valor_Obligado; fuerzaPorCambioDeValor = true;
			}
			// The stored value is the formatted form, not the raw input, and the comparison below
			// uses that form.
			string valorQueDebera = ZennerexSubrut.Valida_Control_SiBienFormateado(this, elValor); // para que actue cuando hay problemas de comillas, por ejemplo
			// Dependent recalculation and record update run only when the formatted value differs
			// from the current text, unless forced.
			if ((fuerzaPorCambioDeValor || Text != valorQueDebera)){
				// A bound list is emptied first, because a data-bound combo would otherwise keep
				// showing the selected item instead of the new text.
				if (DataSource != null){this.VaciameLista(false, false);}
				this.Text = valorQueDebera;
				ZennerexSubrut.RealizaOperacionesPorCambioDeValor(this, actualizaDbFicha);
			}
			Sistema.ConsumeEventos();
		}
		[Description("Para poner el valor inicial a Text o para cambiar valor sin control de base de datos, dependientes, etc")]
		[Browsable(true)]
		[DefaultValue("")]
		[Category("Z_Zennerex_Apariencia")]
		public string Valor_NO_Controlado{ 
			set{this.Text = value;}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[Description("si conjunto de datos o su valor (segun el caso) HA CAMBIADO. Para testear grabacion")]
		public bool Valor_HaCambiado{
			get {
				bool haCambiado = false;
				// Only EXISTENCIA-type controls ever report a change for saving; all others always
				// return false.
				if (this.Calculado_Tipo == ENUM_Prop_Calculado_Tipo.EXISTENCIA) {
					if (this.HaCambiadoValor)haCambiado = true;
				}
				return(haCambiado);
			}
		}
		string valor_Obligado = "";
		/// <summary>
		/// Valor para este control por permisos de usuarios.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Valor para este control por permisos de usuarios.")]
		[Browsable(false)]
		public  string Valor_Obligado{ 
			get{return(this.valor_Obligado);}
			set{
				this.valor_Obligado = value;
				// A non-empty imposed value disables the control; clearing it to "" enables it
				// again.
				this.Enabled=this.valor_Obligado == "";
			}
		}

		/// <summary>
		/// Valor mínimo para que valide. Vacio si no hay valor minimo necesario
		/// </summary>
		[Category("Z_Zennerex_Validacion")]
		[Browsable(true)]
		[DefaultValue("")]
		[Description("Valor minimo")]
		public string Validar_ValorMinimo{ 
			get{return(validar_ValorMinimo);}
			set{validar_ValorMinimo=value;}
		}
		[Category("Z_Zennerex_Validacion")]
		[Browsable(true)]
		[DefaultValue("")]
		[Description("Valor maximo")]
		public string Validar_ValorMaximo{ 
			get{return(validar_ValorMaximo);}
			set{validar_ValorMaximo=value;}
		}
		[Category("Z_Zennerex_Validacion")]
		[Description("Valor defecto (Si es vacio). Antes de entrar al campo. $FECHA_ACTUAL$ $FECHAHORA_ACTUAL$ $HORA_ACTUAL$")]
		[Browsable(true)]
		[DefaultValue("")]
		public string Validar_ValorDefecto_Entrar{ 
			get{return(validar_ValorDefecto_Entrar);}
			set{validar_ValorDefecto_Entrar=value;}
		}
		[Category("Z_Zennerex_Validacion")]
		[Description("Valor maximo (Si es vacio). Despues de salir del campo. $FECHA_ACTUAL$ $FECHAHORA_ACTUAL$ $HORA_ACTUAL$")]
		[Browsable(true)]
		[DefaultValue("")]
		public string Validar_ValorDefecto_Salir{ 
			get{return(validar_ValorDefecto_Salir);}
			set{validar_ValorDefecto_Salir=value;}
		}
		[Browsable(false)]
		[DefaultValue(ENUM_EstadoControl.indeterminado)]
		[Description("Estado del control segun el estado del formulario")]
		public  ENUM_EstadoControl EstadoControl{ 
			get{return(this.estadoControl);}
			set{
				if (estadoControl != value){
					estadoControl = value;
					ZennerexSubrut.ControlZennerex_ActivarSegunEstado(this);
				}
			}
		}

		[Category("Z_Zennerex_Comportamiento")]
		[Browsable(true)]
		[DefaultValue(ENUM_CampoTipo_Zennerex.Indeterminado)]
		[Description("De que tipo son los valores que puede tomar este campo. Si es indeterminado lo cojera del NombreCampo")]
		public  ENUM_CampoTipo_Zennerex FormatoCampo_Tipo{ 
			get{return(ZennerexSubrut.DameTipoCampo(this));}
			set{this.formatoCampo_Tipo = value;}
		}
		[Browsable(false)]
		[Category("Z_Zennerex_Comportamiento")]
		[Description("Valor asignado en tiempo de diseño a formatoCampo_Tipo.")]
		[DefaultValue(ENUM_CampoTipo_Zennerex.Indeterminado)]
		public  ENUM_CampoTipo_Zennerex FormatoCampo_Tipo_Diseño{ 
			get{return(this.formatoCampo_Tipo);}
		}
		[Category("Z_Zennerex_Comportamiento")]
		[Browsable(true)]
		[DefaultValue(-1)]
		[Description("Cuantos decimales tiene en caso de ser nimerico. Si es -1 lo cojera del NombreCampo")]
		public  int FormatoCampo_Decimales{ 
			get{return(ZennerexSubrut.DameDecimalesCampo(this));}
			set{this.formatoCampo_Decimales = value;}
		}
		[Browsable(false)]
		[Category("Z_Zennerex_Comportamiento")]
		[DefaultValue(-1)]
		[Description("Valor asignado en tiempo de diseño a formatoCampo_Decimales.")]
		public int FormatoCampo_Decimales_Diseño{ 
			get{return(this.formatoCampo_Decimales);}
		}
		[Category("Z_Zennerex_Comportamiento")]
		[Browsable(true)]
		[DefaultValue("")]
		[Description("Formato para mostrar el contenido del campo. Si vacio se mostrara segun la definicion del campo en la base de datos.")]
		public  string FormatoCampo_Fmt{ 
			get{return(ZennerexSubrut.DameFormatoMostrarValor(this));}
			set{this.formatoCampo_Fmt = value;}
		}
		[Browsable(false)]
		[Category("Z_Zennerex_Comportamiento")]
		[Description("Valor asignado en tiempo de diseño a formatoCampo_Fmt.")]
		public  string FormatoCampo_Fmt_Diseño{ 
			get{return(this.formatoCampo_Fmt);}
		}
		#endregion
		#region manejadores de eventos
		private void inicializaControlPropio() {
		}

		private void ZennerexControl_Enter(object sender, System.EventArgs e){
			// The old value must be saved before the enter-time checks, which may fill in a
			// default value.
			this.Valor_Viejo_Registra();
			ZennerexSubrut.Valida_Control_Enter(this, true);
			ZennerexSubrut.PonLongitudMaxima(this);
		}
		/// <summary>
		/// valor_Viejo y conmutacion segun haya cambiado el valor o no. <br></br>
		/// IZennerexControlFormulario siempre cambia el valor porque no le marcan que no haya cambiado el valor, y arregla los tipos a mayuscula, etc.<br></br>
		/// </summary>
		internal void Valor_Viejo_Registra() {	
			// modificado must be reset together with valor_Viejo, otherwise Validating would
			// compare against a stale value.
			this.modificado=false;  // imprescindible para poder reactividad y comportamientos correctos
			this.valor_Viejo = this.Text; 
		}
		/// <summary>
		/// Used when the control edits a grid cell, where the previous value comes from the cell
		/// and not from Text.
		/// </summary>
		internal void Valor_Viejo_Registra_ZennerexDataGridComboBoxColumn(string elValorViejo) {
			this.modificado=false;
			this.valor_Viejo = elValorViejo; 
		}

		private void ZennerexControl_Leave(object sender, System.EventArgs e){
			if (!ModoDiseño){
				Sistema.ConsumeEventos();
				// Leaving commits the selection or typed text into the value; a failed validation
				// then restores valor_Viejo.
				this.listaCombo_Quita();	
				Sistema.ConsumeEventos();
			}
		}

		private void ZennerexComboBox_DropDown(object sender, System.EventArgs e){
			// The list is rebuilt on every open, with conservaValor true so the current value
			// survives the rebuild.
			this.VaciameLista(true, true);
			Sistema.ConsumeEventos();
			listaCombo_Pon();
			Sistema.ConsumeEventos();
		}
		private void ZennerexComboBox_SelectionChangeCommitted(object sender, System.EventArgs e){
			this.listaCombo_Quita();
			// With PierdeFocoAutomatico a pick moves straight to the next control; otherwise focus
			// is kept here.
			if (this.PierdeFocoAutomatico){
				veAlSiguienteControl();
			} else {
				this.FormularioQueMeContiene.ActiveControl = this;
			}
		}
		private void ZennerexComboBox_SelectedIndexChanged(object sender, System.EventArgs e){
		}
		#endregion
		#region nuevo a añadir
		/// <summary>
		/// si conjunto de datos HA CAMBIADO
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[Description("si conjunto de datos HA CAMBIADO")]
		private bool HaCambiadoValor{
			get {
				// Compares the current value with the value last loaded from the database.
				return(this.Valor != this.Valor_LoLeido);
			}
		}

		/// <summary>
		/// SQL para rellenar el desplegable al entrar en el
		/// </summary>
		[Category("Z_Zennerex_Calcula")]
		[Browsable(true)]
		[Description("SQL para rellenar el desplegable al entrar en el. Puede contener referencias a <<Valor|This.nombreCampoDeEsteFormulario|valorSiVacio>> o <<Valor|Control.nombreControlDeEsteFormulario|valorSiVacio>>")]
		public  string[] FormulaAutoRellena{ 
			get{return(this.formulaAutoRellena);}
			set{
				this.formulaAutoRellena = Ayudas.FormulaAutoRellena_Consistencia(value); 
			}
		}

		/// <summary>
		/// Un array para rellenar el combo (otra forma de rellenar)
		/// </summary>
		[Category("Z_Zennerex_Calcula")]
		[Browsable(true)]
		[Description("Lista de valores para rellenar el desplegable al entrar en el. Tipo Valor1>Descripcion1 ....")]
		public  string [] ListaValoresRellena{ 
			get{return(this.listaValoresRellena);}
			set{
				this.listaValoresRellena = Ayudas.ListaValoresRellena_Consistencia(value);
			}
		}
		/// <summary>
		/// Lo uso para que en las pistolas de codigo de barras, te pase de linea automaticamente al entrar el codigo de barras. A falta de que consiga pillar the enter key que pilla the tab
		/// </summary>
		[Category("Z_Zennerex_Comportamiento")]
		[Browsable(true)]
		[DefaultValue(false)]
		[Description("Si al seleccionar uno de la lista el control pierde automaticamente el foco y pasa al siguiente control")]
		public  bool PierdeFocoAutomatico{ 
			get{return(pierdeFocoAutomatico);}
			set{pierdeFocoAutomatico=value;}
		}
		/// <summary>
		/// vacia el dataSource de la lista de desplegable
		/// </summary>
		private void VaciameLista(bool vaciaListaDeValoresSql, bool conservaValor){
			if (!this.ModoDiseño){
				// Nothing is done when no list is loaded and nothing is selected, so a plain text
				// value is left untouched.
				if (this.listaCombo_Muestra.Count >= 1 || this.listaCombo_Valores.Count>=1 || this.SelectedIndex >= 0){
					string valorAConservar = "";
					if (conservaValor){  // si estoy deslpegando no debo perder el valor que estaba seleccionado
						valorAConservar = this.Valor;
					}
					// The selection is cleared before the data source is removed, so the combo
					// does not keep pointing at an item that no longer exists.
					this.SelectedIndex = -1;
					Sistema.ConsumeEventos();
					ZennerexSubrut.VaciaDataSource(this);
					Sistema.ConsumeEventos();
					if (this.listaCombo_Muestra.Count >= 1){ this.listaCombo_Muestra = new ArrayList(0); }
					// The cached SQL or fixed list is only thrown away when asked;
					// listaCombo_Calculada is reset with it so the next dropdown recalculates.
					// Opening the dropdown does this, so a query list is rebuilt each time it
					// opens.
					if (vaciaListaDeValoresSql){
						if (this.listaCombo_Valores.Count >= 1){ this.listaCombo_Valores = new ArrayList(0); }
						this.listaCombo_Calculada = false;
					}
					Sistema.ConsumeEventos();
					// Clearing the list also clears the text, so the saved value is written back
					// through Valor, which again runs formatting and dependent updates.
					if (conservaValor){this.Valor = valorAConservar;}
				}
				Sistema.ConsumeEventos();
			}
		}
		/// <summary>
		/// Pasa el foco al siguiente control del formulario.
		/// </summary>
		protected virtual void veAlSiguienteControl(){
			this.FormularioQueMeContiene.SelectNextControl(this, true, true, true, true);
		}
		/// <summary>
		/// comprueba el control y muestra error en su caso
		/// </summary>
		/// <param name="muestraError">si puedo mostrar mensajes de error</param>
		public  bool Validame(bool muestraError)	{
			bool valida = true;
			if (valida)valida = ZennerexSubrut.Valida_Control_Leave(this, muestraError);
			return(valida);
		}
		#endregion
		#region NuevoAFalta IZennerexControlNormal
		/// <summary>
		/// Util para cuando hay varias conexiones en el formulario
		/// </summary>
		public  bool GrabaCambios(){
			return(this.GrabaCambios(true));
		}
		/// <summary>
		/// Graba los cambios propios del control. En este control no hay nada que grabar
		/// </summary>
		public  bool GrabaCambios(bool cerrandoConexion){  // cerrar conexion es util para cuando hay varias conexiones en el formulario y no se quieren cerrar en medio de la grabacion
			// Always succeeds, since this control holds nothing of its own to save.
			bool pilla = true;
			return pilla;
		}
		#endregion

		/// <summary>
		/// Rellena con la formula autorellena o con la lista de valores
		/// </summary>
		private void listaCombo_Calcula(){
			// The flag is set before filling, so a failing or empty query is not retried until
			// VaciameLista resets the flag.
			if (!this.listaCombo_Calculada){
				listaCombo_Calculada = true;
				// A query takes priority over the fixed list of values; when both are set,
				// ListaValoresRellena is ignored.
				if (this.hayFormulaAutoRellena()){
					this.listaCombo_Calcula_SegunFormulaAutoRellena();
				} else if (this.hayListaValores()){
					this.listaCombo_Calcula_SegunListaValores();
				}
				Sistema.ConsumeEventos();
			}
		}
		/// <summary>
		/// Existe formula autorrellena
		/// </summary>
		/// <returns></returns>
		private bool hayFormulaAutoRellena(){
			bool hay = false;
			// A query with no connection counts as no query, so the fixed list, if any, is used
			// instead.
			if (this.FormulaAutoRellena != null && this.FormulaAutoRellena.Length >= 1 &&
				MiConexion != null){hay = true;}
			return(hay);
		}
		/// <summary>
		/// Existe lista de valores
		/// </summary>
		/// <returns></returns>
		private bool hayListaValores(){
			bool hay = false;
			if (this.ListaValoresRellena != null && this.ListaValoresRellena.Length >= 1){hay = true;}
			return(hay);
		}
		/// <summary>
		/// Rellena listaCombo_Valores con el resultado de la formula: Codigo y Codigo + "-" + Descripcion
		/// </summary>
		private void listaCombo_Calcula_SegunFormulaAutoRellena(){
			if (this.hayFormulaAutoRellena()){
				string InstruccionSql = "";
				InstruccionSql = ZennerexSql.DameStringSql_ConDatos(this.FormulaAutoRellena, this.FormularioQueMeContiene);
				// A blank SQL string leaves listaCombo_Valores unchanged instead of clearing it.
				if (InstruccionSql.Trim() != ""){
					string[] campos = new string[0];
					ArrayList laLista = Rutinas.EjecutaSqlSelect(this.MiConexion, InstruccionSql, ref campos);
					this.listaCombo_Valores = new ArrayList();
					int num = laLista.Count;
					if (num >= 1){
						int numero = campos.Length;
						for (int lineaNo = 0;lineaNo < num; lineaNo++){
							SortedList lineaSortedList = (SortedList)laLista[lineaNo];
							// The first returned column is the code and the second, if present,
							// the description. Further columns are ignored.
							string Codigo = lineaSortedList[campos[0]].ToString();
							string Descripcion = "";
							if (numero >= 2){
								Descripcion = lineaSortedList[campos[1]].ToString();
							}
							string CodigoMasDescripcion = Codigo;
							// The shown text is code-description. Example: code "03" with
							// description "Madrid" shows "03-Madrid"; a blank description shows
							// just "03".
							if (Descripcion.Trim() != ""){
								CodigoMasDescripcion = CodigoMasDescripcion + "-" + Descripcion;
							}
							this.listaCombo_Valores.Add(new ElementoParaCombo(Codigo, CodigoMasDescripcion));
						}
					}
				} // InstruccionSql = ""
			} // hayFormulaAutoRellena()
		}
		/// <summary>
		/// Rellena listaCombo_Valores con la lista de valores: Codigo y Codigo + "-" + Descripcion
		/// </summary>
		private void listaCombo_Calcula_SegunListaValores(){
			if (this.hayListaValores()){
				this.listaCombo_Valores = new ArrayList();
				int num = this.ListaValoresRellena.Length;
				if (num >= 1){
					for (int lineaNo = 0;lineaNo < num; lineaNo++){
						string lineaTexto = this.ListaValoresRellena[lineaNo];
						// Each entry has the form Code>Description; without a '>' the whole line
						// is the code. Example: "S>Si" gives code "S" and shows "S-Si".
						string Codigo = Cadena.PickField(lineaTexto, '>', 1);
						string Descripcion = Cadena.PickField(lineaTexto, '>', 2);
						string CodigoMasDescripcion = Codigo;
						if (Descripcion.Trim() != ""){
							CodigoMasDescripcion = CodigoMasDescripcion + "-" + Descripcion;
						}
						this.listaCombo_Valores.Add(new ElementoParaCombo(Codigo, CodigoMasDescripcion));
					}
				}
			}
		}

		private ArrayList listaCombo_Valores = new ArrayList(0);	// lista que sera la fuente del control combobox
		private ArrayList listaCombo_Muestra = new ArrayList(0);	// lista que sera la muestra por usuario, con el valor vacio en el primero
		private void listaCombo_Pon(){
			// The value is read before the list is recalculated and emptied, because emptying
			// resets SelectedIndex and may change what Valor returns.
			string valorAPoner = this.Valor;
			Sistema.ConsumeEventos();
			this.listaCombo_Calcula();
			// The SQL value list is kept (first argument false) so the list computed just above
			// survives; only the shown list and the data source are reset.
			this.VaciameLista(false, false);		// el vacio de lista de valores se ha de hacer aparte
			int seleccionado = -1;
			this.listaCombo_Muestra = new ArrayList();
			if (this.listaCombo_Valores.Count >= 1){
				for (int lineaNo = 0; lineaNo < listaCombo_Valores.Count; lineaNo++){
					ElementoParaCombo elModuloSelect = (ElementoParaCombo)listaCombo_Valores[lineaNo];
					this.listaCombo_Muestra.Add(elModuloSelect);
					if (elModuloSelect.Codigo == valorAPoner) seleccionado = lineaNo;
				} // BUSQUEDA DE VALORES COINCIDENTES
			}
			// A current value missing from the list is added as its own entry (code and text both
			// equal to the value), so opening the dropdown never loses a typed or loaded value. It
			// lands at index 0 here and moves to 1 after the blank entry is inserted.
			if (seleccionado < 0 && valorAPoner != "") {
				this.listaCombo_Muestra.Insert(0, new ElementoParaCombo(valorAPoner, valorAPoner));
				seleccionado = 0;
			}
			// The blank entry is always inserted last so it sits at index 0, letting the user
			// clear the field; every index found earlier is shifted by one to match. Example: a
			// code found at position 2 of listaCombo_Valores ends up at index 3 once the blank is
			// added.
			this.listaCombo_Muestra.Insert(0, new ElementoParaCombo("", ""));
			if (seleccionado >= 0) seleccionado = seleccionado + 1;
			ZennerexSubrut.EstableceDataSource(this, this.listaCombo_Muestra, "Codigo", "Descripcion");
			Sistema.ConsumeEventos();
			// With no match and an empty value, the blank entry at index 0 is selected.
			if (seleccionado < 0) seleccionado = 0;
			this.SelectedIndex = seleccionado;
			Sistema.ConsumeEventos();
		}
		private void listaCombo_Quita(){
			Sistema.ConsumeEventos();
			string nVal = "";
			bool huboChange = false;
			// With no list loaded the typed text is kept. Otherwise the selected code is taken,
			// falling back to the typed text when nothing is selected.
			if (this.listaCombo_Muestra.Count <= 0) {
				nVal = this.Text;
				huboChange = false;
			} else {
				if (this.SelectedIndex >= 0){
					// The data source binds ValueMember to Codigo, so SelectedValue is the code,
					// not the text shown.
					nVal = this.SelectedValue.ToString();
					huboChange = true;
				} else {
					nVal = this.Text;
					huboChange = true;
				}
			}
			if (huboChange){ Sistema.ConsumeEventos(); }
			// The value is forced through ponEnValor (fuerza true), so dependents and the record
			// are updated even when the text did not change.
			this.ponEnValor(nVal, true, true);
		}
		/// <summary>
		/// Elemento de la lista del desplegable: codigo y descripcion
		/// </summary>
		private class ElementoParaCombo{
			/// <summary>
			/// El codigo es el valor del desplegable, la descripcion es lo que se muestra
			/// </summary>
			private string elCodigo = "";
			/// <summary>
			/// El codigo es el valor del desplegable, la descripcion es lo que se muestra
			/// </summary>
			private string laDescripcion = "";
			/// <summary>
			/// El codigo es el valor del desplegable, la descripcion es lo que se muestra
			/// </summary>
			public ElementoParaCombo(string codigo, string descripcion){
				elCodigo = codigo;
				laDescripcion = descripcion;
			}
			/// <summary>
			/// El codigo es el valor del desplegable.
			/// </summary>
			public string Codigo{
				get{return(elCodigo);}
			}
			/// <summary>
			/// Lo que se muestra en el despelagable
			/// </summary>
			public string Descripcion{
				get{return(laDescripcion);}
			}
			/// <summary>
			/// El codigo del elemento
			/// </summary>
			public override string ToString(){
				// Returns only the code, so text conversions of an item give the stored value.
				string rdo = "";
				rdo = rdo + elCodigo;
				return(rdo);
			}
		}
		#region Verbo FmtTestPdteAetol IZennerexControlNormal
		private string sinUsoParaQueAparezcaAquiLoDelDiseñador = "";
		#endregion
	}
}
#pragma warning restore CS0169, CS0414, CS0219, CS0168
