/*
 * Keeps an element's text per language; AñadeUnValor fills it one Valor node at a time and the
 * string indexer reads it back.
 */
using System;
using System.Xml;
using System.Collections;

namespace Zennerex.RalveVo.Xml
{
	/// <summary>
	/// Descripción breve de ZTypeValor.
	/// </summary>
	public class ZTypeValor
	{
		#region Variables de instancia
		private SortedList valoresIdioma;
		#endregion

		#region Constructor
		public ZTypeValor()
		{
			this.valoresIdioma = new SortedList();
		}
		#endregion

		#region Métodos
		public void AñadeUnValor(XmlNode nodoValor)
		{
			// A Valor without an Idioma attribute is stored under the empty key, and a repeated
			// language overwrites the earlier text.
			String idioma = "";
			String valor = nodoValor.InnerText;
			XmlAttributeCollection xac = nodoValor.Attributes;
			String attributeName;
			String attributeValue;
			foreach(XmlAttribute unAtributo in xac)
			{
				attributeName = unAtributo.Name;
				attributeValue = unAtributo.Value;
				switch(attributeName)
				{
					case "Idioma":
						idioma = attributeValue;
						break;
				}
			}
			this[idioma] = valor;
		}
		#endregion

		#region Propiedades
		public String this[String elIdioma]
		{
			get
			{
				// An unknown language gives null, except the empty key, which gives "" when it is
				// absent. Example: after Ca and Es are added, this["Fr"] is null and this[""] is
				// "".
				String valor = null;
				int index = valoresIdioma.IndexOfKey(elIdioma);
				if(index >= 0)
				{
					valor = (String)valoresIdioma.GetByIndex(index);
				}
				if(valor == null && elIdioma == "")
				{
					valor = "";
				}
				return valor;
			}
			set
			{
				valoresIdioma[elIdioma] = value;
			}
		}
		#endregion
	}
}
