/*
 * Holds where and how an element is drawn, read from the attributes of a Posicion node: a point, a
 * size, coordinate lists for free shapes, a line thickness and a colour string. Missing attributes
 * keep the defaults set at the start of the constructor. The colour string becomes a Color only
 * when ColorRgb is read.
 */
using System;
using System.Xml;
using System.Drawing;
using Zennerex.SelreRix;

namespace Zennerex.RalveVo.Xml
{
	/// <summary>
	/// Descripción breve de ZTypePosicion.
	/// </summary>
	public class ZTypePosicion
	{
		#region Variables de instancia
		//
		// Para un simple elemento de texto, no pongo una posición Ancho*Alto, porque ya se imprime solo el texto, sin margenes
		private Int64 x;
		private Int64 y;
		//
		// Estas hay que tenerlas en cuenta para los rectangulos, las imagenes y las tablas
		private Int64 ancho;	
		private Int64 alto;
		//
		// Para pintar formas sin delimitar con un area rectangular
		private Int64[] xs;
		private Int64[] ys;
		private Int32 grosor;
		private String color;
		#endregion

		#region Constructor
		public ZTypePosicion(XmlNode nodo)
		{
			//
			// Variables de instancia
			// ======================
			//
			this.x = 0;
			this.y = 0;
			// Starts as empty arrays rather than null, so a node without Xs or Ys gives
			// zero-length lists that a caller can loop over.
			this.xs = new Int64[0];
			this.ys = new Int64[0];
			this.ancho = 0;
			this.alto = 0;
			// Thickness defaults to 1, not 0, when Grosor is absent.
			this.grosor = 1;
			this.color = "";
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
					case "X":
					this.X = Cadena.ConvierteA_Entero(attributeValue);
					break;

					case "Y":
					this.Y = Cadena.ConvierteA_Entero(attributeValue);
					break;

					case "Xs":
					// The value is a comma-separated list, for example Xs="0,50,100"; Xs and Ys
					// are read independently and their lengths are not compared here.
					this.Xs = Cadena.ConvierteA_EnteroArray(attributeValue, ',');
					break;

					case "Ys":
					this.Ys = Cadena.ConvierteA_EnteroArray(attributeValue, ',');
					break;

					case "Ancho":
					this.Ancho = Cadena.ConvierteA_Entero(attributeValue);
					break;

					case "Alto":
					this.Alto = Cadena.ConvierteA_Entero(attributeValue);
					break;
					
					case "Grosor":
					this.Grosor = Cadena.ConvierteA_Int(attributeValue);
					break;

					case "Color":
					this.ColorStr = attributeValue;
					break;
				}
			}
		}
		#endregion

		#region Propiedades
		public Int64 X
		{
			get
			{
				return x;
			}
			set
			{
				x = value;
			}
		}
		public Int64 Y
		{
			get
			{
				return y;
			}
			set
			{
				y = value;
			}
		}
		public Int64[] Xs
		{
			get
			{
				return xs;
			}
			set
			{
				xs = value;
			}
		}
		public Int64[] Ys
		{
			get
			{
				return ys;
			}
			set
			{
				ys = value;
			}
		}
		public Int64 Ancho
		{
			get
			{
				return ancho;
			}
			set
			{
				ancho = value;
			}
		}
		public Int64 Alto
		{
			get
			{
				return alto;
			}
			set
			{
				alto = value;
			}
		}
		public Int32 Grosor
		{
			get
			{
				return grosor;
			}
			set
			{
				grosor = value;
			}
		}
		public String ColorStr
		{
			get
			{
				return color;
			}
			set
			{
				color = value;
			}
		}
		/// <summary>
		/// Converted from ColorStr on each read, so setting ColorStr changes the result of the next
		/// read.
		/// </summary>
		public Color ColorRgb
		{
			get
			{
				return Convertir.AColor(ColorStr);
			}
		}
		#endregion
	}
}
