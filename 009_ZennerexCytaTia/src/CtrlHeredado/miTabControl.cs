/*
 * An owner-drawn TabControl with configurable colours and a layered Enabled state.
 * InitializeComponent switches it to OwnerDrawFixed and hooks DrawItem. DrawItem paints each tab
 * header with the selected or unselected colour, inset according to state, with an optional
 * ImageList icon and the title text, and paints the strip to the right of the last tab with
 * BackColorResto. A new Enabled property hides the base one: EsEnabled states whether enabling is
 * allowed, and the setter asks Controles.ControlarValorEnabled for the effective value, stores it
 * in enabledReal and base.Enabled, and recolours the control on change. The cambiandoEnabled flag
 * stops the setter and OnEnabledChanged from re-entering each other.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia.Interfaces;
using System.Drawing.Drawing2D;

namespace Zennerex.CytaTia.CtrlHeredado
{
	public delegate void DelegadoPintaHeredado(object o, PaintEventArgs e);

	/// <summary>
	/// Summary description for miTabControl.
	/// </summary>
	public class miTabControl: TabControl, IZennerexBase
	{
		//----------        
		bool cambiandoEnabled;
		bool enTiempoDeDiseño;
		bool enTiempoDeDiseño_Calc;
		bool usaColoresPersonalizados=true;

		Color backColorResto = Color.FromArgb(235, 245, 250);
		Color backColorBotonSelec = Color.FromArgb(150, 190, 230); //destacado
		Color backColorBotonUnselec = Color.FromArgb(180, 215, 240);
		Color foreColorBoton = Color.Black;

		/// <summary>
		/// esEnabled is the allowed state chosen in the designer. enabledReal is the value Enabled
		/// last resolved to and is what the Enabled getter returns; both start true.
		/// </summary>
		bool esEnabled=true;
		bool enabledReal=true;
		//----------

		public miTabControl()
		{
			InitializeComponent();
			inicializaControl();
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// miTabControl
			// 
			this.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
			this.HotTrack = true;
			this.Padding = new System.Drawing.Point(10, 2);
			this.ShowToolTips = true;
			this.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.miTabControl_DrawItem);
			this.ResumeLayout(false);

		}

		#region Inicialización del control
		private void inicializaControl()
		{
			this.BackColor = Color.White;
		}
		#endregion //Inicialización del control


		#region PROPIEDADES DE APARIENCIA
		[Category("Z_Zennerex_Apariencia"), Description("Color de fondo de los botones de pagina."), Browsable(true)]
		public bool UsaColoresPersonalizados
		{
			get
			{
				return usaColoresPersonalizados;
			}
			set
			{ 
				usaColoresPersonalizados=value;
				// Turning custom colours off returns to Normal DrawMode. DrawItem is then no
				// longer raised, so the colour properties stop having any effect.
				if (usaColoresPersonalizados==true)
				{
					DrawMode= TabDrawMode.OwnerDrawFixed;
				}
				else
				{
					DrawMode= TabDrawMode.Normal;
				}
			}
		}
		#region Color de fondo
		[Category("Z_Zennerex_Apariencia"), Description("Color de fondo de los botones de pagina."), Browsable(true)]
		public Color BackColorResto
		{
			get
			{
				return backColorResto;
			}
			set{ backColorResto=value;}
		}
		#endregion //Color de fondo
		#region Color de fondo de los botones de pagina
		/// <invisiblebecausepropertypage invisiblepropertypage="ZENNEREX_PAGADMIN" />
		[Category("Z_Zennerex_Apariencia"), Description("Color de fondo de los botones de pagina."), Browsable(true)]
		public Color BackColorBotonSelec
		{
			get
			{
				return backColorBotonSelec;
			}
			set{ backColorBotonSelec=value;}
		}
		[Category("Z_Zennerex_Apariencia"), Description("Color de fondo de los botones de pagina."), Browsable(true)]
		public Color BackColorBotonUnselec
		{
			get
			{
				return backColorBotonUnselec;
			}
			set{ backColorBotonUnselec=value;}
		}

		#endregion //Color de fondo de los botones de pagina
		#region Color de texto de los boton de pagina
		[Category("Z_Zennerex_Apariencia"), Description ("Color de texto de los botones de pagina."), Browsable(true)] 
		public Color ForeColorBoton
		{
			get
			{
				return foreColorBoton;
			}
			set{ foreColorBoton=value;}
		}
		#endregion // Color de texto de label
		private void miTabControl_DrawItem(object sender, DrawItemEventArgs e)
		{
			// With no pages there is nothing to draw, and the TabPages and GetTabRect lookups
			// below would be out of range.
			if (this.TabCount < 1)
			{
				return;
			}
			Color backColorFondo=BackColorResto;
			string titulo=this.TabPages[e.Index].Text;

			Image imagen = null;
			int ancho_Imagen=0;
			int imageIndex;
			// An icon is drawn only for a tab with a non-blank title, a non-empty ImageList and an
			// ImageIndex of 0 or more. Its width pushes the text rectangle to the right.
			if (titulo.Trim() != "" &&
				this.ImageList != null && 
				this.ImageList.Images.Count >= 1)
			{
				imageIndex = this.TabPages[e.Index].ImageIndex;
				if(imageIndex >= 0 )
				{
					imagen = this.ImageList.Images[imageIndex];
					ancho_Imagen = imagen.Width;
				}
			}
			{
				Rectangle tabbounds_general;
				Rectangle tabbounds_Imagen;
				Rectangle tabbounds_Texto;

				DrawItemState estado= DrawItemState.Default;
				Color colorTexto = ForeColorBoton;   

				Color backColorCuadro;
            
				int dif_x_Fondo=0;
				int dif_y_Fondo=0;
				int dif_ancho_Fondo=0;
				int dif_alto_Fondo=0;

				// The test is an exact match on e.State. Selected tabs get the larger inset: for
				// bounds (0,0,80,20) the fill is (3,3,74,17), while an unselected tab gets
				// (1,1,78,19).
				if (e.State==DrawItemState.Selected)
				{
					dif_x_Fondo = 3;
					dif_y_Fondo = 3;
					dif_ancho_Fondo = -6;
					dif_alto_Fondo = -3;
					backColorCuadro=BackColorBotonSelec;
				}
				else
				{
					dif_x_Fondo = 1;
					dif_y_Fondo = 1;
					dif_ancho_Fondo = -2;
					dif_alto_Fondo = -1;
					backColorCuadro=BackColorBotonUnselec;
				}

				if (this.Appearance==TabAppearance.FlatButtons)
				{
					// FlatButtons fill the full bounds with no inset in either state.
					dif_x_Fondo = 0;
					dif_y_Fondo = 0;
					dif_ancho_Fondo = 0;
					dif_alto_Fondo = 0;
				}

				tabbounds_general = new Rectangle(e.Bounds.X+dif_x_Fondo,						e.Bounds.Y+dif_y_Fondo,				
					e.Bounds.Width+dif_ancho_Fondo,						e.Bounds.Height+dif_alto_Fondo);
				tabbounds_Imagen = new Rectangle(e.Bounds.X+dif_x_Fondo,
					e.Bounds.Y+dif_y_Fondo,
					ancho_Imagen,
					e.Bounds.Height+dif_alto_Fondo );
				// Text starts after the icon. With a 16-pixel icon and unselected bounds
				// (0,0,80,20), the text goes in (17,1,62,19).
				tabbounds_Texto = new Rectangle(e.Bounds.X+dif_x_Fondo+ancho_Imagen,			e.Bounds.Y+dif_y_Fondo,				
					e.Bounds.Width+dif_ancho_Fondo-ancho_Imagen,		e.Bounds.Height+dif_alto_Fondo );
	
				if (titulo.Trim()=="")
				{
					// A blank-titled tab is filled with the background colour so it blends into
					// the empty strip.
					backColorCuadro=BackColorResto;
				}

				SolidBrush brocha =new SolidBrush(backColorFondo);
				SolidBrush brochaBoton =new SolidBrush (backColorCuadro);
				SolidBrush brochaLetra =new SolidBrush (colorTexto);

				Rectangle r= this.ClientRectangle;
				// Every tab draw also refills the area from the right edge of the last tab header
				// to the client width, using BackColorResto.
				Rectangle tabBounds = GetTabRect(this.TabCount - 1);
				int ultimoX = tabBounds.X+tabBounds.Width;
				Rectangle rellenaGeneral = new Rectangle(ultimoX,tabBounds.Y,r.Width-ultimoX,tabBounds.Height);
				e.Graphics.FillRectangle(brocha,rellenaGeneral);
				{
					// The args are built over the adjusted rectangle with backColorCuadro, so
					// DrawBackground fills just that inset area. The state passed is always
					// Default.
					DrawItemEventArgs evento_general= 
						new DrawItemEventArgs(e.Graphics, e.Font,
						tabbounds_general, e.Index, estado,
						colorTexto, backColorCuadro);
					evento_general.DrawBackground();
					if (imagen !=null)
					{
						DrawItemEventArgs evento_Imagen = 
							new DrawItemEventArgs(e.Graphics, e.Font,
							tabbounds_Imagen, e.Index, estado,
							colorTexto, backColorCuadro);
						// DrawImageUnscaled places the image at the rectangle's top-left corner at
						// its own size.
						evento_Imagen.Graphics.DrawImageUnscaled(imagen,tabbounds_Imagen);
					}
					{
						DrawItemEventArgs evento_Texto = 
							new DrawItemEventArgs(e.Graphics,e.Font,         
							tabbounds_Texto, e.Index,estado,
							colorTexto,backColorCuadro);
						evento_Texto.Graphics.DrawString(titulo,e.Font,brochaLetra,tabbounds_Texto,StringFormat.GenericDefault);
					}
				}
			}
		}

		#endregion //PROPIEDADES DE APARIENCIA
		#region PROPIEDADES PARA EL COMPORTAMIENTO
		[Category("Z_Zennerex_Comportamiento"), Description("Si se puede cambiar la propiedad Enabled a true"), Browsable(true), DefaultValue(true)]
		public bool EsEnabled
		{
			get
			{
				return esEnabled;
			}
			set
			{
				esEnabled=value;
				// The value is stored even at design time. Enabled is pushed only at run time, and
				// it may still resolve to false through ControlarValorEnabled.
				if (esEnabled!=this.Enabled && this.ModoDiseño==false)
				{
					this.Enabled=esEnabled;
				}
			}
		}
		/// <summary>
		/// Valor Real de enabled, calculado usando la propiedad EsEnabled y el funcionamiento de enabledon Cascade
		/// del formulario
		/// </summary>
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public bool EnabledReal
		{
			get
			{
				return enabledReal;
			}
		}

		public new bool Enabled
		{
			get
			{
				return EnabledReal;
			}
			set
			{
				// Assigning base.Enabled raises OnEnabledChanged. The flag makes that override
				// skip its own check instead of running ControlarValorEnabled a second time.
				if (cambiandoEnabled==false)
				{
					cambiandoEnabled=true;
					bool nuevoEnabled=value;
					//el valor nuevo
					nuevoEnabled=Clases.Controles.ControlarValorEnabled(this,nuevoEnabled);
					//detectamos cambio
					bool hayCambio = !(enabledReal==nuevoEnabled);
					//actualizammos 
					enabledReal=nuevoEnabled;
					// base.Enabled is always reassigned, but the background is recoloured only
					// when enabledReal actually changed.
					base.Enabled=nuevoEnabled;
					if (hayCambio==true)
					{
						Apariencia.ColorFondoSegunEnabled(this);
					}
					cambiandoEnabled=false;
				}
			}
		}
		protected override void OnEnabledChanged(EventArgs e)
		{
			if (cambiandoEnabled==false)
			{
				// This covers changes not routed through the Enabled setter. If the base control
				// became enabled at run time but ControlarValorEnabled refuses, the base is turned
				// back off and recoloured.
				if (base.Enabled==true && this.ModoDiseño==false)
				{
					cambiandoEnabled=true;
					bool habilitado=Clases.Controles.ControlarValorEnabled(this,true);
					if (habilitado==false)
					{
						base.Enabled=false;
						Apariencia.ColorFondoSegunEnabled(this);
					}
				}
				cambiandoEnabled=false;
			}
			// The base event is raised in every case, so EnabledChanged subscribers such as
			// ZennerexTabControl's handler still run.
			base.OnEnabledChanged (e);
		}
		[Category("Z_Zennerex_Comportamiento"), Description("Si esta en tiempo de diseño"), Browsable(true)]
		public bool ModoDiseño
		{
			// Computed once and cached through the ref pair, like the other controls.
			get
			{
				Clases.Controles.CalcularEnTiempoDeDiseño_CtrlNormal(this,
					DesignMode,
					ref enTiempoDeDiseño_Calc,
					ref enTiempoDeDiseño);
				return enTiempoDeDiseño;
			}
		}	

		#endregion //PROPIEDADES PARA EL COMPORTAMIENTO
	}
}
