using Zennerex.ObveMex;
using Zennerex.CytaTia.Clases;

namespace Zennerex.AutoZennerex.Clases
{
	/// <summary>
	/// Datos comunes de la sesión: las conexiones que abre el inicio, el usuario conectado con sus
	/// permisos y su caja, y si el programa funciona en solo lectura.
	/// </summary>
	public abstract class Comunes
	{
		/// <summary>Todas las conexiones abiertas; los formularios buscan en ellas la de cada tabla.</summary>
		public static ConexionesLista DbConexiones;
		public static Conexion DbConexion_Gestion;
		public static Conexion DbConexion_Facturacion;
		public static Conexion DbConexion_VisualZennerex_VAutoges;
		public static Conexion DbConexion_VisualZennerex_Zennerex;
		public static Conexion DbConexion_VisualZennerex_MisTest;

		/// <summary>Permisos del usuario conectado (null si no hay ninguno).</summary>
		public static Permisos UsuarioPermisos;

		/// <summary>Sin la llave HASP el programa funciona en solo lectura.</summary>
		public static bool Flg_ModoSoloLectura = true;

		public static string UsuarioNombre
		{
			get { return UsuarioPermisos == null ? "" : UsuarioPermisos.UsuarioNombre; }
		}

		public static bool UsuarioEsAdm
		{
			get { return UsuarioPermisos != null && UsuarioPermisos.UsuarioEsAdm; }
		}

		/// <summary>La caja del usuario: el valor obligado de Caja.codigo que le pone FrUsuarios.</summary>
		public static string UsuarioCaja
		{
			get { return UsuarioPermisos == null ? "" : UsuarioPermisos.Campo_ValorObligatorio("Caja", "codigo"); }
		}
	}
}
