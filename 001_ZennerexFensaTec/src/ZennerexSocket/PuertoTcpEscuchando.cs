/*
 * Server side of the TCP exchange. Estado_Listering binds and listens, then starts realizaEscucha
 * on a thread-pool thread. That loop posts one BeginAccept at a time and waits on
 * HechoServidor_Listering until recibirDatos has taken the connection and signalled it. Each
 * accepted socket is handled on its own thread-pool thread by recibeYResponde, which reads the
 * whole request, passes it to the TrataMensajeCliente event, sends back the handler's answer and
 * closes the connection. The detenerEscucha and destruido flags are checked before each accept and
 * at the start of each callback, and Estado_Detener sets the first.
 */
using System;
using System.Net.Sockets;
using Zennerex.SelreRix;

namespace Zennerex.FensaTec.ZennerexSocket
{
  public class PuertoTcpEscuchando : PuertoTcp
  {
    #region Variables locales
    // Eventos
    public event Evento_RecibidoMensajeCliente TrataMensajeCliente;
    // Estados
    private bool detenerEscucha;
    #endregion
    #region Constructores/Destructor
    /// <summary>
    /// A private EstadisticasTcp is created, so request counts stay inside this instance.
    /// </summary>
    public PuertoTcpEscuchando(int puerto, int maxConexiones)
    {
      EstadisticasTcp misEstadisticas = new EstadisticasTcp();
      constructor_ParaRecepcion(puerto, maxConexiones, false, ref misEstadisticas);
      constructorEspecifico();
    }

    /// <summary>
    /// Pass a shared EstadisticasTcp by ref to read the Solicitudes count from outside.
    /// </summary>
    public PuertoTcpEscuchando(int puerto, int maxConexiones, bool soloIpLocales, ref EstadisticasTcp estadisticasTcp)
    {
      constructor_ParaRecepcion(puerto, maxConexiones, soloIpLocales, ref estadisticasTcp);
      constructorEspecifico();
    }
    private void constructorEspecifico()
    {
      elPrograma = "PuertoTcpEscuchando";
      // Estados
      detenerEscucha = false;
      TrazaMensaje("Constructor");
    }

    // El destructor de clase
    protected override void destructor()
    {
      // Stopping comes first and sits outside the destruido check, so the accept loop and the
      // callbacks see the flag even when destructor is reached again; Estado_Detener itself acts
      // only once.
      Estado_Detener();
      if (!destruido)
      {
        TrazaMensaje("Destructor INI");
        base.destructor();
        TrazaMensaje("Destructor FIN");
      }
    }
    #endregion
    #region Maquina de estados
    public bool Estado_Listering()
    {
      bool resultado = true;
      // Resets the stop flag so the accept loop started below is allowed to run.
      detenerEscucha = false;
      if (resultado && elSocket == null)
      {
        resultado = false;
      }
      if (resultado)
      { // Aqui es donde se pone el puerto en escucha
        TrazaDepura("Estado_Listering.Bind-Listen");
        try
        {
          // Bind and Listen use laIpPuerto and MaximoConexiones from the base; on failure elSocket
          // is nulled and the accept loop is never started.
          elSocket.Bind(laIpPuerto);
          elSocket.Listen(this.MaximoConexiones);
        }
        catch (Exception errores)
        {
          MuestraError("Estado_Listering.Bind-Listen", "Error al poner el socket en escucha.", errores);
          elSocket = null;
          resultado = false;
        }
      }

      //Ponemos el puerto en escucha asincronos
      if (resultado)
      {
        TrazaDepura("Estado_Listering.Bind-realizaEscucha");
        Delegado_Escuchando cargador = new Delegado_Escuchando(realizaEscucha);
        // BeginInvoke returns at once, so Estado_Listering reports only that the socket is
        // listening; accepting happens on a thread-pool thread.
        cargador.BeginInvoke(null, null);
      }
      return resultado;
    }
    public void Estado_Detener()
    {
      if (!detenerEscucha)
      {
        detenerEscucha = true;
        // The accept loop reads the flag only after the pending accept completes, so stopping does
        // not cancel a BeginAccept that is already posted.
        Sistema.ConsumeEventos(200);
      }
    }
    #endregion
    #region Rutinas de recepcion

    // Necesitamos la declaración previa del delegado
    private delegate void Delegado_Escuchando();
    /// <summary>Pone el socket a escuchar permanente</summary>
    private void realizaEscucha()
    {
      TrazaDepura("realizaEscucha.BeginAccept");
      try
      { // Recibe en un hilo, 
        // Evitamos que nos de una excepcion al no localizar el exito del pregunton
        while (detenerEscucha == false && destruido == false)
        {
          // Reset comes before BeginAccept so that WaitOne below blocks until this accept's
          // callback calls Set; this keeps exactly one accept pending.
          HechoServidor_Listering.Reset();
          TrazaDepura("realizaEscucha.BeginAccept", "HechoServidor_Listering", true);
          elSocket.BeginAccept(new AsyncCallback(recibirDatos), this);
          HechoServidor_Listering.WaitOne();
          TrazaDepura("realizaEscucha.BeginAccept", "HechoServidor_Listering", false);
        }
      }
      catch (Exception errores)
      {
        MuestraError("realizaEscucha.BeginAccept", "Error al poner el socket en recepcion.", errores);
        // Any exception ends the loop and nulls elSocket, after which Estado_Listering returns
        // false.
        elSocket = null;
      }
    }
    #endregion
    #region RECEPCION SERVIDOR
    // Necesitamos la declaración previa del delegado
    private delegate void Delegado_Recibir(Socket enSocketRecepcion);
    /// <summary>Recibe una petición asincrona</summary>
    /// <param name="iarUnPuertoTcp">PuertoTcp en escucha de recepcion</param>
    private void recibirDatos(IAsyncResult iarUnPuertoTcp)
    {
      // When stopping or destroyed, the callback does nothing, and that includes not signalling
      // HechoServidor_Listering, so the accept loop stays waiting.
      if (detenerEscucha == false && destruido == false)
      {
        // AsyncState is the listening port passed to BeginAccept, that is, this instance.
        PuertoTcp miPuertoTcp = (PuertoTcp)iarUnPuertoTcp.AsyncState;
        TrazaDepura("recibirDatos. Creando");
        Socket receptor;
        try
        {
          receptor = miPuertoTcp.ElSocket.EndAccept(iarUnPuertoTcp);
        }
        catch (Exception e)
        {
          MuestraError("realizaEscucha.BeginAccept", "Error al crear un socket para recepcion.", e);
          receptor = null;
        }
        if (receptor != null)
        {
          TrazaDepura(receptor, "recibirDatos. recibeYResponde");
          Delegado_Recibir cargador = new Delegado_Recibir(recibeYResponde);
          // Each connection is served on its own thread-pool thread so the loop can post the next
          // accept without waiting for the exchange to finish.
          cargador.BeginInvoke(receptor, null, null);
        }
        TrazaDepura(receptor, "recibirDatos.HechoServidor_Listering.Set");
        // Set even when EndAccept failed, so one bad connection does not stall the accept loop.
        HechoServidor_Listering.Set();
      }
    }

    private void recibeYResponde(Socket receptor)
    {
      if (detenerEscucha == false && destruido == false)
      {
        MsgRecibido miMsgRecibido = null;
        bool correcto = true;
        if (correcto)
        { // Recibimos
          TrazaDepura(receptor, "recibeYResponde.Haz.RecibirSincrono");
          TrazaMensaje(receptor, "Servidor. Recibiendo datos ====================");
          try
          {
            miMsgRecibido = new MsgRecibido(receptor, this, soloIpLocal);
            TrazaDepura(receptor, "recibeYResponde.Recibe", "msgRecibido.Hecho", true);
            // With generaExcepcion true, a receive error throws, lands in the catch and skips the
            // reply; after the call the thread also waits on the message's Hecho handle.
            Haz.RecibirSincrono(miMsgRecibido, true);
            miMsgRecibido.Hecho.WaitOne();
            TrazaDepura(receptor, "recibeYResponde.Recibe", "msgRecibido.Hecho", false);
          }
          catch (Exception errores)
          {
            MuestraError(receptor, "recibeYResponde.Recibe", "Error recibiendo datos del cliente.", errores);
            correcto = false;
          }
        }

        if (correcto)
        { // Contestamos
          try
          {
            TrazaDepura(receptor, "recibeYResponde.Responde");
            ZennerexStream aDevolver = null;
            ZennerexStream recibido = null;
            recibido = miMsgRecibido.ElZennerexStream;
            string aux = "";
            aux += "Recibidos datos.";
            aux += " Hay=" + recibido.HayDatos;
            aux += " CantDatos=" + recibido.CantDatos;
            aux += " LongRecibido=" + recibido.LongRecibido;
            aux += " LongStream=" + recibido.LongStream;
            TrazaMensaje(receptor, aux);
            // A request without data gets no handler call and no reply, only the close below.
            if (recibido.HayDatos)
            { // Hay informacion para procesar
              haz_TrataMensajeCliente(receptor, recibido, ref aDevolver);
            }
          }
          catch (Exception errores)
          {
            MuestraError(receptor, "recibeYResponde.Responde", "Error contestando al cliente.", errores);
            correcto = false;
          }
        }
        TrazaMensaje(receptor, "Cerrando conexion INI");
        try
        {
          // Shutdown errors are reported, but Close still runs after a failed Shutdown.
          receptor.Shutdown(SocketShutdown.Both);
        }
        catch (Exception errores)
        {
          MuestraError(receptor, "recibeYResponde.Cerrar", "Error cerrando la conexion con el cliente.", errores);
        }
        receptor.Close();
        TrazaMensaje(receptor, "Cerrando conexion FIN");
      }
    }

    /// <summary>Invocamos el evento TrataMensajeCliente para tratar lo que nos ha solicitado el cliente.</summary>
    /// <param name="elCliente">Socket generado por el servidor</param>
    /// <param name="recibido">Lo recibido del cliente</param>
    /// <param name="respuesta">lo devuelto por el cliente</param>
    private void haz_TrataMensajeCliente(Socket elCliente, ZennerexStream recibido, ref ZennerexStream respuesta)
    {
      if (TrataMensajeCliente != null)
      { // Hay algo enganchado - HAY RECEPTOR
        bool correcto = true;
        // Starts true, so the client gets an answer unless the handler clears tratarRespuesta.
        bool tratarRespuesta = true;
        // Solicitudes counts only requests that reach an attached handler; a port with no handler
        // counts nothing.
        misEstadisticas.Solicitudes++;
        if (correcto)
        {
          TrazaDepura(elCliente, "haz_TrataMensajeCliente");
          TrazaMensaje(elCliente, "Servidor. Tratando mensaje del cliente ===================");
          try
          {
            TrataMensajeCliente(elCliente, recibido, ref respuesta, ref tratarRespuesta);
          }
          catch (Exception errores)
          {
            MuestraError(elCliente, "haz_TrataMensajeCliente.TrataMensajeCliente", "Error tratando mensaje recibido del cliente.", errores);
            correcto = false;
          }
        }
        if (correcto)
        {
          if (tratarRespuesta)
          { // Preparamos la respuesta
            if (respuesta == null || !respuesta.HayDatos)
            { // No hay datos de respuesta
              // An empty or missing answer is replaced by an ERROR stream, so a client that waits
              // for an answer still receives one.
              respuesta = new ZennerexStream("001", "Multimedia", 2m, "Multimedia",
                                         2m, "ERROR", "", "",
                                         "Error en PuertoTcpEscuchando.haz_TrataMensajeCliente", "Sin datos");
            }
            if (respuesta != null && respuesta.HayDatos)
            { // Mandar el mensaje
              TrazaDepura(elCliente, "haz_TrataMensajeCliente.BeginSend");
              TrazaMensaje(elCliente, "Servidor. Mandando respuesta al cliente =====================");
              try
              {
                MsgEnviado elMensaje = new MsgEnviado(elCliente, this, respuesta);
                // Sent on the same accepted socket before recibeYResponde closes it;
                // generaExcepcion true makes a send failure throw into the catch below.
                correcto = Haz.EnviarSincrono(elMensaje, true);
              }
              catch (Exception errores)
              {
                MuestraError(elCliente, "haz_TrataMensajeCliente.Haz.EnviarSincrono", "Error enviando respuesta al cliente.", errores);
                correcto = false;
              }
            }
          }
        }
        TrazaMensaje(elCliente, "Servidor. Tratado mensaje del cliente =====================");
      }
    }
    #endregion
  }
}
