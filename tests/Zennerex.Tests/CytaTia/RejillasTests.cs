/*
 * Checks maintenance-form grids under Mono through focus, mouse messages and cell moves. Each test
 * opens FrPrueba as jefe on ficha 2, whose grid holds the single line otra. Some tests first add
 * button or combo columns to the grid's only table style.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia.CtrlDataGrid;
using Zennerex.Tests.ObveMex;

namespace Zennerex.Tests.CytaTia
{
    /// <summary>Las rejillas de un mantenimiento con raton y teclado bajo Mono.</summary>
    [Collection("CytaTia")]
    public class RejillasTests : IDisposable
    {
        private readonly BaseCytaTia bd;
        private readonly Mensajes mensajes = new Mensajes();
        public RejillasTests(BaseCytaTia bd) { this.bd = bd; }
        public void Dispose() { mensajes.Dispose(); }

        [Fact]
        public void Aceptar_ConElFocoEnLaRejilla_NoDaError()
        {
            using (FrPrueba fr = bd.Abre(new Permisos(bd.Con, "jefe")))
            {
                Assert.True(fr.Lee("2"));
                fr.ActiveControl = fr.gridLineas;
                fr.TFic_BtAceptar_HazClick();
                // Accepting with focus inside the grid must leave Cerrados at 0.
                Assert.Equal(0, mensajes.Cerrados);
            }
        }

        [Fact]
        public void ColumnaBoton_SinCampoEnLaTabla_SePulsa()
        {
            using (FrPrueba fr = bd.Abre(new Permisos(bd.Con, "jefe")))
            {
                // cyt_lineas has no wrkVer column, so this button column is bound to no field of
                // the row.
                ZennerexDataGridButtonColumn ver = new ZennerexDataGridButtonColumn { MappingName = "wrkVer", HeaderText = "Ver" };
                int pulsado = 0;
                ver.ZennerexClick += (s, e) => pulsado++;
                fr.gridLineas.TableStyles[0].GridColumnStyles.Add(ver);
                Assert.True(fr.Lee("2"));
                Rectangle celda = fr.gridLineas.GetCellBounds(0, fr.gridLineas.TableStyles[0].GridColumnStyles.IndexOf(ver));
                // Like clic in RatonTests, the cell centre's y goes in the high word and its x in
                // the low word.
                IntPtr punto = (IntPtr)(((celda.Top + celda.Height / 2) << 16) | (celda.Left + celda.Width / 2));
                // Sends 0x201 WM_LBUTTONDOWN with wParam 1 (left button held), then 0x202
                // WM_LBUTTONUP with 0, straight to the grid. Together they must raise
                // ZennerexClick exactly once.
                foreach (int mensaje in new[] { 0x201, 0x202 })
                {
                    Message raton = Message.Create(fr.gridLineas.Handle, mensaje, (IntPtr)(mensaje == 0x201 ? 1 : 0), punto);
                    fr.gridLineas.WindowTarget.OnMessage(ref raton);
                }
                Assert.Equal(1, pulsado);
            }
        }

        [Fact]
        public void ColumnaCombo_AlPasarALaColumnaDeBoton_VuelveATexto()
        {
            using (FrPrueba fr = bd.Abre(new Permisos(bd.Con, "jefe")))
            {
                GridColumnStylesCollection columnas = fr.gridLineas.TableStyles[0].GridColumnStyles;
                ZennerexDataGridComboBoxColumn combo = new ZennerexDataGridComboBoxColumn { MappingName = "texto", HeaderText = "Combo" };
                // The texto column is swapped for a combo column and a button column is appended
                // last, so Count - 1 is the button column.
                columnas.Remove(columnas["texto"]);
                columnas.Add(combo);
                columnas.Add(new ZennerexDataGridButtonColumn { MappingName = "wrkVer", HeaderText = "Ver" });
                Assert.True(fr.Lee("2"));
                fr.gridLineas.Focus();
                fr.gridLineas.CurrentCell = new DataGridCell(0, columnas.IndexOf(combo));
                // DoEvents lets the grid finish the cell change before the editor's visibility is
                // checked.
                Application.DoEvents();
                Assert.True(combo.MiComboBox.Visible);
                fr.gridLineas.CurrentCell = new DataGridCell(0, columnas.Count - 1);
                Application.DoEvents();
                Assert.False(combo.MiComboBox.Visible);
            }
        }
    }
}
