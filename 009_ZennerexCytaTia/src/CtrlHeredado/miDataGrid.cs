/*
 * A DataGrid that keeps its own enabled state and lets a shared rule in Controles refuse enabling.
 * The Enabled setter runs the requested value through Controles.ControlarValorEnabled, stores the
 * result, passes it to the base control and repaints the background through Apariencia only when
 * the stored value changed. OnEnabledChanged catches enabling that bypasses the setter and turns
 * it back off when the rule refuses. The cambiandoEnabled flag keeps these two paths from
 * re-entering each other.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia.Interfaces;

namespace Zennerex.CytaTia.CtrlHeredado
{
    public class miDataGrid : DataGrid, IZennerexBase
    {
        public miDataGrid()
            : base()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            ((ISupportInitialize)this).BeginInit();
            this.SuspendLayout();
            ((ISupportInitialize)this).EndInit();
            this.ResumeLayout(false);
        }

        //Propiedades de IZennerexBase
        #region IZennerexBase

        #region Comportamiento y apariencia del control

        //API:3,(D)
        private bool esEnabled = true;
        [Category("Z_Zennerex_Comportamiento"), Browsable(true)]
        [Description("Si se puede cambiar la propiedad Enabled a true")]
        [DefaultValue(true)]
        public bool EsEnabled
        {
            get { return esEnabled; }
            set
            {
                esEnabled = value;

                // Compares with the overriding Enabled, which returns EnabledReal rather than
                // base.Enabled; at design time the value is only stored.
                if (EsEnabled != Enabled && !ModoDiseño)
                {
                    Enabled = EsEnabled;
                }
            }
        }

        //API:4,(D)
        private bool enabledReal = true;
        [Browsable(false), DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public bool EnabledReal { get { return enabledReal; } }
        //API:5, Enabled: Permite le Enabled considerando las ConEnabledValorObligatorio
        public new bool Enabled
        {
            get { return EnabledReal; }
            set
            {
                // Assigning base.Enabled below raises OnEnabledChanged, and this flag makes that
                // handler skip its own check.
                if (!cambiandoEnabled)
                {
                    cambiandoEnabled = true;
                    bool elValor = value;

                    // The rule may return false even when true was requested, and only its result
                    // is stored.
                    elValor = Controles.ControlarValorEnabled(this, elValor);

                    bool cambInt = enabledReal != elValor;
                    enabledReal = elValor;

                    base.Enabled = elValor;
                    // Example: enabledReal is true and the rule returns false, so cambInt is true
                    // and the background is recolored; a second false leaves it alone.
                    if (cambInt) { Zennerex.CytaTia.Clases.Apariencia.ColorFondoSegunEnabled((IZennerexBase)this); }

                    cambiandoEnabled = false;
                }
            }
        }
        protected override void OnEnabledChanged(System.EventArgs e)
        {
            if (!cambiandoEnabled)
            {
                // Only an outside switch to enabled is checked, while disabling passes through
                // untouched.
                if (base.Enabled && !ModoDiseño)
                {   // INTENTAN poner a Enabled=true y no estamos modificando.
                    cambiandoEnabled = true;

                    bool elValor = Clases.Controles.ControlarValorEnabled(this, true);

                    if (!elValor)
                    {
                        base.Enabled = false;
                        Zennerex.CytaTia.Clases.Apariencia.ColorFondoSegunEnabled((IZennerexBase)this);
                    }

                    cambiandoEnabled = false;
                }

            }
            base.OnEnabledChanged(e);
        }
        private bool cambiandoEnabled;

        #endregion

        #region Gestion en tiempo de diseño (ModoDiseño)
        private bool enTiempoDeDiseño_Calc = false;
        private bool enTiempoDeDiseño = false;
        [Category("Z_Zennerex_Comportamiento"), Browsable(true)]
        [Description("Si esta en tiempo de diseño")]
        public bool ModoDiseño
        {
            get
            {
                // The helper writes enTiempoDeDiseño through ref on every read, given
                // base.DesignMode and the _Calc field.
                Zennerex.CytaTia.Clases.Controles.CalcularEnTiempoDeDiseño_CtrlNormal(this, base.DesignMode, ref enTiempoDeDiseño_Calc, ref enTiempoDeDiseño);
                return enTiempoDeDiseño;
            }
        }
        #endregion

        #endregion
    }
}
