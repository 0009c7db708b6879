using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Zennerex.RenbeTro.Controles {

    /// <summary>
    /// RichTextBox que sabe imprimirse página a página.
    /// </summary>
    public class ImprimirRichTextBox : RichTextBox {

        /// <summary>
        /// Dibuja en la página el texto desde el carácter desde hasta el carácter hasta, lo que
        /// quepa en los márgenes, y devuelve el carácter donde se ha parado.
        /// Se dibuja con GDI+ y no con el mensaje EM_FORMATRANGE de Win32, que no hay en Mono.
        /// </summary>
        public int Imprimir(int desde, int hasta, PrintPageEventArgs e) {
            string texto = this.Text.Substring(desde, hasta - desde);
            RectangleF zona = e.MarginBounds;
            // Sólo líneas enteras: la que no cabe entera pasa a la página siguiente.
            StringFormat formato = new StringFormat(StringFormatFlags.LineLimit);
            int caracteres, lineas;
            e.Graphics.MeasureString(texto, this.Font, zona.Size, formato, out caracteres, out lineas);
            using (Brush brocha = new SolidBrush(this.ForeColor)) {
                e.Graphics.DrawString(texto.Substring(0, caracteres), this.Font, brocha, zona, formato);
            }
            return desde + caracteres;
        }
    }
}
