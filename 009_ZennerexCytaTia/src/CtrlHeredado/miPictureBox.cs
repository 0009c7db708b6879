using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Zennerex.CytaTia.CtrlHeredado
{
	/// <summary>
	/// Summary description for miPictureBox.
	/// </summary>
	public class miPictureBox : System.Windows.Forms.PictureBox, Zennerex.CytaTia.Interfaces.IZennerexBase
	{
		protected float opacidad;
		protected System.Drawing.Imaging.ImageAttributes imgAtributos;
		private bool hayTransparencia;
		private bool cambiandoEnabled;
		private bool enTiempoDeDiseño;
		private bool enTiempoDeDiseño_Calc;
		private bool dobleBufer;
		private bool esEnabled = true;
		private bool enabledReal = true;

		#region constructores / destructor

		public miPictureBox()
		{
			InitializeComponent();
			this.inicializaControl();
		}


		private void inicializaControl()
		{
			this.opacidad = 1;
			this.imgAtributos = null;
			this.hayTransparencia = false;
			
		}


		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// miPictureBox
			// 
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion



		/// <summary>
		/// EsEnabled is the programmer's veto; setting it pushes the value through Enabled so the
		/// rules in Controles apply immediately.
		/// </summary>
		[DefaultValue(true)]
		[Category("Z_Zennerex_Comportamiento")]
		[Browsable(true)]
		[Description("Si se puede cambiar la propiedad Enabled a true")]
		public bool EsEnabled {
			get {
				return this.esEnabled;
			}
			set {
				this.esEnabled = value;
				if (this.EsEnabled != this.Enabled && !this.ModoDiseño) {
					this.Enabled = this.EsEnabled;
				}
			}
		}

		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public bool EnabledReal {
			get {
				return this.enabledReal;
			}
		}

		/// <summary>
		/// Shadows Control.Enabled: the requested value is filtered by ControlarValorEnabled,
		/// stored in EnabledReal and copied to the base property.
		/// </summary>
		public new bool Enabled {
			get {
				return this.EnabledReal;
			}
			set {
				// The flag blocks re-entry, because setting base.Enabled raises OnEnabledChanged,
				// which would filter the value again.
				if (!this.cambiandoEnabled) {

					this.cambiandoEnabled = true;

					bool valor = value;

					// importante mirar si por circunstancias esta codigo no llega a cuadrar... no pondra nada en 
					// el Enabled correctamente (ni en ENabledReal)... más vale asegurar la propiedad
					// del propio control.
					valor = Zennerex.CytaTia.Clases.Controles.ControlarValorEnabled(this, valor);


					// The background colour is only recalculated when the filtered value actually
					// changes.
					bool cambioValor = !(this.enabledReal == valor);

					this.enabledReal = valor;
					base.Enabled = valor;

					// miramos si nos han cambiado el valor...
					if (cambioValor) {
						Zennerex.CytaTia.Clases.Apariencia.ColorFondoSegunEnabled(this);
					}

					this.cambiandoEnabled = false;
				}
			}
		}


		protected override void OnEnabledChanged(EventArgs e)
		{
			// Catches enable changes that bypass the shadowed setter, for example a parent being
			// re-enabled, and re-applies the rules.
			if (!this.cambiandoEnabled) {
				// Only enabling is checked; a disable coming from outside is always accepted.
				if (base.Enabled && !this.ModoDiseño) {
					
					// El this.Enabled si lo controla... this.EnabledReal tb

					// miramos solo si queremos habilitar el EnabledReal
					// ... no habilitar no queremos nunca...

					// El resto de deshabilitaciones dependera de las circunstancias del programador.
					// es decir... si un control esta habilitado y lo quieremos deshabilitar...
					// entra en esta funcion...
					//
					// Si es califica... asegurate de que el enabled esta en verdadero...
					// si no pon el enablde de tu control el false.

					this.cambiandoEnabled = true;

					bool valor = Zennerex.CytaTia.Clases.Controles.ControlarValorEnabled(this, true);

					// mira si ponemos el control en falso... pq algo en su cometido
					// dice que no se pude activar... van controles independientes si es normal o no
					if (!valor) {
						base.Enabled = false;

						// hace el cambio de color segun este habilitado o no (aunque sea una condicion interna)
						Zennerex.CytaTia.Clases.Apariencia.ColorFondoSegunEnabled(this);
					}
				}

				this.cambiandoEnabled = false;

			}

			base.OnEnabledChanged(e);
		}


		[Browsable(true)]
		[Category("Z_Zennerex_Comportamiento")]
		[Description("Si esta en tiempo de diseño")]
		public bool ModoDiseño {
			get {
				Zennerex.CytaTia.Clases.Controles.CalcularEnTiempoDeDiseño_CtrlNormal(this, base.DesignMode, ref this.enTiempoDeDiseño_Calc, ref this.enTiempoDeDiseño);

				return this.enTiempoDeDiseño;
			}
		}



		#region Mis propiedades

		[Category("Z_Zennerex_Comportamiento")]
		[Description("Si optimiza doubleBuffer para mostrar (especialmente con opacidades)")]
		[Browsable(true)]
		[DefaultValue(false)]
		public bool DobleBufer {
			get {
				// Transparency switches double buffering off, since the parent must show through.
				return this.dobleBufer && !this.hayTransparencia;
			}
			set {
				if (this.dobleBufer != value) {
					this.dobleBufer = value;
					this.hazDobleBufer(this.DobleBufer);
				}
			}
		}
		private void hazDobleBufer(bool esDoble)
		{
			if (esDoble) {

				this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor
				              | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
			}
			else {
				this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint, true);
			}

			this.UpdateStyles();
		}


		[Browsable(true)]
		[Category("Z_Zennerex_Comportamiento")]
		[Description("100=Opaco, 0=Transparente")]
		[DefaultValue(100)]
		public int Opacidad {
			get {
				return Zennerex.SelreRix.Convertir.AInt(this.opacidad * 100, false);
			}
			set {
				// Example: 50 gives 0.5 alpha. Values of 99 or less switch transparency on, and it
				// is never switched off again, even if 100 is set later.
				this.opacidad = (float)value / 100F;

				if (value <= 99) {
					this.hayTransparencia = true;
				}

				if (this.hayTransparencia) {

					// recreamos los atributos de nuevo... para empezar a programarlos
					if (this.imgAtributos != null) {
						// Previous attributes are released before being replaced, as each
						// ImageAttributes holds a native handle.
						this.imgAtributos.Dispose();
					}

					float[][] colores;
					System.Drawing.Imaging.ColorMatrix matrizColor;

					colores = new float[][] 
				{
					new float[] {1.0F, 0,  0,  0, 0},  // Red
					new float[] {0,  1.0F, 0,  0, 0},  // Green
					new float[] {0,  0,  1.0F, 0, 0},  // Blue
					new float[] {0,  0,  0, this.opacidad, 0},  // Alpha... 
					new float[] {0,  0,  0,  0, 1.0F}  // ... and W, just for completeness
				};


					// Create a ColorMatrix with the five-by-five Array colors
					matrizColor = new System.Drawing.Imaging.ColorMatrix(colores);

					// Create an ImageAttributes, and associate it with ColorMatrix
					// -- using the SetColorMatrix method.
					this.imgAtributos = new System.Drawing.Imaging.ImageAttributes();
					imgAtributos.SetColorMatrix(matrizColor, 
						System.Drawing.Imaging.ColorMatrixFlag.Default, 
						System.Drawing.Imaging.ColorAdjustType.Bitmap);
				}
			}
		}


		// Creamos un estilo de control para el picture
		protected override CreateParams CreateParams {
			get {
				// sistema para poner Transparencia Real...
				// se complementa con los metodos OnPaint() OnPaintBackground()
				CreateParams cp = base.CreateParams; 

				if (this.hayTransparencia) {
					// Makes the window transparent so the parent paints first and shows through
					// the picture.
					cp.ExStyle |= 0x20; //WS_EX_TRANSPARENT
				}

				return cp;
			}
		}

		protected override void OnPaint(PaintEventArgs pe)
		{
			if (!this.hayTransparencia) {
				base.OnPaint(pe);
			}
			else {
				if (this.Image != null) {
					// Limpiar el contenido pendiente de dibujar ahora
					pe.Graphics.Flush();

					// The image is stretched to the whole client area, ignoring SizeMode, and
					// drawn with the alpha matrix.
					Rectangle primeraImg = new Rectangle(0, 0, this.Size.Width, this.Size.Height); 

					// Assumes a parent exists; painting with transparency and no parent would
					// throw.
					this.Parent.SuspendLayout();
					this.SuspendLayout();

					pe.Graphics.DrawImage(this.Image, primeraImg,
						0, 0, this.Image.Width, this.Image.Height,
						GraphicsUnit.Pixel, this.imgAtributos);

					this.ResumeLayout(false);
					this.Parent.ResumeLayout(false);

				}
			}
		}


		protected override void OnPaintBackground(PaintEventArgs pe)
		{
			if (!this.hayTransparencia) {
				base.OnPaintBackground(pe);
			}
			else {
				if (this.BackgroundImage != null) {
					// Limpiar el contenido pendiente de dibujar
					pe.Graphics.Flush();

					Rectangle background = new Rectangle(0, 0, this.Size.Width, this.Size.Height); 

					this.Parent.SuspendLayout();
					this.SuspendLayout();

					pe.Graphics.DrawImage(this.BackgroundImage, background,
						0, 0, this.BackgroundImage.Width, this.BackgroundImage.Height,
						GraphicsUnit.Pixel, this.imgAtributos);

					this.ResumeLayout(false);
					this.Parent.ResumeLayout(false);

				}
			}
		}


		#region Evitar doble pintado en la misma posicion

		protected override void OnLocationChanged(EventArgs e)
		{
			base.OnLocationChanged(e);

			if (this.hayTransparencia) {
				// After a move the parent area is repainted too, otherwise the old position keeps
				// stale pixels.
				this.InvalidateEx();
			}
		}

		/// <summary>
		/// Invalida la zona del padre que ocupa el control
		/// </summary>
		public void InvalidateEx()
		{
			if (this.Parent != null) {
				Rectangle rc = new Rectangle(this.Location, this.Size);
				// Rectangle is in parent coordinates; true also invalidates the parent's children
				// overlapping it.
				this.Parent.Invalidate(rc, true);
			}
		}

		#endregion

		#endregion

	} // Fin Clase
} // Fin namespace Zennerex.CytaTia.CtrlHeredado
