using System;
using System.Windows.Forms;
using System.ComponentModel;

using Zennerex.CytaTia.Clases;

namespace Zennerex.CytaTia.CtrlHeredado
{
	/// <summary>
	/// Group box whose enabled state and background colour follow the rules in Controles and
	/// Apariencia.
	/// </summary>
	public class miGroupBox : System.Windows.Forms.GroupBox, Interfaces.IZennerexBase
	{

		private bool cambiandoEnabled;
		private bool enTiempoDeDiseño;
		private bool enTiempoDeDiseño_Calc;

		private bool esEnabled = true;
		private bool enabledReal = true;

		public miGroupBox()
		{
			InitializeComponent();

			this.inicializaControl();

		}


		private void inicializaControl()
		{
			//Segunda parte de las necesarias para el doble buffer
			//http://www.codeproject.com/cs/miscctrl/pdc.asp
			this.SetStyle(ControlStyles.ResizeRedraw
				| ControlStyles.AllPaintingInWmPaint
				| ControlStyles.OptimizedDoubleBuffer, true);
			this.UpdateStyles();
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();

			this.BackColor = System.Drawing.Color.White;
			this.ForeColor = System.Drawing.Color.Black;

			this.ResumeLayout(false);
		}



		#region "propiedades"


		#region "2.009 Propiedades de comportamiento y ficheros"

		[CategoryAttribute("Z_Zennerex_Comportamiento")]
		[DescriptionAttribute("Si se puede cambiar la propiedad Enabled a true")]
		[Browsable(true)]
		[DefaultValueAttribute(true)]
		public bool EsEnabled
		{
			get { return this.esEnabled; }
			set
			{
				this.esEnabled = value;

				// Esto estaba sin comprobar si se estaba en tiempo de diseño.
				// Ya que se queda en Enabled = false porque la propiedad esta a FALSE por defecto
				if (this.EsEnabled != this.Enabled && !this.ModoDiseño)
				{
					Enabled = this.EsEnabled;
				}
			}
		}

		[BrowsableAttribute(false)]
		[DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public bool EnabledReal { get { return this.enabledReal; } }

		/// <summary>
		/// Hides Control.Enabled so every change goes through ControlarValorEnabled; the getter
		/// returns the stored enabledReal, not base.Enabled.
		/// </summary>
		public new bool Enabled
		{
			get { return this.EnabledReal; }
			set
			{
				// Re-entry guard: setting base.Enabled raises OnEnabledChanged, which would
				// otherwise run the check again and can recurse.
				if (!this.cambiandoEnabled)
				{
					this.cambiandoEnabled = true;

					bool valorEntrada = value;

					// The requested value may be overridden here, so enabledReal can end up false
					// even when true was asked for.
					bool valorNuevo = CytaTia.Clases.Controles.ControlarValorEnabled(this, valorEntrada);

					//En tiempo de diseño siempre pasa

					bool solicitaCambiarColor = (this.enabledReal != valorNuevo || base.Enabled != valorNuevo);

					// enabledReal is written before base.Enabled so code reacting to the change
					// already reads the new value.
					this.enabledReal = valorNuevo;
					base.Enabled = valorNuevo;

					// The background is recoloured only when the effective value actually changed,
					// not on every assignment.
					if (solicitaCambiarColor)
					{
						Clases.Apariencia.ColorFondoSegunEnabled(this);
					}

					this.cambiandoEnabled = false;
				}

			}
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			// Only runs its check when the change came from outside the Enabled setter.
			if (!this.cambiandoEnabled)
			{
				// 2.008.02
				// Este IF estaba por fuera del IF de !this.cambiandoEnabled
				// Pero deberia ser asi para que no entrara si alguna parte del reperitorio de codigos
				// esta haciendo un cambio. Por ejemplo:
				// Al cambiar el Enabled del panel a causa de activarnos el estado inactivo
				// No deberia generarse el evento del enabled del panel ya que el proceso de activación
				// ira enabled por enabled sin necesidad de consultar el evento de enabled del panel pues 
				// ya estaran controlados por los permisos y el estado del formulario
				if (base.Enabled && !this.ModoDiseño)
				{
					// Cuado cambia a true debemos validar que no tenemos que cambiarlo por culpa del formulario
					if (!this.cambiandoEnabled)
					{
						//Para evitar la daga a stackoverflow y damos la orden de saliente
						this.cambiandoEnabled = true;

						bool resEnabelado = Clases.Controles.ControlarValorEnabled(this, true);

						if (!resEnabelado)
						{
							//Lio de enabled y color
							base.Enabled = false;
							Clases.Apariencia.ColorFondoSegunEnabled(this);
						}
					} //fin if !this.cambiandoEnabled
				}
				// Cleared on every outside change, including ones that skipped the check.
				this.cambiandoEnabled = false;
			}
			base.OnEnabledChanged(e);
		}

		[BrowsableAttribute(true)]
		[DescriptionAttribute("Si esta en tiempo de diseño")]
		[CategoryAttribute("Z_Zennerex_Comportamiento")]
		public bool ModoDiseño
		{
			get
			{
				// The helper caches its result through the two ref flags, so later reads reuse the
				// stored value.
				Clases.Controles.CalcularEnTiempoDeDiseño_CtrlNormal(this, this.DesignMode, ref this.enTiempoDeDiseño_Calc, ref this.enTiempoDeDiseño);
				return this.enTiempoDeDiseño;
			}
		}
		#endregion
		#endregion

	}
}
