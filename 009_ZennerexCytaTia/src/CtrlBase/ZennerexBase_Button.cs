using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Zennerex.CytaTia;
using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia.Clases.Enumeradores;
using Zennerex.CytaTia.CtrlHeredado;
using Zennerex.CytaTia.CtrlFromulario;
using Zennerex.CytaTia.Interfaces;

namespace Zennerex.CytaTia.CtrlBase
{
	/// <summary> Version basada en System.Windows.Forms.Button como Base del Botones para Zennerex.
	/// </summary>
	public class ZennerexBase_Button : miButton, IZennerex, IZennerexBase
	{
		private System.ComponentModel.IContainer components = null;

		/// <summary> Constructor de la clase.
		/// </summary>
		public ZennerexBase_Button()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			//fijamos las propiedades para la funcionalidad añadida
			inicializaControlComun();
			//
			inicializaControlPropio();
		}//fin_Constructor;

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}//fin_Dispose;
        
		void InitializeComponent()
		{
			this.SuspendLayout();
			this.AutoEllipsis = true;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(221)), ((System.Byte)(221)), ((System.Byte)(221)));
			this.Cursor = System.Windows.Forms.Cursors.Hand;
			this.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.UseVisualStyleBackColor = true;

			#region Eventos.
			this.VisibleChanged +=new EventHandler(ZennerexBase_Button_VisibleChanged);
			this.MouseLeave += new System.EventHandler(this.ZennerexBase_Button_MouseLeave);
			this.EnabledChanged += new System.EventHandler(this.ZennerexBase_Button_EnabledChanged);
			this.MouseEnter += new System.EventHandler(this.ZennerexBase_Button_MouseEnter);
			#endregion Eventos.

			this.ResumeLayout(false);
		}//fin_InitializeComponent.

		#region Funcionalidad.

		/// <summary> Eventos que hay que vigilar.
		/// </summary>
		private void ZennerexBase_Button_EnabledChanged(object sender, System.EventArgs e)
		{
			//solo si no estoy en modo diseño del formulario
			if (!ModoDiseño)
			{
				//¿esta deshabilitado como debe-
				if (!(this.EsEnabled)) {this.Enabled = false;}
				//cambios de imagen
				hazAnimaImagen(false);
			}//fIf;
		}//fin_ZennerexBase_Button_EnabledChanged;

		private void ZennerexBase_Button_VisibleChanged(object sender, EventArgs e)
		{
			// Any change of visibility resets the image to the state with the mouse off the
			// button.
			hazAnimaImagen(false);
		}//fin_ZennerexBase_Button_VisibleChanged;

		private void ZennerexBase_Button_MouseEnter(object sender, EventArgs e)
		{
			hazAnimaImagen(true);
		}//fin_ZennerexBase_Button_MouseEnter;

		private void ZennerexBase_Button_MouseLeave(object sender, EventArgs e)
		{
			hazAnimaImagen(false);
		}//fin_ZennerexBase_Button_MouseLeave;

		#endregion Funcionalidad.

		#region Disseñador.

		#region Comportamiento.

		/// <summary> Formulario al que pertenezco(si es que pertenezco a alguno)
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ZennerexFrMantenimiento FormularioQueMeContiene
		{
			get
			{
				if (formularioQueMeContiene == null)
				{
					formularioQueMeContiene = ZennerexSubrut.Calcula_FormularioQueMeContiene(this);
				}//fIf;
				return formularioQueMeContiene;
			}
		}//fin_FormularioQueMeContiene;
		private ZennerexFrMantenimiento formularioQueMeContiene = null;

		/// <summary> Nombre del control(sin path por completo
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public string NombreControl
		{
			get {return this.Name;}
		}//fin_Propiedad_NombreControl;

		#endregion Comportamiento.

		#region Propiedades.

		/// <summary> Si las imagenes de la lista se animan.
		/// </summary>
		[DefaultValue(false), Browsable(true), Category("Z_Zennerex_Comportamiento")]
		[Description("Si anima la lista de imagenes asociada")]
		public bool AnimaListaImagenes
		{
			get {return animaListaImagenes;}
			set
			{
				animaListaImagenes = value;
			}
		}//fin_AnimaListaImagenes;
		private bool animaListaImagenes = false;

		//para que aparezcan los items del set
		private string sinUsoParaQueAparezcaAquiLoDelDiseñador="";

		#endregion Propiedades.

		#endregion Disseñador.

		#region FunciInterfaz_IZennerex.
		#endregion FunciInterfaz_IZennerex.

		#region Funciones propias.

		/// <summary> Funcionalidad comun.
		/// </summary>
		private void inicializaControlComun()
		{
		}//fin_inicializaControlComun;

		/// <summary>Funcionalidad del control concreto.
		/// </summary>
		private void inicializaControlPropio()
		{
		}//fin_inicializaControlPropio;

		/// <summary> Hace la animacion de la imagen
		/// </summary>
		/// <param name="ratonEnCuadrado">Si el raton esta sobre el boton</param>
		private void hazAnimaImagen(bool ratonEnCuadrado)
		{
			//solo si se quiere animar hay que hacer algo.
			if (this.AnimaListaImagenes && !ModoDiseño)
			{
				Controles.Boton_AnimaListaImagenes(this, ratonEnCuadrado);
			}//fIf;
		}//fin_hazAnimaImagen;

		#endregion Funciones propias.
	}//fin_class_ZennerexBase_Button.
}//fin_namespace.
