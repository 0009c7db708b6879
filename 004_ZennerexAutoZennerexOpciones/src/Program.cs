using System;
using System.Windows.Forms;

namespace Zennerex.AutoZennerexOpciones
{
	static class Program
	{
		// arranque: muestra el editor de la configuración
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new MisForm.Fr00Config());
		}
	}
}
