/*
 * Static helpers that draw text, rectangles or lines, and images on a print page from millimetre
 * coordinates. Each one passes its box through ConvierteAValoresDispositivo first, so zoom scales
 * position and size alike. Each returns a height in millimetres, rounded to a whole number, which
 * a caller can add to its vertical position to place the next element.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using Zennerex.SelreRix;

namespace Zennerex.RalveVo.Genericos {
    public abstract class DibujaImpresora {

        /// <summary>
        /// Draws texto inside a box when ancho is positive, or from a point otherwise. It returns
        /// the larger of two heights in millimetres: the drawn font's line height and alto.
        /// </summary>
        public static long Texto( PrintPageEventArgs ev,
                                  string texto,
                                  float x, 
                                  float y, 
                                  float ancho, 
                                  float alto,
			                      Font fuente,
			                      Color color,
			                      StringFormat strFmt,
                                  int zoom) {

            float xmm = x;
            float ymm = y;
            float anchomm = ancho;
            float altomm = alto;

            DibujaImpresora.ConvierteAValoresDispositivo(ev, zoom, ref xmm, ref ymm, ref anchomm, ref altomm);

            // A null font falls back to Arial 10 points before any zoom is applied.
            if (fuente == null) {
                fuente = new Font( "Arial", 10 );
            }

            float tamGrande;

            // The font size scales with the same zoom as the coordinates, so 10 points at zoom 150
            // becomes 15 points. A zoom of zero, below zero or 100 leaves it unchanged.
            if (zoom>0 && zoom!=100) {
                tamGrande = fuente.SizeInPoints;
                tamGrande = tamGrande * zoom / 100;
                fuente = new Font(fuente.Name, tamGrande, fuente.Style, fuente.Unit, fuente.GdiCharSet, fuente.GdiVerticalFont);
            }

            Brush brocha = new SolidBrush(color);

            if (anchomm > 0) {
                if(altomm <= 0) {
                    // With no height given, the box gets one line. GetHeight at the printer's
                    // vertical DPI gives pixels, dividing by the DPI gives inches, and multiplying
                    // by 100 gives hundredths of an inch.
                    altomm = 100 * fuente.GetHeight(ev.Graphics.DpiY) / ev.Graphics.DpiY;
                }

                RectangleF rect = new RectangleF(xmm, ymm, anchomm, altomm);
                ev.Graphics.DrawString(texto, fuente, brocha, rect, strFmt);

            } else {
                ev.Graphics.DrawString( texto, fuente, brocha, xmm, ymm, strFmt);
            }
            
            // The returned height comes from the zoomed font, while alto is the unzoomed value
            // passed in. ToInt64 rounds to the nearest whole number with ties to even, so 4.5
            // gives 4.
            float altoFont = 100 * fuente.GetHeight(ev.Graphics.DpiY) / ev.Graphics.DpiY;
            float altoFontmm = Numero.Conviente_milipulgada_a_milimetros(altoFont);
            if (altoFontmm < alto) {
                altoFontmm = alto;
            }

            return System.Convert.ToInt64( altoFontmm );
        }//Texto



        public static long Rectangulo( PrintPageEventArgs ev,
                                       float x, 
                                       float y, 
                                       float ancho, 
                                       float alto,
                                       int grosor,
			                           Color color,
                                       int zoom) {

            float xmm = x;
            float ymm = y;
            float anchomm = ancho;
            float altomm = alto;

            DibujaImpresora.ConvierteAValoresDispositivo(ev, zoom, ref xmm, ref ymm, ref anchomm, ref altomm);

            Pen pluma = Convertir.APluma(grosor, color);

            // A zero width or height draws a single line from (x, y) to (x + ancho, y + alto). A
            // horizontal or vertical rule is therefore requested as a rectangle with one side of
            // zero.
            if (anchomm==0 || altomm==0) {
                ev.Graphics.DrawLine( pluma, xmm, ymm, xmm + anchomm, ymm + altomm );
            } else {
                ev.Graphics.DrawRectangle( pluma, xmm, ymm, anchomm, altomm );
            }

            // Returns the requested height, not the zoomed one.
            return System.Convert.ToInt64(alto);
        }//Rectangulo


        public static long Imagen( PrintPageEventArgs ev,
                                   string path,
                                   float x, 
                                   float y, 
                                   float ancho, 
                                   float alto,
                                   int zoom) {

            // Stays 0 for a blank path, a missing file or an image that fails to load, so a caller
            // advances by nothing in those cases.
            long tam = 0;

            if (path.Trim() != "") {
                if (Ficheros.ExisteFichero(path,true)) {

                    float xmm = x;
                    float ymm = y;
                    float anchomm = ancho;
                    float altomm = alto;

                    DibujaImpresora.ConvierteAValoresDispositivo(ev, zoom, ref xmm, ref ymm, ref anchomm, ref altomm);

                    System.Drawing.Image img = null;

                    // A load failure is logged and not thrown, so one bad image does not stop the
                    // page.
                    try {
                        img = System.Drawing.Image.FromFile(path);
                    } catch (Exception ex) {
                        img = null;
                        Depurar.trazaMensajeExcepcion( ex, "Imposible dibujar. Path=" + path);
                    }

                    if (img != null) {
                        RectangleF rect = new RectangleF(xmm, ymm, anchomm, altomm);
                        try {
                            ev.Graphics.DrawImage(img, rect);
                        } finally {
                            img.Dispose();
                        }
                        tam = System.Convert.ToInt64(alto);
                    }
                }
            }

            return tam;
        }//Imagen

        public static void ConvierteAValoresDispositivo( PrintPageEventArgs ev,
                                                         int zoom,
                                                         ref float x, 
                                                         ref float y, 
                                                         ref float ancho, 
                                                         ref float alto) {



            // All four values are converted, then scaled only when zoom is positive and not 100.
            // For example, zoom 50 turns a converted width of 200 into 100.
            x = Numero.Conviente_milimetros_a_milipulgada(x);
            y = Numero.Conviente_milimetros_a_milipulgada(y);
            ancho = Numero.Conviente_milimetros_a_milipulgada(ancho);
            alto = Numero.Conviente_milimetros_a_milipulgada(alto);

            if (zoom>0 && zoom!=100) {
                x = x * zoom / 100;
                y = y * zoom / 100;
                ancho = ancho * zoom / 100;
                alto = alto * zoom / 100;
            }
        }//ConvierteAValoresDispositivo





    }//DibujaImpresora
}
