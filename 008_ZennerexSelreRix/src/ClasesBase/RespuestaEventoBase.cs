/*
 * Carries the result of an event between callers: a success flag, a message text and a SortedList
 * for any extra keyed values. A new instance starts as success with an empty message and an empty
 * list.
 */
using System.Windows.Forms;
using System.Collections;
using Zennerex.SelreRix;

namespace Zennerex.SelreRix.ClasesBase
{
    public class RespuestaEventoBase
    {
        private bool ok;
        private string mensaje;
        private SortedList libre;

        public RespuestaEventoBase()
        {
            constructor();
        }

        private void constructor()
        {
            Reinicializa();
            libre = new SortedList();
        }

        /// <summary>
        /// Resets only the flag and the message to their starting values. The Libre list and its
        /// entries are kept, and the Libre setter can replace that list, even with null.
        /// </summary>
        public void Reinicializa()
        {
            ok = true;
            mensaje = "";
        }

        public bool Ok
        {
            get
            {
                return ok;
            }
            set
            {
                ok = value;
            }
        }

        public string Mensaje
        {
            get
            {
                return mensaje;
            }
            set
            {
                mensaje = value;
            }
        }
        public SortedList Libre
        {
            get
            {
                return libre;
            }
            set
            {
                libre = value;
            }
        }
    }
}
