using System;


namespace Zennerex.CytaTia.Recursos
{
	/// <summary>
	/// Acceso a los recursos de idioma de la libreria.
	/// </summary>
	public abstract class Internacional
	{
		private static string elNameEspace;
		private static Zennerex.SelreRix.Recursos.Internacional_Class miInter;


		/// <summary>
		/// The static constructor builds the shared resource accessor once, keyed by this namespace
		/// and this type, before the first read of Local.
		/// </summary>
		static Internacional()
		{
			elNameEspace = "Zennerex.CytaTia.Recursos";
			System.Type elTipo = typeof(Internacional);
			miInter = new Zennerex.SelreRix.Recursos.Internacional_Class(elNameEspace, elTipo);
		}


		/// <summary>
		/// Recursos locales
		/// </summary>
		public static Zennerex.SelreRix.Recursos.Internacional_Class Local {
			// Always returns the single instance built in the static constructor; callers share
			// it.
			get {
				return miInter;
			}
		}

	} // Fin Clase
} // fin namespace Zennerex.CytaTia.Recursos
