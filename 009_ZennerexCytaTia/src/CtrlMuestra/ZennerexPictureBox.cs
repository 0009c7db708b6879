using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Zennerex.CytaTia.CtrlHeredado;
using Zennerex.CytaTia.CtrlFromulario;
using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia.Clases.Enumeradores;
using Zennerex.SelreRix;
using Zennerex.CytaTia.Interfaces;

namespace Zennerex.CytaTia.CtrlMuestra
{
	/// <summary> Picture box comportamiento Zennerex.
	/// </summary>
	public class ZennerexPictureBox : miPictureBox, IZennerexControlMuestra
	{
		private MenuItem menuZennerexDataGrid_pegar;
		private ContextMenu menuZennerexDataGrid;

		private System.ComponentModel.IContainer components = null;

		/// <summary> Constructor de la clase.
		/// </summary>
		public ZennerexPictureBox()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			//fijamos las propiedades para la funcionalidad añadida
			inicializaControlComun();
			//
			inicializaControlPropio();
		}//fin_constructor.

		/// <summary> Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The current image is released on every call, including finalisation, not only when
			// disposing.
			if (Image != null) Image.Dispose();
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}//fin_Dispose;

		void InitializeComponent()
		{
			this.BorderStyle = BorderStyle.Fixed3D;
			this.SizeMode = PictureBoxSizeMode.StretchImage;

			#region Eventos.
			this.EnabledChanged += new EventHandler(this.ZennerexControl_EnabledChanged);
			this.DragEnter +=new DragEventHandler(ZennerexPictureBox_DragEnter);
			this.DragDrop +=new DragEventHandler(ZennerexPictureBox_DragDrop);
			#endregion Eventos.
		}//fin_InitializeComponent.

		/// <summary> Eventos que hay que vigilar para funcionalidad comun.
		/// </summary>
		private void ZennerexControl_EnabledChanged(object sender, System.EventArgs e)
		{
			//solo si no estoy en modo diseño del formulario
			if (!ModoDiseño && FormularioQueMeContiene != null)
			{
				//sigue en estado de busqueda??
				if (FormularioQueMeContiene.MiEstado == ENUM_EstadoMantenimiento.BUSQUEDA)
				{
					// While the form is in search mode the box is forced off whatever the caller
					// set; setting Enabled here raises this event again, which then only confirms
					// false.
					this.Enabled = false;
					return;
				}//fIf;

				//¿esta deshabilitado como debe-
				if (!(this.EsEnabled)) {this.Enabled = false;}
			}//fIf;
		}//fin_ZennerexControl_EnabledChanged;

		#region FunciInterfaz_IZennerexControlMuestra.

		/// <summary> Funcionalidad comun.
		/// </summary>
		private void inicializaControlComun()
		{
		}//fin_inicializaControlComun;

		/// <summary> Funcionalidad comun que depende del formulario.
		/// </summary>
		public void InicializaPorFrMantenimiento()
		{
		}//fin_InicializaPorFrMantenimiento;

		/// <summary> Borra el dato del control.
		/// </summary>
		public void Vacia()
		{
			// Goes through the setter, so the shown photo is removed as well.
			this.Valor = "";
		}//fin_Vacia;

		#endregion FunciInterfaz_IZennerexControlMuestra.

		#region Disseñador.

		#region Comportamiento.

		/// <summary> Formulario al que pertenezco(si es que pertenezco a alguno)
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ZennerexFrMantenimiento FormularioQueMeContiene
		{
			get
			{
				if (formularioQueMeContiene == null)
				{
					// Cached once found; a null result is recomputed on each read.
					formularioQueMeContiene = ZennerexSubrut.Calcula_FormularioQueMeContiene(this);
				}//fIf;
				return formularioQueMeContiene;
			}
		}//fin_Propiedad_FormularioQueMeContiene;
		private ZennerexFrMantenimiento formularioQueMeContiene = null;

		/// <summary> Nombre del control(sin path por completo
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public string NombreControl
		{
			get {return this.Name;}
		}//fin_Propiedad_NombreControl;

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ListaIZennerexControles ListaEnLaQueEstoy
		{
			get {return listaEnLaQueEstoy;}
			set{listaEnLaQueEstoy = value;}
		}//fin_Propiedad_ListaEnLaQueEstoy;
		ListaIZennerexControles listaEnLaQueEstoy = null;

		/// <summary> Si esta en el grupo de codigos.
		/// </summary>
		[Description("Si el control esta en el grupo de codigos")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public bool EstaEn_GrCodigos
		{
			get
			{
				//la primera vez que se pregunta se calcula.
				if (estaEn_GrCodigos_Calculado == false)
				{
					//vemos si esta en la lista de la clase contenedora
					ArrayList lista = this.FormularioQueMeContiene.ListaCtrlEn_GrCodigos;
					if (lista.IndexOf (this) >= 0)
					{
						estaEn_GrCodigos = true;
					}//fIf;

					//marcamos para que ya no haya que preguntar otra vez.
					estaEn_GrCodigos_Calculado = true;
				}//fIf;

				//respondemos con la propiedad ya preguntada.
				return estaEn_GrCodigos;
			}//fin_Propiedad_EstaEn_GrCodigos;
		}//fin_controlMuestraComun_EstaEnGrCodigo;
		private bool estaEn_GrCodigos = false;
		/// <summary>
		/// The answer is computed once and cached; later changes to the form's list are not seen.
		/// </summary>
		private bool estaEn_GrCodigos_Calculado = false;

		/// <summary> Tipo de control. Para ZennerexLISTVIEW.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public ENUM_ListaIZennerexControles_Tipo ListaIZennerex_Tipo
		{
			get {return ENUM_ListaIZennerexControles_Tipo.MUESTRA;}
		}//fin_Propiedad_ListaIZennerex_Tipo;

		/// <summary> GrCodigo de control. Esta vacio para los basicos. Para ZennerexLISTVIEW.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public string ListaIZennerex_Clave
		{
			get {return this.Name;}
		}//fin_Propiedad_ListaIZennerex_Clave;

		#endregion Comportamiento.

		#region Propiedades.

		/// <summary> Control del formulario que es igual
		/// </summary>
		[Description("Campo del formulario al que se corresponde, generalmente el de codigo de la ficha. Necesario para nuevas lineas (alta de fichas en fichero relacionado)"),
		DefaultValue(null), Browsable(true), Category("Z_Zennerex_Data")]
		public IZennerexControlNormal ControlAlQueEsIgual
		{
			get {return this.controlAlQueEsIgual;}
			set {this.controlAlQueEsIgual = value;}
		}//fin_ControlAlQueEsIgual.
		private IZennerexControlNormal controlAlQueEsIgual = null;

		[DefaultValue(""), Browsable(true), Category("Z_Zennerex_Parametros")]
		[Description("Clave del fichero de configuracion de donde leer el valor de parametro")]
		public string ClaveParametro
		{
			set
			{
				this.claveParametro = value;
				// Clears the cached value so the next read of ValorParametro loads it for the new
				// key.
				this.valorParametro = "";
			}
			get{return claveParametro;}
		}//fin_Propiedad_ClaveParametro;
		private string claveParametro = "";

		/// <summary> Valor del parametro
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string ValorParametro
		{
			get
			{
				if (ClaveParametro.Trim() != "")
				{
					// An empty configured value is read again on every access, because empty means
					// "not loaded".
					if (this.valorParametro == "")
					{
						this.valorParametro = Sistema.ParametroConfiguracionLee_Alternativo(ClaveParametro, "");
					}//fIf;
				}//fIf;

				return this.valorParametro;
			}//fin_get;
		}//fin_Propiedad_ValorParametro;
		private string valorParametro = "";

		/// <summary> Estado del control.
		/// </summary>
		[DefaultValue(ENUM_EstadoControl.indeterminado), Browsable(false)]
		[Description("Estado del control segun el estado del formulario")]
		public ENUM_EstadoControl EstadoControl
		{
			set
			{
				if (this.estadoControl != value)
				{
					this.estadoControl = value;

					//actuamos
					ZennerexSubrut.ControlZennerex_ActivarSegunEstado(this, false);
				}//fIf;
			}
			get {return this.estadoControl;}
		}//fin_Property;
		private ENUM_EstadoControl estadoControl = ENUM_EstadoControl.indeterminado;

		//para que aparezcan los items del set
		private string sinUsoParaQueAparezcaAquiLoDelDiseñador="";

		/// <summary> Valor actual del control.
		/// </summary>
		/// <remarks>Con cuidado se pretende no rellamar.</remarks>
		[Description("Valor actual del control. Si se modifica controla que otros controles hay que cambiar")]
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string Valor
		{
			get {return this.valor;}
			set
			{
				// Only a changed value reloads the picture, which keeps the setter from calling
				// itself again.
				if (valor != value)
				{
					this.valor = value;
					//mostramos la foto correspondiente.
					muestraFoto();
				}//fIf;
			}//fin_set;
		}//fin_property_Valor;
		private string valor = "";

		#endregion Propiedades.

		#endregion Disseñador.

		#region FunciInterfaz_IZennerexControlAuxiliar.
		#endregion FunciInterfaz_IZennerexControlAuxiliar.

		#region FunciInterfaz_IZennerex.
		#endregion FunciInterfaz_IZennerex.

		#region FunciInterfaz_IZennerexControlFormulario.
		#endregion FunciInterfaz_IZennerexControlFormulario.

		#region Funciones especificas.

		/// <summary>Funcionalidad del control concreto.
		/// </summary>
		private void inicializaControlPropio()
		{
			// Needed for DragEnter and DragDrop to be raised at all.
			this.AllowDrop = true;

			//menu
			menuZennerexDataGrid = new System.Windows.Forms.ContextMenu();
			menuZennerexDataGrid_pegar = new MenuItem();

			menuZennerexDataGrid.MenuItems.AddRange(new MenuItem[] {this.menuZennerexDataGrid_pegar});
			menuZennerexDataGrid_pegar.Index = 0;
			menuZennerexDataGrid_pegar.Text = "Pegar";
			menuZennerexDataGrid_pegar.Click += new System.EventHandler(this.menuZennerexDataGrid_pegar_Click);

			this.ContextMenu = menuZennerexDataGrid;
		}//fin_inicializaControlPropio;

		#region Eventos_menu.
		private void menuZennerexDataGrid_pegar_Click(object sender, EventArgs e)
		{
			traerDelPortapapeles();
		}//fin_menuZennerexDataGrid_pegar_Click;

		/// <summary> Evento al arrastrar sobre la imagen.
		/// </summary>
		private void ZennerexPictureBox_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// The returned list is not used.
			e.Data.GetFormats(true);

			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				//ponemos el efecto para que se pueda "pegar"
				e.Effect = System.Windows.Forms.DragDropEffects.All;
			}//fIf;
			else
			{
				e.Effect = DragDropEffects.None;
			}//fIf;
		}//fin_ZennerexPictureBox_DragEnter;

		/// <summary> Evento al soltar.
		/// </summary>
		private void ZennerexPictureBox_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				Object objFileNames = e.Data.GetData(DataFormats.FileDrop);
				if (objFileNames is System.String[])
				{
					String [] arrayFileName = (String[]) objFileNames;
					// Drops of several files at once are ignored.
					if (arrayFileName.Length == 1)
					{
						string path = Ficheros.DamePathAbsoluta(arrayFileName[0]);
						ponUnaFoto(path);
					}//fIf;
				}//fIf;
			}//fIf;
		}//fin_ZennerexPictureBox_DragDrop;

		#endregion Eventos_menu.

		#region Muestra Foto.

		private void muestraFoto()
		{
			bool bHay = false;
			string path = "";
			if (this.Valor.Trim() != "")
			{
				// A value starting with a dot, as "./a.jpg", or without any slash, as "a.jpg", is
				// taken as relative to the configured folder; "C:\\f\\a.jpg" is used as is.
				bool bInicialPuntos = this.Valor.Length >= 2 &&	this.Valor.Substring(0, 1) == ".";//empieza por punto
				bool bSinBarras = this.Valor.IndexOf("/") < 0 && this.Valor.IndexOf("\\") < 0;

				string parametro = "";
				if (bInicialPuntos || bSinBarras)
				{
					parametro = this.ValorParametro;
					// With no folder configured the value is used alone, without a leading slash.
					if (parametro != "")
					{
						parametro += "/";
					}//fIf;
				}//fIf;

				path = parametro + this.Valor;
				path = Ficheros.DamePathAbsoluta(path);

				if (path.Trim() != "")
				{
					bHay = Ficheros.ExisteFichero(path);
				}//fIf;
			}//fIf;

			//eliminamos el que tenga.
			if (this.Image != null)
			{
				// The old image is disposed before loading another, so its file handle is freed.
				this.Image.Dispose();
				this.Image = null;
			}//fIf;

			//si hay mostramos
			if (!bHay)
			{
				this.Image = null;
				return;
			}//fIf;

			// A file that exists but is not a readable image only shows an error and leaves the
			// box empty.
			try
			{
				this.Image = Image.FromFile(path);
			}
			catch (Exception ex)
			{
				Depurar.muestraMensajeError("Error al internar mostrar la foto " + path, ex);
			}//fTry;
		}//fin_muestraFoto;

		private void traerDelPortapapeles()
		{
			// Only a copied file list is read; copied image data is not used.
			StringCollection stringcoll = Clipboard.GetFileDropList();
			if (stringcoll.Count >= 1)
			{
				string path = stringcoll[0];
				path = Ficheros.DamePathAbsoluta(path);
				ponUnaFoto(path);
			}//fIf;
		}//fin_traerDelPortapapeles;

		private void ponUnaFoto(string pathAbs)
		{
			// The picture box does not store the path itself: it writes the relative path to the
			// linked control, which is expected to set Valor back here.
			if (pathAbs.Trim() != "" && this.ControlAlQueEsIgual != null)
			{
				string pathRel = Ficheros.Fichero_deAbsoluta_aRelativa(pathAbs, this.ClaveParametro);
				// An empty relative path, for instance a file outside the configured folder,
				// leaves the linked value unchanged.
				if (pathRel.Trim() != "")
				{
					this.ControlAlQueEsIgual.Valor = pathRel;
				}//fIf;
			}//fIf;
		}//fin_ponUnaFoto;

		#endregion Muestra Foto.

		#endregion Funciones especificas.
	}//fin_ControlZennerexPictureBox.
}//fin_namespace.
