using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;
using Zennerex.ObveMex;

namespace Zennerex.Tests.ObveMex
{
    /// <summary>
    /// La base de datos de las pruebas de ObveMex: zennerex_test_obvemex en el MariaDB de .ci/run (tipo MYSQL),
    /// con sus tablas creadas de nuevo por el propio ObveMex al empezar.
    /// </summary>
    public class BaseObveMex : IDisposable
    {
        public const string BaseDatos = "zennerex_test_obvemex";
        public readonly string Cadena;
        public readonly Conexion Con;

        public BaseObveMex()
        {
            Cadena = Arranque.BaseDeDatosNueva(BaseDatos);
            Con = new Conexion("MYSQL", Cadena, false);
            foreach (string sql in new[] {
                "CREATE TABLE obv_alumnos (codigo INT AUTO_INCREMENT PRIMARY KEY, nombre VARCHAR(40), importe DECIMAL(10,2), activo TINYINT(1), alta DATETIME, nota DOUBLE);",
                "CREATE TABLE obv_tarifas (clave VARCHAR(10) PRIMARY KEY, precio DECIMAL(10,2));",
                "CREATE TABLE Parametros (clave VARCHAR(40) PRIMARY KEY, valorEntero INT, fecha DATETIME);",
                "CREATE TABLE obv_cambios (baseDatos VARCHAR(20), version INT, contador INT, `sql` LONGTEXT, flgMySql TINYINT(1), PRIMARY KEY (baseDatos, version, contador));" })
            {
                Assert.Equal(0, Rutinas.EjecutaSqlNonQuery(Con, sql));
            }
        }

        public void Dispose()
        {
            Con.Dispose();
        }
    }

    [CollectionDefinition("ObveMex")]
    public class ColeccionObveMex : ICollectionFixture<BaseObveMex> { }

    /// <summary>
    /// ObveMex avisa de sus errores con mensajes modales (Depurar.muestraMensaje*). Mientras vive, cierra los
    /// mensajes que se abren en el hilo de la prueba y los cuenta, para que la prueba vea el aviso sin quedarse parada.
    /// </summary>
    internal sealed class Mensajes : IDisposable
    {
        private readonly Timer reloj = new Timer { Interval = 200 };
        private readonly List<Form> cerrados = new List<Form>();

        internal Mensajes()
        {
            reloj.Tick += Atiende;
            reloj.Start();
        }

        internal int Cerrados => cerrados.Count;

        private void Atiende(object sender, EventArgs e)
        {
            List<Form> abiertos = new List<Form>();
            foreach (Form f in Application.OpenForms)
                if (!f.InvokeRequired && f.GetType().Name == "MessageBoxForm" && !cerrados.Contains(f)) abiertos.Add(f);
            foreach (Form f in abiertos)
            {
                cerrados.Add(f);
                f.DialogResult = DialogResult.OK;
            }
        }

        public void Dispose()
        {
            reloj.Stop();
            reloj.Dispose();
        }
    }
}
