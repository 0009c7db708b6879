namespace Zennerex.AutoZennerex.Clases.General
{
	/// <summary>Utilidades varias del programa.</summary>
	public abstract class Utiles
	{
		/// <summary>PIN de DrivingLocate de alumnos y profesores: cuatro cifras al azar.</summary>
		public static string GeneraPinAleatorio()
		{
			return Zennerex.SelreRix.Sistema.NumeroAleatorio(10000).ToString("0000");
		}
	}
}
