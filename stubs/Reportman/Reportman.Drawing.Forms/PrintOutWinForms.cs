// A plain stand-in for Reportman.Drawing.Forms of the Reportman report engine, with only what
// Zennerex.SelroZo.ZennerexReportMan.Imprimir calls. The preview is a modal form "Vista previa"
// with one tab per dataset and its rows in a grid; there is no printer here.
namespace Reportman.Drawing.Forms
{
	using System.Data;
	using System.Windows.Forms;
	using Reportman.Drawing;

	public class PrintOutWinForms
	{
		public bool Preview;
		public bool SystemPreview;
		public bool ShowPrintDialog;

		public void Print(MetaFile meta)
		{
			if (!Preview)
			{
				return;
			}
			Form vista = new Form();
			vista.Text = "Vista previa";
			vista.Width = 800;
			vista.Height = 600;
			TabControl hojas = new TabControl();
			hojas.Dock = DockStyle.Fill;
			foreach (DataTable tabla in meta.Tablas)
			{
				TabPage hoja = new TabPage(tabla.TableName);
				DataGridView rejilla = new DataGridView();
				rejilla.Dock = DockStyle.Fill;
				rejilla.ReadOnly = true;
				rejilla.AllowUserToAddRows = false;
				rejilla.DataSource = tabla;
				hoja.Controls.Add(rejilla);
				hojas.TabPages.Add(hoja);
			}
			vista.Controls.Add(hojas);
			vista.ShowDialog();
			vista.Dispose();
		}
	}
}
