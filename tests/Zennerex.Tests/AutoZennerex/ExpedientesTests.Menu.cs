using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;
using Zennerex.AutoZennerex;
using Zennerex.AutoZennerex.Clases;
using Zennerex.CytaTia.CtrlFromulario;
using Zennerex.CytaTia.CtrlVarios;
using Zennerex.CytaTia.Interfaces;
using Zennerex.ObveMex;
using Timer = System.Windows.Forms.Timer;

namespace Zennerex.Tests.AutoZennerex
{
    /// <summary>Lo que comparten las pruebas de expedientes, mensajes, ofertas y parte en km: abrir desde el menú o desde un botón y usar la ficha.</summary>
    public static partial class Escenarios
    {
        /// <summary>Hace lo que abre el formulario T (que no vuelve hasta que se cierra) y, abierto, lo usa y lo cierra.</summary>
        private static void abre<T>(Action pulsa, Action<T> haz) where T : Form
        {
            ExceptionDispatchInfo fallo = null;
            bool hecho = false;
            int esperas = 0;
            using (Timer reloj = new Timer { Interval = 300 })
            {
                reloj.Tick += (s, e) =>
                {
                    T fr = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                    if (fr == null || hecho || (!fr.Enabled && ++esperas < 20)) return;
                    hecho = true;
                    fr.Enabled = true;
                    reloj.Stop();
                    try { haz(fr); }
                    catch (Exception ex) { fallo = ExceptionDispatchInfo.Capture(ex); }
                    if (!fr.IsDisposed) ((ZennerexFrMantenimiento)(object)fr).TFic_BtCancelar_HazClick();
                    if (!fr.IsDisposed) fr.Close();
                };
                reloj.Start();
                pulsa();
            }
            if (fallo != null) fallo.Throw();
            Assert.True(hecho, typeof(T).Name + " no se ha abierto");
        }

        private static void pulsa(Control en, string nombre)
        {
            control<Button>(en, nombre).PerformClick();
        }

        private static string valor(Control en, string nombre)
        {
            return control<IZennerexDatos>(en, nombre).Valor;
        }

        private static string[] filas(Conexion con, string sql)
        {
            return con.DameUnDataSet(sql).Tables[0].Rows.Cast<System.Data.DataRow>().Select(f => string.Join("|", f.ItemArray)).ToArray();
        }
    }

    /// <summary>
    /// Atiende lo que el programa abre en este hilo mientras dura (los mensajes, si se le da dónde apuntarlos): acepta
    /// la configuración de página y la impresora, y de la vista previa apunta el documento y sus páginas y la cierra.
    /// </summary>
    internal sealed class Pantalla : IDisposable
    {
        private readonly Timer reloj = new Timer { Interval = 200 };
        internal readonly List<string> Dialogos = new List<string>();
        internal readonly List<PrintDocument> Vistas = new List<PrintDocument>();
        internal readonly List<int> Paginas = new List<int>();

        private readonly List<string> mensajes;

        /// <summary>Con una lista, también contesta "Sí" a los mensajes y los apunta en ella.</summary>
        internal Pantalla(List<string> mensajes = null)
        {
            this.mensajes = mensajes;
            reloj.Tick += atiende;
            reloj.Start();
        }

        private void atiende(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                string tipo = f.GetType().Name;
                if (f is PrintPreviewDialog)
                {
                    PrintPreviewControl control = ((PrintPreviewDialog)f).PrintPreviewControl;
                    PreviewPageInfo[] pags = (PreviewPageInfo[])typeof(PrintPreviewControl)
                        .GetField("page_infos", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
                    if (pags == null || pags.Length == 0) continue;
                    Vistas.Add(((PrintPreviewDialog)f).Document);
                    Paginas.Add(pags.Length);
                    f.Close();
                }
                else if (tipo == "MessageBoxForm" && mensajes != null)
                {
                    mensajes.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    f.DialogResult = DialogResult.Yes;
                }
                else if (tipo == "DialogForm")
                {
                    Dialogos.Add(f.Text);
                    f.DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>Los datos de la vista previa n, de un impreso XML de RalveVo.</summary>
        internal Zennerex.RalveVo.Xml.DatosParaImprimirXml Datos(int vista)
        {
            return (Zennerex.RalveVo.Xml.DatosParaImprimirXml)Vistas[vista].GetType()
                .GetField("datosXml", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Vistas[vista]);
        }

        public void Dispose()
        {
            reloj.Stop();
            reloj.Dispose();
        }
    }
}
