/*
 * A menu form built on the generic form that hides or disables its show-form buttons whenever the
 * user's permissions change, and can be opened modal or modeless through ShowDialog_Haz. When
 * MisPermisos changes, the override walks every contained control and applies the admin flag, the
 * privilege level and the file permission to each show-form button. The initialization overrides
 * call the base first, then clear the message area and force the form enabled. With KeyPreview on,
 * Escape closes the menu, but only when it has a parent form.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Zennerex.CytaTia.Clases;
using Zennerex.SelreRix;

namespace Zennerex.CytaTia.CtrlFromulario
{
    public class ZennerexFrMenu : ZennerexFrGenerico
    {
        #region zona codigo generado.

        /// <summary>
        /// Never assigned in this class, so Dispose skips it and only the base disposal runs.
        /// </summary>
        private System.ComponentModel.Container components = null;

        // 23/06/2011 i060 Se usa en ShowDialog_Haz.
        private bool esTipoShowDialog;

        #endregion zona codigo generado.

        #region Constructores y Finalizadores.
 
        public ZennerexFrMenu()
        {
            InitializeComponent();
            inicializaFormulario();
        }

        /// <summary>
        /// Metodo que se llama cuando ya se han destruido la mayoria de los controles.
        /// Así individualmente no debemos Liberar la Memoria de los controles.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) 
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Constructores y Finalizadores.

        #region codigo generado por diseñador

        private void InitializeComponent() 
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZennerexFrMenu));
            this.SuspendLayout();

            this.frZennerexBordeInf.Location = new System.Drawing.Point(0, 501);
            this.frZennerexBordeIzq.Size = new System.Drawing.Size(0,501);
            this.frZennerexBordeDer.Size = new System.Drawing.Size(0,501);
            this.frZennerexBordeCen.Size = new System.Drawing.Size(692,501);

            this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
            this.ClientSize = new System.Drawing.Size(692, 516);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "ZennerexFrMenu";
            this.Text = "Menu";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ZennerexFrMenu_KeyPress);
            this.ResumeLayout(false);
        }

        private void inicializaFormulario()
        {
        }

		#endregion codigo generado por diseñador

		#region Eventos de formulario.

		/// <summary>
		/// The base handling runs first, so the button pass below sees the permission set that has
		/// just been applied.
		/// </summary>
		protected override void MisPermisos_OnChanged()
		{
			base.MisPermisos_OnChanged ();
			trataPermisos_BotonesMuestraForm();
			Zennerex.SelreRix.Sistema.ConsumeEventos();
		}

        /// <summary>
        /// Trata los permisos a los controles ZennerexCtrlBoton_MuestraForm.
        /// </summary>
		private void trataPermisos_BotonesMuestraForm()
		{
			// Without a permissions object nothing is touched, and every button keeps its designer
			// state.
			if (this.MisPermisos != null)
			{
                ArrayList lista = InfoControl.dameListaControlesEn(this);
                int nroControles = lista.Count;
                for (int i = 0; i < nroControles; i++)
                {
                    object unControl = lista[i];
                    if (unControl is Zennerex.CytaTia.CtrlVarios.ZennerexCtrlBoton_MuestraForm)
                    {
                        Zennerex.CytaTia.CtrlVarios.ZennerexCtrlBoton_MuestraForm btn = (Zennerex.CytaTia.CtrlVarios.ZennerexCtrlBoton_MuestraForm)unControl;
                        string fichero = btn.FicheroNombre;
                        bool Flg_SoloAdministrador = btn.Flg_SoloAdministrador;
                        int Flg_NivelPrivilegiosUsuario = btn.Flg_NivelPrivilegiosUsuario;
                        // These checks only hide or disable and never re-enable, so a button
                        // turned off under an earlier permission set stays off after a later
                        // change.
                        if (Flg_SoloAdministrador){
                            if (!MisPermisos.UsuarioEsAdm){
                                btn.Visible = false;
                                btn.Enabled = false;
                            }
                        }
                        // Level 0 skips the check. Level 99 on an admin-only button also skips it
                        // and leaves the admin check alone in charge. For example, level 5 or a
                        // non-admin level 99 goes to TengoNivelSuficiente.
                        if (Flg_NivelPrivilegiosUsuario >= 1 && (Flg_NivelPrivilegiosUsuario < 99 || !Flg_SoloAdministrador))
                        {
                            if (!MisPermisos.TengoNivelSuficiente(Flg_NivelPrivilegiosUsuario))
                            {
                                btn.Visible = false;
                                btn.Enabled = false;
                            }
                        }
                        // A blank file name skips this check. A file the user may not view only
                        // disables the button and leaves it visible.
                        if (fichero.Trim() != "" && !MisPermisos.Fichero_PuedoVer(fichero))
                        {
                            btn.Enabled = false;
                        }
                    }
                }
			}
		}


        /// <summary>
        /// Inicializa lo necesario antes de que el formulario sea operativo.
        /// </summary>
        /// <param name="flags"></param>
		public override void Inicializacion_AntesInicializar(System.Collections.SortedList flags)
		{
			base.Inicializacion_AntesInicializar (flags);
            Depurar.trazaFormatoIni(this, "Menu");
        }
        
		public override void Inicializacion_DespuesInicializar()
        {
            base.Inicializacion_DespuesInicializar();

            // This runs after the base initialization, so the menu starts with an empty message
            // and forced enabled whatever the base set.
            PonMensaje_Vacia();
            
            this.EnabledATrue_Forzando();

            Zennerex.SelreRix.Sistema.ConsumeEventos();
        }
        
        public override void Finalizacion_DespuesDeSalir()
		{
			base.Finalizacion_DespuesDeSalir();
		}

		#endregion Eventos de formulario.

        #region Metodos públicos del formulario.

        /// <summary>
        /// Muestra el formulario, de forma modal o no.
        /// </summary>
        /// <param name="tipoShowDialog"></param>
        /// <returns></returns>
        internal System.Windows.Forms.DialogResult ShowDialog_Haz(bool tipoShowDialog)
        {
            System.Windows.Forms.DialogResult resultado = DialogResult.None;
            // The mode is kept in a field so it stays known after the call returns.
            this.esTipoShowDialog = tipoShowDialog;
            this.EsEnabled = true;
            if (this.esTipoShowDialog)
            {
                // The form is hidden first because WinForms refuses ShowDialog on a form that is
                // already visible.
                if (this.Visible)
                {
                    this.Visible = false;
                }
                resultado = ShowDialog();
            }
            else
            {
                // The modeless path returns at once with DialogResult.None, so callers get a real
                // result only from the modal path.
                Show();
                TopLevel = true;
            }
            Zennerex.SelreRix.Sistema.ConsumeEventos();
            return resultado;
        }

        #endregion Metodos públicos del formulario.

        #region Eventos internos.

        /// <summary>
        /// Evento que se produce cuando se ha pulsado una tecla.
        /// </summary>
        private void ZennerexFrMenu_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!this.ModoDiseño)
            {
                char key = e.KeyChar;
                // Character 27 is Escape. Without a parent form the key is left unhandled and the
                // menu stays open.
                if (key == (char)27)
                {
                    if (this.FormularioPadre != null)
                    {
                        e.Handled = true;
                        this.Close();
                    }
                }
            }
        }

        #endregion Eventos internos.
    }
}
