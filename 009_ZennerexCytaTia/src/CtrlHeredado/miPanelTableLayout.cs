using System;
using System.ComponentModel;


namespace Zennerex.CytaTia.CtrlHeredado
{
	/// <summary>
	/// Table layout panel with the same Enabled, EsEnabled and design-mode rules as the other
	/// controls implementing IZennerexBase.
	/// </summary>
	public class miPanelTableLayout : System.Windows.Forms.TableLayoutPanel, Zennerex.CytaTia.Interfaces.IZennerexBase
	{
		private bool cambiandoEnabled;
		private bool enTiempoDeDiseño;
		private bool enTiempoDeDiseño_Calc;
		private bool esEnabled = true;
		private bool enabledReal = true;

		#region constructores / destructor


		public miPanelTableLayout()
		{
			InitializeComponent();
			this.inicializaControl();
		}


		private void inicializaControl()
		{
		}


		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// miPanelTableLayout
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ForeColor = System.Drawing.Color.Black;
			this.ResumeLayout(false);

		}

		#endregion



		[DefaultValue(true)]
		[Category("Z_Zennerex_Comportamiento")]
		[Browsable(true)]
		[Description("Si se puede cambiar la propiedad Enabled a true")]
		public bool EsEnabled {
			get {
				return this.esEnabled;
			}
			set {
				// Storing the veto alone is not enough; it is applied at once through Enabled,
				// except in the designer.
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
		/// Shadows Control.Enabled so every request passes through ControlarValorEnabled; callers
		/// through a Control reference bypass this setter and are handled in OnEnabledChanged.
		/// </summary>
		public new bool Enabled {
			get {
				return this.EnabledReal;
			}
			set {
				// The guard stops the OnEnabledChanged raised by base.Enabled from re-filtering
				// the same change.
				if (!this.cambiandoEnabled) {

					this.cambiandoEnabled = true;

					bool valor = value;

					// importante mirar si por circunstancias esta codigo no llega a cuadrar... no pondra nada en 
					// el Enabled correctamente (ni en ENabledReal)... más vale asegurar la propiedad
					// del propio control.
					valor = Zennerex.CytaTia.Clases.Controles.ControlarValorEnabled(this, valor);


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


		/// <summary>
		/// Re-checks only transitions to enabled outside the designer; if the rules refuse,
		/// base.Enabled is set back to false.
		/// </summary>
		protected override void OnEnabledChanged(EventArgs e)
		{
			if (!this.cambiandoEnabled) {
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

				// Reset also when nothing was checked, so the guard never stays set.
				this.cambiandoEnabled = false;

			}

			base.OnEnabledChanged(e);
		}

		[Browsable(true)]
		[Category("Z_Zennerex_Comportamiento")]
		[Description("Si esta en tiempo de diseño")]
		public bool ModoDiseño {
			get {
				// Cached after the first read; see CalcularEnTiempoDeDiseño_CtrlNormal.
				Zennerex.CytaTia.Clases.Controles.CalcularEnTiempoDeDiseño_CtrlNormal(this, base.DesignMode, ref this.enTiempoDeDiseño_Calc, ref this.enTiempoDeDiseño);

				return this.enTiempoDeDiseño;
			}
		}

	} // fin clase
} // fin namespace Zennerex.CytaTia.CtrlHeredado
