/*
 * A label that keeps its own enabled flag beside the base one and routes every enable request
 * through Controles.ControlarValorEnabled, which can turn a request to enable into a disabled
 * state. When the state changes, the background colour is refreshed through
 * Apariencia.ColorFondoSegunEnabled. EsEnabled forwards its value to Enabled outside design mode.
 * Writing base.Enabled raises OnEnabledChanged, so the cambiandoEnabled flag keeps the setter and
 * the event handler from re-running each other's check. It can also reset mouse tracking on hover.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Zennerex.CytaTia.Clases;

namespace Zennerex.CytaTia.CtrlHeredado
{
    // http://www.microsoft.com/spanish/msdn/articulos/archivo/201258/voices/DN201258.asp
    /// <summary>
    /// Etiqueta heredada
    /// </summary>
    public class miLabel : System.Windows.Forms.Label, Zennerex.CytaTia.Interfaces.IZennerexBase
    {
        /// <summary>
        /// Set while the setter or the event handler writes base.Enabled, so that the nested
        /// OnEnabledChanged skips its own check.
        /// </summary>
        private bool cambiandoEnabled = false;

        public miLabel() : base()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // miLabel
            //
            this.ResumeLayout(false);

        }

        
        private bool esEnabled = true;
        /// <summary>
        /// Si se puede cambiar la propiedad Enabled a true
        /// </summary>        
        [Browsable(true), DefaultValue(true), Category("Z_Zennerex_Comportamiento"),
        Description("Si se puede cambiar la propiedad Enabled a true")]
        public bool EsEnabled
        {
            get
            {
                return esEnabled;
            }
            set
            {
                esEnabled = value;

                // Compares against the overridden Enabled, which returns enabledReal rather than
                // base.Enabled; design mode is skipped so the designer's value is left alone.
                if (this.EsEnabled != this.Enabled && !ModoDiseño)
                {
                    this.Enabled = EsEnabled;
                }

            }

        }

        /// <summary>
        /// Value last stored by the Enabled setter, and the value the Enabled getter returns.
        /// </summary>
        private bool enabledReal = true;
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool EnabledReal
        {
            get
            {
                return enabledReal;
            }
        }


        /// <summary>
        /// Cambiar propiedad Enabled
        /// </summary>
        public new bool Enabled
        {
            get
            {
                return this.EnabledReal;

            }
            set
            {
                if (!cambiandoEnabled)
                {
                    cambiandoEnabled = true;

                    bool nuevoEnabled = value;
                    // The helper may replace the requested value. For example, a request of true
                    // that the helper answers with false leaves both enabledReal and base.Enabled
                    // false.
                    nuevoEnabled = Clases.Controles.ControlarValorEnabled(this, nuevoEnabled);

                    // Worked out before the writes, and true if either copy differs, so the colour
                    // is also refreshed when only base.Enabled had drifted.
                    bool cambiado = enabledReal != nuevoEnabled || base.Enabled != nuevoEnabled;

                    enabledReal = nuevoEnabled;
                    base.Enabled = nuevoEnabled;

                    if (cambiado)
                    {
                        Apariencia.ColorFondoSegunEnabled(this);
                    }                    

                    cambiandoEnabled = false;
                }

            }

        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            if (!cambiandoEnabled)
            {

                // No entrar si cambia EsEnabled (ya que entonces es cambiarlo en real) ni en tiempo de diseño
                if (base.Enabled && !ModoDiseño)
                {
                    // Only a change to enabled outside design mode is checked: the helper is asked
                    // whether true is allowed, and if it is not, base.Enabled is reverted to
                    // false.
                    cambiandoEnabled = true;
                    bool resEsEnab =
                        Clases.Controles.ControlarValorEnabled(this, true);
                    if (!resEsEnab)
                    {
                        base.Enabled = false;

                        Apariencia.ColorFondoSegunEnabled(this);
                    }

                }
                cambiandoEnabled = false;
            }

            // The base event is raised in every case, including after a revert.
            base.OnEnabledChanged(e);




        }


        private bool enTiempoDeDiseño;
        private bool enTiempoDeDiseño_Calc;
        /// <summary>
        /// Si esta en tiempo de diseño
        /// </summary>
        [Browsable(true), Category("Z_Zennerex_Comportamiento"),
        Description("Si esta en tiempo de diseño")]
        public bool ModoDiseño
        {
            get
            {
                // The helper receives DesignMode and both backing fields by reference, and the
                // getter returns whatever it leaves in enTiempoDeDiseño.
                Clases.Controles.CalcularEnTiempoDeDiseño_CtrlNormal(this,
                    this.DesignMode, ref enTiempoDeDiseño_Calc, ref enTiempoDeDiseño);

                return enTiempoDeDiseño;
            }
        }


        private bool reset_MouseEventArgs;
        /// <summary>
        /// Si se resetea MouseEventArgs al hacer MouseHover
        /// </summary>
        [Browsable(true), Category("Z_Zennerex_Comportamiento"),
        Description("Si se resetea MouseEventArgs al hacer MouseHover"), DefaultValue(false)]
        public bool Reset_MouseEventArgs
        {
            set
            {
                reset_MouseEventArgs = value;
            }
            get
            {
                return reset_MouseEventArgs;
            }
        }


        

        protected override void OnMouseHover(EventArgs e)
        {
            base.OnMouseHover(e);
            if (reset_MouseEventArgs)
            {
                // Lets MouseHover fire again without the pointer first leaving the control.
                ResetMouseEventArgs();
            }
        }





    }
}
