using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Zennerex.ObveMex;

namespace Zennerex.Tests.RalveVo
{
    /// <summary>
    /// Lo que comparten las pruebas de RalveVo y RenbeTro: la base de datos zennerex_test_impresos (MariaDB de
    /// .ci/run) con un alumno que tiene un campo de cada tipo. Se imprime por la cola "Zennerex" de
    /// .ci/servicios.d/40-impresora.sh, que no lleva a ningún papel.
    /// </summary>
    public class BaseImpresos : IDisposable
    {
        public const string BaseDatos = "zennerex_test_impresos";
        public readonly Conexion Con;

        public BaseImpresos()
        {
            Con = new Conexion("MYSQL", Arranque.BaseDeDatosNueva(BaseDatos), false);
            Rutinas.EjecutaSqlNonQuery(Con, "CREATE TABLE imp_alumnos (codigo INT AUTO_INCREMENT PRIMARY KEY, nombre VARCHAR(40), " +
                "importe DECIMAL(10,2), nota DOUBLE, clases INT, activo TINYINT(1), alta DATETIME, nacido DATE);");
        }

        /// <summary>Un alumno nuevo, grabado y leído de nuevo de la tabla.</summary>
        public Ficha Alumno()
        {
            Fichero alumnos = new Fichero(Con, "imp_alumnos");
            Ficha rg = alumnos.NuevaFicha();
            rg.ElValor["nombre"].Actual = "Ana Pérez";
            rg.ElValor["importe"].Actual = 1234.40m;
            rg.ElValor["nota"].Actual = 7.25;
            rg.ElValor["clases"].Actual = 1234;
            rg.ElValor["activo"].Actual = true;
            rg.ElValor["alta"].Actual = new DateTime(2024, 2, 29, 17, 45, 10);
            rg.ElValor["nacido"].Actual = new DateTime(2000, 3, 1);
            Assert.True(rg.RgCreate());
            return alumnos.NuevaFicha(rg.ElValor["codigo"].Actual_Int);
        }

        public void Dispose() { Con.Dispose(); }
    }

    [CollectionDefinition("Impresos")]
    public class ColeccionImpresos : ICollectionFixture<BaseImpresos> { }

    /// <summary>
    /// Hace de usuario ante los diálogos que abre el código en este hilo: acepta la configuración de página,
    /// la impresora y los mensajes (y los apunta), y cierra la vista previa cuando ya tiene sus páginas.
    /// </summary>
    internal sealed class Usuario : IDisposable
    {
        private readonly Timer reloj = new Timer { Interval = 200 };
        internal readonly List<string> Dialogos = new List<string>();
        internal readonly List<string> Mensajes = new List<string>();
        internal readonly List<Bitmap> Paginas = new List<Bitmap>();

        internal Usuario()
        {
            reloj.Tick += Atiende;
            reloj.Start();
        }

        private void Atiende(object sender, EventArgs e)
        {
            List<Form> abiertos = new List<Form>();
            foreach (Form f in Application.OpenForms) if (!f.InvokeRequired) abiertos.Add(f);
            foreach (Form f in abiertos)
            {
                string tipo = f.GetType().Name;
                if (f is PrintPreviewDialog)
                {
                    // Las páginas que la vista previa ha pintado (Mono las guarda en su PrintPreviewControl).
                    PrintPreviewControl control = ((PrintPreviewDialog)f).PrintPreviewControl;
                    PreviewPageInfo[] pags = (PreviewPageInfo[])typeof(PrintPreviewControl)
                        .GetField("page_infos", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
                    if (pags == null || pags.Length == 0) continue;
                    Paginas.Clear();
                    foreach (PreviewPageInfo p in pags) Paginas.Add(new Bitmap(p.Image));
                    Dialogos.Add("Vista previa");
                    f.Close();
                }
                else if (tipo == "MessageBoxForm")
                {
                    Mensajes.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    f.DialogResult = DialogResult.OK;
                }
                else if (tipo == "DialogForm")
                {
                    Dialogos.Add(f.Text);
                    f.DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>La fila más baja de la página con algo dibujado, en milímetros desde arriba.</summary>
        internal static double UltimaFilaDibujada(Bitmap pagina)
        {
            for (int y = pagina.Height - 1; y >= 0; y--)
                for (int x = 0; x < pagina.Width; x++)
                    if (pagina.GetPixel(x, y).GetBrightness() < 0.5f) return 297.0 * y / pagina.Height;
            return -1;
        }

        public void Dispose()
        {
            reloj.Stop();
            reloj.Dispose();
        }
    }
}
