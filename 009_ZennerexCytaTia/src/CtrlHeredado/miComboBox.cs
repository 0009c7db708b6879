/*
 * A combo box that runs each change of its enabled state through Controles.ControlarValorEnabled
 * and keeps the outcome in enabledReal. The hiding Enabled setter and the OnEnabledChanged
 * override share the cambiandoEnabled flag, so neither repeats the check while the other is
 * setting base.Enabled. EsEnabled pushes its value into Enabled outside design mode. Text and
 * SelectedIndex drop writes while the control is disposing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia.Interfaces;
using Microsoft.Win32;

namespace Zennerex.CytaTia.CtrlHeredado
{
    public class miComboBox : ComboBox, IZennerexBase
    {
        #region Fields

        /// <summary>
        /// True while either Enabled path is running, so that setting base.Enabled does not re-run
        /// the check in OnEnabledChanged.
        /// </summary>
        private bool cambiandoEnabled;
        private bool enTiempoDeDiseño;
        private bool enTiempoDeDiseño_Calc;
        private bool esEnabled = true;
        private bool enabledReal = true;

        #endregion

        #region Constructors

        public miComboBox()
        {
            InitializeComponent();
        }

        #endregion

        #region Private Methods

        void InitializeComponent()
        {
            SuspendLayout();
            ResumeLayout(false);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Si se puede cambiar la propiedad Enabled a true
        /// </summary>
        [DefaultValue(true)]
        [Description("Si se puede cambiar la propiedad Enabled a true")]
        [Category("Z_Zennerex_Comportamiento")]
        [Browsable(true)]
        public bool EsEnabled
        {
            get { return esEnabled; }
            set
            {
                esEnabled = value;

                // Enabled here returns enabledReal, so the setter runs only when the stored state
                // differs.
                if (EsEnabled != Enabled && !ModoDiseño)
                {
                    Enabled = EsEnabled;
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
        /// Hides Control.Enabled, so code that sets Enabled through a Control or ComboBox reference
        /// skips this setter and is caught only by OnEnabledChanged.
        /// </summary>
        public new bool Enabled
        {
            get { return EnabledReal; }

            set
            {
                if (cambiandoEnabled == false)
                {
                    cambiandoEnabled = true;
                    bool nuevoValor = value;

                    // The requested value can be replaced, so asking for true may still leave the
                    // control disabled.
                    nuevoValor = Controles.ControlarValorEnabled(this, nuevoValor);

                    // Taken before enabledReal is overwritten, so the background is refreshed only
                    // when the stored state really changes.
                    bool cambiado = enabledReal != nuevoValor;

                    enabledReal = nuevoValor;
                    base.Enabled = nuevoValor;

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
                // Only enabling outside design mode is checked; disabling passes through
                // untouched.
                if (base.Enabled && !ModoDiseño)
                {
                    cambiandoEnabled = true;

                    bool nuevoEnabled = Controles.ControlarValorEnabled(this, true);

                    if (!nuevoEnabled)
                    {
                        base.Enabled = false;
                        Apariencia.ColorFondoSegunEnabled(this);
                    }
                }

                cambiandoEnabled = false;
            }

            base.OnEnabledChanged(e);
        }

        /// <summary>
        /// Si esta en tiempo de diseño
        /// </summary>
        [Browsable(true)]
        [Category("Z_Zennerex_Comportamiento")]
        [Description("Si esta en tiempo de diseño")]
        public bool ModoDiseño
        {
            get
            {
                // Both fields go by reference, so the helper can update them and the property
                // returns whatever it left in enTiempoDeDiseño.
                Controles.CalcularEnTiempoDeDiseño_CtrlNormal(
                    this, 
                    DesignMode,
                    ref enTiempoDeDiseño_Calc,
                    ref enTiempoDeDiseño);

                return enTiempoDeDiseño;
            }
        }

        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                // Writes that arrive while the control is disposing are dropped.
                if (!Disposing)
                {
                    base.Text = value;
                }
            }
        }

        public override int SelectedIndex
        {
            get
            {
                return base.SelectedIndex;
            }
            set
            {
                if (!Disposing)
                {
                    base.SelectedIndex = value;
                }
            }
        }

        #endregion


    }
}
