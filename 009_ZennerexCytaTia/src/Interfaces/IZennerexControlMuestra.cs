/*
 * Display-control contract: a string value that can be emptied, a parameter key with a read-only
 * value, and a linked normal control.
 */
using Zennerex.ObveMex;
using Zennerex.CytaTia.Clases.Enumeradores;

namespace Zennerex.CytaTia.Interfaces
{
	public interface IZennerexControlMuestra:IZennerexControlAuxiliar
	{
		void Vacia();
		string Valor {get;set;}
		
		string ClaveParametro{get;set;}
		string ValorParametro{get;}
		

		IZennerexControlNormal ControlAlQueEsIgual { get; set; }
	}
}
