using System.Reflection; // Specify the namespace for reflection

using Zennerex.CytaTia.CtrlFromulario;
using Zennerex.CytaTia.Clases.Enumeradores;
using Zennerex.CytaTia.Clases;

namespace Zennerex.CytaTia.Interfaces
{
	/// <summary>
	/// Base contract plus the control's name and the maintenance form holding it.
	/// </summary>
	public interface IZennerex:IZennerexBase
	{
		string NombreControl { get ; }
		/// <summary>
		/// May be null when the control is not on a maintenance form.
		/// </summary>
		ZennerexFrMantenimiento FormularioQueMeContiene { get; }
	}
	
	public interface IZennerexBase
	{
		/// <summary>
		/// Design-time check; callers use it to skip runtime enable and colour rules.
		/// </summary>
		bool ModoDiseño { get; }

		/// <summary>
		/// Esta propiedad la utilizo para en tiempo de ejecución 
		/// poner el objeto a inabilitado o lo que sea y que en caso
		/// de retroceder que vuelva a como se deja al principio
		/// Ahora ya no los activo con esta propiedad les hago un dehabilitar.
		/// Habria que ver soluciones pues ahora la tengo que poner
		/// a true en los casos de que realmente quiero que sea un
		/// campo activo
		/// Se la aplico directamente al código para que sea más rápido
		/// se trata simple
		/// ControlAeloleSactivo.Enabled= ((ZennerexBase)control).EsActivo
		/// EsActivo=ControlAeloleSactivo.Enabled
		/// </summary>
		bool EsEnabled {get;set;}
		/// <summary>
		/// Requested enabled state; the effective value may be adjusted by the implementer.
		/// </summary>
		bool Enabled { get; set;}
		/// <summary>
		/// Effective enabled state that the colour logic reads.
		/// </summary>
		bool EnabledReal {get;}
	}
}
