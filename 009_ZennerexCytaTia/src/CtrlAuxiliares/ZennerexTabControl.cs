/*
 * A tab control used as an auxiliary control inside a ZennerexFrMantenimiento form. It adds the
 * IZennerexControlAuxiliar members on top of miTabControl's colouring and Enabled logic. The
 * containing form is looked up through ZennerexSubrut and cached, and EstaEn_GrCodigos uses it to
 * test membership in the form's ListaCtrlEn_GrCodigos, also caching the answer. Setting
 * EstadoControl to a new value calls ZennerexSubrut.ControlZennerex_ActivarSegunEstado. An
 * EnabledChanged handler applies Enabled=false again whenever EsEnabled forbids enabling.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Zennerex.CytaTia.CtrlFromulario;
using Zennerex.CytaTia.Interfaces;
using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia.Clases.Enumeradores;

using Zennerex.CytaTia.CtrlHeredado;

namespace Zennerex.CytaTia.CtrlAuxiliares
{
	/// <summary>
	/// Summary description for ZennerexTabControl.
	/// </summary>
	public class ZennerexTabControl: miTabControl, IZennerexControlAuxiliar
	{

		private System.ComponentModel.IContainer components;
		string sinUsoParaQueAparezcaAquiLoDelDiseñador="";

		#region Constructores
		public ZennerexTabControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			inicializaControlComun();
			inicializaControlPropio();
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion //Constructores
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.EnabledChanged += new System.EventHandler(ZennerexControl_EnabledChanged);
		}

		private void ZennerexControl_EnabledChanged(object sender, System.EventArgs e)
		{
			// This acts only at run time and only once a containing form is found. Assigning false
			// goes through miTabControl's Enabled setter, which updates EnabledReal and the
			// colours.
			if (this.ModoDiseño==false && this.FormularioQueMeContiene != null)
			{
				if (this.EsEnabled==false)
				{
					this.Enabled=false;// como dependo del formulrio este que salte para ver si es true
				}
			}
		}
		#endregion
		#region Inicialización del control
		private void inicializaControlComun()
		{
		}
		public void InicializaPorFrMantenimiento()
		{
		}
		#endregion //Inicialización del control

		#region PROPIEDADES
		#region formulario que me contiene
		private ZennerexFrMantenimiento formularioQueMeContiene=null;
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ZennerexFrMantenimiento FormularioQueMeContiene
		{
			get
			{
				// The field stays null while no form is found, so a control that is not yet
				// parented repeats the lookup on each access.
				if (formularioQueMeContiene==null)
				{
					formularioQueMeContiene=ZennerexSubrut.Calcula_FormularioQueMeContiene(this);
				}
				return formularioQueMeContiene;
			}
		}
		#endregion //formulario que me contiene

		#region NombreControl
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public string NombreControl
		{
			get
			{
				return this.Name;
			}
		}
		#endregion //NombreControl

		#region Lista en la que estoy
		private ListaIZennerexControles listaEnLaQueEstoy=null;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public ListaIZennerexControles ListaEnLaQueEstoy
		{
			get
			{
				return listaEnLaQueEstoy;
			}
			set
			{
				listaEnLaQueEstoy=value;
			}
		}
		#endregion //Lista en la que estoy

		#region EstaEn_GrCodigos
		bool estaEn_GrCodigos=false;
		bool estaEn_GrCodigos_Calculado=false;
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Description("Si el control esta en el grupo de codigos")]
		public bool EstaEn_GrCodigos
		{
			get
			{
				// The answer is computed on the first read and kept, so later changes to the
				// form's list are not seen. It needs a containing form, because the list is read
				// from FormularioQueMeContiene.
				if (estaEn_GrCodigos_Calculado==false)
				{
					System.Collections.ArrayList arrCtrlEn_GrCodigos = this.FormularioQueMeContiene.ListaCtrlEn_GrCodigos;
					if (arrCtrlEn_GrCodigos.IndexOf(this)>=0)
					{
						estaEn_GrCodigos=true;
					}
					estaEn_GrCodigos_Calculado=true;
				}
				return estaEn_GrCodigos;
			}
		}
		#endregion // EstaEn
		#region ListaIZennerex_Tipo
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public ENUM_ListaIZennerexControles_Tipo ListaIZennerex_Tipo
		{
			get
			{
				// The control reports itself as AUXILIAR_PANEL, and its list key is simply its
				// Name.
				return ENUM_ListaIZennerexControles_Tipo.AUXILIAR_PANEL;
			}
		}
		#endregion //ListaIZennerex_Tipo
		#region ListaIZennerex_Clave
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public string ListaIZennerex_Clave
		{
			get
			{
				return this.Name;
			}
		}
		#endregion //ListaIZennerex_Clave
		#region EstadoControl
		Clases.Enumeradores.ENUM_EstadoControl estadoControl=ENUM_EstadoControl.indeterminado;
		[DefaultValue(ENUM_EstadoControl.indeterminado),Browsable(false),Description("Estado del control segun el estado del formulario")]
		public ENUM_EstadoControl EstadoControl
		{
			get
			{
				return estadoControl;
			}
			set
			{
				// Only a real change triggers re-activation, so assigning the current state again
				// does nothing.
				if (estadoControl!=value)
				{
					estadoControl=value;
					ZennerexSubrut.ControlZennerex_ActivarSegunEstado(this,true);
				}
			}
		}
		#endregion //EstadoControl
		#endregion //PROPIEDADES
		#region ------ METODOS AUXILIARES ----------
		#region privado
		private void inicializaControlPropio()
		{
		}

		#endregion //privado
		#endregion //------ METODOS AUXILIARES ----------
	}
}
