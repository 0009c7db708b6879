using System;
using System.Collections;
using Zennerex.ObveMex;
using Zennerex.CytaTia.Clases.Enumeradores;
using Zennerex.SelreRix;

namespace Zennerex.CytaTia.Clases
{
	/// <summary> Permisos del usuario.
	/// </summary>
	public class Permisos
	{
		private string usuarioNombre;
		private Ficha usuarioFicha;
		private bool usuarioEsAdm;
		private Int32 usuarioNivel;

		private Usuarios usuariosLista;
		private SortedList listaRestricciones;

		private Conexion baseDatos;

		/// <summary> Constructor de la clase.
		/// </summary>
		public Permisos(Conexion laConexion, string elUsuario)
		{
			usuarioNombre = elUsuario;
			usuarioFicha = null;

			baseDatos = laConexion;
			// Stays null when the connection is down or the user name is empty; every lookup then
			// finds no restriction, so the user is allowed everything.
			listaRestricciones = null;

			if (baseDatos.Conectado && usuarioNombre != "")
			{
				listaRestricciones = new SortedList();
				contruyeLaLista();
			}//fIf;
		}//fEnd_Constructor;

		/// <summary>
		/// Builds a two-level map: table name to a list holding the key "FICHERO" with the
		/// table-level row and the key "CAMPOS" with field name to field-level row.
		/// </summary>
		private void contruyeLaLista()
		{
			usuariosLista = new Usuarios(baseDatos);
			// These three reads go through the property, so usuariosLista must be assigned first.
			usuarioFicha = UsuariosLista.RgUsuario(usuarioNombre);
			usuarioEsAdm = UsuariosLista.esAdministrador(usuarioNombre);
			usuarioNivel = UsuariosLista.miNivel(usuarioNombre);

			//vemos las restricciones FICHERO
			Fichero oRestFichero = baseDatos.DameOpe("RestriccionesFichero");
			if (oRestFichero.Abierto)
			{
				ClassWhere vWhere = new ClassWhere(oRestFichero);
				vWhere.add_AND("usuario", "=", usuarioNombre);
				ListaFichas oLst = new ListaFichas(vWhere, "fichero");
				if (oLst.LaListaHay)
				{
					oLst.VeAlInicio();
					while (oLst.VeALaSiguiente)
					{
						//voy a por cada fichero permitiendo operar con los datos.
						Ficha rgRest = oLst.DameFichaActual;
						string fichero = rgRest.ElValor["fichero"].Actual_String;
						if (fichero.Trim() != "")
						{
							// With crea true the row is stored only when the table has none yet; a
							// second row for the same table keeps the first one.
							dameRestriccionFICHERO(fichero, true, rgRest);
						}//fIf;
					}//fWhile;
				}//fIf;
				oLst.Dispose();
			}//fIf;

			Fichero oRestCampo = baseDatos.DameOpe("RestriccionesCampo");
			if (oRestCampo.Abierto)
			{
				ClassWhere vWhere = new ClassWhere(oRestCampo);
				vWhere.add_AND("usuario", "=", usuarioNombre);
				ListaFichas oLst = new ListaFichas(vWhere, "fichero, campo");
				if (oLst.LaListaHay)
				{
					oLst.VeAlInicio();
					while (oLst.VeALaSiguiente)
					{
						//voy a por la cada fichero+campo permitiendo operar con los datos.
						Ficha rgRest = oLst.DameFichaActual;
						string fichero = rgRest.ElValor["fichero"].Actual_String;
						string campo = rgRest.ElValor["campo"].Actual_String;
						if (fichero.Trim() != "" && campo.Trim() != "")
						{
							// Creates the table entry and its field list on first use, so the
							// indexer below never hits null.
							SortedList sCampos = dameRestriccionCAMPOS(fichero, true);
							// Indexer assignment: a duplicate table and field pair replaces the
							// earlier row, so the last one read wins.
							sCampos[campo] = rgRest;
						}//fIf;
					}//fWhile;
				}//fIf;
				oLst.Dispose();
			}//fIf;
			// Both sources are closed even when not open, after their lists are disposed.
			oRestFichero.Cerrar();
			oRestCampo.Cerrar();
		}//fin_contruyeLaLista;

		#region Propiedades.

		/// <summary> Nombre de usuario. 
		/// </summary>
		public string UsuarioNombre
		{
			get {return usuarioNombre;}
		}//fin_Propiedad;

		/// <summary> Ficha del usuario del que se tienen los permisos
		/// </summary>
		public Ficha UsuarioFicha
		{
			get {return usuarioFicha;}
		}//fin_Propiedad;

		/// <summary> Si el Usuario es administrador. Administrador puede hacer todo.
		/// </summary>
		public bool UsuarioEsAdm
		{
			get {return usuarioEsAdm;}
		}//fin_Propiedad;

		/// <summary> Nivel jerario del usuario.
		/// </summary>
		public int UsuarioNivel
		{
			get {return usuarioNivel;}
		}//fin_Propiedad;

		/// <summary> Lista de usuarios disponibles
		/// </summary>
		public Usuarios UsuariosLista
		{
			get {return usuariosLista;}
		}//fin_Propiedad;

		#endregion Propiedades.

		#region PublicFunciones.

		/// <summary> Comprueba privilegios de usuario en funcion del nivel de seguridad.
		/// </summary>
		public bool TengoNivelSuficiente(int nivelMinimo)
		{
			// Levels compare numerically: a user with level 40 passes a minimum of 20 or 40 but
			// not 60.
			return (UsuarioNivel >= nivelMinimo);
		}//fin_PuedoNivel;

		/// <summary> Si puede dar de alta nuevas filas en un fichero.
		/// </summary>
		public bool Fichero_PuedoAlta(string fichero)
		{
			// Each right is the negation of a "no" column, so a table with no restriction row, or
			// an administrator, always gets true.
			return !fichero_NoPuedo(fichero, "noPuedeAlta");
		}//fin_Fichero_PuedoAlta;

		/// <summary> Si puede eliminar filas en un fichero.
		/// </summary>
		public bool Fichero_PuedoBaja(string fichero)
		{
			return !fichero_NoPuedo(fichero, "noPuedeBorrar");
		}//fin_Fichero_PuedoBaja;

		/// <summary> Si puede modificar los datos de las filas de un fichero.
		/// </summary>
		public bool Fichero_PuedoModif(string fichero)
		{
			return !fichero_NoPuedo(fichero, "noPuedeModificar");
		}//fin_Fichero_PuedoModif;

		/// <summary> Si puede ver (listar o buscar) los datos de las filas de un fichero.
		/// </summary>
		public bool Fichero_PuedoVer(string fichero)
		{
			return !fichero_NoPuedo(fichero, "noPuedeVer");
		}//fin_Fichero_PuedoVer;

		/// <summary> Comprueba si hay restriccion a nivel de fichero
		/// </summary>
		public bool Fichero_HayRestriccion(string fichero)
		{
			bool bHay = false;

			if (rgRestriccionFichero(fichero) != null)
			{
				bHay = true;
			}//fIf;

			return bHay;
		}//fin_Fichero_HayRestriccion;

		/// <summary> Devuelve los campos con valor obligado, tanto los generales como los del propio fichero.
		/// </summary>
		public SortedList Campos_ValoresObligados(string fichero)
		{
			// Result maps field name to forced value; an empty string means the field has no
			// forced value.
			SortedList sLista = new SortedList();

			string general = "*";

			//generales
			SortedList campoRestG = dameRestriccionCAMPOS(general, false);

			//los de este fichero
			string especifico = fichero;
			SortedList campoRestE = dameRestriccionCAMPOS(especifico, false);

			if (campoRestG != null)
			{
				// General "*" fields go in first so the table's own fields overwrite them: if "*"
				// forces field A to "X" and the table forces A to "Y", the result holds "Y".
				for (int i=0; i<campoRestG.Count; i=i+1)
				{
					string campo = (string)campoRestG.GetKey(i);
					// The lookup checks "*" itself first, then "*" again, and returns an empty
					// string for administrators.
					string vValorObligado = Campo_ValorObligatorio(general, campo);
					sLista[campo] = vValorObligado;
				}//fFor;
			}//fIf;

			if (campoRestE != null)
			{
				for (int i=0; i<campoRestE.Count; i=i+1)
				{
					string campo = (string)campoRestE.GetKey(i);
					// Through the public lookup, so a field in this table with no own row would
					// fall back to "*".
					string vValorObligado = Campo_ValorObligatorio(especifico, campo);
					sLista[campo] = vValorObligado;
				}//fFor;
			}//fIf;

			return sLista;
		}//fin_Campos_ValoresObligados;

		/// <summary> Dame el valor obligado para un campo
		/// </summary>
		public string Campo_ValorObligatorio(string fichero, string campo)
		{
			string vValorObligado = "";//cadena vacia <=> no hay restricciones.

			Ficha rgRestCampo = rgRestriccionCampo(fichero, campo);
			if (rgRestCampo != null)
			{
				vValorObligado = rgRestCampo.ElValor["valorObligado"].Actual_String;
			}//fIf;

			return vValorObligado;
		}//fin_Campo_ValorObligatorio;

		/// <summary> Comprueba si hay restriccion a nivel de campo
		/// </summary>
		public bool Campo_HayRestriccion(string fichero, string campo)
		{
			bool bHay = false;

			if (rgRestriccionCampo(fichero, campo) != null)
			{
				bHay = true;
			}//fIf;

			return bHay;
		}//fin_Campo_Hay_Restriccion;

		#endregion PublicFunciones.

		#region PrivateFunctions.

		/// <summary> Dame la lista de restricciones de un fichero.
		/// </summary>
		private SortedList dameRestriccion(string nombreFichero, bool crea)
		{
			SortedList sRetorno = null;

			// Null when the constructor skipped loading; callers must cope with a null result.
			if (listaRestricciones != null)
			{
				//comprobamos si ya estaba en la lista.
				int indice = listaRestricciones.IndexOfKey(nombreFichero);
				if (indice < 0)
				{
					//no estaba, lo metete y devuelve la referencia si es que queremos.
					if (crea)
					{
						sRetorno = new SortedList();
						listaRestricciones.Add(nombreFichero, sRetorno);
					}//fIf;
				}
				else
				{
					//ya estaba, nada más referencia.
					sRetorno = (SortedList)listaRestricciones.GetByIndex(indice);
				}//fIf;
			}//fIf;

			return sRetorno;
		}//fin_dameRestriccion;

		/// <summary> Dame la restriccion del fichero
		/// </summary>
		private Ficha dameRestriccionFICHERO(string nombreFichero, bool crea, Ficha rgCreacion)
		{
			Ficha rgRetorno = null;

			SortedList listaFich = dameRestriccion(nombreFichero, crea);
			if (listaFich != null)
			{
				int indice = listaFich.IndexOfKey("FICHERO");
				if (indice < 0)
				{
					//no estaba, lo metete y devuelve la referencia si es que queremos.
					if (crea)
					{
						rgRetorno = rgCreacion;
						listaFich.Add("FICHERO", rgRetorno);
					}//fIf;
				}
				else
				{
					//ya estaba, nada más referencia.
					rgRetorno = (Ficha)listaFich.GetByIndex(indice);
				}//fIf;
			}//fIf;

			return rgRetorno;
		}//fin_dameRestriccionFICHERO;

		/// <summary> Dame la lista de campos para un fichero.
		/// </summary>
		private SortedList dameRestriccionCAMPOS(string nombreFichero, bool crea)
		{
			SortedList sRetorno = null;

			SortedList listaFich = dameRestriccion(nombreFichero, crea);
			if (listaFich != null)
			{
				int indice = listaFich.IndexOfKey("CAMPOS");
				if (indice < 0)
				{
					//no estaba, lo metete y devuelve la referencia si es que queremos.
					if (crea)
					{
						sRetorno = new SortedList();
						listaFich.Add("CAMPOS", sRetorno);
					}//fIf;
				}
				else
				{
					//ya estaba, nada más referencia.
					sRetorno = (SortedList)listaFich.GetByIndex(indice);
				}//fIf;
			}//fIf;

			return sRetorno;
		}//fin_dameRestriccionCAMPOS;

		private Ficha rgRestriccionFichero(string nombreFichero)
		{
			Ficha rgRetorno = null;

			if (!UsuarioEsAdm)
			{
				//si es el administrador no hay restricciones.
				if (rgRetorno == null) {rgRetorno = dameRestriccionFICHERO(nombreFichero, false, null);}
				if (rgRetorno == null) {rgRetorno = dameRestriccionFICHERO("*", false, null);}
			}//fIf;

			return rgRetorno;
		}//fin_rgRestriccionFichero;

		private Ficha rgRestriccionCampo(string nombreFichero, string nombreCampo)
		{
			Ficha rgRetorno = null;

			if (!UsuarioEsAdm)
			{
				//si es el administrador no hay restricciones.
				if (rgRetorno == null) {rgRetorno = rgRestriccionCampo_Sub(nombreFichero, nombreCampo);}
				// Field lookup falls back to "*" per field, independently of whether the table has
				// its own fields.
				if (rgRetorno == null) {rgRetorno = rgRestriccionCampo_Sub("*", nombreCampo);}
			}//fIf;

			return rgRetorno;
		}//fin_Permisos_rgRestriccionCampo;

		/// <summary> Restriccion campo. Subfunction 
		/// </summary>
		private Ficha rgRestriccionCampo_Sub(string nombreFichero, string nombreCampo)
		{
			Ficha rgRetorno = null;

			SortedList sCampos = dameRestriccionCAMPOS(nombreFichero, false);
			if (sCampos != null)
			{
				int indice = sCampos.IndexOfKey(nombreCampo);
				if (indice >= 0)
				{
					rgRetorno = (Ficha)sCampos.GetByIndex(indice);
				}//fIf;
			}//fIf;

			return rgRetorno;
		}//fin_Restriccion_campo_Sub;

		/// <summary> Generico para las funciones globales de permisos. "NO" significa negado.
		/// </summary>
		private bool fichero_NoPuedo(string fichero, string queColumna)
		{
			bool bHayRestriccion = false;

			if (!UsuarioEsAdm)
			{
				//si es el administrador no hay restricciones.
				Ficha rgRes = rgRestriccionFichero(fichero);
				if (rgRes != null)
				{
					// Only a true value forbids; a false or unset column leaves the operation
					// allowed.
					if (rgRes.ElValor[queColumna].Actual_Bool)
					{
						//la columna si es true, lo que significa que hay prohibicion
						bHayRestriccion = true;
					}//fIf;
				}//fIf;
			}//fIf;

			return bHayRestriccion;
		}//fin_fichero_NoPuedo;

		#endregion PrivateFunctions.
	}//fin_class_ClassPermisos;
}//fin_NameSpace;
