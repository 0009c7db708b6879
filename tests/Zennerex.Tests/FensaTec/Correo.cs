/*
 * Sends a mail with an attachment through the local SMTP server and reads it back by POP3 from the
 * same account. It then deletes the mail and checks that the mailbox is empty. A second test
 * checks that a wrong password refuses the POP3 login. The account name serves as both user and
 * password.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using Xunit;
using Zennerex.FensaTec.Mail;

namespace Zennerex.Tests.FensaTec
{
    /// <summary>Envio por el SMTP y lectura por el POP3 de este equipo (127.0.0.1), que arranca .ci/servicios.d/20-correo.sh.</summary>
    public class Correo
    {
        private static readonly string cuenta = Arranque.Variable("ZENNEREX_TEST_CORREO", "fensatec");

        private static Recibir abre()
        {
            Recibir pop = new Recibir("", "127.0.0.1", cuenta, cuenta);
            Assert.True(pop.Abre());
            return pop;
        }

        [Fact]
        public void EnviaConAdjuntoYLoCuentaLeeYBorraPorPop3()
        {
            string adjunto = Path.Combine(Path.GetTempPath(), "fensatec-" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(adjunto, "Contenido del adjunto");
            // A unique subject picks out this mail.
            string asunto = "Prueba FensaTec " + Guid.NewGuid().ToString("N");
            using (Enviar carta = new Enviar("", "127.0.0.1", cuenta, cuenta))
            {
                carta.ZennerexPara = cuenta + "@localhost";
                carta.ZennerexAsunto = asunto;
                carta.ZennerexMensaje = "Hola\r\nSegunda linea";
                Assert.True(carta.ZennerexEnganchaFichero(adjunto));
                Assert.True(carta.ZennerexEnvia());
            }

            Recibir pop = abre();
            int cuantos = pop.DameCuantosMensajes();
            // Up to 50 tries, 200 ms apart. Each try reopens the session, because a POP3 session
            // keeps the message count it saw at login.
            for (int i = 0; i < 50 && cuantos == 0; i++)
            { // El servidor SMTP lo entrega en el buzon en un momento
                pop.Cierra();
                pop.Dispose();
                Thread.Sleep(200);
                pop = abre();
                cuantos = pop.DameCuantosMensajes();
            }
            // The newest message has the highest number, cuantos.
            Assert.True(pop.LeeMensaje(cuantos));
            Assert.Contains(cuenta + "@127.0.0.1", pop.ZennerexDe);
            Assert.Equal(asunto, pop.ZennerexAsunto);
            Assert.Equal(new object[] { "Hola", "Segunda linea" }, pop.ZennerexMensaje.ToArray());
            Assert.Equal("\r\nHola\r\nSegunda linea", pop.ZennerexMensajeTexto);
            Assert.Equal("Contenido del adjunto", Encoding.UTF8.GetString(Convert.FromBase64String(pop.ZennerexAttach_Base64(0))));
            // POP3 removes marked messages only when the session ends, so the empty mailbox is
            // checked on a fresh session.
            for (int i = 1; i <= cuantos; i++)
            {
                Assert.True(pop.BorraMensaje(i));
            }
            pop.Cierra();
            pop.Dispose();

            pop = abre();
            Assert.Equal(0, pop.DameCuantosMensajes());
            pop.Cierra();
            pop.Dispose();
        }

        [Fact]
        public void ConOtraContraseñaNoAbre()
        {
            using (Recibir pop = new Recibir("", "127.0.0.1", cuenta, "otra"))
            {
                Assert.False(pop.Abre());
            }
        }
    }
}
