/*
 * Pairs two IZennerexDatos, a key and a control, for one-to-many links, and lists the table names
 * read from a connection. The parameterless constructor marks the pair as DataRow-type and leaves
 * both references null. ListaFicheros fills itself from Conexion.ListaTablas inside its
 * constructor and does not read its fichero argument.
 */
using Zennerex.CytaTia.Interfaces;

using Zennerex.CytaTia.CtrlBasicos;
using System.Windows.Forms;

namespace Zennerex.CytaTia.Clases.Listas
{
	/// <summary>
	/// se usa para relaciones del tipo Uno a Muchos, como por ejemplo un TreeView
	/// </summary>
	public class ParDeIAeoDatos
	{
		private IZennerexDatos laClave;
		private IZennerexDatos elControl;
		private bool esTipoDataRow;
		public ParDeIAeoDatos(IZennerexDatos clave, IZennerexDatos control)
		{
			laClave=clave;
			elControl=control;
			esTipoDataRow=false;
		}

		public ParDeIAeoDatos() 
		{
			esTipoDataRow=true;
		}
		public IZennerexDatos Clave
		{
			get
			{
				return laClave;
			}
		}
		public IZennerexDatos Control
		{
			get
			{
				return elControl;
			}
		}
		public bool TipoDataRow
		{
			get
			{
				return esTipoDataRow;
			}
		}
	}

	public class ListaFicheros: System.Collections.ArrayList 
	{
		public ListaFicheros(string tipoConexion,string cadenaConexion,string fichero)
		{
			Zennerex.ObveMex.Conexion con = new Zennerex.ObveMex.Conexion(tipoConexion,cadenaConexion);
			string[] listatablas=con.ListaTablas;
            for (int i=0;i<listatablas.Length;i++)
			{
				Add(listatablas[i]);
			}
		}
	}
	
}
