using System;
using System.ComponentModel;
using System.Windows.Forms;

using Zennerex.CytaTia.Interfaces;

namespace Zennerex.CytaTia.CtrlHeredado
{
    public class miRichTextBox :RichTextBox,IZennerexBase
    {
        //El contructor
        public miRichTextBox()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.ResumeLayout(false);
        }

        //-------------------------------------------------

        //Propiedades para el comportamiento de la enabledad

        //La que está hecha para habilitar y deshabilitar

        private bool esEnabled = true;
        [Browsable(true),
            Category("Z_Zennerex_Comportamiento"),
            Description("Si se puede cambiar la propiedad Enabled a true"),
            DefaultValue(true)]
        public bool EsEnabled
        {
            get
            {
                return esEnabled;
            }
            set
            {
                esEnabled = value;

                // In the designer only the stored flag changes, so the designer never alters the
                // control's real Enabled.
                if (EsEnabled != Enabled && !ModoDiseño)
                {
                    Enabled = EsEnabled;
                }
            }
        }

        //La que está hecha en la programación

        //La programación la utiliza para controlar si está habilitado o no
        private bool cambiandoEnabled;
        private bool enabledReal = true;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            Browsable(false)]
        public bool EnabledReal
        {
            get
            {
                return enabledReal;
            }
        }

        //LA PROPIEDAD PARA TODOS
        //Deja pasar la enabledad que le indican
        //Cuando zennerex no quiere, no la deja pasar
        public new bool Enabled
        {
            get
            {
                // Returns the value after the veto, which can differ from the requested one and
                // from base.Enabled.
                return EnabledReal;
            }
            set
            {
                // cambiandoEnabled blocks re-entry: base.Enabled raises OnEnabledChanged, and the
                // checker or colour update may set Enabled again; nested sets while the flag is up
                // are dropped.
                if (!cambiandoEnabled)
                {
                    cambiandoEnabled = true;
                    bool v = value;

                    //Si no se permite mostrar
                    v = CytaTia.Clases.Controles.ControlarValorEnabled(this, v);

                    // Colour is refreshed only when the stored state flips, e.g. true to false,
                    // not on every repeated set.
                    var cambiado = !(enabledReal == v);
                    enabledReal = v;
                    base.Enabled = v;

                    if (cambiado)
                    {
                        CytaTia.Clases.Apariencia.ColorFondoSegunEnabled(this);
                    }

                    cambiandoEnabled = false;
                }
            }
        }

        /// <summary>
        /// Catches changes that bypass the new Enabled property, such as base-typed references or a
        /// parent container; if the control turns on, the application is asked again and may turn
        /// it back off.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            if (!cambiandoEnabled)
            {
                if (base.Enabled && !ModoDiseño)
                {
                    cambiandoEnabled = true;
                    //Si no se permite mostrar
                    bool v = CytaTia.Clases.Controles.ControlarValorEnabled(this, true);

                    if (!v)
                    {
                        base.Enabled = false;
                        CytaTia.Clases.Apariencia.ColorFondoSegunEnabled(this);
                    }
                }

                // Reset sits outside the inner block so the flag is always cleared, even when
                // nothing was vetoed.
                cambiandoEnabled = false;
            }

            base.OnEnabledChanged(e);
        }

        //-------------------------------------

        //Para saber si está en tiempo de diseño o de ejecució

        private bool enTiempoDeDiseño;
        private bool enTiempoDeDiseño_Calc = false;
        [Browsable(true),Description("Si esta en tiempo de diseño"),Category("Z_Zennerex_Comportamiento")]
        public bool ModoDiseño
        {
            get
            {
                // The helper receives both fields by ref and fills them.
                Zennerex.CytaTia.Clases.Controles.CalcularEnTiempoDeDiseño_CtrlNormal(this,DesignMode, ref enTiempoDeDiseño_Calc, ref enTiempoDeDiseño);
                return enTiempoDeDiseño;
            }
        }

    }
}
