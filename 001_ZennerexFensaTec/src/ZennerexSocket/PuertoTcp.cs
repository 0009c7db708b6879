/*
 * Abstract base for a TCP endpoint that either listens or connects. It holds the address, port,
 * socket and a reset event, and has helpers that turn socket state into error and trace text. A
 * subclass must call constructor_ParaRecepcion or constructor_ParaEnvios. Each sets the role and
 * IP, then the shared constructorGenerico builds the IPEndPoint and socket, leaving either null on
 * failure. Dispose and the finalizer share one guarded teardown that signals the event and closes
 * the socket.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Zennerex.SelreRix;

namespace Zennerex.FensaTec.ZennerexSocket
{
	public abstract class PuertoTcp : System.IDisposable
	{
    /// <summary>
    /// Created unsignalled for each endpoint; the teardown sets it, which releases any thread
    /// waiting on it.
    /// </summary>
    protected ManualResetEvent HechoServidor_Listering;
    protected EstadisticasTcp misEstadisticas;
    protected bool destruido;
    protected ENUM_Tcp_Servicio tipo;
    protected int maximoConexiones;
    protected IPAddress laIp;
    protected string elEquipo;
    protected int elPuerto;
    protected IPEndPoint laIpPuerto;
    protected Socket elSocket;
    protected bool soloIpLocal;
    protected string elPrograma = "";

		//***************************************************************
		//	CONSTRUCTOR - DESTRUCTOR                                    *
		//***************************************************************
		public PuertoTcp()
		{}

		~PuertoTcp() { destructor(); }

		public void Dispose() { destructor(); }

		protected void constructor_ParaRecepcion(int puerto,
			int maxConexiones, bool soloIpLocales,
			ref EstadisticasTcp estadisticasTcp)
		{
			tipo = ENUM_Tcp_Servicio.SERVIDOR;
			elEquipo = "";
			maximoConexiones = maxConexiones;
			laIp = new IPAddress(0);
			constructorGenerico(puerto, soloIpLocales, ref estadisticasTcp);
		}

		/// <summary>
		/// Client setup: the address comes from Red.LaIp4De for the host, and maximoConexiones is
		/// 0. If that lookup gives null, constructorGenerico creates neither endpoint nor socket.
		/// </summary>
		protected void constructor_ParaEnvios(string equipo, int puerto,
			bool soloIpLocales,
			ref EstadisticasTcp estadisticasTcp)
		{
			tipo = ENUM_Tcp_Servicio.CLIENTE;
			elEquipo = equipo;
			maximoConexiones = 0;
			laIp = Red.LaIp4De(equipo);
			constructorGenerico(puerto, soloIpLocales, ref estadisticasTcp);
		}

    private void constructorGenerico(int puerto,
			bool soloIpLocales,
			ref EstadisticasTcp estadisticasTcp)
		{
			elPrograma="PuertoTcp";
			destruido = false;
			elPuerto = puerto;
			soloIpLocal = soloIpLocales;
			misEstadisticas = estadisticasTcp;

			Depurar.TrazaDepuracion("Constructor INI");

			// 3, Defino el Ip y Puerto
			HechoServidor_Listering = new ManualResetEvent(false);
			HechoServidor_Listering.Reset();
			laIpPuerto = null;
			elSocket = null;

			// A null address skips both steps: laIpPuerto stays null, and because the socket step
			// checks laIpPuerto, elSocket stays null as well.
			if (laIp != null)
			{
				Depurar.TrazaDepuracion("new IPEndPoint",
					"ip=" + laIp,
					"puerto=" + elPuerto);
				try
				{
					laIpPuerto = new IPEndPoint(laIp, elPuerto);
				}
				catch (System.Exception ex)
				{
					// MuestraError uses elSocket, which is still null here, so the reported text
					// reads "Socket=nulo".
					MuestraError("new IPEndPoint", "Error intanciando el objeto Ip-Puerto.", ex);
					laIpPuerto = null;
				}
			}
			if (laIpPuerto != null)
			{
				Depurar.TrazaDepuracion("new Socket",
					"ip=" + laIp,
					"puerto=" + elPuerto);
				try
				{
					//		unSocket:
					elSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
				}
				catch (System.Exception ex)
				{
					MuestraError("new Socket", "Error intanciando el objeto socket.", ex);
					elSocket = null;
				}
			}
			Depurar.TrazaDepuracion("Constructor FIN");
		}

    /// <summary>
    /// Runs at most once, guarded by destruido, whether reached from Dispose or the finalizer. The
    /// event is set before the socket is disconnected, closed and destroyed through Haz, so waiters
    /// are released first.
    /// </summary>
    protected virtual void destructor()
    {
      if (!destruido)
      {
        destruido = true;

				Depurar.TrazaDepuracion("Destructor INI",
					"ip=" + laIp,
					"puerto=" + elPuerto);

        HechoServidor_Listering.Set();
				Haz.UnSocket_Desconecta(elSocket);
				Haz.UnSocket_Cierra(elSocket);
				Haz.UnSocket_Destruye(elSocket, laIpPuerto);

				Sistema.ConsumeEventos();

				Depurar.TrazaDepuracion("Destructor FIN",
					"ip=" + laIp,
					"puerto=" + elPuerto);
      }
    }

		//  Devuelve el Servicio
    public ENUM_Tcp_Servicio Tipo
    {
      get { return tipo; }
    }

		//  Devuelve el Ip del Server
    public IPAddress LaIp
    {
      get { return laIp; }
    }

		//  Devuelve el puerto de escucha
    public int ElPuerto
    {
      get { return elPuerto; }
    }

		//  Devuelve el máximo de conexiones
    public int MaximoConexiones
    {
      get { return maximoConexiones; }
    }

		//  Devuelve el Ip del Server y el puerto de escucha
    public IPEndPoint LaIpPuerto
    {
      get { return laIpPuerto; }
    }

		//  Devuelve el variable base Socket
    public Socket ElSocket
    {
      get { return elSocket; }
    }

		//  Cachea el mensaje dado de una excepcion
    public void MuestraError(string accion, string msg, System.Exception e)
    {
      MuestraError(elSocket, accion, msg, e);
    }

		//  Cachea el mensaje dado de una excepcion
    public void MuestraError(Socket enSocket, string accion, string msg, System.Exception e)
    {
			// MuestraError and TrazaError build the same text with contruyeMensajeError; they
			// differ only in sending it to Depurar.muestraMensajeError or to
			// Depurar.trazaMensajeExcepcion.
			string ss;
			ss = contruyeMensajeError(enSocket, accion, msg, e);
			Depurar.muestraMensajeError(ss, e);
    }

		//  Cachea el mensaje dado de una excepcion
    public void TrazaError(string accion, string msg, Exception e)
    {
      TrazaError(elSocket, accion, msg, e);
    }

		//  Cachea el mensaje dado de una excepcion
    public void TrazaError(Socket enSocket, string accion, string msg, Exception e)
    {
			string ss;
			ss = contruyeMensajeError(enSocket, accion, msg, e);
			Depurar.trazaMensajeExcepcion(e, ss);
    }

    //  Traza un mensaje
    public void TrazaMensaje(string accion)
    {
      TrazaMensaje(elSocket, accion);
    }

		//  Traza un mensaje
    public void TrazaMensaje(Socket enSocket, string accion)
    {
			string[] ss;
			// The action goes to Depurar.trazaMensaje as its own argument, so the built lines
			// carry an empty Accion and "Sin hilo".
			ss = contruyeMensajeTraza(enSocket, "", "", false);
			Depurar.trazaMensaje(accion, ss);
    }

    //  Traza un mensaje de depuración
    public void TrazaDepura(string accion)
    {
      TrazaDepura(elSocket, accion, "", false);
    }

    //  Traza un mensaje de depuración
    public void TrazaDepura(Socket enSocket, string accion)
    {
      TrazaDepura(enSocket, accion, "", false);
    }

    //  Traza un mensaje de depuración
    public void TrazaDepura(string accion, string hilo, bool esperando)
    {
      TrazaDepura(elSocket, accion, hilo, esperando);
    }

    //  Traza un mensaje de depuración
    public void TrazaDepura(Socket enSocket, string accion, string hilo, bool esperando)
    {
			string[] ss;
			ss = contruyeMensajeTraza(enSocket, accion, hilo, esperando);
			Depurar.TrazaDepuracion(ss);
    }

		//  Construye el mensaje de una excepcion
    private string contruyeMensajeError(Socket enSocket, string accion, string msg, System.Exception e)
    {
      // Joins lines with Cadena.CaracCrNl in a fixed order: the caller's message, service,
      // program, action, socket state, the exception's Message and a closing advice line. With a
      // null socket, "Socket=nulo" replaces the connection lines.
      string ss;

      ss = "";
			ss = ss + msg;
			ss = ss + Cadena.CaracCrNl + "Servicio=" + tipo;
      ss = ss + Cadena.CaracCrNl + "Programa=" + elPrograma;
			ss = ss + Cadena.CaracCrNl + "Accion=" + accion;
			if (enSocket == null)
      {
        ss = ss + Cadena.CaracCrNl + "Socket=nulo";
      }
      else
      {
        ss = ss + Cadena.CaracCrNl + "Conectado=" + enSocket.Connected;
        string ipLoc;
        try
        {
          ipLoc = enSocket.LocalEndPoint.ToString();
        }
        catch
        {
          ipLoc = "nulo";
        }
				ss = ss + Cadena.CaracCrNl + "Local=" + ipLoc;
        // When the socket has no remote endpoint, the ToString call throws and the line shows
        // "nulo" instead of stopping the report.
        try
        {
          ipLoc = enSocket.RemoteEndPoint.ToString();
        }
        catch
        {
          ipLoc = "nulo";
        }
				ss = ss + Cadena.CaracCrNl + "Remoto=" + ipLoc;
      }
      ss = ss + Cadena.CaracCrNl + "Excepcion=" + e.Message;
      ss = ss + Cadena.CaracCrNl + "Revise su configuración de red.";
      return ss;
    }

		//  Construye las líneas de una traza
    private string[] contruyeMensajeTraza(Socket enSocket, string accion, string hilo, bool esperando)
    {
			// Always eight slots: 0 service, 1 program, 2 action, 3 and 4 thread and wait flag, 5
			// to 7 socket state. Unused slots hold empty strings; for example, a null socket fills
			// slot 5 and leaves 6 and 7 empty.
			string[] ss = new string[8];
			ss[0] = "Servicio=" + tipo;
      ss[1] = "Programa=" + elPrograma;
			ss[2] = "Accion=" + accion;
			if (hilo != "")
			{
				ss[3] = "Hilo=" + hilo;
				ss[4] = "Espera=" + esperando;
      }
      else
      {
        ss[3] = "Sin hilo";
        ss[4] = "";
      }
      if (enSocket == null)
      {
        ss[5] = "Socket=nulo";
        ss[6] = "";
        ss[7] = "";
      }
      else
      {
        ss[5] = "Conectado=" + enSocket.Connected;
        string ipLoc;
        try
        {
          ipLoc = enSocket.LocalEndPoint.ToString();
        }
        catch
        {
          ipLoc = "nulo";
        }
				ss[6] = "Local=" + ipLoc;
        try
        {
          ipLoc = enSocket.RemoteEndPoint.ToString();
        }
        catch
        {
          ipLoc = "nulo";
        }
				ss[7] = "Remoto=" + ipLoc;
      }
      return ss;
    }
		
	}

}
