/*
 * Three alignment values; Izquierda is 0, the default.
 */
namespace Zennerex.RalveVo.Xml {
    public enum ZEnumAlineacion {
        Izquierda,
        Derecha,
        Centro
    }
}
