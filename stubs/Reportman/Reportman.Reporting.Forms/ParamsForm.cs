// A plain stand-in for Reportman.Reporting.Forms of the Reportman report engine, with only what
// Zennerex.SelroZo.ZennerexReportMan.Imprimir calls: a modal form that asks for the visible
// parameters of a report, one text box each.
namespace Reportman.Reporting.Forms
{
	using System.Collections.Generic;
	using System.Windows.Forms;
	using Reportman.Reporting;

	public class ParamsForm
	{
		/// <summary>Asks for the visible parameters; true when there are none or the user accepts, false when cancelled.</summary>
		public static bool ShowParams(Report informe, string titulo)
		{
			List<Param> visibles = informe.Params.FindAll(p => p.Visible);
			if (visibles.Count == 0)
			{
				return true;
			}
			Form dialogo = new Form();
			dialogo.Text = titulo;
			dialogo.Width = 420;
			dialogo.Height = 90 + 30 * visibles.Count;
			List<TextBox> cajas = new List<TextBox>();
			for (int f = 0; f < visibles.Count; ++f)
			{
				Label etiqueta = new Label();
				etiqueta.Text = visibles[f].Alias;
				etiqueta.SetBounds(10, 10 + 30 * f, 150, 20);
				TextBox caja = new TextBox();
				caja.Name = visibles[f].Alias;
				caja.Text = System.Convert.ToString(visibles[f].Value.Valor);
				caja.SetBounds(170, 10 + 30 * f, 220, 20);
				dialogo.Controls.Add(etiqueta);
				dialogo.Controls.Add(caja);
				cajas.Add(caja);
			}
			Button aceptar = new Button();
			aceptar.Text = "Aceptar";
			aceptar.DialogResult = DialogResult.OK;
			aceptar.SetBounds(210, 15 + 30 * visibles.Count, 85, 25);
			Button cancelar = new Button();
			cancelar.Text = "Cancelar";
			cancelar.DialogResult = DialogResult.Cancel;
			cancelar.SetBounds(305, 15 + 30 * visibles.Count, 85, 25);
			dialogo.Controls.Add(aceptar);
			dialogo.Controls.Add(cancelar);
			dialogo.AcceptButton = aceptar;
			dialogo.CancelButton = cancelar;
			bool acepta = dialogo.ShowDialog() == DialogResult.OK;
			if (acepta)
			{
				for (int f = 0; f < visibles.Count; ++f)
				{
					visibles[f].Value.AssignFromObject(cajas[f].Text);
				}
			}
			dialogo.Dispose();
			return acepta;
		}
	}
}
