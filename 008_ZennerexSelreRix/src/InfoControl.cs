/*
 * Utilities over Windows Forms control trees: reading a control property by name through
 * reflection, climbing Parent links to the enclosing Form, flattening or searching the child
 * hierarchy depth-first, creating a form or object from a class name resolved against the caller's
 * namespace and assembly, and swapping foreground and background colors across a form. Failures in
 * the reflection paths are passed to Depurar and turned into null or empty results, so callers
 * must check for null.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using System.Diagnostics;
using System.Reflection;

namespace Zennerex.SelreRix
{
	/// <summary>
	/// Clase para incluir utilidades relacionadas con los controles.
	/// </summary>
	public abstract class InfoControl
	{
		/// <summary>
		/// Returns the property value as a string, giving an empty string for null, missing or
		/// all-blank values; a value of any other type makes the cast throw, and that exception is
		/// not caught here.
		/// </summary>
		public  static       string                   dameValorPropiedad_Str(Object elControl, string nombrePropiedad)
		{
			string kk="";
			{
				Object kkk = dameValorPropiedad(elControl,nombrePropiedad);
				if (kkk!=null)
				{
					      kk = (string)kkk;
					if (kk.Trim()=="")
					{
						kk = "";
					}
				}
			}
			return kk;
		}
		/// <summary>
		/// Only Control instances are read, and any other object or an empty name yields null. A
		/// name with no public property leaves pinfo null, so GetValue throws and the catch traces
		/// the error and returns null.
		/// </summary>
		public  static       Object                   dameValorPropiedad(Object elControl,string nombrePropiedad)
		{
			Object kk=null;
			if ( (elControl!=null) && (nombrePropiedad != ""))
			{
				if (elControl is Control)
				{
					try
					{
						PropertyInfo pinfo;
						pinfo = elControl.GetType().GetProperty(nombrePropiedad);
						kk=	pinfo.GetValue(elControl,null);
					}
					catch(Exception e)
					{
						Depurar.trazaMensajeExcepcion(e,"dameValorPropiedad");
						kk=null;
					}
				}
			}
			return kk;
		}
		/// <summary>
		/// Busca el Formulario que contiene el control.
		/// </summary>
		/// <param name="elControl">
		/// Control. Por ejemplo sName=El control "Owner.pictureBox1". Invoca Owner.<strong>DameFormularioQueMeContiene</strong>(pictureBox1).
		/// </param>
		/// <returns>
		/// Devuelve un <strong>Form</strong> si lo encuentra o null si no lo encuentra.
		/// </returns>
		public  static       Form                     dameFormularioQueMeContiene(Object elControl)
		{
			Form	kk		= null;
			try
			{
				if (elControl!=null)
				{
					// The walk starts at the parent, so a Form passed in is not returned for
					// itself; it climbs until it meets a Form or runs out of parents, which gives
					// null. An argument that is not a Control fails the cast and is traced, which
					// also gives null.
					Control		kkk		= (Control)elControl;
					bool		salir	= (kkk == null);
					while (!salir)
					{
						kkk		= kkk.Parent;
						if (kkk==null)
						{
							salir=true;
						}
						else
							if (kkk is System.Windows.Forms.Form)
							{
								salir=true;
								kk=(Form)kkk;
							}
					}
				}
			}
			catch(Exception e)
			{
				Depurar.trazaMensajeExcepcion(e,"dameFormularioQueMeContiene");
				kk = null;
			}
			return kk;
		}
		
		#region Control. Collection. Listas.
		/// <summary>
		/// Recorre toda la lista de controles recursivamente, excluyendo de los resultados aquellos que son contenedores de controles.
		/// En cada iteración de recursividad incluye en la lista solo los finales (0 controles), y concatena la siguiente lista de cada
		/// iteración que devuelve el resultado de esta función.
		/// </summary>
		public  static       ArrayList                dameListaControlesEn(Control elFormato)
		{
			return dameListaControlesEn(elFormato,false);
		}
		/// <summary>
		/// Recorre toda la lista de controles recursivamente, añadiendo a la lista los contenedores (incluir=true), o no (incluir=false).
		/// </summary>
		public  static       ArrayList                dameListaControlesEn(Control elFormato,bool incluirPaneles)
		{
			// Depth-first in Controls order: a control with no children, including an empty
			// container, is always added, and a container with children is added ahead of its
			// descendants only when incluirPaneles is true. Example: Panel(TextBox, Button)
			// followed by Label gives TextBox, Button, Label, or Panel, TextBox, Button, Label
			// with incluirPaneles.
			ArrayList kk=new ArrayList();
			foreach (Control elControl in elFormato.Controls)
			{
				if (elControl.Controls.Count==0)
				{
					kk.Add(elControl);
				}
				else
				{
					if (incluirPaneles==true) kk.Add(elControl);
					ArrayList	sublista=dameListaControlesEn(elControl,incluirPaneles);
					for (int i=0;i<sublista.Count;i++)
					{
						kk.Add((Control)sublista[i]);
					}
				}
			}
			return kk;
		}
		/// <summary>
		/// Busca un control específico a partir de un formulario (elFormato) y de una cadena de caracteres dada (nombreControl).
		/// Ejemplo:
		/// <code>
		/// Control elControl=this.dameControlDeNombre(this,vEsto);
		/// if (elControl!=null)
		/// ....
		/// </code>
		/// </summary>
		public  static       Control                  dameControlDeNombre(Control elFormato,string nombreControl)
		{
			// A control's own name is checked before its children. Once kk is set the remaining
			// siblings are skipped, so the first depth-first match wins. The comparison is ordinal
			// and case-sensitive, and elFormato itself is never matched.
			Control	kk = null;
			foreach (Control elControl in elFormato.Controls)
			{
				if (kk == null)
				{
					if (elControl.Name == nombreControl)
					{
						kk=elControl;
					}
					else
					if (elControl.Controls.Count >= 1)
					{
						kk=dameControlDeNombre(elControl,nombreControl);
					}
				}
			}
			return kk;
		}
		
		/// <summary>
		/// Busca un control que actualmente tiene el foco.
		/// </summary>
		public  static       Control                  dameControlConFoco(Control elFormato)
		{
			// Only controls without children are tested for Focused, so a container is searched
			// but never returned itself.
			Control kk=null;
			foreach (Control elControl in elFormato.Controls)
			{
				if (kk == null)
				{
					if (elControl.Controls.Count == 0)
					{
						if (elControl.Focused==true)
						{
							kk=elControl;
						}
					}
					else
					{
						kk=dameControlConFoco(elControl);
					}
				}
			}
			return kk;
		}
		#endregion

		#region Instancias y Enlaces de Formularios/Clases.
		public  static       Form InstanciaUnForm(string nombreFormulario,Form Pon_this)
		{
			Form kk;
			// The cast makes the call use the Control overload instead of this one, and the new
			// form is then placed at the caller's Left and Top.
			kk = InstanciaUnForm(nombreFormulario,(Control)Pon_this);
			if ((kk!=null) && (Pon_this!=null))
			{
				kk.Left	= Pon_this.Left;
				kk.Top	= Pon_this.Top;
			}
			return kk;
		}
		public  static		Form InstanciaUnForm(string nombreFormulario,Control unControl)
		{
			Form kk = null;
			object ooo = InstanciaUnObjeto(nombreFormulario,unControl);
			if (ooo!=null)
			{
				if (ooo is Form)
				{
					kk = (Form)ooo;
				}
			}
			return kk;
		}
		public static 		object InstanciaUnObjeto(string nombreObjeto,Control unControl)
		{
			object kk = null;
			// Builds Namespace.Class,Assembly: 'A.B.C' gives namespace 'A.B' and class 'C'. A name
			// without a dot takes the namespace of unControl's type, so unControl must not be null
			// in that case, and the assembly comes from unControl before falling back to the
			// running module's name.
			string  espacionNombres		= DameNameSpaceDeUnControl(nombreObjeto,unControl);
			string  nombreClase			= DameNameClaseDeUnControl(nombreObjeto);
			string  ensamblado			= "";
			if ( ensamblado == "") // intenta dar prioridad a subformularios, pero debería ser el mismo ensamblado del formulario que invoca en principio.
			{
				if ( unControl!=null)
				{
					ensamblado = DameEnsambladoDeUnControl(unControl);
				}
			}
			if ( ensamblado == "")
			{
				ensamblado	= DameEnsambladoDeMiApp();
			}
		
			string	strTipoObjeto	= espacionNombres+"."+nombreClase+","+ensamblado;
			// An unknown name makes Type.GetType return null, which shows a warning instead of
			// throwing; Sistema.ConsumeEventos runs on both paths.
			Type	objetoType		= Type.GetType(strTipoObjeto);
			if (objetoType==null)
			{
				Depurar.muestraMensajeAviso("No encuentro el objeto "+strTipoObjeto);
			}
			else
			{
				kk = InstanciaUnObjeto(objetoType);
			}
			Sistema.ConsumeEventos();
			return kk;
		}
		public static object InstanciaUnObjeto(Type objetoType)
		{
			object kk=null;
			if (objetoType!=null)
			{
				try
				{
					// Needs a public parameterless constructor; without one CI is null, Invoke
					// throws, and the catch shows the error and returns null.
					ConstructorInfo	CI=objetoType.GetConstructor(new Type[] {});
					kk = CI.Invoke(new Type[] {});
				}
				catch(Exception e)
				{
					kk=null;
					Depurar.muestraMensajeExcepcion(e,"InstanciaUnForm->"+objetoType.ToString());
				}
			}
			return kk;
		}
		public static string    DameNameClaseDeUnControl(string nombreControl)
		{
			string kk="";
			// Returns the text after the last dot, or the whole name when it has none.
			if (nombreControl.IndexOf('.')<0)
			{
				kk=nombreControl;
			}
			else
			{
				string		nombreControlResuelto	= nombreControl;
				string[]	campoParaArrays			= nombreControlResuelto.Split('.');
				kk="";
				kk=campoParaArrays[campoParaArrays.Length-1];
			}
			return kk;
		}
		public static string    DameNameSpaceDeUnControl(string nombreControl,Form Pon_this)
		{
			return	DameNameSpaceDeUnControl(nombreControl,(Control)Pon_this);
		}
		public static string    DameNameSpaceDeUnControl(string nombreControl,Control unControl)
		{
			string kk;
			if (nombreControl.IndexOf('.')<0)
			{
				kk= unControl.GetType().Namespace;
			}
			else
			{
				string		nombreControlResuelto	= nombreControl;
				string[]	campoParaArrays			= nombreControlResuelto.Split('.');
				kk="";
				string		caracterConcatenar		= "";
				for (int i=0;i<(campoParaArrays.Length-1);i++)
				{
					kk			= kk+caracterConcatenar+campoParaArrays[i];
					caracterConcatenar	= ".";
				}
			}
			return kk;
		}
		public static string		DameEnsambladoDeUnControl(Form Pon_this)
		{
			return DameEnsambladoDeUnControl((Control)Pon_this);
		}
		public static string		DameEnsambladoDeUnControl(Control unControl)
		{
			string kk="";
			// An assembly-qualified name reads 'Namespace.Type, AssemblyName, Version=...', so the
			// second comma field is the assembly's simple name.
			string[]	campoEnsamblado=unControl.GetType().AssemblyQualifiedName.Split(',');
			if (campoEnsamblado.Length>=2) kk = campoEnsamblado[1].Trim();
			return kk;
		}
		public static string		DameEnsambladoDeMiApp()
		{
			string kk="";
			Process thisProc = System.Diagnostics.Process.GetCurrentProcess();
			// Takes the module file name up to its first dot, so 'MyApp.exe' gives 'MyApp', and a
			// name without a dot gives an empty string.
			string[]	campoEnsamblado=thisProc.MainModule.ModuleName.Split('.');
			if (campoEnsamblado.Length>=2) kk = campoEnsamblado[0].Trim();
			return kk;
		}
		#endregion

		#region Estado (Foco, Visble, Color, etc.)
		public static void InvierteColoresFormulario(Form elForm)
		{
			// Transparent colors are replaced with system colors first, so the swap never assigns
			// Color.Transparent to a BackColor, which WinForms rejects on controls that do not
			// support transparent backgrounds. A second call swaps the colors back, but the
			// replaced transparent ones stay as system colors.
			quitaTransparentesControles(elForm);
			invierteColoresControles(elForm);
			elForm.Refresh();
		}
		private static void quitaTransparentesControles(Control elControl)
		{
			if (elControl.BackColor == Color.Transparent)
			{
				elControl.BackColor=SystemColors.Control;
			}
			if (elControl.ForeColor == Color.Transparent)
			{
				elControl.ForeColor=SystemColors.ControlText;
			}
			foreach (Control otroControl in elControl.Controls)
			{
				quitaTransparentesControles(otroControl);
			}
		}
		private static void invierteColoresControles(Control elControl)
		{
			foreach (Control otroControl in elControl.Controls)
			{
				invierteColoresControles(otroControl);
			}
			Color Fondo=elControl.BackColor;
			Color Texto=elControl.ForeColor;
			elControl.BackColor=Texto;
			elControl.ForeColor=Fondo;
		}
		private static Color invierteUnColor(Color unColor)
		{
			Color kk;
			if (unColor==Color.Transparent)
			{
				kk=unColor;
			}
			else
			if (unColor==SystemColors.ControlText)
			{
				kk=SystemColors.Control;
			}
			else
			if (unColor==SystemColors.Control)
			{
				kk=SystemColors.ControlText;
			}
			else
			{
				int red;
				int green;
				int blue;
				red=(int)unColor.R;
				green=(int)unColor.G;
				blue=(int)unColor.B;
				red=255-red;
				green=255-green;
				blue=255-blue;
				kk=Color.FromArgb( red,green,blue);
			}
			return kk;
		}
		#endregion
	}
}
