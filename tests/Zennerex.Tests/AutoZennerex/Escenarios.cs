using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Zennerex.ObveMex;
using Zennerex.AutoZennerex;
using Zennerex.AutoZennerex.Clases;
using Zennerex.AutoZennerex.Clases.General;
using Zennerex.CytaTia.CtrlFromulario;
using Zennerex.CytaTia.CtrlVarios;

namespace Zennerex.Tests.AutoZennerex
{
    /// <summary>Las pruebas, tal como corren dentro del dominio del programa (ver Programa).</summary>
    public static class Escenarios
    {
        private static bool arrancado;

        private static void arranca()
        {
            if (!arrancado) Assert.True(Inicio.Arranca());
            arrancado = true;
        }

        /// <summary>Un usuario escrito con la capa de datos del programa.</summary>
        private static void usuario(string nombre, string clave, int nivel, bool deBaja)
        {
            Ficha rg = new Ficha(Comunes.DbConexiones.DameOpe("Usuarios"));
            rg.RgVacia();
            rg.ElValor["usuario"].Actual = nombre;
            rg.ElValor["clave"].Actual = clave;
            rg.ElValor["nivelPrivilegios"].Actual = nivel;
            rg.ElValor["dadoDeBaja"].Actual = deBaja;
            Assert.True(rg.RgCreate());
        }

        private static Control control(Control en, string nombre)
        {
            return en.Controls.Find(nombre, true).Single();
        }

        public static void Arranque()
        {
            Assert.Equal("MYSQL", Parametros.DbParam_TipoConexion);
            arranca();
            ConexionesLista cons = Comunes.DbConexiones;
            Assert.Equal(4, cons.CantidadConexiones);
            Assert.Same(Comunes.DbConexion_Gestion, cons.DameConexionDe("Secciones"));
            Assert.Equal(Programa.Prefijo + "gestion", Comunes.DbConexion_Gestion.MisParametros_DataBase);
            Assert.Equal(Programa.Prefijo + "facturacion", Comunes.DbConexion_Facturacion.MisParametros_DataBase);
            Assert.Equal(Programa.Prefijo + "varios", cons.DameConexionDe("Usuarios").MisParametros_DataBase);
            foreach (string tabla in new[] { "Alumnos", "Alumnos_Deudas", "Profesores_Trabajos", "Vehiculos_Mantenimiento" })
                Assert.NotNull(Comunes.DbConexion_Gestion.DisparadorFichaGraba_Dame(tabla));
            // Sin llave HASP, solo lectura, aunque la configuración diga que no se mire su fecha de fin.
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
            Assert.False(Inicio.Entra("ana", "otra"));
            Assert.Null(Comunes.UsuarioPermisos);
            Assert.False(Inicio.Entra("baja", "clave2"));
        }

        /// <summary>El menú principal oculta lo que pide más nivel que el del usuario y dice que está en solo lectura.</summary>
        public static void MenuSegunNivel()
        {
            arranca();
            usuario("recepcion", "r", 20, false);
            usuario("jefe", "j", 60, false);
            Assert.Equal(new[] { "Avisos" }, botonesVisibles("recepcion", "r"));
            Assert.Equal(new[] { "Avisos", "Conceptos de cobro", "Conceptos de deuda", "Examinadores", "Secciones", "Tipos de carnets" },
                botonesVisibles("jefe", "j"));
        }

        private static string[] botonesVisibles(string nombre, string clave)
        {
            Assert.True(Inicio.Entra(nombre, clave));
            using (FrInicio inicio = new FrInicio())
            using (ZennerexFrMenu menu = Zennerex.CytaTia.Clases.Utiles.InstanciaUnMenuZennerex("Zennerex.AutoZennerex.Menus.MenPrincipal", inicio))
            {
                menu.DbConexiones = Comunes.DbConexiones;
                menu.MisPermisos = Comunes.UsuarioPermisos;
                Assert.Contains(nombre, control(menu, "lbUsuario").Text);
                Assert.Contains("Solo lectura", control(menu, "lbLibre2").Text);
                menu.Show();
                string[] visibles = todos(menu).OfType<ZennerexCtrlBoton_MuestraForm>().Where(b => b.Visible)
                    .Select(b => b.Text).OrderBy(t => t).ToArray();
                menu.Close();
                return visibles;
            }
        }

        private static IEnumerable<Control> todos(Control en)
        {
            foreach (Control c in en.Controls)
            {
                yield return c;
                foreach (Control h in todos(c)) yield return h;
            }
        }
    }
}
