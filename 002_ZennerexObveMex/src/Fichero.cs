/*
 * Opens one database table through a Conexion and serves as the shared context for the Ficha
 * records built on it. Construction validates the table name and can check that the table exists.
 * It then loads the key columns and the schema into name arrays and a ClassListaCamposDeTabla, and
 * attaches any read and write triggers the connection holds for the table. Later calls build SQL
 * from that cached schema: deletes with an optional condition, max/min lookups, and a lazily
 * created data adapter whose insert, update and delete commands carry @NEW_ and @OLD_ parameters.
 * Dispose, Cerrar and the finalizer all share one teardown that runs once.
 */
using System;
using System.Collections;
using System.Data;

using U = Zennerex.SelreRix;
using D = Zennerex.ObveMex;

namespace Zennerex.ObveMex
{
	public class Fichero : IDisposable
	{
		/// <summary>
		/// Set on the first teardown, so later Dispose, Cerrar or finalizer calls do nothing.
		/// </summary>
		private bool destruido = false;
		private Conexion miConexion;
		private bool abierto = false;
		private string nombreTabla;
		/// <summary>
		/// null means the autonumeric field has not been looked up yet; "" means it was looked up
		/// and none exists.
		/// </summary>
		private string nombreCampoAutonumerico = null;
		private int cantidadCampos;
		private string[] listaCampos;
		private string[] listaClaves;
		
		private ClassListaCamposDeTabla elCampo;
		private IDbDataAdapter miDataAdapter = null;
		
		/// <summary>
		/// When true, all four LanzaDisparador_Rg* methods skip the triggers.
		/// </summary>
		private bool lanzaDisparador_Deshabilitado = false;
		
		private bool flgEsDeClaveUnica = true;
		
		#region "Constructores y destructores"
		/// <summary>
		/// Passes "" as the key list, which is not null, so keys are still fetched through
		/// Rutinas.DameClavesUnaTabla.
		/// </summary>
		public Fichero(Conexion laConexion, string elFichero)
		{
			constructor(laConexion, elFichero, true, "");
		}
		
		
		public Fichero(Conexion laConexion, string elFichero, bool comprobarExistenciaTabla)
		{
			constructor(laConexion, elFichero, comprobarExistenciaTabla, "");
		}

		
		public Fichero(Conexion laConexion, string elFichero, string camposClave)
		{
			constructor(laConexion, elFichero, true, camposClave);
		}
		
		
		private void constructor(Conexion laConexion, string elFichero, bool comprobarExistenciaTabla, string camposClave)
		{
			SortedList rgEsquema;
			int i;
			string nombre;
			Conexion.DisparadorFichero mi02;
			Conexion.DisparadorFichero mi03;
			
			if (elFichero != "")
			{
				U.Depurar.trazaMensaje("ObveMex.Fichero",
		                               new string[]
		                               {
		                               "Abrir(Ini)",
		                               "Tabla=" + elFichero
		                               });
			}
			// Only a null key list turns unique keys off, leaving the table with an empty key
			// list; "" keeps them on.
			if (camposClave == null)
				flgEsDeClaveUnica = false;
			else
				flgEsDeClaveUnica = true;
			miConexion = laConexion;
			if (MiConexion != null)
			{
				// A blank name, or one containing a space or a parenthesis, leaves the table
				// closed, so text such as "A B" or "f(x)" is never taken as a table name. Only a
				// name that passes these checks is stored in nombreTabla.
				if (elFichero.Trim() == "")
					abierto = false;
				else if (elFichero.Trim().IndexOf(" ") >= 0)
					abierto = false;
				else if (elFichero.Trim().IndexOf("(") >= 0)
					abierto = false;
				else
				{
					nombreTabla = elFichero;
					// With the check skipped, the table counts as open even if it does not exist.
					if (comprobarExistenciaTabla)
						abierto = MiConexion.ExisteLaTabla(elFichero);
					else
						abierto = true;
				}
				
				
				// On success the name array and the field list come from the same schema, so
				// listaCampos[i] is the COLUMN_NAME of schema entry i. On failure the arrays are
				// emptied, so the array properties still return empty arrays, while ElCampo is
				// null.
				if (abierto)
				{
					if (FlgEsDeClaveUnica)
					{
						listaClaves = Rutinas.DameClavesUnaTabla(miConexion, nombreTabla, camposClave);
					}
					else
					{
						listaClaves = new string[0];
					}
					
					rgEsquema = Rutinas.DameEsquemaUnaTabla(miConexion, nombreTabla);
					cantidadCampos = rgEsquema.Count;
					listaCampos = new string[cantidadCampos];
					for (i = 0; i < cantidadCampos; i++)
					{
						nombre = (string)((SortedList)rgEsquema.GetByIndex(i))["COLUMN_NAME"];
						listaCampos[i] = nombre;
					}
					elCampo = new ClassListaCamposDeTabla(rgEsquema, listaClaves);
					miDataAdapter = null;
				}
				else
				{
					listaClaves = new string[0];
					cantidadCampos = 0;
					listaCampos = new string[0];
					elCampo = null;
					miDataAdapter = null;
				}
				U.Depurar.trazaMensaje("ObveMex.Fichero",
		                               new string[]
		                               {
		                               " -> Abrir(Fin)",
		                               "Tabla=" + elFichero,
		                               "Abierto=" + abierto
		                               });
				
				// Handlers registered on the connection for this table name are attached after the
				// open attempt, whether or not it succeeded.
				mi02 = MiConexion.DisparadorFichaLee_Dame(NombreTabla);
				mi03 = MiConexion.DisparadorFichaGraba_Dame(NombreTabla);
				if (mi02 != null)
					MiDisparador_FichaLee += mi02;
				if (mi03 != null)
					MiDisparador_FichaGraba += mi03;
			}
		}
		
		
		~Fichero()
		{
			destructor();
		}
		
		
		public void Dispose()
		{
			destructor();
		}
		
		
		/// <summary>
		/// Cierra el fichero: lo mismo que Dispose.
		/// </summary>
		public void Cerrar()
		{
			destructor();
		}
		
		
		/// <summary>
		/// Only traces and drops the adapter reference, and only if one was built; the connection
		/// passed in is left untouched.
		/// </summary>
		private void destructor()
		{
			if (!destruido)
			{
				destruido = true;
				if (miDataAdapter != null)
				{
					U.Depurar.trazaMensaje("ObveMex.Fichero",
		                               new string[]
		                               {
		                               "Cerrar",
		                               "Tabla=" + nombreTabla
		                               });
					miDataAdapter = null;
				}
			}
		}
		
		#endregion
		
		#region "Propiedades"
		public Conexion MiConexion
		{
			get { return miConexion; }
		}
		
		
		public bool Abierto
		{
			get { return abierto; }
		}
		
		
		public string NombreTabla
		{
			get { return nombreTabla; }
		}
		
		
		public int CantidadCampos
		{
			get { return cantidadCampos; }
		}
		
		
		/// <summary>
		/// Both array properties return clones, so callers cannot alter the cached lists.
		/// </summary>
		public string[] ListaCampos
		{
			get { return (string[])listaCampos.Clone(); }
		}
		
		
		public string[] ListaClaves
		{
			get { return (string[])listaClaves.Clone(); }
		}
		
		
		public ClassListaCamposDeTabla ElCampo
		{
			get { return elCampo; }
		}
		
		
		public bool FlgEsDeClaveUnica
		{
			get { return flgEsDeClaveUnica; }
		}
		
		
		/// <summary>
		/// Computed once and cached: the first field, in ListaCampos order, whose EsAutoNumerico is
		/// true, or "" when there is none. With fields A, B and C, where B and C are autonumeric,
		/// the result is B.
		/// </summary>
		public string NombreCampoAutonumerico
		{
			get
			{
				bool encontrado;
				if (nombreCampoAutonumerico == null)
				{
					encontrado = false;
					nombreCampoAutonumerico = "";
					
					foreach(string campo in ListaCampos)
					{
						if (encontrado == false)
							if (ElCampo[campo].EsAutoNumerico)
							{
								nombreCampoAutonumerico = campo;
								encontrado = true;
							}
					}
				}
				return nombreCampoAutonumerico;
			}
		}
		
		
		/// <summary>
		/// The first access builds a default adapter with no select text set and no insert, update
		/// or delete commands. Call ContruyeElDataAdapter_ViaFichero with
		/// conComandosInsertUpdateDelete to add them.
		/// </summary>
		public IDbDataAdapter MiDataAdapter
		{
			get
			{
				if (miDataAdapter == null)
				{
					ContruyeElDataAdapter_ViaFichero("", false, false);
				}
				
				return miDataAdapter;
			}
		}
		
		#endregion
		
		#region "Metodos que NO provocan excepciones"
		public Ficha NuevaFicha()
		{
			Ficha retVal = new Ficha(this);
			return retVal;
		}
		
		
		/// <summary>
		/// Creates a record bound to this table and at once reads the record with the given code
		/// through RgRead.
		/// </summary>
		public Ficha NuevaFicha(string codigo)
		{
			Ficha retVal = NuevaFicha();
			retVal.RgRead(codigo);
			return retVal;
		}
		
		
		public Ficha NuevaFicha(int codigo)
		{
			Ficha retVal = NuevaFicha();
			retVal.RgRead(codigo);
			return retVal;
		}
		
		
		/// <summary>
		/// A non-negative index from U.Cadena.IndiceStringEn counts as found.
		/// </summary>
		public bool EsCampo(string nombreCampo)
		{
			bool retVal;
			int indice;
			indice = U.Cadena.IndiceStringEn(nombreCampo, listaCampos);
			
			if (indice >= 0)
				retVal = true;
			else
				retVal = false;
			
			return retVal;
		}
		
		
		public bool EsCodigo(string nombreCampo)
		{
			bool retVal;
			int indice;
			indice = U.Cadena.IndiceStringEn(nombreCampo, listaClaves);
			
			if (indice >= 0)
				retVal = true;
			else
				retVal = false;
			
			return retVal;
		}
		
		
		/// <summary>
		/// A blank name never matches. This matters because NombreCampoAutonumerico is "" when the
		/// table has no autonumeric field.
		/// </summary>
		public bool EsCodigoAutonumerico(string nombreCampo)
		{
			if ((nombreCampo.Trim() != "") && (NombreCampoAutonumerico == nombreCampo))
				return true;
			else
				return false;
		}
		
		
		public int VaciaFichero()
		{
			return VaciaFichero(null);
		}

		
		/// <summary>
		/// Builds DELETE FROM the table and adds WHERE only when condiciones is non-null and its
		/// text is non-blank, so null or a blank condition removes every row. Returns the result of
		/// Rutinas.EjecutaSqlNonQuery.
		/// </summary>
		public int VaciaFichero(ClassWhere condiciones)
		{
			int retVal = 0;
			string miSelect;
			string sqlWhere;
			
			miSelect = "";
			miSelect += "DELETE FROM " + NombreTabla;
			
			if (condiciones != null)
			{
				sqlWhere = condiciones.TextoWhere;
				if (sqlWhere.Trim() != "")
					miSelect += " WHERE " + sqlWhere;
			}

			miSelect += ";";
			retVal = Rutinas.EjecutaSqlNonQuery(MiConexion, miSelect);
			return retVal;
		}
		

		#region "MaximoMinimoAutonumerico"
		/// <summary>
		/// Looks up the top value of nombreCampo among rows that share rgActual's other key values.
		/// If any of those key fields in rgActual is empty, restoCamposConDatos comes back false
		/// and the result is null, with no query run.
		/// </summary>
		public object Fichas_ValorMaximoDe_ParaCodAut(string nombreCampo, Ficha rgActual, ref bool restoCamposConDatos)
		{
			object retVal = null;
			string miWhere = "";
			restoCamposConDatos = true;
			// When non-empty, the returned text already starts with " WHERE ", unlike the
			// ClassWhere overloads below, which add it themselves.
			miWhere = dameWhereParaRestoCamposDeCodigo(nombreCampo, rgActual, ref restoCamposConDatos);
			if (restoCamposConDatos)
			{
				retVal = fichas_ValorMaxMinDe(true, nombreCampo, miWhere);
			}
			return retVal;
		}
		#endregion
		
		
		#region "Maximos y Minimos"
		public object Fichas_ValorMaximoDe(string nombreCampo)
		{
			return fichas_ValorMaxMinDe(true, nombreCampo, "");
		}
		
		
		/// <summary>
		/// seleccion must not be null; its text gets a WHERE prefix only when non-blank.
		/// </summary>
		public object Fichas_ValorMaximoDe(string nombreCampo, ClassWhere seleccion)
		{
			string miWhere = seleccion.TextoWhere;
			if (miWhere.Trim() != "")
				miWhere = " WHERE " + miWhere;
			return fichas_ValorMaxMinDe(true, nombreCampo, miWhere);
		}
		
		
		public object Fichas_ValorMinimoDe(string nombreCampo)
		{
			return fichas_ValorMaxMinDe(false, nombreCampo, "");
		}
		
		
		public object Fichas_ValorMinimoDe(string nombreCampo, ClassWhere seleccion)
		{
			string miWhere = seleccion.TextoWhere;
			if (miWhere.Trim() != "")
				miWhere = " WHERE " + miWhere;
			return fichas_ValorMaxMinDe(false, nombreCampo, miWhere);
		}
		#endregion
		
		
		/// <summary>
		/// For an autonumeric field, or with no current record, returns "" so the search covers the
		/// whole table. Otherwise each other key field adds a condition, joined by AND. With keys
		/// SERIE and NUMERO, nombreCampo NUMERO, and SERIE rendered as v by
		/// Rutinas.ConstruyeValorParaSql, the result is " WHERE  ( SERIE = v ) ". A rendering of
		/// NULL, in any case, becomes "is null", and a blank rendering adds nothing.
		/// </summary>
		private string dameWhereParaRestoCamposDeCodigo(string nombreCampo, Ficha rgActual, ref bool restoCamposConDatos)
		{
			string retVal = "";
			string textoAnd = "";
			restoCamposConDatos = true;
			if (EsCodigoAutonumerico(nombreCampo) == false)
				if (rgActual != null)
				{
					foreach (string campo in ListaClaves)
						if (campo != nombreCampo)
							if (rgActual.ElValor[campo].Actual_EsVacio)
							{
								// The loop goes on after an empty key field, but the flag stays
								// false, so the caller skips the query.
								restoCamposConDatos = false;
							}
							else
							{
								object elValor = rgActual.ElValor[campo].Actual;
								string valorParaSql;
								valorParaSql = Rutinas.ConstruyeValorParaSql(this, true, campo, elValor);
								if (valorParaSql.Trim() != "")
								{
									if (retVal == "")
										retVal += " WHERE ";
									retVal += textoAnd;
									retVal += " ( ";
									retVal += campo;
									if (valorParaSql.ToUpper() != "NULL")
										retVal += " = " + valorParaSql;
									else
										retVal += " is null";
									retVal += " ) ";
									textoAnd = " AND ";
								}
							}
				}
			return retVal;
		}
		
		
		/// <summary>
		/// An unknown field name returns null without touching the database. Otherwise the query
		/// orders by the field, descending for the maximum and ascending for the minimum, and
		/// Rutinas.EjecutaSqlSelect_unValor supplies the value. sqlWhere must be empty or already
		/// start with WHERE.
		/// </summary>
		private object fichas_ValorMaxMinDe(bool elMaximo, string nombreCampo, string sqlWhere)
		{
			string miSelect = "";
			object retVal = null;
			if (EsCampo(nombreCampo))
			{
				miSelect += "SELECT " + nombreCampo;
				miSelect += " FROM " + NombreTabla;
				miSelect += " " + sqlWhere;
				miSelect += " ORDER BY " + nombreCampo;
				if (elMaximo)
					miSelect += " DESC";
				else
					miSelect += " ASC";
				miSelect += " ;";
				retVal = Rutinas.EjecutaSqlSelect_unValor(MiConexion, miSelect);
			}
			return retVal;
		}
		
		
		/// <summary>
		/// Creates the adapter when none exists or forzarCreacion is set, then replaces the select
		/// text only when sqlSelect is non-blank. When commands are requested and any of the three
		/// is missing, all three are rebuilt together; if all three are present, nothing changes.
		/// </summary>
		public void ContruyeElDataAdapter_ViaFichero(string sqlSelect, bool conComandosInsertUpdateDelete, bool forzarCreacion)
		{
			string comandoSelect;
			comandoSelect = sqlSelect;
			if (miDataAdapter == null || forzarCreacion == true)
				miDataAdapter = Rutinas.InstanciaIDbDataAdapterSegunTipo(MiConexion);

			if (miDataAdapter != null)
			{
				if (comandoSelect.Trim() != "")
					miDataAdapter.SelectCommand.CommandText = comandoSelect;
				
				if (conComandosInsertUpdateDelete)
				{
					if (miDataAdapter.InsertCommand == null)
					{
						ponerInsertUpdateDeleteComand();
						return;
					}
					
					if (miDataAdapter.UpdateCommand == null)
					{
						ponerInsertUpdateDeleteComand();
						return;
					}
					
					if (miDataAdapter.DeleteCommand == null)
					{
						ponerInsertUpdateDeleteComand();
						return;
					}
				}
			}
		}
		
		
		private void ponerInsertUpdateDeleteComand()
		{
			string miInsertCommand;
			string miUpdateCommand;
			string miDeleteCommand;
			IDbCommand miCmd_insert;
			IDbCommand miCmd_update;
			IDbCommand miCmd_delete;
			Ficha rgAux;
			miCmd_insert = Rutinas.InstanciaIDbCommandSegunTipo(MiConexion);
			miCmd_update = Rutinas.InstanciaIDbCommandSegunTipo(MiConexion);
			miCmd_delete = Rutinas.InstanciaIDbCommandSegunTipo(MiConexion);
			rgAux = new Ficha(this);
			miInsertCommand = rgAux.DameInsertCommand();
			miUpdateCommand = rgAux.DameUpdateCommand();
			miDeleteCommand = rgAux.DameDeleteCommand();
			miCmd_insert.CommandText = miInsertCommand;
			miCmd_update.CommandText = miUpdateCommand;
			miCmd_delete.CommandText = miDeleteCommand;
			añadirParametroNEWa(ref miCmd_insert);
			añadirParametroNEWa(ref miCmd_update);
			añadirParametroOLDa(ref miCmd_update);
			añadirParametroOLDa(ref miCmd_delete);
			miDataAdapter.InsertCommand = miCmd_insert;
			miDataAdapter.UpdateCommand = miCmd_update;
			miDataAdapter.DeleteCommand = miCmd_delete;
		}
		
		
		private void añadirParametroNEWa(ref IDbCommand comando)
		{
			IDataParameter miParametro;
			foreach(string campo in this.ListaCampos)
			{
				miParametro = creaParametro(campo, true);
				comando.Parameters.Add(miParametro);
			}
		}
		
		
		private void añadirParametroOLDa(ref IDbCommand comando)
		{
			IDataParameter miParametro;
			foreach(string campo in this.ListaClaves)
			{
				miParametro = creaParametro(campo, false);
				comando.Parameters.Add(miParametro);
			}
		}
		
		
		private IDataParameter creaParametro(string nombreCampo, bool esNEW)
		{
			IDataParameter retVal;
			object 	miTipo;
			retVal = Rutinas.InstanciaIDataParameterSegunTipo(MiConexion);
			miTipo = ElCampo[nombreCampo].Tipo;
			Rutinas.AsingnaTipoParametroSegunTipoConexion(ref retVal, miTipo, MiConexion);
		
			retVal.SourceColumn = nombreCampo;
			if (esNEW)
			{
				retVal.ParameterName = "@NEW_" + nombreCampo;
				retVal.SourceVersion = DataRowVersion.Current;
			}
			else
			{
				retVal.ParameterName = "@OLD_" + nombreCampo;
				retVal.SourceVersion = DataRowVersion.Original;
			}
			
			return retVal;
		}
		
		
		#endregion
		
		#region "Disparadores"
		public void LanzaDisparador_Deshabilita()
		{
			lanzaDisparador_Deshabilitado = true;
		}
		
		
		public void LanzaDisparador_Habilita()
		{
			lanzaDisparador_Deshabilitado = false;
		}
		
		
		public event Conexion.DisparadorFichero MiDisparador_FichaLee;
		public event Conexion.DisparadorFichero MiDisparador_FichaGraba;
		
		
		internal void LanzaDisparador_RgRead(Ficha rg, bool bien)
		{
			if (!lanzaDisparador_Deshabilitado)
				lanzaDisparador_Ficha_Sub(D.Enumeradores.ENUM_DisparadorFichero.RG_READ, rg, bien);
		}
		
		
		internal void LanzaDisparador_RgCreate(Ficha rg, bool bien)
		{
			if (!lanzaDisparador_Deshabilitado)
				lanzaDisparador_Ficha_Sub(D.Enumeradores.ENUM_DisparadorFichero.RG_CREATE, rg, bien);
		}
		
		internal void LanzaDisparador_RgUpdate(Ficha rg, bool bien)
		{
			if (!lanzaDisparador_Deshabilitado)
				lanzaDisparador_Ficha_Sub(D.Enumeradores.ENUM_DisparadorFichero.RG_UPDATE, rg, bien);
		}
		
		
		internal void LanzaDisparador_RgDelete(Ficha rg, bool bien)
		{
			if (!lanzaDisparador_Deshabilitado)
				lanzaDisparador_Ficha_Sub(D.Enumeradores.ENUM_DisparadorFichero.RG_DELETE, rg, bien);
		}
		
		
		/// <summary>
		/// Read actions go to the read event, while create, update and delete all share the write
		/// event. The handler call is bracketed by PorExecute_Ini and PorExecute_Fin on the
		/// connection.
		/// </summary>
		private void lanzaDisparador_Ficha_Sub(D.Enumeradores.ENUM_DisparadorFichero accion, Ficha rg, bool bien)
		{
			Conexion.DisparadorFichero mi = null;
			if (accion == D.Enumeradores.ENUM_DisparadorFichero.RG_READ) 
				mi = MiDisparador_FichaLee;
			else if (accion == D.Enumeradores.ENUM_DisparadorFichero.RG_CREATE)
				mi = MiDisparador_FichaGraba;
			else if (accion == D.Enumeradores.ENUM_DisparadorFichero.RG_UPDATE)
				mi = MiDisparador_FichaGraba;
			else if (accion == D.Enumeradores.ENUM_DisparadorFichero.RG_DELETE)
				mi = MiDisparador_FichaGraba;
			
			if (mi != null)
			{
				object omitirInvocacion = null;
				MiConexion.PorExecute_Ini();
				mi(accion, rg, bien, ref omitirInvocacion);
				MiConexion.PorExecute_Fin();
			}
		}
		
		#endregion
	}
}
