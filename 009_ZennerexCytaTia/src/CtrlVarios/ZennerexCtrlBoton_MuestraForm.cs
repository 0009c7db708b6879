/*
 * Button that, when clicked outside design mode, opens another form named by Formulario_NameSpace
 * and Formulario_Nombre, using the database connections of the form that contains it. HazClick
 * dispatches on TipoAccion to one of three routines. Each routine opens nothing unless that
 * container has at least one connection; otherwise it builds a SortedList of parameters and passes
 * it to a Utiles method. The container is looked up lazily and cached, and every helper reads it
 * through FormularioQueMeContiene. Mouse enter and leave, and Enabled and Visible changes, can
 * also swap the button's ImageList image.
 */
using System;
using System.ComponentModel;
using System.Drawing;


namespace Zennerex.CytaTia.CtrlVarios
{
	/// <summary>
	/// Summary description for ZennerexCtrlBoton_MuestraForm.
	/// </summary>
	public class ZennerexCtrlBoton_MuestraForm : Zennerex.CytaTia.CtrlHeredado.miButton
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// When true, mouse enter and leave and Enabled and Visible changes choose the ImageList
		/// image through Controles.Boton_AnimaListaImagenes; when false the image is left as set.
		/// </summary>
		private bool animaListaImagenes;
		private bool flg_SoloAdministrador;
		private int flg_NivelPrivilegiosUsuario;
		private Zennerex.CytaTia.Clases.Enumeradores.ENUM_ZennerexCtrlBoton_MuestraForm_TipoAccion tipoAccion;
		private bool flg_ModoBusqueda;
		private string[] flagsAPasarAlFormulario;
		/// <summary>
		/// Backing cache for FormularioQueMeContiene; it stays null until a lookup finds a
		/// container.
		/// </summary>
		private Zennerex.CytaTia.Interfaces.IZennerexFormulario formularioQueMeContiene;
		private string formulario_NameSpace = "";
		private string formulario_Nombre = "";
		private string ficheroNombre = "";



		#region Constructores / Destructor

		public ZennerexCtrlBoton_MuestraForm()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Codigo generado por el Diseñador de Windows Forms

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// ZennerexCtrlBoton_MuestraForm
			// 
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(221)), ((System.Byte)(221)), ((System.Byte)(221)));
			this.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Size = new System.Drawing.Size(125, 40);
			this.UseVisualStyleBackColor = true;
			this.VisibleChanged += new System.EventHandler(this.ZennerexCtrlBoton_MuestraForm_VisibleChanged);
			this.MouseLeave += new System.EventHandler(this.ZennerexCtrlBoton_MuestraForm_MouseLeave);
			this.Click += new System.EventHandler(this.ZennerexCtrlBoton_MuestraForm_Click);
			this.EnabledChanged += new System.EventHandler(this.ZennerexCtrlBoton_MuestraForm_EnabledChanged);
			this.MouseEnter += new System.EventHandler(this.ZennerexCtrlBoton_MuestraForm_MouseEnter);
			this.ResumeLayout(false);
		}

		#endregion


		#region Propiedades propias

		[DefaultValue(false)]
		[Description("Si anima la lista de imagenes asociada")]
		[Category("Z_Zennerex_Comportamiento")]
		[Browsable(true)]
		public bool AnimaListaImagenes {
			get {
				return this.animaListaImagenes;
			}
			set {
				this.animaListaImagenes = value;
			}
		}


		[Browsable(true)]
		[Category("Z_Zennerex")]
		[Description("Name espace del formulario a mostrar")]
		[DefaultValue("")]
		public string Formulario_NameSpace {
			get {
				return this.formulario_NameSpace;
			}
			set {
				this.formulario_NameSpace = value;
			}
		}


		[Description("Nombre del formulario a mostrar")]
		[Category("Z_Zennerex")]
		[Browsable(true)]
		[DefaultValue("")]
		public string Formulario_Nombre {
			get {
				return this.formulario_Nombre;
			}
			set {
				this.formulario_Nombre = value;
			}
		}

		[Category("Z_Zennerex")]
		[DefaultValue("")]
		[Browsable(true)]
		[Description("Nombre del fichero del formulario (para restricciones)")]
		public string FicheroNombre {
			get {
				return ficheroNombre;
			}
			set {
				ficheroNombre = value;
			}
		}


		[Category("Z_Zennerex")]
		[Browsable(true)]
		[Description("Si solo es visible para el administrador")]
		[DefaultValue(false)]
		public bool Flg_SoloAdministrador {
			get {
				return this.flg_SoloAdministrador;
			}
			set {
				this.flg_SoloAdministrador = value;
			}
		}


		[Description("Nivel minimo de usuario para poder acceder. Ej: 99-Superusuario; 60-Jefe personal; 40-Encargado oficina; 20-Recepcion")]
		[Category("Z_Zennerex")]
		[Browsable(true)]
		[DefaultValue(0)]
		public int Flg_NivelPrivilegiosUsuario {
			get {
				int valor = this.flg_NivelPrivilegiosUsuario;

				// The admin flag overrides the stored level. For example, a stored 20 with
				// Flg_SoloAdministrador true reads back as 99. The stored 20 is kept and is
				// returned again once the flag is cleared.
				if (this.Flg_SoloAdministrador) {
					valor = 99;
				}

				return valor;
			}
			set {
				this.flg_NivelPrivilegiosUsuario = value;
			}
		}


		[DefaultValue(Zennerex.CytaTia.Clases.Enumeradores.ENUM_ZennerexCtrlBoton_MuestraForm_TipoAccion.MantenimientoFichero)]
		[Description("Al hacer click que tipo de accion realiza.")]
		[Browsable(true)]
		[Category("Z_Zennerex")]
		public Zennerex.CytaTia.Clases.Enumeradores.ENUM_ZennerexCtrlBoton_MuestraForm_TipoAccion TipoAccion {
			get {
				return this.tipoAccion;
			}
			set {
				this.tipoAccion = value;
			}
		}


		[Category("Z_Zennerex")]
		[Browsable(true)]
		[DefaultValue(false)]
		[Description("Si entra directamente en modo busqueda de fichas")]
		public bool Flg_ModoBusqueda {
			get {
				return this.flg_ModoBusqueda;
			}
			set {
				this.flg_ModoBusqueda = value;
			}
		}

		[Browsable(true)]
		[Category("Z_Zennerex")]
		[Description("Flags a pasar al formulario. Formato: clave->valor\r\nClaves ya programadas:\r\n Flag.EntraModoBusqueda\r\n Flag.PuedeModificar\r\n Flag.PuedeAlta\r\n Flag.PuedeBaja\r\n Flag.EsDialogo\r\n Flag.PuedeModifDialogo")]
		[DefaultValue(null)]
		public string[] FlagsAPasarAlFormulario {
			get {
				return this.flagsAPasarAlFormulario;
			}
			// The assigned array goes through Cadena.QuitaLineasEnBlanco, so the getter returns
			// that result and not the array that was assigned.
			set {
				// eliminamos los valores en blanco del vector si lo hubiera...
				this.flagsAPasarAlFormulario = Zennerex.SelreRix.Cadena.QuitaLineasEnBlanco(value, true);
			}
		}

		
		#endregion


		#region Prpiedades heretadas, implementadas, impicita

		/// <summary>
		/// Donde esta el control
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public Zennerex.CytaTia.Interfaces.IZennerexFormulario FormularioQueMeContiene {
			get {
				// While the lookup yields null it is retried on every access; once a container is
				// found it is kept and never recalculated.
				if (this.formularioQueMeContiene == null) {

					this.formularioQueMeContiene = Zennerex.CytaTia.Clases.ZennerexSubrut.Calcula_FormularioQueMeContiene(this);
				}

				return this.formularioQueMeContiene;
			}
		}

		#endregion




		#region Al Hacer Click
		
		private void ZennerexCtrlBoton_MuestraForm_Click(object sender, System.EventArgs e)
		{
			// The design-mode guard keeps clicks in the designer from opening forms; HazClick
			// itself has no such guard when called from code.
			if (!this.ModoDiseño) {
				this.HazClick();
			}
		}

		/// <summary>
		/// Cuando hacemos click simplemente... lo hacemos
		/// </summary>
		public void HazClick()
		{
			// A blank or whitespace-only form name does nothing, and a TipoAccion value outside
			// these three cases also does nothing.
			if (this.Formulario_Nombre.Trim() != "") {

				switch (this.TipoAccion) {

					case Zennerex.CytaTia.Clases.Enumeradores.ENUM_ZennerexCtrlBoton_MuestraForm_TipoAccion.MantenimientoFichero:
						this.muestra_MantenimientoFichero();
						break;
					case Zennerex.CytaTia.Clases.Enumeradores.ENUM_ZennerexCtrlBoton_MuestraForm_TipoAccion.Dialogo:
						this.muestra_Dialogo();
						break;
					case Zennerex.CytaTia.Clases.Enumeradores.ENUM_ZennerexCtrlBoton_MuestraForm_TipoAccion.Menu:
						this.muestra_Menu();
						break;
				}
			}
		}

		#endregion

		

		#region Control Animación Imagenes Cambio de Estado / repaint


		private void ZennerexCtrlBoton_MuestraForm_EnabledChanged(object sender, EventArgs e)
		{
			this.hazAnimaImagen(false);
		}

		private void ZennerexCtrlBoton_MuestraForm_VisibleChanged(object sender, System.EventArgs e)
		{
			this.hazAnimaImagen(false);
		}


		private void ZennerexCtrlBoton_MuestraForm_MouseEnter(object sender, System.EventArgs e)
		{
			// poner imagen en el evento
			this.hazAnimaImagen(true);
		}

		private void ZennerexCtrlBoton_MuestraForm_MouseLeave(object sender, System.EventArgs e)
		{
			// poner normal en el evento.
			this.hazAnimaImagen(false);
		}

		#endregion

		#region Privados agrupados

		private bool hayConexiones()
		{
			bool valor = false;

			Zennerex.ObveMex.ConexionesLista misConexiones = null;

			misConexiones = this.dame_MisConexiones();

			// Returns false both when there is no containing form and when it has zero
			// connections, so none of the three muestra_ routines opens anything in either case.
			if (misConexiones != null && misConexiones.CantidadConexiones >= 1) {
				valor = true;
			}

			return valor;
		}


		private System.Windows.Forms.Form dame_MiForm()
		{
			System.Windows.Forms.Form miform = null;

			if (this.FormularioQueMeContiene != null) {

				// This is a direct cast, so the containing IZennerexFormulario must also be a Form
				// or the cast throws InvalidCastException.
				miform = (System.Windows.Forms.Form) this.FormularioQueMeContiene;
			}

			return miform;
		}


		private Zennerex.ObveMex.ConexionesLista dame_MisConexiones()
		{
			Zennerex.ObveMex.ConexionesLista misConexiones = null;

			if (this.FormularioQueMeContiene != null) {

				misConexiones = this.FormularioQueMeContiene.DbConexiones;
			}

			return misConexiones;
		}


		private Zennerex.CytaTia.Clases.Permisos dame_MisPermisos()
		{
			Zennerex.CytaTia.Clases.Permisos misPermisos = null;

			if (this.FormularioQueMeContiene != null) {

				misPermisos = this.FormularioQueMeContiene.MisPermisos;
			}

			return misPermisos;
		}


		private string dame_IrA()
		{
			string valor = "";

			if (this.Formulario_NameSpace != "") {
				// The dot is added only when a namespace is set: namespace "App.Forms" with name
				// "FrX" gives "App.Forms.FrX", and an empty namespace gives just "FrX".
				valor = this.Formulario_NameSpace + ".";
			}

			valor += this.Formulario_Nombre;

			return valor;
		}


		private bool dame_Maximizado()
		{
			bool valor = false;
			System.Windows.Forms.Form miForm = this.dame_MiForm();

			if (miForm != null) {
				valor = miForm.WindowState == System.Windows.Forms.FormWindowState.Maximized;
			}

			return valor;
		}


		#endregion

		#region Tipos de Ejecucion

		private void muestra_MantenimientoFichero()
		{
			if (hayConexiones() == true) {

				System.Windows.Forms.Form form = this.dame_MiForm();
				Zennerex.ObveMex.ConexionesLista conn = this.dame_MisConexiones();

				string formName = this.dame_IrA();

				System.Collections.SortedList parm = new System.Collections.SortedList();

				// This entry is set before the user flags are copied, so a FlagsAPasarAlFormulario
				// entry whose key is Flag.EntraModoBusqueda replaces this bool true with its
				// string value.
				if (Flg_ModoBusqueda) {
					// Buscamos...
					parm["Flag.EntraModoBusqueda"] = true;
				}

				// meter flags si los hubiera..
				if (flagsAPasarAlFormulario != null) {
					int vueltas = flagsAPasarAlFormulario.Length;

					for (int i = 0; i < vueltas; i++) {
						// cogemos el flag
						string elFlag = flagsAPasarAlFormulario[i];

						// buscar contenido de clave y valor
						int donde = elFlag.IndexOf("->");

						// The split is at the first "->", and the key must have at least one
						// character. "Flag.PuedeAlta->1" gives key "Flag.PuedeAlta" and value "1",
						// and "a->b->c" gives key "a" and value "b->c". Entries with no "->" or
						// starting with "->" are skipped.
						if (donde >= 1) {
							
							// la clave es hasta posicion donde
							string laClave = elFlag.Substring(0, donde);
							// el valor es a partir de donde mas 2
							string elValor = elFlag.Substring(donde + 2);

							// Values are stored as strings, and a repeated key keeps the value of
							// the last entry.
							parm[laClave] = elValor;

						}
					}
				}

				// Because hayConexiones was true, form and conn both come from a non-null
				// container.
				Zennerex.CytaTia.Clases.Utiles.MuestraFormularioZennerex(form, formName, conn, parm);
			}

			// This runs whether or not a form was opened; muestra_Dialogo and muestra_Menu end the
			// same way.
			Zennerex.SelreRix.Sistema.ConsumeEventos();
		}

		private void muestra_Dialogo()
		{
			if (hayConexiones() == true) {

				System.Windows.Forms.Form form = this.dame_MiForm();
				Zennerex.ObveMex.ConexionesLista conn = this.dame_MisConexiones();

				string formName = this.dame_IrA();
				// This is read before the calling form is minimized below; read afterwards, it
				// would always be false.
				bool formMaximizado = this.dame_Maximizado();

				System.Collections.SortedList parm = new System.Collections.SortedList();

				Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento frm = Zennerex.CytaTia.Clases.Utiles.MuestraDialogoZennerex_Instancia(form, formName, conn, parm);

				if (frm != null) {
					// The caller's window state is saved so it can be put back after the dialog
					// call, whatever state it had before.
					System.Windows.Forms.FormWindowState previo = form.WindowState;
					form.WindowState = System.Windows.Forms.FormWindowState.Minimized;

					// The dialog takes over a maximized caller's size; otherwise its own
					// WindowState is left untouched.
					if (formMaximizado) {
						frm.WindowState = System.Windows.Forms.FormWindowState.Maximized;
					}

					Zennerex.CytaTia.Clases.Utiles.MuestraDialogoZennerex_Muestra(form, frm, parm);

					form.WindowState = previo;
				}
			}

			Zennerex.SelreRix.Sistema.ConsumeEventos();
		}

		private void muestra_Menu()
		{
			if (hayConexiones() == true) {

				System.Windows.Forms.Form form = this.dame_MiForm();
				Zennerex.ObveMex.ConexionesLista conn = this.dame_MisConexiones();
				Zennerex.CytaTia.Clases.Permisos permisos = this.dame_MisPermisos();

				string formName = this.dame_IrA();

				System.Collections.SortedList parm = new System.Collections.SortedList();

				// Unlike the other two routines, this one also passes the container's permissions,
				// together with an empty parameter list and a null last argument.
				Zennerex.CytaTia.Clases.Utiles.MuestraMenuZennerex(form, formName, conn, permisos, parm, null);
			}

			Zennerex.SelreRix.Sistema.ConsumeEventos();
		}

		#endregion


		/// <summary>
		/// MouseEnter passes true and every other handler passes false; the choice of image index
		/// is made in Boton_AnimaListaImagenes.
		/// </summary>
		private void hazAnimaImagen(bool ratonEnCuadrado)
		{
			// no hacerlo en tiempo de edicion
			if (this.AnimaListaImagenes && !this.ModoDiseño) {
				Zennerex.CytaTia.Clases.Controles.Boton_AnimaListaImagenes(this, ratonEnCuadrado);
			}
		}

		


	} // fin clase
} // fin namespace Zennerex.CytaTia.CtrlVarios
