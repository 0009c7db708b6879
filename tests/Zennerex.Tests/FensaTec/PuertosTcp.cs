/*
 * Tests the library's TCP server and client over loopback. Each test picks a free port and starts
 * a PuertoTcpEscuchando whose TrataMensajeCliente handler records the ACCION header of each
 * message it gets. The handler answers with ACCION "RESPUESTA", SUBACCION set to the request's
 * ACCION and the first data item in upper case. The test then sends requests with PuertoTcpEnvia
 * in synchronous and asynchronous modes. One EstadisticasTcp is passed by ref to the server and
 * every client, and its Solicitudes count is compared with the messages that reached the handler.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;
using Zennerex.FensaTec.ZennerexSocket;

namespace Zennerex.Tests.FensaTec
{
    /// <summary>Un PuertoTcpEscuchando en este equipo contesta a los PuertoTcpEnvia que le llegan por 127.0.0.1.</summary>
    public class PuertosTcp
    {
        /// <summary>
        /// Binds to port 0 so the OS gives a free port, reads it, and releases it at once so the
        /// server can bind that number.
        /// </summary>
        private static int puertoLibre()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int puerto = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return puerto;
        }

        private static ZennerexStream pregunta(string accion)
        {
            return new ZennerexStream("001", "Servidor", 1m, "Cliente", 1m, accion, "", "", "hola", "mundo");
        }

        // Servidor que contesta en mayusculas el primer dato, y apunta las acciones que le llegan
        private static PuertoTcpEscuchando servidor(int puerto, EstadisticasTcp est, List<string> acciones)
        {
            PuertoTcpEscuchando s = new PuertoTcpEscuchando(puerto, 5, true, ref est);
            s.TrataMensajeCliente += (Socket c, ZennerexStream recibido, ref ZennerexStream respuesta, ref bool tratar) =>
            {
                // The lock guards the list, which the test thread reads once the sends have
                // returned.
                lock (acciones) acciones.Add(recibido.Cabecera["ACCION"]);
                // Example: a request with ACCION "SINCRONO" and data "hola", "mundo" gets back
                // ACCION "RESPUESTA", SUBACCION "SINCRONO" and data "HOLA", "mundo".
                respuesta = new ZennerexStream("001", "Servidor", 1m, "Cliente", 1m, "RESPUESTA", recibido.Cabecera["ACCION"], "",
                                               recibido.Datos[0].ToUpper(), recibido.Datos[1]);
            };
            // Fails at once if the server is not listening after construction, so later failures
            // point at the client side.
            Assert.True(s.Estado_Listering());
            return s;
        }

        [Fact]
        public void ElServidorContestaAlClienteSincronoYAsincrono()
        {
            int puerto = puertoLibre();
            EstadisticasTcp est = new EstadisticasTcp();
            List<string> acciones = new List<string>();
            using (PuertoTcpEscuchando s = servidor(puerto, est, acciones))
            {
                ZennerexStream vista = null;
                PuertoTcpEnvia sincrono = new PuertoTcpEnvia("127.0.0.1", puerto, true, ref est);
                sincrono.TrataRespuestaServidor += (Socket c, ZennerexStream envio, ref ZennerexStream respuesta, ref bool tratar) => vista = respuesta;
                // The synchronous send has already passed the reply to TrataRespuestaServidor when
                // it returns, which is why vista can be checked on the next line.
                Assert.True(sincrono.EnviaDatos_Sincrono(pregunta("SINCRONO"), true));
                Assert.Equal("RESPUESTA", vista.Cabecera["ACCION"]);
                Assert.Equal("SINCRONO", vista.Cabecera["SUBACCION"]);
                Assert.Equal(new[] { "HOLA", "mundo" }, vista.Datos.Values);

                ZennerexStream vistaAsincrona = null;
                ManualResetEvent llega = new ManualResetEvent(false);
                PuertoTcpEnvia asincrono = new PuertoTcpEnvia("127.0.0.1", puerto, true, ref est);
                asincrono.TrataRespuestaServidor += (Socket c, ZennerexStream envio, ref ZennerexStream respuesta, ref bool tratar) =>
                {
                    vistaAsincrona = respuesta;
                    llega.Set();
                };
                // The asynchronous send returns before the reply arrives; the handler sets the
                // event, and the test waits up to 20 seconds for it.
                asincrono.EnviaDatos_ASincrono(pregunta("ASINCRONO"), true);
                Assert.True(llega.WaitOne(20000));
                Assert.Equal("ASINCRONO", vistaAsincrona.Cabecera["SUBACCION"]);
                Assert.Equal("HOLA", vistaAsincrona.Datos[0]);

                // The statistics object is shared by both clients and the server, so Solicitudes
                // counts both requests, one from each mode.
                Assert.Equal(2, est.Solicitudes);
                Assert.Equal(new[] { "SINCRONO", "ASINCRONO" }, acciones);

                // Un carácter partido entre dos lecturas del servidor llega entero, y el servidor cierra la conexión
                using (TcpClient cliente = new TcpClient("127.0.0.1", puerto))
                {
                    // Encoding.Unicode is UTF-16, two bytes per character. Writing an odd 41 bytes
                    // first ends that write in the middle of a character, so the server must join
                    // the split bytes; the "ñ" in "año" must come back as "AÑO".
                    byte[] b = System.Text.Encoding.Unicode.GetBytes(
                        new ZennerexStream("001", "Servidor", 1m, "Cliente", 1m, "PARTIDO", "", "", "año", "mundo").DameSuString());
                    NetworkStream red = cliente.GetStream();
                    red.ReadTimeout = 20000;
                    red.Write(b, 0, 41);
                    // The pause makes it likely that the server reads the first 41 bytes on their
                    // own before the rest arrives.
                    Thread.Sleep(300);
                    red.Write(b, 41, b.Length - 41);
                    System.IO.MemoryStream leido = new System.IO.MemoryStream();
                    // CopyTo reads until the server closes the connection, so this also checks
                    // that the server closes after replying; if it does not, the 20 s read timeout
                    // ends the read.
                    red.CopyTo(leido);
                    Assert.Equal("AÑO", new ZennerexStream(System.Text.Encoding.Unicode.GetString(leido.ToArray())).Datos[0]);
                }
            }
        }

        [Fact]
        public void UnaTramaSinCabeceraZennerexNoLlegaAlManejador()
        {
            int puerto = puertoLibre();
            EstadisticasTcp est = new EstadisticasTcp();
            List<string> acciones = new List<string>();
            using (PuertoTcpEscuchando s = servidor(puerto, est, acciones))
            {
                // The message is sent successfully with its ZENNEREX header changed to "OTRO", but
                // the server neither hands it to the handler nor counts it: acciones holds only
                // "BUENA" and Solicitudes is 1.
                ZennerexStream mala = pregunta("MALA");
                mala.Cabecera["ZENNEREX"] = "OTRO";
                Assert.True(new PuertoTcpEnvia("127.0.0.1", puerto, true, ref est).EnviaDatos_Sincrono(mala, false));
                Assert.True(new PuertoTcpEnvia("127.0.0.1", puerto, true, ref est).EnviaDatos_Sincrono(pregunta("BUENA"), true));

                Assert.Equal(new[] { "BUENA" }, acciones);
                Assert.Equal(1, est.Solicitudes);
            }
        }
    }
}
