/*
 * A radio button whose enabling goes through Controles.ControlarValorEnabled, which can turn a
 * requested true into false. Apariencia.ColorFondoSegunEnabled recolours the background when the
 * state changes. EsEnabled stores the wanted state and pushes it into Enabled outside design mode.
 * The cambiandoEnabled flag stops the Enabled setter and OnEnabledChanged from re-entering each
 * other, because writing base.Enabled raises the event.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.ComponentModel;
using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia.Interfaces;

namespace Zennerex.CytaTia.CtrlHeredado
{
    public class miRadioButton : RadioButton, IZennerexBase
    {
        #region Constructor
        public miRadioButton()
            : base()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private bool cambiandoEnabled = false;

        #region EsEnabled
        bool esEnabled = true;

        [Description("Si se puede cambiar la propiedad Enabled a true")]
        [Category("Z_Zennerex_Comportamiento")]
        [Browsable(true)]
        [DefaultValue(true)]
        public bool EsEnabled
        {
            get { return esEnabled; }
            set
            {
                esEnabled = value;
                // Compares against the shadowing Enabled, so the check uses the cached enabledReal
                // rather than base.Enabled.
                if ((EsEnabled != Enabled) && !ModoDiseño)
                {
                    Enabled = EsEnabled;
                }
            }
        }
        #endregion

        #region Enabled
        bool enabledReal = true;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public bool EnabledReal
        {
            get { return enabledReal; }
        }

        new public bool Enabled
        {
            // Reports the last value the setter stored, not base.Enabled.
            get { return EnabledReal; }
            set
            {
                if (!cambiandoEnabled)
                {
                    cambiandoEnabled = true;
                    bool nvEnabled = value;
                    // The helper may override the request, for example returning false when true
                    // was asked for.
                    nvEnabled = Controles.ControlarValorEnabled(this, nvEnabled);
                    // Taken before enabledReal is overwritten, so the background is recoloured
                    // only on an actual change.
                    bool seCambia = (enabledReal != nvEnabled);
                    enabledReal = nvEnabled;
                    // This raises OnEnabledChanged, which sees the flag set and only forwards the
                    // event.
                    base.Enabled = nvEnabled;
                    if (seCambia)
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
                // Catches enabling that bypasses the new setter and re-checks it with the helper,
                // forcing the control back off if it is vetoed.
                if (base.Enabled && !ModoDiseño)
                {
                    cambiandoEnabled = true;
                    bool nvEnabled = Controles.ControlarValorEnabled(this, true);
                    if (!nvEnabled)
                    {
                        base.Enabled = false;
                        Apariencia.ColorFondoSegunEnabled(this);
                    }
                }
                cambiandoEnabled = false;
            }
            // The event is forwarded in every path, including re-entrant calls.
            base.OnEnabledChanged(e);
        }
        #endregion

        #region ModoDiseño
        bool enTiempoDeDiseño_Calc = false;
        bool enTiempoDeDiseño = false;

        [Category("Z_Zennerex_Comportamiento")]
        [Browsable(true)]
        [Description("Si esta en tiempo de diseño")]
        public bool ModoDiseño
        {
            get
            {
                Controles.CalcularEnTiempoDeDiseño_CtrlNormal(this, base.DesignMode, ref enTiempoDeDiseño_Calc, ref enTiempoDeDiseño);
                return enTiempoDeDiseño;
            }
        }
        #endregion
    }
}
