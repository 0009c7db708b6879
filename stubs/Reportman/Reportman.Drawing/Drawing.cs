// A plain stand-in for Reportman.Drawing of the Reportman report engine, with only what
// Zennerex.SelroZo.ZennerexReportMan.Imprimir calls. The report file format is described in
// Reportman.Reporting/Report.cs.
namespace Reportman.Drawing
{
	using System.Collections.Generic;
	using System.Data;

	/// <summary>A parameter value.</summary>
	public struct Variant
	{
		/// <summary>The value held (stand-in plumbing, read by the stand-in's own assemblies).</summary>
		public object Valor;

		public void AssignFromObject(object valor)
		{
			Valor = valor;
		}
	}

	/// <summary>The result of a report run: here, the rows of each dataset.</summary>
	public class MetaFile
	{
		/// <summary>One table per dataset (stand-in plumbing, read by the preview).</summary>
		public List<DataTable> Tablas = new List<DataTable>();
	}
}
