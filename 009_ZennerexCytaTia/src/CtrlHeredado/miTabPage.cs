/*
 * A tab page whose Enabled is routed through an extra check: the public Enabled hides the base
 * one, passes each requested value through Controles.ControlarValorEnabled, stores the result in
 * enabledReal and recolors the background when it changes. OnEnabledChanged catches enablings made
 * through the base property and, outside design mode, switches the page back off if the check
 * fails. The cambiandoEnabled flag stops these two paths from re-entering each other.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using Zennerex.CytaTia.Clases;

namespace Zennerex.CytaTia.CtrlHeredado {

	/// <summary>
	/// TabPage de Zennerex
	/// </summary>
	public class miTabPage : System.Windows.Forms.TabPage, Zennerex.CytaTia.Interfaces.IZennerexBase {
		// Variables generales
		private bool cambiandoEnabled=false;

		// variables de comportamiento
		private bool enTiempoDeDiseño=false; // Propiedad ModoDiseño
		private bool enTiempoDeDiseño_Calc=false; // Propiedad ModoDiseño
		private bool esEnabled=true;
		/// <summary>
		/// Only the Enabled setter writes this, so it may differ from base.Enabled after base-level
		/// changes.
		/// </summary>
		private bool enabledReal=true; // Propiedad enabledReal

		/// <summary>
		/// Constructor
		/// </summary>
		public miTabPage() {
			// requerido para el diseñador
			InitializeComponent();

		}

		#region Codigo generado por el Diseñador de Windows Forms
		private void InitializeComponent() {
			this.SuspendLayout();
			// 
			// miTabPage
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ForeColor = System.Drawing.Color.Black;
			this.UseVisualStyleBackColor = true;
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
		  get { return EnabledReal;}
		  set {
				if (!cambiandoEnabled) {
					// Raised before base.Enabled is set so the OnEnabledChanged that assignment
					// fires skips its own check.
					cambiandoEnabled=true;
					bool nuevoValor = value;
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
				// Only enabling is rechecked; disabling passes through unchanged.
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
				// Both fields go by ref, so the helper can update them in place on every read.
				Zennerex.CytaTia.Clases.Controles.CalcularEnTiempoDeDiseño_CtrlNormal(this,this.DesignMode,ref enTiempoDeDiseño_Calc,ref enTiempoDeDiseño);
				return enTiempoDeDiseño;
			}
		}
		#endregion
	}
}
