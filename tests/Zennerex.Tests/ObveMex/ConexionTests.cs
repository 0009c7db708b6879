/*
 * Runs against the MYSQL database that BaseObveMex creates, shared through the "ObveMex"
 * collection fixture, so every test in the collection uses the same Conexion and tables. Tests
 * that insert rows first delete what the table holds. A Mensajes instance lives as long as each
 * test instance and closes the modal messages ObveMex raises on the test thread. The tests cover
 * connecting and listing tables, reading a table's schema into Fichero fields, the Rutinas query
 * helpers, transactions around a Ficha create, and TrataTxt's rewriting of {{...}} markers into
 * MySQL SQL.
 */
using System;
using System.Collections;
using Xunit;
using Zennerex.ObveMex;
using Zennerex.ObveMex.Enumeradores;

namespace Zennerex.Tests.ObveMex
{
    /// <summary>La conexión MYSQL, el esquema de una tabla, las rutinas de SQL, las transacciones y el dialecto.</summary>
    [Collection("ObveMex")]
    public class ConexionTests : IDisposable
    {
        private readonly BaseObveMex bd;
        /// <summary>
        /// xUnit builds a new instance per test, so each test gets its own counter of closed
        /// messages; Dispose stops its timer.
        /// </summary>
        private readonly Mensajes mensajes = new Mensajes();
        public ConexionTests(BaseObveMex bd) { this.bd = bd; }
        public void Dispose() { mensajes.Dispose(); }

        [Fact]
        public void Conexion_AbreCierraYListaLasTablas()
        {
            Conexion con = bd.Con;
            // Conectado says the connection can be used, while Abierta tracks whether it is open
            // right now; Cerrar sets Abierta back to false.
            Assert.True(con.Conectado);
            Assert.Equal(BaseObveMex.BaseDatos, con.MiSchema);
            Assert.True(con.Abrir());
            Assert.True(con.Abierta);
            Assert.True(con.Cerrar());
            Assert.False(con.Abierta);
            Assert.Contains("obv_alumnos", con.ListaTablas);
            Assert.True(con.ExisteLaTabla("obv_cambios"));
            Assert.False(con.ExisteLaTabla("obv_noexiste"));

            // With a wrong password in the connection string the constructor does not throw:
            // Conectado is false and ListaTablas is empty.
            Conexion mala = new Conexion("MYSQL", bd.Cadena.Replace("Pwd=zennerex", "Pwd=mala"), false);
            Assert.False(mala.Conectado);
            Assert.Empty(mala.ListaTablas);
        }

        [Fact]
        public void Fichero_LeeElEsquema_TiposClavesYAutonumerico()
        {
            Fichero alumnos = new Fichero(bd.Con, "obv_alumnos");
            Assert.True(alumnos.Abierto);
            // "codigo" is the AUTO_INCREMENT primary key, so it is both the only key and the
            // autonumber field.
            Assert.Equal(new[] { "codigo" }, alumnos.ListaClaves);
            Assert.Equal("codigo", alumnos.NombreCampoAutonumerico);
            Assert.Equal(ENUM_CampoTipo_DataBase.NUMERO_ENTERO, alumnos.ElCampo["codigo"].TipoZennerex);
            Assert.Equal(ENUM_CampoTipo_DataBase.TEXTO, alumnos.ElCampo["nombre"].TipoZennerex);
            // VARCHAR(40) gives length 40, DECIMAL(10,2) gives 2 decimals, TINYINT(1) maps to
            // BOOLEANO, DATETIME to FECHA_HORA and DOUBLE to NUMERO_REAL.
            Assert.Equal(40, alumnos.ElCampo["nombre"].LongitudZennerex);
            Assert.Equal(ENUM_CampoTipo_DataBase.NUMERO_DECIMAL, alumnos.ElCampo["importe"].TipoZennerex);
            Assert.Equal(2, alumnos.ElCampo["importe"].DecimalesZennerex);
            Assert.Equal(ENUM_CampoTipo_DataBase.BOOLEANO, alumnos.ElCampo["activo"].TipoZennerex);
            Assert.Equal(ENUM_CampoTipo_DataBase.FECHA_HORA, alumnos.ElCampo["alta"].TipoZennerex);
            Assert.Equal(ENUM_CampoTipo_DataBase.NUMERO_REAL, alumnos.ElCampo["nota"].TipoZennerex);

            Fichero cambios = new Fichero(bd.Con, "obv_cambios");
            // The key declared as (baseDatos, version, contador) comes back as baseDatos,
            // contador, version, not in declaration order. A table with no AUTO_INCREMENT column
            // has the empty string as its autonumber name.
            Assert.Equal(new[] { "baseDatos", "contador", "version" }, cambios.ListaClaves);
            Assert.Equal("", cambios.NombreCampoAutonumerico);
            Assert.False(new Fichero(bd.Con, "obv_noexiste").Abierto);
        }

        [Fact]
        public void Rutinas_EjecutaSql_SelectValorYNonQuery()
        {
            Conexion con = bd.Con;
            Rutinas.EjecutaSqlNonQuery(con, "DELETE FROM obv_tarifas;");
            // EjecutaSqlNonQuery returns the affected row count, 2 for the two-row insert.
            Assert.Equal(2, Rutinas.EjecutaSqlNonQuery(con, "INSERT INTO obv_tarifas (clave, precio) VALUES ('R1', 10.50), ('R2', 20);"));

            // EjecutaSqlSelect returns an ArrayList with one SortedList per row, keyed by column
            // name; DECIMAL values come back as decimal.
            ArrayList filas = Rutinas.EjecutaSqlSelect(con, "SELECT clave, precio FROM obv_tarifas ORDER BY clave;");
            Assert.Equal(2, filas.Count);
            Assert.Equal("R2", ((SortedList)filas[1])["clave"]);
            Assert.Equal(10.50m, ((SortedList)filas[0])["precio"]);
            // 10.50 + 20 = 30.50.
            Assert.Equal(30.50m, Rutinas.EjecutaSqlSelect_unValor(con, "SELECT SUM(precio) FROM obv_tarifas;"));
            // When no row matches, the single-value helper returns null rather than throwing.
            Assert.Null(Rutinas.EjecutaSqlSelectValorUnico(con, "SELECT precio FROM obv_tarifas WHERE clave = 'XX';"));
            // With 1 as the last argument the result is 1, although the table holds two rows.
            Assert.Equal(1, Rutinas.EjecutaSqlSelectCuantas(con, "SELECT * FROM obv_tarifas;", 1));
            Assert.Equal(2, Rutinas.EjecutaSqlNonQuery(con, "UPDATE obv_tarifas SET precio = precio + 1;"));
            // After these helper calls the connection is left closed.
            Assert.False(con.Abierta);
        }

        [Fact]
        public void Transaccion_ConfirmaYDeshace()
        {
            Conexion con = bd.Con;
            Rutinas.EjecutaSqlNonQuery(con, "DELETE FROM obv_tarifas;");
            Fichero tarifas = new Fichero(con, "obv_tarifas");

            // Inside a transaction the connection stays open after RgCreate. Finaliza(false)
            // discards the insert, so T1 is not found afterwards.
            Assert.True(con.MiTransaccion_Instancia());
            Ficha t1 = tarifas.NuevaFicha();
            t1.ElValor["clave"].Actual = "T1";
            Assert.True(t1.RgCreate());
            Assert.True(con.Abierta);
            Assert.True(con.MiTransaccion_Finaliza(false));
            Assert.False(tarifas.NuevaFicha("T1").Leida);

            Assert.True(con.MiTransaccion_Instancia());
            // The same Ficha t1 is created again after the rollback; this time Finaliza(true)
            // keeps it, and no transaction is left active.
            Assert.True(t1.RgCreate());
            Assert.True(con.MiTransaccion_Finaliza(true));
            Assert.False(con.HayTransaccionActiva);
            Assert.True(tarifas.NuevaFicha("T1").Leida);
        }

        [Fact]
        public void TrataTxt_ConvierteLasMarcasEnSqlDeMySql()
        {
            Conexion con = bd.Con;
            Rutinas.EjecutaSqlNonQuery(con, "DELETE FROM obv_alumnos;");
            Rutinas.EjecutaSqlNonQuery(con, "INSERT INTO obv_alumnos (nombre, activo) VALUES ('Ana', 1), ('Alba', 0), ('Luis', 1);");
            // {{=bool}} becomes " is ", {{<>bool}} " is not ", {{*}} "%", and the CONCAT markers
            // build CONCAT(nombre, '-'). Trace: Ana and Alba match LIKE 'A%', Alba is excluded as
            // inactive, and Luis does not match, so only Ana remains, giving "si" and "Ana-".
            string sql = "SELECT {{Func.IF}}(activo {{=bool}} TRUE, 'si', 'no') AS act,"
                + " {{Func.CONCAT.Ini}}nombre{{Func.CONCAT.Sep}}'-'{{Func.CONCAT.Fin}} AS txt FROM obv_alumnos"
                + " WHERE nombre LIKE 'A{{*}}' AND activo {{<>bool}} FALSE"
                + " AND (alta IS NULL OR alta < {{Enmarcado.fecha}}{{Valor.fecha_ahora}}{{Enmarcado.fecha}}) ORDER BY nombre {{mysql.solo1}};";

            // Only the start is compared; the text produced by the date markers and
            // {{mysql.solo1}} is not checked here.
            Assert.StartsWith("SELECT IF(activo  is  TRUE, 'si', 'no') AS act, CONCAT(nombre, '-') AS txt FROM obv_alumnos WHERE nombre LIKE 'A%' AND activo  is not  FALSE",
                TrataTxt.TrataCadenaSqlSelect(con, sql));
            ArrayList filas = Rutinas.EjecutaSqlSelect(con, sql);
            Assert.Single(filas);
            Assert.Equal("si", ((SortedList)filas[0])["act"]);
            Assert.Equal("Ana-", ((SortedList)filas[0])["txt"]);
        }
    }
}
