/*
 * Checks the student form's VisualZennerex tab under a fixture with that integration switched on.
 * The test hands the scenario name to the fixture's Ejecuta, which runs
 * Escenarios.Alumno_VisualZennerex. That scenario seeds family tables in the zennerex and mistest
 * databases, then opens student 1 and checks the family grid. It marks one family and saves,
 * checks the vautoges tables, then unmarks it and saves again.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Zennerex.AutoZennerex.Clases;
using Zennerex.AutoZennerex.Formulario.Alumno;

namespace Zennerex.Tests.AutoZennerex
{
    /// <summary>La pestaña VisualZennerex de la ficha del alumno, con su integración puesta.</summary>
    public class AlumnoVisualTests : IClassFixture<ProgramaConVisualZennerex>
    {
        private readonly ProgramaConVisualZennerex programa;

        public AlumnoVisualTests(ProgramaConVisualZennerex programa)
        {
            this.programa = programa;
        }

        [Fact]
        public void VisualZennerex_FamiliasDeTestDelAlumno()
        {
            // nameof keeps the scenario name checked at compile time, so renaming the scenario
            // cannot leave a stale string here.
            programa.Ejecuta(nameof(Escenarios.Alumno_VisualZennerex));
        }
    }

    public static partial class Escenarios
    {
        /// <summary>
        /// Con la integración puesta (sus dos claves en MYSQL), el arranque abre
        /// las bases de datos de VisualZennerex: la pestaña enseña las familias visibles de zennerex (más las tres fijas)
        /// y las de mistest; al grabar, el alumno queda en vautoges con las familias marcadas o, sin ninguna, con todas.
        /// </summary>
        public static void Alumno_VisualZennerex()
        {
            Alu.Prepara();
            Alu.Alumno();
            // The expected grid below lists 1002 even though it is hidden, and leaves out 1500
            // even though it is visible, so this seed exercises that filter both ways.
            Alu.Sql("INSERT INTO " + Programa.Prefijo + "zennerex.FamiliaTest (codigo, nombre, visible) VALUES "
                + "(1, 'Señales', -1), (2, 'Normas', -1), (3, 'Oculta', 0), (1002, 'Motos', 0), (1500, 'Otra', -1);");
            Alu.Sql("INSERT INTO " + Programa.Prefijo + "mistest.FamiliaTest (codigo, nombre, visible) VALUES (7, 'Mis test', -1), (8, 'Oculta', 0);");
            Assert.Equal(Programa.Prefijo + "mistest", Comunes.DbConexion_VisualZennerex_MisTest.MisParametros_DataBase);
            string vautoges = Programa.Prefijo + "vautoges.";
            enFormulario("Alumnos", f =>
            {
                FrFicha fr = (FrFicha)f;
                Assert.Contains("tabPageVisualZennerex", control<TabControl>(fr, "tabDatos").TabPages.Cast<TabPage>().Select(p => p.Name));
                Alu.Codigos(fr, "1");
                DataTable familias = ((DataSet)control<DataGrid>(fr, "visualZennerex_gridFamilias").DataSource).Tables[0];
                // The zennerex rows come ordered by name, then the mistest row, and every activo
                // column starts False.
                Assert.Equal("1002|Motos|False;2|Normas|False;1|Señales|False;7|Mis test|False",
                    string.Join(";", familias.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray))));
                // Row 1 is family 2 (Normas), so only code 2 should be stored.
                familias.Rows[1]["activo"] = true;
                pon(fr, "visualZennerex_mensaje", "Repasar señales");
                fr.TFic_BtAceptar_HazClick();
                Assert.Equal("12345678Z|Repasar señales|Gil , Eva|10", lineas("SELECT dni, mensaje, nombre, version FROM " + vautoges + "alumno"));
                Assert.Equal("2", lineas("SELECT familia_cod FROM " + vautoges + "alumno_familias"));

                Alu.Codigos(fr, "1");
                Assert.Equal("Repasar señales", control<Control>(fr, "visualZennerex_mensaje").Text);
                familias = ((DataSet)control<DataGrid>(fr, "visualZennerex_gridFamilias").DataSource).Tables[0];
                // On reload only the second row is marked again, which shows the saved choice is
                // read back.
                Assert.Equal("False|True|False|False", string.Join("|", familias.Rows.Cast<DataRow>().Select(r => r["activo"])));
                familias.Rows[1]["activo"] = false;
                fr.TFic_BtAceptar_HazClick();
                // Saving a second time keeps a single alumno row rather than adding one.
                Assert.Equal(1, Alu.Cuenta(vautoges + "alumno"));
                // With no family marked, the save stores all four grid codes.
                Assert.Equal("1;2;7;1002", lineas("SELECT familia_cod FROM " + vautoges + "alumno_familias ORDER BY familia_cod"));
            });
        }
    }
}
