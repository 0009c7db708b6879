using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Imaging;
using Zennerex.CytaTia.Clases;

namespace Zennerex.CytaTia.CtrlHeredado {

	/// <summary>
	/// Panel de Zennerex
	/// </summary>
	public class miPanel : System.Windows.Forms.Panel, Zennerex.CytaTia.Interfaces.IZennerexBase {
		// Variables generales
		protected float opacidad=1f; // Creado en inicializaControl()
		protected ImageAttributes imgAtributos=null; // Creado en inicializaControl()
		
		// variables de comportamiento
		private bool hayTransparencia=false; // Creado en inicializaControl()
		/// <summary>
		/// Set while this class writes base.Enabled, so the EnabledChanged it raises does not run
		/// the check again.
		/// </summary>
		private bool cambiandoEnabled=false;
		
		private bool enTiempoDeDiseño=false; // Propiedad ModoDiseño
		private bool enTiempoDeDiseño_Calc=false; // Propiedad ModoDiseño
		private bool dobleBufer=false;
		private bool esEnabled=true;
		private bool enabledReal=true; // Propiedad enabledReal

		/// <summary>
		/// Constructor
		/// </summary>
		public miPanel() {
			// requerido para el diseñador
			InitializeComponent();
			// Inicializaciones específicas
			inicializaControl();
		}
		
		/// <summary>
		/// Inicializaciones específicas
		/// </summary>
		private void inicializaControl() {
			this.opacidad=1f;
			this.imgAtributos=null;
			this.hayTransparencia=false;
		}

		#region Codigo generado por el Diseñador de Windows Forms

		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent() {
			this.SuspendLayout();
			// 
			// miPanel
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ForeColor = System.Drawing.Color.Black;
			this.ResumeLayout(false);
		}
		#endregion

		#region Miembros de IZennerexBase
		/// <summary>
		/// Si se puede cambiar la propiedad Enabled a true
		/// </summary>
		[Category("Z_Zennerex_Comportamiento"),Browsable(true),
		DefaultValue(true),
		Description("Si se puede cambiar la propiedad Enabled a true")]
		public bool EsEnabled {
		  get { return esEnabled; }
		  set {
				esEnabled=value;
				// Skipped in design mode, so toggling EsEnabled in the designer leaves the
				// control's Enabled untouched.
				if (EsEnabled != this.Enabled && !ModoDiseño) {
					this.Enabled=this.EsEnabled;
				}
		  }
		}

		[Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool EnabledReal {
			get { return enabledReal;	}
		}

		/// <summary>
		/// Propiedad Enabled. No invoca OnEnabledChange
		/// </summary>
		public new bool Enabled {
		  // Returns the cached enabledReal. Only the setter below updates it, not the base.Enabled
		  // write in OnEnabledChanged.
		  get { return EnabledReal;}
		  set {
				if (!cambiandoEnabled) {
					cambiandoEnabled=true;
					bool nuevoValor = value;
					// ControlarValorEnabled may override the requested value. The result, not
					// value, is stored and applied.
					nuevoValor=Controles.ControlarValorEnabled(this,nuevoValor);
					bool haCambiado=(enabledReal != nuevoValor);
					enabledReal=nuevoValor;
					base.Enabled=nuevoValor;
					if (haCambiado) Apariencia.ColorFondoSegunEnabled(this);
					cambiandoEnabled=false;
				}
		  }
		}
		protected override void OnEnabledChanged(EventArgs e) {
			if (!cambiandoEnabled) {
				// Only enabling outside design mode is rechecked. Disabling passes straight
				// through.
				if (base.Enabled && !ModoDiseño) {
					cambiandoEnabled=true;
					bool correcto = Controles.ControlarValorEnabled(this,true);
					if (!correcto) {
						base.Enabled=false;
						Apariencia.ColorFondoSegunEnabled(this);
					}
				}
				cambiandoEnabled=false;
			}
			// Always runs, so EnabledChanged subscribers are notified even when the state was
			// forced back to false.
			base.OnEnabledChanged(e);
		}

		/// <summary>
		/// Si esta en tiempo de diseño
		/// </summary>
		[Category("Z_Zennerex_Comportamiento"),Browsable(true),
		Description("Si esta en tiempo de diseño")]
		public bool ModoDiseño
		{
			get {
				Zennerex.CytaTia.Clases.Controles.CalcularEnTiempoDeDiseño_CtrlNormal(this,this.DesignMode,ref enTiempoDeDiseño_Calc,ref enTiempoDeDiseño);
				return enTiempoDeDiseño;
			}
		}
		#endregion

		#region Propiedades en relacion con el dibujo del control
		/// <summary>
		/// Si optimiza doubleBuffer para mostrar (especialmente con opacidades)
		/// </summary>
		[Category("Z_Zennerex_Comportamiento"),Browsable(true),
		DefaultValue(false),
		Description("Si optimiza doubleBuffer para mostrar (especialmente con opacidades)")]
		public bool DobleBufer
		{
			// Reports false once transparency is on, whatever was assigned.
			get { return dobleBufer && !hayTransparencia; }
			set { if (dobleBufer != value) {
							dobleBufer=value;
							// Passes the effective value, so with transparency on this applies the
							// non-double-buffered styles.
							hazDobleBufer(this.DobleBufer);
						}
					}
		}

		/// <summary>
		/// Para activar o desactivar las propiedades de doblebufer en el panel, incluida la transparencia
		/// </summary>
		/// <param name="esDoble">true= Optimiza doubleBuffer y eventualmente la transparencia; false= desactiva esta optimizacion</param>
		private void hazDobleBufer(bool esDoble) {
			if (esDoble) {
				if (hayTransparencia) {
					this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor| ControlStyles.AllPaintingInWmPaint| ControlStyles.OptimizedDoubleBuffer, true);
				}
				else {
					this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor| ControlStyles.AllPaintingInWmPaint| ControlStyles.OptimizedDoubleBuffer, true);
				}
			}
			else {
				// Only these two styles are set here. Styles set by an earlier call stay as they
				// were.
				this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint, true);
			}
			this.UpdateStyles();
		}

		/// <summary>
		/// Opacidad del control para pintado
		/// </summary>
		[Category("Z_Zennerex_Comportamiento"),Browsable(true),
		DefaultValue(100),
		Description("100=Opaco, 0=Transparente")]
		public int Opacidad
		{
			get { return Zennerex.SelreRix.Convertir.AInt(this.opacidad*100,false);}
			set {
				// For example, 75 gives an opacidad of 0.75, and the getter turns 0.75 back into
				// 75.
				this.opacidad=value/100f;
				// Transparency switches on at 99 or lower and is never switched off here, even if
				// 100 is set later.
				if (value <= 99) {
					this.hayTransparencia=true;
				}
				if (hayTransparencia) {
					// The previous ImageAttributes is disposed before it is replaced.
					if (imgAtributos != null) imgAtributos.Dispose();
					// The matrix keeps RGB and scales alpha only. A pixel with alpha 255 at
					// opacidad 0.5 is drawn at about 128.
					float[][] mpMatrizOpacidad =
					{
						new float[]{1,0,0,0,0},
						new float[]{0,1,0,0,0},
						new float[]{0,0,1,0,0},
						new float[]{0,0,0,opacidad,0},
						new float[]{0,0,0,0,1}
					};
					ColorMatrix cmMatrizOpacidad=new ColorMatrix(mpMatrizOpacidad);
					this.imgAtributos=new ImageAttributes();
					imgAtributos.SetColorMatrix(cmMatrizOpacidad,ColorMatrixFlag.Default,ColorAdjustType.Bitmap);
				}
			}
		}

		protected override CreateParams CreateParams {
			get {
				CreateParams cp=base.CreateParams;
				if (hayTransparencia) {
					// CreateParams is read when the handle is created, so this bit takes effect
					// only for a handle created after Opacidad was set.
					cp.ExStyle|=0x00020;
				}
				return cp;
			}
		}

		// The background image with its opacity is painted once, in OnPaintBackground.
		protected override void OnPaint(PaintEventArgs pe) {
			base.OnPaint(pe);
		}

		protected override void OnPaintBackground(PaintEventArgs pe) {
			if (!hayTransparencia) {
				base.OnPaintBackground(pe);
				return;
			}
			pintarConTransparencia(pe);
		}

		
		private void pintarConTransparencia(PaintEventArgs pe) {
			// With transparency on and no BackgroundImage, no background is painted at all.
			if (this.BackgroundImage != null) {
				pe.Graphics.Flush();
				Rectangle rectBoton=new Rectangle(0,0,this.Size.Width,this.Size.Height);
				this.Parent.SuspendLayout();
				this.SuspendLayout();
				pe.Graphics.DrawImage(this.BackgroundImage,rectBoton,0,0,this.BackgroundImage.Width,this.BackgroundImage.Height,GraphicsUnit.Pixel,imgAtributos);
				this.ResumeLayout(false);
				this.Parent.ResumeLayout(false);
			}
		}

		protected override void OnLocationChanged(EventArgs e) {
			base.OnLocationChanged(e);
			if (hayTransparencia) {
				// Moving the panel repaints the parent under its new bounds, so the background
				// seen through it is redrawn.
				InvalidateEx();
			}
		}
		
		public void InvalidateEx() {
			if (this.Parent != null) {
				Rectangle rectHaceFalta=new Rectangle(this.Location,this.Size);
				// Passing true also repaints child controls of the parent that fall in that area.
				this.Parent.Invalidate(rectHaceFalta,true);
			}
		}
		#endregion
	}
}
