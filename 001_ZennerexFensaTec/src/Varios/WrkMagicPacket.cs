using System;
using System.Net.Sockets;
using Zennerex.SelreRix;

namespace Zennerex.FensaTec.Varios
{
  /// <summary>Paquete magico del WOL: 6 bytes 0xFF y despues 16 veces la MAC del equipo, por UDP</summary>
  public class WrkMagicPacket
  {
    private string mac;

    /// <param name="macAdress">La MAC del equipo ("00:11:22:33:44:55", con ':' o '-' o sin separador)</param>
    public WrkMagicPacket(string macAdress)
    {
      mac = macAdress;
    }

    /// <summary>Manda el paquete al destino de la configuracion: wol.Ip (difusion por defecto) y wol.Puerto (9)</summary>
    public void Enciende()
    {
      string ip = Sistema.ParametroConfiguracionLee_Alternativo("wol.Ip", "255.255.255.255");
      int puerto = Sistema.ParametroConfiguracionLee_Alternativo("wol.Puerto", 9);
      string hex = mac.Replace(":", "").Replace("-", "");
      byte[] paquete = new byte[6 + 16 * 6];
      for (int i = 0; i < 6; i++)
      {
        paquete[i] = 0xFF;
      }
      for (int i = 6; i < paquete.Length; i++)
      {
        paquete[i] = Convert.ToByte(hex.Substring(((i - 6) % 6) * 2, 2), 16);
      }
      using (UdpClient udp = new UdpClient())
      {
        udp.EnableBroadcast = true;
        udp.Send(paquete, paquete.Length, ip, puerto);
      }
    }
  }
}
