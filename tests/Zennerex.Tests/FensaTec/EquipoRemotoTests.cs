/*
 * Checks that EquipoRemoto.Enciende sends a Wake-on-LAN magic packet to the IP and port read from
 * the program's configuration. The test opens a UDP listener on loopback and writes a temporary
 * config file whose wol.Ip and wol.Puerto point at that listener. It then runs enciende in a new
 * AppDomain whose ConfigurationFile is that file, so the configuration reads made there see it.
 * After the domain is unloaded, one packet is taken from the listener and compared byte by byte.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Xunit;
using Zennerex.FensaTec.Varios;
using Zennerex.SelreRix;

namespace Zennerex.Tests.FensaTec
{
    /// <summary>El encendido por la red (WOL) manda el paquete magico al destino de la configuracion, aqui 127.0.0.1.</summary>
    public class EquipoRemotoTests
    {
        [Fact]
        public void EnciendeMandaElPaqueteMagicoAlDestinoConfigurado()
        {
            using (UdpClient escucha = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                // Binding to port 0 lets the OS pick a free port; the port is read back here so
                // the config file can name it.
                int puerto = ((IPEndPoint)escucha.Client.LocalEndPoint).Port;
                // La configuracion del programa (appSettings) apunta wol.Ip y wol.Puerto a este equipo
                string config = Path.Combine(Path.GetTempPath(), "fensatec-" + Guid.NewGuid().ToString("N") + ".config");
                File.WriteAllText(config, "<configuration><appSettings>" +
                    "<add key=\"wol.Ip\" value=\"127.0.0.1\"/><add key=\"wol.Puerto\" value=\"" + puerto + "\"/>" +
                    "</appSettings></configuration>");
                // ApplicationBase is the current base directory, so the new domain can load the
                // test and program assemblies from the same folder.
                AppDomainSetup setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config };
                AppDomain programa = AppDomain.CreateDomain("wol", null, setup);
                try
                {
                    programa.DoCallBack(enciende);
                }
                finally
                {
                    AppDomain.Unload(programa);
                }

                // Without a timeout Receive would block for good if nothing arrives; with 5000 ms
                // it throws a SocketException instead.
                escucha.Client.ReceiveTimeout = 5000;
                IPEndPoint desde = null;
                byte[] paquete = escucha.Receive(ref desde);
                byte[] mac = { 0x00, 0x11, 0x22, 0xAA, 0xBB, 0xCC };
                // Expected packet: six 0xFF bytes, then the six MAC bytes repeated 16 times, 6 +
                // 96 = 102 bytes in all.
                byte[] esperado = Enumerable.Repeat((byte)0xFF, 6).Concat(Enumerable.Repeat(mac, 16).SelectMany(m => m)).ToArray();
                Assert.Equal(esperado, paquete);
            }
        }

        private static void enciende()
        {
            // Nunca a otra direccion que 127.0.0.1
            Assert.Equal("127.0.0.1", Sistema.ParametroConfiguracionLee_Alternativo("wol.Ip", ""));
            Assert.True(EquipoRemoto.Enciende("00:11:22:aa:bb:cc"));
        }
    }
}
