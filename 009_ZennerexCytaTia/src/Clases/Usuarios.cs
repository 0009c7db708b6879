using System;
using System.Collections;

namespace Zennerex.CytaTia.Clases
{
	/// <summary>
	/// Clase que gestiona usuarios y administradores
	/// </summary>
	public class Usuarios
	{
		SortedList lista; // Lista: SortedList. Key: usuario; DataItem: clave del usuario
		private Zennerex.ObveMex.Conexion baseDatos;
		private Zennerex.ObveMex.Fichero opeUsuarios;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="laConexion">Conexion de datos</param>
		public Usuarios(Zennerex.ObveMex.Conexion laConexion) {
			// lista stays null when the connection is not connected, so Existe, Autentifica and
			// posEnLista then answer false or -1 for every name.
			lista=null;
			baseDatos=laConexion;
			if (baseDatos.Conectado) {
				lista=new SortedList();
				contruyeLaLista();
			}
		}

		/// <summary>
		/// Construye la lista a partir de los datos de la base de datos
		/// </summary>
		private void contruyeLaLista() {
			// The list is rebuilt from scratch, so only what the current query returns plus the
			// two built-in names is kept.
			lista=new SortedList();
			opeUsuarios=baseDatos.DameOpe("Usuarios");
			Zennerex.ObveMex.ClassWhere clWhere=new Zennerex.ObveMex.ClassWhere(opeUsuarios);
			// Users marked dadoDeBaja are left out and so can neither be found nor authenticate.
			clWhere.add_AND("dadoDeBaja","<>",true);
			Zennerex.ObveMex.ListaFichas lafLista=new Zennerex.ObveMex.ListaFichas(clWhere,"usuario");
			if (lafLista.LaListaHay) {
				lafLista.VeAlInicio();
				while (lafLista.VeALaSiguiente) {
					Zennerex.ObveMex.Ficha rgUsuario=lafLista.DameFichaActual;
					string usuario=rgUsuario.ElValor["usuario"].Actual_String;
					string clave=rgUsuario.ElValor["clave"].Actual_String;
					// Blank or whitespace names are skipped. A repeated name keeps the clave of
					// the last row read, because the indexer overwrites where Add would throw.
					if (usuario.Trim() != "") lista[usuario]=clave;
				}
			}
			lafLista.Dispose();
			baseDatos.Cerrar();
			// Si no existe el usuario "Administrador" le damos una clave por defecto;
			// si no le ponen clave al administrador es peor!
			if (lista.IndexOfKey("Administrador") < 0) {
				lista["Administrador"]="<ADMIN_DEFAULT_PASSWORD>";
			}
			// Si no existe el usuario "Programador" le damos su clave por defecto
			if (lista.IndexOfKey("Programador") < 0) {
				lista["Programador"]="<PROGRAMMER_DEFAULT_PASSWORD>";
			}
		}

		/// <summary>
		/// Lista de usuarios; Key: usuario; DataItem: clave del usuario
		/// </summary>
		public SortedList Lista
		{
		  get { return lista; }
		}

		/// <summary>
		/// Comprueba si existe el usuario 
		/// </summary>
		/// <param name="nombreUsuario">Nombre del usuario a comprobar</param>
		/// <returns>Devuelve si existe el nombre</returns>
		public bool Existe(string nombreUsuario) {
			bool encuentra=false;
			if (Lista != null && posEnLista(nombreUsuario) >= 0) {
				encuentra=true;
			}
			return encuentra;
		}

		/// <summary>
		/// Ficha del usuario indicado. OJO: Se dispara la fichaNueva
		/// </summary>
		/// <param name="nombreUsuario">Nombre del usuario</param>
		/// <returns>Si existe la ficha, o null si no</returns>
		public Zennerex.ObveMex.Ficha RgUsuario(string nombreUsuario) {
			Zennerex.ObveMex.Ficha rgUsuario=null;
			if (Existe(nombreUsuario)) {
				// Administrador and Programador can be in the list without a stored row, so this
				// Ficha may not match a record.
				rgUsuario=new Zennerex.ObveMex.Ficha(opeUsuarios,nombreUsuario);
			}
			return rgUsuario;
		}

		/// <summary>
		/// Comprueba si el usuario indicado es administrador
		/// </summary>
		/// <param name="nombreUsuario">Nombre del usuario</param>
		/// <returns>Si existe y es administrador</returns>
		public bool esAdministrador(string nombreUsuario) {
			bool esLoQueHaypreguntado=false;
			if (Existe(nombreUsuario)) {
				// These two names count as administrators without reading any ficha.
				if (nombreUsuario=="Administrador") {
					esLoQueHaypreguntado=true;
				}
				else if (nombreUsuario=="Programador") {
					esLoQueHaypreguntado=true;
				}
				else {
					Zennerex.ObveMex.Ficha rgUsuario=RgUsuario(nombreUsuario);
					if (rgUsuario != null) {
						esLoQueHaypreguntado=rgUsuario.ElValor["esAdministrador"].Actual_Bool;
					}
				}
			}
			return esLoQueHaypreguntado;
		}

		/// <summary>
		/// Para saber el nivel de privilegio del usuario:<br/>
		/// 99= (es administrador); 98= opciones de programador; 1..97=Lo que tenga establecido el usuario;
		/// </summary>
		public int miNivel(string nombreUsuario) {
			int miNivelPrivilegio=0; // Sin privilegios si el usuario no existe o no tiene nivel establecido
			if (esAdministrador(nombreUsuario)) {
				miNivelPrivilegio=99;
			}
			else if (Existe(nombreUsuario)) {
				Zennerex.ObveMex.Ficha rgUsuario=RgUsuario(nombreUsuario);
				if (rgUsuario != null) {
					// Levels below 1, zero included, leave the result at 0. Administrators already
					// got 99 above.
					int nivelUsuario=rgUsuario.ElValor["nivelPrivilegios",true].Actual_Int;
					if (nivelUsuario >= 1) {
						miNivelPrivilegio=nivelUsuario;
					}
				}
			}
			return miNivelPrivilegio;
		}
		/// <summary>
		/// Comprueba si el usuario tiene esa clave
		/// </summary>
		/// <param name="nombreUsuario">Nombre del usuario a comprobar</param>
		/// <param name="clave">Clave a comprobar</param>
		/// <returns>Devuelve si existe el nombre y la clave</returns>
		public bool Autentifica(string nombreUsuario, string clave) {
			bool encuentra=false;
			if (Existe(nombreUsuario)) {
				int pos=posEnLista(nombreUsuario);
				if (pos >= 0) {
					string claveUsuario=(string)Lista.GetByIndex(pos);
					// This is an exact, case-sensitive string comparison.
					if (clave == claveUsuario) {
						encuentra=true;
					}
				}
			}
			return encuentra;
		}

		/// <summary>
		/// Devuelve la posicion del usuario indicado en la lista 
		/// </summary>
		private int posEnLista(string nombreUsuario) {
			int pos=-1;
			if (Lista != null) {
				// With the list present, a null name makes IndexOfKey throw ArgumentNullException.
				pos=Lista.IndexOfKey(nombreUsuario);
			}
			return pos;
		}
	}
}
