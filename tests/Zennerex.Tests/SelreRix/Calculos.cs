/*
 * Tests check digits, VAT amounts and the splitting and merging of SELECT statements. xUnit builds
 * a new instance for each test, so the constructor sets es-ES before every test and Dispose
 * restores the culture that was saved.
 */
using System;
using System.Globalization;
using System.Threading;
using Xunit;
using Zennerex.SelreRix;

namespace Zennerex.Tests.SelreRix
{
    /// <summary>Dígitos de control, importes con IVA y sentencias SELECT.</summary>
    public class Calculos : IDisposable
    {
        private readonly CultureInfo cultura = Thread.CurrentThread.CurrentCulture;

        public Calculos()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES");
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = cultura;
        }

        [Fact]
        public void DigitoControlNifYCuenta()
        {
            string sale = "";
            // For a NIF the number modulo 23 gives the letter's position: 12345678 mod 23 = 14,
            // and Z is at 14 in the standard letter table.
            Assert.True(DigitoControl.NIF_Testea("12345678Z", ref sale, false));
            Assert.False(DigitoControl.NIF_Testea("12345678A", ref sale, false));
            // Two digits with weights 4,8,5,10,9,7,3,6. For 2100 0418 the sum is 95, 95 mod 11 = 7
            // and 11 − 7 = 4. For the account the weights are 1,2,4,8,5,10,9,7,3,6. The sum is
            // 105, 105 mod 11 = 6 and 11 − 6 = 5. Result: 45.
            Assert.Equal("45", DigitoControl.CCC_Calcula("2100", "0418", "0200051332"));
            Assert.True(DigitoControl.CCC_Testea("2100", "0418", "45", "0200051332"));
            // The same digits in the wrong order must fail.
            Assert.False(DigitoControl.CCC_Testea("2100", "0418", "54", "0200051332"));
        }

        [Fact]
        public void MonedaIva()
        {
            decimal iva = 0;
            Assert.Equal(100m, Moneda.Calc_ImporteNeto(121m, 21, ref iva));
            Assert.Equal(21m, iva);
            // 10 / 1.21 = 8.2644 becomes 8.26. The VAT is 1.74, the rest of the gross, so net and
            // VAT add up to 10 exactly.
            Assert.Equal(8.26m, Moneda.Calc_ImporteNeto(10m, 21, ref iva));
            Assert.Equal(1.74m, iva);
            Assert.Equal(31.5m, Moneda.Calc_ImporteLinea(10.5m, 3));
            // 31.5 × 0.21 = 6.615, rounded to two decimals.
            Assert.Equal(6.62m, Moneda.Calc_ImporteIva(31.5m, 21));
            Assert.Equal("121", Moneda.Calc_ImporteBruto("100", "21"));
            Assert.Equal("100", Moneda.Calc_ImporteNeto("121", "21"));
            // The string versions format with the culture, so a half comes back with a comma.
            Assert.Equal("12,5", Moneda.Calc_ImporteUnidad("25", "2"));
            Assert.Equal("21", Moneda.Calc_PorcentajeIva("100", "121"));
            // A zero net gives "0" instead of failing on a division.
            Assert.Equal("0", Moneda.Calc_PorcentajeIva("0", "121"));
            Assert.Equal("21", Moneda.Calc_ImporteIva_BrutoMenosNeto("100", "121"));
        }

        [Fact]
        public void AnalizaSqlSelectSepara()
        {
            string sql = "SELECT Cli.Nombre AS N, Cli.Codigo FROM ( Clientes Cli INNER JOIN Pueblos ON (Cli.Pueblo = Pueblos.Codigo) ) "
                       + "WHERE Cli.Baja = 0 AND Cli.Nombre IN (SELECT Nombre FROM Vetados WHERE x = 'ORDER BY') ORDER BY Cli.Nombre ;";
            // The first table named inside the bracketed join, without its alias.
            Assert.Equal("Clientes", AnalizaSqlSelect.DameFichero(sql));
            Assert.Equal("Cli INNER JOIN Pueblos ON (Cli.Pueblo = Pueblos.Codigo)", AnalizaSqlSelect.DameJoin(sql));
            Assert.Equal("Cli.Nombre AS N", AnalizaSqlSelect.DameCampoMuestra(sql));
            // The quoted 'ORDER BY' inside the subquery must not be taken as the statement's ORDER
            // BY clause.
            Assert.Equal("Cli.Baja = 0 AND Cli.Nombre IN (SELECT Nombre FROM Vetados WHERE x = 'ORDER BY')", AnalizaSqlSelect.DameWhere(sql));
            Assert.Equal("Cli.Nombre", AnalizaSqlSelect.DameOrderBy(sql));
            // A statement with no WHERE gives an empty string.
            Assert.Equal("", AnalizaSqlSelect.DameWhere("select * from Alumnos"));
        }

        [Fact]
        public void AnalizaSqlSelectMezcla()
        {
            string busca = "SELECT Alumnos.* FROM ( Alumnos INNER JOIN Cobros ON Cobros.Matricula = Alumnos.Matricula ) WHERE Cobros.Importe > 10 ;";
            string lista = "SELECT Alumnos.Matricula, Alumnos.Nombre FROM Alumnos WHERE Alumnos.Baja = 0 ORDER BY Alumnos.Nombre";
            // The FROM comes from the first statement, and the fields and ORDER BY come from the
            // second. Each WHERE is put in brackets and joined with AND. DISTINCTROW is added and
            // the statement ends with " ;".
            Assert.Equal("SELECT DISTINCTROW Alumnos.Matricula, Alumnos.Nombre FROM ( Alumnos INNER JOIN Cobros ON Cobros.Matricula = Alumnos.Matricula ) "
                + "WHERE ( Cobros.Importe > 10 ) AND ( Alumnos.Baja = 0 ) ORDER BY Alumnos.Nombre ;",
                AnalizaSqlSelect.MezclaDosInstruccionesSql(busca, lista, false, false, true));
            // With these flags the first statement's fields and WHERE lead, and the second
            // supplies the join and the other condition.
            Assert.Equal("SELECT * FROM ( Alumnos INNER JOIN Cobros ON Cobros.Matricula = Alumnos.Matricula ) WHERE ( Matricula = 3 ) AND ( Cobros.Importe > 10 ) ;",
                AnalizaSqlSelect.MezclaDosInstruccionesSql("SELECT * FROM Alumnos WHERE Matricula = 3 ;", busca, true, false, false));
            // With an empty first statement the second comes back unchanged.
            Assert.Equal(lista, AnalizaSqlSelect.MezclaDosInstruccionesSql("", lista, false, false, true, true));
        }
    }
}
