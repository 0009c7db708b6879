/*
 * Parses a print-layout XML document into printer settings, page settings and per-zone lists of
 * elements, which a renderer then reads through the getters. The constructor resets every field to
 * a default and then walks the children of the Documento root. recorreNodos sends each child by
 * tag name to a trataZona_ method. A SubZona1 tag re-enters recorreNodos with subzone 1, so
 * Cabecera and Pie inside it fill the CabSubZona1 and PieSubZona1 fields instead. Each zone
 * handler passes its Elemento children through añadeALista, which splits them into an ordered list
 * without ID and a SortedList keyed by ID.
 */
using System;
using System.Collections;
using System.Xml;
using Zennerex.SelreRix;

namespace Zennerex.RalveVo.Xml
{
	public class FormatoParaImprimirXml
	{
		#region Variables de instancia
		//
		private XmlDocument docXml;
		//
		// <Impresora>
		//  <Tamano>A4</Tamano>
		//  <Margen Izquierdo="200" Derecho="200" Superior="200" Inferior="100" />
		//  <OrientacionHorizontal>true</OrientacionHorizontal>
		//  <Copias>2</Copias>
		// </Impresora>
		//
		private String				impresora_Tamaño;					// "A4"




		/// <summary>
		/// Stays null when the Impresora zone has no Margen child, and is built with the
		/// two-argument ZTypeMargen constructor, unlike config_Margen.
		/// </summary>
		private ZTypeMargen			impresora_Margen;					// Margen en centésimas de pulgadas
		private bool				impresora_OrientacionHorizontal;	// "true" o "false"
		/// <summary>
		/// Copies defaults to 1 and Zoom to 100; each is overwritten only by its own tag inside
		/// Impresora.
		/// </summary>
		private short				impresora_Copias;					// Número de copias del documento
		private int					impresora_Zoom;						// Zoom al imprimir el documento

		//
		// <Hoja>
		//  <Tamano>A4</Tamano>
		//  <Fuente Nombre="" Tamano="13" Negrita="false" Subrayado="false" Italica="false" />
		//  <Margen Izquierdo="200" Derecho="200" Superior="200" Inferior="200" />
		//  <Elemento ID="Nombre" Tipo="texto">
		//   <Posicion X="0" Y="0" />
		//   <Fuente Nombre="" Tamano="13" Negrita="false" Subrayado="false" Italica="false" />
		//   <Formato Alineacion="" />
		//   <Valor Idioma="Ca">Pepet</Valor>
		//   <Valor Idioma="Es">Pepito</Valor>
		//  </Elemento>
		// </Hoja>
		//
		private String				config_Tamaño;						// "A4"
		/// <summary>
		/// Null unless the Hoja zone holds a Fuente child, so readers must check it before calling
		/// LaFuente on it.
		/// </summary>
		private ZTypeFuente			config_Fuente;						// Puede que esta fuente se pierda por los botones
		private ZTypeMargen			config_Margen;						// Margen en centésimas de pulgadas

		//
		// <Zona>
		//  <Elemento>
		//  </Elemento>
		// </Zona>
		private ArrayList	hoja_Elementos_SinId;
		/// <summary>
		/// Hoja elements are split in two: those with a non-blank ID go here, sorted by key, and a
		/// later element with the same ID replaces the earlier one; the rest keep document order in
		/// the ArrayList above.
		/// </summary>
		private SortedList	hoja_Elementos_ConId;
		//
		private ZTypeZona	cab_Generico;
		private ArrayList	cab_Elementos_SinId;
		private SortedList	cab_Elementos_ConId;
		//
		private ZTypeZona	pie_Generico;
		private ArrayList	pie_Elementos_SinId;
		private SortedList	pie_Elementos_ConId;
		//
		private ZTypeZona	det_Generico;
		private ArrayList	det_Elementos_SinId;
		private SortedList	det_Elementos_ConId;
		//
		private ZTypeZona	cabSubZona1_Generico;
		private ArrayList	cabSubZona1_Elementos_SinId;
		private SortedList	cabSubZona1_Elementos_ConId;
		//
		private ZTypeZona	pieSubZona1_Generico;
		private ArrayList	pieSubZona1_Elementos_SinId;
		private SortedList	pieSubZona1_Elementos_ConId;
		#endregion

		#region Constructor
		/// <summary>
		/// Every collection is created before parsing, so the collection getters never return null
		/// even when the document lacks a zone; the Generico, margin and font fields stay null in
		/// that case.
		/// </summary>
		public FormatoParaImprimirXml(XmlDocument documentoXml)
		{
			//
			// Variables de instancia
			// ======================
			this.docXml = documentoXml;
			//
			this.impresora_Tamaño = "";
			this.impresora_Margen = null;
			this.impresora_OrientacionHorizontal = false;
			this.impresora_Copias = 1;
			this.impresora_Zoom = 100;
			//
			this.config_Tamaño = "";
			this.config_Fuente = null;
			this.config_Margen = null;
			//
			this.hoja_Elementos_SinId = new ArrayList();
			this.hoja_Elementos_ConId = new SortedList();
			//
			this.cab_Generico = null;
			this.cab_Elementos_SinId = new ArrayList();
			this.cab_Elementos_ConId = new SortedList();
			//
			this.pie_Generico = null;
			this.pie_Elementos_SinId = new ArrayList();
			this.pie_Elementos_ConId = new SortedList();
			//
			this.det_Generico = null;
			this.det_Elementos_SinId = new ArrayList();
			this.det_Elementos_ConId = new SortedList();
			//
			this.cabSubZona1_Generico = null;
			this.cabSubZona1_Elementos_SinId = new ArrayList();
			this.cabSubZona1_Elementos_ConId = new SortedList();
			//
			this.pieSubZona1_Generico = null;
			this.pieSubZona1_Elementos_SinId = new ArrayList();
			this.pieSubZona1_Elementos_ConId = new SortedList();

			// XmlNode's string indexer returns the first child element named Documento, or null,
			// so a document whose root has another name leaves every default in place.
			XmlNode nodos2 = (XmlNode)docXml["Documento"];
			if(nodos2 != null)
				recorreNodos(nodos2, 0);
		}

		/// <summary>
		/// Tags are compared case-sensitively with the enum member names, so &lt;cabecera&gt; is
		/// skipped, as are text, comment and unknown nodes. queSubZona matters only for Cabecera
		/// and Pie; Impresora, Hoja and Detalle write the same fields at any depth.
		/// </summary>
		private void recorreNodos(XmlNode nodos, int queSubZona)
		{
			String tagName;
			foreach(XmlNode nodo in nodos)
			{
				//
				// Comparacion de tags
				tagName = nodo.Name;
				if(tagName == ZEnumZonas.Impresora.ToString())
				{
					trataZona_Impresora(nodo);
					continue;
				}
				if(tagName == ZEnumZonas.Hoja.ToString())
				{
					trataZona_Hoja(nodo);
					continue;
				}
				if(tagName == ZEnumZonas.Cabecera.ToString())
				{
					trataZona_Cabecera(nodo, queSubZona);
					continue;
				}
				if(tagName == ZEnumZonas.Pie.ToString())
				{
					trataZona_Pie(nodo, queSubZona);
					continue;
				}
				if(tagName == ZEnumZonas.Detalle.ToString())
				{
					trataZona_Detalle(nodo);
					continue;
				}
				if(tagName == ZEnumZonas.SubZona1.ToString())
				{
					// Recursion always passes 1, so a SubZona1 inside another SubZona1 still feeds
					// the subzone-1 fields; there is no second level.
					recorreNodos(nodo, 1);
					continue;
				}
			}
		}
		#endregion


		#region Propiedades
		//
		public String Impresora_TamañoPagina
		{
			get { return impresora_Tamaño; }
		}
		public ZTypeMargen Impresora_Margen
		{
			get { return impresora_Margen; }
		}
		public bool Impresora_OrientacionHorizontal
		{
			get { return impresora_OrientacionHorizontal; }
		}
		public short Impresora_Copias
		{
			get { return impresora_Copias; }
		}
		public int Impresora_Zoom
		{
			get { return impresora_Zoom; }
		}
		//
		public String Config_TamañoPagina
		{
			get { return config_Tamaño; }
		}
		public ZTypeFuente Config_Fuente
		{
			get { return config_Fuente; }
		}
		public ZTypeMargen Config_Margen
		{
			get { return config_Margen; }
		}
		//
		public ArrayList Hoja_Elementos_SinId
		{
			// These getters hand out the internal collections themselves, so a caller that
			// modifies one changes what every other reader of this object sees.
			get { return hoja_Elementos_SinId; }
		}
		public SortedList Hoja_Elementos_ConId
		{
			get { return hoja_Elementos_ConId; }
		}
		//
		public ZTypeZona Cab_Generico
		{
			get { return cab_Generico; }
		}
		public ArrayList Cab_Elementos_SinId
		{
			get { return cab_Elementos_SinId; }
		}
		public SortedList Cab_Elementos_ConId
		{
			get { return cab_Elementos_ConId; }
		}
		//
		public ZTypeZona Pie_Generico
		{
			get { return pie_Generico; }
		}
		public ArrayList Pie_Elementos_SinId
		{
			get { return pie_Elementos_SinId; }
		}
		public SortedList Pie_Elementos_ConId
		{
			get { return pie_Elementos_ConId; }
		}
		//
		public ZTypeZona Det_Generico
		{
			get { return det_Generico; }
		}
		public ArrayList Det_Elementos_SinId
		{
			get { return det_Elementos_SinId; }
		}
		public SortedList Det_Elementos_ConId
		{
			get { return det_Elementos_ConId; }
		}
		//
		public ZTypeZona CabSubZona1_Generico
		{
			get { return cabSubZona1_Generico; }
		}
		public ArrayList CabSubZona1_Elementos_SinId
		{
			get { return cabSubZona1_Elementos_SinId; }
		}
		public SortedList CabSubZona1_Elementos_ConId
		{
			get { return cabSubZona1_Elementos_ConId; }
		}
		//
		public ZTypeZona PieSubZona1_Generico
		{
			get { return pieSubZona1_Generico; }
		}
		public ArrayList PieSubZona1_Elementos_SinId
		{
			get { return pieSubZona1_Elementos_SinId; }
		}
		public SortedList PieSubZona1_Elementos_ConId
		{
			get { return pieSubZona1_Elementos_ConId; }
		}
		#endregion

		#region Tratamiento de los nodos <Zona>
		//
		private void trataZona_Impresora(XmlNode nodos)
		{
			// Each recognised child overwrites its field, so when a tag repeats the last one wins;
			// unknown children are skipped.
			String tagName;
			foreach(XmlNode nodo in nodos)
			{
				tagName = nodo.Name;
				if(tagName == "Tamano")
				{
					impresora_Tamaño = nodo.InnerText;
					continue;
				}
				if(tagName == "Margen")
				{
					impresora_Margen = new ZTypeMargen(nodo, true);
					continue;
				}
				if(tagName == "OrientacionHorizontal")
				{
					impresora_OrientacionHorizontal = Cadena.ConvierteA_Bool(nodo.InnerText);
					continue;
				}
				if(tagName == "Copias")
				{
					impresora_Copias = Cadena.ConvierteA_Short(nodo.InnerText);
					continue;
				}
				if (tagName == "Zoom")
				{
					impresora_Zoom = Cadena.ConvierteA_Int (nodo.InnerText);
					continue;
				}
			}
		}
		//
		private void trataZona_Hoja(XmlNode nodos)
		{
			// Tamano, Fuente and Margen follow the same last-wins rule, while Elemento children
			// accumulate across repeated Hoja zones.
			String tagName;
			foreach(XmlNode nodo in nodos)
			{
				tagName = nodo.Name;
				if(tagName == "Tamano")
				{
					config_Tamaño = nodo.InnerText;
					continue;
				}
				if(tagName == "Fuente")
				{
					config_Fuente = new ZTypeFuente(nodo);
					continue;
				}
				if(tagName == "Margen")
				{
					config_Margen = new ZTypeMargen(nodo);
					continue;
				}
				if(tagName == "Elemento")
				{
					añadeALista(hoja_Elementos_SinId, hoja_Elementos_ConId, nodo);
					continue;
				}
			}
		}
		//
		private void trataZona_Cabecera(XmlNode nodos, int queSubZona)
		{
			// The switch picks which field triple to fill: 1 means inside SubZona1, and any other
			// value means the top level. The Generico object is replaced on every call but
			// elements are appended, so two Cabecera zones at one level keep the second one's
			// attributes and the elements of both.
			ArrayList lista_SinId;
			SortedList lista_ConId;
			//
			switch(queSubZona)
			{
				case 1:
				cabSubZona1_Generico = new ZTypeZona(nodos);
				lista_SinId = cabSubZona1_Elementos_SinId;
				lista_ConId = cabSubZona1_Elementos_ConId;
				break;
				default:
				cab_Generico = new ZTypeZona(nodos);
				lista_SinId = cab_Elementos_SinId;
				lista_ConId = cab_Elementos_ConId;
				break;
			}
			//
			String tagName;
			foreach(XmlNode nodo in nodos)
			{
				tagName = nodo.Name;
				if(tagName == "Elemento")
				{
					añadeALista(lista_SinId, lista_ConId, nodo);
					continue;
				}
			}
		}
		//
		private void trataZona_Pie(XmlNode nodos, int queSubZona)
		{
			// Mirrors trataZona_Cabecera for the Pie zone: attributes are replaced and elements
			// are appended.
			ArrayList lista_SinId;
			SortedList lista_ConId;
			//
			switch(queSubZona)
			{
				case 1:
				pieSubZona1_Generico = new ZTypeZona(nodos);
				lista_SinId = pieSubZona1_Elementos_SinId;
				lista_ConId = pieSubZona1_Elementos_ConId;
				break;
				default:
				pie_Generico = new ZTypeZona(nodos);
				lista_SinId = pie_Elementos_SinId;
				lista_ConId = pie_Elementos_ConId;
				break;
			}
			//
			String tagName;
			foreach(XmlNode nodo in nodos)
			{
				tagName = nodo.Name;
				if(tagName == "Elemento")
				{
					añadeALista(lista_SinId, lista_ConId, nodo);
					continue;
				}
			}
		}
		//
		private void trataZona_Detalle(XmlNode nodos)
		{
			// Detalle takes no subzone argument: its attributes replace det_Generico and its
			// Elemento children append to the det lists.
			det_Generico = new ZTypeZona(nodos);
			//
			String tagName;
			foreach(XmlNode nodo in nodos)
			{
				tagName = nodo.Name;
				if(tagName == "Elemento")
				{
					añadeALista(det_Elementos_SinId, det_Elementos_ConId, nodo);
					continue;
				}
			}
		}
		#endregion

		#region Tratamiento de <Elemento>
		/// <summary>
		/// A blank or whitespace-only ID counts as no ID, so ID=" " goes to the ordered list and
		/// ID="Nombre" to the keyed one. The key is stored untrimmed, so " Nombre" and "Nombre" are
		/// different entries.
		/// </summary>
		private void añadeALista(ArrayList lista_SinId, SortedList lista_ConId, XmlNode unNodo)
		{
			ZTypeElemento unElemento = new ZTypeElemento(unNodo);
			if(unElemento != null)
			{
				String elID = unElemento.ID;
				if(elID != null && elID.Trim() != "")
				{
					añadeALista_ConId(lista_ConId, elID, unElemento);
				}
				else
				{
					añadeALista_SinId(lista_SinId, unElemento);
				}
			}
		}
		//
		private void añadeALista_ConId(SortedList lista, String elID, ZTypeElemento elElemento)
		{
			// Assigning through the indexer instead of calling Add means a duplicate ID replaces
			// the earlier element instead of throwing. Keys come out in the default comparer's
			// order, not in document order.
			if(elID != null && elID.Trim() != "")
			{
				if(elElemento != null)
				{
					// Uso la ID para indexar la lista, es como un Hashtable
					lista[elID] = elElemento;
				}
			}
		}
		//
		private void añadeALista_SinId(ArrayList lista, ZTypeElemento elElemento)
		{
			if(elElemento != null)
			{
				lista.Add(elElemento);
			}
		}
		#endregion
	}
}
