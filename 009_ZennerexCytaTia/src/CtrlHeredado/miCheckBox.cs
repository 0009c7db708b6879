/*
 * A WinForms check box whose Enabled property is shadowed so each request passes through
 * Controles.ControlarValorEnabled before reaching the base control. The approved value is kept in
 * enabledReal, and both Enabled and EnabledReal read it back. EsEnabled stores the wanted state
 * and, outside design mode, pushes it into Enabled. OnEnabledChanged re-checks enables made
 * directly on the base control, and cambiandoEnabled keeps the setter and handler from re-entering
 * each other.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Zennerex.CytaTia.Clases;

namespace Zennerex.CytaTia.CtrlHeredado
{
    public class miCheckBox : System.Windows.Forms.CheckBox, Zennerex.CytaTia.Interfaces.IZennerexBase
    {
        /// <summary>
        /// Set while the Enabled setter or OnEnabledChanged writes base.Enabled, so the nested
        /// OnEnabledChanged call skips its check.
        /// </summary>
        private bool cambiandoEnabled = false;
        /// <summary>
        /// Passed by ref to CalcularEnTiempoDeDiseño_CtrlNormal in ModoDiseño, which returns
        /// enTiempoDeDiseño afterwards.
        /// </summary>
        private bool enTiempoDeDiseño = false, enTiempoDeDiseño_Calc = false;
        private bool esEnabled = true;      bool enabledReal = true;

        public miCheckBox()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);

        }

        [Description("Si se puede cambiar la propiedad Enabled a true")]
        [Browsable(true)]
        [DefaultValue(true)]
        [Category("Z_Zennerex_Comportamiento")]
        public bool EsEnabled
        {
            get { return esEnabled; }
            set
            {
                esEnabled = value;

                // In design mode only the stored flag changes, leaving the control's state as set
                // in the designer.
                if (EsEnabled != this.Enabled && !this.ModoDiseño)
                {
                    this.Enabled = this.EsEnabled;
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public bool EnabledReal
        {
            get { return enabledReal; }
        }

        /// <summary>
        /// true si el control es habilitado
        /// </summary>
        public new bool Enabled
        {
            get { return EnabledReal; }
            set
            {
                if (!cambiandoEnabled)
                {
                    cambiandoEnabled = true;

                    bool val = value;
                    // The helper may return a different value than requested, and that value is
                    // what gets applied.
                    val = Zennerex.CytaTia.Clases.Controles.ControlarValorEnabled(this, val);

                    // Example: enabledReal true and val false make cambio true, so the background
                    // is recolored; a second false leaves cambio false and skips it.
                    Boolean cambio = (enabledReal == val) == false;
                    enabledReal = val;
                    base.Enabled = val;
                    if (cambio)
                    {
                        Zennerex.CytaTia.Clases.Apariencia.ColorFondoSegunEnabled(this);
                    }

                    cambiandoEnabled = false;
                }
            }
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            if (!cambiandoEnabled)
            {
                // Only enables are re-checked; disables pass through unchanged.
                if (base.Enabled && !this.ModoDiseño)
                {
                    cambiandoEnabled = true;

                    Boolean val = CytaTia.Clases.Controles.ControlarValorEnabled(this, true);
                    if (!val)
                    {
                        base.Enabled = false;
                        Zennerex.CytaTia.Clases.Apariencia.ColorFondoSegunEnabled(this);
                    }

                    cambiandoEnabled = false;
                }
            }

            // Runs in every case, so EnabledChanged subscribers are still notified.
            base.OnEnabledChanged(e);
        }

        [Description("Si esta en tiempo de diseño")]
        [Category("Z_Zennerex_Comportamiento")]
        [Browsable(true)]
        public bool ModoDiseño
        {
            get
            {
                // calcula si esta en tiempo de diseño si todavia no calculo
                CytaTia.Clases.Controles.CalcularEnTiempoDeDiseño_CtrlNormal(this, this.DesignMode, ref enTiempoDeDiseño_Calc, ref enTiempoDeDiseño);
                return enTiempoDeDiseño;
            }
        }
    }
}
