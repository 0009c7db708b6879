using System.Net.Sockets;
using System.Text;
using System.Threading;
using Zennerex.SelreRix;

namespace Zennerex.FensaTec.ZennerexSocket
{
  /// <summary>Mensaje que se recibe por un socket, gemelo de MsgEnviado: acumula el texto hasta el fin "TAB&lt;EOF&gt;"</summary>
  public class MsgRecibido
  {
    private const int segundosTimeOut = 60;
    private const int tamañoBufer = 1024;
    private Socket miSocket;
    private PuertoTcp miPuertoTcp;
    private bool soloIpLocal;
    private byte[] miBuffer;
    private string misDatos_String;
    private ManualResetEvent hecho;
    private Decoder decodificador;

    public MsgRecibido(Socket enSocket, PuertoTcp enPuertoTcp, bool soloIpLocales)
    {
      miSocket = enSocket;
      miPuertoTcp = enPuertoTcp;
      soloIpLocal = soloIpLocales;
      miBuffer = new byte[tamañoBufer];
      misDatos_String = "";
      hecho = new ManualResetEvent(false);
      decodificador = Encoding.Unicode.GetDecoder();
      miSocket.ReceiveTimeout = ElTimeOut;
    }

    public int ElTimeOut
    {
      get { return segundosTimeOut * 1000; }
    }

    public Socket MiSocket
    {
      get { return miSocket; }
    }

    public PuertoTcp MiPuertoTcp
    {
      get { return miPuertoTcp; }
    }

    public byte[] MiBuffer
    {
      get { return miBuffer; }
    }

    public int TamañoBufer
    {
      get { return tamañoBufer; }
    }

    //  Un caracter partido entre dos lecturas se completa en la siguiente
    public Decoder Decodificador
    {
      get { return decodificador; }
    }

    public void AñadeTexto(string texto)
    {
      misDatos_String = misDatos_String + texto;
    }

    //  Ha llegado el final que pone ZennerexStream.DameSuString
    public bool EOF
    {
      get { return misDatos_String.EndsWith(Cadena.CharTab + "<EOF>"); }
    }

    //  Señala a quien espera en Hecho que la recepcion ha terminado
    public bool Finalizado
    {
      set
      {
        if (value)
        {
          hecho.Set();
        }
      }
    }

    public WaitHandle Hecho
    {
      get { return hecho; }
    }

    public ZennerexStream ElZennerexStream
    {
      get { return new ZennerexStream(misDatos_String); }
    }
  }
}
