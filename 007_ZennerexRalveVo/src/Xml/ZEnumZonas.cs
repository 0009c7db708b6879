/*
 * Six zone names, numbered from 0 for Impresora to 5 for Detalle.
 */
namespace Zennerex.RalveVo.Xml {
    public enum ZEnumZonas {
        Impresora,
        Hoja,
        Cabecera,
        Pie,
        SubZona1,
        Detalle
    }
}
