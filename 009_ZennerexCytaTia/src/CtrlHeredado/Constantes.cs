namespace Zennerex.CytaTia.CtrlHeredado
{
	/// <summary>
	/// Constantes de los controles heredados (para añadir los cambios si fuera necesario)
	/// </summary>
	public abstract class Constantes
	{
        public static System.Drawing.Color ColorFondoFormulario
        {
            //NOTA CUANDO SE DIBUJA EL FR DE FORMULARIO BORRANDO LA PANTALLA EN LUGAR DE USAR FILLRECTANGLE USO CLEAR
            //PORQUE SINO PRODUCE UNA RASPA DE GRIS EN LA PARTE COMPRENDIDA EN EL BORDE DE ABAJO
            get
            {
                // Near-white with a faint blue tint. Every read returns the same value, so it
                // cannot be changed at runtime.
                return System.Drawing.Color.FromArgb(251, 251, 255);
            }
        }


	}
}
