using System;
using System.Text;
using System.Net;
using System.Net.Sockets;
using Zennerex.SelreRix;

namespace Zennerex.FensaTec.ZennerexSocket
{
  /// <summary>Clase base para recepcion y envios.
  /// Gestiona Sockets de recepcion y envios, procura la estabilidad y unificacion de recepcion y envio.
  /// <seealso cref="Zennerex.FensaTec.ZennerexSocket.PuertoTcp"/>
  /// <seealso cref="Zennerex.FensaTec.ZennerexSocket.PuertoTcpEscuchando"/>
  /// <seealso cref="Zennerex.FensaTec.ZennerexSocket.PuertoTcpEnvia"/>
  /// </summary>
  public abstract class Haz
  {
    /// <summary>
    /// Recibe los datos del sockets de forma SINCRONA.
    /// Suele usarse para la recepción de respuesta del servidor.
    /// </summary>
    /// <param name="elMensaje">Objeto 'padre' de los mensajes recibidos</param>
    /// <param name="generaExcepcion">Indica si se relanza la excepción generada.
    /// En la recepción del servidor, nos interesa esta señal pues lo que aquí ocurra habrá que considerarlo dentro
    /// de la conversación general 'TrataMensajeCliente'</param>
    /// <returns>Indica si se han recibido los datos correctamente</returns>
    public static bool RecibirSincrono(MsgRecibido elMensaje, bool generaExcepcion)
    {
      // Stays false unless the message reports EOF; a socket error or the peer closing first both
      // return false.
      bool resultado = false;
      PuertoTcp miPuertoTcp = elMensaje.MiPuertoTcp;
      Socket miSocket = elMensaje.MiSocket;
      bool hayError = true;
      bool finalizadoRecepcion = false;
      // Each pass reads one chunk into MiBuffer and appends its decoded text, so a message may
      // arrive over several reads.
      while (!finalizadoRecepcion)
      { // Recibir posibles paquetes
        int cantidadLeida = 0;
        try
        { // Evitamos que nos de una excepcion al no localizar el exito del pregunton
          cantidadLeida = miSocket.Receive(elMensaje.MiBuffer, 0, elMensaje.TamañoBufer, SocketFlags.None);
        }
        catch (Exception errorGenerado)
        {
          // Marks the failed read so the check below ends the loop when no exception is rethrown.
          cantidadLeida = -1;
          string mensaje = "Error en recepcion";
          if (errorGenerado is SocketException)
          {
            mensaje += " SocketErrorCode=" + ((SocketException)errorGenerado).SocketErrorCode.ToString();
          }
          // With a PuertoTcp the error goes to that port's trace, otherwise to the general Depurar
          // output.
          if (miPuertoTcp != null)
          { // Es la recepcion de un servidor
            if (generaExcepcion)
            {
              miPuertoTcp.TrazaError(miSocket, "RecibirSincrono", mensaje, errorGenerado);
            }
            else
            {
              miPuertoTcp.MuestraError(miSocket, "RecibirSincrono", mensaje, errorGenerado);
            }
          }
          else
          {
            string m = "";
            m += mensaje;
            m += Cadena.CaracCrNl + "Excepcion=" + errorGenerado.Message;
            if (generaExcepcion)
            {
              Depurar.trazaMensajeExcepcion(errorGenerado, m);
            }
            else
            {
              Depurar.muestraMensajeError(m, errorGenerado);
            }
          }
          // The text says EnviarSincrono although this is the receive path.
          if (generaExcepcion)
          {
            throw new Exception("ZennerexSocket.Haz.EnviarSincrono=" + errorGenerado.Message);
          }
        }
        // Zero means the peer closed the connection, -1 the failed read above; both end the loop
        // the same way.
        if (cantidadLeida <= 0)
        {
          // Error de lectura o FIN DE FICHERO
          if (hayError)
          { // Error
            finalizadoRecepcion = true;
          }
          else
          { // FIN DE FICHERO
            finalizadoRecepcion = true;
          }
          hayError = false;
        }
        else
        { // Datos recibidos
          // Only the bytes actually read are decoded, so leftover bytes from an earlier, longer
          // read in the shared buffer are never included.
          string datos_Texto = encoding_Recepcion(elMensaje.Decodificador, elMensaje.MiBuffer, cantidadLeida);
          elMensaje.AñadeTexto(datos_Texto);
          // The end of a message is decided by MsgRecibido from the text gathered so far, not by
          // the connection closing.
          if (elMensaje.EOF)
          {
            finalizadoRecepcion = true;
            resultado = true;
          }
        }
        string msj = "RecibirSincrono. Leido buffer Cantidad=" + cantidadLeida + " finalizadoRecepcion=" + finalizadoRecepcion;
        if (miPuertoTcp != null)
        {
          miPuertoTcp.TrazaMensaje(miSocket, msj);
        }
        else
        {
          Depurar.trazaMensaje(msj);
        }
      }
      // Set on every exit path without an exception, including errors, so waiters are released
      // even when nothing valid arrived.
      elMensaje.Finalizado = true;
      return resultado;
    }

    /// <summary>
    /// Recibe los datos del sockets de forma ASINCRONA.
    /// Suele usarse para la recepción de peticiones del cliente.
    /// </summary>
    /// <param name="elMensaje">Objeto 'padre' de los mensajes recibidos</param>
    public static void RecibirAsincrono(MsgRecibido elMensaje)
    {
      Socket miSocket = elMensaje.MiSocket;
      // The callback receives the same MsgRecibido as its state, and it carries the socket and
      // buffer.
      miSocket.BeginReceive(elMensaje.MiBuffer, 0, elMensaje.TamañoBufer, SocketFlags.None,
                                          new AsyncCallback(recibirAsincrono_Sub), elMensaje);
    }
    private static void recibirAsincrono_Sub(IAsyncResult iarMensaje)
    {
      MsgRecibido miMsgRecibido = (MsgRecibido)iarMensaje.AsyncState;
      Socket soqDatos = miMsgRecibido.MiSocket;
      bool finalizado = false;
      int cantidadLeida = 0;
      try
      {
        cantidadLeida = soqDatos.EndReceive(iarMensaje);
      }
      catch (Exception errores)
      {
        cantidadLeida = -1;
        Depurar.trazaMensajeExcepcion(errores, "Haz.recibirAsincrono_Sub");
        // Not rethrown: this runs on a thread-pool callback thread, not in the thread that called
        // RecibirAsincrono.
      }
      if (cantidadLeida <= 0)
      { // Error de lectura o FIN DE FICHERO
        // Zero or fewer bytes ends the receive without another BeginReceive.
        finalizado = true;
      }
      else
      { // Datos recibidos
        string datos_Texto = encoding_Recepcion(miMsgRecibido.Decodificador, miMsgRecibido.MiBuffer, cantidadLeida);
        miMsgRecibido.AñadeTexto(datos_Texto);
        if (miMsgRecibido.EOF)
        {
          finalizado = true;
        }
      }
      // Another BeginReceive is chained from inside the callback until EOF or the connection
      // closes.
      if (!finalizado)
      { // Hay que recibir mas
        soqDatos.BeginReceive(miMsgRecibido.MiBuffer, 0, miMsgRecibido.TamañoBufer, SocketFlags.None,
                                              new AsyncCallback(recibirAsincrono_Sub), miMsgRecibido);
      }
      // Runs only when no further receive has been started.
      else
      {
        miMsgRecibido.Finalizado = true;
      }
    }

    /// <summary>
    /// Envia los datos del sockets de forma SINCRONA.
    /// Suele usarse para el envio del mensaje del cliente y el de respuesta del servidor.
    /// </summary>
    /// <param name="elMensaje">Objeto 'padre' del mensaje a enviar</param>
    /// <param name="generaExcepcion">Indica si se relanza la excepción generada.</param>
    /// <returns>Indica si se han enviado los datos correctamente</returns>
    public static bool EnviarSincrono(MsgEnviado elMensaje, bool generaExcepcion)
    {
      bool correcto = false;
      PuertoTcp miPuertoTcp = elMensaje.MiPuertoTcp;
      Socket miSocket = elMensaje.MiSocket;
      string aEnviar = elMensaje.MisDatos_String; // Datos a enviar
      if (aEnviar != null)
      {
        // Null or empty text sends nothing and returns false, but the trace below still runs.
        if (aEnviar.Length >= 1)
        {
          try
          {
            // UTF-16 (Encoding.Unicode), so each character takes two bytes on the wire; the
            // receiver decodes with the same encoding.
            byte[] loRecibido = encoding_Envio(aEnviar);
            miSocket.Send(loRecibido, 0, loRecibido.Length, SocketFlags.None);
            correcto = true;
          }
          catch (Exception errorGenerado)
          {
            string mensaje = "Error en envio";
            if (errorGenerado is SocketException)
            {
              mensaje += " SocketErrorCode=" + ((SocketException)errorGenerado).SocketErrorCode.ToString();
            }
            if (miPuertoTcp != null)
            { // Es la recepcion de un servidor
              if (generaExcepcion)
              {
                miPuertoTcp.TrazaError(miSocket, "EnviarSincrono", mensaje, errorGenerado);
              }
              else
              {
                miPuertoTcp.MuestraError(miSocket, "EnviarSincrono", mensaje, errorGenerado);
              }
            }
            else
            {
              string m = "";
              m += mensaje;
              m += Cadena.CaracCrNl + "Excepcion=" + errorGenerado.Message;
              if (generaExcepcion)
              {
                Depurar.trazaMensajeExcepcion(errorGenerado, m);
              }
              else
              {
                Depurar.muestraMensajeError(m, errorGenerado);
              }
            }
            if (generaExcepcion)
            {
              throw new Exception("ZennerexSocket.Haz.EnviarSincrono=" + errorGenerado.Message);
            }
          }
        }
      }
      // Logs the number of characters, not bytes; "abc" logs 3 though 6 bytes were sent.
      string msj = "EnviarSincrono. Enviados bytes Cantidad=" + (aEnviar != null ? aEnviar.Length : 0);
      if (miPuertoTcp != null)
      {
        miPuertoTcp.TrazaMensaje(miSocket, msj);
      }
      else
      {
        Depurar.trazaMensaje(msj);
      }
      return correcto;
    }

    /// <summary>
    /// Envia los datos del sockets de forma ASINCRONA.
    /// Suele usarse para el envio del mensaje del cliente y el de respuesta del servidor.
    /// </summary>
    /// <param name="elMensaje">Objeto 'padre' del mensaje a enviar</param>
    public static void EnviarAsincrono(MsgEnviado elMensaje)
    {
      PuertoTcp miPuertoTcp = elMensaje.MiPuertoTcp;
      Socket miSocket = elMensaje.MiSocket;
      string aEnviar = elMensaje.MisDatos_String; // Datos a enviar
      if (aEnviar != null)
      {
        // Null or empty text starts no send and gives the caller no sign of it.
        if (aEnviar.Length >= 1)
        {
          byte[] loRecibido = encoding_Envio(aEnviar);
          miSocket.BeginSend(loRecibido, 0, loRecibido.Length, SocketFlags.None,
                                                 new AsyncCallback(enviarAsincrono_Sub), elMensaje);
        }
      }
    }
    private static void enviarAsincrono_Sub(IAsyncResult iarSocket)
    {
      try
      {
        MsgEnviado miMsgEnviado = (MsgEnviado)iarSocket.AsyncState;
        PuertoTcp miPuertoTcp = miMsgEnviado.MiPuertoTcp;
        Socket miSocket = miMsgEnviado.MiSocket;
        miSocket.EndSend(iarSocket);
      }
      catch (Exception errores)
      {
        Depurar.trazaMensajeExcepcion(errores, "Haz.SockEnviar");
      }
    }

    /// <summary>Convertimos los datos recibidos en un texto con la codificación deseada</summary>
    /// <param name="decodificador">Decodificador del mensaje: guarda el caracter partido entre dos lecturas</param>
    /// <param name="loRecibido">Datos recibidos</param>
    /// <param name="cantCaracteres">Cantidad de datos recibidos</param>
    /// <returns>Los datos convertidos al formato deseado</returns>
    private static string encoding_Recepcion(Decoder decodificador, byte[] loRecibido, int cantCaracteres)
    {
      // Encoding.Unicode is UTF-16 little endian; the sender encodes with the same encoding, so
      // both sides must keep it.
      char[] resultado = new char[decodificador.GetCharCount(loRecibido, 0, cantCaracteres)];
      decodificador.GetChars(loRecibido, 0, cantCaracteres, resultado, 0);
      return new string(resultado);
    }

    /// <summary>Convertimos los datos a enviar en una cadena con la codificación deseada</summary>
    /// <param name="aEnviar">Datos a enviar</param>
    /// <returns>Los datos convertidos al formato deseado</returns>
    private static byte[] encoding_Envio(string aEnviar)
    {
      // Must stay the same encoding as encoding_Recepcion, or the other side decodes the text
      // wrongly.
      byte[] resultado = System.Text.Encoding.Unicode.GetBytes(aEnviar);
      return resultado;
    }

    /// <summary>Anulamos un socket de todos sus posibles estados.</summary>
    /// <param name="unSocket">EL socket</param>
    public static void UnSocket_Desconecta(Socket unSocket)
    {
      // Pauses and processes pending events before touching the socket.
      Sistema.ConsumeEventos(100);
      if (unSocket != null)
      {
        if (unSocket.Connected)
        {
          try
          {
            unSocket.Blocking = true;
            // Linger of 1 second: on close, unsent data gets up to one second to go out before the
            // connection is dropped.
            unSocket.LingerState = new LingerOption(true, 1);
            unSocket.NoDelay = true;
            unSocket.SendTimeout = 0;
            unSocket.ReceiveTimeout = 0;
            // Shutdown before Disconnect so both directions are stopped before the connection is
            // released.
            unSocket.Shutdown(SocketShutdown.Both);
            unSocket.Disconnect(false);
          }
          catch (Exception errores)
          {
            Depurar.trazaMensajeExcepcion(errores, "PuertoTcp.destructor");
          }
        }
      }
    }

    /// <summary>Cerramos un socket.</summary>
    /// <param name="unSocket">EL socket</param>
    public static void UnSocket_Cierra(Socket unSocket)
    {
      Sistema.ConsumeEventos(100);
      if (unSocket != null)
      {
        try
        {
          // Close(1) allows up to one second for queued data to be sent before the socket is
          // freed.
          unSocket.Close(1);
        }
        catch (Exception errores)
        {
          Depurar.trazaMensajeExcepcion(errores, "PuertoTcp.destructor");
        }
      }
    }

    /// <summary>Destruimos un socket y su dirección</summary>
    /// <param name="unSocket">El socket</param>
    /// <param name="unEndPoint">La dirección</param>
    public static void UnSocket_Destruye(Socket unSocket, IPEndPoint unEndPoint)
    {
      Sistema.ConsumeEventos(100);
      if (unSocket != null)
      {
        try
        {
          // Only the local parameter is set to null; the caller's reference is not changed.
          unSocket = null;
        }
        catch (Exception errores)
        {
          Depurar.trazaMensajeExcepcion(errores, "PuertoTcp.destructor socket");
        }
      }
      if (unEndPoint != null)
      {
        try
        {
          unEndPoint = null;
        }
        catch (Exception errores)
        {
          Depurar.trazaMensajeExcepcion(errores, "PuertoTcp.destructor endPoint");
        }
      }
      // Asks for a memory collection after the references are dropped.
      Sistema.RecolectaMemoria();
    }
  }
}
