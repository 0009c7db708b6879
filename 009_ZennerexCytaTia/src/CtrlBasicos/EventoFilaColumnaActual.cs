/*
 * Delegate reporting a grid's current cell change: the grid, plus old and new row and column
 * control.
 */
using Zennerex.CytaTia.Interfaces;

namespace Zennerex.CytaTia.CtrlBasicos
{
	public delegate void EventoFilaColumnaActual(ZennerexDataGrid elDataGrid, int filaOld, IZennerexControlColumna ctrlColumOld, int filaNew, 
		IZennerexControlColumna ctrlColumNew);
}
