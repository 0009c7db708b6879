using System;
using System.Collections;
using Zennerex.RenbeTro.Formularios.Imprimir;
using Zennerex.SelreRix;

namespace Zennerex.RenbeTro.Clases {

    /// <summary>
    /// Imprime un textoRtf como si fuera un documento RTF
    /// </summary>
    public abstract class MiImprimirRtf {

        static MiImprimirRtf() {
        }

        /// <summary>
        /// Muestra un textoRtf como si fuera un documento RTF
        /// </summary>
        public static bool MuestraDocumento(string textoRtf) {
            // All public entry points funnel into the list overload; the three flags are setup,
            // preview and direct print.
            return mostrar(textoRtf,false,false,false);
        }

        /// <summary>
        /// Muestra un textoRtf como si fuera un documento RTF
        /// </summary>
        public static bool MuestraDocumento(ArrayList textosRtf) {
            return mostrar(textosRtf,false,false,false);
        }

        /// <summary>
        /// Muestra Ventana de setup, vista previa y  un textoRtf como si fuera un documento RTF
        /// Permite Imprimir.
        /// </summary>
        public static bool MuestraVistaPrevia(string textoRtf) {
            return mostrar(textoRtf,true,true,false);
        }

        /// <summary>
        /// Muestra Ventana de setup, vista previa y  un textoRtf como si fuera un documento RTF
        /// Permite Imprimir.
        /// </summary>
        public static bool MuestraVistaPrevia(ArrayList textosRtf) {
            return mostrar(textosRtf,true,true,false);
        }

        /// <summary>
        /// Imprime directamente un textoRtf como si fuera un documento RTF
        /// </summary>
        public static bool Imprime(string textoRtf) {
            return mostrar(textoRtf,false,false,true);
        }

        /// <summary>
        /// Imprime directamente una lista de textosRtf como si fueran un documento RTF
        /// </summary>
        public static bool Imprime(ArrayList textosRtf) {
            return mostrar(textosRtf,false,false,true);
        }

        private static bool mostrar(string textoRtf, bool muestraSetup, bool muestraPrevia, bool imprimeDirecto) {
            // A single text is wrapped in a one-element list so both overloads share one path.
            ArrayList laListaDeRtf=new ArrayList(1);
            laListaDeRtf.Add(textoRtf);
            return mostrar(laListaDeRtf,muestraSetup,muestraPrevia,imprimeDirecto);
        }

        /// <summary>
        /// Any exception, including a non-string element in the list, is reported through Depurar
        /// and ends with false.
        /// </summary>
        private static bool mostrar(ArrayList textosRtf, bool muestraSetup, bool muestraPrevia, bool imprimeDirecto) {
            bool ret_val=false;
            try {
                // The using block disposes the print form after whatever was shown or printed has
                // finished.
                using (ImprimirRtf laImpresion = new ImprimirRtf()) {
                    for (int w=0;w<textosRtf.Count;w++) {
                        string textoRtf = (string)textosRtf[w];
                        laImpresion.AñadeRtf(textoRtf);
                    }

                    bool yaMostrado=false;
                    bool sigue=true;
                    // Steps run in order setup, preview, print; if setup returns false, the rest
                    // is skipped and nothing else is shown.
                    if (sigue) {
                        if (muestraSetup) {
                            sigue=laImpresion.Muestra_Setup();
                            yaMostrado=true;
                        }
                    }
                    if (sigue) {
                        if (muestraPrevia) {
                            laImpresion.Muestra_VistaPrevia();
                            yaMostrado=true;
                        }
                    }
                    if (sigue) {
                        if (imprimeDirecto) {
                            laImpresion.Imprime();
                            yaMostrado=true;
                        }
                    }
                    // When no step was requested, the document is shown as a modal dialog instead.
                    if (sigue && !(yaMostrado)) {
                        laImpresion.Muestra_Documento();
                        laImpresion.ShowDialog();
                        yaMostrado=true;
                    }
                }
                ret_val=true;
            } catch(Exception e) {
                ret_val=false;
                Depurar.muestraMensajeExcepcion(e,"MiImprimirRtf.muestraDocumento");
            }
            return ret_val;
        }
    }
}
