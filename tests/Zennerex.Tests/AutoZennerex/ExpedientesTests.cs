/*
 * Runs the Expediente scenario through the Programa fixture. The scenario inserts a section, a
 * card type, a vehicle, a teacher, two students and expediente 33 with four procedure lines
 * straight into the Gestion database, then logs in as a new level-40 user. It opens FrExpedientes
 * by class name from the menu, loads the expediente and presses the seven print buttons. A
 * Pantalla records the messages and print previews, and the test checks the single message, six
 * one-page previews and specific fields of five of them.
 */
using System.Linq;
using Xunit;
using Zennerex.AutoZennerex;
using Zennerex.AutoZennerex.Clases;
using Zennerex.CytaTia.Clases.Enumeradores;
using Zennerex.CytaTia.CtrlBasicos;
using Zennerex.CytaTia.CtrlFromulario;
using Zennerex.ObveMex;
using Zennerex.RalveVo.Xml;

namespace Zennerex.Tests.AutoZennerex
{
    /// <summary>El expediente de tráfico con los trámites de dos alumnos y sus impresos, sobre MariaDB.</summary>
    public class ExpedientesTests : IClassFixture<Programa>
    {
        /// <summary>
        /// The fixture instance is created by xUnit and shared by the tests of this class.
        /// </summary>
        private readonly Programa programa;
        public ExpedientesTests(Programa programa) { this.programa = programa; }

        [Fact]
        public void Expediente_ConDosAlumnos_CadaImpresoSaleEnLaVistaPreviaConSusDatos()
        {
            // The scenario is passed by name through nameof, so renaming the method keeps this
            // call in step.
            programa.Ejecuta(nameof(Escenarios.Expediente));
        }
    }

    public static partial class Escenarios
    {
        public static void Expediente()
        {
            arranca();
            usuario("olga", "o", 40, false);
            foreach (string sql in new[] {
                "INSERT INTO Secciones (codigo, nombre, dgtSeccion, dgtNumero, jefatura) VALUES (1, 'Centro', 5, '4321', 'Madrid');",
                "INSERT INTO TiposCarnets (codigo, descripcion, dgtClasePermiso) VALUES ('B', 'Turismo', 'B');",
                "INSERT INTO Vehiculos (codigo, matricula) VALUES ('V1', '1234ABC');",
                "INSERT INTO Profesores (codigo, nombre, seccion, codigo_Vehiculo) VALUES ('P1', 'Pedro Ruiz', 1, 'V1');",
                "INSERT INTO ConceptosDeuda (codigo, descripcion) VALUES ('PRA', 'Examen práctico');",
                "INSERT INTO Alumnos (seccion, numMatricula, nombre, apellido1, apellido2, esHombre, nivelEstudios) VALUES " +
                    "(1, 101, 'Ana', 'López', 'Gil', 0, '3-Bachiller'), (1, 102, 'Juan', 'Pérez', 'Sanz', 1, '2-ESO');",
                "INSERT INTO Alumnos_RequisitosTrafico (seccion, numMatricula, linea, tipoDgt, numeroPresentacion, seccionExpediente, numExpediente) VALUES " +
                    "(1, 101, 1, '1-Expediente', 777, 1, 33);",
                "INSERT INTO Alumnos_Deudas (seccion, numMatricula, linea, codigo_ConceptosDeuda, importeBruto_Linea) VALUES (1, 101, 1, '2.1', 24.50);",
                "INSERT INTO Expedientes (seccion, numExpediente, creada) VALUES (1, 33, '2026-12-01');",
                "INSERT INTO Expedientes_AlumnosRequisitosTrafico (seccion, numExpediente, linea, seccionAlumno, numMatricula, codigo_TiposCarnets, " +
                    "tipoDgt, hayExpediente, codigo_ConceptosTasa, codigo_Profesor, codigo_Vehiculo, lista_ConceptosARealizar, esCirculacion, esCircuitoCerrado) VALUES " +
                    "(1, 33, 1, 1, 101, 'B', '1-Expediente', 1, '2.1', '', '', '', 0, 0), " +
                    "(1, 33, 2, 1, 102, 'B', '3-Teórica', 0, '', '', '', '', 0, 0), " +
                    "(1, 33, 3, 1, 101, 'B', '4-Práctico', 0, '', 'P1', '', 'PRA', 1, 0), " +
                    "(1, 33, 4, 1, 102, 'B', '4-Práctico', 0, '', 'P1', 'V1', 'PRA', 0, 1);" })
                Assert.True(Rutinas.EjecutaSqlNonQuery(Comunes.DbConexion_Gestion, sql) > 0, sql);
            // Cleared so the exact message check at the end sees only what this scenario produces.
            mensajes.Clear();
            Assert.True(Inicio.Entra("olga", "o"));
            // Pantalla is created before the form opens so it answers messages into mensajes and
            // captures every print preview shown while the buttons run.
            using (Pantalla pantalla = new Pantalla(mensajes))
            using (FrInicio inicio = new FrInicio())
            using (ZennerexFrMenu menu = menuPrincipal(inicio))
            {
                // Como lo abre el trámite del alumno (FrRequisitosTrafico) por su nombre.
                abre<ZennerexFrMantenimiento>(() => Zennerex.CytaTia.Clases.Utiles.MuestraFormularioZennerex(menu,
                    "Zennerex.AutoZennerex.Formulario.Expedientes.FrExpedientes", Comunes.DbConexiones), fr =>
                {
                    Assert.Equal("FrExpedientes", fr.Name);
                    // The section is set without leaving the field; codigo then tabs out of the
                    // expediente number, which loads existing expediente 33 in MANT_MODIFICA.
                    pon(fr, "cod_seccion", "1");
                    codigo(fr, "cod_numExpediente", "33");
                    Assert.Equal(ENUM_EstadoMantenimiento.MANT_MODIFICA, fr.MiEstado);
                    // Four grid rows, one for each line inserted into
                    // Expedientes_AlumnosRequisitosTrafico.
                    Assert.Equal(4, control<ZennerexDataGrid>(fr, "grid_Alumnos").FilasCantidad);
                    // Each button either shows a print preview, captured and closed by Pantalla,
                    // or a message, answered and recorded.
                    foreach (string bt in new[] { "btImpExpediente", "btImpTeoricaNuevos", "btImpTeoricaRepetidores", "btImpPractica",
                        "btImpCirculacion", "btImpManiobras", "btImpAutorizacion" })
                        pulsa(fr, bt);
                });
                menu.Close();

                // Teórica nuevos: ninguno (el único teórico repite); el resto, una vista previa cada uno.
                Assert.Equal(new[] { "No hay ningún alumno a imprimir" }, mensajes.ToArray());
                // Seven buttons give six previews because the teórica nuevos button shows a
                // message instead; Datos(0) to Datos(4) therefore follow the remaining buttons in
                // order, and the autorización preview is checked only by its page count.
                Assert.Equal(6, pantalla.Vistas.Count);
                DatosParaImprimirXml expediente = pantalla.Datos(0), repetidores = pantalla.Datos(1), practica = pantalla.Datos(2),
                    circulacion = pantalla.Datos(3), maniobras = pantalla.Datos(4);
                Assert.Equal(new[] { 1, 1, 1, 1, 1, 1 }, pantalla.Paginas.ToArray());
                Assert.Equal("Ana", expediente[0, "Alumnos.nombre"]);
                // numeroSolicitud comes from Ana's numeroPresentacion 777 in
                // Alumnos_RequisitosTrafico.
                Assert.Equal("777", expediente[0, "Wrk.numeroSolicitud"]);
                Assert.Equal("True", expediente[0, "Expedientes_ConceptosTasa2_1"]);
                // Ana's nivelEstudios '3-Bachiller' sets the .3 flag, and her esHombre value of 0
                // sets Mujer.
                Assert.Equal("True", expediente[0, "Alumnos.nivelEstudios.3"]);
                Assert.Equal("True", expediente[0, "Wrk.Alumnos.Mujer"]);
                Assert.Equal("EXPEDIENTES REPETIDORES", repetidores[0, "Wrk.TipoExpedientes"]);
                // The full name is built as apellido1 apellido2, nombre, so Juan Pérez Sanz prints
                // as "Pérez Sanz, Juan".
                Assert.Equal("Pérez Sanz, Juan", repetidores[0, 0, "Wrk.AlumnoNombreCompleto"]);
                // The printed section code is the section's dgtSeccion 5, not its own code 1.
                Assert.Equal("5", repetidores[0, "Wrk.Secciones.codigo"]);
                Assert.Equal("Pedro Ruiz", practica[0, "Profesores.nombre"]);
                Assert.Equal("López Gil, Ana", practica[0, 0, "Wrk.AlumnoNombreCompleto"]);
                Assert.Equal("Examen práctico", practica[0, 0, "ConceptosDeuda.descripcion"]);
                Assert.Equal("CIRCULACIÓN", circulacion["Wrk.ConceptosDeuda.tipoPrueba"]);
                Assert.Equal("López Gil, Ana", circulacion[0, 0, 0, "Wrk.AlumnoNombreCompleto"]);
                Assert.Equal("1234ABC", circulacion[0, 0, -1, "Vehiculos.matricula"]);
                Assert.Equal("MANIOBRAS", maniobras["Wrk.ConceptosDeuda.tipoPrueba"]);
                Assert.Equal("Pérez Sanz, Juan", maniobras[0, 0, 0, "Wrk.AlumnoNombreCompleto"]);
            }
        }
    }
}
