/*
 * Four element kinds; three share names with DibujaImpresora's drawing methods.
 */
namespace Zennerex.RalveVo.Xml {
    public enum ZEnumTipos {
        Texto,
        Imagen,
        Rectangulo,
        Tabla
    }
}
