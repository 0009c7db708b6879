/*
 * Tests string splitting, validation with resource messages, conversions, date formats and path
 * helpers, all under es-ES. Both the format culture and the UI culture are set, since the messages
 * come from localized resources. xUnit builds a new instance for each test, so the constructor
 * sets both cultures before each test and Dispose restores them.
 */
using System;
using System.Globalization;
using System.Threading;
using Xunit;
using Zennerex.SelreRix;

namespace Zennerex.Tests.SelreRix
{
    /// <summary>Cadena, Convertir, FechaHora, Ficheros y los textos de Recursos, en español de España.</summary>
    public class Conversiones : IDisposable
    {
        private readonly CultureInfo cultura = Thread.CurrentThread.CurrentCulture, culturaUI = Thread.CurrentThread.CurrentUICulture;

        public Conversiones()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("es-ES");
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = cultura;
            Thread.CurrentThread.CurrentUICulture = culturaUI;
        }

        [Fact]
        public void CadenaTrocea()
        {
            // Field positions start at 1; a position past the last field gives an empty string.
            Assert.Equal("b", Cadena.PickField("a|b|c", '|', 2));
            Assert.Equal("", Cadena.PickField("a|b|c", '|', 4));
            Assert.Equal(3, Cadena.PickDcount("a|b|c", '|'));
            Assert.Equal("la", Cadena.Derecha("Hola", 2));
            // A quoted value keeps its semicolon, and the keys are looked up in upper case.
            var p = Cadena.SeparaParametros("Server=127.0.0.1; Pwd=\"a;b\";", true);
            Assert.Equal("127.0.0.1", p["SERVER"]);
            Assert.Equal("a;b", p["PWD"]);
        }

        [Fact]
        public void CadenaValidaConMensajesDeRecursos()
        {
            string error = "", aviso = "";
            // The dot counts as the es-ES thousands separator, so 1.234 is a valid integer.
            Assert.True(Cadena.bienFormateado_Entero("1.234", ref error, ref aviso));
            Assert.False(Cadena.bienFormateado_Entero("12a", ref error, ref aviso));
            Assert.Equal("No es un número entero válido.", error);
            // 5,5 is below the minimum of 10, so the check fails and the message includes both
            // values.
            Assert.False(Cadena.bienFormateado_Decimal_MinimoMaximo("5,5", "10", "", ref error, ref aviso));
            Assert.Equal("El valor 5,5 es menor que el mínimo 10.", error);
            Assert.False(Cadena.bienFormateado_Entero_MinimoMaximo("50", "", "10", ref error, ref aviso));
            Assert.Equal("El valor 50 es mayor que el máximo 10.", error);
            // A key with no resource text comes back as the key itself.
            Assert.Equal("Falta.La.Clave", Zennerex.SelreRix.Recursos.Internacional.Local.ValorDe("Falta.La.Clave"));
        }

        [Fact]
        public void ConvertirYSusErrores()
        {
            Assert.Equal(1234L, Convertir.AEntero("1.234"));
            Assert.Equal(12L, "12".AEntero());
            // DBNull converts to 0.
            Assert.Equal(0L, ((object)DBNull.Value).AEntero());
            Assert.ThrowsAny<Exception>(() => Convertir.AEntero("doce"));
            // Text that is not a number throws by default; with false it gives 0 instead.
            Assert.Equal(0L, Convertir.AEntero("doce", false));
            Assert.Equal(10.5m, Convertir.ADecimal("10,5"));
            Assert.Equal(0m, Convertir.ADecimal("diez", false));
            Assert.True(Convertir.ABooleano("true"));
            // Day first: 05/03 is 5 March.
            Assert.Equal(new DateTime(2024, 3, 5), Convertir.AFechaHora("05/03/2024"));
        }

        [Fact]
        public void FechaHoraFormatos()
        {
            var d = new DateTime(2024, 3, 10, 7, 8, 9);
            Assert.Equal("2024/03/10 07:08:09", FechaHora.Fmt_aaaa_mm_dd_hh_mm_ss(d));
            Assert.Equal("10/03/2024", FechaHora.Fmt_dd_mm_aaaa(d));
            // 25 h 30 min gives 01:30:00, so whole days are dropped.
            Assert.Equal("01:30:00", FechaHora.Fmt_hh_mm_ss(new TimeSpan(25, 30, 0)));
            // 10 March 2024 is a Sunday, numbered 7, so weeks count from Monday as 1.
            Assert.Equal(7, FechaHora.DiaDeLaSemana_Int(d));
            Assert.Equal("Domingo", FechaHora.DiaDeLaSemana_EnTexto(d));
        }

        [Fact]
        public void FicherosConstruyeRutas()
        {
            Assert.Equal("/srv/app/impresos", Ficheros.ConcatenaRutas("/srv/app", "impresos"));
            // A blank second part leaves the first path unchanged.
            Assert.Equal("/srv/app", Ficheros.ConcatenaRutas("/srv/app", " "));
            // One level up from bin reaches datos, so the relative path starts with "../".
            Assert.Equal("../informes/caja.rep", Ficheros.ConviertePath_Absoluto_Relativo("/srv/app/datos/informes/caja.rep", "/srv/app/datos/bin", 3));
            // A file under the base folder gives a path starting with "./".
            Assert.Equal("./informes/caja.rep", Ficheros.ConviertePath_Absoluto_Relativo("/srv/app/datos/informes/caja.rep", "/srv/app/datos", 3));
            // A path that shares only the root with the base is returned absolute and unchanged.
            Assert.Equal("/otra/caja.rep", Ficheros.ConviertePath_Absoluto_Relativo("/otra/caja.rep", "/srv/app/datos", 3));
            Assert.Equal("caja", Ficheros.DameNombreFichero_SinExtension("/srv/app/caja.rep"));
        }
    }
}
