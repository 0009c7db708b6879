/*
 * Drives a mouse click on a maintenance form's buttons the way it arrives under Mono. clic sets
 * the X11 backend's mouse state, sends WM_LBUTTONDOWN at once and posts WM_LBUTTONUP with
 * BeginInvoke. It then pumps events, so the button-up arrives after the button-down's handlers
 * have run.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia.Clases.Enumeradores;

namespace Zennerex.Tests.CytaTia
{
    /// <summary>
    /// Un clic como llega bajo Mono: la pulsacion con el boton del raton abajo y la suelta esperando en la cola,
    /// tras ella, mientras el cambio de foco de la pulsacion corre los eventos del formulario.
    /// </summary>
    [Collection("CytaTia")]
    public class RatonTests
    {
        private readonly BaseCytaTia bd;
        public RatonTests(BaseCytaTia bd) { this.bd = bd; }

        [Fact]
        public void Clic_BusquedasBuscaYSueltaElRatonYSalirCierraSinError()
        {
            using (FrPrueba fr = bd.Abre(new Permisos(bd.Con, "jefe")))
            {
                fr.cod_codigo.Focus();
                Button busquedas = (Button)fr.Controls.Find("TFic_BtBusquedas", true)[0];
                clic(busquedas);
                Assert.Equal(ENUM_EstadoMantenimiento.BUSQUEDA, fr.MiEstado);
                Assert.False(busquedas.Capture);
                clic((Button)fr.Controls.Find("TFic_BtCancelar", true)[0]);
                Assert.True(fr.IsDisposed);
            }
        }

        private static void clic(Button boton)
        {
            // Looks up the static MouseState field of XplatUIX11, public or not. It is set to Left
            // before the down and to None before the up, so the button reads as held only between
            // them.
            FieldInfo raton = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUIX11")
                .GetField("MouseState", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            // lParam packs y in the high word and x in the low word. For a 75×23 button, y 11 and
            // x 37 give 0x000B0025.
            IntPtr punto = (IntPtr)((boton.Height / 2 << 16) | boton.Width / 2);
            boton.BeginInvoke((Action)(() =>
            {
                raton.SetValue(null, MouseButtons.None);
                envia(boton, 0x202, IntPtr.Zero, punto);
            }));
            raton.SetValue(null, MouseButtons.Left);
            envia(boton, 0x201, (IntPtr)1, punto);
            for (int i = 0; i < 5; i++) Application.DoEvents();
        }

        private static void envia(Control control, int mensaje, IntPtr w, IntPtr l)
        {
            Message m = Message.Create(control.Handle, mensaje, w, l);
            control.WindowTarget.OnMessage(ref m);
        }
    }
}
