using System;
using System.Data.SqlClient;
using Zennerex.ObveMex;
using Zennerex.SelreRix;
using Zennerex.AutoZennerex.Clases;
using Zennerex.AutoZennerex.Formulario.Genericos;

namespace Zennerex.AutoZennerex.Formulario.Caja
{
    /// <summary>
    /// Static helpers only; the class is abstract so it is never instantiated.
    /// </summary>
    public abstract class Util_Caja
    {
        #region a extraer a archivo Diario
        /// <summary>
        /// Función simplificada.
        /// </summary>
        public static string Dame_CajaDefecto(Int64 seccion, ref bool esModificable)
        {
            return Dame_CajaDefecto(seccion.ToString (), ref esModificable);
        }

        /// <summary>
        /// Devuelve la caja por defecto según la sección indicada y el usuario.
        /// </summary>
        /// <param name="esModificable">Devuelve TRUE si no depende del usuario y FALSE en caso contrario.</param>
        public static string Dame_CajaDefecto(string seccion, ref bool esModificable)
        {
            string vrtn = "";
            // Starts true and only turns false when the user's own register wins, so callers can
            // lock the field just in that case.
            esModificable = true;
            
            // Always true here; the user's register is the first source tried.
            if (vrtn == "")
            {
                vrtn = Comunes.UsuarioCaja;
                if (vrtn != "")
                    esModificable = false;
            }

            // Falls back to the section's register only when the user has none; if the section is
            // not found the result stays empty.
            if (vrtn == "")
            {
                // Buscar caja por defecto para la sección indicada según lo indicado para cada una de ellas.
                Ficha laSeccion = Util_Genericos.DameFicha_Secciones(seccion);
                if (laSeccion != null)
                    vrtn = laSeccion.ElValor["caja_Codigo"].Actual_String;
            }

            return vrtn;
        }
        #endregion
    }
}
