using System;
using System.Diagnostics;
using System.IO;

namespace Zennerex.SelreRix.Voz_SAPI
{
    /// <summary>
    /// Voz por SAPI 5 (System.Speech). Donde System.Speech no existe (Mono), el texto pasa al
    /// programa espeak-ng, en español. Si la variable de entorno ZENNEREX_VOZ_WAV nombra un
    /// fichero, espeak-ng escribe en él la voz en lugar de sonar.
    /// </summary>
    public class Voz_SAPI5
    {
        private object sintetizador;
        private string espeak;
        private Process procesoEspeak;
        private bool elSistemaPuedeHablar;

        public Voz_SAPI5()
        {
            try
            {
                sintetizador = creaSintetizador();
                elSistemaPuedeHablar = true;
            }
            catch (Exception ex)
            {
                Depurar.TrazaMensajeDepuracion(ex, "Voz_SAPI5 sin System.Speech");
                sintetizador = null;
                espeak = dameEspeak();
                elSistemaPuedeHablar = (espeak != "");
            }
        }

        // Aparte, para que la falta de System.Speech salte aquí y no al cargar la clase.
        private static object creaSintetizador()
        {
            var s = new System.Speech.Synthesis.SpeechSynthesizer();
            s.SetOutputToDefaultAudioDevice();
            return s;
        }

        private static string dameEspeak()
        {
            string camino = Environment.GetEnvironmentVariable("PATH") ?? "";
            foreach (string carpeta in camino.Split(Path.PathSeparator))
            {
                if (carpeta != "" && File.Exists(Path.Combine(carpeta, "espeak-ng")))
                    return Path.Combine(carpeta, "espeak-ng");
            }
            return "";
        }

        public bool ElSistemaPuedeHablar
        {
            get { return elSistemaPuedeHablar; }
        }

        public void Calla()
        {
            if (sintetizador != null)
            {
                callaSintetizador();
            }
            else if (procesoEspeak != null)
            {
                if (!procesoEspeak.HasExited)
                    procesoEspeak.Kill();
                procesoEspeak.Dispose();
                procesoEspeak = null;
            }
        }

        private void callaSintetizador()
        {
            ((System.Speech.Synthesis.SpeechSynthesizer)sintetizador).SpeakAsyncCancelAll();
        }

        private void hablaSintetizador(string texto)
        {
            ((System.Speech.Synthesis.SpeechSynthesizer)sintetizador).SpeakAsync(texto);
        }

        public void Habla(string texto)
        {
            if (!elSistemaPuedeHablar)
                return;
            if (sintetizador != null)
            {
                hablaSintetizador(texto);
                return;
            }
            Calla();
            var info = new ProcessStartInfo(espeak);
            info.UseShellExecute = false;
            info.CreateNoWindow = true;
            string wav = Environment.GetEnvironmentVariable("ZENNEREX_VOZ_WAV");
            info.Arguments = "-v es" + (string.IsNullOrEmpty(wav) ? "" : " -w \"" + wav + "\"") + " --stdin";
            info.RedirectStandardInput = true;
            procesoEspeak = Process.Start(info);
            // espeak-ng lee UTF-8, sea cual sea la codificación de la consola.
            byte[] utf8 = System.Text.Encoding.UTF8.GetBytes(texto);
            procesoEspeak.StandardInput.BaseStream.Write(utf8, 0, utf8.Length);
            procesoEspeak.StandardInput.Close();
        }
    }
}
