/*
 * Stores string values keyed by ID at four levels: the whole sheet, a page, a sub-zone of a page,
 * and a line of a sub-zone. The data lives in nested lists where slot 0 of each level holds that
 * level's own values. documentos[0] is the sheet and documentos[p + 1] is page p. Page p's slot 0
 * holds page values and its slot s + 1 holds sub-zone s, whose slot 0 holds sub-zone values and
 * whose slot l + 1 holds line l. Writes create every missing slot up to the target, while reads
 * never create anything and return an empty string when nothing is stored.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Zennerex.ObveMex;
using Zennerex.ObveMex.Enumeradores;
using Zennerex.SelreRix;

namespace Zennerex.RalveVo.Xml {
    public class DatosParaImprimirXml {

        /// <summary>
        /// Outer list: slot 0 is the sheet's SortedList, followed by one ArrayList per page in page
        /// order.
        /// </summary>
        ArrayList documentos;

        public DatosParaImprimirXml() {
            documentos = new ArrayList();
        }

        /// <summary>
        /// Sheet-level value; -1 for the page selects the sheet list.
        /// </summary>
        public string this[string ID] {
            get {
                return this.obtenValorDe(-1, -1, -1, ID);
            }
            set {
                this.ponValorEn(-1, -1, -1, ID, value);
            }
        }

        public string this[int pagina, string ID] {
            get {
                return this.obtenValorDe(pagina, -1, -1, ID);
            }
            set {
                this.ponValorEn(pagina, -1, -1, ID, value);
            }
        }

        /// <summary>
        /// Line value in sub-zone 0, so this[2, 1, "X"] is the same entry as this[2, 0, 1, "X"].
        /// </summary>
        public string this[int pagina, int linea, string ID] {
            get {
                return this.obtenValorDe(pagina, 0, linea, ID);
            }
            set {
                this.ponValorEn(pagina, 0, linea, ID, value);
            }
        }

        public string this[int pagina, int subZona1, int linea, string ID] {
            get {
                return this.obtenValorDe(pagina, subZona1, linea, ID);
            }
            set {
                this.ponValorEn(pagina, subZona1, linea, ID, value);
            }
        }

        /// <summary>
        /// A null or blank ID reads as an empty string without touching the lists.
        /// </summary>
        private string obtenValorDe(int pagina, int subZona1, int linea, string ID) {
            string valor = "";

            if (ID!=null && ID.Trim()!="") {
                SortedList listaIDS = this.obtenListaIDS(pagina, subZona1, linea, false);
                valor = this.obtenValorDe(listaIDS, ID);
            }
            return valor;
        }//obtenValorDe


        private string obtenValorDe(SortedList listaIDS, string ID) {
            string valor = "";

            if (listaIDS != null) {

                int pos = listaIDS.IndexOfKey(ID);
                if (pos >= 0) {
                    // A key set to null reads back as null, not as an empty string.
                    valor = (string)listaIDS.GetByIndex(pos);
                }
            }

            return valor;
        }//obtenValorDe


        /// <summary>
        /// Writes pass crea as true, so the target list and every slot before it exist afterwards.
        /// A null or blank ID writes nothing.
        /// </summary>
        private void ponValorEn(int pagina, int subZona1, int linea, string ID, string valor) {
            if (ID != null && ID.Trim() != "") {
                SortedList listaIDS = this.obtenListaIDS(pagina, subZona1, linea, true);
                if (listaIDS != null) {
                    listaIDS[ID] = valor;
                }
            }
        }//ponValorEn

        /// <summary>
        /// The first negative index decides the level. pagina &lt; 0 gives the sheet, then subZona1
        /// &lt; 0 the page, then linea &lt; 0 the sub-zone; otherwise it is the line.
        /// </summary>
        private SortedList obtenListaIDS(int pagina, int subZona1, int linea, bool crea) {

            SortedList listaIDS = null;

            if (pagina < 0) {
                listaIDS = this.dameHoja(crea);

            } else if (subZona1 < 0) {
                listaIDS = this.damePagina(pagina, crea);

            } else if (linea < 0) {
                listaIDS = this.dameSubZona1(pagina, subZona1, crea);

            } else {
                listaIDS = this.dameLinea(pagina, subZona1, linea, crea);
            }

            return listaIDS;
        }//obtenListaIDS


        public int CantidadPaginas() {
            // Slot 0 is the sheet, so this counts page slots, including pages created as padding.
            // Writing only page 2 gives 3, and an object with nothing stored returns -1.
            return (documentos.Count - 1);
        }

        public int CantidadSubZona1(int pagina) {

            int cant = 0;

            if (pagina >= 0) {
                ArrayList lista = this.dameArrayListEn(pagina, -1);
                if (lista != null) {
                    // Slot 0 holds the page's own values and is not counted; a missing page, or
                    // one with no sub-zone, gives 0.
                    cant = lista.Count - 1;
                }
            }

            return cant;
        }//CantidadSubZona1

        public int CantidadLineas(int pagina, int subZona1) {

            int cant = 0;

            if (pagina >= 0 && subZona1 >= 0) {
                ArrayList lista = this.dameArrayListEn(pagina, subZona1);
                if (lista != null) {
                    cant = lista.Count - 1;
                }
            }

            return cant;
        }//CantidadLineas

        public int CantidadIds() {
            int cant = 0;
            SortedList lista = dameHoja(false);
            if (lista != null) {
                cant = lista.Count;
            }
            return cant;
        }//CantidadIds

        public int CantidadIds(int pagina) {
            int cant = 0;
            SortedList lista = damePagina(pagina, false);
            if (lista != null) {
                cant = lista.Count;
            }
            return cant;
        }//CantidadIds

        public int CantidadIds(int pagina, int subZona1) {
            int cant = 0;
            SortedList lista = dameSubZona1(pagina, subZona1, false);
            if (lista != null) {
                cant = lista.Count;
            }
            return cant;
        }//CantidadIds

        public int CantidadIds(int pagina, int subZona1, int linea) {
            int cant = 0;
            SortedList lista = dameLinea(pagina, subZona1, linea, false);
            if (lista != null) {
                cant = lista.Count;
            }
            return cant;
        }//CantidadIds



        /// <summary>
        /// Pads lista up to index ultimo and leaves existing slots as they are. Slot 0 and every
        /// slot on the last level get a SortedList; other slots get an ArrayList for the next level
        /// down.
        /// </summary>
        private void creaObjetos(ref ArrayList lista, int ultimo, bool esUltimoNivel) {

            bool okCreados = (lista.Count > ultimo);

            if (!okCreados) {
                for (int i = lista.Count; i <= ultimo; i++) {
                    if (i==0 || esUltimoNivel) {

                        lista.Add(new SortedList());

                    } else {

                        lista.Add(new ArrayList());
                    }
                }

            }
        }//creaObjetos

        private void creaObjetosEnDocumentos(int pagina, int subZona1, int linea) {

            ArrayList paginasSubZona1 = null;

            // pagina -1 gives slot 0, so a sheet write creates only the sheet list.
            int posPag = pagina + 1; //El 0 es la SortedLis para la hoja.
            if (posPag >= 0) {

                ArrayList lista = documentos;

                this.creaObjetos(ref lista, posPag, false);
                if (posPag >= 1) {
                    paginasSubZona1 = (ArrayList)lista[posPag];
                }                       
            }

            ArrayList listaSubZona1 = null;

            int posSubZona1 = subZona1 + 1; //El 0 son las cab. de la pag.
            // A line write with a sub-zone below -1 is clamped to slot 0, which still creates the
            // page's own list.
            if (linea >= 0 && posSubZona1 < 0) {
                posSubZona1 = 0;
            }

            if (posPag >= 1 && posSubZona1 >= 0) {
                ArrayList lista = paginasSubZona1;

                this.creaObjetos(ref lista, posSubZona1, false);

                if (posSubZona1 >= 1) {
                    listaSubZona1 = (ArrayList)lista[posSubZona1];
                }
            }

            // Lines are created only under a real sub-zone slot (1 or above); linea -1 creates
            // just the sub-zone's own slot 0.
            int posLinea = linea + 1; //El 0 son las cab. de la subZona1.
            if (posPag >= 1 && posSubZona1 >= 1 && posLinea >= 0) {

                ArrayList lista = listaSubZona1;
                this.creaObjetos(ref lista, posLinea, true);
            }            

        }//creaObjetosEnDocumentos


        /// <summary>
        /// When crea is false the indices are checked against list sizes, so a missing page or
        /// line returns null.
        /// </summary>
        private SortedList dameSortedListEn(int pagina, int subZona1, int linea, bool crea) {

            SortedList lista = null;

            if (crea) {
                this.creaObjetosEnDocumentos(pagina, subZona1, linea);
            }

            // pagina -1 is the only way to reach the sheet; other negative values return null.
            if (pagina == -1) {
                if (documentos.Count > 0) {
                    lista = (SortedList)documentos[0];
                }
            
            } else if (pagina >= 0 && pagina + 1 < documentos.Count) {
                ArrayList paginasSubZona1 = (ArrayList)documentos[pagina + 1]; //El 0 es la SortedLis para la hoja.
                if (subZona1 == -1) {
                    if (paginasSubZona1.Count > 0) {
                        lista = (SortedList)paginasSubZona1[0];
                    }

                } else if (subZona1 >= 0 && subZona1 + 1 < paginasSubZona1.Count) {
                    ArrayList paginaConSubZona1 = (ArrayList)paginasSubZona1[subZona1 + 1]; //El 0 son las cab. de la pag.
                    // linea -1 maps to slot 0, the sub-zone's own values.
                    if (linea >= -1 && linea + 1 < paginaConSubZona1.Count) {
                        lista = (SortedList)paginaConSubZona1[linea + 1]; //El 0 son las cab. de la subZona1.
                    }
                }
            }

            return lista;
        }//dameSortedListEn

        /// <summary>
        /// Returns a page's list of sub-zone slots, or a sub-zone's list of line slots. It returns
        /// documentos itself for pagina -1, and null for a page holding only its own values.
        /// </summary>
        private ArrayList dameArrayListEn(int pagina, int subZona1) {

            ArrayList lista = null;

            if (documentos != null) {
                if (pagina == -1) {
                    lista = documentos;
                } else if (pagina >= 0) {
                    int tamano = documentos.Count;
                    int posPagina = pagina + 1;
                    if (posPagina < tamano) {
                        ArrayList paginasSubZona1 = (ArrayList)documentos[posPagina]; //El 0 es la SortedLis para la hoja.
                        if (paginasSubZona1.Count > 1) {
                            if (subZona1 >= 0) {
                                lista = (ArrayList)paginasSubZona1[subZona1 + 1]; //El 0 son las cab. de la pag.
                            } else {
                                lista = paginasSubZona1;
                            }
                        }
                    }
                }
            }

            return lista;
        }//dameArrayListEn

        private SortedList dameHoja(bool crea) {

            SortedList lista = null;

            lista = this.dameSortedListEn(-1, -1, -1, crea);
            // A missing list is replaced by a new empty one that is not stored, so reads on
            // missing levels find no keys and counts give 0.
            if(lista==null) {
                lista = new SortedList();
            }

            return lista;
        }//dameHoja

        private SortedList damePagina(int pagina, bool crea) {
            SortedList lista = null;
            if (pagina >= 0) {
                lista = this.dameSortedListEn(pagina, -1, -1, crea);
            }
            if (lista == null) {
                lista = new SortedList();
            }
            return lista;
        }//damePagina

        private SortedList dameSubZona1(int pagina, int subZona1, bool crea) {
            SortedList lista = null;
            if (pagina >= 0 && subZona1 >= 0) {
                lista = this.dameSortedListEn(pagina, subZona1, -1, crea);
            }
            if (lista == null) {
                lista = new SortedList();
            }
            return lista;
        }//dameSubZona1

        private SortedList dameLinea(int pagina, int subZona1, int linea, bool crea) {
            SortedList lista = null;
            if (pagina >= 0 && subZona1 >= 0 && linea >= 0) {
                lista = this.dameSortedListEn(pagina, subZona1, linea, crea);
            }
            if (lista == null) {
                lista = new SortedList();
            }
            return lista;
        }//dameLinea

        //-----------------------------------------------------
        public void RellenaConFicha(Ficha rg) {
            this.RellenaConFicha(-1, -1, -1, rg);
        }

        public void RellenaConFicha(int pagina, Ficha rg) {
            this.RellenaConFicha(pagina, -1, -1, rg);
        }

        public void RellenaConFicha(int pagina, int linea, Ficha rg) {
            // Like the three-index indexer, this fills sub-zone 0.
            this.RellenaConFicha(pagina, 0, linea, rg);
        }

        /// <summary>
        /// Copies every field of rg into the chosen level under the key table.field, converted to
        /// text according to the field's type.
        /// </summary>
        public void RellenaConFicha(int pagina, int subZona1, int linea, Ficha rg) {
            // Casting to object compares by reference, bypassing any == operator defined for
            // Ficha; a null rg does nothing.
            if((object)rg!=null) {
                Fichero fic = rg.MiFichero;
                string tabla = fic.NombreTabla;
                int numCampos = rg.ListaCampos.Length;
                for(int i = 0; i < numCampos; i++) {
                    string campo = rg.ListaCampos[i];
                    string valor = "";
                    // Integer fields use Actual_Entero and the other numeric kinds use
                    // Actual_Decimal, both formatted with the current culture. Dates and times use
                    // FechaHora's local formats, booleans give "True" or "False", and text, memo
                    // and unlisted types use Actual_String.
                    switch(fic.ElCampo[campo].TipoZennerex) {
                        case ENUM_CampoTipo_DataBase.NUMERO: valor = rg.ElValor[campo].Actual_Decimal.ToString(); break; 
                        case ENUM_CampoTipo_DataBase.NUMERO_REAL: valor = rg.ElValor[campo].Actual_Decimal.ToString(); break; 
                    
                        case ENUM_CampoTipo_DataBase.NUMERO_ENTERO: valor = rg.ElValor[campo].Actual_Entero.ToString(); break; 
                        case ENUM_CampoTipo_DataBase.NUMERO_DECIMAL: valor = rg.ElValor[campo].Actual_Decimal.ToString(); break; 

                        case ENUM_CampoTipo_DataBase.FECHA: valor = FechaHora.FmtLocal_Fecha(rg.ElValor[campo].Actual_DateTime);
                            break;

                        case ENUM_CampoTipo_DataBase.HORA: valor = FechaHora.FmtLocal_Hora(rg.ElValor[campo].Actual_DateTime);
                            break;

                        case ENUM_CampoTipo_DataBase.FECHA_HORA: valor = FechaHora.FmtLocal_FechaHora(rg.ElValor[campo].Actual_DateTime); 
                            break;

                        case ENUM_CampoTipo_DataBase.BOOLEANO: valor = rg.ElValor[campo].Actual_Bool.ToString(); break; 


                        case ENUM_CampoTipo_DataBase.TEXTO: valor = rg.ElValor[campo].Actual_String; break; 
                        case ENUM_CampoTipo_DataBase.MEMO: valor = rg.ElValor[campo].Actual_String; break; 

                        default: valor = rg.ElValor[campo].Actual_String; break; 
                    }

                    // For table T, field F is stored under "T.F", so a second fill from the same
                    // table into the same level overwrites the earlier value.
                    string ID = tabla + "." + campo;

                    this[pagina, subZona1, linea, ID] = valor;
                }
            }
        }//RellenaConFicha







    }
}
