/*
 * Exercises the CytaTia user, permission and maintenance-form code against the tables that
 * BaseCytaTia creates. The three classes share that one fixture through the CytaTia collection, so
 * xUnit runs them one after another on the same connection. Most tests open an FrPrueba through
 * bd.Abre with ana's or jefe's Permisos, drive it by its button methods or by raw window messages,
 * and then check the form state, the controls or the tables. Tests that insert fichas delete them
 * at the end, so other tests can rely on the fichas they expect and can insert the same codes.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Xunit;
using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia.Clases.Enumeradores;
using Zennerex.CytaTia.Interfaces;
using Zennerex.CytaTia.SubrutZennerexCtrl;
using CtrlTests = Zennerex.CytaTia.SubrutZennerexCtrl.Tests;
using Zennerex.ObveMex;
using Zennerex.ObveMex.Enumeradores;
using Zennerex.Tests.ObveMex;

namespace Zennerex.Tests.CytaTia
{
    /// <summary>Usuarios y permisos leidos de la base de datos, y aplicados a un mantenimiento.</summary>
    [Collection("CytaTia")]
    public class UsuariosPermisosTests : IDisposable
    {
        private readonly BaseCytaTia bd;
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own Mensajes, which is
        /// disposed in Dispose.
        /// </summary>
        private readonly Mensajes mensajes = new Mensajes();
        public UsuariosPermisosTests(BaseCytaTia bd) { this.bd = bd; }
        public void Dispose() { mensajes.Dispose(); }

        [Fact]
        public void Usuarios_Autentifica()
        {
            Usuarios usuarios = new Usuarios(bd.Con);
            // ana's row stores clave1, so only that password passes.
            Assert.True(usuarios.Autentifica("ana", "clave1"));
            Assert.False(usuarios.Autentifica("ana", "clave2"));
            // Un usuario dado de baja no entra ni con su clave.
            Assert.False(usuarios.Autentifica("baja", "clave3"));
            // Levels come from nivelPrivilegios, which is 40 for ana. jefe's row stores 60 with
            // esAdministrador set, yet 99 is expected.
            Assert.Equal(40, usuarios.miNivel("ana"));
            Assert.Equal(99, usuarios.miNivel("jefe"));
        }

        [Fact]
        public void Permisos_RestriccionesDeFicheroYDeCampo()
        {
            // ana's cyt_padres row sets noPuedeModificar and noPuedeAlta but not noPuedeVer or
            // noPuedeBorrar. Her '*' row sets noPuedeVer.
            Permisos ana = new Permisos(bd.Con, "ana");
            Assert.False(ana.Fichero_PuedoModif("cyt_padres"));
            Assert.False(ana.Fichero_PuedoAlta("cyt_padres"));
            Assert.True(ana.Fichero_PuedoBaja("cyt_padres"));
            Assert.True(ana.Fichero_PuedoVer("cyt_padres"));
            // Sin fila propia vale la de "*".
            Assert.False(ana.Fichero_PuedoVer("cyt_lineas"));
            // Forced values merge both levels: caja is C1 from the cyt_padres row, overriding C0
            // from '*', while seccion 3 comes only from '*'.
            SortedList obligados = ana.Campos_ValoresObligados("cyt_padres");
            Assert.Equal("C1", obligados["caja"]);
            Assert.Equal("3", obligados["seccion"]);
            // ana is at level 40, which is below 60.
            Assert.False(ana.TengoNivelSuficiente(60));

            // El administrador no tiene restricciones.
            Permisos jefe = new Permisos(bd.Con, "jefe");
            Assert.True(jefe.Fichero_PuedoVer("cyt_lineas"));
            // jefe has a '*' row forcing caja to C9, yet no forced value is returned for the
            // administrator.
            Assert.Equal("", jefe.Campo_ValorObligatorio("cyt_padres", "caja"));
            Assert.True(jefe.TengoNivelSuficiente(60));
        }

        [Fact]
        public void Mantenimiento_AplicaLosPermisos()
        {
            // The form's flags follow ana's cyt_padres row, and cam_caja gets the same C1 that
            // Campos_ValoresObligados gives.
            using (FrPrueba fr = bd.Abre(new Permisos(bd.Con, "ana")))
            {
                Assert.False(fr.FlgPuedeModificar);
                Assert.False(fr.FlgPuedeAlta);
                Assert.True(fr.FlgPuedeBaja);
                Assert.Equal("C1", fr.cam_caja.Valor_Obligado);
                // Sin permiso de modificar, leer la ficha la deja solo para ver.
                Assert.True(fr.Lee("1"));
                Assert.Equal(ENUM_EstadoMantenimiento.MANT_SOLOVER, fr.MiEstado);
                Assert.Equal("Uno", fr.cam_nombre.Valor);
            }
        }
    }

    /// <summary>El mantenimiento: validaciones de sus campos, consultas con datos de la ficha y la rejilla de lineas.</summary>
    [Collection("CytaTia")]
    public class MantenimientoTests : IDisposable
    {
        private readonly BaseCytaTia bd;
        private readonly Mensajes mensajes = new Mensajes();
        public MantenimientoTests(BaseCytaTia bd) { this.bd = bd; }
        public void Dispose() { mensajes.Dispose(); }

        [Fact]
        public void Tests_ValoresVacios()
        {
            // For a whole-number type "0" counts as empty. For text only blanks count: "  " is
            // empty but "0" is not.
            Assert.True(CtrlTests.SuValorEsVacio_FormatoCampo("0", ENUM_CampoTipo_Zennerex.NUMERO_ENTERO));
            Assert.False(CtrlTests.SuValorEsVacio_FormatoCampo("0", ENUM_CampoTipo_Zennerex.TEXTO));
            Assert.True(CtrlTests.SuValorEsVacio_FormatoCampo("  ", ENUM_CampoTipo_Zennerex.TEXTO));
            using (FrPrueba fr = bd.Abre(new Permisos(bd.Con, "jefe")))
            {
                Assert.True(fr.Lee("1"));
                // Un campo numerico de la tabla a cero cuenta como vacio; uno de texto no.
                fr.cam_edad.Valor = "0";
                fr.cam_nombre.Valor = "0";
                Assert.True(CtrlTests.SuValorEsVacio((IZennerexControlNormal)fr.cam_edad));
                Assert.False(CtrlTests.SuValorEsVacio((IZennerexControlNormal)fr.cam_nombre));
            }
        }

        [Fact]
        public void Validar_Rango()
        {
            using (FrPrueba fr = bd.Abre(new Permisos(bd.Con, "jefe")))
            {
                // jefe has no restrictions, so reading ficha 1 leaves the form in MANT_MODIFICA,
                // unlike ana's MANT_SOLOVER.
                Assert.True(fr.Lee("1"));
                Assert.Equal(ENUM_EstadoMantenimiento.MANT_MODIFICA, fr.MiEstado);
                // FrPrueba gives cam_edad a minimum of 18 and a maximum of 99: 150 is above the
                // top, "abc" is not a number, and 50 passes.
                fr.cam_edad.Valor = "150";
                Assert.False(fr.cam_edad.Validame(false));
                fr.cam_edad.Valor = "abc";
                Assert.False(fr.cam_edad.Validame(false));
                fr.cam_edad.Valor = "50";
                Assert.True(fr.cam_edad.Validame(false));
            }
        }

        [Fact]
        public void ZennerexSql_ConDatosDeLaFicha()
        {
            using (FrPrueba fr = bd.Abre(new Permisos(bd.Con, "jefe")))
            {
                // Each <<Valor|source|default>> takes the value of This.codigo or of the control
                // cam_nombre, and falls back to the text after the second bar. The fragments are
                // joined with single spaces.
                string[] formula = { "SELECT * FROM t WHERE a = <<Valor|This.codigo|0>>", "AND b = '<<Valor|Control.cam_nombre|x>>'", ";" };
                // Before any read both sources are empty, so the defaults 0 and x appear.
                Assert.Equal("SELECT * FROM t WHERE a = 0 AND b = 'x' ;", ZennerexSql.DameStringSql_ConDatos(formula, fr));
                Assert.True(fr.Lee("2"));
                // After reading ficha 2 the placeholders take codigo 2 and nombre Dos.
                Assert.Equal("SELECT * FROM t WHERE a = 2 AND b = 'Dos' ;", ZennerexSql.DameStringSql_ConDatos(formula, fr));
            }
        }

        [Fact]
        public void Rejilla_SeRellenaYGrabaSusLineas()
        {
            using (FrPrueba fr = bd.Abre(new Permisos(bd.Con, "jefe")))
            {
                // Reading ficha 1 fills gridLineas through its EXISTENCIA formula, ordered by
                // linea: row 0 is a and row 1 is b.
                Assert.True(fr.Lee("1"));
                Assert.Equal(2, fr.gridLineas.FilasCantidad);
                Assert.Equal("b", fr.gridLineas.Fila_DameLa(1)["texto"]);

                fr.gridLineas.Fila_DameLa(0)["texto"] = "A";
                fr.gridLineas.FilaElimina(1);
                DataRow nueva = fr.gridLineas.FilaAñade();
                // La fila nueva lleva ya el codigo de la ficha.
                Assert.Equal(1, nueva["codigo"]);
                nueva["texto"] = "c";
                fr.gridLineas.ValidaFilaAñadida();
                Assert.True(fr.gridLineas.Valor_HaCambiado);

                // GrabaRegistroYContinua saves the ficha with its lines and keeps the form open.
                // Afterwards the grid no longer reports a change.
                Assert.True(fr.GrabaRegistroYContinua());
                Assert.False(fr.gridLineas.Valor_HaCambiado);
                // Lineas sorts by texto, so ficha 1 reads A,c and ficha 2 keeps its single line.
                // With linea 2 deleted and linea 1 kept, the new row takes 2 through
                // Calculado_CodigoAuto_NombreCampo set to linea.
                Assert.Equal("A,c", Lineas(1));
                Assert.Equal("otra", Lineas(2));
                // La linea nueva toma el siguiente numero libre de la ficha.
                Assert.Equal(2L, Convert.ToInt64(Rutinas.EjecutaSqlSelectValorUnico(bd.Con, "SELECT MAX(linea) FROM cyt_lineas WHERE codigo = 1;")));
            }
        }

        [Fact]
        public void Alta_GrabaLaFichaConSusLineas()
        {
            using (FrPrueba fr = bd.Abre(new Permisos(bd.Con, "jefe")))
            {
                // Code 3 is not in cyt_padres, so MiEstado_ALTA can start a new ficha, whose grid
                // begins with no lines.
                fr.cod_codigo.Valor = "3";
                Assert.True(fr.MiEstado_ALTA(null));
                Assert.Equal(ENUM_EstadoMantenimiento.MANT_ALTA, fr.MiEstado);
                fr.cam_nombre.Valor = "Tres";
                fr.cam_edad.Valor = "20";
                Assert.Equal(0, fr.gridLineas.FilasCantidad);
                fr.gridLineas.FilaAñade()["texto"] = "primera";
                fr.gridLineas.ValidaFilaAñadida();
                // Aceptar saves the ficha with its one line and leaves the form in NINGUNO.
                fr.TFic_BtAceptar_HazClick();
                Assert.Equal(ENUM_EstadoMantenimiento.NINGUNO, fr.MiEstado);
            }
            // Checked on the table after the form is disposed. Busqueda_LlenaLaListaYLeeLaFicha
            // expects exactly two fichas from a search with no conditions, so ficha 3 is removed
            // again.
            Assert.Equal("Tres", Rutinas.EjecutaSqlSelectValorUnico(bd.Con, "SELECT nombre FROM cyt_padres WHERE codigo = 3;"));
            Assert.Equal("primera", Lineas(3));
            Rutinas.EjecutaSqlNonQuery(bd.Con, "DELETE FROM cyt_padres WHERE codigo = 3;");
        }

        [Fact]
        public void Tab_SaleDelCodigoYEmpiezaElAlta()
        {
            using (FrPrueba fr = bd.Abre(new Permisos(bd.Con, "jefe")))
            {
                fr.cod_codigo.Focus();
                // Code 3 does not exist, so leaving the code field must switch the form to alta.
                fr.cod_codigo.Valor = "3";
                // El Tab como lo entrega Application.DoEvents bajo Mono: al control, sin PreProcessMessage.
                Message tecla = Message.Create(fr.cod_codigo.Handle, 0x100, (IntPtr)Keys.Tab, IntPtr.Zero);
                // 0x100 is WM_KEYDOWN. OnMessage hands it straight to the control's own window
                // procedure.
                fr.cod_codigo.WindowTarget.OnMessage(ref tecla);
                Assert.Equal(ENUM_EstadoMantenimiento.MANT_ALTA, fr.MiEstado);
            }
        }

        [Fact]
        public void Return_GrabaLoEscritoEnElUltimoCampo()
        {
            using (FrPrueba fr = bd.Abre(new Permisos(bd.Con, "jefe")))
            {
                // Code 4 starts an alta. cam_edad gets 20, inside its 18 to 99 range, so the
                // accept can pass validation.
                fr.cod_codigo.Valor = "4";
                Assert.True(fr.MiEstado_ALTA(null));
                fr.cam_edad.Valor = "20";
                fr.cam_nombre.Focus();
                // Text is set rather than Valor, so the name reaches the ficha only if the field
                // takes its value when focus leaves.
                fr.cam_nombre.Text = "Cuatro";
                // Return se suelta en el campo: la ficha pasa el foco (el campo valida su valor) y acepta.
                Message tecla = Message.Create(fr.cam_nombre.Handle, 0x101, (IntPtr)Keys.Return, IntPtr.Zero);
                // 0x101 is WM_KEYUP, carrying the Return key.
                fr.cam_nombre.WindowTarget.OnMessage(ref tecla);
            }
            // Borrar_BorraLaFichaYSusLineas inserts code 4 itself, so this row must be deleted.
            Assert.Equal("Cuatro", Rutinas.EjecutaSqlSelectValorUnico(bd.Con, "SELECT nombre FROM cyt_padres WHERE codigo = 4;"));
            Rutinas.EjecutaSqlNonQuery(bd.Con, "DELETE FROM cyt_padres WHERE codigo = 4;");
        }

        [Fact]
        public void Return_EnElCodigoEmpiezaElAltaSinGrabarla()
        {
            using (FrPrueba fr = bd.Abre(new Permisos(bd.Con, "jefe")))
            {
                fr.cod_codigo.Focus();
                // Text is set rather than Valor, so the code field must take 5 from what was
                // typed.
                fr.cod_codigo.Text = "5";
                Message tecla = Message.Create(fr.cod_codigo.Handle, 0x101, (IntPtr)Keys.Return, IntPtr.Zero);
                // Return on the code field only begins the alta, as Tab does.
                fr.cod_codigo.WindowTarget.OnMessage(ref tecla);
                Assert.Equal(ENUM_EstadoMantenimiento.MANT_ALTA, fr.MiEstado);
            }
            // The form was disposed without accepting, so no row exists for code 5.
            Assert.Equal(0, Convert.ToInt32(Rutinas.EjecutaSqlSelectValorUnico(bd.Con, "SELECT COUNT(*) FROM cyt_padres WHERE codigo = 5;")));
        }

        [Fact]
        public void Busqueda_LlenaLaListaYLeeLaFicha()
        {
            using (FrPrueba fr = bd.Abre(new Permisos(bd.Con, "jefe")))
            {
                // Busquedas puts the form in BUSQUEDA, where field values act as search
                // conditions. "Do" in nombre is expected to match only Dos.
                fr.TFic_BtBusquedas_HazClick();
                Assert.Equal(ENUM_EstadoMantenimiento.BUSQUEDA, fr.MiEstado);
                fr.cam_nombre.Valor = "Do";
                fr.TFic_BtAceptar_HazClick();
                // Una sola encontrada: se lee y queda para modificar, con sus lineas.
                Assert.Equal(1, fr.Encontradas.FilasCantidad);
                Assert.Equal(ENUM_EstadoMantenimiento.MANT_MODIFICA, fr.MiEstado);
                Assert.Equal("2", fr.cod_codigo.Valor);
                Assert.Equal(1, fr.gridLineas.FilasCantidad);

                // Sin condiciones encuentra todas y se pasa de una a otra con Siguiente.
                fr.TFic_BtCancelar_HazClick();
                // Cancel empties the list of fichas found.
                Assert.Equal(0, fr.Encontradas.FilasCantidad);
                fr.TFic_BtBusquedas_HazClick();
                fr.TFic_BtAceptar_HazClick();
                // With no conditions both fichas are found, and the first one, code 1, is read.
                Assert.Equal(2, fr.Encontradas.FilasCantidad);
                Assert.Equal("1", fr.cod_codigo.Valor);
                fr.TFic_BtSiguiente_HazClick();
                Assert.Equal("2", fr.cod_codigo.Valor);
                Assert.Equal("Dos", fr.cam_nombre.Valor);

                // En un campo calculado, "|" une los valores con O, y las comillas son parte del valor.
                Rutinas.EjecutaSqlNonQuery(bd.Con, "INSERT INTO cyt_lineas VALUES (1, 3, 'el \"b\"');");
                try
                {
                    fr.TFic_BtCancelar_HazClick();
                    fr.TFic_BtBusquedas_HazClick();
                    // cal_texto is computed from cyt_lineas, so this search matches fichas by
                    // their line texts. "=b|=otra" asks for b or otra, and two fichas are
                    // expected.
                    fr.cal_texto.Valor = "=b|=otra";
                    fr.TFic_BtAceptar_HazClick();
                    Assert.Equal(2, fr.Encontradas.FilasCantidad);
                    fr.TFic_BtCancelar_HazClick();
                    fr.TFic_BtBusquedas_HazClick();
                    // The quotes are searched for as they stand, so only the line inserted for
                    // ficha 1 matches.
                    fr.cal_texto.Valor = "=el \"b\"";
                    fr.TFic_BtAceptar_HazClick();
                    Assert.Equal("1", fr.cod_codigo.Valor);
                }
                finally
                {
                    // Runs whether or not the asserts passed, and removes every line numbered 3,
                    // whatever ficha it belongs to.
                    Rutinas.EjecutaSqlNonQuery(bd.Con, "DELETE FROM cyt_lineas WHERE linea = 3;");
                }
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void Utiles_MuestraElFormularioEnSuFichaHastaQueSeCierra(bool comoDialogo)
        {
            // Utiles gets its own ConexionesLista holding the fixture's connection under pruebas,
            // the same key Abre uses.
            ConexionesLista conexiones = new ConexionesLista(false);
            conexiones["pruebas"] = bd.Con;
            // Filled by the timer while the form is showing, and compared only after Utiles
            // returns.
            string visto = "";
            using (FrPrueba fr = new FrPrueba())
            using (Timer cierra = new Timer { Interval = 300 })
            {
                fr.MisPermisos = new Permisos(bd.Con, "jefe");
                // A Windows Forms Timer ticks on the UI thread through whatever message loop is
                // running, here the one inside MuestraFormularioZennerex. That lets it read the
                // open form and close it; without it the call would not return.
                cierra.Tick += (s, e) =>
                {
                    // Mientras se inicializa se ve inhabilitado; ShowDialog_Haz lo habilita.
                    if (!fr.EsEnabled) return;
                    // Stopped first, so Cancel runs only once.
                    cierra.Stop();
                    visto = fr.MiEstado + " " + fr.cam_nombre.Valor + " " + fr.gridLineas.FilasCantidad + " " + fr.Enabled;
                    fr.TFic_BtCancelar_HazClick();
                };
                cierra.Start();
                // Modal o no, Utiles vuelve cuando el formulario se ha cerrado.
                SortedList flags = new SortedList { { "Flag.EsDialogo", comoDialogo } };
                // Opens the form on key 2 with jefe's permissions. The expected snapshot shows
                // ficha 2 read for modifying, with its single line and the form enabled.
                DialogResult respuesta = Utiles.MuestraFormularioZennerex(null, fr, conexiones, "2", flags);
                Assert.False(fr.Visible);
                // Shown as a dialog, Cancel ends it with DialogResult.Cancel. Shown without a
                // dialog, the call returns None.
                Assert.Equal(comoDialogo ? DialogResult.Cancel : DialogResult.None, respuesta);
            }
            Assert.Equal("MANT_MODIFICA Dos 1 True", visto);
        }

        /// <summary>
        /// Reads the texto of one ficha's lines straight from the table, sorts them by texto and
        /// joins them with commas. A ficha with no lines gives an empty string.
        /// </summary>
        private string Lineas(int codigo)
        {
            DataSet ds = bd.Con.DameUnDataSet("SELECT texto FROM cyt_lineas WHERE codigo = " + codigo + " ORDER BY texto;");
            string resultado = "";
            foreach (DataRow fila in ds.Tables[0].Rows) resultado += (resultado == "" ? "" : ",") + fila[0];
            return resultado;
        }
    }

    /// <summary>
    /// Lo que pregunta al usuario, respondiendo que si: la letra del NIF al salir del campo (Validated, como en las
    /// fichas del programa) y el borrado de una ficha con sus lineas.
    /// </summary>
    [Collection("CytaTia")]
    public class RespondiendoSiTests : IDisposable
    {
        private readonly BaseCytaTia bd;
        /// <summary>
        /// Polls every 200 ms for a message box and answers Yes, so the questions asked by the NIF
        /// check and by deleting don't block the test.
        /// </summary>
        private readonly Timer responde = new Timer { Interval = 200 };
        public RespondiendoSiTests(BaseCytaTia bd)
        {
            this.bd = bd;
            responde.Tick += (s, e) =>
            {
                // Finds the box by its type name and skips forms owned by another thread. Setting
                // DialogResult on a modal form closes it.
                foreach (Form f in Application.OpenForms)
                    if (!f.InvokeRequired && f.GetType().Name == "MessageBoxForm") { f.DialogResult = DialogResult.Yes; break; }
            };
            // Started in the constructor. xUnit makes one instance per test, so each test has its
            // own timer until Dispose.
            responde.Start();
        }
        public void Dispose() { responde.Dispose(); }

        [Fact]
        public void Validar_DigitoControlNif()
        {
            using (FrPrueba fr = bd.Abre(new Permisos(bd.Con, "jefe")))
            {
                Assert.True(fr.Lee("1"));
                // The check is hooked to Validated, so it runs only after focus has left the field
                // and validation has succeeded.
                fr.cam_nif.Validated += (s, e) => Validar.DigitoControl_NIF(s);
                fr.ActiveControl = fr.cam_nif;
                fr.cam_nif.Text = "12345678";
                // Moving focus on raises the field's validation events. DoEvents lets the message
                // box and the timer's Yes run.
                fr.SelectNextControl(fr.cam_nif, true, true, true, true);
                Application.DoEvents();
                // 12345678 mod 23 is 14, the position of Z in the standard NIF letter table.
                Assert.Equal("12345678Z", fr.cam_nif.Valor);
            }
        }

        [Fact]
        public void Borrar_BorraLaFichaYSusLineas()
        {
            // Ficha 4 and its two lines are inserted straight into the tables, so code 4 must be
            // free when this test starts.
            Rutinas.EjecutaSqlNonQuery(bd.Con, "INSERT INTO cyt_padres VALUES (4,'Cuatro','',50,'');");
            Rutinas.EjecutaSqlNonQuery(bd.Con, "INSERT INTO cyt_lineas VALUES (4,1,'x'), (4,2,'y');");
            using (FrPrueba fr = bd.Abre(new Permisos(bd.Con, "jefe")))
            {
                Assert.True(fr.Lee("4"));
                Assert.Equal(2, fr.gridLineas.FilasCantidad);
                // Borrar asks for confirmation, which the timer answers Yes; it then deletes and
                // leaves the form in NINGUNO.
                fr.TFic_BtBorrar_HazClick();
                Assert.Equal(ENUM_EstadoMantenimiento.NINGUNO, fr.MiEstado);
            }
            // The ficha is gone, so the single-value select gives null, and none of its lines
            // remain.
            Assert.Null(Rutinas.EjecutaSqlSelectValorUnico(bd.Con, "SELECT nombre FROM cyt_padres WHERE codigo = 4;"));
            Assert.Equal(0L, Convert.ToInt64(Rutinas.EjecutaSqlSelectValorUnico(bd.Con, "SELECT COUNT(*) FROM cyt_lineas WHERE codigo = 4;")));
        }
    }
}
