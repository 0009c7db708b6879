/*
 * Describes a font read from a Fuente node and resolves it against a base font when an actual Font
 * is needed. Attributes missing from the node stay empty, zero or false, and LaFuente fills those
 * gaps from the base font or from fixed defaults.
 */
using System;
using System.Drawing;
using System.Xml;
using Zennerex.SelreRix;

namespace Zennerex.RalveVo.Xml
{
	/// <summary>
	/// Descripción breve de ZTypeFuente.
	/// </summary>
	public class ZTypeFuente
	{
		#region Variables de instancia
		private String nombre;
		private Int64 tamaño;
		private bool negrita;
		private bool subrayado;
		private bool italica;
		/// <summary>
		/// Set as soon as Negrita, Subrayado or Italica appears, even with a false value; LaFuente
		/// uses it to decide whether to build the style or inherit it.
		/// </summary>
		private bool hayEstilo;
		#endregion

		#region Constructor
		public ZTypeFuente(XmlNode nodo)
		{
			//
			// Variables de instancia
			// ======================
			this.nombre = "";
			this.tamaño = 0;
			this.negrita = false;
			this.subrayado = false;
			this.italica = false;
			this.hayEstilo = false;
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
					case "Nombre":
					this.Nombre = attributeValue;
					break;

					case "Tamano":
					this.Tamaño = Cadena.ConvierteA_Entero(attributeValue);
					break;

					case "Negrita":
					this.Negrita = Cadena.ConvierteA_Bool(attributeValue);
					hayEstilo = true;
					break;

					case "Subrayado":
					this.Subrayado = Cadena.ConvierteA_Bool(attributeValue);
					hayEstilo = true;
					break;

					case "Italica":
					this.Italica = Cadena.ConvierteA_Bool(attributeValue);
					hayEstilo = true;
					break;
				}
			}
		}
		#endregion

		#region Propiedades
		public String Nombre
		{
			get
			{
				return nombre;
			}
			set
			{
				nombre = value;
			}
		}
		public Int64 Tamaño
		{
			get
			{
				return tamaño;
			}
			set
			{
				tamaño = value;
			}
		}
		public bool Negrita
		{
			get
			{
				return negrita;
			}
			set
			{
				negrita = value;
			}
		}
		public bool Subrayado
		{
			get
			{
				return subrayado;
			}
			set
			{
				subrayado = value;
			}
		}
		public bool Italica
		{
			get
			{
				return italica;
			}
			set
			{
				italica = value;
			}
		}
		#endregion

		#region Métodos
		//
		public Font LaFuente(Font fuenteBase)
		{
			// Each part falls back in turn: the name to the base font's name and then to a fixed
			// family, and the size to the base size and then to 10 points. Example: with no Tamano
			// and an 11.5 pt base, Convert.ToInt64(11.5) gives 12, because it rounds halves to
			// even.
			String s = this.Nombre;
			Int64 l = this.Tamaño;
			FontStyle fs = (FontStyle)FontStyle.Regular;
			if(s == "" && fuenteBase != null)
			{
				s = fuenteBase.Name;
			}
			if(s == "")
			{
				s = "Microsoft Sans Serif";
			}
			if(l <= 0 && fuenteBase != null)
			{
				l = Convert.ToInt64(fuenteBase.SizeInPoints);
			}
			if(l <= 0)
			{
				l = 10;
			}
			// Negrita="false" on its own gives Regular even when the base font is bold, while no
			// style attribute at all copies the base style whole, strikeout included.
			if(hayEstilo)
			{
				if(Negrita)
				{
					fs |= FontStyle.Bold;
				}
				if(Subrayado)
				{
					fs |= FontStyle.Underline;
				}
				if(Italica)
				{
					fs |= FontStyle.Italic;
				}
			} else {
				if(fuenteBase != null)
				{
					fs = fuenteBase.Style;
				}
			}
			
			// Every call builds a new Font, and the caller is responsible for disposing it.
			return (new Font(s, (float)l, fs, GraphicsUnit.Point, 0));
		}
		#endregion
	}
}
