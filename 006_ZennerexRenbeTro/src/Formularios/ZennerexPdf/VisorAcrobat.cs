using System.Windows.Forms;

using Zennerex.RenbeTro.Clases;


namespace Zennerex.RenbeTro.Formularios.ZennerexPdf
{
	/// <summary>
	/// Clase para mostrar visor de documentos .pdf
	/// Fecha: 06/01/2005
	/// </summary>
	public class VisorAcrobat : System.Windows.Forms.Form
	{
		/// <summary>
		/// Constructor de clase
		/// </summary>
		public VisorAcrobat()
		{
		}
	}
}
