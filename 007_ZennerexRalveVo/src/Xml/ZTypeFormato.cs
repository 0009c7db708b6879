/*
 * Holds an element's text alignment and vertical flag and turns them into a GDI+ StringFormat for
 * drawing. The parameterless constructor gives left alignment and horizontal text; the XmlNode
 * constructor reads the Alineacion and Vertical attributes.
 */
using System;
using System.Xml;
using System.Drawing;
using Zennerex.SelreRix;

namespace Zennerex.RalveVo.Xml
{
	public class ZTypeFormato
	{
		#region Variables de instancia
		private ZEnumAlineacion alineacion;
		private bool vertical;		// Para imprimir los textos en vertical
		#endregion

		#region Constructor
		public ZTypeFormato()
		{
			//
			// Variables de instancia
			// ======================
			this.alineacion = ZEnumAlineacion.Izquierda;
			this.vertical = false;
		}
		public ZTypeFormato(XmlNode nodo)
		{
			XmlAttributeCollection misAtributos = nodo.Attributes;
			String attributeName;
			String attributeValue;
			foreach(XmlAttribute unAtributo in misAtributos)
			{
				attributeName = unAtributo.Name;
				attributeValue = unAtributo.Value;
				switch(attributeName)
				{
					case "Alineacion":
					// Izquierda, Derecha and Centro are accepted in any letter case; any other
					// value leaves alineacion as it was.
					switch(attributeValue.ToUpper())
					{
						case "IZQUIERDA":
						this.alineacion = ZEnumAlineacion.Izquierda;
						break;

						case "DERECHA":
						this.alineacion = ZEnumAlineacion.Derecha;
						break;

						case "CENTRO":
						this.alineacion = ZEnumAlineacion.Centro;
						break;
					}
					break;
					
					case "Vertical":
					Vertical = Cadena.ConvierteA_Bool(attributeValue);
					break;
				}
			}
		}
		#endregion

		#region Propiedades
		public ZEnumAlineacion Alineacion
		{
			get { return alineacion; }
			set { alineacion = value; }
		}
		public bool Vertical
		{
			get { return vertical; }
			set { vertical = value; }
		}
		/// <summary>
		/// Builds a new StringFormat on every read, so later changes to Alineacion or Vertical show
		/// up at once; each instance is disposable and belongs to the caller. Izquierda maps to
		/// Near, Derecha to Far and Centro to Center, and Vertical adds DirectionVertical to the
		/// flags.
		/// </summary>
		public StringFormat StrFormato
		{
			get
			{
				StringFormat res = new StringFormat();
				switch(Alineacion)
				{
					case ZEnumAlineacion.Izquierda:
						res.Alignment = StringAlignment.Near;
						break;
					case ZEnumAlineacion.Derecha:
						res.Alignment = StringAlignment.Far;
						break;
					case ZEnumAlineacion.Centro:
						res.Alignment = StringAlignment.Center;
						break;
				}
				if(Vertical)
				{
					res.FormatFlags |= StringFormatFlags.DirectionVertical;
				}
				return res;
			}
		}
		#endregion
	}
}
