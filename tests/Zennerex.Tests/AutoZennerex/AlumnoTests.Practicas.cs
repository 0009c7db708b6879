using System;
using System.Reflection;
using Xunit;
using Zennerex.AutoZennerex.Formulario.Alumno;
using Zennerex.CytaTia.CtrlBasicos;

namespace Zennerex.Tests.AutoZennerex
{
    /// <summary>Las prácticas y los trámites de tráfico de la ficha del alumno (issue 9).</summary>
    public class AlumnoPracticasTests : IClassFixture<Programa>
    {
        private readonly Programa programa;

        public AlumnoPracticasTests(Programa programa)
        {
            this.programa = programa;
        }

        [Fact]
        public void TramiteDgt_NoAptoConvocaOtraVezYAptoNo()
        {
            programa.Ejecuta(nameof(Escenarios.Alumno_TramiteApto));
        }
    }

    public static partial class Escenarios
    {
        /// <summary>
        /// La evaluación rápida de la pestaña Tráfico: un "2-No" en el examen práctico lo convoca otra vez (una línea
        /// más en la rejilla); un "1-Si" en la nueva no convoca más.
        /// </summary>
        public static void Alumno_TramiteApto()
        {
            Alu.Prepara();
            Alu.Alumno();
            Alu.Sql("INSERT INTO Alumnos_RequisitosTrafico (seccion, numMatricula, linea, codigo_TiposCarnets, codigo_ConceptosDeuda, tipoDgt, orden, numeroPresentacion, fechaRealizado, apto) "
                + "VALUES (1, 1, 1, 'B', 'PP', '4-Práctico', 4, 1, '2026-01-10', '');");
            enFormulario("Alumnos", f =>
            {
                FrFicha fr = (FrFicha)f;
                MethodInfo evalua = typeof(FrFicha).GetMethod("dia_ReqTraf_apto_Validated", BindingFlags.NonPublic | BindingFlags.Instance);
                Alu.Codigos(fr, "1");
                Assert.Equal("1", control<ZennerexTextBox>(fr, "dia_ReqTraf_linea").Valor);
                pon(fr, "dia_ReqTraf_apto", "2-No");
                evalua.Invoke(fr, new object[] { null, EventArgs.Empty });
                espera();
                Assert.Equal("2-No;", lineas("SELECT apto FROM Alumnos_RequisitosTrafico ORDER BY linea"));
                Assert.Equal(2, control<ZennerexDataGrid>(fr, "gridRequisitos").FilasCantidad);

                Alu.Sql("UPDATE Alumnos_RequisitosTrafico SET fechaRealizado = '2026-02-10' WHERE linea = 2;");
                Alu.Codigos(fr, "1");
                Assert.Equal("2", control<ZennerexTextBox>(fr, "dia_ReqTraf_linea").Valor);
                pon(fr, "dia_ReqTraf_apto", "1-Si");
                evalua.Invoke(fr, new object[] { null, EventArgs.Empty });
                espera();
                Assert.Equal("2-No;1-Si", lineas("SELECT apto FROM Alumnos_RequisitosTrafico ORDER BY linea"));
            });
        }
    }
}
