/*
 * Delegate type for button-column clicks, receiving the sender and ZennerexButtonColumnEventArgs.
 */
namespace Zennerex.CytaTia.Clases
{
	public delegate void ZennerexButtonColumnClickHandler(object sender, ZennerexButtonColumnEventArgs e);
}
