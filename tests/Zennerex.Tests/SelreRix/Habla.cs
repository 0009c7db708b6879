/*
 * Checks that Voz speaks through espeak-ng: it points ZENNEREX_VOZ_WAV at a unique temporary wav
 * file, has Voz speak two phrases, waits for that file to stop growing, then checks its RIFF
 * header and size.
 */
using System;
using System.IO;
using System.Threading;
using Xunit;
using Zennerex.SelreRix;

namespace Zennerex.Tests.SelreRix
{
    /// <summary>Voz: sin System.Speech (Mono) el texto pasa a espeak-ng, que aquí lo escribe en un wav.</summary>
    public class Habla
    {
        [Fact]
        public void VozHablaConEspeakNg()
        {
            string wav = Path.Combine(Path.GetTempPath(), "selrerix-voz-" + Guid.NewGuid().ToString("N") + ".wav");
            Environment.SetEnvironmentVariable("ZENNEREX_VOZ_WAV", wav);
            try
            {
                using (var voz = new Voz())
                {
                    Assert.True(voz.ElSistemaPuedeHablar);
                    Assert.False(voz.EsVersion_SAPI4);
                    voz.Habla(new[] { "Hola", "Su clase práctica es mañana a las diez" });
                    long tam = -1;
                    // Polls up to 100 times, 200 ms apart (about 20 s). It stops once the file
                    // exists, is over 44 bytes and has the same length on two reads in a row.
                    for (int i = 0; i < 100 && !(File.Exists(wav) && new FileInfo(wav).Length == tam && tam > 44); i++)
                    {
                        if (File.Exists(wav)) tam = new FileInfo(wav).Length;
                        Thread.Sleep(200);
                    }
                }
                byte[] cabecera = new byte[4];
                using (var f = File.OpenRead(wav)) f.Read(cabecera, 0, 4);
                Assert.Equal("RIFF", System.Text.Encoding.ASCII.GetString(cabecera));
                Assert.True(new FileInfo(wav).Length > 8000);
            }
            finally
            {
                // Cleared in finally so a failed assertion does not leave the variable set for
                // later tests.
                Environment.SetEnvironmentVariable("ZENNEREX_VOZ_WAV", null);
            }
        }
    }
}
