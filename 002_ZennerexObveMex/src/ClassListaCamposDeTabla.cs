/*
 * Builds a collection of ClassCampoDeTabla objects from a table schema, one per schema entry,
 * keyed by the schema's own key and readable by key or by position in sorted key order.
 */
using System.Collections;

using U = Zennerex.SelreRix;

namespace Zennerex.ObveMex
{
	public class ClassListaCamposDeTabla : CollectionBase
	{
		private SortedList miListaCampos;
		
		
		public ClassListaCamposDeTabla(SortedList esquema, string[] lasClaves)
		{
			int cantidad = esquema.Count;
			miListaCampos = new SortedList(cantidad);
			
			for (int indice = 0; indice < cantidad; indice++)
			{
				SortedList entContenido = (SortedList)esquema.GetByIndex(indice);
				string clave = esquema.GetKey(indice).ToString();
				miListaCampos[clave] = new ClassCampoDeTabla(entContenido, lasClaves);
			}
		}
		
		
		/// <summary>
		/// A name with no entry returns null, since SortedList gives null for a missing key.
		/// </summary>
		public ClassCampoDeTabla this[string nombreCampo]
		{
			get { return (ClassCampoDeTabla)miListaCampos[nombreCampo]; }
		}
		
		
		/// <summary>
		/// numero is a position in sorted key order, not in the table's column order; outside
		/// 0..Count-1, GetKey throws ArgumentOutOfRangeException.
		/// </summary>
		public ClassCampoDeTabla this[int numero]
		{
			get
			{
				string clave;
				
				clave = miListaCampos.GetKey(numero).ToString();
				return (ClassCampoDeTabla)miListaCampos[clave]; 
			}
		}
	}
}
