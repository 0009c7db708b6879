using System;
using System.Net;
using System.Net.Sockets;
using Zennerex.SelreRix;

namespace Zennerex.FensaTec.ZennerexSocket
{
  /// <summary>Utilidades de red</summary>
  public abstract class Red
  {
    /// <summary>La primera IP v4 de un equipo (nombre o IP)</summary>
    /// <param name="equipo">El equipo</param>
    /// <returns>La IP, o null si no se encuentra</returns>
    public static IPAddress LaIp4De(string equipo)
    {
      IPAddress resultado = null;
      try
      {
        foreach (IPAddress ip in Dns.GetHostAddresses(equipo))
        {
          if (resultado == null && ip.AddressFamily == AddressFamily.InterNetwork)
          {
            resultado = ip;
          }
        }
      }
      catch (Exception errores)
      {
        Depurar.trazaMensajeExcepcion(errores, "Red.LaIp4De equipo=" + equipo);
      }
      return resultado;
    }
  }
}
