namespace Zennerex.SelreRix
{
    /// <summary>
    /// Conversiones de números.
    /// </summary>
    public static class Numero
    {
        /// <summary>
        /// Centésimas de pulgada (unidad de System.Drawing.Printing) a milímetros.
        /// </summary>
        public static float Conviente_milipulgada_a_milimetros(float valor)
        {
            return valor * 25.4f / 100f;
        }

        /// <summary>
        /// Milímetros a centésimas de pulgada.
        /// </summary>
        public static float Conviente_milimetros_a_milipulgada(float valor)
        {
            return valor * 100f / 25.4f;
        }
    }
}
