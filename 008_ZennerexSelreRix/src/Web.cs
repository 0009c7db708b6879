using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace Zennerex.SelreRix
{
	public abstract class Web
	{
		/// <summary>
		/// Ejecuta un explorador con la página por defecto.
		/// </summary>
		public static void MostraPagina()
		{
			MostraPagina("");
		}
		/// <summary>
		/// Ejecuta un explorador con "http://url"
		/// </summary>
		/// <param name="url">
		/// Direccion web.
		/// </param>
		public static void MostraPagina(string url)
		{
			MostraPagina(url,"");
		}
		/// <summary>
		/// Ejecuta un explorador con "protocolo://url", o la página por defecto si no hay url.
		/// </summary>
		/// <param name="url">
		/// Dirección web.
		/// </param>
		/// <param name="protocolo">
		/// Protocolo. Por defecto "http".
		/// </param>
		public static void MostraPagina(string url, string protocolo)
		{
			string strUrl;
			{
				string strUrlBase   = url;
				string strProtocolo = protocolo;
				// url and protocolo must not be null. Trim is called before the try, so a null
				// throws to the caller.
				if (strUrlBase.Trim() == "")
				{
					strUrlBase = "www.pagina.example";
				}
				if (strProtocolo.Trim() == "")
				{
					strProtocolo = "http";
				}
				strUrl = strProtocolo+"://"+strUrlBase;
			}
			// Set a process StartInfo properties:
			try
			{
				Process procWeb = new Process();
				// A URL as FileName opens through the shell's default handler. Failures are only
				// traced, never rethrown.
				procWeb.StartInfo.FileName  = strUrl;
				procWeb.Start();
			}
			catch(Exception e)
			{
				Depurar.trazaMensajeExcepcion(e,"Web.MostraPagina. Url="+url+" protocolo="+protocolo);
			}
		}
	}
}
