/*
 * Prints a document whose layout comes from an XML format file and whose values come from a
 * DatosParaImprimirXml source. The static entry points build a private print document, which loads
 * the XML into a FormatoParaImprimirXml and, only if that works, hands printer options from the
 * format to the base class's Imprime. At the start of a run imprimeComienza resets the counters
 * and takes the font, sheet margins and zoom from the format. Each imprimePagina call then draws
 * the sheet, the main header, each sub-zone's header, detail lines and footer, and the main
 * footer. Elements are placed by adding printer, sheet and zone margins plus a running vertical
 * offset that each zone advances after it is drawn, and texts with an id take their value from the
 * data source and may expand %...% placeholders.
 */
using System;
using System.Xml;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;

using Zennerex.SelreRix;

namespace Zennerex.RalveVo.Xml
{
	// ImprimirXml -------------------------------------------------------------
    public abstract class ImprimirXml {
        #region Imprimir procedimientos -----------------------------------------
        /// <summary>
        /// Joins the folder and sub-folder with Ficheros.ConcatenaRutas and delegates to the
        /// overload below, so the same rules apply.
        /// </summary>
        public static void ImprimirSegunXml(string pathCarpeta, string subCarpeta, string ficheroXml, DatosParaImprimirXml losDatos, string tema, string idioma, PageSettings defPagina, Boolean muestraPrevia, Boolean muestraVariables) {
            string path = Ficheros.ConcatenaRutas(pathCarpeta, subCarpeta);
            ImprimirSegunXml(path, ficheroXml, losDatos, tema, idioma, defPagina, muestraPrevia, muestraVariables);
        }

        /// <summary>
        /// Builds the document inside a using block so it is disposed after printing, and prints
        /// only when the constructor managed to load the XML; otherwise the user has already been
        /// warned and nothing is printed. muestraVariables makes empty data values print as id
        /// placeholders.
        /// </summary>
        public static void ImprimirSegunXml(string pathCarpeta, string ficheroXml, DatosParaImprimirXml losDatos, string tema, string idioma, PageSettings defPagina, Boolean muestraPrevia, Boolean muestraVariables) {
            using (RalveVoDocument_Xml zennerexDoc = new RalveVoDocument_Xml(pathCarpeta, ficheroXml, losDatos, idioma, muestraVariables)) {
                if (zennerexDoc.BienInstanciado) {
                    zennerexDoc.Imprime(tema, defPagina, muestraPrevia);
                }
            }
        }
		#endregion --------------------------------------------------------------
		
		//	--------------------------------------------------------------
		// CLASE RalveVoDocument_Xml --------------------------
		//	--------------------------------------------------------------
		#region CLASE RalveVoDocument_Xml -------------------------------------
        private class RalveVoDocument_Xml : Genericos.RalveVoDocument {
            #region Variables propias de la CLASE --------------------------------
            /// <summary>
            /// Stays false if the XML could not be read, since the constructor returns before
            /// setting it; it is also cleared at the start of every print run.
            /// </summary>
            private bool bienInstanciado;
            /// <summary>
            /// When true, an id whose data value is empty prints as a placeholder showing the id,
            /// page and line.
            /// </summary>
            private bool flg_muestraVariables;
            #endregion -----------------------------------------------------------
            
            #region Variables de impresión ---------------------------------------
            /// <summary>
            /// Default font of the sheet, taken from the format's configuration when a print run
            /// starts; text elements fall back to it.
            /// </summary>
            private Font hoja_Fuente;
            /// <summary>
            /// Scale factor from the format, passed unchanged to every DibujaImpresora call.
            /// </summary>
            private int zoom;
            /// <summary>
            /// All three margin pairs are summed into each element's position by calculaPosicion
            /// and calculaPosiciones_Tabla.
            /// </summary>
            private long margenX_Impre, margenY_Impre; // 1º margenes lógicos de la impresora.
            private long margenX_Hoja, margenY_Hoja; // 2º margenes de la hoja.
            private long margenX_Zona, margenY_Zona; // 3º margenes de la zona (se calculan constantemente).

            /// <summary>
            /// When true, calculaPosicion and calculaPosiciones_Tabla shift Y by posY_Incremento;
            /// the print_ zone methods set it for their own drawing and clear it afterwards, so
            /// sheet elements are never shifted.
            /// </summary>
            private Boolean posY_Controlada;
            /// <summary>
            /// Running vertical offset on the current page, reset to 0 at the start of each page
            /// and increased after each header, footer and detail line.
            /// </summary>
            private long posY_Incremento;

            /// <summary>
            /// Zero-based indices where -1 means no page, sub-zone or line; they are passed as keys
            /// to the data source, and the maximums come from its counts.
            /// </summary>
            private int  iPagina, maxPagina;
            private int  iSubZona1, maxSubZona1;
            private int  iLinea, maxLinea;
            #endregion -----------------------------------------------------------
            
            /// <summary>
            /// Data source indexed by page, sub-zone, line and id; it also supplies the page,
            /// sub-zone and line counts.
            /// </summary>
            private DatosParaImprimirXml datosXml;
            /// <summary>
            /// Parsed layout; left null when the XML fails to load, which is why ImprimirSegunXml
            /// checks BienInstanciado before printing.
            /// </summary>
            private FormatoParaImprimirXml fmtXml;
            /// <summary>
            /// Language key used to pick element texts and images; an empty string means the
            /// neutral variant, which is also tried as a fallback.
            /// </summary>
            private string queIdioma;

            #region Constructor --------------------------------------------------
            /// <summary>
            /// Reads the whole XML file; on failure it warns the user and returns with
            /// bienInstanciado still false and fmtXml null. Otherwise it parses the format, stores
            /// the data and language and zeroes all margins, which are filled in when printing
            /// starts.
            /// </summary>
            public RalveVoDocument_Xml(string pathCarpeta, string ficheroXml, DatosParaImprimirXml losDatos, string idioma, Boolean muestraVariables) {
                flg_muestraVariables = muestraVariables;

                // se prepara todo para imprimir ----------------------------
                // cargando el documento XML...
                XmlDocument xmlDoc = Ficheros.FicheroXml_ReadTodo(pathCarpeta, ficheroXml);
                if (xmlDoc == null){
                    Depurar.muestraMensajeAviso("Error al leer el documento XML " + ficheroXml+ ". No se puede imprimir.");
                    return;
                }
                // y se traduce al objeto que nos interesa...
                fmtXml = new FormatoParaImprimirXml(xmlDoc);
                //se recogen otros datos para imprimir...
                datosXml = losDatos;
                queIdioma = idioma;
                margenX_Impre = 0;
                margenY_Impre = 0;
                margenX_Hoja = 0;
                margenY_Hoja = 0;
                margenX_Zona = 0;
                margenY_Zona = 0;
                bienInstanciado = true;
            }
            #endregion -----------------------------------------------------------

            #region inicializaVariablesImpresion ---------------------------------------------
            /// <summary>
            /// Sets every index to -1 and the vertical offset to 0, and re-reads the page count
            /// from the data source, which decides when imprimePagina stops.
            /// </summary>
            private void inicializaVariablesImpresion(){
                bienInstanciado = false;
                
				posY_Controlada = false;
				posY_Incremento = 0;

                iPagina = -1;
                maxPagina = datosXml.CantidadPaginas();

                iSubZona1 = -1;
                maxSubZona1 = 0;

                iLinea = -1;
                maxLinea = 0;
			}
			#endregion --------------------------------------------------------------
			
			#region Imprime - Reescribimos el procedimiento para añadir los datos ---
            /// <summary>
            /// True only when the constructor loaded and parsed the XML, until the first print run
            /// starts.
            /// </summary>
            public bool BienInstanciado {
                get { return bienInstanciado; }
            }
            
			/// <summary>
			/// Collects printer settings from the format into a SortedList, adding a key only when
			/// the format sets it: page size when not blank, margin when not null, copies when 1 or
			/// more, and landscape only when true. The base Imprime receives the list with the
			/// theme, page settings and preview flag, and any exception is shown to the user
			/// through Depurar instead of propagating.
			/// </summary>
			public override void Imprime(string tema, PageSettings defPagina, Boolean muestraPrevia) {
				if (this.Bien) {
					try{
                        SortedList impresora = new SortedList();
                        if (fmtXml.Impresora_TamañoPagina.Trim() != "") {
                            impresora["TamañoPagina"] = fmtXml.Impresora_TamañoPagina;
                        }
                        if (fmtXml.Impresora_Margen != null) {
                            impresora["Margen"] = fmtXml.Impresora_Margen;
                        }
                        if (fmtXml.Impresora_Copias >= 1) {
                            impresora["Copias"] = fmtXml.Impresora_Copias;
                        }
                        if (fmtXml.Impresora_OrientacionHorizontal) {
                            impresora["OrientacionHorizontal"] = fmtXml.Impresora_OrientacionHorizontal;
                        }
                        base.Imprime(tema, defPagina, muestraPrevia, impresora); // el padre se encarga del resto...
					}catch (Exception ex){
                        Depurar.muestraMensajeExcepcion(ex, "ImprimirXml.Imprime");
					}
				}
			}
			#endregion --------------------------------
			
			#region Eventos ---------------------------------------------------------
			
			/// <summary>
			/// Runs the base handler first, then resets the counters and loads the sheet font (with
			/// no parent font), the left and top sheet margins and the zoom from the format.
			/// </summary>
			protected override void imprimeComienza(System.Drawing.Printing.PrintEventArgs ev) {
				base.imprimeComienza(ev);
				// State is reset for every print run, including preview followed by print, so page
				// and zone counters start fresh. This also clears bienInstanciado.
				inicializaVariablesImpresion();
                this.hoja_Fuente = this.fmtXml.Config_Fuente.LaFuente(null);
                this.margenX_Hoja = this.fmtXml.Config_Margen.Izquierdo;
                this.margenY_Hoja = this.fmtXml.Config_Margen.Superior;
                this.zoom = this.fmtXml.Impresora_Zoom;
			}
			
			protected override void imprimeFinaliza(System.Drawing.Printing.PrintEventArgs ev) {
				base.imprimeFinaliza(ev);
			}
			
			/// <summary>
			/// Draws one page per call. It first refreshes the printer margins from the event's
			/// MarginBounds. Unless the run is already finished, it then draws the sheet, the main
			/// header, every sub-zone as header, detail lines and footer, and the main footer, in
			/// that order, because each zone advances posY_Incremento and the next zone is placed
			/// below it.
			/// </summary>
			protected override void imprimePagina(System.Drawing.Printing.PrintPageEventArgs ev) {
				base.imprimePagina(ev);
				
				// 1ª calculamos los márgenes de la impresora...
				float pixels;
				
				Rectangle rect = ev.MarginBounds;
				// The left and top of MarginBounds go through Numero's conversion helper and are
				// rounded to whole units with Convert.ToInt64, which rounds halves to even.
				pixels = Zennerex.SelreRix.Numero.Conviente_milipulgada_a_milimetros(rect.Left);
				margenX_Impre = System.Convert.ToInt64(pixels);
				pixels = Zennerex.SelreRix.Numero.Conviente_milipulgada_a_milimetros(ev.MarginBounds.Top);
				margenY_Impre = System.Convert.ToInt64(pixels);
				
				// luego dibujamos los elementos de la página: cabecera, detalle y pie...
				if (! this.TerminadaImpresion) {
                    // PagActual is one-based here, so page 1 maps to data index 0; the offset
                    // restarts at 0 so every page lays out from its top.
                    iPagina = this.PagActual - 1;
                    posY_Incremento = 0;

                    print_Hoja(ev);

                    // With iSubZona1 at -1, print_Cabecera and print_Pie use the main header and
                    // footer; inside the loop the non-negative index selects the sub-zone header
                    // and footer. A page with zero sub-zones prints only the sheet, main header
                    // and main footer.
                    maxSubZona1 = datosXml.CantidadSubZona1(iPagina);
                    iSubZona1 = -1;
                    print_Cabecera(ev);
                    
                    for (iSubZona1 = 0; iSubZona1 < maxSubZona1; iSubZona1++) {
                        print_Cabecera(ev);
                        
                        print_Lineas(ev);
                        
                        print_Pie(ev);
                    }
                    // Restoring -1 makes print_Pie draw the main footer, not another sub-zone
                    // footer.
                    iSubZona1 = -1;
                    print_Pie(ev);

                    Sistema.ConsumeEventos();
                    
                    Boolean flg_hasMorePages = true;
                    // More pages follow while the next index is below the count: with maxPagina 3,
                    // page index 2 gives 3 >= 3 and ends the run. The first page is drawn even
                    // when the data source reports 0 pages.
                    if (iPagina + 1 >= maxPagina) {
                        flg_hasMorePages = false; // con esto vale y sobra para finalizar la impresión...
                    }
                    
                    if (flg_hasMorePages) {
                        ev.HasMorePages = true;
                    } else {
                        // Setting TerminadaImpresion makes any later imprimePagina call skip
                        // drawing.
                        this.TerminadaImpresion = true;
                        ev.HasMorePages = false;
                    }
				}
                Sistema.ConsumeEventos();
			}
			
			/// <summary>
			/// Draws the elements placed directly on the sheet with zone margins at 0.
			/// posY_Controlada is false at this point, so they are not shifted by the running
			/// offset, and the height measured in tamYLinea is discarded. Elements with an id are
			/// looked up with page, sub-zone and line all -1.
			/// </summary>
			private void print_Hoja(System.Drawing.Printing.PrintPageEventArgs ev) {
			    // dibujamos aquí todos los elementos SIN identificador existentes
			    // en la parte de DATOS_IMPRIMIR:
			    margenX_Zona = 0;
			    margenY_Zona = 0;
			    
			    long tamYLinea = 0;
			    ArrayList lstObj_SinId;
			    
			    // 1º dibujamos los elementos de la hoja sin id...
			    lstObj_SinId = this.fmtXml.Hoja_Elementos_SinId;
			    dibujaElemento_SinId(ev, lstObj_SinId, ref tamYLinea);

			    // 2º dibujamos los elementos de la hoja con id...
			    SortedList lstObj_ConId;
			    
			    lstObj_ConId = this.fmtXml.Hoja_Elementos_ConId;
			    dibujaElemento_ConId(ev, lstObj_ConId, ref tamYLinea);
			}
			
			/// <summary>
			/// Draws either the main header (iSubZona1 -1) or the current sub-zone's header. It
			/// then advances posY_Incremento by the zone's fixed line height when that is above 0,
			/// or else by the tallest extent measured among its elements.
			/// </summary>
			private void print_Cabecera(System.Drawing.Printing.PrintPageEventArgs ev) {
			    // dibujamos aquí todos los elementos existentes
			    // en la parte de CABECERA de la página:
                long tamYLinea = 0;
                long altoLinea = 0;
                
                ZTypeZona pos;
                ArrayList lstObj_SinId;
                SortedList lstObj_ConId;
                
                switch (iSubZona1) {
                case -1:
                    posY_Controlada = true;
                    pos = this.fmtXml.Cab_Generico;
                    lstObj_SinId = this.fmtXml.Cab_Elementos_SinId;
                    lstObj_ConId = this.fmtXml.Cab_Elementos_ConId;
                    break;
                default:
                    posY_Controlada = true;
                    pos = this.fmtXml.CabSubZona1_Generico;
                    lstObj_SinId = this.fmtXml.CabSubZona1_Elementos_SinId;
                    lstObj_ConId = this.fmtXml.CabSubZona1_Elementos_ConId;
                    break;
                }

                margenX_Zona = 0;
                margenY_Zona = 0;
                // Without a generic zone definition the zone sits at zone margin 0 with altoLinea
                // 0, so the advance comes from the measured height.
                if (pos != null) {
                    margenX_Zona = pos.PosX;
                    margenY_Zona = pos.PosY;
                    altoLinea = pos.AltoLinea;
                }
                
                // 1º dibujamos los elementos de la cabecera sin id...
                dibujaElemento_SinId(ev, lstObj_SinId, ref tamYLinea);
                
                // 2º dibujamos los elementos de la cabecera con id (usando % para distinguir página, linea, etc.)...
                dibujaElemento_ConId(ev, lstObj_ConId, iPagina, iSubZona1, ref tamYLinea);

                // Example: altoLinea 0 and a text at Y 5 that draws 12 high give tamYLinea 17, so
                // the next zone starts 17 lower; with altoLinea 20 it moves 20 whatever was drawn.
                if (posY_Controlada) {
                    if (altoLinea > 0) {
                        posY_Incremento = posY_Incremento + altoLinea;
                    } else {
                        posY_Incremento = posY_Incremento + tamYLinea;
                    }
                }
                // Cleared so drawing outside a zone, such as the sheet on the next page, is not
                // shifted.
                posY_Controlada = false;
			}
			
			/// <summary>
			/// Mirrors print_Cabecera with the footer definitions: main footer for iSubZona1 -1,
			/// the sub-zone footer otherwise, with the same rule for advancing posY_Incremento.
			/// </summary>
			private void print_Pie(System.Drawing.Printing.PrintPageEventArgs ev) {
			    // dibujamos aquí todos los elementos existentes
			    // en la parte de PIE de la página:
                long tamYLinea = 0;
                long altoLinea = 0;
                
                ZTypeZona pos;
                ArrayList lstObj_SinId;
                SortedList lstObj_ConId;
                
                switch (iSubZona1) {
                case -1:
                    posY_Controlada = true;
                    pos = this.fmtXml.Pie_Generico;
                    lstObj_SinId = this.fmtXml.Pie_Elementos_SinId;
                    lstObj_ConId = this.fmtXml.Pie_Elementos_ConId;
                    break;
                default:
                    posY_Controlada = true;
                    pos = this.fmtXml.PieSubZona1_Generico;
                    lstObj_SinId = this.fmtXml.PieSubZona1_Elementos_SinId;
                    lstObj_ConId = this.fmtXml.PieSubZona1_Elementos_ConId;
                    break;
                }

                margenX_Zona = 0;
                margenY_Zona = 0;
                if (pos != null) {
                    margenX_Zona = pos.PosX;
                    margenY_Zona = pos.PosY;
                    altoLinea = pos.AltoLinea;
                }
                
                // 1º dibujamos los elementos del pie sin id...
                dibujaElemento_SinId(ev, lstObj_SinId, ref tamYLinea);
                
                // 2º dibujamos los elementos del pie con id (usando % para distinguir página, linea, etc.)...
                dibujaElemento_ConId(ev, lstObj_ConId, iPagina, iSubZona1, ref tamYLinea);

                if (posY_Controlada) {
                    if (altoLinea > 0) {
                        posY_Incremento = posY_Incremento + altoLinea;
                    } else {
                        posY_Incremento = posY_Incremento + tamYLinea;
                    }
                }
                posY_Controlada = false;
			}
			
			/// <summary>
			/// Draws every detail line of the current page and sub-zone, asking the data source for
			/// the line count first. Each line's elements are placed at the zone offset plus the
			/// running posY_Incremento, which grows after each line.
			/// </summary>
			private void print_Lineas(System.Drawing.Printing.PrintPageEventArgs ev) {
			    // dibujamos aquí todos los elementos existentes
			    // en la parte de DETALLE de la página:
                maxLinea = datosXml.CantidadLineas(iPagina, iSubZona1);

                // tamYLinea is not reset inside the loop, so when the detail has no fixed line
                // height each line advances by the largest extent measured in any line so far.
                long tamYLinea = 0;
                long altoLinea = 0;
                
			    margenX_Zona = 0;
			    margenY_Zona = 0;

                ArrayList lstObj_SinId;
                SortedList lstObj_ConId;

                if (this.fmtXml.Det_Generico != null) {
			        margenX_Zona = this.fmtXml.Det_Generico.PosX;
			        margenY_Zona = this.fmtXml.Det_Generico.PosY;
			        altoLinea = this.fmtXml.Det_Generico.AltoLinea;
			    }
				
				// Set once before the loop so every line is shifted by the accumulated offset.
				posY_Controlada = true;
				
                // iLinea is a field, so calculaTextoAMostrar reads it for %LINEA%; after the loop
                // it is left at maxLinea.
                for (iLinea = 0 ; iLinea < maxLinea; iLinea++) {
                    // 1º dibujamos los elementos del detalle sin id...
                    lstObj_SinId = this.fmtXml.Det_Elementos_SinId;
                    dibujaElemento_SinId(ev, lstObj_SinId, ref tamYLinea);

                    // 2º dibujamos los elementos del detalle con id (usando % para distinguir página, linea, etc.)...
                    lstObj_ConId = this.fmtXml.Det_Elementos_ConId;
                    dibujaElemento_ConId(ev, lstObj_ConId, iPagina, iSubZona1, iLinea, ref tamYLinea);

                    if (posY_Controlada) {
                        if (altoLinea > 0) {
                            posY_Incremento = posY_Incremento + altoLinea;
                        } else {
                            posY_Incremento = posY_Incremento + tamYLinea;
                        }
                    }
                }
                posY_Controlada = false;
			}
			
			/// <summary>
			/// Elements without an id get an empty value, so a text shows only its fixed text in
			/// the selected language.
			/// </summary>
			private void dibujaElemento_SinId(System.Drawing.Printing.PrintPageEventArgs ev, ArrayList elementos, ref long tamY_Maximo) {
                int M = elementos.Count;
                for (int i = 0; i < M; i++) {
                    dibujaElemento(ev, elementos[i], "", ref tamY_Maximo);
                }
			}

			/// <summary>
			/// These overloads fill the omitted page, sub-zone and line indices with -1 before the
			/// data lookup.
			/// </summary>
			private void dibujaElemento_ConId(System.Drawing.Printing.PrintPageEventArgs ev, SortedList elementos, ref long tamY_Maximo) {
                dibujaElemento_ConId(ev, elementos, -1, ref tamY_Maximo);
			}
			
			private void dibujaElemento_ConId(System.Drawing.Printing.PrintPageEventArgs ev, SortedList elementos, int pagina, ref long tamY_Maximo) {
			    dibujaElemento_ConId(ev, elementos, pagina, -1, ref tamY_Maximo);
			}
			
			private void dibujaElemento_ConId(System.Drawing.Printing.PrintPageEventArgs ev, SortedList elementos, int pagina, int queSubZona1, ref long tamY_Maximo) {
                dibujaElemento_ConId(ev, elementos, pagina, queSubZona1, -1, ref tamY_Maximo);
			}
			
			/// <summary>
			/// Walks the SortedList in key order; each element's value comes from the data source
			/// indexed by page, sub-zone, line and id. An empty value becomes a visible placeholder
			/// when muestraVariables is on. Example: id total on page 0 outside the detail gives
			/// ID=total (0|-1).
			/// </summary>
			private void dibujaElemento_ConId(System.Drawing.Printing.PrintPageEventArgs ev, SortedList elementos, int pagina, int queSubZona1, int linea, ref long tamY_Maximo) {
                int M = elementos.Count;
                for (int i = 0; i < M; i++) {
                    string id = (string) elementos.GetKey(i);
                    object obj = elementos.GetByIndex(i);

                    string elValor = this.datosXml[pagina, queSubZona1, linea, id];
                    if (elValor == "" && flg_muestraVariables) {
                        elValor = "ID=" + id + " (" + pagina + "|" + linea + ")";
                    }
                    dibujaElemento(ev, obj, elValor, ref tamY_Maximo);
                }
			}
			
			/// <summary>
			/// Ignores null entries and objects that are not ZTypeElemento, then dispatches on
			/// Tipo; rectangles and tables get no value, and any other Tipo draws nothing.
			/// </summary>
			private void dibujaElemento(System.Drawing.Printing.PrintPageEventArgs ev, object obj, string elValor, ref long tamY_Maximo) {
			    // dibujamos el elemento...
				if (obj == null)
					return;
                if (!(obj is ZTypeElemento))
                    return;

                ZTypeElemento elemento = (ZTypeElemento) obj;
                switch (elemento.Tipo) {
                case ZEnumTipos.Texto:
                    dibujaElemento_Texto(ev, elemento, elValor, ref tamY_Maximo);
                    break;
                case ZEnumTipos.Imagen:
                    dibujaElemento_Imagen(ev, elemento, elValor, ref tamY_Maximo);
                    break;
                case ZEnumTipos.Rectangulo:
                    dibujaElemento_Rectangulo(ev, elemento, ref tamY_Maximo);
                    break;
                case ZEnumTipos.Tabla:
                    dibujaElemento_Tabla(ev, elemento, ref tamY_Maximo);
                    break;
                }
			}
			
			/// <summary>
			/// Returns the text to print for an element in the given language, or null when there
			/// is none. The language text is the template, and its placeholders are filled from
			/// elValor: %ID% by the value itself, the BOOL, NUMERO and FECHA forms by converted
			/// values, and %LINEA% and %PAGINA% by the one-based current indices. When the element
			/// has no text and the language is empty, the raw value is returned instead, which is
			/// how data-only texts print.
			/// </summary>
			private string calculaTextoAMostrar(ZTypeElemento elemento, string elValor, string elIdioma) {
				string textoMostrar = null;
				
                ZTypeValor valorElemento = elemento.Valor;
                if (valorElemento != null) {
                    string todo = "", parte = "";
                    Boolean bien;
                    
					bien = true;
					// When showing variables, a value that begins with this element's own
					// placeholder prefix yields an empty text, so the template and its
					// substitutions are skipped; an element whose ID is empty never matches.
					if (this.flg_muestraVariables) {
						string valorMostrar = "ID=" + elemento.ID;
                        if (valorMostrar != "ID=" && elValor.Length >= valorMostrar.Length && elValor.Substring(0,valorMostrar.Length) == valorMostrar) {
							bien = false;
							textoMostrar = "";
						}
					}
					if (bien) {
                        // A missing or blank text for this language leaves textoMostrar null,
                        // which lets dibujaElemento_Texto retry with the neutral language.
                        string textoIdioma = valorElemento[elIdioma];
                        
                        if (textoIdioma != null && textoIdioma.Trim() != "") {
                            textoMostrar = textoIdioma;
                            if (textoMostrar.IndexOf("%ID%") >= 0) {
                                todo = "%ID%";
                                parte = elValor;
                                textoMostrar = textoMostrar.Replace(todo, parte);
                            }
                            
                            // 30-12-2008: %ID|BOOL|X|% ó %ID|BOOL|x|%
                            if (textoMostrar.IndexOf("%ID|BOOL|") >= 0) {
                                todo = "%ID|BOOL|X|%";
                                if (Convertir.ABooleano(elValor)) {
                                    parte = "X";
                                } else {
                                    parte = " ";
                                }
                                textoMostrar = textoMostrar.Replace(todo, parte);

                                todo = "%ID|BOOL|x|%";
                                if (Convertir.ABooleano(elValor)) {
                                    parte = "x";
                                } else {
                                    parte = " ";
                                }
                                textoMostrar = textoMostrar.Replace(todo, parte);
                                
    						}

                            // 04-08-2008: %ID|NUMERO|FMT|###.###.###,##% ó también %ID|NUMERO|FMT|TRIM|###.###.###,##%
                            if (textoMostrar.IndexOf("%ID|NUMERO|") >= 0) {
                                int pI, pF;
                                pI = textoMostrar.IndexOf("%ID|NUMERO|");
                                pF = textoMostrar.IndexOf("%", pI+1);
                                todo = textoMostrar.Substring(pI, pF-pI+1);
                                
                                // <number_fmt> ::= "%ID|NUMERO|FMT|" [ "TRIM|" ] <native_number_fmt> "%"
                                if (textoMostrar.IndexOf("%ID|NUMERO|FMT|") >= 0) {
                                    Boolean flg_quitarEspacios = false;
                                    if (textoMostrar.IndexOf("%ID|NUMERO|FMT|TRIM|") >= 0) {
                                        flg_quitarEspacios = true;
                                    }
                                    string fmt = Cadena.PickField(todo, '|', 5);
                                    
                                    // The value is converted with Convertir.ADecimal and formatted
                                    // with a .NET numeric format string; Replace then substitutes
                                    // every copy of the same token.
                                    parte = Convertir.ADecimal(elValor, false).ToString(fmt);

                                    if (flg_quitarEspacios) {
                                        parte = parte.Trim();
                                    }
                                    textoMostrar = textoMostrar.Replace(todo, parte);
                                }
    						}

                            // 28-01-2009: %ID|FECHA|xx% 
                            if (textoMostrar.IndexOf("%ID|FECHA|") >= 0) {
                                // Only one FECHA form is handled per call: of the forms present,
                                // the last one checked wins, and the same order chooses parte
                                // below, so a text holding both DIA and MES gets only MES
                                // replaced. The FECHA check does not match FECHAHORA, because
                                // there the closing % does not follow FECHA directly.
                                todo = "";
                                if (textoMostrar.IndexOf("%ID|FECHA|DIA%") >= 0) {
                                    todo = "%ID|FECHA|DIA%";
                                }
                                if (textoMostrar.IndexOf("%ID|FECHA|DIA_STR%") >= 0) {
                                    todo = "%ID|FECHA|DIA_STR%";
                                }
                                if (textoMostrar.IndexOf("%ID|FECHA|MES%") >= 0) {
                                    todo = "%ID|FECHA|MES%";
                                }
                                if (textoMostrar.IndexOf("%ID|FECHA|MES_STR%") >= 0) {
                                    todo = "%ID|FECHA|MES_STR%";
                                }
                                if (textoMostrar.IndexOf("%ID|FECHA|ANO%") >= 0) {
                                    todo = "%ID|FECHA|ANO%";
                                }
                                if (textoMostrar.IndexOf("%ID|FECHA|FECHAHORA%") >= 0) {
                                    todo = "%ID|FECHA|FECHAHORA%";
                                }
                                if (textoMostrar.IndexOf("%ID|FECHA|FECHA%") >= 0) {
                                    todo = "%ID|FECHA|FECHA%";
                                }
                                if (textoMostrar.IndexOf("%ID|FECHA|HORA%") >= 0) {
                                    todo = "%ID|FECHA|HORA%";
                                }
                                
                                // A blank value, or one that Cadena.bienFormateado_FechaHora
                                // rejects, prints a single space, and Convert.ToDateTime runs only
                                // after that check.
                                if (elValor.Trim() == "") {
                                    parte = " ";
                                } else {
                                    if (!Cadena.bienFormateado_FechaHora(elValor)) {
                                        parte = " ";
                                    }else{
                                        DateTime fecha = System.Convert.ToDateTime(elValor);
                                        
                                        if (textoMostrar.IndexOf("%ID|FECHA|DIA%") >= 0) {
                                            parte = fecha.Day.ToString();
                                        }
                                        if (textoMostrar.IndexOf("%ID|FECHA|DIA_STR%") >= 0) {
                                            parte = FechaHora.Dia_EnTexto(fecha);
                                        }
                                        if (textoMostrar.IndexOf("%ID|FECHA|MES%") >= 0) {
                                            parte = fecha.Month.ToString();
                                        }
                                        if (textoMostrar.IndexOf("%ID|FECHA|MES_STR%") >= 0) {
                                            parte = FechaHora.Mes_EnTexto(fecha);
                                        }
                                        if (textoMostrar.IndexOf("%ID|FECHA|ANO%") >= 0) {
                                            parte = fecha.Year.ToString();
                                        }
                                        if (textoMostrar.IndexOf("%ID|FECHA|FECHAHORA%") >= 0) {
                                            parte = FechaHora.FmtLocal_FechaHora(fecha);
                                        }
                                        if (textoMostrar.IndexOf("%ID|FECHA|FECHA%") >= 0) {
                                            parte = FechaHora.FmtLocal_Fecha(fecha);
                                        }
                                        if (textoMostrar.IndexOf("%ID|FECHA|HORA%") >= 0) {
                                            parte = FechaHora.FmtLocal_Hora(fecha);
                                        }
                                    }
                                }
                                // solo reemplazamos el texto en caso de no estar vacío...
                                if (todo != "") {
                                    textoMostrar = textoMostrar.Replace(todo, parte);
                                }
    						}

                        }
                    }

					// Line and page numbers are shown one-based. iLinea keeps its last value
					// outside the detail loop, so a header before any detail shows 0 and one after
					// a loop of 4 lines shows 5.
					if (textoMostrar != null) {
                        todo = "%LINEA%";
                        parte = (this.iLinea + 1).ToString();
                        textoMostrar  = textoMostrar.Replace(todo, parte);

                        todo = "%PAGINA%";
                        parte = (this.iPagina+1).ToString();
                        textoMostrar  = textoMostrar.Replace(todo, parte);
					}
				}
                if (textoMostrar == null && elIdioma == "") {
                    textoMostrar = elValor;
                }
                return textoMostrar;
            }

			/// <summary>
			/// Draws with the requested language first and, only if that produced nothing and a
			/// language was requested, with the neutral language, so a language with no text of its
			/// own falls back to the neutral one.
			/// </summary>
			private void dibujaElemento_Texto(System.Drawing.Printing.PrintPageEventArgs ev, ZTypeElemento elemento, string elValor, ref long tamY_Maximo) {
                Boolean bien = false;

                // 1º intenta imprimir con el idioma que le están pidiendo...
                bien = dibujaElemento_Texto_Idioma(ev, elemento, elValor, this.queIdioma, ref tamY_Maximo);

                // 2º si no se puede imprimir con el idioma que le están pidiendo, lo hacemos por defecto...
                if (!bien && this.queIdioma != "") {
                    bien = dibujaElemento_Texto_Idioma(ev, elemento, elValor, "", ref tamY_Maximo);
                }
			}
			
			/// <summary>
			/// Returns false without drawing when there is no text or no position, and an empty but
			/// non-null text still counts as drawn. Otherwise it places the box with
			/// calculaPosicion and uses the element's font derived from the sheet font, or the
			/// sheet font itself. It raises tamY_Maximo to the drawn height plus the element's
			/// unshifted Y: Y 5 and a drawn height of 12 raise it to 17 when it was lower.
			/// </summary>
			private Boolean dibujaElemento_Texto_Idioma(System.Drawing.Printing.PrintPageEventArgs ev, ZTypeElemento elemento, string elValor, string idioma, ref long tamY_Maximo) {
                Boolean retValue = false;

                string textoMostrar = calculaTextoAMostrar(elemento, elValor, idioma);

                ZTypePosicion donde = elemento.Posicion;
                if (textoMostrar != null && donde != null) {
                    retValue = true;
                    long x=0, y=0, ancho=0, alto=0;
                    calculaPosicion(ev, donde, ref x, ref y, ref ancho, ref alto);

                    Font fuente = null;
                    if (elemento.Fuente != null) {
                        fuente = elemento.Fuente.LaFuente(hoja_Fuente);
                    }
                    if (fuente == null) {
                        fuente = hoja_Fuente;
                    }
                    Color color = elemento.Posicion.ColorRgb;
                    StringFormat strFormato = elemento.Formato.StrFormato;
                    
                    long tamYLinea = Genericos.DibujaImpresora.Texto(ev, textoMostrar, x, y, ancho, alto, fuente, color, strFormato, zoom);
                    if (tamYLinea + donde.Y > tamY_Maximo) {
                        tamY_Maximo = tamYLinea+donde.Y;
                    }
                }

                return retValue;
			}
			
            /// <summary>
            /// Draws the rectangle in its placed box with the position's line width and colour, and
            /// measures it like a text.
            /// </summary>
            private void dibujaElemento_Rectangulo(System.Drawing.Printing.PrintPageEventArgs ev, ZTypeElemento elemento, ref long tamY_Maximo) {
                ZTypePosicion donde = elemento.Posicion;
                if (donde != null) {
                    long x=0, y=0, ancho=0, alto=0;
                    calculaPosicion(ev, donde, ref x, ref y, ref ancho, ref alto);
                    
                    int grosor = donde.Grosor;
                    Color color = donde.ColorRgb;
                    
                    long tamYLinea = Genericos.DibujaImpresora.Rectangulo(ev, x, y, ancho, alto, grosor, color, zoom);
                    if (tamYLinea + donde.Y > tamY_Maximo) {
                        tamY_Maximo = tamYLinea+donde.Y;
                    }
                }
            }
            
            /// <summary>
            /// Draws a grid where consecutive X and Y lines bound each cell, so N x lines and M y
            /// lines give (N-1)*(M-1) rectangles. Example: Xs 0, 50, 100 and Ys 0, 10 draw two
            /// cells 50 wide and 10 high. tamY is the largest raw Y before offsets, and it updates
            /// tamY_Maximo even when there are too few lines to draw a cell.
            /// </summary>
            private void dibujaElemento_Tabla(System.Drawing.Printing.PrintPageEventArgs ev, ZTypeElemento elemento, ref long tamY_Maximo) {
                ZTypePosicion donde = elemento.Posicion;
                if (donde != null) {
                    long[] xs;
                    long[] ys;
                    long tamY;
                    
                    calculaPosiciones_Tabla(ev, donde, out xs, out ys, out tamY);
                    
                    int grosor = donde.Grosor;
                    Color color = donde.ColorRgb;

                    int Nx = xs.Length;
                    int Ny = ys.Length;
                    if (Nx >= 2 && Ny >= 2) {
                        int qx, qy;
                        long x, y, ancho, alto;
                        // creamos el Rectángulo de la posición que nos dicen como parámetro...
                        for (qx = 1; qx < Nx; qx++) {
                            x = xs[qx-1];
                            ancho = xs[qx] - x;
                            for (qy = 1; qy < Ny; qy++) {
                                y = ys[qy-1];
                                alto = ys[qy] - y;
                                
                                Genericos.DibujaImpresora.Rectangulo(ev, x, y, ancho, alto, grosor, color, zoom);
                            }
                        }
                    }
                    
                    if (tamY > tamY_Maximo) {
                        tamY_Maximo = tamY;
                    }
                }
            }
            
            /// <summary>
            /// Draws the image for the requested language and then, whenever a language is set,
            /// also runs the neutral pass. Unlike text, the second pass does not depend on the
            /// first having drawn nothing, and when elValor is not blank both passes use the same
            /// file.
            /// </summary>
            private void dibujaElemento_Imagen(System.Drawing.Printing.PrintPageEventArgs ev, ZTypeElemento elemento, string elValor, ref long tamY_Maximo) {
                dibujaElemento_Imagen_Idioma(ev, elemento, elValor, this.queIdioma, ref tamY_Maximo);
                
                if (this.queIdioma != "") {
                    dibujaElemento_Imagen_Idioma(ev, elemento, elValor, "", ref tamY_Maximo);
                }
            }
            
            /// <summary>
            /// The data value, when not blank, is the image file; otherwise the element's value for
            /// this language is used. Nothing is drawn without a file name or a position, and the
            /// height is measured like a text.
            /// </summary>
            private void dibujaElemento_Imagen_Idioma(System.Drawing.Printing.PrintPageEventArgs ev, ZTypeElemento elemento, string elValor, string idioma, ref long tamY_Maximo) {
				string archivoImagen = "";
                if (elValor.Trim() != "") {
                    archivoImagen = elValor;
                } else {
                    archivoImagen = elemento.Valor[idioma];
                }
                
				if (archivoImagen != null && archivoImagen.Trim() != "") {
                    ZTypePosicion donde = elemento.Posicion;
                    if (donde != null) {
                        long x=0, y=0, ancho=0, alto=0;
                        calculaPosicion(ev, donde, ref x, ref y, ref ancho, ref alto);
                        
                        long tamYLinea = Genericos.DibujaImpresora.Imagen(ev, archivoImagen, x, y, ancho, alto, zoom);
                        if (tamYLinea + donde.Y > tamY_Maximo) {
                            tamY_Maximo = tamYLinea+donde.Y;
                        }
                    }
				}
            }
            
            /// <summary>
            /// Starts from the element's own box, adds the running offset when a zone is in
            /// control, and then adds the printer, sheet and zone margins. Example: X 10 with
            /// printer margin 5, sheet margin 15 and zone margin 0 gives x 30; width and height are
            /// not changed.
            /// </summary>
            private void calculaPosicion(System.Drawing.Printing.PrintPageEventArgs ev, ZTypePosicion donde, ref long x, ref long y, ref long ancho, ref long alto) {
                x = donde.X;
                y = donde.Y;
                ancho = donde.Ancho;
                alto = donde.Alto;

                if (posY_Controlada) {
                    y = y + posY_Incremento;
                }
                
                x = x + (this.margenX_Impre + this.margenX_Hoja + this.margenX_Zona);
                y = y + (this.margenY_Impre + this.margenY_Hoja + this.margenY_Zona);
            }
            
            /// <summary>
            /// Copies the grid lines so the offsets are not written back into the format, which is
            /// reused on every page. Every X line gets the three X margins; each Y line gets the
            /// running offset when a zone is in control, plus the Y margins. tamY is taken from the
            /// raw values before shifting.
            /// </summary>
            private void calculaPosiciones_Tabla(System.Drawing.Printing.PrintPageEventArgs ev, ZTypePosicion donde, out long[] xs, out long[] ys, out long tamY) {
                int Nx = donde.Xs.Length, Ny = donde.Ys.Length;
                tamY = 0;
                
                xs = new long[Nx];
                ys = new long[Ny];
                donde.Xs.CopyTo(xs, 0);
                donde.Ys.CopyTo(ys, 0);
                for (int i = 0; i < Nx; i++) {
                    xs[i] = xs[i] + (this.margenX_Impre + this.margenX_Hoja + this.margenX_Zona);
                }
                for (int i = 0; i < Ny; i++) {
                    if (ys[i] > tamY) { tamY = ys[i]; }
                    if (posY_Controlada) {
                        ys[i] = ys[i] + posY_Incremento;
                    }
                    ys[i] = ys[i] + (this.margenY_Impre + this.margenY_Hoja + this.margenY_Zona);
                }
            }
			#endregion --------------
        }
		#endregion --------------------------------------------------------------
		
		//	--------------------------------------------------------------
		// FIN CLASE RalveVoDocument_Xml -----------
		//	--------------------------------------------------------------
	}
}
