using System.Net.Sockets;

namespace Zennerex.FensaTec.ZennerexSocket
{
  /// <summary>Papel del puerto: escucha (servidor) o envia (cliente)</summary>
  public enum ENUM_Tcp_Servicio
  {
    SERVIDOR,
    CLIENTE
  }

  /// <summary>El servidor ha recibido un mensaje del cliente; el receptor deja en respuesta lo que se le devuelve</summary>
  public delegate void Evento_RecibidoMensajeCliente(Socket elCliente, ZennerexStream recibido, ref ZennerexStream respuesta, ref bool tratarRespuesta);

  /// <summary>El cliente ha recibido la respuesta del servidor a su envio</summary>
  public delegate void Evento_RecibidoRespuestaServidor(Socket elServidor, ZennerexStream envio, ref ZennerexStream respuesta, ref bool tratarRespuesta);
}
