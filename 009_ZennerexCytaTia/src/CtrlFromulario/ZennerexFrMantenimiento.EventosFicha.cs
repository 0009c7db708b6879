/*
 * Runs the user-supplied handlers that bracket reading, saving and deleting a record in this
 * maintenance form, and returns whether the event went OK. ejecutarEventosFicha picks the stored
 * delegate and status label for the event type. It prepares that operation's response object
 * through instancia_respuestaEvento, shows a status message, invokes the delegate and reads back
 * Ok and Mensaje. Each operation keeps its own response field (read, save, delete); the before
 * event creates it and the after event resets and reuses it, so handlers share one object across
 * the pair when before runs first. Exceptions and handler-reported errors are shown to the user
 * and give a false result.
 */
using System;
using System.Windows.Forms;

using Zennerex.SelreRix;
using Zennerex.CytaTia.Clases;
using Enumeradores = Zennerex.CytaTia.Clases.Enumeradores;
using Zennerex.CytaTia.CtrlHeredado;

namespace Zennerex.CytaTia.CtrlFromulario
{
    public partial class ZennerexFrMantenimiento
    {

        //metodos eventos Ficha

        /// <summary>
        /// instancia la clase de respuesta a un evento de fichero
        /// </summary>
        /// <param name="queEvento">evento, lee, graba o borra</param>
        private void instancia_respuestaEvento(ref Clases.RespuestaEvento laRespuestaEvento,Enumeradores.ENUM_EventoFicha_Tipo queEvento,bool reinicializa)
        {
            //SI ES ANTES
            if (!reinicializa) 
            {
                // A before event always gets a new object, dropping whatever the field held from
                // an earlier operation.
                laRespuestaEvento = new RespuestaEvento(queEvento);
            }
            else if (reinicializa)
            {
                // An after event expects the object created by its before event; if that never
                // ran, one is built here so the handler still gets a non-null response.
                if (laRespuestaEvento == null)
                {
                    //posible error de sincronizacion
                    laRespuestaEvento = new RespuestaEvento(queEvento);
                }
                // Reset runs even on a just-created object, so the after handler always starts
                // from the reset state.
                laRespuestaEvento.Reinicializa();
            }
        }

        /// <summary>
        /// ejecuta el evento antes de la lectura,el de la grabacion o el de borrado del 
        /// mantenimiento
        /// </summary>
        /// <returns>devuelve si ha ido OK o NO</returns>
        private bool ejecutarEventosFicha(Enumeradores.ENUM_EventoFicha_Tipo queEvento)
        {
            // Defaults to true, so an event with no selected handler, or a skipped read handler,
            // counts as success.
            bool resultado = true ;
            string queHaRealizado="";
            // Stays null if the event type matches none of the six cases, which skips all the work
            // below.
            EventoFicha metodoEvento = null;//puntero a la funcion memorizada
            
            // First pass only chooses the delegate and the label shown in the status message; the
            // response object is prepared in the next switch.
            switch (queEvento)
            {
                case Enumeradores.ENUM_EventoFicha_Tipo.LEE_ANTES:
                    metodoEvento = EventoFicha_LeeAntes_Invoca;
                    queHaRealizado = "Evento LeeAntes";
                    break;
                case Enumeradores.ENUM_EventoFicha_Tipo.LEE_DESPUES:
                    metodoEvento = EventoFicha_LeeDespues_Invoca;
                    queHaRealizado = "Evento LeeDespues";
                    break;
                case Enumeradores.ENUM_EventoFicha_Tipo.GRABA_ANTES:
                    metodoEvento = EventoFicha_GrabaAntes_Invoca;
                    queHaRealizado = "Evento GrabaAntes";
                    break;
                case Enumeradores.ENUM_EventoFicha_Tipo.GRABA_DESPUES:
                    metodoEvento = EventoFicha_GrabaDespues_Invoca;
                    queHaRealizado = "Evento GrabaDespues";
                    break;
                case Enumeradores.ENUM_EventoFicha_Tipo.BORRA_ANTES:
                    metodoEvento = EventoFicha_BorraAntes_Invoca;
                    queHaRealizado = "Evento BorraAntes";
                    break;
                case Enumeradores.ENUM_EventoFicha_Tipo.BORRA_DESPUES:
                    metodoEvento = EventoFicha_BorraDespues_Invoca;
                    queHaRealizado = "Evento BorraDespues";
                    break;
            }
            
            //si hay una funcion memorizada...la invocamos
            if (metodoEvento != null)
            {
                // Filled from the handler's response so the finally block can decide whether to
                // warn the user.
                string mensajeError = "";
                try
                {
                    // Before and after share one field per operation: e.g. GRABA_ANTES creates
                    // respuestaEvento_GRABA, and GRABA_DESPUES resets that same instance.
                    switch (queEvento)
                    {
                        case Enumeradores.ENUM_EventoFicha_Tipo.LEE_ANTES:
                            instancia_respuestaEvento(ref respuestaEvento_LEE,queEvento,false);
                            break;
                        case Enumeradores.ENUM_EventoFicha_Tipo.LEE_DESPUES:
                            instancia_respuestaEvento(ref respuestaEvento_LEE, queEvento, true);
                            break;
                        case Enumeradores.ENUM_EventoFicha_Tipo.GRABA_ANTES:
                            instancia_respuestaEvento(ref respuestaEvento_GRABA, queEvento, false); 
                            break;
                        case Enumeradores.ENUM_EventoFicha_Tipo.GRABA_DESPUES:
                            instancia_respuestaEvento(ref respuestaEvento_GRABA, queEvento, true);
                            break;
                        case Enumeradores.ENUM_EventoFicha_Tipo.BORRA_ANTES:
                            instancia_respuestaEvento(ref respuestaEvento_BORRA, queEvento, false);
                            break;
                        case Enumeradores.ENUM_EventoFicha_Tipo.BORRA_DESPUES:
                            instancia_respuestaEvento(ref respuestaEvento_BORRA, queEvento, true);
                            break;
                    }
                    //mensaje al usuario
                    PonMensaje(queHaRealizado, true,true);
                    
                    #region llamada a la funcion de usuario
                    //invocacion funcion de usuario
                    switch (queEvento)
                    {
                        case Enumeradores.ENUM_EventoFicha_Tipo.LEE_ANTES:
                        case Enumeradores.ENUM_EventoFicha_Tipo.LEE_DESPUES:
                            // While ocupadoGrabaYContinua is set, read handlers are not invoked
                            // and the result stays true, though the response object was still
                            // prepared above.
                            if (!ocupadoGrabaYContinua)
                            {
                                metodoEvento.Invoke(this,respuestaEvento_LEE);
                                // The handler signals failure by setting Ok false on the response
                                // it received; an exception thrown by the handler goes to the
                                // catch instead.
                                resultado = respuestaEvento_LEE.Ok;
                                mensajeError = respuestaEvento_LEE.Mensaje;
                            }
                            break;
                        case Enumeradores.ENUM_EventoFicha_Tipo.GRABA_ANTES:
                        case Enumeradores.ENUM_EventoFicha_Tipo.GRABA_DESPUES:
                            metodoEvento.Invoke(this, respuestaEvento_GRABA);
                            resultado = respuestaEvento_GRABA.Ok;
                            mensajeError = respuestaEvento_GRABA.Mensaje;
                            break;
                        case Enumeradores.ENUM_EventoFicha_Tipo.BORRA_ANTES:
                        case Enumeradores.ENUM_EventoFicha_Tipo.BORRA_DESPUES:
                            metodoEvento.Invoke(this, respuestaEvento_BORRA);
                            resultado = respuestaEvento_BORRA.Ok;
                            mensajeError = respuestaEvento_BORRA.Mensaje;
                            break;
                    }
                    #endregion
                }
                catch (Exception exc)
                {
                    // Any exception from the handler, or from preparing the response, is reported
                    // with the form name and event type and forces a false result.
                    Depurar.muestraMensajeExcepcion(exc,"Ejecucion de evento de fichero. Formulario="+Name+" Evento="+queEvento);
                    resultado = false;
                    // A default text is used only when the handler left no message, so the finally
                    // block always has something to show after an exception.
                    if (mensajeError == "")
                        mensajeError = "Error en el procedimiento de despues";
                }
                finally
                {
                    // A handler that sets Ok false with an empty Mensaje fails without any warning
                    // being shown.
                    if (resultado == false && mensajeError != "")
                    {
                        Depurar.muestraMensajeAviso(mensajeError);
                    }
                    //los mensajes tienen que salir porque este metodo no tiene finalizacion
                     PonMensaje("", false,true);
                }
            }
            // False when the handler reported failure or threw; true otherwise, including when no
            // handler ran.
            return resultado;
        }



        /// <summary>
        /// True only when the control's direct parent is TFic_GrCodigos; a null control, a control
        /// without a parent, or one nested deeper inside that group gives false.
        /// </summary>
        private bool esDeGrupoCodigo(Control unControl)
        {
            bool resp = false;
            if(unControl!=null && unControl.Parent!=null)
            {
                resp = (unControl.Parent==TFic_GrCodigos);
            }
            return resp;
        }

        /// <summary>
        /// evento q dispara miPanel para que CytaTia sepa en que control se ha hecho click o doble click
        /// para desde salir de los campos clave
        /// </summary>
        private void wrkControlParaPoderSalirDeGrCodigos_Enter(object sender, EventArgs e)
        {
            //aqui se captura cualqueir tipo de foco, lo hemos dejado para debug
        }



    }
}
