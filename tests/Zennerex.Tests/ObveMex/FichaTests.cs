/*
 * Exercises the Ficha row object over the shared ObveMex database. Values are set through
 * ElValor[...].Actual and saved with RgCreate, RgWrite and RgDelete, and rows are read back by key
 * through Fichero.NuevaFicha(key). Further tests build ClassWhere filters that ListaFichas runs
 * and walks, register a save trigger on a Conexion, write audit rows through Cazador, and apply
 * versioned scripts with Estructura.Actualiza. Tests that count rows first delete what the table
 * holds. The trigger and audit tests use their own Conexion in a using block instead of the shared
 * one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Xunit;
using Zennerex.ObveMex;
using Zennerex.ObveMex.Enumeradores;

namespace Zennerex.Tests.ObveMex
{
    /// <summary>Fichas: alta, lectura, cambio y baja; listas con ClassWhere; disparadores; Cazador; Estructura.</summary>
    [Collection("ObveMex")]
    public class FichaTests : IDisposable
    {
        private readonly BaseObveMex bd;
        /// <summary>
        /// Each error message ObveMex shows during a test is closed and counted here, so tests can
        /// assert on Cerrados.
        /// </summary>
        private readonly Mensajes mensajes = new Mensajes();
        public FichaTests(BaseObveMex bd) { this.bd = bd; }
        public void Dispose() { mensajes.Dispose(); }

        /// <summary>
        /// Fails the test if the create fails; the database fills the codigo key.
        /// </summary>
        private Ficha NuevoAlumno(Fichero alumnos, string nombre, decimal importe, bool activo)
        {
            Ficha rg = alumnos.NuevaFicha();
            rg.ElValor["nombre"].Actual = nombre;
            rg.ElValor["importe"].Actual = importe;
            rg.ElValor["activo"].Actual = activo;
            Assert.True(rg.RgCreate());
            return rg;
        }

        [Fact]
        public void Ficha_CreaLeeModificaYBorra()
        {
            Fichero alumnos = new Fichero(bd.Con, "obv_alumnos");
            Ficha rg = alumnos.NuevaFicha();
            // The name mixes a single quote, double quotes and a backslash, which must survive
            // create, read and update unchanged.
            rg.ElValor["nombre"].Actual = "O'Neill \"el\" C:\\";
            rg.ElValor["importe"].Actual = 12.5m;
            rg.ElValor["activo"].Actual = true;
            // 29 February 2024 with seconds checks that a leap-day date and its time part
            // round-trip through DATETIME.
            rg.ElValor["alta"].Actual = new DateTime(2024, 2, 29, 17, 45, 10);
            rg.ElValor["nota"].Actual = 7.25;
            Assert.True(rg.RgCreate());
            // After RgCreate the AUTO_INCREMENT value is already on the Ficha.
            int codigo = rg.ElValor["codigo"].Actual_Int;
            Assert.True(codigo > 0);

            // NuevaFicha with a key value reads that row; Leida tells whether it was found.
            Ficha leida = alumnos.NuevaFicha(codigo);
            Assert.True(leida.Leida);
            Assert.Equal("O'Neill \"el\" C:\\", leida.ElValor["nombre"].Actual_String);
            Assert.Equal(12.5m, leida.ElValor["importe"].Actual_Decimal);
            Assert.True(leida.ElValor["activo"].Actual_Bool);
            Assert.Equal(new DateTime(2024, 2, 29, 17, 45, 10), leida.ElValor["alta"].Actual_DateTime);

            leida.ElValor["importe"].Actual = 99m;
            leida.ElValor["activo"].Actual = false;
            Assert.True(leida.RgWrite());
            Ficha otra = alumnos.NuevaFicha(codigo);
            Assert.Equal(99m, otra.ElValor["importe"].Actual_Decimal);
            Assert.False(otra.ElValor["activo"].Actual_Bool);
            // Only importe and activo were changed before RgWrite; the name read back is the one
            // stored at creation.
            Assert.Equal("O'Neill \"el\" C:\\", otra.ElValor["nombre"].Actual_String);

            Assert.True(otra.RgDelete());
            Assert.False(otra.RgExiste());
            // A second delete of the same row returns false.
            Assert.False(otra.RgDelete());
        }

        [Fact]
        public void Ficha_RechazaUnaClaveDuplicada()
        {
            Rutinas.EjecutaSqlNonQuery(bd.Con, "DELETE FROM obv_tarifas;");
            Fichero tarifas = new Fichero(bd.Con, "obv_tarifas");
            Ficha a = tarifas.NuevaFicha();
            a.ElValor["clave"].Actual = "D1";
            a.ElValor["precio"].Actual = 1m;
            Assert.True(a.RgCreate());

            Ficha b = tarifas.NuevaFicha();
            b.ElValor["clave"].Actual = "D1";
            b.ElValor["precio"].Actual = 2m;
            // The duplicate primary key makes the create fail. ObveMex shows one error message,
            // which Mensajes closes, and the stored price stays at 1.
            Assert.False(b.RgCreate());
            Assert.Equal(1, mensajes.Cerrados);
            Assert.False(b.Grabada);
            Assert.Equal(1m, tarifas.NuevaFicha("D1").ElValor["precio"].Actual_Decimal);
        }

        [Fact]
        public void ListaFichas_RecorreUnaConsultaDeClassWhere()
        {
            Rutinas.EjecutaSqlNonQuery(bd.Con, "DELETE FROM obv_alumnos;");
            Fichero alumnos = new Fichero(bd.Con, "obv_alumnos");
            NuevoAlumno(alumnos, "Ana", 50m, true);
            NuevoAlumno(alumnos, "Berta", 150m, true);
            NuevoAlumno(alumnos, "Carlos", 10m, true);
            NuevoAlumno(alumnos, "Dora", 500m, false);

            // activo AND (nombre = Ana OR importe > 100), más la columna calculada "doble"
            ClassWhere w = new ClassWhere(alumnos);
            // nivelParentesis_Sube_AND opens a group ANDed to what came before; the add_OR calls
            // inside it are ORed together, and nivelParentesis_Baja closes it. Trace: Ana passes
            // by name and Berta by 150 > 100, Carlos fails both inner tests, and Dora is inactive,
            // so two rows sorted by nombre.
            w.add_AND("activo", "=", true);
            w.nivelParentesis_Sube_AND();
            w.add_OR("nombre", "=", "Ana");
            w.add_OR("importe", ">", 100);
            w.nivelParentesis_Baja();
            w.add_CalcDef("doble", "importe * 2");

            ListaFichas lista = new ListaFichas(w, "nombre");
            Assert.Equal(2, lista.LaListaCantidad);
            List<string> nombres = new List<string>();
            lista.VeAlInicio();
            // VeAlInicio resets the walk and VeALaSiguiente moves to the next row, returning false
            // past the last one. DameLaActual gives the current row's columns, including the
            // computed "doble"; DameFichaActual gives it as a Ficha.
            while (lista.VeALaSiguiente)
            {
                nombres.Add(lista.DameFichaActual.ElValor["nombre"].Actual_String);
                Assert.Equal(2 * (decimal)lista.DameLaActual["importe"], (decimal)lista.DameLaActual["doble"]);
            }
            Assert.Equal(new[] { "Ana", "Berta" }, nombres);
            // Once the walk has passed the last row, DameFichaSiguiente returns null.
            Assert.Null(lista.DameFichaSiguiente);
            lista.Dispose();

            // Un grupo cuyos filtros quedan sin valor no deja "AND ()"; "<>" con nulo es "is not null"
            ClassWhere v = new ClassWhere(alumnos);
            v.add_AND("activo", "=", true);
            v.nivelParentesis_Sube_AND();
            v.add_OR("activo", "=", null);
            v.nivelParentesis_Baja();
            v.add_AND("alta", "<>", null);
            // Only Ana is active with a non-null alta after this update, so one row. Cerrados
            // stays 0, meaning the generated SQL raised no error message.
            Rutinas.EjecutaSqlNonQuery(bd.Con, "UPDATE obv_alumnos SET alta = NOW() WHERE nombre = 'Ana';");
            Assert.Equal(1, new ListaFichas(v, "nombre").LaListaCantidad);
            Assert.Equal(0, mensajes.Cerrados);
        }

        [Fact]
        public void Disparador_DeGrabacion_SaltaAlCrearModificarYBorrar()
        {
            // A separate connection keeps the trigger added here off the shared Conexion that
            // other tests use.
            using (Conexion con = new Conexion("MYSQL", bd.Cadena, false))
            {
                List<string> vistos = new List<string>();
                con.DisparadorFichaGraba_Añade("obv_tarifas",
                    (ENUM_DisparadorFichero accion, Ficha rg, bool bien, ref object resultado) =>
                        vistos.Add(accion + ":" + rg.ElValor["clave"].Actual_String + ":" + bien));
                Rutinas.EjecutaSqlNonQuery(con, "DELETE FROM obv_tarifas;");
                Fichero tarifas = new Fichero(con, "obv_tarifas");
                Ficha rg1 = tarifas.NuevaFicha();
                rg1.ElValor["clave"].Actual = "G1";
                // RgWrite on a Ficha whose row does not exist yet creates it (RG_CREATE), and the
                // second RgWrite updates it (RG_UPDATE). Each call hands the trigger the action,
                // the Ficha and a success flag.
                Assert.True(rg1.RgWrite());
                rg1.ElValor["precio"].Actual = 3m;
                Assert.True(rg1.RgWrite());
                Assert.True(tarifas.NuevaFicha("G1").Leida);
                Assert.True(rg1.RgDelete());
                Assert.Equal(new[] { "RG_CREATE:G1:True", "RG_UPDATE:G1:True", "RG_DELETE:G1:True" }, vistos);
            }
        }

        [Fact]
        public void Cazador_EscribeLaAuditoriaSoloSiExisteSuTabla()
        {
            using (Conexion con = new Conexion("MYSQL", bd.Cadena, false))
            {
                // With the audit table dropped, the first PorAlta must write nothing.
                Rutinas.EjecutaSqlNonQuery(con, "DROP TABLE IF EXISTS ZZennerex_Cazador;");
                Fichero alumnos = new Fichero(con, "obv_alumnos");
                Ficha rg = NuevoAlumno(alumnos, "Eva", 1m, true);
                Cazador.PorAlta(rg);

                Rutinas.EjecutaSqlNonQuery(con, "CREATE TABLE ZZennerex_Cazador (id INT AUTO_INCREMENT PRIMARY KEY, tipo VARCHAR(3), fichero VARCHAR(60), clave VARCHAR(250), cuando DATETIME, quien VARCHAR(60));");
                // Refreshes the connection's table list after the CREATE, before Cazador is called
                // again.
                con.RecalculaListaTablas();
                Cazador.PorAlta(rg);
                Ficha sinCambios = alumnos.NuevaFicha(rg.ElValor["codigo"].Actual_Int);
                // A freshly read Ficha with no changed value writes no MOD row; after importe
                // changes it does. The rows written are NEW, MOD and DEL, three in all.
                Cazador.PorModificacion(sinCambios);
                sinCambios.ElValor["importe"].Actual = 2m;
                Cazador.PorModificacion(sinCambios);
                Cazador.PorBaja(sinCambios);

                ArrayList filas = Rutinas.EjecutaSqlSelect(con, "SELECT tipo, fichero, clave FROM ZZennerex_Cazador ORDER BY id;");
                Assert.Equal(3, filas.Count);
                Assert.Equal("NEW", ((SortedList)filas[0])["tipo"]);
                Assert.Equal("MOD", ((SortedList)filas[1])["tipo"]);
                Assert.Equal("DEL", ((SortedList)filas[2])["tipo"]);
                Assert.Equal("obv_alumnos", ((SortedList)filas[2])["fichero"]);
                // The key is stored as <Campo="codigo" Valor="n">; for example codigo 5 gives
                // <Campo="codigo" Valor="5">.
                Assert.Equal("<Campo=\"codigo\" Valor=\"" + rg.ElValor["codigo"].Actual_Int + "\">", ((SortedList)filas[2])["clave"]);
            }
        }

        [Fact]
        public void Estructura_Actualiza_AplicaLosScriptsPendientesUnaVez()
        {
            Conexion con = bd.Con;
            Rutinas.EjecutaSqlNonQuery(con, "DROP TABLE IF EXISTS obv_nueva;");
            Rutinas.EjecutaSqlNonQuery(con, "DELETE FROM Parametros;");
            Rutinas.EjecutaSqlNonQuery(con, "DELETE FROM obv_cambios;");
            // VersionDatos starts at 1, so only 'gestion' scripts above version 1 run. Version 2
            // creates obv_nueva, its bracketed names and TEXT(10) being accepted on MySQL. In
            // version 3, script 1 inserts id 7 and script 2, with flgMySql 0, is skipped. Version
            // 1 (obv_vieja) and the 'otra' scripts are not applied, and VersionDatos ends at 3.
            Rutinas.EjecutaSqlNonQuery(con, "INSERT INTO Parametros (clave, valorEntero) VALUES ('VersionDatos', 1);");
            Rutinas.EjecutaSqlNonQuery(con, "INSERT INTO obv_cambios (baseDatos, version, contador, `sql`, flgMySql) VALUES"
                + " ('gestion', 1, 1, 'CREATE TABLE obv_vieja (id INT)', 1),"
                + " ('gestion', 2, 1, 'CREATE TABLE obv_nueva ([id] INT PRIMARY KEY, [txt] TEXT(10))', 1),"
                + " ('gestion', 3, 1, 'INSERT INTO obv_nueva (id) VALUES (7)', 1),"
                + " ('gestion', 3, 2, 'INSERT INTO obv_nueva (id) VALUES (8)', 0),"
                + " ('otra', 9, 1, 'DROP TABLE obv_alumnos', 1);");
            Fichero cambios = new Fichero(con, "obv_cambios");

            Assert.True(Estructura.Actualiza(con, cambios, "gestion"));
            Assert.Equal(3, new Fichero(con, "Parametros").NuevaFicha("VersionDatos").ElValor["valorEntero"].Actual_Int);
            Assert.True(con.ExisteLaTabla("obv_nueva"));
            Assert.False(con.ExisteLaTabla("obv_vieja"));
            Assert.True(con.ExisteLaTabla("obv_alumnos"));
            Assert.Equal(1, Rutinas.EjecutaSqlSelectCuantas(con, "SELECT * FROM obv_nueva;"));

            // A second run finds nothing above version 3, returns false, and does not repeat the
            // insert.
            Assert.False(Estructura.Actualiza(con, cambios, "gestion"));
            Assert.Equal(1, Rutinas.EjecutaSqlSelectCuantas(con, "SELECT * FROM obv_nueva;"));

            // Un script que falla no da la versión por aplicada
            Rutinas.EjecutaSqlNonQuery(con, "INSERT INTO obv_cambios (baseDatos, version, contador, `sql`, flgMySql) VALUES ('gestion', 4, 1, 'INSERT INTO obv_no_existe (id) VALUES (1)', 1);");
            // The version 4 script fails, so Actualiza returns false and VersionDatos stays at 3.
            Assert.False(Estructura.Actualiza(con, cambios, "gestion"));
            Assert.Equal(3, new Fichero(con, "Parametros").NuevaFicha("VersionDatos").ElValor["valorEntero"].Actual_Int);
        }
    }
}
