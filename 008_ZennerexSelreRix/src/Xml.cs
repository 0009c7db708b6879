using System;
using System.Collections;
using System.Xml;

namespace Zennerex.SelreRix
{
    /// <summary>
    /// Lectura de ficheros xml de configuración.
    /// </summary>
    public static class Xml
    {
        /// <summary>
        /// Lee todas las claves de raiz/seccion (elementos con atributo "key"), como
        /// Sistema.ParametroConfiguracionLee: clave -> lista (nombre de atributo -> valor).
        /// Un fichero que no existe o no se puede leer da una lista vacía.
        /// </summary>
        public static SortedList AppConfig_DameListaClaves(string fichero, string raiz, string seccion)
        {
            SortedList lista = new SortedList();
            string elFichero = Sistema.dameRutaFicheroConfig(fichero);
            if (Ficheros.ExisteFichero(elFichero, false))
            {
                try
                {
                    XmlDocument doc = new XmlDocument();
                    doc.XmlResolver = null;
                    doc.Load(elFichero);
                    XmlElement elRaiz = doc[raiz];
                    XmlElement laSeccion = (elRaiz == null) ? null : elRaiz[seccion];
                    if (laSeccion != null)
                    {
                        foreach (XmlNode elemento in laSeccion)
                        {
                            XmlNode attrKey = (elemento.Attributes == null) ? null : elemento.Attributes.GetNamedItem("key");
                            // Como en la lectura de una clave, la primera gana.
                            if (attrKey != null && !lista.ContainsKey(attrKey.Value))
                            {
                                SortedList atributos = new SortedList();
                                foreach (XmlAttribute attr in elemento.Attributes)
                                {
                                    atributos[attr.Name] = attr.Value;
                                }
                                lista.Add(attrKey.Value, atributos);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Depurar.trazaMensajeExcepcion(ex, "Xml.AppConfig_DameListaClaves", elFichero);
                }
            }
            return lista;
        }
    }
}
