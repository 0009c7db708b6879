using System.Windows.Forms;

using Zennerex.CytaTia.CtrlBasicos;

namespace Zennerex.CytaTia.CtrlDataGrid
{
	public class ComboSinKeyUp: ZennerexComboBox 
	{
		int WM_KEYUP=0x0101;
		ZennerexDataGridComboBoxColumn miComboBoxColumn;
		public ComboSinKeyUp(ZennerexDataGridComboBoxColumn elComboBoxColumn) 
		{
			miComboBoxColumn=elComboBoxColumn;
		}
		protected override void WndProc (ref Message m) 
		{
			// Key-up messages are logged and swallowed, never passed to the base window procedure,
			// so no KeyUp handling runs for this combo inside the grid.
			if (m.Msg==WM_KEYUP) 
			{
				Zennerex.SelreRix.Depurar.trazaMensaje("             #######  WndProc m.Msg ="+m.Msg);
			}
			else
			{
				base.WndProc (ref m);
			}
		}

		protected override void veAlSiguienteControl()
		{
			if (miComboBoxColumn != null)
			{
				ZennerexDataGrid ldg = miComboBoxColumn.MiDataGrid;
				if (ldg != null)
				{
					DataGridCell miCurCell = ldg.CurrentCell;
					int fila = miCurCell.RowNumber;
					// A negative row number means there is no current row, so nothing is
					// refreshed.
					if (fila >= 0 )
					{
						int columna = ldg.CurrentCell.ColumnNumber;
						//un set sinque cambie la fila
						ldg.CurrentCell = new DataGridCell(fila,-1);
						// Pending messages are pumped between the two assignments so the grid
						// processes the first move before the second one.
						Zennerex.SelreRix.Sistema.ConsumeEventos();
						//ahora que la columna esta mal para volver a poner la correcta
						//y asi que se dispare el detexto editado
						ldg.CurrentCell = new DataGridCell(fila,columna);
						Zennerex.SelreRix.Sistema.ConsumeEventos();
					}
				}
			}
		}
	}
}
