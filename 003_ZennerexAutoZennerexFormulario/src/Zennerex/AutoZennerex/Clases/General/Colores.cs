using System.Drawing;

namespace Zennerex.AutoZennerex.Clases.General
{
	/// <summary>Colores del programa.</summary>
	public abstract class Colores
	{
		/// <summary>El naranja de los bordes de los menús.</summary>
		public static Color Fondo_Naranja
		{
			get { return Color.FromArgb(251, 155, 24); }
		}
	}
}
