/*
 * Keeps one shared Internacional_Class for the Zennerex.CytaTia.Recursos namespace, built once in
 * the static constructor from that namespace string and this type, and exposes it through Local.
 */
namespace Zennerex.CytaTia.Recursos
{
	public abstract class Internacional
	{
	private static string elNameEspace;
	private static Zennerex.SelreRix.Recursos.Internacional_Class miInter;
		static Internacional()
		{
			elNameEspace = "Zennerex.CytaTia.Recursos";
			System.Type miTipo = typeof(Zennerex.CytaTia.Recursos.Internacional);
			miInter = new Zennerex.SelreRix.Recursos.Internacional_Class(elNameEspace, miTipo);
		}
		public static Zennerex.SelreRix.Recursos.Internacional_Class Local
		{
			get
			{
				return miInter;
			}
		}
	}
}
