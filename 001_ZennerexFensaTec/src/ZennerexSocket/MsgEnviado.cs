/*
 * Bundles an outgoing TCP payload with the socket and port object that will carry it. The payload
 * is kept as text: when a ZennerexStream is given, its serialised form is taken once here, so
 * later changes to that stream do not show in MisDatos_String.
 */
using System.Net.Sockets;

namespace Zennerex.FensaTec.ZennerexSocket
{
  public class MsgEnviado
  {
		private const int segundosTimeOut = 60;
    protected bool destruido;
    private Socket miSocket;
    private PuertoTcp miPuertoTcp;
    private ZennerexStream misDatos_Stream;
    private string misDatos_String;

    public MsgEnviado(Socket enSocket, PuertoTcp enPuertoTcp,
      ZennerexStream datos)
    {
      constructor(enSocket, enPuertoTcp, datos, "");
    }

    public MsgEnviado(Socket enSocket, PuertoTcp enPuertoTcp,
      string datos)
    {
      constructor(enSocket, enPuertoTcp, null, datos);
    }

		private void constructor(Socket enSocket, PuertoTcp enPuertoTcp,
			ZennerexStream datosStream, string datosString)
		{
			destruido = false;
			miSocket = enSocket;
			miPuertoTcp = enPuertoTcp;
			misDatos_Stream = null;
			misDatos_String = "";
			if (datosStream != null)
			{
				misDatos_Stream = datosStream;
        misDatos_String = misDatos_Stream.DameSuString();
      }
			else
			{
				misDatos_String = datosString;
			}
			// Applies ElTimeOut (60 seconds, so 60000 milliseconds) to the socket itself, so it
			// governs every send on that socket, not just this message.
			miSocket.SendTimeout = ElTimeOut;
		}

    public int ElTimeOut
    {
      get
      {
        return segundosTimeOut * 1000;
      }
    }

    public Socket MiSocket
    {
      get { return miSocket; }
    }

    public PuertoTcp MiPuertoTcp
    {
      get { return miPuertoTcp; }
    }

    public ZennerexStream MisDatos_Stream
    {
      get { return misDatos_Stream; }
    }

    public string MisDatos_String
    {
      get { return misDatos_String; }
    }

  }
}
