/*
 * Client side of the TCP exchange. A PuertoTcpEnvia connects to one equipo and puerto, sends one
 * ZennerexStream through Haz.EnviarSincrono, optionally reads the reply with Haz.RecibirSincrono,
 * and then disposes itself. Both public send methods end in enviaDatos; the asynchronous one only
 * moves that work onto a thread-pool thread. A reply goes to the TrataRespuestaServidor event. If
 * the handler asks for it, a new PuertoTcpEnvia sends the handler's answer to the same server with
 * the same statistics object, so a conversation proceeds as a chain of one-exchange objects.
 */
using System;
using System.Net.Sockets;
using Zennerex.SelreRix;

namespace Zennerex.FensaTec.ZennerexSocket
{
  public class PuertoTcpEnvia : PuertoTcp
  {
    #region Variables locales
    // Eventos
    public event Evento_RecibidoRespuestaServidor TrataRespuestaServidor;
    // Variables varias
    bool esEnvioSincrono;
    #endregion
    #region Constructores/Destructor
    /// <summary>
    /// Builds its own EstadisticasTcp, so the counters are not visible to the caller; use the other
    /// constructor to share them.
    /// </summary>
    public PuertoTcpEnvia(string equipo, int puerto)
    {
      EstadisticasTcp misEstadisticas = new EstadisticasTcp();
      constructor_ParaEnvios(equipo, puerto, false, ref misEstadisticas);
      constructorEspecifico();
    }

    /// <summary>
    /// Passing the same EstadisticasTcp by ref to several ports lets them update one set of
    /// counters; follow-up senders created in haz_TrataRespuestaServidor reuse it too.
    /// </summary>
    public PuertoTcpEnvia(string equipo, int puerto, bool soloIpLocales, ref EstadisticasTcp estadisticasTcp)
    {
      constructor_ParaEnvios(equipo, puerto, soloIpLocales, ref estadisticasTcp);
      constructorEspecifico();
    }
    private void constructorEspecifico()
    {
      elPrograma = "PuertoTcpEnvia";
      TrazaMensaje("Constructor");
    }
    // El destructor de clase
    protected override void destructor()
    {
      if (!destruido)
      {
        TrazaMensaje("Destructor INI");
        base.destructor();
        TrazaMensaje("Destructor FIN");
      }
    }
    #endregion
    public bool EnviaDatos_Sincrono(ZennerexStream aEnviar, bool esperaRespuesta)
    {
      // Records the mode before sending; haz_TrataRespuestaServidor reads it to send any follow-up
      // answer the same way.
      this.esEnvioSincrono = true;
      return enviaDatos(aEnviar, esperaRespuesta);
    }

    public void EnviaDatos_ASincrono(ZennerexStream aEnviar, bool esperaRespuesta)
    {
      this.esEnvioSincrono = false;
      // BeginInvoke runs enviaDatos on a thread-pool thread and returns at once; no EndInvoke is
      // made, so the boolean result is dropped and the outcome shows only through the event and
      // the traces.
      Delegado_Enviar cargador = new Delegado_Enviar(enviaDatos);
      cargador.BeginInvoke(aEnviar, esperaRespuesta, null, null);
    }
    private delegate bool Delegado_Enviar(ZennerexStream aEnviar, bool esperaRespuesta);
    /// <summary>Envia informacion a un puerto especificado en el equipo especificado en modo Cliente asincorono</summary>
    /// <param name="aEnviar">Informacion a enviar (UNA LINEA)</param>
    /// <param name="esperaRespuesta">Indica si es necesario esperar una respuesta</param>
    /// <returns>Indica si no ha habido alguna anomalía</returns>
    private bool enviaDatos(ZennerexStream aEnviar, bool esperaRespuesta)
    {
      bool resultado = false;
      bool correcto = true;
      // With no socket the method returns false without tracing, connecting or disposing.
      if (correcto && elSocket == null)
      { // No ha podido crearse el socket
        correcto = false;
      }
      // Realizar conexion
      if (correcto)
      {
        TrazaDepura("enviaDatos.Connect");
        TrazaMensaje("Cliente. Conectando con el servidor --------------------");
        try
        {
          // On a blocking socket Connect returns connected or throws; the loop then makes all 100
          // passes, calling Sistema.ConsumeEventos(100) only on passes where ElSocket still
          // reports not connected.
          elSocket.Connect(laIpPuerto);
          // Esperando conexion con el servidor
          for (int i = 0; i < 100; i++)
          {
            if (this.ElSocket.Connected == false)
            {
              TrazaMensaje("Cliente. Esperando conectar con el servidor --------------------");
              Sistema.ConsumeEventos(100);
            }
          }
        }
        catch (Exception errores)
        {
          MuestraError("enviaDatos.Connect",
                       "Error conectando con el servidor.", errores);
          // Clearing elSocket here also skips the Dispose step at the end of the method.
          elSocket = null;
        }
        if (elSocket == null || elSocket.Connected == false)
        {
          correcto = false;
        }
      }

      if (correcto)
      {
        TrazaDepura("enviaDatos.Envia");
        TrazaMensaje("Cliente. Enviando datos al servidor --------------------");
        try
        {
          MsgEnviado elMensaje = new MsgEnviado(this.ElSocket, this, aEnviar);
          // With generaExcepcion false, a send failure is reported by MuestraError inside Haz and
          // comes back as false rather than as an exception.
          correcto = Haz.EnviarSincrono(elMensaje, false);
        }
        catch (Exception errores)
        {
          MuestraError("enviaDatos.Envia",
                       "Error realizando envio.", errores);
          correcto = false;
        }
      }

      //Esperar respuesta del servidor
      if (correcto)
      {
        if (esperaRespuesta)
        {
          TrazaDepura("enviaDatos.recibeRespuesta");
          TrazaMensaje("Cliente. Esperando respuesta del servidor --------------------");
          bool hayRespuesta = false;
          // The reply is read on the same connected socket, and RecibirSincrono is asked to
          // rethrow, so a receive error lands in the catch below.
          MsgRecibido miMsgRecibido = new MsgRecibido(elSocket, this, soloIpLocal);
          try
          {
            hayRespuesta = Haz.RecibirSincrono(miMsgRecibido, true);
          }
          catch (Exception errores)
          {
            MuestraError("enviaDatos.recibeRespuesta",
                         "Error esperando respuesta del servidor.", errores);
            correcto = false;
          }
          TrazaMensaje("Cliente. Recibida respuesta del servidor. Hay=" + hayRespuesta + " --------------------");
          // hayRespuesta is true only when the received text reached EOF; a partial or failed read
          // skips the handler.
          if (hayRespuesta)
          {
            //Tratar la respuesta del Servidor
            ZennerexStream respuesta = miMsgRecibido.ElZennerexStream;
            haz_TrataRespuestaServidor(elSocket, aEnviar, ref respuesta);
          }
        }
      }

      //Cerrar socket cliente -----
      if (elSocket != null)
      {
        TrazaMensaje("Cliente. Enviado mensaje al servidor --------------------");
        try
        {
          TrazaDepura("EnviaDatos this.Dispose");
          // Runs whenever elSocket is still set, also after a failed send or receive, so each
          // instance serves a single exchange.
          this.Dispose();
        }
        catch (Exception errores)
        {
          MuestraError("enviaDatos.Shutdown",
                       "Error al desconectar del servidor.", errores);
          elSocket = null;
          correcto = false;
        }
      }
      resultado = correcto;
      return resultado;
    }
    #region RESPUESTA SERVIDOR
    private void haz_TrataRespuestaServidor(Socket elServidor, ZennerexStream envio, ref ZennerexStream respuesta)
    {
      if (TrataRespuestaServidor != null)
      { // Hay algo enganchado
        bool correcto = true;
        // Starts false, unlike the server side, so no follow-up is sent unless the handler sets
        // tratarRespuesta.
        bool tratarRespuesta = false;
        if (correcto)
        {
          try
          {
            TrazaDepura(elServidor, "haz_TrataRespuestaServidor.TrataRespuestaServidor");
            TrazaMensaje(elServidor, "Tratando respuesta del servidor --------------------");
            TrataRespuestaServidor(elServidor, envio, ref respuesta, ref tratarRespuesta);
          }
          catch (Exception errores)
          {
            MuestraError(elServidor, "haz_TrataRespuestaServidor.TrataRespuestaServidor",
                         "Error tratando la respuesta del servidor.", errores);
            correcto = false;
          }
        }
        if (correcto)
        {
          if (tratarRespuesta)
          { // Tenemos que mandar la respuesta
            if (respuesta == null || !respuesta.HayDatos)
            { // No hay datos de respuesta
              // A handler that asks to answer but leaves respuesta null or empty gets this ERROR
              // stream sent instead.
              respuesta = new ZennerexStream("001", "Multimedia", 2m, "Multimedia",
                                         2m, "ERROR", "", "",
                                         "Error en PuertoTcpEnvia.haz_TrataRespuestaServidor", "Sin datos");
            }
            if (respuesta != null && respuesta.HayDatos)
            { // Mandar el mensaje
              TrazaMensaje(elServidor, "Mandando respuesta del servidor --------------------");
              // The follow-up goes to the same equipo and puerto through a new instance, since
              // this one is disposed right after control returns to enviaDatos. Re-attaching the
              // same handler lets the exchange repeat until a handler leaves tratarRespuesta
              // false.
              PuertoTcpEnvia envia = new PuertoTcpEnvia(elEquipo, elPuerto, soloIpLocal, ref misEstadisticas);
              envia.TrataRespuestaServidor += new Evento_RecibidoRespuestaServidor(this.TrataRespuestaServidor);
              if (esEnvioSincrono)
              {
                // In synchronous mode the whole chain of follow-ups runs nested inside the
                // original call before it returns.
                envia.EnviaDatos_Sincrono(respuesta, true);
              }
              else
              {
                envia.EnviaDatos_ASincrono(respuesta, true);
              }
            }
          }
        }
        TrazaMensaje(elServidor, "Tratada respuesta del servidor.");
      }
    }
    #endregion
  }

}
