using System;
using System.Drawing;
using System.Windows.Forms;

namespace Zennerex.SelreRix
{
    /// <summary>
    /// Imágenes que da la configuración.
    /// </summary>
    public static class Imagen
    {
        /// <summary>
        /// Si la clave de configuración nombra un fichero de imagen que existe (ruta absoluta o
        /// relativa a la aplicación), lo pone en el PictureBox; si no, deja la imagen que tiene.
        /// </summary>
        public static void ImagenSegunParametroConfiguracion_Pon(PictureBox pb, string claveConfig)
        {
            string fichero = Sistema.ParametroConfiguracionLee_Alternativo(claveConfig, "").Trim();
            if (fichero != "")
            {
                fichero = Ficheros.Fichero_deRelativa_aAbsoluta(fichero);
                if (Ficheros.ExisteFichero(fichero, false))
                {
                    try
                    {
                        pb.Image = Image.FromFile(fichero);
                    }
                    catch (Exception ex)
                    {
                        Depurar.trazaMensajeExcepcion(ex, "Imagen.ImagenSegunParametroConfiguracion_Pon", fichero);
                    }
                }
            }
        }
    }
}
