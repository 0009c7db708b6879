using System.Windows.Forms;

using Zennerex.ObveMex;
using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia.Clases.Enumeradores;
using Zennerex.CytaTia.CtrlBasicos;

namespace Zennerex.CytaTia.Interfaces
{
	/// <summary>
	/// Data control that lives as a column of a ZennerexDataGrid and is addressed by row index.
	/// </summary>
	public interface IZennerexControlColumna:IZennerexDatos, IZennerex, IZennerexBase
	{
		void InicializadoDataGrid();

		void ValidaControlColumna();

		void ValidaControlColumna(int queFila);

		/// <summary>
		/// Rows are addressed by index; the valid range is set by the grid.
		/// </summary>
		void PonValorEn(int queFila, string queValor);

		string DameValorEn(int queFila);

		string Calculado_InstruccionSql_ConDatosDeFila(int queFila);

		IZennerexControlNormal ControlAlQueEsIgual { get; set; }

		bool Modificado { get; }

		// Para diferenciar el control real de columna
		string TipoDeControl { get; }

		string NameZennerex { get; set; }

		ZennerexDataGrid MiDataGrid { get; }

		DataGridTableStyle MiTableStyle { get; }
		GridColumnStylesCollection MiColumnStyles{ get; }
	}
}
