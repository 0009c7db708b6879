/*
 * Holds one shared Internacional_Class, built from this namespace string and the Internacional
 * type; Local returns it.
 */
using System;
using System.Resources;
using Zennerex.SelreRix.Recursos;

namespace Zennerex.AutoZennerex.Recursos
{
	/// <summary>
	/// Clase que devolvera las cadenas International de este NameSpace
	/// </summary>
	public abstract class Internacional
	{
		private static Internacional_Class miInter;
		public static Internacional_Class Local
		{
			get
			{
				return miInter;
			}
		}
		static Internacional()
		{
			string elnamespace = "Zennerex.AutoZennerex.Recursos";
			Type laClase   = typeof (Zennerex.AutoZennerex.Recursos.Internacional);
			// The static constructor runs before Local is first read.
			miInter = new Internacional_Class(elnamespace,laClase);
		}
	}
}
