/*
 * Reads the four margins of a Margen node as integers. Both public constructors go through the
 * private constructor, which zeroes every side and then overwrites the sides named by attributes,
 * ignoring unknown ones. FormatoParaImprimirXml uses the two-argument form for the Impresora zone
 * and the one-argument form for Hoja.
 */
using System;
using System.Xml;
using Zennerex.SelreRix;

namespace Zennerex.RalveVo.Xml
{
	/// <summary>
	/// Margins in millimetres, as written in the attributes. Attributes that are absent
	/// stay 0.
	/// </summary>
	public class ZTypeMargen
	{
		private Int64 izquierdo;
		private Int64 derecho;
		private Int64 superior;
		private Int64 inferior;
		
		// <Margen Izquierdo="300" Derecho="300" Superior="500" Inferior="300" />
		public ZTypeMargen(XmlNode nodo)
		{
			constructor(nodo, 0);
		}
		public ZTypeMargen(XmlNode nodo, bool esZonaImpresora)
		{
			// Posee tratamiento especial por estar en la zona "Impresora"
			constructor(nodo, -1);
		}
		/// <summary>
		/// Attribute names are matched case-sensitively, so izquierdo="300" leaves Izquierdo at 0.
		/// Example: Izquierdo="300" Superior="500" gives 300, 0, 500 and 0 for left, right, top and
		/// bottom.
		/// </summary>
		private void constructor(XmlNode nodo, Int64 valorDefecto)
		{
			//
			// Variables de instancia
			// ======================
			this.izquierdo = 0;
			this.derecho = 0;
			this.superior = 0;
			this.inferior = 0;
			//
			XmlAttributeCollection misAtributos = nodo.Attributes;
			String attributeName;
			String attributeValue;
			foreach(XmlAttribute unAtributo in misAtributos)
			{
				attributeName = unAtributo.Name;
				attributeValue = unAtributo.Value;
				switch(attributeName)
				{
					case "Izquierdo":
						this.Izquierdo = Cadena.ConvierteA_Entero(attributeValue);
						break;

					case "Derecho":
						this.derecho = Cadena.ConvierteA_Entero(attributeValue);
						break;

					case "Superior":
						this.Superior = Cadena.ConvierteA_Entero(attributeValue);
						break;

					case "Inferior":
						this.Inferior = Cadena.ConvierteA_Entero(attributeValue);
						break;
				}
			}
		}
		#region Propiedades
		public Int64 Izquierdo
		{
			get
			{
				return izquierdo;
			}
			set
			{
				izquierdo = value;
			}
		}
		public Int64 Derecho
		{
			get
			{
				return derecho;
			}
			set
			{
				derecho = value;
			}
		}
		public Int64 Superior
		{
			get
			{
				return superior;
			}
			set
			{
				superior = value;
			}
		}
		public Int64 Inferior
		{
			get
			{
				return inferior;
			}
			set
			{
				inferior = value;
			}
		}
		#endregion
	}
}
