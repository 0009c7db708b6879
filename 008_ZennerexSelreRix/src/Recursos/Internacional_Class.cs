using System.Collections;
using System.Globalization;
using System.Resources;

namespace Zennerex.SelreRix.Recursos
{
    /// <summary>
    /// Mantiene en cache los textos de los recursos (.resx) de un proyecto: por cultura y por clave.
    /// Los textos de cada proyecto están en el fichero Internacional.resx junto a su clase
    /// Internacional (recurso nameSpace + "." + nombre de la clase).
    /// Los textos pueden llevar {0}, {1}... que se cambian por los argumentos.
    /// Una clave que no existe devuelve la propia clave.
    /// </summary>
    public class Internacional_Class
    {
        private ResourceManager miRecurso;
        private Hashtable cache = new Hashtable();

        public Internacional_Class(string nameSpace, System.Type tipo)
        {
            miRecurso = new ResourceManager(nameSpace + "." + tipo.Name, tipo.Assembly);
        }

        public string ValorDe(string clave, params string[] args)
        {
            CultureInfo cultura = CultureInfo.CurrentUICulture;
            string clavecache = cultura.Name + "|" + clave;
            string valor = (string)cache[clavecache];
            if (valor == null)
            {
                try
                {
                    valor = miRecurso.GetString(clave, cultura);
                }
                catch (MissingManifestResourceException ex)
                {
                    Depurar.TrazaMensajeDepuracion(ex, "clave=" + clave);
                }
                if (valor == null)
                    valor = clave;
                lock (cache) cache[clavecache] = valor;
            }
            if (args != null && args.Length > 0)
                valor = string.Format(valor, args);
            return valor;
        }
    }
}
