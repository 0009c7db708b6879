using System;
using System.Collections;
using Zennerex.SelreRix;


namespace Zennerex.ObveMex
{
	/// <summary>
	/// Named set of connections kept in a SortedList keyed by name. Only a list built with
	/// destruible true closes and disposes its connections on Dispose or finalization.
	/// </summary>
	public class ConexionesLista : IDisposable
	{
		#region atributos
		private SortedList listaConexiones;
		private bool esDestruible;
		#endregion

		#region administrar clase

		public ConexionesLista ( bool destruible )
			:base()
		{
			constructor ( destruible );
		}

		private void constructor ( bool destruible )
		{
		    this.listaConexiones = new SortedList();
			this.esDestruible = destruible;
		}

		/// <summary>
		/// The finalizer and Dispose share destructor; Dispose does not suppress finalization, so
		/// destructor can run twice. The second run finds listaConexiones null and skips the
		/// disposal.
		/// </summary>
		~ConexionesLista ()
		{
			destructor ();
		}

		/// <summary>
		/// Limpia el objeto IDisposable
		/// </summary>
		public void Dispose ()
		{
			destructor ();
		}

		/// <summary>
		/// Elimina los dbobj que haya
		/// </summary>
		private void destructor ()
		{
            string nombreClase = "ObveMex.ConexionesLista";

            Depurar.trazaMensaje(nombreClase, "Destructor Ini", "Destruible=" + this.esDestruible);
			if ( this.esDestruible && this.listaConexiones != null )
			{
				// All connections are closed before any is disposed.
				this.Cerrar ();

				Conexion unObj;
				foreach ( DictionaryEntry entrada in this.listaConexiones )
				{
					if ( entrada.Value is Conexion )
					{
						unObj = (Conexion)entrada.Value;
						Depurar.trazaMensaje(nombreClase, "  -> Destructor Una", "Conexion=" + unObj.RutaBaseDatos);
						unObj.Dispose ();
						unObj = null;
					}
				}
			}
			// The list is nulled even when not destruible, so indexer, CantidadConexiones and the
			// iterating methods must not be used after Dispose.
			this.listaConexiones = null;

            Depurar.trazaMensaje(nombreClase, "Destructor Fin");
		}
		#endregion

		#region propiedades
		public Conexion this[string nombreConexion]
		{
			get 
			{
				Conexion resul = null;
				try
				{
					// A missing name returns null instead of throwing; a null name throws inside
					// and is traced, also returning null.
					if ( this.listaConexiones.IndexOfKey ( nombreConexion ) >= 0 )
					{
						resul = (Conexion)this.listaConexiones[nombreConexion];
					}
				}
				catch ( Exception e )
				{
					Depurar.trazaMensajeExcepcion ( e, "Conexion", nombreConexion );
					resul = null;
				}
				return  resul;
			}
			set
			{
				// Assigning an existing name replaces the entry without disposing the old
				// connection.
				this.listaConexiones[nombreConexion] = value;
			}
		}

		/// <summary>
		/// Cuanta conexiones hay asignadas
		/// </summary>
		public int CantidadConexiones
		{
			get
			{
                return this.listaConexiones.Count;
			}
		}
		#endregion

		#region utilidad general
		/// <summary>
		/// Para añadir una nueva conexión a la lista de conexiones.
		/// </summary>
		/// <param name="clave">Nombre interno de la conexión BD</param>
		/// <param name="laConexion">ADO que contiene la conexión a la base de datos</param>
		public void AñadeConexion ( string clave, Conexion laConexion )
		{
			this[clave] = laConexion;
		}

		/// <summary>
		/// Abre todas las conexiones que haya. No debe ser necesario porque cada Opearaciones lleva una conexión asociada.
		/// </summary>
		public void Abrir ()
		{
			Conexion obj;
			foreach ( DictionaryEntry entrada in this.listaConexiones )
			{
				if ( entrada.Value is Conexion )
				{
					obj = (Conexion)entrada.Value;
					obj.Abrir ();
				}
			}
		}

		/// <summary>
		/// Cierra todas las conexiones que haya
		/// </summary>
		public void Cerrar ()
		{
			Conexion obj;
			foreach ( DictionaryEntry entrada in this.listaConexiones )
			{
				if ( entrada.Value is Conexion )
				{
					obj = (Conexion)entrada.Value;
					// Each connection is allowed to close before Cerrar is called on it.
					obj.PermitirCierreDeConexion = true;
					obj.Cerrar ();
				}
			}
		}
		#endregion

		#region Metodos especiales
		/// <summary>
		/// True when any connection holds the table; checks stop after the first hit.
		/// </summary>
		public bool ExisteLaTabla ( string nombreTabla )
		{
            bool resul = false;
			Conexion uno;
			foreach ( DictionaryEntry entrada in this.listaConexiones )
			{
				if ( ! resul && entrada.Value is Conexion )
				{
					uno = (Conexion)entrada.Value;
                    resul = uno.ExisteLaTabla ( nombreTabla );
				}
			}
            return resul;
		}

		/// <summary>
		/// Returns the first connection, in key order, holding the table; null for a blank name or
		/// no match. A null name throws.
		/// </summary>
		public Conexion DameConexionDe ( string nombreTabla )
		{
			Conexion resul = null;
            if ( !nombreTabla.Trim ().Equals ( "" ) )
			{
				Conexion uno;
				foreach ( DictionaryEntry entrada in this.listaConexiones )
				{
					if ( resul == null && entrada.Value is Conexion )
					{
						uno = (Conexion)entrada.Value;
						if ( uno.ExisteLaTabla (nombreTabla ) )
						{
							resul = uno;
						}
					}
				}
			}
			return resul;
		}
		/// <summary>
		/// Devuelve una fichero abierto con acceso de sólo lectura sobre la tabla indicada
		/// </summary>
		/// <param name="nombreTabla"></param>
		/// <returns></returns>
		public Fichero DameOpe ( string nombreTabla )
		{
			Fichero resul = null;

			Conexion conn = DameConexionDe ( nombreTabla );
			if ( conn != null )
			{
				resul = conn.DameOpe ( nombreTabla );
			}		
			return resul;
		}

		public bool Desconecta ( string nombreConexion )
		{
			bool resul = false;
			Conexion obj = this[nombreConexion];
			if ( obj != null )
			{
				try 
				{
					// Removed from the list before disposal, so it is gone even if Dispose throws;
					// the result is then false.
					listaConexiones.Remove ( nombreConexion );
					obj.Dispose ();
					obj = null;
					resul = true;
				} 
				catch ( Exception e ) 
				{
					Depurar.trazaMensajeExcepcion ( e, "Desconecta" );
					resul = false;
				}
			}
			return resul;
		}

		public bool Conectado ( string nombreConexion )
		{
			bool resul = false;
			Conexion obj = this[nombreConexion];
			if ( obj != null && obj.Conectado )
			{
				resul = true;
			}
			return resul;
		}

		#endregion

	} // class ConexionesLista
}
