/*
 * Moves WinForms forms between monitors. The screen count is read once into a static cache that
 * both methods use. Formulario_PonEnPantalla asks Formulario_EnQuePantalla where the form is, and
 * acts only when the target screen differs. It then sets the window state to Normal, briefly shows
 * a hidden form, places the form near the target screen's top-left corner, and finally restores
 * the state, size and visibility. Nothing happens with a single screen, a null form or a target
 * index outside the screen list.
 */
using System;
using System.Windows.Forms;
using Zennerex.SelreRix;

namespace Zennerex.SelreRix
{
    public abstract class WinControles
    {
        private static int cuantasPantallas = 0;
        public static int CuantasPantallas
        {
            get
            {
                // The count is cached after the first read and never refreshed, so monitors added
                // or removed later are not seen. A failed read caches 1, which makes both methods
                // do nothing.
                if (cuantasPantallas <= 0)
                {
                    try
                    {
                        cuantasPantallas = System.Windows.Forms.Screen.AllScreens.Length;
                    }
                    catch (Exception ex)
                    {
                        Depurar.trazaMensajeExcepcion(ex, "WinControles.CuantasPantallas");
                        cuantasPantallas = 1;
                    }
                }
                return cuantasPantallas;
            }
        }
        /// <summary>
        /// Returns the index of the screen containing the form's top-left corner, else the one whose
        /// top-left corner is nearest it, or -1 with a single screen, a null form or an error.
        /// </summary>
        public static int Formulario_EnQuePantalla(Form elForm)
        {
            int enQue = -1;  // por si no le quiero mover
            if (elForm != null)
            {
                try
                {
                    int numPantallas = CuantasPantallas;
                    if (numPantallas >= 2)
                    {
                        int X = elForm.Location.X;
                        int Y = elForm.Location.Y;
                        double distancia = double.MaxValue;
                        // preguntar en que pantalla esta el form
                        for (int p = 0; p < numPantallas; p++)
                        {
                            Screen Pant = System.Windows.Forms.Screen.AllScreens[p];
                            int X_Pant = Pant.Bounds.X;
                            int Y_Pant = Pant.Bounds.Y;
                            // The squared distance between the form's corner and each screen's
                            // corner is enough, because it is only compared. A screen containing
                            // the corner scores 0, and because the test is a strict <, the first
                            // such screen wins. Example: corner (2000,100) with screens at (0,0)
                            // and (1920,0) picks the second screen.
                            double dist = Pant.Bounds.Contains(X, Y) ? 0 : Math.Pow(X - X_Pant, 2) + Math.Pow(Y - Y_Pant, 2);
                            if (dist < distancia)
                            {
                                enQue = p;
                                distancia = dist;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Depurar.trazaMensajeExcepcion(ex, "WinControles.Formulario_EnQuePantalla");
                    enQue = -1;
                }
            }

            return enQue;
        }

        public static void Formulario_PonEnPantalla(Form elForm, int quePant)
        {
            // mover el formulario a la pantalla indicada
            if (elForm != null)
            {
                if (CuantasPantallas >= 2)
                {
                    // quePant must be a valid index into Screen.AllScreens.
                    if (quePant >= 0 && quePant < CuantasPantallas)
                    {
                        // A result of -1 never equals a valid target, so after a failed lookup the
                        // move is still attempted.
                        int enQue = Formulario_EnQuePantalla(elForm);
                        // si ya están en las mismas pantallas no hay nada que hacer
                        if (quePant != enQue)
                        {
                            try
                            {
                                System.Windows.Forms.FormWindowState estado = elForm.WindowState;
                                System.Drawing.Size medidas = elForm.Size;
                                bool modificado = false;
                                bool enBlanco = false;

                                if (estado != FormWindowState.Normal)
                                {
                                    // si estoy maximizado o minimizado los porcedimientos de mover no valen
                                    modificado = true;
                                    elForm.WindowState = FormWindowState.Normal;
                                }
                                if (!elForm.Visible)
                                {
                                    // si el formulario está inactivo lo debo "preparar" para que se mueva
                                    enBlanco = true;
                                    // The form is shrunk to 10x10 before it is shown, and it gets
                                    // its old size back when it is hidden again after the move.
                                    elForm.Size = new System.Drawing.Size(10, 10);
                                    elForm.Visible = true;
                                }
                                if (modificado || enBlanco)
                                {
                                    elForm.Refresh();
                                    Sistema.ConsumeEventos();
                                }
                                Screen Pant = System.Windows.Forms.Screen.AllScreens[quePant];
                                int X_Pant = Pant.Bounds.X;
                                int Y_Pant = Pant.Bounds.Y;
                                // Places the form 5 pixels inside the target screen's top-left
                                // corner. For a screen at (1920,0), the form moves to (1925,5).
                                elForm.Location = new System.Drawing.Point(X_Pant + 5, Y_Pant + 5);

                                elForm.Refresh();
                                Sistema.ConsumeEventos();
                                if (enBlanco)
                                {
                                    // devuelvo al estado no visible
                                    elForm.Visible = false;
                                    elForm.Size = medidas;
                                }
                                if (modificado)
                                {
                                    // The original maximized or minimized state is applied again
                                    // only after the move, so it takes effect at the new location.
                                    elForm.WindowState = estado;
                                }
                                if (modificado || enBlanco)
                                {
                                    elForm.Refresh();
                                    Sistema.ConsumeEventos();
                                }
                            }
                            catch (Exception ex)
                            {
                                // Failures are only traced. The form can be left in whatever
                                // intermediate state, size or visibility it had reached.
                                Depurar.trazaMensajeExcepcion(ex, "WinControles.Formulario_PonEnPantalla (en pantalla=" + quePant + ")");
                            }
                        }
                    }
                }
            }
        }

    }
}
