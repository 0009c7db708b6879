/*
 * Wraps one Word automation instance so callers can show or print a document by its path. The
 * instance is created in the constructor and quit from Dispose or the finalizer. Both public
 * methods resolve the file name through a configuration key and check that the file exists. They
 * then open it with abreDocumento, which tries four Open variants in turn. Showing makes Word
 * visible and activates the document; printing asks for a printer and hands the document to
 * imprimeDocumento, which tries three PrintOut variants. The other methods use miWordApp without a
 * null check, so they rely on the constructor having started Word.
 */
using System;
using System.Reflection;

using Microsoft.Office.Interop.Word;
using Ventana = Microsoft.Office.Interop.Word.Window;


namespace Zennerex.RenbeTro.Clases
{
	/// <summary>
	/// RenbeTro.OfficeWord: clase para relacionar con el uso del Word
	/// Fecha: 01/01/2005
	/// </summary>
	public class OfficeWord : IDisposable
	{
		/// <summary>
		/// Constructor de la clase
		/// </summary>
		public OfficeWord()
		{
			constructor();
		}
		/// <summary>
		/// Constructor de la clase
		/// </summary>
		private void constructor()
		{
			Zennerex.SelreRix.Depurar.trazaMensaje("OfficeWord.Constructor");

			try
			{
				// Starts Word through COM. On failure the error is shown to the user and miWordApp
				// stays null, which MiWordApp then exposes.
				miWordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
			}
			catch (Exception ex)
			{
				Zennerex.SelreRix.Depurar.muestraMensajeError("Imposible conectar con Microsoft Office Word.", ex);
				miWordApp = null;
			}
		}
		/// <summary>
		/// Destructor
		/// </summary>
		~OfficeWord()
		{
			// Runs the same quit logic as Dispose when the object is collected.
			destructor();
		}
		/// <summary>
		/// Para borrar de manera precisa
		/// </summary>
		public void Dispose()
		{
			destructor();
		}
		/// <summary>
		/// Destructor
		/// </summary>
		private void destructor()
		{
			// Quit is only attempted when Word was started, and any exception it throws is only
			// traced, never shown.
			if (miWordApp != null)
			{
				try
				{
					Object miObjectMissing	= Missing.Value;

					// Passing Missing.Value for all three optional arguments leaves Word's own
					// defaults for saving changes, format and routing.
					miWordApp.Quit(ref miObjectMissing, ref miObjectMissing, ref miObjectMissing);
				}
				catch (Exception ex)
				{
					Zennerex.SelreRix.Depurar.TrazaMensajeDepuracion(ex, "OfficeWord. Word.Application.Quit");
				}
			}
		}


		/// <summary>
		/// The single Word application used for every document opened or printed through this
		/// instance.
		/// </summary>
		private Microsoft.Office.Interop.Word.Application	miWordApp;
		/// <summary>
		/// Objeto Word.Application
		/// </summary>
		public Microsoft.Office.Interop.Word.Application MiWordApp
		{
			get	{ return miWordApp; }
		}
		/// <summary>
		/// Muestra el documento de Microsoft Word
		/// </summary>
		/// <param name="fichero">Nombre del fichero</param>
		/// <param name="soloLectura">True si se quiere en formato de solo lectura</param>
		/// <returns>True si no se producen errores</returns>
		public bool DocumentoMuestra(string claveConfig, string fichero, bool soloLectura)
		{
			// aceptar is never set to false, so the method returns true even when the file is
			// missing or cannot be opened.
			bool aceptar = true;
			string msg1;

			// The name is made absolute using claveConfig, and both the existence check and the
			// open use the result.
			string path = Zennerex.SelreRix.Ficheros.Fichero_deRelativa_aAbsoluta(fichero, claveConfig);
			if (!Zennerex.SelreRix.Ficheros.ExisteFichero(path))
			{
				msg1 = "El documento {0} no existe. No lo puedo mostrar.";
				msg1 = string.Format(msg1, path);
				Zennerex.SelreRix.Depurar.muestraMensajeAviso(msg1);
			}
			else
			{
				// Word is made visible before opening, so if the open fails Word stays visible
				// with no document activated.
				miWordApp.Visible = true;
				Microsoft.Office.Interop.Word.Document elDocumento = abreDocumento(path, soloLectura, true);
				if (elDocumento != null)
				{
					elDocumento.Activate();
				}
			}

			return aceptar;
		}
		/// <summary>
		/// Imprime el documento de Microsoft Word
		/// </summary>
		/// <param name="fichero">Nombre del fichero</param>
		/// <param name="soloLectura">True si se quiere en formato de solo lectura</param>
		/// <returns>True si no se producen errores</returns>
		public bool DocumentoImprime(string claveConfig, string fichero, bool soloLectura)
		{
			// As in DocumentoMuestra, the result is always true, and the result of
			// imprimeDocumento is not used.
			bool aceptar = true;
			string msg1;

			string path = Zennerex.SelreRix.Ficheros.Fichero_deRelativa_aAbsoluta(fichero, claveConfig);
			if (!Zennerex.SelreRix.Ficheros.ExisteFichero(path))
			{
				msg1 = "El documento {0} no existe. No lo puedo imprimir.";
				msg1 = string.Format(msg1, path);
				Zennerex.SelreRix.Depurar.muestraMensajeAviso(msg1);
			}
			else
			{
				// An empty string means the print dialog was cancelled, and then no document is
				// opened.
				string impresora = pideImpresora();
				if (impresora != "")
				{
					// Word stays hidden while the document is opened and printed.
					miWordApp.Visible = false;

					Microsoft.Office.Interop.Word.Document elDocumento = abreDocumento(path, soloLectura, true);
					if (elDocumento != null)
					{
						imprimeDocumento(elDocumento, impresora,true);
					}
				}
			}

			return aceptar;
		}
		/// <summary>
		/// Abre el documento de Microsoft Word
		/// </summary>
		/// <param name="pathFichero">Path del fichero a abrir</param>
		/// <param name="soloLectura">True si se quiere en formato de solo lectura</param>
		/// <returns>Devuelve documento</returns>
		private Microsoft.Office.Interop.Word.Document abreDocumento(string pathFichero, bool soloLectura, bool muestraError)
		{
			Microsoft.Office.Interop.Word.Document elDocumento = null;

			// The path is made absolute again, and this same object is passed to every Open
			// variant and used in the error message.
			Object miOrigenObj		= (Object)Zennerex.SelreRix.Ficheros.DamePathAbsoluta(pathFichero);

			Object miReadOnlyObj	= (Object)soloLectura;
			// true is passed in the twelfth position, which is Visible in Documents.Open, Open2002
			// and Open2000. OpenOld takes only ten arguments and does not receive it.
			Object dummy			= (Object)true;
			Object miObjectMissing	= System.Reflection.Missing.Value;

			if (elDocumento == null)
			{
				try
				{
					// Tries the newest signature first (16 arguments). Any exception falls through
					// to Open2002 (15), Open2000 (12) and OpenOld (10), so the first variant that
					// works with the installed Word returns the document.
					elDocumento = miWordApp.Documents.Open	(ref miOrigenObj, ref miObjectMissing, ref miReadOnlyObj,
						ref miObjectMissing, ref miObjectMissing, ref miObjectMissing,
						ref miObjectMissing, ref miObjectMissing, ref miObjectMissing,
						ref miObjectMissing, ref miObjectMissing, ref dummy,
						ref miObjectMissing, ref miObjectMissing, ref miObjectMissing, ref miObjectMissing);
				}
				catch
				{
					elDocumento = null;
				}
			}
			if (elDocumento == null)
			{
				try
				{
					elDocumento = miWordApp.Documents.Open2002 (ref miOrigenObj, ref miObjectMissing, ref miReadOnlyObj,
															ref miObjectMissing, ref miObjectMissing, ref miObjectMissing,
															ref miObjectMissing, ref miObjectMissing, ref miObjectMissing,
															ref miObjectMissing, ref miObjectMissing, ref dummy,
															ref miObjectMissing, ref miObjectMissing, ref miObjectMissing);
				}
				catch
				{
					elDocumento = null;
				}
			}
			if (elDocumento == null)
			{
				try
				{
					elDocumento = miWordApp.Documents.Open2000 (ref miOrigenObj, ref miObjectMissing, ref miReadOnlyObj,
						ref miObjectMissing, ref miObjectMissing, ref miObjectMissing,
						ref miObjectMissing, ref miObjectMissing, ref miObjectMissing,
						ref miObjectMissing, ref miObjectMissing, ref dummy);
				}
				catch
				{
					elDocumento = null;
				}
			}
			if (elDocumento == null)
			{
				try
				{
					elDocumento = miWordApp.Documents.OpenOld (ref miOrigenObj, ref miObjectMissing, ref miReadOnlyObj,
						ref miObjectMissing, ref miObjectMissing, ref miObjectMissing,
						ref miObjectMissing, ref miObjectMissing, ref miObjectMissing,
						ref miObjectMissing);
				}
				catch (Exception ex)
				{
					// Only this last attempt reports a failure. muestraError chooses between a
					// message to the user and a trace entry, and null is returned.
					elDocumento = null;
					if (muestraError)
					{
						Zennerex.SelreRix.Depurar.muestraMensajeError("Word no ha podido abrir el documento " + miOrigenObj, ex);
					}
					else
					{
						Zennerex.SelreRix.Depurar.trazaMensajeExcepcion(ex, "abreDocumentoWord fichero=" + miOrigenObj);
					}
				}
			}

			return elDocumento;
		}
		/// <summary>
		/// Imprime el documento de Microsoft Word
		/// </summary>
		/// <param name="impresora">Impresora a usar</param>
		/// <returns>True si se ha impreso</returns>
		private bool imprimeDocumento(Microsoft.Office.Interop.Word.Document elDocumento, string impresora, bool muestraError)
		{
			bool impreso = false;

			// In each PrintOut call, true goes to Background and false goes to Append and, as the
			// eleventh argument, to PrintToFile.
			Object miTrueObj		= (Object)true;
			Object miFalseObj		= (Object)false;
			Object miObjectMissing	= System.Reflection.Missing.Value;
			
			// Para usar siempre la misma impresora
			if (impresora != "")
			{
				// ActivePrinter is a setting of the whole application, so the chosen printer stays
				// active for later Word jobs as well.
				elDocumento.Application.ActivePrinter = impresora;
			}

			if (! impreso)
			{
				try
				{
					// PrintOut and PrintOut2000 take 18 arguments and PrintOutOld takes 14.
					// impreso becomes true at the first call that does not throw, and the later
					// variants are skipped.
					elDocumento.PrintOut(	ref miTrueObj, ref miFalseObj, ref miObjectMissing, ref miObjectMissing,
						ref miObjectMissing, ref miObjectMissing, ref miObjectMissing, ref miObjectMissing,
						ref miObjectMissing, ref miObjectMissing, ref miFalseObj, ref miObjectMissing,
						ref miObjectMissing, ref miObjectMissing, ref miObjectMissing, ref miObjectMissing,
						ref miObjectMissing, ref miObjectMissing	);
					impreso = true;
				}
				catch
				{
					impreso = false;
				}
			}
			if (! impreso)
			{
				try
				{
					elDocumento.PrintOut2000(	ref miTrueObj, ref miFalseObj, ref miObjectMissing, ref miObjectMissing,
						ref miObjectMissing, ref miObjectMissing, ref miObjectMissing, ref miObjectMissing,
						ref miObjectMissing, ref miObjectMissing, ref miFalseObj, ref miObjectMissing,
						ref miObjectMissing, ref miObjectMissing, ref miObjectMissing, ref miObjectMissing,
						ref miObjectMissing, ref miObjectMissing	);
					impreso = true;
				}
				catch
				{
					impreso = false;
				}
			}

			if (! impreso)
			{
				try
				{
					elDocumento.PrintOutOld(	ref miTrueObj, ref miFalseObj, ref miObjectMissing, ref miObjectMissing,
						ref miObjectMissing, ref miObjectMissing, ref miObjectMissing, ref miObjectMissing,
						ref miObjectMissing, ref miObjectMissing, ref miFalseObj, ref miObjectMissing,
						ref miObjectMissing, ref miObjectMissing	);
					impreso = true;
				}
				catch (Exception ex)
				{
					// Only the failure of the last variant is reported, through a message or a
					// trace entry depending on muestraError.
					impreso = false;

					if (muestraError)
					{
						Zennerex.SelreRix.Depurar.muestraMensajeError("Word no ha podido imprimir el documento", ex);
					}
					else
					{
						Zennerex.SelreRix.Depurar.trazaMensajeExcepcion(ex, "imprimeDocumento");
					}
				}
			}

			return impreso;
		}
		/// <summary>
		/// Muestra el dialogo para la impresora
		/// </summary>
		/// <returns>Impresora seleccionada o "" si no se ha seleccionado ninguna</returns>
		private string pideImpresora()
		{
			string impresora = "";

			System.Windows.Forms.PrintDialog impDialog = new System.Windows.Forms.PrintDialog();
			
			// A fresh PrintDocument gives the dialog printer settings to edit before it is shown.
			impDialog.Document = new System.Drawing.Printing.PrintDocument();
			if (impDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				// The name of the chosen printer, which DocumentoImprime passes on to
				// imprimeDocumento.
				impresora = impDialog.PrinterSettings.PrinterName;
			}

			return impresora;
		}
	}
}
