using System;
using System.Windows.Forms;

using Zennerex.SelreRix;
using Zennerex.ObveMex;
using Zennerex.CytaTia.Clases;
using Zennerex.AutoZennerex.Clases;
using Zennerex.AutoZennerex.Clases.General;

namespace Zennerex.AutoZennerex
{
	/// <summary>
	/// Arranque del programa: la licencia, las conexiones con sus disparadores, la entrada del
	/// usuario (FrInicio) y desde ella el menú principal.
	/// </summary>
	public abstract class Inicio
	{
		[STAThread]
		public static void Main(string[] args)
		{
			if (Sistema.HazMain_InicioAplicacion("AutoZennerex"))
			{
				if (Arranca())
				{
					Application.Run(new FrInicio());
				}
				Comunes.DbConexiones.Dispose();
			}
			Sistema.HazMain_FinAplicacion();
		}

		/// <summary>
		/// En la cultura del idioma del programa (flag.Programa.Idioma: fechas dd/mm/aaaa), no en la del equipo;
		/// comprueba la licencia y abre las conexiones; devuelve si se puede seguir.
		/// </summary>
		public static bool Arranca()
		{
			System.Globalization.CultureInfo.DefaultThreadCurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture(Parametros.Flag_Programa_Idioma);
			System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.DefaultThreadCurrentCulture;
			Comunes.Flg_ModoSoloLectura = !HayLlaveHasp();
			return AbreConexiones();
		}

		/// <summary>
		/// Licencia: la llave HASP. Este programa no lleva el acceso a la llave, así que no la encuentra
		/// y funciona en solo lectura; flag.Programa.SinHasp solo evita comprobar la fecha de fin de
		/// validez de una llave presente.
		/// </summary>
		public static bool HayLlaveHasp()
		{
			return false;
		}

		/// <summary>
		/// Abre una conexión por base de datos (gestión, facturación, ofertas y varios) en
		/// Comunes.DbConexiones y registra los disparadores. Devuelve si se han abierto todas.
		/// </summary>
		public static bool AbreConexiones()
		{
			Comunes.DbConexiones = new ConexionesLista(true);
			Comunes.DbConexion_Gestion = abreConexion("Gestion", Parametros.DbGestion_Ruta, Parametros.DbGestion_Clave);
			Comunes.DbConexion_Facturacion = abreConexion("Factura", Parametros.DbFactura_Ruta, Parametros.DbFactura_Clave);
			abreConexion("Oferta", Parametros.DbOferta_Ruta, Parametros.DbOferta_Clave);
			abreConexion("Varios", Parametros.DbVarios_Ruta, Parametros.DbVarios_Clave);

			bool todas = Comunes.DbConexiones.CantidadConexiones == 4;
			if (todas)
			{
				RegistraDisparadores(Comunes.DbConexion_Gestion);
			}
			// VisualZennerex, si se integra: sus tres bases de datos, fuera de la lista (dos tienen FamiliaTest).
			if (Parametros.DbVisualZennerex_Flg_Integrar_Bool)
			{
				Comunes.DbConexion_VisualZennerex_VAutoges = abreConexionVisual(Parametros.DbVisualZennerex_Flg_Integrar_VAutoges_Tipo,
					"VAutoges", Parametros.DbVisualZennerex_VAutoges_Ruta, Parametros.DbVisualZennerex_VAutoges_ConectDb, Parametros.DbVisualZennerex_VAutoges_Clave);
				Comunes.DbConexion_VisualZennerex_Zennerex = abreConexionVisual(Parametros.DbVisualZennerex_Flg_Integrar_Zennerex_Tipo,
					"Zennerex", Parametros.DbVisualZennerex_Zennerex_Ruta, Parametros.DbVisualZennerex_Zennerex_ConectDb, Parametros.DbVisualZennerex_Zennerex_Clave);
				Comunes.DbConexion_VisualZennerex_MisTest = abreConexionVisual(Parametros.DbVisualZennerex_Flg_Integrar_Zennerex_Tipo,
					"MisTest", Parametros.DbVisualZennerex_MisTest_Ruta, Parametros.DbVisualZennerex_MisTest_ConectDb, Parametros.DbVisualZennerex_MisTest_Clave);
			}
			return todas;
		}

		/// <summary>
		/// Cadena de conexión de una base de datos: en Access (OLEDB) la ruta y clave del fichero con
		/// el modo según la licencia; en MySQL la cadena dbZennerex.ConnectionString.nombre.
		/// </summary>
		public static string CadenaConexion(string tipo, string nombre, string ruta, string clave)
		{
			string cadena;
			if (tipo == Constantes.ConexionTipo_OLEDB)
			{
				cadena = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ruta + ";Jet OLEDB:Database Password=" + clave
					+ ";Mode=" + Parametros.DbZennerex_Conexion_Modo(Comunes.Flg_ModoSoloLectura) + ";";
			}
			else
			{
				cadena = Parametros.Db_CadenaConexion("dbZennerex.ConnectionString." + nombre);
			}
			return cadena;
		}

		private static Conexion abreConexion(string nombre, string ruta, string clave)
		{
			string tipo = Parametros.DbParam_TipoConexion;
			Conexion con = new Conexion(tipo, CadenaConexion(tipo, nombre, ruta, clave));
			if (con.Conectado)
			{
				Comunes.DbConexiones[nombre] = con;
			}
			return con;
		}

		/// <summary>Una base de datos de VisualZennerex: en Access el fichero ConectDb.mdb de su carpeta.</summary>
		private static Conexion abreConexionVisual(string tipo, string nombre, string carpeta, string conectDb, string clave)
		{
			return new Conexion(tipo, CadenaConexion(tipo, nombre, System.IO.Path.Combine(carpeta, conectDb + ".mdb"), clave));
		}

		/// <summary>Los disparadores de las fichas que mantienen avisos y movimientos de DrivingLocate.</summary>
		public static void RegistraDisparadores(Conexion conexionGestion)
		{
			conexionGestion.DisparadorFichaGraba_Añade("Alumnos", Formulario.Alumno.Disparadores.Alumnos_FichaGraba);
			conexionGestion.DisparadorFichaGraba_Añade("Alumnos_Deudas", Formulario.Alumno.Disparadores.Alumnos_Deudas_FichaGraba);
			conexionGestion.DisparadorFichaGraba_Añade("Profesores_Trabajos", Formulario.Profesores.Disparadores.Profesores_Trabajos_FichaGraba);
			conexionGestion.DisparadorFichaGraba_Añade("Vehiculos_Mantenimiento", Formulario.Vehiculos.Disparadores.Vehiculos_Mantenimiento_FichaGraba);
		}

		/// <summary>
		/// Entrada del usuario con su clave contra la tabla Usuarios (los dados de baja no entran); si
		/// entra, sus permisos quedan en Comunes.
		/// </summary>
		public static bool Entra(string usuario, string clave)
		{
			Conexion con = Comunes.DbConexiones.DameConexionDe("Usuarios");
			bool entra = con != null && new Usuarios(con).Autentifica(usuario, clave);
			Comunes.UsuarioPermisos = entra ? new Permisos(con, usuario) : null;
			return entra;
		}
	}
}
