using System;
using System.Windows.Forms;
using Xunit;
using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia.Clases.Enumeradores;
using Zennerex.CytaTia.CtrlBasicos;
using Zennerex.CytaTia.CtrlDataGrid;
using Zennerex.CytaTia.CtrlFromulario;
using Zennerex.ObveMex;

namespace Zennerex.Tests.CytaTia
{
    /// <summary>
    /// La base de datos de las pruebas de CytaTia: zennerex_test_cytatia en el MariaDB de .ci/run, con los
    /// usuarios y restricciones que leen Usuarios y Permisos, y una tabla con sus lineas para el mantenimiento.
    /// </summary>
    public class BaseCytaTia : IDisposable
    {
        public const string BaseDatos = "zennerex_test_cytatia";
        public readonly Conexion Con;

        public BaseCytaTia()
        {
            Con = new Conexion("MYSQL", Arranque.BaseDeDatosNueva(BaseDatos), false);
            foreach (string sql in new[] {
                "CREATE TABLE Usuarios (usuario VARCHAR(20) PRIMARY KEY, clave VARCHAR(20), esAdministrador TINYINT(1), dadoDeBaja TINYINT(1), nivelPrivilegios INT);",
                "CREATE TABLE RestriccionesFichero (usuario VARCHAR(20), fichero VARCHAR(40), noPuedeVer TINYINT(1), noPuedeModificar TINYINT(1), noPuedeAlta TINYINT(1), noPuedeBorrar TINYINT(1), PRIMARY KEY (usuario, fichero));",
                "CREATE TABLE RestriccionesCampo (usuario VARCHAR(20), fichero VARCHAR(40), campo VARCHAR(40), valorObligado VARCHAR(40), PRIMARY KEY (usuario, fichero, campo));",
                "INSERT INTO Usuarios VALUES ('ana','clave1',0,0,40), ('jefe','clave2',1,0,60), ('baja','clave3',0,1,20);",
                "INSERT INTO RestriccionesFichero VALUES ('ana','cyt_padres',0,1,1,0), ('ana','*',1,0,0,0);",
                "INSERT INTO RestriccionesCampo VALUES ('ana','*','caja','C0'), ('ana','*','seccion','3'), ('ana','cyt_padres','caja','C1'), ('jefe','*','caja','C9');",
                "CREATE TABLE cyt_padres (codigo INT PRIMARY KEY, nombre VARCHAR(40), nif VARCHAR(12), edad INT, caja VARCHAR(10));",
                "CREATE TABLE cyt_lineas (codigo INT, linea INT, texto VARCHAR(40), PRIMARY KEY (codigo, linea));",
                "INSERT INTO cyt_padres VALUES (1,'Uno','',30,''), (2,'Dos','',40,'');",
                "INSERT INTO cyt_lineas VALUES (1,1,'a'), (1,2,'b'), (2,1,'otra');" })
            {
                Assert.True(Rutinas.EjecutaSqlNonQuery(Con, sql) >= 0, sql);
            }
        }

        public void Dispose()
        {
            Con.Dispose();
        }

        /// <summary>
        /// Un mantenimiento de cyt_padres abierto como lo abre Utiles (conexiones, permisos, listas de
        /// controles) pero sin esperar a que se cierre.
        /// </summary>
        internal FrPrueba Abre(Permisos permisos)
        {
            FrPrueba fr = new FrPrueba();
            ConexionesLista conexiones = new ConexionesLista(false);
            conexiones["pruebas"] = Con;
            fr.MisPermisos = permisos;
            fr.DbConexiones = conexiones;
            fr.Inicializacion_DespuesDeConectar();
            fr.Show();
            fr.EsEnabled = true;
            return fr;
        }
    }

    [CollectionDefinition("CytaTia")]
    public class ColeccionCytaTia : ICollectionFixture<BaseCytaTia> { }

    /// <summary>
    /// Mantenimiento de pruebas sobre cyt_padres: el codigo, campos con validacion y la rejilla de sus lineas
    /// (cyt_lineas), que se rellena al leer la ficha y se graba con ella.
    /// </summary>
    internal class FrPrueba : ZennerexFrMantenimiento
    {
        internal ZennerexTextBox cod_codigo, cam_nombre, cam_nif, cam_edad, cam_caja, cal_texto;
        internal ZennerexDataGrid gridLineas;

        public FrPrueba()
        {
            cod_codigo = Campo("cod_codigo", "codigo", TFic_GrCodigos);
            cod_codigo.TabIndexPrincipal = true;
            cam_nombre = Campo("cam_nombre", "nombre", TFic_GrCen);
            cam_nif = Campo("cam_nif", "nif", TFic_GrCen);
            cam_edad = Campo("cam_edad", "edad", TFic_GrCen);
            cam_edad.Validar_ValorMinimo = "18";
            cam_edad.Validar_ValorMaximo = "99";
            cam_caja = Campo("cam_caja", "caja", TFic_GrCen);
            TFic_GrCen.Controls.Add(new Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton { Name = "nav_caja", Left = 130, ControlAsociado = cam_caja });
            // Un campo calculado de otra tabla, por el que también se busca.
            cal_texto = Campo("cal_texto", "", TFic_GrCen);
            cal_texto.Calculado_Tipo = ENUM_Prop_Calculado_Tipo.CALCULADO;
            cal_texto.Calculado_DependeDe = new[] { "This.codigo" };
            cal_texto.Calculado_Formula = new[] { "SELECT texto FROM cyt_lineas", "WHERE codigo = <<Valor|This.codigo|0>>", ";" };

            gridLineas = new ZennerexDataGrid { Name = "gridLineas", Top = 150, Width = 300, Height = 120 };
            gridLineas.Calculado_Tipo = ENUM_Prop_Calculado_Tipo.EXISTENCIA;
            gridLineas.Calculado_DependeDe = new[] { "This.codigo" };
            gridLineas.Calculado_Formula = new[] { "SELECT * FROM cyt_lineas", "WHERE codigo = <<Valor|This.codigo|0>>", "ORDER BY linea", ";" };
            gridLineas.Calculado_CodigoAuto_NombreCampo = "linea";
            // Como en el codigo del diseñador: el estilo entra en la rejilla antes que sus columnas.
            ZennerexDataGridTableStyle estilo = new ZennerexDataGridTableStyle();
            gridLineas.TableStyles.Add(estilo);
            ZennerexDataGridTextBoxColumn colCodigo = new ZennerexDataGridTextBoxColumn { MappingName = "codigo", HeaderText = "Código" };
            colCodigo.ControlAlQueEsIgual = cod_codigo;
            estilo.GridColumnStyles.Add(colCodigo);
            ZennerexDataGridTextBoxColumn colTexto = new ZennerexDataGridTextBoxColumn { MappingName = "texto", HeaderText = "Texto" };
            estilo.GridColumnStyles.Add(colTexto);
            estilo.GridColumnStyles.Add(new Zennerex.CytaTia.CtrlNavega.ZennerexDataGridBotonNavega { MappingName = "linea", HeaderText = "...", ControlAsociado = colTexto });
            TFic_GrCen.Controls.Add(gridLineas);

            NombreFichero = "cyt_padres";
        }

        private ZennerexTextBox Campo(string nombre, string campo, Control donde)
        {
            ZennerexTextBox control = new ZennerexTextBox { Name = nombre, NombreCampo = campo, Top = donde.Controls.Count * 25, Width = 120 };
            donde.Controls.Add(control);
            return control;
        }

        internal ZennerexDataGrid Encontradas => TLis_DataGrid;

        /// <summary>Lee la ficha de ese codigo como al salir del campo codigo.</summary>
        internal bool Lee(string codigo)
        {
            cod_codigo.Valor = codigo;
            return MiEstado_MODIFICA();
        }
    }
}
