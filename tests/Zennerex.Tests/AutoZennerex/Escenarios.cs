/*
 * Scenarios that drive the program's real forms from inside the test run. arranca starts the
 * program once, Inicio.Entra logs a user in, and menuPrincipal builds the main menu from that
 * user's permissions. enFormulario clicks a menu button and runs the steps from WinForms timer
 * ticks while the opened form is on screen; a second timer answers each message box with Yes and
 * records its text in the shared mensajes list. codigo, teclea and pon fill fields, with or
 * without moving focus, and usuario, lee and lineas write and read rows through the program's own
 * data layer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Zennerex.ObveMex;
using Zennerex.AutoZennerex;
using Zennerex.AutoZennerex.Clases;
using Zennerex.AutoZennerex.Clases.General;
using Zennerex.CytaTia.Clases.Enumeradores;
using Zennerex.CytaTia.CtrlBasicos;
using Zennerex.CytaTia.CtrlFromulario;
using Zennerex.CytaTia.CtrlVarios;
using Zennerex.CytaTia.Interfaces;
using Timer = System.Windows.Forms.Timer;

namespace Zennerex.Tests.AutoZennerex
{
    /// <summary>
    /// Las pruebas, tal como corren dentro del dominio del programa (ver Programa): el usuario entra, abre los
    /// formularios con los botones del menú principal y los usa; los mensajes se contestan "Sí" y se apuntan.
    /// </summary>
    public static partial class Escenarios
    {
        private const string ClaveAdministrador = "<ADMIN_DEFAULT_PASSWORD>"; // la de fábrica (CytaTia.Clases.Usuarios)
        /// <summary>
        /// Shared by every scenario run in the same process and filled by the avisos timer or by a
        /// Pantalla given this list; only Expediente clears it, so other scenarios either take a
        /// count before a step or check with Contains.
        /// </summary>
        private static readonly List<string> mensajes = new List<string>();

        public static void Arranque()
        {
            Assert.Equal("MYSQL", Parametros.DbParam_TipoConexion);
            arranca();
            ConexionesLista cons = Comunes.DbConexiones;
            // Assert.Same checks that the Secciones table resolves to the very Gestion connection
            // object, not to an equal one.
            Assert.Equal(4, cons.CantidadConexiones);
            Assert.Same(Comunes.DbConexion_Gestion, cons.DameConexionDe("Secciones"));
            // Each database name is Programa.Prefijo followed by its role, so the gestion,
            // facturacion and varios databases all share one prefix.
            Assert.Equal(Programa.Prefijo + "gestion", Comunes.DbConexion_Gestion.MisParametros_DataBase);
            Assert.Equal(Programa.Prefijo + "facturacion", Comunes.DbConexion_Facturacion.MisParametros_DataBase);
            Assert.Equal(Programa.Prefijo + "varios", cons.DameConexionDe("Usuarios").MisParametros_DataBase);
            // Each of these four tables must have a save trigger registered on the Gestion
            // connection.
            foreach (string tabla in new[] { "Alumnos", "Alumnos_Deudas", "Profesores_Trabajos", "Vehiculos_Mantenimiento" })
                Assert.NotNull(Comunes.DbConexion_Gestion.DisparadorFichaGraba_Dame(tabla));
            // Sin llave HASP el programa sigue en solo lectura, aunque flag.Programa.SinHasp diga que no se mire su fecha.
            Assert.True(Parametros.Flag_Programa_SinHasp);
            Assert.True(Comunes.Flg_ModoSoloLectura);
        }

        public static void Entrada()
        {
            arranca();
            usuario("ana", "clave1", 40, false);
            usuario("baja", "clave2", 40, true);
            Assert.True(Inicio.Entra("ana", "clave1"));
            Assert.Equal("ana", Comunes.UsuarioNombre);
            Assert.False(Comunes.UsuarioEsAdm);
            Assert.Equal(40, Comunes.UsuarioPermisos.UsuarioNivel);
            // A failed log-in also leaves Comunes.UsuarioPermisos null, which the next assertion
            // checks.
            Assert.False(Inicio.Entra("ana", "otra"));
            Assert.Null(Comunes.UsuarioPermisos);
            // Setting dadoDeBaja to true blocks entry even when the password is right.
            Assert.False(Inicio.Entra("baja", "clave2"));
        }

        /// <summary>El administrador da de alta en FrUsuarios a una recepcionista; ella solo ve lo de su nivel.</summary>
        public static void MenuSegunNivel()
        {
            arranca();
            Assert.True(Inicio.Entra("Administrador", ClaveAdministrador));
            // The user code is entered first, which puts the form in add mode; password and level
            // are then set without leaving the fields, and Aceptar saves the record.
            enFormulario("Usuarios", fr =>
            {
                codigo(fr, "cam_usuario", "recepcion");
                pon(fr, "cam_clave", "r");
                pon(fr, "cam_nivelPrivilegios", "20");
                fr.TFic_BtAceptar_HazClick();
            });
            // This user is written straight through the data layer instead of the form.
            usuario("jefe", "j", 60, false);
            // Recepción (20) ve lo de nivel 20; el jefe (60) también los catálogos; solo el administrador, Usuarios y Facturación.
            string[] recepcion = botonesVisibles("recepcion", "r"), jefe = botonesVisibles("jefe", "j"),
                administrador = botonesVisibles("Administrador", ClaveAdministrador);
            Assert.Contains("Avisos", recepcion);
            Assert.DoesNotContain("Secciones", recepcion);
            Assert.Contains("Secciones", jefe);
            Assert.DoesNotContain("Usuarios", jefe);
            Assert.DoesNotContain("Facturación", jefe);
            Assert.Contains("Usuarios", administrador);
            Assert.Contains("Facturación", administrador);
        }

        public static void Secciones()
        {
            arranca();
            Assert.True(Inicio.Entra("Administrador", ClaveAdministrador));
            enFormulario("Secciones", fr =>
            {
                // An empty code is rejected: the form stays in NINGUNO, so codigo retries all
                // three times and the warning may be recorded more than once, which Contains
                // tolerates.
                codigo(fr, "cod_codigo", "");
                Assert.Equal(ENUM_EstadoMantenimiento.NINGUNO, fr.MiEstado);
                Assert.Contains("Hay que rellenar todos los campos de código.", mensajes);

                // Code 7 does not exist yet, so leaving the field opens a new record in MANT_ALTA.
                codigo(fr, "cod_codigo", "7");
                Assert.Equal(ENUM_EstadoMantenimiento.MANT_ALTA, fr.MiEstado);
                pon(fr, "cam_nombre", "Centro");
                fr.TFic_BtAceptar_HazClick();
                Assert.Equal("Centro", lee("Secciones", "7", "nombre"));

                // Typing the saved code again loads the record in MANT_MODIFICA, so cam_nombre
                // already shows the stored value.
                codigo(fr, "cod_codigo", "7");
                Assert.Equal(ENUM_EstadoMantenimiento.MANT_MODIFICA, fr.MiEstado);
                Assert.Equal("Centro", control<IZennerexDatos>(fr, "cam_nombre").Valor);
                pon(fr, "cam_nombre", "Centro 2");
                fr.TFic_BtAceptar_HazClick();
                Assert.Equal("Centro 2", lee("Secciones", "7", "nombre"));

                // Search followed by Aceptar fills the list grid; the count of exactly one means
                // no other Secciones row may exist at this point.
                fr.TFic_BtBusquedas_HazClick();
                fr.TFic_BtAceptar_HazClick();
                Assert.Equal(1, control<ZennerexDataGrid>(fr, "TLis_DataGrid").FilasCantidad);

                // The avisos timer answers the delete confirmation with Yes, so the row is already
                // gone when lee runs.
                fr.TFic_BtBorrar_HazClick();
                Assert.Contains("¿Desea borrar la ficha actual?", mensajes);
                Assert.Null(lee("Secciones", "7", "nombre"));
            });
        }

        public static void TiposCarnets()
        {
            arranca();
            Assert.True(Inicio.Entra("Administrador", ClaveAdministrador));
            enFormulario("Tipos de carnets", fr =>
            {
                codigo(fr, "cod_codigo", "B");
                pon(fr, "cam_descripcion", "Turismo");
                // The new row becomes part of the grid only after ValidaFilaAñadida; the grid's
                // rows are saved along with the record by Aceptar.
                ZennerexDataGrid aRealizar = control<ZennerexDataGrid>(fr, "grid_ARealizar");
                DataRow fila = aRealizar.FilaAñade();
                fila["codigo_ConceptosDeuda"] = "PR";
                fila["cantidad"] = 2;
                aRealizar.ValidaFilaAñadida();
                ZennerexDataGrid aprobados = control<ZennerexDataGrid>(fr, "grid_Aprobados");
                aprobados.FilaAñade()["codigo_ConceptosDeuda"] = "TE";
                aprobados.ValidaFilaAñadida();
                fr.TFic_BtAceptar_HazClick();
                Assert.Equal("Turismo", lee("TiposCarnets", "B", "descripcion"));
                // lineas orders values by column name, so the result reads cantidad,
                // codigo_ConceptosDeuda, orden: 2, PR and the orden 1 that the program gives the
                // first line.
                Assert.Equal("2|PR|1", lineas("SELECT cantidad, codigo_ConceptosDeuda, orden FROM TiposCarnets_ConceptosARealizar WHERE codigo_TiposCarnets='B'"));
                Assert.Equal("TE", lineas("SELECT codigo_ConceptosDeuda FROM TiposCarnets_ConceptosAprobados WHERE codigo_TiposCarnets='B'"));

                codigo(fr, "cod_codigo", "B");
                // Reloading code B brings back the single saved line in the grid.
                Assert.Equal(1, aRealizar.FilasCantidad);
                pon(fr, "cam_descripcion", "Turismo B");
                fr.TFic_BtAceptar_HazClick();
                Assert.Equal("Turismo B", lee("TiposCarnets", "B", "descripcion"));

                codigo(fr, "cod_codigo", "B");
                fr.TFic_BtBorrar_HazClick();
                Assert.Null(lee("TiposCarnets", "B", "descripcion"));
            });
        }

        /// <summary>
        /// Set after the first successful start so Inicio.Arranca runs once for all scenarios in
        /// the process.
        /// </summary>
        private static bool arrancado;

        private static void arranca()
        {
            // If Arranca fails, the assertion throws before arrancado is set, so the next scenario
            // tries to start the program again.
            if (!arrancado) Assert.True(Inicio.Arranca());
            arrancado = true;
        }

        /// <summary>Un usuario escrito con la capa de datos del programa.</summary>
        private static void usuario(string nombre, string clave, int nivel, bool deBaja)
        {
            // DameOpe picks the operations object of the connection that owns the Usuarios table;
            // RgVacia clears the record before the fields are filled.
            Ficha rg = new Ficha(Comunes.DbConexiones.DameOpe("Usuarios"));
            rg.RgVacia();
            rg.ElValor["usuario"].Actual = nombre;
            rg.ElValor["clave"].Actual = clave;
            rg.ElValor["nivelPrivilegios"].Actual = nivel;
            rg.ElValor["dadoDeBaja"].Actual = deBaja;
            // The scenario fails here if the data layer refuses to create the row.
            Assert.True(rg.RgCreate());
        }

        private static string lee(string tabla, string codigo, string campo)
        {
            // The record is looked up by its codigo field only, so this works for tables keyed by
            // a single codigo column.
            Ficha rg = new Ficha(Comunes.DbConexiones.DameOpe(tabla));
            rg.RgVacia();
            rg.ElValor["codigo"].Actual = codigo;
            // Returns null when RgRead finds no row, which the delete checks rely on.
            return rg.RgRead() ? rg.ElValor[campo].Actual_String : null;
        }

        private static string lineas(string sql)
        {
            return lineas(Comunes.DbConexion_Gestion, sql);
        }

        /// <summary>Las filas de la consulta, separadas por ";", y sus valores por "|" (en el orden de los nombres de columna; los números con punto).</summary>
        private static string lineas(Conexion con, string sql)
        {
            // Each row comes back as a SortedList keyed by column name, so values are joined in
            // name order; the invariant culture keeps a decimal point, so a saldoFinal of -30.00
            // reads "-30.00".
            return string.Join(";", Rutinas.EjecutaSqlSelect(con, sql).Cast<System.Collections.SortedList>()
                .Select(f => string.Join("|", f.Values.Cast<object>().Select(v => Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)))));
        }

        /// <summary>Los botones del menú principal que ve el usuario que entra, y que el menú dice "Solo lectura".</summary>
        private static string[] botonesVisibles(string nombre, string clave)
        {
            // Logging in first sets Comunes.UsuarioPermisos, which menuPrincipal hands to the menu
            // before showing it.
            Assert.True(Inicio.Entra(nombre, clave));
            using (FrInicio inicio = new FrInicio())
            using (ZennerexFrMenu menu = menuPrincipal(inicio))
            {
                Assert.Contains(nombre, control<Control>(menu, "lbUsuario").Text);
                Assert.Contains("Solo lectura", control<Control>(menu, "lbLibre2").Text);
                // The whole control tree is walked, depth first, so buttons inside panels count
                // too; the texts are sorted so the result does not depend on layout.
                string[] visibles = todos(menu).OfType<ZennerexCtrlBoton_MuestraForm>().Where(b => b.Visible)
                    .Select(b => b.Text).OrderBy(t => t).ToArray();
                menu.Close();
                return visibles;
            }
        }

        private static ZennerexFrMenu menuPrincipal(FrInicio inicio)
        {
            // The menu class is created by its full type name, with the FrInicio instance as the
            // second argument.
            ZennerexFrMenu menu = Zennerex.CytaTia.Clases.Utiles.InstanciaUnMenuZennerex("Zennerex.AutoZennerex.Menus.MenPrincipal", inicio);
            menu.DbConexiones = Comunes.DbConexiones;
            menu.MisPermisos = Comunes.UsuarioPermisos;
            menu.Show();
            return menu;
        }

        /// <summary>Pulsa el botón del menú principal y, con el formulario ya abierto, hace los pasos y lo cierra.</summary>
        private static void enFormulario(string boton, Action<ZennerexFrMantenimiento> pasos)
        {
            // A failure from the steps is kept and rethrown with the button name after the click
            // returns, once the form has been closed.
            Exception fallo = null;
            // Every 200 ms it looks for open forms whose type name is MessageBoxForm, reads their
            // private msgbox_text field by reflection and answers Yes.
            Timer avisos = new Timer { Interval = 200 };
            avisos.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    mensajes.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    f.DialogResult = DialogResult.Yes;
                }
            };
            // Every 300 ms it waits for the first visible maintenance form, brings it to the front
            // and then runs the steps once.
            Timer usuario = new Timer { Interval = 300 };
            int esperas = 0;
            usuario.Tick += (s, e) =>
            {
                ZennerexFrMantenimiento fr = Application.OpenForms.OfType<ZennerexFrMantenimiento>().FirstOrDefault();
                if (fr == null || !fr.Visible) return;
                fr.Activate();
                // A disabled form is given up to 20 ticks of 300 ms, about six seconds: on the
                // twentieth disabled tick ++esperas reaches 20, the timer stops and a failure
                // listing the messages so far is recorded.
                if (!fr.Enabled && ++esperas < 20) return;
                usuario.Stop();
                if (!fr.Enabled) fallo = new Exception("el formulario sigue deshabilitado; mensajes: " + string.Join("|", mensajes));
                // Steps run only when no failure was recorded; any exception they throw is kept
                // instead of escaping the tick.
                try { if (fallo == null) pasos(fr); } catch (Exception ex) { fallo = ex; }
                fr.Enabled = true;
                // Salir como el usuario: Cancelar deja la ficha y, sin ficha, sale.
                for (int i = 0; i < 4 && fr.Visible; i++)
                {
                    // Cancelar is pressed at most four times, stopping as soon as the form is
                    // hidden: the first press leaves the current record and a later one exits the
                    // form.
                    fr.TFic_BtCancelar_HazClick();
                    espera();
                }
                // A form that is still alive is disposed only when it is not modal.
                if (!fr.IsDisposed && !fr.Modal) fr.Dispose();
            };
            using (FrInicio inicio = new FrInicio())
            using (ZennerexFrMenu menu = menuPrincipal(inicio))
            {
                // Both timers start before the click because the form opens from inside the click
                // handling and the steps run from their ticks.
                avisos.Start();
                usuario.Start();
                todos(menu).OfType<ZennerexCtrlBoton_MuestraForm>().Single(b => b.Text == boton).HazClick();
                avisos.Stop();
                menu.Close();
            }
            if (fallo != null) throw new Exception(boton + ": " + fallo.Message, fallo);
        }

        /// <summary>Escribe el código y tabula para salir de los códigos (en Mono el primer tabulador puede quedarse en los botones).</summary>
        private static void codigo(ZennerexFrMantenimiento fr, string nombre, string valor)
        {
            Control c = control<Control>(fr, nombre);
            // Tries at most three times and stops as soon as the form leaves NINGUNO, that is once
            // a record is loaded or a new one started; a rejected code runs all three tries.
            for (int i = 0; i < 3 && fr.MiEstado == ENUM_EstadoMantenimiento.NINGUNO; i++)
            {
                c.Focus();
                espera();
                ((IZennerexDatos)c).Valor = valor;
                // Moves forward in tab order, counting only tab stops, searching nested controls
                // and wrapping around, so leaving the field raises its validation.
                fr.SelectNextControl(c, true, true, true, true);
                espera();
            }
        }

        /// <summary>Entra en el campo, lo cambia y sale de él, como el usuario (así corre su Validated).</summary>
        private static void teclea(Form fr, string nombre, string valor)
        {
            // Unlike codigo this makes a single attempt and does not check the form's state, so it
            // also serves fields whose leaving should change nothing.
            Control c = control<Control>(fr, nombre);
            c.Focus();
            espera();
            pon(fr, nombre, valor);
            fr.SelectNextControl(c, true, true, true, true);
            espera();
        }

        /// <summary>Una fila nueva en la rejilla, con pares columna, valor.</summary>
        private static void lineaNueva(ZennerexFrMantenimiento fr, string grid, params object[] campoYValor)
        {
            ZennerexDataGrid rejilla = control<ZennerexDataGrid>(fr, grid);
            DataRow fila = rejilla.FilaAñade();
            // Arguments alternate column name and value; for example "cantidad", 2 sets
            // fila["cantidad"] to 2.
            for (int i = 0; i < campoYValor.Length; i += 2) fila[(string)campoYValor[i]] = campoYValor[i + 1];
            rejilla.ValidaFilaAñadida();
        }

        private static void pon(Form fr, string nombre, string valor)
        {
            // Only sets Valor, without entering or leaving the field, unlike teclea.
            control<IZennerexDatos>(fr, nombre).Valor = valor;
        }

        private static void espera()
        {
            // Five rounds of DoEvents with a 20 ms sleep, about 100 ms, let pending focus,
            // validation and timer messages run.
            for (int i = 0; i < 5; i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        private static T control<T>(Control en, string nombre) where T : class
        {
            // Searches all nested controls; Single throws when no control or more than one has
            // that name, and going through object lets T be an interface such as IZennerexDatos.
            return (T)(object)en.Controls.Find(nombre, true).Single();
        }

        private static IEnumerable<Control> todos(Control en)
        {
            // Depth first, each control before its own children.
            foreach (Control c in en.Controls)
            {
                yield return c;
                foreach (Control h in todos(c)) yield return h;
            }
        }
    }
}
