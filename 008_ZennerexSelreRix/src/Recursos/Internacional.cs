namespace Zennerex.SelreRix.Recursos
{
    /// <summary>
    /// Acceso a los recursos de idioma de la libreria (Internacional.resx).
    /// </summary>
    public abstract class Internacional
    {
        private static string elNameEspace = "Zennerex.SelreRix.Recursos";
        private static Internacional_Class miInter;
        static Internacional()
        {
            System.Type elTipo = typeof(Internacional);
            miInter = new Internacional_Class(elNameEspace, elTipo);
        }

        /// <summary>
        /// Recursos locales
        /// </summary>
        public static Internacional_Class Local
        {
            get { return miInter; }
        }
    }
}
