/*
 * Runs the messaging, delivered-offer and km-log scenarios inside the program's own domain. Each
 * fact passes a scenario name to the shared Programa fixture, which calls the static Escenarios
 * method of that name. Each scenario resets with arranca, creates users and logs in through
 * Inicio.Entra. It then drives the form opened by its menu title with the pon, codigo and pulsa
 * helpers, and checks the stored rows with filas. Clearing mensajes before the steps lets
 * Assert.Empty(mensajes) show that nothing was collected into it while the forms ran.
 */
using System.Windows.Forms;
using Xunit;
using Zennerex.AutoZennerex.Clases;
using Zennerex.AutoZennerex.Formulario.Mensajes;
using Zennerex.AutoZennerex.Formulario.Ofertas;
using Zennerex.AutoZennerex.Formulario.DrivingLocate;
using Zennerex.ObveMex;
using Zennerex.AutoZennerex;
using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia.Clases.Enumeradores;
using Zennerex.CytaTia.CtrlNavega;
using Zennerex.CytaTia.CtrlBasicos;

namespace Zennerex.Tests.AutoZennerex
{
    /// <summary>Mensajes, ofertas y parte en km, abiertos desde el menú principal sobre MariaDB.</summary>
    public class MensajesTests : IClassFixture<Programa>
    {
        /// <summary>
        /// One fixture instance is shared by every fact in this class, because xUnit builds an
        /// IClassFixture once per class.
        /// </summary>
        private readonly Programa programa;
        public MensajesTests(Programa programa) { this.programa = programa; }

        [Fact]
        public void Mensajes_AUnoYATodosConCopiaAlAdministrador_ElReceptorVeLosSuyosSinLeer()
        {
            // nameof keeps the string tied to the scenario method. Ejecuta fails the test with the
            // scenario's exception text, or after three minutes if it hangs.
            programa.Ejecuta(nameof(Escenarios.Mensajes));
        }

        [Fact]
        public void Ofertas_SeDefineSeEntregaYSuDocumentoSeVeYSeImprime()
        {
            programa.Ejecuta(nameof(Escenarios.Ofertas));
        }

        [Fact]
        public void ParteKm_GrabaKmDeInicioYFinYElRecorrido()
        {
            programa.Ejecuta(nameof(Escenarios.ParteKm));
        }
    }

    public static partial class Escenarios
    {
        /// <summary>
        /// Sends one message to a chosen user and one to everybody, then logs in as the chosen
        /// recipient and opens one message.
        /// </summary>
        public static void Mensajes()
        {
            arranca();
            usuario("ana", "a", 40, false);
            usuario("luis", "l", 20, false);
            // This user is created so the broadcast can be seen to skip it: the expected rows
            // below have no line addressed to it.
            usuario("Programador", "p", 99, false);
            // The messages table is queried through the connection the program resolves for that
            // table, not the gestion one.
            Conexion varios = Comunes.DbConexiones.DameConexionDe("MensajeriaInterna");
            mensajes.Clear();
            Assert.True(Inicio.Entra("ana", "a"));
            enFormulario("Nuevo mensaje", dia =>
            {
                Assert.IsType<DiaMsgNuevo>(dia);
                // The sender field comes pre-filled with the user who is logged in.
                Assert.Equal("ana", valor(dia, "dia_de"));
                pon(dia, "dia_para", "luis");
                pon(dia, "dia_asunto", "Clase");
                pon(dia, "dia_mensaje", "Mañana a las 9");
                pulsa(dia, "TFic_BtAceptar");
            });
            enFormulario("Nuevo mensaje", dia =>
            {
                // With "to all" ticked, no recipient or body is filled in; only the subject is
                // set.
                control<CheckBox>(dia, "dia_ParaTodos").Checked = true;
                pon(dia, "dia_asunto", "Cierre");
                pulsa(dia, "TFic_BtAceptar");
            });
            Assert.Empty(mensajes);
            // Al que se elige; a todos menos al programador, con copia al administrador.
            Assert.Equal(new[] { "luis|ana|Clase|0", "Administrador|ana|Cierre|0", "ana|ana|Cierre|0", "luis|ana|Cierre|0" },
                filas(varios, "SELECT para, de, asunto, leidoSN + 0 FROM MensajeriaInterna ORDER BY asunto DESC, para;"));

            // Luis lee los suyos sin leer: la búsqueda ya viene hecha, solo los suyos.
            Assert.True(Inicio.Entra("luis", "l"));
            // The recipient is now the logged-in user, so the list opens filtered to that user's
            // unread messages.
            enFormulario("Leer mensajes", fr =>
            {
                Assert.IsType<FrMsgArchivo>(fr);
                // La búsqueda ya está hecha: sus mensajes sin leer; abre el primero.
                Assert.Equal(2, control<ZennerexDataGrid>(fr, "TLis_DataGrid").FilasCantidad);
                fr.TLis_BtIrA_HazClick();
                // espera lets queued UI work finish before the detail fields are read.
                espera();
                Assert.Equal("luis", valor(fr, "cam_para"));
                Assert.Equal("Clase", valor(fr, "cam_asunto"));
                // Al leerlo el formulario lo marca leído y lo graba, aunque la ficha siga siendo de solo ver.
                Assert.Equal("True", valor(fr, "cam_leidoSN"));
                Assert.Equal(ENUM_EstadoMantenimiento.MANT_SOLOVER, fr.MiEstado);
                // Only the opened message changed: it is read and has a timestamp (1|1), while the
                // other one stays 0|0.
                Assert.Equal(new[] { "Cierre|0|0", "Clase|1|1" }, filas(varios,
                    "SELECT asunto, leidoSN IS TRUE, leidoFechaHora IS NOT NULL FROM MensajeriaInterna WHERE para = 'luis' ORDER BY asunto;"));
            });
        }

        /// <summary>
        /// Defines offer 7 from inside the delivered-offer form, records a delivery, and prints it.
        /// </summary>
        public static void Ofertas()
        {
            arranca();
            usuario("rosa", "r", 20, false);
            Conexion ofertas = Comunes.DbConexiones.DameConexionDe("Ofertas_Entregadas");
            mensajes.Clear();
            Assert.True(Inicio.Entra("rosa", "r"));
            // Pantalla collects the names of the dialogs that open, which are checked at the end
            // of the using block.
            using (Pantalla pantalla = new Pantalla())
            {
                enFormulario("Ofertas entregadas", fr =>
                {
                    Assert.IsType<FrOfertasAlumno>(fr);
                    // La oferta se define desde su campo, con el documento que está en ofertas.Ruta, y se ve.
                    codigo(fr, "cod_contador", "1");
                    pon(fr, "cod_codigoOferta", "7");
                    // The navigation button opens the offer-definition form as a nested form, and
                    // the lambda fills it before control returns here.
                    abre<FrOfertasDef>(() => ZennerexSubrut.NavegaAFormulario_Click(control<ZennerexNavegaButton>(fr, "zennerexNavegaButton1"), true), def =>
                    {
                        codigo(def, "cod_codigoOferta", "7");
                        pon(def, "cam_descripcion", "Curso intensivo");
                        pon(def, "cam_ruta", "Oferta.rtf");
                        def.TFic_BtAceptar_HazClick();
                        // The key is entered again after accepting, so the view button acts on the
                        // saved definition.
                        codigo(def, "cod_codigoOferta", "7");
                        pulsa(def, "btVer");
                    });
                    pon(fr, "cam_nombre", "Marta Gil");
                    pon(fr, "cam_telefono", "600111222");
                    fr.TFic_BtAceptar_HazClick();
                    // Entering the key reloads the delivery, so the calculated description is
                    // filled from the definition saved in the nested form.
                    codigo(fr, "cod_contador", "1");
                    Assert.Equal("Curso intensivo", valor(fr, "cal_codigoOferta"));
                    pulsa(fr, "btImpOferta");
                });
                Assert.Empty(mensajes);
                // Printing the offer opened exactly one dialog, the print dialog.
                Assert.Equal(new[] { "Print" }, pantalla.Dialogos);
            }
            Assert.Equal(new[] { "7|Curso intensivo|Oferta.rtf" }, filas(ofertas, "SELECT codigoOferta, descripcion, ruta FROM Ofertas_Descripcion;"));
            // The trailing 1 shows that a date was stored although the form never set one.
            Assert.Equal(new[] { "1|7|Marta Gil|600111222|1" },
                filas(ofertas, "SELECT contador, codigoOferta, nombre, telefono, fecha IS NOT NULL FROM Ofertas_Entregadas;"));
        }

        /// <summary>
        /// Records a driving log for today and checks every stored field.
        /// </summary>
        public static void ParteKm()
        {
            arranca();
            usuario("pepe", "p", 40, false);
            // The teacher is inserted with plain SQL so the code field can resolve the name shown
            // in cal_nombreProfesor.
            Rutinas.EjecutaSqlNonQuery(Comunes.DbConexion_Gestion, "INSERT INTO Profesores (codigo, nombre) VALUES ('P1', 'Pedro Ruiz');");
            mensajes.Clear();
            Assert.True(Inicio.Entra("pepe", "p"));
            enFormulario("Parte en km", fr =>
            {
                Assert.IsType<FrParteKm>(fr);
                pon(fr, "cod_profesor", "P1");
                codigo(fr, "cod_fecha", System.DateTime.Today.ToShortDateString());
                // No log exists yet for this teacher and date, so the form is in new-record state.
                Assert.Equal(ENUM_EstadoMantenimiento.MANT_ALTA, fr.MiEstado);
                Assert.Equal("Pedro Ruiz", valor(fr, "cal_nombreProfesor"));
                pon(fr, "cam_HoraIni", "09:00");
                pon(fr, "cam_HoraFin", "13:30");
                pon(fr, "cam_KmIni", "12500");
                pon(fr, "cam_KmFin", "12620");
                // Distance is typed in, 12620 − 12500 = 120; the test does not show it being
                // computed.
                pon(fr, "cam_Recorrido", "120");
                fr.TFic_BtAceptar_HazClick();
            });
            // Dates and times are formatted on the server, so the expected text does not depend on
            // the client culture.
            Assert.Equal(new[] { "P1|" + System.DateTime.Today.ToString("yyyy-MM-dd") + "|09:00|13:30|12500|12620|120" }, filas(Comunes.DbConexion_Gestion,
                "SELECT profesor, DATE_FORMAT(fecha, '%Y-%m-%d'), DATE_FORMAT(HoraIni, '%H:%i'), DATE_FORMAT(HoraFin, '%H:%i'), KmIni, KmFin, Recorrido FROM DrvLocate_Parte_Km;"));
        }
    }
}
