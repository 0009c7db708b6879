using System.Data;
using System.Linq;
using Xunit;
using Zennerex.AutoZennerex.Clases;
using Zennerex.AutoZennerex.Formulario.Mensajes;
using Zennerex.AutoZennerex.Formulario.Ofertas;
using Zennerex.AutoZennerex.Formulario.DrivingLocate;
using Zennerex.ObveMex;

namespace Zennerex.Tests.AutoZennerex
{
    /// <summary>Mensajes, ofertas y parte en km, abiertos desde el menú principal sobre MariaDB (issue 12).</summary>
    public class MensajesTests : IClassFixture<Programa>
    {
        private readonly Programa programa;
        public MensajesTests(Programa programa) { this.programa = programa; }

        [Fact]
        public void Mensajes_AUnoYATodosConCopiaAlAdministrador_ElReceptorLosLeeYQuedanLeidos()
        {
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
        private static string[] filas(Conexion con, string sql)
        {
            return con.DameUnDataSet(sql).Tables[0].Rows.Cast<DataRow>().Select(f => string.Join("|", f.ItemArray)).ToArray();
        }

        public static void Mensajes()
        {
            arranca();
            usuario("ana", "a", 40, false);
            usuario("luis", "l", 20, false);
            usuario("Programador", "p", 99, false);
            Conexion varios = Comunes.DbConexiones.DameConexionDe("MensajeriaInterna");
            using (Pantalla pantalla = new Pantalla())
            {
                desdeElMenu<DiaMsgNuevo>("ana", "a", "Nuevo mensaje", dia =>
                {
                    Assert.Equal("ana", campo(dia, "dia_de").Valor);
                    campo(dia, "dia_para").Valor = "luis";
                    campo(dia, "dia_asunto").Valor = "Clase";
                    campo(dia, "dia_mensaje").Valor = "Mañana a las 9";
                    pulsa(dia, "TFic_BtAceptar");
                });
                desdeElMenu<DiaMsgNuevo>("ana", "a", "Nuevo mensaje", dia =>
                {
                    ((System.Windows.Forms.CheckBox)control(dia, "dia_ParaTodos")).Checked = true;
                    campo(dia, "dia_asunto").Valor = "Cierre";
                    pulsa(dia, "TFic_BtAceptar");
                });
                Assert.Empty(pantalla.Mensajes);
                // Al que se elige; a todos menos al programador, con copia al administrador.
                Assert.Equal(new[] { "luis|ana|Clase|0", "Administrador|ana|Cierre|0", "ana|ana|Cierre|0", "luis|ana|Cierre|0" },
                    filas(varios, "SELECT para, de, asunto, leidoSN + 0 FROM MensajeriaInterna ORDER BY asunto DESC, para;"));

                // Luis lee los suyos: el primero sin leer se abre y queda leído.
                desdeElMenu<FrMsgArchivo>("luis", "l", "Leer mensajes", fr =>
                {
                    Assert.Equal("luis", campo(fr, "cam_para").Valor);
                });
                Assert.Equal(1L, System.Convert.ToInt64(Rutinas.EjecutaSqlSelectValorUnico(varios,
                    "SELECT COUNT(*) FROM MensajeriaInterna WHERE para = 'luis' AND leidoSN = 1 AND leidoFechaHora IS NOT NULL;")));
            }
        }

        public static void Ofertas()
        {
            arranca();
            usuario("rosa", "r", 20, false);
            Conexion ofertas = Comunes.DbConexiones.DameConexionDe("Ofertas_Entregadas");
            using (Pantalla pantalla = new Pantalla())
            {
                desdeElMenu<FrOfertasAlumno>("rosa", "r", "Ofertas entregadas", fr =>
                {
                    // La oferta se define desde su campo, con el documento que está en ofertas.Ruta.
                    campo(fr, "cod_codigoOferta").Valor = "7";
                    abre<FrOfertasDef>(() => pulsa(fr, "zennerexNavegaButton1"), def =>
                    {
                        ficha(def, "cod_codigoOferta", "7");
                        campo(def, "cam_descripcion").Valor = "Curso intensivo";
                        campo(def, "cam_ruta").Valor = "Oferta.rtf";
                        Assert.True(def.GrabaRegistroYContinua());
                        pulsa(def, "btVer");
                    });
                    ficha(fr, "cod_contador", "1");
                    campo(fr, "cod_codigoOferta").Valor = "7";
                    campo(fr, "cam_nombre").Valor = "Marta Gil";
                    campo(fr, "cam_telefono").Valor = "600111222";
                    Assert.True(fr.GrabaRegistroYContinua());
                    ficha(fr, "cod_contador", "1");
                    Assert.Equal("Curso intensivo", campo(fr, "cal_codigoOferta").Valor);
                    pulsa(fr, "btImpOferta");
                });
                Assert.Empty(pantalla.Mensajes);
                Assert.Equal(new[] { "Print" }, pantalla.Dialogos);
            }
            Assert.Equal(new[] { "7|Curso intensivo|Oferta.rtf" }, filas(ofertas, "SELECT codigoOferta, descripcion, ruta FROM Ofertas_Descripcion;"));
            Assert.Equal(new[] { "1|7|Marta Gil|600111222|1" },
                filas(ofertas, "SELECT contador, codigoOferta, nombre, telefono, fecha IS NOT NULL FROM Ofertas_Entregadas;"));
        }

        public static void ParteKm()
        {
            arranca();
            usuario("pepe", "p", 40, false);
            Rutinas.EjecutaSqlNonQuery(Comunes.DbConexion_Gestion, "INSERT INTO Profesores (codigo, nombre) VALUES ('P1', 'Pedro Ruiz');");
            using (Pantalla pantalla = new Pantalla())
            {
                desdeElMenu<FrParteKm>("pepe", "p", "Parte en km", fr =>
                {
                    ficha(fr, "cod_profesor", "P1", "cod_fecha", "14/12/2026");
                    Assert.Equal("Pedro Ruiz", campo(fr, "cal_nombreProfesor").Valor);
                    campo(fr, "cam_HoraIni").Valor = "09:00";
                    campo(fr, "cam_HoraFin").Valor = "13:30";
                    campo(fr, "cam_KmIni").Valor = "12500";
                    campo(fr, "cam_KmFin").Valor = "12620";
                    campo(fr, "cam_Recorrido").Valor = "120";
                    Assert.True(fr.GrabaRegistroYContinua());
                });
                Assert.Empty(pantalla.Mensajes);
            }
            Assert.Equal(new[] { "P1|2026-12-14|09:00|13:30|12500|12620|120" }, filas(Comunes.DbConexion_Gestion,
                "SELECT profesor, DATE_FORMAT(fecha, '%Y-%m-%d'), DATE_FORMAT(HoraIni, '%H:%i'), DATE_FORMAT(HoraFin, '%H:%i'), KmIni, KmFin, Recorrido FROM DrvLocate_Parte_Km;"));
        }
    }
}
