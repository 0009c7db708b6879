/*
 * Fills RTF templates from a student record, shows RTF in the print preview, opens and prints a
 * Word document, and opens a PDF both with an external reader and in the embedded viewer. The
 * student comes from the shared BaseImpresos database. Usuario accepts the dialogs opened on this
 * thread and keeps the preview pages. Temporal puts each test file in its own fresh folder, so
 * tests never share files.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Zennerex.ObveMex;
using Zennerex.RenbeTro.Clases;
using Zennerex.RenbeTro.Formularios.ZennerexPdf;
using Zennerex.Tests.RalveVo;

namespace Zennerex.Tests.RenbeTro
{
    /// <summary>Plantillas RTF rellenas de una ficha y su vista previa, documentos de Word y PDF.</summary>
    [Collection("Impresos")]
    public class RenbeTroTests
    {
        private readonly BaseImpresos bd;
        public RenbeTroTests(BaseImpresos bd) { this.bd = bd; }

        /// <summary>
        /// Returns the full path of the written file; its folder is new for each call and is not
        /// deleted afterwards.
        /// </summary>
        private static string Temporal(string nombre, string contenido)
        {
            string carpeta = Path.Combine(Path.GetTempPath(), "zennerex_renbetro_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(carpeta);
            string ruta = Path.Combine(carpeta, nombre);
            File.WriteAllText(ruta, contenido);
            return ruta;
        }

        [Fact]
        public void SustituyeSegunRg_RellenaLaPlantillaConCadaTipoDeCampo()
        {
            CultureInfo antes = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES");
            try
            {
                // One <<table.field>> placeholder for each column type, plus one for a Wrk
                // variable and one for a table that is not the record's.
                string plantilla = @"{\rtf1 <<imp_alumnos.nombre>>|<<imp_alumnos.importe>>|<<imp_alumnos.nota>>|<<imp_alumnos.clases>>|" +
                    @"<<imp_alumnos.activo>>|<<imp_alumnos.alta>>|<<imp_alumnos.nacido>>|<<Wrk.Fecha.Dia>>|<<otra.nombre>>\par}";
                // SustituyeSegunRg fills only the record's own fields; the Wrk placeholder is
                // filled by the next call.
                string texto = SustituyeMetadatos.SustituyeSegunRg(plantilla, bd.Alumno());
                texto = SustituyeMetadatos.SustituyeVariable_Texto(texto, "Wrk", "Fecha.Dia", "14");
                // Under es-ES numbers get thousands separators and true becomes Si. The
                // placeholder for the other table is left exactly as written.
                Assert.Equal(@"{\rtf1 Ana Pérez|1.234,40|7,25|1.234|Si|29/02/2024 17:45:10|01/03/2000|14|<<otra.nombre>>\par}", texto);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = antes;
            }
        }

        [Fact]
        public void MuestraVistaPrevia_UnRtfLargoOcupaVariasPaginasYCadaRtfEmpiezaPagina()
        {
            StringBuilder largo = new StringBuilder(@"{\rtf1\ansi ");
            // 200 lines make the text too long for one page, so the preview must split it.
            for (int i = 1; i <= 200; i++) largo.Append("Linea " + i + @" del recibo del alumno\par ");
            largo.Append("}");
            string corto = @"{\rtf1\ansi Contrato\par}";

            using (Usuario usuario = new Usuario())
            {
                Assert.True(MiImprimirRtf.MuestraVistaPrevia(largo.ToString()));
                Assert.Empty(usuario.Mensajes);
                Assert.Equal(new[] { "Page Setup", "Vista previa" }, usuario.Dialogos);
                // Usuario clears its page list on every preview, so this count belongs to the long
                // RTF alone.
                int paginasLargo = usuario.Paginas.Count;
                Assert.True(paginasLargo >= 2);

                // Two RTFs in one preview: the short one starts on a new page, which gives exactly
                // one page more than the long text alone.
                Assert.True(MiImprimirRtf.MuestraVistaPrevia(new ArrayList { largo.ToString(), corto }));
                Assert.Equal(paginasLargo + 1, usuario.Paginas.Count);
            }
        }

        [Fact]
        public void OfficeWord_MuestraEImprimeElDocumento()
        {
            string doc = Temporal("Oferta.doc", "oferta");
            using (Usuario usuario = new Usuario())
            {
                using (OfficeWord word = new OfficeWord())
                {
                    // Showing the document makes Word visible, opens the file and prints nothing.
                    Assert.True(word.DocumentoMuestra("ofertas.Ruta", doc, true));
                    Assert.True(word.MiWordApp.Visible);
                    Assert.Equal(doc, word.MiWordApp.ActiveDocument.FullName);
                    Assert.Equal(0, word.MiWordApp.ActiveDocument.Impresiones);
                }
                using (OfficeWord word = new OfficeWord())
                {
                    // Printing opens the Print dialog, which Usuario accepts, keeps Word hidden
                    // and prints once on the Zennerex queue.
                    Assert.True(word.DocumentoImprime("ofertas.Ruta", doc, true));
                    Assert.Equal(new[] { "Print" }, usuario.Dialogos);
                    Assert.False(word.MiWordApp.Visible);
                    Assert.Equal("Zennerex", word.MiWordApp.ActivePrinter);
                    Assert.Equal(doc, word.MiWordApp.ActiveDocument.FullName);
                    Assert.Equal(1, word.MiWordApp.ActiveDocument.Impresiones);
                }
                using (OfficeWord word = new OfficeWord())
                {
                    // The result is not checked; with a missing file no document becomes active.
                    word.DocumentoMuestra("ofertas.Ruta", doc + ".no", true);
                    Assert.Null(word.MiWordApp.ActiveDocument);
                }
            }
        }

        [Fact]
        public void MiPdf_MuestraElDocumentoConElLectorDelSistema()
        {
            // En Linux MiPdf abre el pdf con "acroread"; aquí un acroread que apunta lo que le piden abrir.
            string pdf = Temporal("Autorizacion.pdf", "%PDF-1.4\n%%EOF\n");
            string bin = Path.GetDirectoryName(pdf);
            string apunte = Path.Combine(bin, "abierto.txt");
            File.WriteAllText(Path.Combine(bin, "acroread"), "#!/bin/sh\necho \"$1\" > '" + apunte + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "acroread")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // The script's folder goes first in PATH so it is found before any other acroread; the
            // old PATH is restored in finally.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                using (Usuario usuario = new Usuario())
                {
                    Assert.True(MiPdf.MuestraDocumento(bin, "Autorizacion.pdf", "", -1));
                    // The reader runs as a separate process, so the test waits up to 50 × 100 ms =
                    // 5 s for its note to appear.
                    for (int i = 0; i < 50 && !File.Exists(apunte); i++) Thread.Sleep(100);
                    Assert.Equal(pdf, File.ReadAllText(apunte).Trim());

                    // A file that is not in the folder makes MuestraDocumento return false.
                    Assert.False(MiPdf.MuestraDocumento(bin, "NoExiste.pdf", "", -1));
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Fact]
        public void VisorReader_CargaElPdfEnElVisor()
        {
            string pdf = Temporal("Autorizacion.pdf", "%PDF-1.4\n%%EOF\n");
            using (VisorReader visor = new VisorReader())
            {
                visor.Muestrame(-1);
                Assert.True(visor.CargaDocumento(pdf, ""));
                // The viewer control can be nested inside other controls, so Controles searches
                // the whole tree, and exactly one such control must exist.
                AxAcroPDFLib.AxAcroPDF ctrl = Controles(visor).OfType<AxAcroPDFLib.AxAcroPDF>().Single();
                Assert.Equal(pdf, ctrl.src);
                Assert.False(visor.CargaDocumento(pdf + ".no", ""));
                visor.Close();
                Assert.True(visor.Destruido);
            }
        }

        /// <summary>
        /// Walks depth first and yields each child before that child's own descendants, recursing
        /// to any depth.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> Controles(Control padre)
        {
            foreach (Control c in padre.Controls)
            {
                yield return c;
                foreach (Control h in Controles(c)) yield return h;
            }
        }
    }
}
