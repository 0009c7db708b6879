using System;
using System.Collections;
using System.Windows.Forms;

using Zennerex.SelreRix;

using Zennerex.RenbeTro.Formularios.ZennerexPdf;


namespace Zennerex.RenbeTro.Clases
{
	/// <summary>
	/// RenbeTro.MiPdf: clase para mostrar documentos de Adobe Acrobat Reader
	/// Fecha: 01/01/2005
	/// </summary>
	public abstract class MiPdf
	{
		/// <summary>
		/// Keyed by the full pdf path, each entry holds the VisorReader showing that file, so a
		/// second request for the same path reuses the open viewer. Being static, it is shared by
		/// every caller.
		/// </summary>
		static private SortedList listaDocumentosMostrados = new SortedList();


		/// <summary>
		/// Muestra un documento .pdf
		/// </summary>
		/// <param name="path">Path del .pdf</param>
		/// <param name="pass">Password del .pdf</param>
		/// <returns>True si se muestra correctamente</returns>
		static public bool MuestraDocumento(string path, string pass)
		{
			return muestraDocumento(path, pass, false, -1);
		}

		/// <summary>
		/// Muestra un documento .pdf
		/// </summary>
		/// <param name="path">Path del .pdf</param>
		/// <param name="pass">Password del .pdf</param>
		/// <returns>True si se muestra correctamente</returns>
		static public bool MuestraDocumento(string path, string pass, int queMultiPant)
		{
			return muestraDocumento(path, pass, false, queMultiPant);
		}

		/// <summary>
		/// Muestra un documento .pdf
		/// </summary>
		/// <param name="path">Path del .pdf</param>
		/// <param name="pass">Password del .pdf</param>
		/// <returns>True si se muestra correctamente</returns>
		static public bool MuestraDocumento(string pathDir, string nombreFich, string pass, int queMultiPant)
		{
			return MuestraDocumento(pathDir, nombreFich, pass, false, null, false, false, queMultiPant);
		}
		/// <summary>
		/// Muestra un documento .pdf
		/// </summary>
		/// <param name="path">Path del .pdf</param>
		/// <param name="pass">Password del .pdf</param>
		/// <returns>True si se muestra correctamente</returns>
		static public bool MuestraDocumento(string pathDir, string nombreFich, string pass,
											bool borrando, object colorBordes, bool esTopMost, bool esperar, int queMultiPant)
		{
			bool aceptar = false;

			string path = pathDir + Ficheros.DameSeparadorPath() + nombreFich;
			path = Ficheros.DamePath(path);

			bool existeFichero = Ficheros.ExisteFichero(path);
			if (!existeFichero)
			{
				Depurar.muestraMensajeAviso("Imposible mostrar el documento solicitado. No existe.");
			}
			else
			{
				aceptar = muestraDocumento(path, pass, borrando, colorBordes, esTopMost, esperar, queMultiPant);
			}
	   
			return aceptar;
		}


		/// <summary>
		/// Muestra un documento .pdf
		/// </summary>
		/// <param name="path">Path del .pdf</param>
		/// <param name="pass">Password del .pdf</param>
		/// <returns>True si se muestra correctamente</returns>
		static private bool muestraDocumento(string path, string pass, bool borrando, int queMultiPant)
		{
			return muestraDocumento(path, pass, borrando, null, false, false, queMultiPant);
		}

		/// <summary>
		/// Muestra un documento .pdf
		/// </summary>
		/// <param name="path">Path del .pdf</param>
		/// <param name="pass">Password del .pdf</param>
		/// <returns>True si se muestra correctamente</returns>
		static private bool muestraDocumento(string path, string pass,
											bool borrando, object colorBordes, bool esTopMost, bool esperar, int queMultiPant)
		{
			bool aceptar = false;

			Sistema.VersionesSO versionSO = Sistema.DameSistemaOperativo_VersionSO();

			bool SO_EsWinXP		= true;

			// Despite the name, true selects the embedded-viewer branch: 2000, XP and Linux
			// get true; 98, ME, NT and any other value get false.
			switch (versionSO)
			{
				case Sistema.VersionesSO.Win98:
					SO_EsWinXP = false;
					break;
				case Sistema.VersionesSO.WinMe:
					SO_EsWinXP = false;
					break;
				case Sistema.VersionesSO.WinNt:
					SO_EsWinXP = false;
					break;
				case Sistema.VersionesSO.Win2000:
					SO_EsWinXP = true;
					break;
				case Sistema.VersionesSO.WinXp:
					SO_EsWinXP = true;
					break;
				case Sistema.VersionesSO.Linux:
					SO_EsWinXP = true;
					break;
				default:
					SO_EsWinXP = false;
					break;
			}

			// Linux is checked first, so the Linux value in the switch never reaches the embedded
			// viewer.
			if (Sistema.SO_EsLinux)
			{
				aceptar = muestraDocumento_Linux(path, pass);
			}
			else if (SO_EsWinXP)
			{
				aceptar = muestraDocumento_WinXp(path, pass, borrando, colorBordes, esTopMost, esperar, queMultiPant);
			}
			else
			{
				aceptar = muestraDocumento_Win98(path, pass);
			}
	   
			return aceptar;
		}


		/// <summary>
		/// Muestra un documento .pdf
		/// </summary>
		/// <param name="path">Path del .pdf</param>
		/// <param name="pass">Password del .pdf</param>
		/// <returns>True si se muestra correctamente</returns>
		static private bool muestraDocumento_WinXp(string path, string pass,
		                                  bool borrando, object colorBordes, bool esTopMost, bool esperar, int queMultiPant)
		{
			bool aceptar = false;
			VisorReader miPdf = null;

			try
			{
				bool seGenera = false;
				// A stored viewer is reused only if it is not yet destroyed; otherwise, or if
				// reuse throws, its entry is removed and a new viewer is created.
				int indiceDocMostrado = listaDocumentosMostrados.IndexOfKey (path);
				if (indiceDocMostrado >= 0)
				{
					object elemento = listaDocumentosMostrados.GetByIndex(indiceDocMostrado);
					if (elemento != null && elemento is VisorReader)
					{
						try
						{
							VisorReader visorYaCreado = (VisorReader)elemento;
							if (! visorYaCreado.Destruido)
							{
								visorYaCreado.TopMost = esTopMost;
								// -1 is passed when re-showing, while a new viewer gets
								// queMultiPant on first show.
								visorYaCreado.Muestrame(-1);
								miPdf = visorYaCreado;
								aceptar = true;
								seGenera = true;
							}
						}
						catch (Exception ex)
						{
							Depurar.trazaMensajeExcepcion(ex);
							aceptar = false;
							seGenera = false;
						}
					}

					if (!seGenera)
					{
						listaDocumentosMostrados.RemoveAt(indiceDocMostrado);
					}
				}

				if (! seGenera)
				{
					string msg = "";
					if (msg == "")
					{
						try
						{
							miPdf = new VisorReader();
						}
						catch (Exception ex)
						{
							Depurar.trazaMensajeExcepcion(ex);
							msg = "Imposible mostrar el documento solicitado. Ha de tener instalado el AcrobatReader 7.0.8 o superior.";
						}
					}
					if (msg == "" && miPdf != null)
					{
						miPdf.TopMost = esTopMost;
						miPdf.Muestrame(queMultiPant);
						// The viewer is shown before loading, then shown again with -1 after a
						// successful load. Only successfully loaded viewers are added to the list.
						aceptar = miPdf.CargaDocumento(path, pass, borrando, colorBordes);
						if (aceptar)
						{
							miPdf.Muestrame(-1);
							listaDocumentosMostrados[path] = miPdf;
						}
						else
						{
							miPdf.Ocultame();
							msg = "Imposible mostrar el documento solicitado.";
							miPdf = null;
						}
					}
					if (msg != "")
					{
						Depurar.muestraMensajeAviso(msg);
					}
				}
			}
			catch (Exception ex)
			{
				aceptar = false;
				Depurar.muestraMensajeExcepcion(ex, "MiPdf.muestraDocumento");
			}

			if (aceptar)
			{
				if (esperar)
				{
					// With esperar, this call blocks until the user closes the viewer, pumping
					// events so the UI keeps responding. miPdf is non-null here because aceptar is
					// true only after it has been assigned.
					while (! miPdf.Destruido)
					{
						Sistema.ConsumeEventos(true);
					}
				}
			}

			return aceptar;
		}
		/// <summary>
		/// Muestra un documento .pdf
		/// </summary>
		/// <param name="path">Path del .pdf</param>
		/// <param name="pass">Password del .pdf</param>
		/// <returns>True si se muestra correctamente</returns>
		static private bool muestraDocumento_Win98(string path, string pass)
		{
			bool aceptar = false;

			try
			{
				string msg = "";

				string pathFinal = Ficheros.DamePathAbsoluta(path);
				if (msg == "")
				{
					if (! Ficheros.ExisteFichero(pathFinal))
					{
						msg = "Imposible mostrar el documento solicitado. No existe.";
					}
				}
				if (msg == "")
				{
					aceptar = true;

					// The path is quoted so spaces survive the command line; the password is not
					// used by the external reader branches. Success means only that the launch was
					// requested.
					Sistema.EjecutaShell_Win("AcroRd32", '"' + pathFinal + '"', false);
				}

				if (msg != "")
				{
					Depurar.muestraMensajeAviso(msg);
				}
			}
			catch (Exception ex)
			{
				aceptar = false;
				Depurar.muestraMensajeExcepcion(ex, "MiPdf.muestraDocumento");
			}

			return aceptar;
		}
		/// <summary>
		/// Muestra un documento .pdf
		/// </summary>
		/// <param name="path">Path del .pdf</param>
		/// <param name="pass">Password del .pdf</param>
		/// <returns>True si se muestra correctamente</returns>
		static private bool muestraDocumento_Linux(string path, string pass)
		{
			bool aceptar = false;

			try
			{
				string msg = "";

				string pathFinal = Ficheros.DamePathAbsoluta(path);
				if (msg == "")
				{
					if (! Ficheros.ExisteFichero(pathFinal))
					{
						msg = "Imposible mostrar el documento solicitado. No existe.";
					}
				}
				if (msg == "")
				{
					aceptar = true;

					Sistema.EjecutaShell_Linux("acroread", '"' + pathFinal + '"', false);
				}

				if (msg != "")
				{
					Depurar.muestraMensajeAviso(msg);
				}
			}
			catch (Exception ex)
			{
				aceptar = false;
				Depurar.muestraMensajeExcepcion(ex, "MiPdf.muestraDocumento");
			}

			return aceptar;
		}


		/// <summary>
		/// Cierra todos los documentos mostrados con VisorReader
		/// </summary>
		static public void CierraTodosDocumentos()
		{
			// Always takes index 0, because each RemoveAt shifts the remaining entries down; the
			// count is read once before the loop.
			int numDocs = listaDocumentosMostrados.Count;
			for (int i=0; i<numDocs; i++)
			{
				object elemento = listaDocumentosMostrados.GetByIndex(0);
				if (elemento is VisorReader)
				{
					((VisorReader)elemento).Close();
					elemento = null;
				}
				listaDocumentosMostrados.RemoveAt(0);
			}
			// Pumps pending events so the closing windows finish processing before returning.
			Zennerex.SelreRix.Sistema.ConsumeEventos();
		}
	}
}
