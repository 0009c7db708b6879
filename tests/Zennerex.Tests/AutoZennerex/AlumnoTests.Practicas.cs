using System;
using System.Linq;
using System.Reflection;
using Xunit;
using Zennerex.AutoZennerex.Formulario.Alumno;
using Zennerex.CytaTia.CtrlAuxiliares;
using Zennerex.CytaTia.CtrlBasicos;

namespace Zennerex.Tests.AutoZennerex
{
    /// <summary>Las prácticas y los trámites de tráfico de la ficha del alumno.</summary>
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

        [Fact]
        public void AñadirPractica_GrabaUnaDeudaPorUnidadYSacaSusTicketsEnVistaPrevia()
        {
            programa.Ejecuta(nameof(Escenarios.Alumno_Practica));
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

        /// <summary>
        /// "Añadir práctica" (en solo lectura, desde detrás del botón): dos prácticas con su profesor dan dos líneas de deuda al
        /// precio del concepto, que la rejilla de deudas enseña, y sus tickets salen en vista previa con el alumno, profesor y coche.
        /// </summary>
        public static void Alumno_Practica()
        {
            Alu.Prepara();
            Alu.Alumno();
            Alu.Sql("INSERT INTO Vehiculos (codigo, matricula) VALUES ('V1', '1234ABC');");
            Alu.Sql("INSERT INTO Profesores (codigo, nombre, seccion, codigo_Vehiculo) VALUES ('P1', 'Pedro Ruiz', 1, 'V1');");
            // Pantalla cierra la vista previa cuando ya tiene sus páginas: cerrarla a medio dibujar (Alu.Usuario) la vuelve a
            // dibujar en Mono, y esa segunda vez el documento la toma por impresión y pide impresora sin fin.
            using (Pantalla pantalla = new Pantalla())
                enFormulario("Alumnos", f =>
                {
                    FrFicha fr = (FrFicha)f;
                    Alu.Codigos(fr, "1");
                    Assert.False(control<ZennerexButton>(fr, "btNewPractica").EsEnabled);
                    pon(fr, "dia_PracticaConcepto", "PR");
                    pon(fr, "dia_PracticaCant", "2");
                    pon(fr, "cam_codigo_Profesor", "P1");
                    pon(fr, "cam_codigo_Vehiculo", "V1");
                    typeof(FrFicha).GetMethod("btNewPractica_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(fr, new object[] { null, EventArgs.Empty });
                    Assert.Equal("PR|P1|30.00;PR|P1|30.00",
                        lineas("SELECT codigo_ConceptosDeuda, codigo_Profesor, importeBruto_Linea FROM Alumnos_Deudas WHERE linea > 4 ORDER BY linea"));
                    Assert.Equal(6, control<ZennerexDataGrid>(fr, "gridDeudas").FilasCantidad);
                    Assert.Equal(1, pantalla.Vistas.Count);
                    // Un ticket por práctica, en las columnas 1 y 2 de la primera fila.
                    Assert.Equal("Gil , Eva|Gil , Eva|Pedro Ruiz|Pedro Ruiz|1234ABC|1234ABC", string.Join("|",
                        new[] { "Alumnos.nombreCompleto", "Profesores.nombre", "Vehiculos.matricula" }
                        .SelectMany(id => new[] { 1, 2 }.Select(c => pantalla.Datos(0)[0, 0, "Wrk." + id + "." + c]))));
                });
        }
    }
}
