/*
 * Carries the row, column and string value of a button-column event as an EventArgs whose three
 * values are fixed at construction and can only be read afterwards.
 */
#region Using directives

using System;
using System.Windows.Forms;


#endregion


namespace Zennerex.CytaTia.Clases {
	//************************************************************************************
	//CLASE
	//************************************************************************************
	public class ZennerexButtonColumnEventArgs:EventArgs
	{
		#region CAMPOS PRIVADOS

		private int mi_fila=0;
		private int mi_columna=0;
		private string mi_valor=null;

		#endregion

	#region CONSTRUCTORES

		/// <summary>
		/// Stores the arguments as given without checking them, so a null value or negative indices
		/// pass through unchanged.
		/// </summary>
		public ZennerexButtonColumnEventArgs(int laFila, int laColumna, string elValor)
		{
			this.mi_fila=laFila;
			this.mi_columna=laColumna;
			this.mi_valor=elValor;
		}

	#endregion


	#region PROPIEDADES

		public int Fila
		{
			get{return this.mi_fila;}
		}


		public int Columna
		{
			get{return this.mi_columna;}
		}


		public string Valor
		{
			get{return this.mi_valor;}
		}


	#endregion
	}

}
