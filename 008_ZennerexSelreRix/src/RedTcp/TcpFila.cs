// Es una abstraccion de cada registro de conexiones TCP
// Se encarga de abstraer el <IPGlobalProperties> del Framework (haciendolo valer para Win32 & .Net 2.0)
// Adaptacion de la clase <NetworkInformation.ListenerTCP>
// Recursos:
//            http://stackoverflow.com/questions/577885/programmaticaly-open-view-network-connections

using System.Net;
using System.Net.NetworkInformation;

namespace Zennerex.SelreRix.RedTcp
{
  /// <summary>
  /// One TCP connection from the native table: both endpoints, the connection state and the owning
  /// process id.
  /// </summary>
  public class TcpFila
  {
    private IPEndPoint localEquipoFinal;
    private IPEndPoint remotoEquipoFinal;

    private TcpState estado;
    private int idProceso;

    //----------------------------------------------
    public TcpFila(ZennerexIpHlPapi.TcpFila tcpFila)
    {
        this.estado = tcpFila.estado;
        this.idProceso = tcpFila.pidPropietario;

        // The port comes as four bytes, with the first one as the high byte. Bytes 0x1F, 0x90, 0,
        // 0 give (0x1F << 8) + 0x90 = 8080. A non-zero third or fourth byte pushes the value above
        // 65535, which IPEndPoint rejects with ArgumentOutOfRangeException.
        int localPuerto = (tcpFila.localPuerto1 << 8) + tcpFila.localPuerto2 + (tcpFila.localPuerto3 << 24) + (tcpFila.localPuerto4 << 16);
        long localDireccion = tcpFila.localDireccion;
        localEquipoFinal = new IPEndPoint(localDireccion, localPuerto);

        int remotoPuerto = (tcpFila.remotoPuerto1 << 8) +tcpFila.remotoPuerto2+ (tcpFila.remotoPuerto3<<24) + (tcpFila.remotoPuerto4<<16);
        long remotoDireccion = tcpFila.remotoDireccion;
        remotoEquipoFinal = new IPEndPoint(remotoDireccion, remotoPuerto);
    }

    //------------------------------------------------
    public IPEndPoint LocalEquipoFinal
    {
        get
        {
            return localEquipoFinal;
        }
    }

    //------------------------------------------------
    public IPEndPoint RemotoEquipoFinal
    {
        get
        {
            return remotoEquipoFinal;
        }
    }

    //-------------------------------------------
    public TcpState Estado
    {
        get
        {
            return estado;
        }
    }

    //-------------------------------------------
    // Identificador/ID del Proceso -En el Administrador de tareas como PID- del Equipo-Origen que realiza la conexion
    public int IdProceso
    {
        get
        {
            return idProceso;
        }
    }

  }
}
