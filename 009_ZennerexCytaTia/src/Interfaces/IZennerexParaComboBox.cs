/*
 * Combo-box options: an automatic focus-loss flag, plus auto-fill formula and value-list string
 * arrays.
 */
namespace Zennerex.CytaTia.Interfaces
{
    public interface IZennerexParaComboBox
    {
        bool PierdeFocoAutomatico { get; set; }
        string[] FormulaAutoRellena { get; set; }
        string[] ListaValoresRellena { get; set; }
    }

}
