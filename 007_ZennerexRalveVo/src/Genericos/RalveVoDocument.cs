/*
 * A PrintDocument that runs a whole print job for a subclass. Imprime builds page settings from
 * defaults plus an optional key list, shows a page setup dialog, then shows a preview dialog or
 * prints directly. The bien flag gates every step, and cancelling the setup dialog sets it to
 * false. During the job, OnBeginPrint picks the printer (skipped for preview), OnPrintPage counts
 * pages and calls the overridable imprimePagina, and OnEndPrint marks the job finished.
 * esPorVistaPrevia must be set before printing starts, because it decides whether the printer
 * dialog appears and whether a chosen page range applies.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Collections;
using Zennerex.SelreRix;

namespace Zennerex.RalveVo.Genericos {
    class RalveVoDocument: PrintDocument {

        /// <summary>
        /// Set false when the page setup dialog is cancelled; while false, each later step does
        /// nothing or cancels the job.
        /// </summary>
        private bool bien;
        protected bool Bien {
            get { return bien; }
            set { bien = value; }
        }
        
        /// <summary>
        /// True once the last page is done or the job is cancelled; OnPrintPage draws nothing while
        /// it is set.
        /// </summary>
        private bool terminadaImpresion;
        protected bool TerminadaImpresion {
            get { return terminadaImpresion; }
            set { terminadaImpresion = value; }
        }

        /// <summary>
        /// Number of the page being drawn. OnBeginPrint sets it one below the first page, and
        /// OnPrintPage increments it before drawing.
        /// </summary>
        private int pagActual;
        protected int PagActual {
            get { return pagActual; }
        }

        /// <summary>
        /// True from showing the preview dialog until that job ends; it suppresses the printer
        /// dialog and any page range.
        /// </summary>
        private bool esPorVistaPrevia;

        private String tema;

        private PageSettings misParametrosPagina;

        /// <summary>
        /// Optional settings under the keys "TamañoPagina", "Copias", "OrientacionHorizontal" and
        /// "Margen"; it may be null.
        /// </summary>
        private SortedList miConfigDefImpresora;

        public RalveVoDocument() {
            bien = true;
            terminadaImpresion = false;
            esPorVistaPrevia = false;
            pagActual = 0;
            tema = "";
            misParametrosPagina = null;
            miConfigDefImpresora = new SortedList();
        }


        /// <summary>
        /// Same as the four-argument overload with no settings list, so page setup comes only from
        /// defConfigPagina and the dialogs.
        /// </summary>
        public virtual void Imprime(string elTema, 
                                    PageSettings defConfigPagina,
                                    bool siMuestraPrevia) {
            Imprime(elTema,
                    defConfigPagina,
                    siMuestraPrevia, 
                    null);
        }

        /// <summary>
        /// The order matters. The page settings are built and assigned to DefaultPageSettings
        /// before the setup dialog receives them, and printing starts only if that dialog returned
        /// OK.
        /// </summary>
        public virtual void Imprime( string elTema, 
                                     PageSettings defConfigPagina, 
                                     bool siMuestraPrevia,
                                     SortedList configDefImpresora) {

            tema = elTema;
            miConfigDefImpresora = configDefImpresora;
            inicializaParametrosPagina(defConfigPagina);

            this.DocumentName = tema;
            this.DefaultPageSettings = misParametrosPagina;

            if (bien) {
                configuraPagina();
            }

            // Checked again because configuraPagina sets bien from the dialog result.
            if ( bien ) {
                if (siMuestraPrevia) {
                    imprimirVia_ConVistaPrevia();
                } else {
                    imprimirVia_SinVistaPrevia();
                }
            }
        }

        private void inicializaParametrosPagina(PageSettings defConfigPagina) {

            misParametrosPagina = defConfigPagina;
            // With no defaults passed, a new PageSettings for the default printer is used.
            if (misParametrosPagina == null ) {
                misParametrosPagina = new PageSettings();
            }


            System.Drawing.Printing.PaperSize tamañoPagina = dame_TamañoPagina();
            if(tamañoPagina!=null) {
                misParametrosPagina.PaperSize = tamañoPagina;
            }

            // Only a true value is applied, so a false entry never turns off landscape in settings
            // that were passed in as landscape.
            bool enHorizontal = dame_EnHorizontal();
            if(enHorizontal) {
                misParametrosPagina.Landscape = enHorizontal;
            }

            // Stored margins are millimetres and PageSettings uses hundredths of an inch, so each
            // value is converted; 25 becomes 98. A negative value leaves that margin unchanged.
            Zennerex.RalveVo.Xml.ZTypeMargen m = dame_Margenes();
            if(m!=null) {
                if(m.Izquierdo >=0) {
                    misParametrosPagina.Margins.Left = Convertir.AInt(Numero.Conviente_milimetros_a_milipulgada(m.Izquierdo),false);
                }
                if(m.Derecho >=0) {
                    misParametrosPagina.Margins.Right = Convertir.AInt(Numero.Conviente_milimetros_a_milipulgada(m.Derecho),false);
                }
                if(m.Superior >=0) {
                    misParametrosPagina.Margins.Top = Convertir.AInt(Numero.Conviente_milimetros_a_milipulgada(m.Superior),false);
                }
                if(m.Inferior >=0) {
                    misParametrosPagina.Margins.Bottom = Convertir.AInt(Numero.Conviente_milimetros_a_milipulgada(m.Inferior),false);
                }
            }
        }//inicializaParametrosPagina

        private PaperSize dame_TamañoPagina() {

            PaperSize tp = null;

            if (miConfigDefImpresora!=null && miConfigDefImpresora.Count>=1) {
                int pos = miConfigDefImpresora.IndexOfKey("TamañoPagina");
                if (pos>=0) {
                    string nombrePapel = Convertir.AString(miConfigDefImpresora.GetByIndex(pos),false);
                    if(nombrePapel.Trim()!="") {
                        try {
                            PrinterSettings.PaperSizeCollection colPapeles = misParametrosPagina.PrinterSettings.PaperSizes;
                            int tamaño = colPapeles.Count;
                            for(int i=0; i<tamaño; i++) {
                                // Paper names compare case-insensitively. The tp == null test
                                // keeps the first match if the printer lists the same name twice.
                                if (tp==null && colPapeles[i].PaperName.ToUpper()==nombrePapel.ToUpper()) {
                                    tp = colPapeles[i];
                                }
                            }
                        } catch (Exception ex) {
                            // A failure reading the printer's paper list is shown to the user and
                            // leaves tp null, so the paper size stays as it was.
                            Depurar.muestraMensajeExcepcion(ex,"RalveVoDocument.dame_TamañoPagina","TamañoPagina=" + nombrePapel);
                        }
                    }
                }
            }
            return tp;
        }//dame_TamañoPagina

        private short dame_Copias() {

            // 0 means not set; seleccionaImpresora applies only a count of 1 or more.
            short valor = 0;

            if (miConfigDefImpresora != null && miConfigDefImpresora.Count >= 1) {

                int pos = miConfigDefImpresora.IndexOfKey("Copias");

                if (pos >= 0) {
                    valor = Convertir.AShort(miConfigDefImpresora.GetByIndex(pos), false);
                }
            }

            return valor;
        }//dame_Copias


        private bool dame_EnHorizontal() {
            
            bool enHorizontal = false;

            if (miConfigDefImpresora != null && miConfigDefImpresora.Count >= 1) {

                int pos = miConfigDefImpresora.IndexOfKey("OrientacionHorizontal");

                if (pos >= 0) {
                    enHorizontal = Convertir.ABooleano(miConfigDefImpresora.GetByIndex(pos), false);
                }
            }

            return enHorizontal;
        }//dame_EnHorizontal

        private Zennerex.RalveVo.Xml.ZTypeMargen dame_Margenes() {

            Zennerex.RalveVo.Xml.ZTypeMargen m = null;

            if (miConfigDefImpresora != null && miConfigDefImpresora.Count >= 1) {

                int pos = miConfigDefImpresora.IndexOfKey("Margen");

                if (pos >= 0) {
                    // The stored value must be a ZTypeMargen; any other type throws
                    // InvalidCastException here.
                    m = (Zennerex.RalveVo.Xml.ZTypeMargen)miConfigDefImpresora.GetByIndex(pos);
                }
            }

            return m;
        }//dame_Margenes




        private void configuraPagina() {
            try {

                PageSetupDialog configPagina = new PageSetupDialog();

                configPagina.Reset();
                configPagina.AllowPrinter = false;
                configPagina.AllowMargins = true;
                configPagina.AllowOrientation = true;
                configPagina.AllowPaper = true;
                configPagina.PageSettings = misParametrosPagina;
                configPagina.Document = this;

                // Cancel sets bien false and stops the job. An exception leaves bien as it was, so
                // printing still goes ahead after the error message.
                bien = (configPagina.ShowDialog() == DialogResult.OK);

            } catch (Exception ex) {
                Depurar.muestraMensajeError("Imposible configurar impresión. (RalveVoDocument.configuraImpresion. Tema=" + tema + ")", ex);
            }
        }//configuraPagina


        private bool seleccionaImpresora() {

            bool seleccionado = false;

            try {

                PrintDialog selImpresora = new PrintDialog();

                selImpresora.UseEXDialog  = true;
                selImpresora.AllowPrintToFile  = true;
                selImpresora.AllowSelection  = false;
                // AllowSomePages lets the user pick a From/To range, which ControladoPaginaIniFin
                // and OnPrintPage then enforce.
                selImpresora.AllowSomePages = true;
                selImpresora.AllowCurrentPage  = false;

                selImpresora.Document = this;

                short copias = dame_Copias();
                if (copias >= 1) {
                    selImpresora.PrinterSettings.Copies = copias;
                }

                // Cancel or an exception returns false, and OnBeginPrint then cancels the job.
                seleccionado = ( selImpresora.ShowDialog() == DialogResult.OK );

            } catch (Exception ex) {
                Depurar.muestraMensajeError("Imposible seleccionar impresora. (RalveVoDocument.seleccionaImpresora. Tema=" + tema + ")", ex);
            }

            return seleccionado;
        }//seleccionaImpresora



        private void imprimirVia_ConVistaPrevia() {

            if (bien) {
                try {
                    // Set before ShowDialog because the preview renders the document, which raises
                    // OnBeginPrint, and there the flag skips the printer dialog.
                    esPorVistaPrevia = true;

                    PrintPreviewDialog vpImpresora = new PrintPreviewDialog();

                    vpImpresora.UseAntiAlias = true;
                    vpImpresora.ShowIcon = true;
                    vpImpresora.Document = this;

                    vpImpresora.ShowDialog();

                } catch (System.ComponentModel.Win32Exception ex) {
                    Depurar.muestraMensajeError("No puedo imprimir el documento. Compruebe la impresora. (RalveVoDocument.imprimirVia_ConVistaPrevia. Tema=" + tema + ")", ex);
                } catch (Exception ex) {
                    Depurar.muestraMensajeError("No puedo mostar la vista previa. (RalveVoDocument.imprimirVia_ConVistaPrevia. Tema=" + tema + ")", ex);
                }
            }
        }//imprimirVia_ConVistaPrevia

        private void imprimirVia_SinVistaPrevia() {
            if (bien) {
                try {
                    // Print runs OnBeginPrint, OnPrintPage and OnEndPrint before it returns, so
                    // the printer dialog appears from inside this call.
                    esPorVistaPrevia = false;
                    this.Print();
                } catch (System.ComponentModel.Win32Exception ex) {
                    Depurar.muestraMensajeError("No puedo imprimir el documento. Compruebe la impresora. (RalveVoDocument.imprimirVia_SinVistaPrevia. Tema=" + tema + ")", ex);
                } catch (Exception ex) {
                    Depurar.muestraMensajeError("No puedo mostar la vista previa. (RalveVoDocument.imprimirVia_SinVistaPrevia. Tema=" + tema + ")", ex);
                }
            }
        }//imprimirVia_SinVistaPrevia




        /// <summary>
        /// Public so a subclass or event handler can stop the job; it also clears the preview flag.
        /// </summary>
        public void CancelaImpresion(PrintEventArgs ev) {
            TerminadaImpresion = true;
            esPorVistaPrevia = false;
            ev.Cancel = true;
        }//CancelaImpresion

        /// <summary>
        /// The page overload also sets HasMorePages to false along with Cancel.
        /// </summary>
        public void CancelaImpresion(PrintPageEventArgs ev) {
            TerminadaImpresion = true;
            esPorVistaPrevia = false;
            ev.HasMorePages = false;
            ev.Cancel = true;
        }//CancelaImpresion



        /// <summary>
        /// Hook for subclasses, called once after a successful printer choice and before the first
        /// page.
        /// </summary>
        protected virtual void imprimeComienza(PrintEventArgs ev) {
        }//imprimeComienza

        protected virtual void imprimeFinaliza(PrintEventArgs ev) {
        }//imprimeFinaliza

        /// <summary>
        /// Hook that draws the page numbered PagActual. It must set ev.HasMorePages to true to get
        /// another page, since OnPrintPage only ever sets it to false.
        /// </summary>
        protected virtual void imprimePagina(PrintPageEventArgs ev) {
        }//imprimePagina

        protected override void OnBeginPrint(PrintEventArgs ev) {

            bool okImpresora = false;
            TerminadaImpresion = false;

            if (bien) {
                if (esPorVistaPrevia) {
                    okImpresora = true;
                } else {
                    okImpresora = seleccionaImpresora();
                }
            }
            // Starting one below the first page lets OnPrintPage increment before drawing. A range
            // of 3 to 5 starts the counter at 2, so the first page drawn is 3; with no range it
            // starts at 0.
            pagActual = PaginaInicial - 1;

            // Cancelling here skips base.OnBeginPrint and imprimeComienza, so BeginPrint handlers
            // do not run.
            if (!bien) {
                CancelaImpresion(ev);
            } else if (!okImpresora) {
                CancelaImpresion(ev);
            } else {
                base.OnBeginPrint(ev);
                imprimeComienza(ev);
            }

            Sistema.ConsumeEventos();

        }//OnBeginPrint

        /// <summary>
        /// Runs after a cancel too, and in both branches clears the preview flag and marks the job
        /// finished.
        /// </summary>
        protected override void OnEndPrint(PrintEventArgs ev) {
            if (!bien) {
                CancelaImpresion(ev);
            } else {
                base.OnEndPrint(ev);
                imprimeFinaliza(ev);
            }
            esPorVistaPrevia = false;
            TerminadaImpresion = true;

            Sistema.ConsumeEventos();
        }//OnEndPrint

        protected override void OnPrintPage(PrintPageEventArgs ev) {

            // Incremented first, so every range check below sees the number of the page about to
            // be drawn.
            pagActual++;

            if (!bien) {
                CancelaImpresion(ev);
               
            } else if (!ImprimirEstaPagina) {
                // A page outside the range cancels the whole job, not just that one page.
                CancelaImpresion(ev);

            } else {
                if (!TerminadaImpresion) {

                    base.OnPrintPage(ev);

                    imprimePagina(ev);

                    bool tieneMasPaginas = true;
                    // With no page range, PaginaFinal is int.MaxValue, so the job ends only when
                    // imprimePagina leaves HasMorePages false.
                    if (this.PagActual >= this.PaginaFinal) {
                        tieneMasPaginas = false;
                    }

                    if (!tieneMasPaginas) {
                        TerminadaImpresion = true;
                        ev.HasMorePages = false;
                    }
                }
            }

            Sistema.ConsumeEventos();
        }//OnPrintPage

        /// <summary>
        /// True for every page unless a From/To range is in force; then the page must lie inside
        /// it, both ends included.
        /// </summary>
        protected bool ImprimirEstaPagina {
            get {

                bool si = true;

                if (ControladoPaginaIniFin) {

                    int paginaIni = this.PaginaInicial;
                    int paginaFin = this.PaginaFinal;
                    int pagActual = this.PagActual;

                    if ((paginaIni <= pagActual) && (pagActual <= paginaFin)) {
                        si = true;
                    } else {
                        si = false;
                    }
                }
                return si;
            }
        }

        /// <summary>
        /// 1 unless the user chose some pages in the printer dialog, in which case it is the
        /// dialog's FromPage.
        /// </summary>
        protected int PaginaInicial {
            get {
                int paginaIni = 1;
                if (ControladoPaginaIniFin) {
                    paginaIni = this.PrinterSettings.FromPage;
                }
                return paginaIni;
            }
        }

        protected int PaginaFinal {
            get {
                int paginaFin = int.MaxValue;
                if (ControladoPaginaIniFin) {
                    paginaFin = this.PrinterSettings.ToPage;
                }
                return paginaFin;
            }
        }

        /// <summary>
        /// A range applies only to real printing with PrintRange set to SomePages; no page range
        /// applies during preview.
        /// </summary>
        protected bool ControladoPaginaIniFin {
            get {
                bool controlado = false;
                if (!esPorVistaPrevia) {
                    if (this.PrinterSettings.PrintRange == PrintRange.SomePages) {
                        controlado = true;
                    }
                }
                return controlado;
            }
        }


    }
}
