/*
 * Speaks through the character form VozForm_SAPI4 when it can be created. The constructor tries to
 * build the form once and records the outcome in elSistemaPuedeHablar. Habla passes text, balloon
 * choice and position to the form only while that flag is true. Dispose releases the form and
 * clears the flag, so later Habla calls do nothing.
 */
using System;
using System.Drawing;

namespace Zennerex.SelreRix.Voz_SAPI
{
    /// <summary>
    /// Voz por SAPI 4, a través del personaje de MS Agent del formulario VozForm_SAPI4.
    /// Si el personaje no se puede cargar, ElSistemaPuedeHablar es false.
    /// </summary>
    public class Voz_SAPI4 : IDisposable
    {
        private VozForm_SAPI4 elForm;
        private bool elSistemaPuedeHablar;

        public Voz_SAPI4()
        {
            try
            {
                elForm = new VozForm_SAPI4();
                elSistemaPuedeHablar = true;
            }
            catch (Exception ex)
            {
                elSistemaPuedeHablar = false;
                Depurar.trazaMensajeExcepcion(ex, "Voz_SAPI4");
                if (elForm != null)
                {
                    elForm.Dispose();
                    elForm = null;
                }
            }
        }

        public bool ElSistemaPuedeHablar
        {
            get { return elSistemaPuedeHablar; }
        }

        public void Habla(string texto, bool muestraBocado, Point posicion)
        {
            // Checking the flag instead of elForm keeps Habla silent both after a failed
            // construction and after Dispose.
            if (elSistemaPuedeHablar)
                elForm.Habla(texto, muestraBocado, posicion);
        }

        public void Dispose()
        {
            if (elForm != null)
            {
                elForm.Dispose();
                elForm = null;
            }
            elSistemaPuedeHablar = false;
        }
    }
}
