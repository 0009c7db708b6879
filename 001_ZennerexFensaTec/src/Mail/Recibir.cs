using System;
using System.IO;
using System.Text;
using System.Collections;
using System.Net.Sockets;
using Zennerex.SelreRix;

namespace Zennerex.FensaTec.Mail
{
	public class Recibir : System.IDisposable
	{
		private const string CRLF = "\r\n"; // Carriage return, line feed
		private bool destruido;								// Objeto destruido
    private MensajeRecibido mensajeActual;

		private TcpClient pop3Servidor=null;
		private NetworkStream paraEscribir = null;
		private StreamReader paraLeer = null;

		private string equipo = "";
		private string servidor = "";
		private string cuenta = "";
		private string contraseña = "";

		//***************************************************************
		//	CONSTRUCTOR - DESTRUCTOR                                    *
		//***************************************************************
		public Recibir(string miEquipo, string miServidor, string miCuenta, string miContraseña)
		{
			constructor(miEquipo, miServidor, miCuenta, miContraseña);
		}

		~Recibir() { destructor(); }

		public void Dispose() { destructor(); }

		private void constructor(string miEquipo, string miServidor, string miCuenta, string miContraseña)
		{
			destruido = false;
			equipo = miEquipo;
			servidor = miServidor;
			cuenta = miCuenta;
			contraseña = miContraseña;
			mensajeActual = new MensajeRecibido();
			pop3Servidor = new TcpClient();
		}

    private void destructor()
    {
      if (!destruido)
      {
        destruido = true;
				if (pop3Servidor != null)
				{
					pop3Servidor.Close();
				}
				if (paraEscribir != null)
				{
				paraEscribir.Close();
				paraEscribir = null;
                }
				if (paraLeer != null)
				{
				paraLeer.Close();
				paraLeer = null;
                }
      }
    }

    public string MailEquipo
    {
      get { return equipo; }
    }

    public string MailServidor
    {
      get { return servidor; }
    }

    public string MailCuenta
    {
      get { return cuenta; }
    }

    public string MailContraseña
    {
      get { return contraseña; }
    }

    public string MailServidorCorreo
    {
      get
			{
				if (MailEquipo.Trim() == "")
				{
					return MailServidor;
        }
        return MailEquipo + "." + MailServidor;
      }
    }
		
		// De qué emails proceden las mails:
		public string ZennerexDe
		{
			get
			{
				return mensajeActual.Cabecera_From;
			}
		}

		// Los textos de los semails:
		public string ZennerexAsunto
		{
			get
			{
				return mensajeActual.Cabecera_Subject;
			}
		}
		// Los textos de los semails:
		public ArrayList ZennerexMensaje
		{
			get
			{
				return mensajeActual.Cuerpo_ElMensaje;
			}
		}
		// Los textos de los semails:
		public string ZennerexMensajeTexto
		{
			get
			{
				string ss = "";
				try
				{
					int longi = ZennerexMensaje.Count;
					for (int i = 1; i <= longi; i++)
					{
						string linea = (string)ZennerexMensaje[i - 1];
						ss = ss + "\r\n" + linea.Trim();
					}
				}
				catch
				{
				}
				return ss;
			}
		}

		// Los textos Base 64 de los attaches:
		public string ZennerexAttach_Base64(int cual)
		{
			return mensajeActual.Cuerpo_UnAttach_Base64(cual);
		}

		// Conecta, abre y autentifica:
		public bool Abre()
		{
			bool resulta=true;

			if (resulta)
			{
				resulta=conecta();
			}
			if (resulta)
			{
				resulta=autentifica();
			}
			return resulta;
		}


		// Desconecta:
		public void Cierra()
		{
			// Enviamos un Quit al POP3
			desconecta();
		}

		// Cuantos mensajes hay en el servidor:
		public int DameCuantosMensajes()
		{
			int cuantos = 0;
			string respuesta = procesaComando("STAT", true);
			if (esOk(respuesta))
			{
				// Respuesta
				string comando = Cadena.PickField(respuesta, ' ', 2);  // +OK 3 3254  nn   nn=numMensajes

				//Conversion del dato a Integer
				cuantos = System.Convert.ToInt32(comando);
			}
			return cuantos;
		}

		// Lee el mensaje en cuestion:
		public bool LeeMensaje(int Id)
		{
			bool resulta = false;
			mensajeActual = new MensajeRecibido();
			string respuesta = procesaComando("RETR " + Id.ToString(), true);
			if (esOk(respuesta))
			{
				// Respuesta
				string comando = Cadena.PickField(respuesta, ' ', 2);
				int longiRespuesta = System.Convert.ToInt32(comando);
				if (longiRespuesta > 0)
				{
					resulta = recibeDeTcpMsg();
				}
			}
			return resulta;
		}

		public bool BorraMensaje(int Id)
		{
			bool resulta = procesaComandoOK("DELE " + Id.ToString());
			return resulta;
		}

		//*****************************************************************
		//	TRANSACCIONES                                                  *
		//*****************************************************************
		// Conecta con el servidor
		private bool conecta()
		{
			bool respuesta = false;
			try
			{
				//  Nos Conectamos al equipo por puerto standar
				pop3Servidor.Connect(MailServidorCorreo, 110);
				paraEscribir = pop3Servidor.GetStream();
				paraLeer = new StreamReader(pop3Servidor.GetStream());
				string comando = recibeDeTcp(true);
				if (esOk(comando))
				{
					respuesta = true;
				}
			}
			catch (System.Exception ex)
			{
				respuesta = false;
				Depurar.trazaMensajeExcepcion(ex, "No conecta POP3 (" + MailServidorCorreo + ")");
			}
			return respuesta;
		}

		// Se autentifica en el servidor
		private bool autentifica()
		{
			bool resulta = true;
			if (resulta)
			{
				//Enviamos el Usuario
				resulta = procesaComandoOK("USER " + MailCuenta + "@" + servidor);
			}
			if (resulta)
			{
				//Enviamos la clave
				resulta = procesaComandoOK("PASS " + MailContraseña);
			}
			return resulta;
		}

		// Termina la Session
		private void desconecta()
		{
			// Enviamos un Quit al POP3
			procesaComando("QUIT", false);

			// Final de la sesion
			vaciaBufferEntrada();	// vaciamos buffer de entrada
		}


		//*****************************************************************
		//	TRANSACCIONES                                                  *
		//*****************************************************************
		private void vaciaBufferEntrada()
		{
			Sistema.Pausa(200);
			while (recibeDeTcp(false)!=null) 
			{
				Sistema.Pausa(100);
			}
		}

		//  Recibe de tcp:
		private string recibeDeTcp(bool espera)
		{
			string ss = null;
			if (paraLeer != null)
			{
				int reintentos = 1;
				while (ss == null && reintentos<=10)
				{
					try
					{
						ss = paraLeer.ReadLine();
					}
					catch
					{
						ss = null;
					}
					if (espera)
					{
						reintentos = reintentos + 1;
						if (ss == null)
						{
							Sistema.Pausa(200);
						}
					}
					else
					{
						reintentos = 9999;
					}
				}
			}
			return ss;
		}

		// Recibe mensaje de tcp:
		private bool recibeDeTcpMsg()
		{
			bool respuesta = false;

			int reintentos = 1;
			while (!(respuesta) && reintentos <= 10)
			{
				string ss = paraLeer.ReadLine();
				if (ss == null)
				{
					reintentos = reintentos + 1;
					Sistema.Pausa(100);
				}
				else
				{
					respuesta = mensajeActual.AñadeLeido(ss);
				}
			}
			return respuesta;
		}

		//  Manda a tcp
		private bool mandaATcp(string comando)
		{
			bool respuesta = false;
			try
			{
				//  Para mandarlo a pop3:
				Byte[] bytesEnviados = Encoding.ASCII.GetBytes(comando.ToCharArray());
				paraEscribir.Write(bytesEnviados, 0, bytesEnviados.Length);
				respuesta = true;
			}
			catch (System.Exception ex)
			{
				respuesta = false;
				Depurar.trazaMensajeExcepcion(ex, "Mandando datos a POP3");
			}
			return respuesta;
		}

		// Procesa comando (devuelve la respuesta):
		// --    Datos a servidor
		// <--   Respuesta de mail, aparte de Ok o Error, viene +OK -Err tamaño mailEntrante
		private string procesaComando(string comando, bool esperaRespuesta)
		{
			string SConnectResponse = "";
			if (mandaATcp(comando + CRLF))
			{
				if (esperaRespuesta)
				{
					SConnectResponse = recibeDeTcp(true);
				}
			}
			return SConnectResponse;
		}

		// comando: Manda, recibe y comprueba:
		private bool procesaComandoOK(string comando)
		{
			string SConnectResponse = procesaComando(comando, true);
			bool resulta = esOk(SConnectResponse);
			return resulta;
		}

		// Devuelve si era correcto o no:
		private bool esOk(string cadena)
		{
			if (cadena == null)
			{
				return false;
			}
			return cadena.StartsWith("+OK");
		}
	}
}
