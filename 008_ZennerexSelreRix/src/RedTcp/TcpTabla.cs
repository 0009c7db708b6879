// Es una abstraccion de la lista con el estado de todas las conexiones TCP
// Se encarga de abstraer la enumaracion <IEnumerable<TcpFila>>
// Adaptacion de la clase <NetworkInformation.ListenerTCP>
// Recursos:
//            http://stackoverflow.com/questions/577885/programmaticaly-open-view-network-connections

using System.Collections.Generic;
using System.Net.NetworkInformation;

namespace Zennerex.SelreRix.RedTcp
{
  /// <summary>
  /// Read-only view over the rows handed to the constructor. It keeps the sequence it was given and
  /// enumerates that same sequence every time.
  /// </summary>
  public class TcpTabla : IEnumerable<TcpFila>
  {
    private IEnumerable<TcpFila> tcpFilas;

    //-------------------------------------
    public TcpTabla(IEnumerable<TcpFila> unTcpFila)
    {
      this.tcpFilas = unTcpFila;
    }

    //-------------------------------------
    public IEnumerable<TcpFila> Rows
    {
      get
      {
          return tcpFilas;
      }
    }

    //--------------------------------
    public IEnumerator<TcpFila> GetEnumerator()
    {
        return tcpFilas.GetEnumerator();
    }

    //-------------------------------
    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
        return tcpFilas.GetEnumerator();
    }
  }
}
