namespace Zennerex.AutoZennerex.Plantillas
{
	/// <summary>
	/// Base de los formularios de mantenimiento del programa, sobre el de CytaTia.
	/// </summary>
	public class Mantenimiento : Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento
	{
	}
}
