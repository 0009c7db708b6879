/*
 * Gives the program one speech interface over two engines, Voz_SAPI5 and Voz_SAPI4. The
 * constructor tries Voz_SAPI5 first and falls back to Voz_SAPI4 only if the first cannot speak,
 * recording the choice in version_SAPI. Every Habla overload ends in the four-argument one, which
 * dispatches on that choice. Calla only acts on the Voz_SAPI5 engine. Dispose and the finalizer
 * share one teardown, guarded by a flag so that it runs once.
 */
using System;
using Zennerex.SelreRix;


namespace Zennerex.SelreRix
{
    public class Voz : IDisposable
    {
        /// <summary>
        /// Records which engine was chosen: NO when neither can speak, LA_51 for Voz_SAPI5 and LA_4
        /// for Voz_SAPI4.
        /// </summary>
        private enum enum_SAPI
        {
            NO = 0,
            LA_4 = 1,
            LA_51 = 2
        }


        // -----------------------------------------------------------------------------------
        // -----------------------------------------------------------------------------------
        // -----------------------------------------------------------------------------------
        // --- Variables
        // ---
        private enum_SAPI version_SAPI;
        /// <summary>
        /// Stays false until an engine reports it can speak; every speaking method checks it first.
        /// </summary>
        private bool elSistemaPuedeHablar;

        /// <summary>
        /// Set on the first teardown, so Dispose followed by finalization, or repeated Dispose
        /// calls, release resources only once.
        /// </summary>
        private bool destruido;

        private Zennerex.SelreRix.Voz_SAPI.Voz_SAPI4 laVoz_SAPI4;
        private Zennerex.SelreRix.Voz_SAPI.Voz_SAPI5 laVoz_SAPI5;

        // -----------------------------------------------------------------------------------
        // -----------------------------------------------------------------------------------
        // -----------------------------------------------------------------------------------
        // --- Constructores / Destructores
        // --- 
        public Voz()
        {
            constructor();
        }

        // -----------------------------------------------------------------------------------
        private void constructor()
        {
            version_SAPI = enum_SAPI.NO;
            elSistemaPuedeHablar = false;

            destruido = false;

            // En Linux (Mono) Voz_SAPI5 habla con espeak-ng
            // (sin System.Speech)
            {
                try
                {                
                    if (!elSistemaPuedeHablar)
                    {
                        laVoz_SAPI5 = new Voz_SAPI.Voz_SAPI5();
                        if (laVoz_SAPI5 != null)
                        {
                            // The engine's own ElSistemaPuedeHablar decides; a Voz_SAPI5 that
                            // exists but cannot speak leaves the SAPI4 attempt open.
                            elSistemaPuedeHablar = laVoz_SAPI5.ElSistemaPuedeHablar;
                            if (elSistemaPuedeHablar)
                                version_SAPI = enum_SAPI.LA_51;
                        }
                    }
                
                    // Reached with elSistemaPuedeHablar false only when Voz_SAPI5 could not speak,
                    // so version_SAPI names at most one engine.
                    if (!elSistemaPuedeHablar)
                    {
                        laVoz_SAPI4 = new Voz_SAPI.Voz_SAPI4();
                        if (laVoz_SAPI4 != null)
                        {
                            elSistemaPuedeHablar = laVoz_SAPI4.ElSistemaPuedeHablar;
                            if (elSistemaPuedeHablar)
                                version_SAPI = enum_SAPI.LA_4;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // If building Voz_SAPI5 throws, Voz_SAPI4 is never tried and the instance
                    // stays unable to speak.
                    elSistemaPuedeHablar = false;
                    laVoz_SAPI4 = null;
                    Depurar.trazaMensajeExcepcion(ex, "Constructor clase Voz");
                }
            }        
        }

        // -----------------------------------------------------------------------------------
        ~Voz()
        {
            destructor();
        }

        // -----------------------------------------------------------------------------------
        public void Dispose()
        {
            // Shares the teardown with the finalizer; destruido makes later calls do nothing.
            destructor();
        }

        // -----------------------------------------------------------------------------------
        private void destructor()
        {
            if (!destruido)
            {       
                destruido = true;

                if (laVoz_SAPI4 != null)
                {
                    laVoz_SAPI4.Dispose();
                    laVoz_SAPI4 = null;
                }
            }
        }

        // -----------------------------------------------------------------------------------
        // -----------------------------------------------------------------------------------
        // -----------------------------------------------------------------------------------
        // --- Propiedades
        // ---        

        // -----------------------------------------------------------------------------------
        public bool ElSistemaPuedeHablar
        {
            get
            {
                return elSistemaPuedeHablar;
            }
        }

        // -----------------------------------------------------------------------------------
        public bool EsVersion_SAPI4
        {
            get
            {
                return (version_SAPI == enum_SAPI.LA_4);
            }
        }

        // -----------------------------------------------------------------------------------
        // -----------------------------------------------------------------------------------
        // -----------------------------------------------------------------------------------
        // --- Metodos
        // ---      

        // -----------------------------------------------------------------------------------
        public void Calla()
        {
            if (elSistemaPuedeHablar)
            {
                switch (version_SAPI)
                {
                    // Nothing is sent to the SAPI4 engine, so Calla has no effect when that engine
                    // is the selected one.
                    case enum_SAPI.LA_4:

                        break;

                    case enum_SAPI.LA_51:

                        laVoz_SAPI5.Calla();

                        break;
                }
            }
        }

        // -----------------------------------------------------------------------------------
        public void Habla(string texto)
        {
            Habla(texto, true);
        }

        // -----------------------------------------------------------------------------------
        public void Habla(string[] textos)
        {
            // Joins the parts with ". " between them, so {"Hola", "Adios"} becomes "Hola. Adios";
            // an empty array gives "" and nothing is spoken.
            string allTextos = "";
            string separador = "";

            for (int a = 0; a < textos.Length; a++)
            {
                allTextos = allTextos + separador + textos[a];
                separador = ". ";
            }

            Habla(allTextos, true);
        }

        // -----------------------------------------------------------------------------------
        public void Habla(string texto, bool muestraBocado)
        {
            // The point (-1,-1) is passed on as the default position.
            Habla(texto, muestraBocado, new System.Drawing.Point(-1,-1));
        }

        // -----------------------------------------------------------------------------------
        public void Habla(string texto, bool muestraBocado, System.Drawing.Point posicion)
        {
            // Blank or whitespace-only text is ignored; a null texto throws NullReferenceException
            // at Trim.
            if (texto.Trim() != "" && elSistemaPuedeHablar)
            {
                switch (version_SAPI)
                {
                    case enum_SAPI.LA_4:
                        laVoz_SAPI4.Habla(texto, muestraBocado, posicion);
                        break;

                    case enum_SAPI.LA_51:
                        // The SAPI5 engine receives only the text, so muestraBocado and posicion
                        // affect the SAPI4 engine alone.
                        laVoz_SAPI5.Habla(texto);
                        break;
                }
            }            
        }
    }   // ------------------ Fin de la clase
}
