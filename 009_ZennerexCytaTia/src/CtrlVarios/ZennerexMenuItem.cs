using System;
using System.ComponentModel;

using Zennerex.CytaTia.CtrlFromulario;
using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia.Clases.Enumeradores;

namespace Zennerex.CytaTia.CtrlVarios
{
	/// <summary> Version basada en System.Windows.Forms.MenuItem como Base del MenuItem para Zennerex.
	/// </summary>
	public class ZennerexMenuItem : System.Windows.Forms.MenuItem
	{
		/// <summary> Constructor de la clase.
		/// </summary>
		public ZennerexMenuItem()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}//fin_constructor.
        
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}//fin_Dispose;
        
		private void InitializeComponent()
		{
		}//fin_InitializeComponent.

		#region Propiedades.

		/// <summary> Si solo es accesible por el administrador.
		/// </summary>
		[Description("Si solo es visible para el administrador")]
		[DefaultValue(false), Browsable(true), Category("Z_Zennerex")]
		public bool Flg_SoloAdministrador
		{
			get {return flg_SoloAdministrador;}
			set {flg_SoloAdministrador = value;}
		}//fin_Flg_SoloAdministrador.
		private bool flg_SoloAdministrador;

		/// <summary> Nivel de usuario requerido
		/// </summary>
		[Description("Nivel minimo de usuario para poder acceder. Ej: 99-Superusuario; 60-Jefe personal; 40-Encargado oficina; 20-Recepcion"),
		DefaultValue(0), Browsable(true), Category("Z_Zennerex")]
		public int Flg_NivelPrivilegiosUsuario
		{
			get
			{
				// Only administrator items report 99; the stored value is kept for when the flag
				// is cleared.
				int nivel = flg_NivelPrivilegiosUsuario;

				//si solo es accesible para el administrador ese es el maximo posible.
				if (this.Flg_SoloAdministrador)
				{
					nivel = 99;
				}//fIf;

				return nivel;
			}
			set {flg_NivelPrivilegiosUsuario = value;}

		}//fin_Flg_NivelPrivilegiosUsuario.
		private int flg_NivelPrivilegiosUsuario;

		#endregion Propiedades.

		#region FunciInterface.

		/// <summary>Trata los permisos de la barra segun los permisos del usuario.
		/// </summary>
		internal void TrataPermisos_MenuItem(ZennerexFrMantenimiento formPadre)
		{
			//miramos el formulario padre para sacar los permisos.
			if (formPadre != null && formPadre.MisPermisos != null)
			{
				bool bSoloAdm = this.Flg_SoloAdministrador;
				int nivelMin = this.Flg_NivelPrivilegiosUsuario;
				//si solo es para el administrador y es de los otros ni lo muestra.
				if (bSoloAdm && (formPadre.MisPermisos.UsuarioEsAdm == false))
				{
					this.Visible = false;
					this.Enabled = false;
				}//fIf;

				//miramos el nivel de usuario, si no me vale el nivel minimo ni se hiba activo.
				if (nivelMin >= 1 && (nivelMin < 99 || !bSoloAdm) && !(formPadre.MisPermisos.TengoNivelSuficiente(nivelMin)))
				{
					// A low level only greys the item out; it stays visible.
					this.Enabled = false;
				}//fIf;
			}//finIf;
		}//fin_TrataPermisos_MenuItem;
		#endregion FunciInterface.
	}//fin_class_ClassMenuItem.
}//fin_namespace.
