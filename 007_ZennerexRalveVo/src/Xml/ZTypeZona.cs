/*
 * Reads the zone-level attributes PosX, PosY and AltoLinea of a Cabecera, Pie or Detalle node;
 * FormatoParaImprimirXml handles the zone's Elemento children, not this class.
 */
using System;
using System.Xml;
using Zennerex.SelreRix;

namespace Zennerex.RalveVo.Xml
{
	/// <summary>
	/// Descripción breve de ZTypeZona.
	/// </summary>
	public class ZTypeZona
	{
		#region Variables de instancia
		private Int64 posX;
		private Int64 posY;
		private Int64 altoLinea;
		#endregion

		#region Constructor
		public ZTypeZona(XmlNode nodo)
		{
			//
			// Variables de instancia
			// ======================
			this.posX = 0;
			this.posY = 0;
			this.altoLinea = 0;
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
					case "PosX":
					this.PosX = Convertir.AEntero(attributeValue);
					break;

					case "PosY":
					this.PosY = Convertir.AEntero(attributeValue);
					break;

					case "AltoLinea":
					this.AltoLinea = Convertir.AEntero(attributeValue);
					break;
				}
			}
		}
		#endregion

		#region Propiedades
		public Int64 PosX
		{
			get
			{
				return posX;
			}
			set
			{
				posX = value;
			}
		}
		public Int64 PosY
		{
			get
			{
				return posY;
			}
			set
			{
				posY = value;
			}
		}
		public Int64 AltoLinea
		{
			get
			{
				return altoLinea;
			}
			set
			{
				altoLinea = value;
			}
		}
		#endregion
	}
}
