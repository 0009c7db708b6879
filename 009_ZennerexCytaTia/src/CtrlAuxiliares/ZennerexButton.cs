using System;
using System.Windows.Forms;
using System.ComponentModel;
using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia.Clases.Enumeradores;
using Zennerex.CytaTia.CtrlBase;
using Zennerex.CytaTia.CtrlFromulario;
using Zennerex.CytaTia.Interfaces;

namespace Zennerex.CytaTia.CtrlAuxiliares
{
	// ******************************************************************************************
	// ********* Nota al creador del control: ***************************************************
	// ******************************************************************************************
	// ** Revisar las propiedades de creación del control. Mirar que hereda de - ZennerexBase_Button -
	// ** Esta en CtrlBase
	// ******************************************************************************************
	// ******************************************************************************************

	public class ZennerexButton : ZennerexBase_Button, IZennerexControlAuxiliar
	{

		//Miembros
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Set from outside through ListaEnLaQueEstoy; this class never assigns it.
		/// </summary>
		private Zennerex.CytaTia.Clases.ListaIZennerexControles listaEnLaQueEstoy;
		private bool estaEn_GrCodigos;
		/// <summary>
		/// Marks estaEn_GrCodigos as computed, so the lookup runs only on the first read.
		/// </summary>
		private bool estaEn_GrCodigos_Calculado;
		/// <summary>
		/// Starts as indeterminado, the enum's first value.
		/// </summary>
		private Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoControl estadoControl;

		// ** Nota:   ***********************************************************
		//
		//			Al heredar de ZennerexBase_Button no puedo ponerles atributos a estos
		//				propiedades pero asos atributos ya estan declarados en el control heredado
		//				Hice una copia en C:\_Nuevo_Zennerex_V2\TODOS\Fuentes\CytaTia\ControlesZennerex\CtrlBase\ZennerexBase_Button.cs
		//
		private string sinUsoParaQueAparezcaAquiLoDelDiseñador = "";


		//Constructores
		public ZennerexButton()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Both initialisers run after InitializeComponent, so designer values are already
			// applied.
			this.inicializaControlComun();
			this.inicializaControlPropio();
		}


		//Propiedades del control
		#region "Propios del control"

		#endregion


		#region "Comunes a todos"

		//*** Proceso
		//* Copiar de este proyecto y cambiar el ZennerexButton

		//Fin propiedades
		#endregion

		//***** Metodos del Comunes a todos
		#region "Propios del control"


		//Fin metodos
		#endregion

		#region "Comunes a todos"

		#endregion


		// ****************** Modificados ********************

		#region " Dispose "

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion


		#region " Component Designer generated code "

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			// 
			// ZennerexButton
			// 
			this.BackColor = System.Drawing.Color.FromArgb(((int)(221)), ((int)(221)), ((int)(221)));
			this.EnabledChanged += new System.EventHandler(this.ZennerexControl_EnabledChanged);
		}

		// ******************************************************************************************
		// Ctrol Enabled
		private void ZennerexControl_EnabledChanged(object sender, System.EventArgs e)
		{
			//Código en tiempo de ejecucion
			if (!this.ModoDiseño)
			{
				// Null when the button is not on a maintenance form; the handler then leaves
				// Enabled alone.
				ZennerexFrMantenimiento formulario = this.FormularioQueMeContiene;
				if (formulario != null)
				{
					//No en formualrios que no sean de mantenimiento
					if (formulario.MiEstado != Clases.Enumeradores.ENUM_EstadoMantenimiento.INDETERMINADO)
					{
						// Luego si me mando cambia y no es ninguna de estas condiciones
						//   la propia nueva propiedad del control
						bool nuevoEnabled = this.Enabled;

						// During BUSQUEDA the button is always disabled; otherwise EsEnabled false
						// forces it off.
						if (formulario.MiEstado == Clases.Enumeradores.ENUM_EstadoMantenimiento.BUSQUEDA)
						{
							nuevoEnabled = false;
						}
						else
						{
							if (!this.EsEnabled)
							{
								nuevoEnabled = false;
							}
						}

						// Assigning only on a real difference stops this handler from firing
						// itself again without end.
						if (this.Enabled != nuevoEnabled)
						{
							this.Enabled = nuevoEnabled;
						}
					}
				}
			}



		}

		#endregion
		#region "Comunes a todos"



		private void inicializaControlComun()
		{
		} // Fin inicializaControlComun




		public void InicializaPorFrMantenimiento()
		{
		}

		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		[BrowsableAttribute(false)]
		public Zennerex.CytaTia.Clases.ListaIZennerexControles ListaEnLaQueEstoy
		{
			get { return this.listaEnLaQueEstoy; }
			set { this.listaEnLaQueEstoy = value; }
		}


		[BrowsableAttribute(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		[DescriptionAttribute("Si el control esta en el grupo de codigos")]
		public bool EstaEn_GrCodigos
		{
			get
			{
				// Cached after the first read, so moving the button into or out of the list later
				// is not seen.
				if (!this.estaEn_GrCodigos_Calculado)
				{
					// Needs FormularioQueMeContiene to be non-null when first read.
					System.Collections.ArrayList listaCtrlEn_GrCodigos = this.FormularioQueMeContiene.ListaCtrlEn_GrCodigos;
					if (listaCtrlEn_GrCodigos.IndexOf(this) >= 0)
					{
						this.estaEn_GrCodigos = true;
					}
					this.estaEn_GrCodigos_Calculado = true;
				}

				return this.estaEn_GrCodigos;
			}
		}


		// Ingerfaz IZennerexControlAuxiliar
		[BrowsableAttribute(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public Zennerex.CytaTia.Clases.Enumeradores.ENUM_ListaIZennerexControles_Tipo ListaIZennerex_Tipo
		{
			// Always AUXILIAR_CONTROL, whatever list the button sits in.
			get { return ENUM_ListaIZennerexControles_Tipo.AUXILIAR_CONTROL; }
		}

		[BrowsableAttribute(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public string ListaIZennerex_Clave
		{
			// The key is the control Name, so two buttons with the same name give the same key.
			get { return this.Name; }
		}




		[DescriptionAttribute("Estado del control segun el estado del formulario")]
		[BrowsableAttribute(false)]
		[DefaultValueAttribute(ENUM_EstadoControl.indeterminado)]
		public ENUM_EstadoControl EstadoControl
		{
			get { return this.estadoControl; }
			set
			{
				// Reactivation runs only when the state really changes; setting the same value
				// does nothing.
				if (this.estadoControl != value)
				{
					this.estadoControl = value;
					ZennerexSubrut.ControlZennerex_ActivarSegunEstado(this, false);
				}

			}
		}



		private void inicializaControlPropio()
		{

		}

		#endregion





	} //Fin clase
} //Fin Namespace
