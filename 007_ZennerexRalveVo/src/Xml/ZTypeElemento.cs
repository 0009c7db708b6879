/*
 * Builds one printable element from an Elemento node: its attributes give the ID and the kind, and
 * its child nodes give value, position, font and format. FormatoParaImprimirXml creates one per
 * Elemento and files it by ID. Parts absent from the node keep their defaults: Texto kind, empty
 * ID, null value, position and font, and a default format object.
 */
using System; 
using System.Xml;

namespace Zennerex.RalveVo.Xml
{
	public class ZTypeElemento
	{
		#region Variables de instancia
		private String id;					// <Elemento ID="">
		private ZEnumTipos tipo;			// <Elemento Tipo="">
		//
		private ZTypeValor valor;			// <Valor> (probablemente del tipo "texto")
		private ZTypePosicion posicion;		// <Posicion>
		private ZTypeFuente fuente;			// <Fuente>
		private ZTypeFormato formato;		// <Formato>
		#endregion

		#region Constructor
		public ZTypeElemento(XmlNode nodo)
		{
			//
			// Variables de instancia
			// ======================
			this.id = "";
			// Texto is the kind kept when Tipo is missing or names none of the four known kinds.
			this.tipo = ZEnumTipos.Texto;
			this.valor = null;
			this.posicion = null;
			this.fuente = null;
			// Format starts as a default object, so unlike posicion and fuente it is not null when
			// the node has no Formato child.
			this.formato = new ZTypeFormato();
			//
			// Recorre los atributos del nodo
			// ==============================
			XmlAttributeCollection attrs = nodo.Attributes;
			String attributeName;
			String attributeValue;
			foreach(XmlAttribute visAttr in attrs)
			{
				attributeName = visAttr.Name;
				attributeValue = visAttr.Value;
				switch(attributeName)
				{
					case "ID":
					this.ID = attributeValue;
					break;

					case "Tipo":
					// Matching is case-insensitive, so Tipo="imagen" and Tipo="IMAGEN" both give
					// Imagen.
					switch(attributeValue.ToUpper())
					{
						case "TEXTO":
						tipo = ZEnumTipos.Texto;
						break;

						case "IMAGEN":
						tipo = ZEnumTipos.Imagen;
						break;

						case "RECTANGULO":
						tipo = ZEnumTipos.Rectangulo;
						break;

						case "TABLA":
						tipo = ZEnumTipos.Tabla;
						break;
					}
					break;
				}
			}
			//
			// Recorre los nodos hijos buscando el <Valor>, la <Posicion>, la <Fuente> y el <Formato>
			// ================================
			String theName;
			// Posicion, Fuente and Formato keep only the last child of each name, while every
			// Valor child is merged into one ZTypeValor keyed by language.
			foreach(XmlNode visN in nodo)
			{
				theName = visN.Name;
				switch(theName)
				{
					case "Posicion":
						posicion = new ZTypePosicion(visN);
						break;
					case "Fuente":
						fuente = new ZTypeFuente(visN);
						break;
					case "Formato":
						formato = new ZTypeFormato(visN);
						break;
					case "Valor":
						//
						// Si lo que hay dentro es de tipo texto, lo leeremos de la clase ZTypeValor
						if(valor == null)
						{
							valor = new ZTypeValor();
						}
						// Two Valor children with Idioma="Ca" and Idioma="Es" give one object that
						// answers both languages; a repeated language keeps the later text.
						valor.AñadeUnValor(visN);
						break;
				}
			}
		}
		#endregion

		#region Propiedades
		public String ID
		{
			get
			{
				return id;
			}
			set
			{
				id = value;
			}
		}
		public ZEnumTipos Tipo
		{
			get
			{
				return tipo;
			}
			set
			{
				tipo = value;
			}
		}
		public ZTypeValor Valor
		{
			get
			{
				return valor;
			}
			set
			{
				valor = value;
			}
		}
		public ZTypePosicion Posicion
		{
			get
			{
				return posicion;
			}
			set
			{
				posicion = value;
			}
		}
		public ZTypeFuente Fuente
		{
			get
			{
				return fuente;
			}
			set
			{
				fuente = value;
			}
		}
		public ZTypeFormato Formato
		{
			get
			{
				return formato;
			}
			set
			{
				formato = value;
			}
		}
		#endregion
	}
}
