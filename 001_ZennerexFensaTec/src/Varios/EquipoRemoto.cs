using System;
using System.Management;
using Zennerex.SelreRix;

namespace Zennerex.FensaTec.Varios
{
  public abstract class EquipoRemoto
  {
    /// <summary>Enciende un equipo usando EL WOL</summary>
    /// <param name="macAdress">La MAC del equipo a encender</param>
    /// <returns>Indica si todo ha ido bien</returns>
    public static bool Enciende(string macAdress)
    {
      bool correcto = true;
      // Enviamos el mensaje
      WrkMagicPacket wrk = new WrkMagicPacket(macAdress);
      wrk.Enciende();
      // Always true; the result of the send is not checked.
      return correcto;
    }
    /// <summary>Apaga un equipo en la red</summary>
    /// <param name="nombreMaquina">La maquina a apagar</param>
    /// <param name="usuario">El usuario con el que nos conectamos</param>
    /// <param name="contraseña">La usuario con el que nos conectamos</param>
    /// <returns>Indica si todo ha ido bien</returns>
    public static bool Apaga(string nombreMaquina, string usuario, string contraseña)
    {
      bool correcto = false;
      ManagementObjectSearcher elOSComputadora = null;
      elOSComputadora = dameObjetosSistemaOperativo(nombreMaquina, usuario, contraseña);
      if (elOSComputadora != null)
      {
        try
        {
          // Each Win32_OperatingSystem instance returned gets Shutdown; true once at least one was
          // called without an exception.
          foreach (ManagementObject mbo in elOSComputadora.Get())
          {
            // InvokeMethod is given no arguments and its return value is not read, so a refused
            // shutdown is still counted as done.
            mbo.InvokeMethod("Shutdown", null,null);
            correcto = true;
          }
        }
        catch (Exception e)
        {
          string mensaje = "";
          mensaje += "Imposible apagar el equipo " + nombreMaquina;
          Zennerex.SelreRix.Depurar.muestraMensajeError(mensaje, e);
        }
      }
      return correcto;
    }
    /// <summary>Acceso al objeto remoto Win32_OperatingSystem</summary>
    /// <param name="nombreMaquina">Nombre del equipo</param>
    /// <param name="usuario">Usuario</param>
    /// <param name="contraseña">Contraseña</param>
    /// <returns>El objeto remoto</returns>
    private static ManagementObjectSearcher dameObjetosSistemaOperativo(string nombreMaquina, string usuario, string contraseña)
    {
      ManagementObjectSearcher resultado = null;
      ManagementScope conn = dameConexionEquipo(nombreMaquina, usuario, contraseña);
      if (conn != null)
      {
        ObjectQuery levQuery = null;
        try
        {
          // Only building the query; the connection was already opened by dameConexionEquipo.
          levQuery = new ObjectQuery("SELECT * FROM Win32_OperatingSystem");
          resultado = new ManagementObjectSearcher(conn, levQuery);
        }
        catch (Exception e)
        {
          string mensaje = "";
          mensaje += "Imposible enlazar con Win32_OperatingSystem del equipo " + nombreMaquina;
          Zennerex.SelreRix.Depurar.muestraMensajeError(mensaje, e);
        }
      }
      return resultado;
    }

    /// <summary>Creacion de la conexion con el equipo remoto sin comprobar nada</summary>
    /// <param name="nombreMaquina">Nombre del equipo</param>
    /// <param name="usuario">Usuario</param>
    /// <param name="contraseña">Contraseña</param>
    /// <returns>Conexion con equipo remoto</returns>
    private static ManagementScope dameConexionEquipo(string nombreMaquina, string usuario, string contraseña)
    {
      ManagementScope resultado = null;
      ConnectionOptions loConexion = null;
      try
      {
        loConexion = new ConnectionOptions();
        loConexion.Impersonation = ImpersonationLevel.Impersonate;
        loConexion.EnablePrivileges = true;

        // Pregunta si es local o remota
        if (nombreMaquina.ToUpper() == System.Environment.MachineName.ToUpper())
        {
          resultado = new ManagementScope(@"\root\cimv2", loConexion);
        }
        else
        {
          loConexion.Username = usuario;
          loConexion.Password = contraseña;
          resultado = new ManagementScope(@"\\" + nombreMaquina + @"\root\cimv2", loConexion);
        }
        // Connect is called here so failures show up now and null is returned instead of a scope
        // that does not work.
        resultado.Connect();
      }
      catch (Exception e)
      {
        string mensaje = "";
        mensaje += "Imposible conectar con el equipo " + nombreMaquina;
        mensaje += Cadena.CaracCrNl + "Comprobar:";
        mensaje += Cadena.CaracCrNl + "    Directivas locales|Opciones de seguridad|Cuentas: Limitar el uso de cuentas locales con contraseña en blanco sólo para iniciar la consola.";
        mensaje += Cadena.CaracCrNl + "    Corta fuegos->Excepcion Administracion remota";
        Depurar.muestraMensajeError(mensaje, e);
        resultado = null;
      }
      return resultado;
    }
  }
}
