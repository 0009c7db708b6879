using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia.Clases.Enumeradores;

using Zennerex.CytaTia.Interfaces;

using Zennerex.CytaTia.CtrlFromulario;

using Zennerex.SelreRix;

using System.Collections;

namespace Zennerex.CytaTia.CtrlNavega
{
	/// <summary>
	/// Boton para navegar.
	/// </summary>
	public class ZennerexNavegaButton : Zennerex.CytaTia.CtrlHeredado.miButton,
		IZennerexBotonNavega
	{
	    #region Definicion de componentes

		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Resolved lazily on first read of FormularioQueMeContiene and then cached; it is never
		/// reset, so a button moved to another form keeps the first result.
		/// </summary>
		private ZennerexFrMantenimiento formularioQueMeContiene;
		private bool estaEn_GrCodigos = false;
		/// <summary>
		/// Guards estaEn_GrCodigos so the form's list is searched only once; later changes to that
		/// list are not seen.
		/// </summary>
		private bool estaEn_GrCodigos_Calculado = false;
		private IZennerexDatos controlAsociado;
		private System.Windows.Forms.ImageList listaImagenesPeq;
		private System.Windows.Forms.ImageList listaImagenesMed;
		private ENUM_EstadoControl estadoControl = ENUM_EstadoControl.indeterminado;
		
		private bool recalculaDependientesDespuesNavegar = true;
		private bool puedeModificarFichaNavegada = true;
		
		private ENUM_NavegaTipoImagen tipoImagen = ENUM_NavegaTipoImagen.INFO;
		#endregion

		#region Constructores

		/// <summary>
		/// InitializeComponent must run first because muestraImagen reads both image lists it
		/// creates.
		/// </summary>
		public ZennerexNavegaButton() 
		{
			InitializeComponent();
			inicializaControlPropio();
		}

		#endregion

		#region Codigo generado por el Diseñador de Windows Forms

        #region Dispose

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
		#endregion

        #region InitializeComponent
		// NOTA: el Diseñador de Windows Forms requiere el siguiente procedimiento
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZennerexNavegaButton));
			this.listaImagenesPeq = new System.Windows.Forms.ImageList(this.components);
			this.listaImagenesMed = new System.Windows.Forms.ImageList(this.components);
			this.SuspendLayout();
			// 
			// listaImagenesPeq
			// 
			this.listaImagenesPeq.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("listaImagenesPeq.ImageStream")));
			this.listaImagenesPeq.TransparentColor = System.Drawing.Color.Transparent;
			this.listaImagenesPeq.Images.SetKeyName(0, "");
			this.listaImagenesPeq.Images.SetKeyName(1, "");
			this.listaImagenesPeq.Images.SetKeyName(2, "");
			this.listaImagenesPeq.Images.SetKeyName(3, "");
			this.listaImagenesPeq.Images.SetKeyName(4, "");
			this.listaImagenesPeq.Images.SetKeyName(5, "");
			// 
			// listaImagenesMed
			// 
			this.listaImagenesMed.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("listaImagenesMed.ImageStream")));
			this.listaImagenesMed.TransparentColor = System.Drawing.Color.Transparent;
			this.listaImagenesMed.Images.SetKeyName(0, "");
			this.listaImagenesMed.Images.SetKeyName(1, "");
			this.listaImagenesMed.Images.SetKeyName(2, "");
			this.listaImagenesMed.Images.SetKeyName(3, "");
			this.listaImagenesMed.Images.SetKeyName(4, "");
			this.listaImagenesMed.Images.SetKeyName(5, "");
			// 
			// ZennerexNavegaButton
			// 
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(221)), ((System.Byte)(221)), ((System.Byte)(221)));
			this.Cursor = System.Windows.Forms.Cursors.Help;
			this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
			this.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.Size = new System.Drawing.Size(25, 25);
			this.TabStop = false;
			this.UseVisualStyleBackColor = true;
			this.VisibleChanged += new System.EventHandler(this.ZennerexNavegaButton_VisibleChanged);
			this.MouseLeave += new System.EventHandler(this.ZennerexNavegaButton_MouseLeave);
			this.Click += new System.EventHandler(this.ZennerexNavegaButton_Click);
			this.EnabledChanged += new System.EventHandler(this.ZennerexNavegaButton_EnabledChanged);
			this.MouseEnter += new System.EventHandler(this.ZennerexNavegaButton_MouseEnter);
			this.ResumeLayout(false);
		}
		#endregion

		#endregion

        #region Propiedades y metodos publicos

        #region inicializaControlPropio
		/// <summary>
		/// Inicializa el control.
		/// </summary>
		protected void inicializaControlPropio()
		{
		    muestraImagen(false);
		}
		#endregion

        #region InicializaPorFrMantenimiento
		/// <summary>
		/// Para que la rutina de inicializacion por defecto se considere completa.
		/// </summary>
		public void InicializaPorFrMantenimiento()
		{
		}
		#endregion

        #region FormularioQueMeContiene

		/// <summary>
		/// Devuelveme el formulario que me contiene
		/// </summary>
		[
		Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public ZennerexFrMantenimiento FormularioQueMeContiene
		{
			get 
			{
				// A null result from the lookup is not cached, so every read retries the lookup
				// until a container is found.
				if (formularioQueMeContiene == null) 
				{
					formularioQueMeContiene = ZennerexSubrut.Calcula_FormularioQueMeContiene(this);
				}
				return formularioQueMeContiene; 	
			}
		}

		#endregion

        #region NombreControl
		/// <summary>
		/// Nombre del control
		/// </summary>
		[
		Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public string NombreControl
		{
			get {return this.Name;}
		}
		#endregion

        #region ListaIZennerex_Tipo
		/// <summary>
		/// A que lista pertenezco. Ya se ha añadido el tipo
		/// </summary>
		[
		Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public ENUM_ListaIZennerexControles_Tipo ListaIZennerex_Tipo
		{
			get	{return ENUM_ListaIZennerexControles_Tipo.AUXILIAR_CONTROL;}
		}

        #endregion

        #region ListaIZennerex_Clave
		[
		Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		/// <summary>
		/// Clave en la lista IZennerex (p.e. NombreControl + TipoImplementa).
		/// </summary>
		public string ListaIZennerex_Clave
		{
			get	{return this.Name;}
		}
		#endregion

        #region ListaEnLaQueEstoy
		/// <summary>
		/// A que lista pertenezco.
		/// </summary>
		[
		Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public ListaIZennerexControles ListaEnLaQueEstoy
		{
			// This button belongs to no list: reads always give null and writes are ignored.
			get  {return null;}
			set	{}
		}
		#endregion

        #region EstaEn_GrCodigos
		/// <summary>
		/// Para saber si el control esta en el grupo de codigos.
		/// </summary>
		[
		Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		Description("Si el control esta en el grupo de codigos")
		]
		public bool EstaEn_GrCodigos
		{
			get
			{
				// Needs FormularioQueMeContiene to be non-null on the first read, since its list
				// is dereferenced with no check.
				if (!estaEn_GrCodigos_Calculado) 
				{
					ArrayList lista = this.FormularioQueMeContiene.ListaCtrlEn_GrCodigos; 
					// IndexOf matches by Equals on this instance; any index of zero or more means
					// the button is in the list.
					if (lista.IndexOf(this)>= 0) 
					{
						estaEn_GrCodigos = true;
					}
					estaEn_GrCodigos_Calculado = true;
				}
				return estaEn_GrCodigos;
			}
		}
		#endregion

        #region ControlAsociado
		/// <summary>
		/// Asociación con un control de tipo datos que este en el mismo formulario. Cuando se pulse aqui, se navegara con la definicion de navegacion que hay en el control.
		/// </summary>
		[
		Browsable(true),
		DefaultValue(null),
		Category("Z_Zennerex_Navegacion"),
		Description("NAVEGACION. Control asociado de este formulario. Cuando se pulse aqui, se navegara con la definicion de navegacion que hay en el control")
		]
		public IZennerexDatos ControlAsociado
		{
			get{return controlAsociado;}
			set{controlAsociado = value;}
		}
		#endregion

        #region RecalculaDependientesDespuesNavegar
		/// <summary>
		/// Si despues de navegar Recalcula los controles dependientes del Control asociado. 
		/// </summary>
		[
		Browsable(true),
		DefaultValue(true),
		Category("Z_Zennerex_Navegacion"),
		Description("NAVEGACION. Si despues de navegar recalcula los controles dependientes del Control asociado.")
		]
		public bool RecalculaDependientesDespuesNavegar
		{
			get{return recalculaDependientesDespuesNavegar;}
			set{recalculaDependientesDespuesNavegar = value;}
		}
		#endregion

        #region PuedeModificarFichaNavegada
		/// <summary>
		/// Si despues de navegar a la ficha se puede o no modificar al estar en un formulario de modo filtro. Util para no permitir modificarla en un formulario el que se esta filtrando, pero si en el enlace.
		/// </summary>
		[
		Browsable(true),
		DefaultValue(true),
		Category("Z_Zennerex_Navegacion"),
		Description("NAVEGACION. Si a la ficha que se navega se puede modificar.")
		]
		public bool PuedeModificarFichaNavegada
		{
			get{return puedeModificarFichaNavegada;}
			set{puedeModificarFichaNavegada = value;}
		}
		#endregion

        #region Eventos de control
		private void ZennerexNavegaButton_Click(object sender, System.EventArgs e)
		{
			// In design mode a click does nothing, so the designer never opens a linked form.
			if (!ModoDiseño) 
			{
				ZennerexSubrut.NavegaAFormulario_Click(this, true);
			}
		}
		#endregion

        #region EstadoControl
		/// <summary>
		/// Estado del control segun el estado del formulario.
		/// </summary>
		[
		Browsable(false),
		DefaultValue(ENUM_EstadoControl.indeterminado),
		Description("Estado del control segun el estado del formulario")
		]
		public ENUM_EstadoControl EstadoControl
		{
			get {return estadoControl;}
			set 
			{
				// Setting the current value again skips the reactivation call, so
				// ControlZennerex_ActivarSegunEstado runs only on real changes.
				if (EstadoControl != value) 
				{
					estadoControl = value;
					ZennerexSubrut.ControlZennerex_ActivarSegunEstado(this, true);
				}
			}
		}
		#endregion

        #region Eventos del control
		private void ZennerexNavegaButton_MouseEnter(object sender, System.EventArgs e)
		{
			muestraImagen(true);
		}

		private void ZennerexNavegaButton_MouseLeave(object sender, System.EventArgs e)
		{
			muestraImagen(false);
		}
		/// <summary>
		/// Hidden or disabled buttons fall to row 0, so these handlers only refresh the image; the
		/// hover flag they pass is ignored in those states.
		/// </summary>
		private void ZennerexNavegaButton_VisibleChanged(object sender, System.EventArgs e)
		{
			muestraImagen(false);
		}

		private void ZennerexNavegaButton_EnabledChanged(object sender, System.EventArgs e)
		{
			muestraImagen(false);
		}
		#endregion

        #region TipoImagen
		/// <summary>
		/// Tipo de imagen.
		/// </summary>
		[
		Browsable(true),
		DefaultValue(ENUM_NavegaTipoImagen.INFO),
		Category("Z_Zennerex_Apariencia"),
		Description("Que imagen mostrar.")
		]
		public ENUM_NavegaTipoImagen TipoImagen
		{
			get{return tipoImagen;}
			set
			{
				// Only a real change redraws; with NADA the redraw leaves the last image in place,
				// because muestraImagen does nothing for that type.
				if (tipoImagen != value) 
				{
					tipoImagen = value;
					muestraImagen(false);
				}
			}
		}
		#endregion

        #endregion
		
        #region Rutinas internas

        #region muestraImagen
		/// <summary>
		/// Muestra la imagen correspondiente.
		/// </summary>
		/// <param name="ratonEnCuadrado">Si el raton esta por encima de la zona de click del control.</param>
		private void muestraImagen(bool ratonEnCuadrado)
		{
			// In design mode the designer keeps the image set in InitializeComponent.
			if (!ModoDiseño) 
			{
				if (TipoImagen != ENUM_NavegaTipoImagen.Ninguna) 
				{
					int filaImagen = 0;
					int columnaImagen = 0;
					
					// Row rule: row 0 when hidden or disabled, else row 2 with the mouse over it
					// and row 1 without. Visible and Enabled are checked first, so they win over
					// hover.
					if (!this.Visible) 
					{
						filaImagen = 0;
					}
					else if (!this.Enabled) 
					{
						filaImagen = 0;
					}
					else if (ratonEnCuadrado) 
					{
						filaImagen = 2;
					}
					else if (!ratonEnCuadrado) 
					{
						// This test is always true when reached, so every visible, enabled button
						// gets a row.
						filaImagen = 1;
					}
					
					// Column is 0 for INFO and 1 for LAPIZ; any other type keeps column 0.
					switch(TipoImagen)
					{
						case ENUM_NavegaTipoImagen.INFO:
						{
							columnaImagen = 0;
							break;
						}
						case ENUM_NavegaTipoImagen.LAPIZ:
						{
							columnaImagen = 1;
							break;
						}
					}

					this.SuspendLayout();

					// Resets the back colour on each redraw, matching the grey of 221,221,221 set
					// by the designer.
					this.BackColor = Color.FromArgb(221,221,221);
					
					// Size bands: above 25 px uses medium images aligned bottom-left, 22 to 25 px
					// uses medium centred, under 22 px uses small bottom-left.
					if (this.Height > 25) 
					{
						this.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
						// Each list holds three rows per column, so the index is column*3 + row.
						// For example LAPIZ with hover gives 1*3 + 2 = 5, the last of the six
						// keyed images.
						this.Image = listaImagenesMed.Images[(columnaImagen*3) + filaImagen ];
					}
					else if (this.Height>=22)
					{
						this.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
						this.Image = listaImagenesMed.Images[(columnaImagen*3) + filaImagen ];
					}
					else 
					{
						this.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
						this.Image = listaImagenesPeq.Images[(columnaImagen*3) + filaImagen ];
					}
					
					
					this.ResumeLayout(false);
				}
			}
		}
		#endregion
		
        #endregion

	}
}
