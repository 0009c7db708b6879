/*
 * A TextBox whose Enabled property reports a tracked value, enabledReal, and runs every change
 * through Clases.Controles.ControlarValorEnabled, which can overrule the requested state. The
 * Enabled setter and OnEnabledChanged share the cambiandoEnabled flag, so the base.Enabled
 * assignments they make do not re-run each other's checks. EsEnabled stores its own value and,
 * outside design mode, pushes it into Enabled.
 */
using System;

using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia.Interfaces;

namespace Zennerex.CytaTia.CtrlHeredado
{
    public class miTextBox : System.Windows.Forms.TextBox, IZennerexBase
    {
        /// <summary>
        /// True while a change to Enabled is being applied, so the OnEnabledChanged that
        /// base.Enabled raises skips its own validation.
        /// </summary>
        private bool cambiandoEnabled = false;
        private bool enTiempoDeDiseño = false;
        private bool enTiempoDeDiseño_Calc = false;
        private bool esEnabled = true;
        private bool enabledReal = true;

        public miTextBox()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);
        }

        #region Propiedades Personalizadas

        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Category("Z_Zennerex_Comportamiento"),
        System.ComponentModel.Description("Si se puede cambiar la propiedad Enabled a true"),
        System.ComponentModel.Browsable(true)]
        public bool EsEnabled
        {
            get { return esEnabled; }
            set
            {
                esEnabled = value;
                // Enabled returns enabledReal rather than base.Enabled, so that is what is
                // compared here; in design mode only the stored value changes.
                if ((EsEnabled != this.Enabled) && (this.ModoDiseño == false))
                {
                    this.Enabled = this.EsEnabled;
                }
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility
            (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public bool EnabledReal { get { return enabledReal; } }

        public new bool Enabled
        {
            get
            {
                return EnabledReal;
            }
            set
            {
                if (this.cambiandoEnabled == false)
                {
                    cambiandoEnabled = true;

                    bool eNuevo = value;
                    // The requested value can be replaced here, so setting true may still leave
                    // the control disabled.
                    eNuevo = Clases.Controles.ControlarValorEnabled(this, eNuevo);

                    // The background is refreshed only when the applied value differs from the
                    // previous one; setting the same value still reassigns base.Enabled.
                    bool guardarY_RefrescarColor = !(enabledReal == eNuevo);
                    enabledReal = eNuevo;

                    base.Enabled = eNuevo;
                    if (guardarY_RefrescarColor)
                    {
                        Clases.Apariencia.ColorFondoSegunEnabled(this);
                    }

                    cambiandoEnabled = false;
                }
            }
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            if (this.cambiandoEnabled == false)
            {
                // Only an outside switch to enabled is checked again; disabling is accepted as it
                // is, and nothing is checked in design mode.
                if ((base.Enabled == true) && (this.ModoDiseño == false))
                {
                    cambiandoEnabled = true; //Para evitar que se quede en bucle si el valor no se acepta!

                    bool eValidate = Clases.Controles.ControlarValorEnabled(this, true);
                    if (eValidate == false)
                    {
                        base.Enabled = false;
                        Clases.Apariencia.ColorFondoSegunEnabled(this);
                    }
                }
                
                // Keeps enabledReal in step with a change made directly on the base control.
                enabledReal = base.Enabled;
                cambiandoEnabled = false;
            }

            // The base event is raised in every case, including the nested call triggered from the
            // Enabled setter.
            base.OnEnabledChanged(e);
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("Si esta en tiempo de diseño"),
         System.ComponentModel.Category("Z_Zennerex_Comportamiento")]
        public bool ModoDiseño
        {
            get
            {
                // Recomputed on each read, with both fields passed by reference so the helper can
                // update them.
                Zennerex.CytaTia.Clases.Controles.CalcularEnTiempoDeDiseño_CtrlNormal(this
                    , this.DesignMode
                    , ref enTiempoDeDiseño_Calc, ref enTiempoDeDiseño);
                return enTiempoDeDiseño;
            }
        }

        #endregion Propiedades Personalizadas
    }
}
