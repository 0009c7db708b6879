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

namespace Zennerex.Tests.AutoZennerex
{
    /// <summary>Lo que comparten las pruebas de la issue 12: abrir desde el menú o desde un botón y usar la ficha.</summary>
    public static partial class Escenarios
    {
        /// <summary>
        /// Entra con ese usuario, pulsa el botón del menú principal y, con el formulario que abre ya en
        /// pantalla, hace lo pedido y lo cierra.
        /// </summary>
        private static void desdeElMenu<T>(string usuario, string clave, string boton, Action<T> haz) where T : Form
        {
            Assert.True(Inicio.Entra(usuario, clave));
            using (FrInicio inicio = new FrInicio())
            using (ZennerexFrMenu menu = Zennerex.CytaTia.Clases.Utiles.InstanciaUnMenuZennerex("Zennerex.AutoZennerex.Menus.MenPrincipal", inicio))
            {
                menu.DbConexiones = Comunes.DbConexiones;
                menu.MisPermisos = Comunes.UsuarioPermisos;
                menu.Show();
                ZennerexCtrlBoton_MuestraForm bt = todos(menu).OfType<ZennerexCtrlBoton_MuestraForm>().Single(b => b.Text == boton);
                abre(() => bt.PerformClick(), haz);
                menu.Close();
            }
        }

        /// <summary>Hace lo que abre el formulario T (que no vuelve hasta que se cierra) y, abierto, lo usa y lo cierra.</summary>
        private static void abre<T>(Action pulsa, Action<T> haz) where T : Form
        {
            ExceptionDispatchInfo fallo = null;
            bool hecho = false;
            using (Timer reloj = new Timer { Interval = 300 })
            {
                reloj.Tick += (s, e) =>
                {
                    System.IO.File.AppendAllText("/tmp/exp_trace.txt", "tick " + typeof(T).Name + ": " + string.Join(",", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + (f.Visible ? "V" : "") + (f.Enabled ? "E" : ""))) + "\n");
                    T fr = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Enabled);
                    if (fr == null || hecho) return;
                    hecho = true;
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

        private static IZennerexControlNormal campo(Control en, string nombre)
        {
            return (IZennerexControlNormal)control(en, nombre);
        }

        private static void pulsa(Control en, string nombre)
        {
            ((Button)control(en, nombre)).PerformClick();
        }

        /// <summary>La ficha de esos códigos: la lee si existe y si no la da de alta, como al salir del último código.</summary>
        private static void ficha(ZennerexFrMantenimiento fr, params string[] codigosYValores)
        {
            for (int i = 0; i < codigosYValores.Length; i += 2) campo(fr, codigosYValores[i]).Valor = codigosYValores[i + 1];
            if (!fr.MiEstado_MODIFICA()) Assert.True(fr.MiEstado_ALTA(null));
        }
    }

    /// <summary>
    /// Atiende lo que el programa abre en este hilo mientras dura: apunta y acepta los mensajes (con Sí), acepta
    /// la configuración de página y la impresora, y de la vista previa apunta el documento y sus páginas y la cierra.
    /// </summary>
    internal sealed class Pantalla : IDisposable
    {
        private readonly Timer reloj = new Timer { Interval = 200 };
        internal readonly List<string> Mensajes = new List<string>();
        internal readonly List<string> Dialogos = new List<string>();
        internal readonly List<PrintDocument> Vistas = new List<PrintDocument>();
        internal readonly List<int> Paginas = new List<int>();

        internal Pantalla()
        {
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
                else if (tipo == "MessageBoxForm")
                {
                    Mensajes.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    f.DialogResult = DialogResult.Yes;
                }
                else if (tipo == "DialogForm")
                {
                    Dialogos.Add(f.Text);
                    f.DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>Un dato (página, id) de la vista previa n, de un impreso XML de RalveVo.</summary>
        internal string Dato(int vista, int pagina, string id)
        {
            object datos = Vistas[vista].GetType().GetField("datosXml", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Vistas[vista]);
            return ((Zennerex.RalveVo.Xml.DatosParaImprimirXml)datos)[pagina, id];
        }

        public void Dispose()
        {
            reloj.Stop();
            reloj.Dispose();
        }
    }
}
