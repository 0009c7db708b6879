using System.Collections.Generic;
using System.Windows.Forms;

namespace Zennerex.SelreRix.Formularios
{
    /// <summary>
    /// Desactiva y activa los formularios abiertos (alrededor de cada mensaje modal) y
    /// muestra y quita el formulario de "Espere".
    /// </summary>
    public static class Mostrar
    {
        private static List<Form> desactivados = new List<Form>();
        private static FrEspere frEspere;

        /// <summary>
        /// Desactiva los formularios abiertos que estén activos; Activa_Todos los vuelve a activar.
        /// </summary>
        public static void Desactiva_Todos()
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f.Enabled && f != frEspere)
                {
                    f.Enabled = false;
                    desactivados.Add(f);
                }
            }
        }

        public static void Activa_Todos()
        {
            foreach (Form f in desactivados)
            {
                if (!f.IsDisposed)
                    f.Enabled = true;
            }
            desactivados.Clear();
        }

        /// <summary>
        /// Muestra el formulario de espera con su título y su texto, sin parar el programa.
        /// </summary>
        public static void frEspere_Muestra(string titulo, string texto)
        {
            if (frEspere == null || frEspere.IsDisposed)
                frEspere = new FrEspere();
            frEspere.Text = titulo;
            frEspere.lbTexto.Text = texto;
            frEspere.Show();
            frEspere.Refresh();
            Sistema.ConsumeEventos();
        }

        public static void frEspere_Quita()
        {
            if (frEspere != null)
            {
                frEspere.Close();
                frEspere.Dispose();
                frEspere = null;
            }
        }
    }
}
