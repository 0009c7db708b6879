/*
 * Prints a student record through an XML layout into the print preview and checks the filled
 * values, the page margins, the dialogs shown and where the footer rule lands on each page. The
 * layout is written to a fresh temporary folder. The data comes from the shared BaseImpresos
 * database. Usuario answers the dialogs and keeps the preview pages while ImprimirSegunXml runs.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Drawing.Printing;
using Xunit;
using Zennerex.ObveMex;
using Zennerex.RalveVo.Xml;

namespace Zennerex.Tests.RalveVo
{
    /// <summary>Impresión según un formato XML, con la vista previa, como la piden las fichas del programa.</summary>
    [Collection("Impresos")]
    public class ImprimirXmlTests
    {
        // Cabecera de página de 15 mm, líneas de detalle de 10 mm y en el pie una raya que cierra la página.
        private const string Formato = @"<?xml version=""1.0"" encoding=""utf-8""?>
<Documento>
  <Impresora><Margen Izquierdo=""25"" Derecho=""25"" Superior=""25"" Inferior=""25""/></Impresora>
  <Hoja><Fuente Nombre=""DejaVu Sans"" Tamano=""10""/><Margen Izquierdo=""10"" Superior=""10""/></Hoja>
  <Cabecera AltoLinea=""15"">
    <Elemento ID=""imp_alumnos.nombre""><Posicion X=""0"" Y=""0""/><Valor>Alumno: %ID% (página %PAGINA%)</Valor></Elemento>
  </Cabecera>
  <Detalle AltoLinea=""10"">
    <Elemento ID=""concepto""><Posicion X=""0"" Y=""0"" Ancho=""120"" Alto=""8""/><Valor>%LINEA%. %ID%</Valor></Elemento>
  </Detalle>
  <Pie><Elemento Tipo=""Rectangulo""><Posicion X=""0"" Y=""0"" Ancho=""150"" Alto=""0"" Grosor=""3""/></Elemento></Pie>
</Documento>";

        /// <summary>
        /// Shared by every test in the Impresos collection, so both test classes work on the same
        /// database and table.
        /// </summary>
        private readonly BaseImpresos bd;
        public ImprimirXmlTests(BaseImpresos bd) { this.bd = bd; }

        [Fact]
        public void ImprimirSegunXml_RellenaConFichaYMuestraCadaPaginaEnLaVistaPrevia()
        {
            CultureInfo antes = Thread.CurrentThread.CurrentCulture;
            // The expected strings below use Spanish formats (comma for decimals, day/month/year);
            // the previous culture is put back in finally.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES");
            string carpeta = Path.Combine(Path.GetTempPath(), "zennerex_impresos_" + Guid.NewGuid().ToString("N"));
            // The layout must be at carpeta/Alumno/Clases.xml, because the print call receives the
            // folder, the subfolder and the file name separately.
            Directory.CreateDirectory(Path.Combine(carpeta, "Alumno"));
            File.WriteAllText(Path.Combine(carpeta, "Alumno", "Clases.xml"), Formato);
            try
            {
                Ficha alumno = bd.Alumno();
                DatosParaImprimirXml datos = new DatosParaImprimirXml();
                // Pages 0 and 1 both get the student's fields, which gives two pages; page 0 then
                // gets one detail line and page 1 gets three.
                datos.RellenaConFicha(0, alumno);
                datos.RellenaConFicha(1, alumno);
                datos[0, 0, "concepto"] = "Clase práctica";
                for (int i = 0; i < 3; i++) datos[1, i, "concepto"] = "Examen " + i;

                // Cada tipo de campo de la ficha, con el formato local.
                Assert.Equal("Ana Pérez", datos[1, "imp_alumnos.nombre"]);
                // No thousands separator here, while the RTF substitution in RenbeTroTests gives
                // 1.234,40 for the same value.
                Assert.Equal("1234,40", datos[0, "imp_alumnos.importe"]);
                Assert.Equal("7,25", datos[0, "imp_alumnos.nota"]);
                Assert.Equal("1234", datos[0, "imp_alumnos.clases"]);
                Assert.Equal("True", datos[0, "imp_alumnos.activo"]);
                Assert.Equal("29/02/2024 17:45:10", datos[0, "imp_alumnos.alta"]);
                Assert.Equal("01/03/2000", datos[0, "imp_alumnos.nacido"]);
                Assert.Equal(2, datos.CantidadPaginas());

                using (Usuario usuario = new Usuario())
                {
                    PageSettings pagina = new PageSettings();
                    // Afterwards pagina holds the layout's 25 mm printer margins in hundredths of
                    // an inch: 25 / 25.4 × 100 ≈ 98.4, checked as 98.
                    ImprimirXml.ImprimirSegunXml(carpeta, "Alumno", "Clases.xml", datos, "Clases", "", pagina, true, false);
                    // Los márgenes de la impresora del formato, en milímetros, pasan a centésimas de pulgada.
                    Assert.Equal(98, pagina.Margins.Top);

                    Assert.Empty(usuario.Mensajes);
                    // Usuario records the page setup dialog when it appears and the preview only
                    // once it has pages, so this order is fixed.
                    Assert.Equal(new[] { "Page Setup", "Vista previa" }, usuario.Dialogos);
                    Assert.Equal(2, usuario.Paginas.Count);
                    // La raya del pie baja con las líneas de cada página: 1 línea en la primera, 3 en la segunda.
                    double pie1 = Usuario.UltimaFilaDibujada(usuario.Paginas[0]);
                    double pie2 = Usuario.UltimaFilaDibujada(usuario.Paginas[1]);
                    // Expected footer row: 25.4 mm, plus the sheet's 10 mm top margin, the 15 mm
                    // header and page 0's single 10 mm detail line, allowing ±2 mm.
                    Assert.InRange(pie1, 25.4 + 10 + 15 + 10 - 2, 25.4 + 10 + 15 + 10 + 2);
                    // Page 1 has two more 10 mm detail lines than page 0, so its footer rule sits
                    // about 20 mm lower.
                    Assert.InRange(pie2 - pie1, 18, 22);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = antes;
                Directory.Delete(carpeta, true);
            }
        }

        [Fact]
        public void ImprimirSegunXml_SinElFormato_NoImprime()
        {
            using (Usuario usuario = new Usuario())
            {
                // The layout file does not exist, so no dialog may open; Usuario would record any
                // dialog that did.
                ImprimirXml.ImprimirSegunXml(Path.GetTempPath(), "NoExiste.xml", new DatosParaImprimirXml(), "Nada", "", null, true, false);
                Assert.Empty(usuario.Dialogos);
            }
        }
    }
}
