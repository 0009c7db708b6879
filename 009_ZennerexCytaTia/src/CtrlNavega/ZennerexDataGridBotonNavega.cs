/*
 * A data-grid button column that fills the current row's automatic controls when clicked and then
 * passes itself to ZennerexSubrut.NavegaAFormulario_Click. That routine can read the navigation
 * properties here: the associated control and the recalculation and modification flags. The icon
 * comes from one of two embedded image lists, picked by TipoImagen and by the column width. The
 * interface members return fixed answers: an INDETERMINADO type, the field name as key, and never
 * part of the codes group.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia.Clases.Enumeradores;

namespace Zennerex.CytaTia.CtrlNavega
{
    /// <summary>
    /// Permite seleccionar manualmente todas las columnas que decida el programador.
    /// </summary>
	
    public class ZennerexDataGridBotonNavega : CtrlDataGrid.ZennerexDataGridButtonColumn, Interfaces.IZennerexBotonNavega
    {
        #region miniCodigo.

        [Browsable(true)]
        [DefaultValue("")]
        [Description("El tipo de esta columna. Para ver en el diseñador.")]
        [Category("A_Zennerex_Tipo")]
        public String TipoDeControl
        {
            get 
            { 
                return this.GetType().ToString();
            }
        }

        #endregion miniCodigo.


		/// <summary>
		/// Owns both ImageLists, so disposing it releases their images.
		/// </summary>
		private	System.ComponentModel.IContainer components;
        private Interfaces.IZennerexDatos controlAsociado = null;
        private ImageList listaImagenesPeq;
        private ImageList listaImagenesMed;
        /// <summary>
        /// Starts false to match its DefaultValue(false); the designer writes a property into form
        /// code only when it differs from that default.
        /// </summary>
        private bool recalculaDataGridDespuesNavegar = false;

		#region Constructores.

		/// <summary>
		/// Constructor por defecto.
		/// </summary>
		public ZennerexDataGridBotonNavega()
		{
			// The order matters: muestraImagen indexes the image lists, which are null until
			// InitializeComponent has created them.
			this.InitializeComponent();
            inicializaControlPropio();
		}

		#endregion  Constructores.

		#region Dispose.

		/// <summary>
		/// Libera los recursos que se hayan utilizado.
		/// </summary>
		protected override void Dispose(bool disposing )
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion Dispose.

		#region InitializeComponent.

		/// <summary>
		/// The width is set to 20 before the constructor picks the icon, so a new column starts
		/// with the 14x14 set. The click handler is wired here, once per instance.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ZennerexDataGridBotonNavega));
            this.listaImagenesPeq = new System.Windows.Forms.ImageList(this.components);
            this.listaImagenesMed = new System.Windows.Forms.ImageList(this.components);

            // 
            // listaImagenesPeq
            // 
            this.listaImagenesPeq.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.listaImagenesPeq.ImageSize = new System.Drawing.Size(14, 14);
            this.listaImagenesPeq.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("listaImagenesPeq.ImageStream")));
            this.listaImagenesPeq.TransparentColor = System.Drawing.Color.Transparent;

            // 
            // listaImagenesMed
            // 
            this.listaImagenesMed.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.listaImagenesMed.ImageSize = new System.Drawing.Size(20, 22);
            this.listaImagenesMed.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("listaImagenesMed.ImageStream")));
            this.listaImagenesMed.TransparentColor = System.Drawing.Color.Transparent;

            this.Width = 20;
			// 
			// ZennerexDataGridBotonNavega
			// 
            this.ZennerexClick += new Zennerex.CytaTia.Clases.ZennerexButtonColumnClickHandler(ZennerexNavegaButton_Click);
		}

		#endregion InitializeComponent.

        #region Codigo necesario para inicializar este control 

        /// <summary>
        /// Sirve para inicalizar el control.
        /// Se llama en cualquier constructor del control.
        /// </summary>
		protected void inicializaControlPropio()
		{
            muestraImagen();
        }

        /// <summary>
        /// Inicializa el control segun un formulario.
        /// </summary>
		public void InicializaPorFrMantenimiento()
        {
        }

		#endregion Codigo necesario para inicializar este control

        #region Implementacion interface IZennerexBotonNavega.

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public ENUM_ListaIZennerexControles_Tipo ListaIZennerex_Tipo
        {
            get 
            {
                return ENUM_ListaIZennerexControles_Tipo.INDETERMINADO;
            } 
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public string ListaIZennerex_Clave
        {
            get 
            {
                // The key is the column's field name, so two columns bound to the same field share
                // a key.
                return this.NombreCampo; 
            }
        }

        /// <summary>
        /// Dice si el control esta en el grupo de codigos o no.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [Description("Si el control esta en el grupo de codigos")]
        public bool EstaEn_GrCodigos
        {
            get 
            {
                return false;
            }
        }
        #endregion Implementacion interface IZennerexBotonNavega.

        #region Propiedades de navegación.

        /// <summary>
        /// Control asociado de este formulario.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(null)]
        [Category("Z_Zennerex_Navegacion")]
        [Description("NAVEGACION. Control asociado de este formulario. Cuando se pulse aqui, se navegara con la definicion de navegacion que hay en el control")]
        public Interfaces.IZennerexDatos ControlAsociado
        {
            get { return this.controlAsociado; }
            set { this.controlAsociado = value; }
        }

        /// <summary>
        /// ¿Recalcula los controles dependientes del control que apunta al fichero?
        /// </summary>
        private bool recalculaDependientesDespuesNavegar = true;

        /// <summary>
        /// Si despues de navegar recalcula los controles dependientes del Control asociado.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(true)]
        [Category("Z_Zennerex_Navegacion")]
        [Description("NAVEGACION. Si despues de navegar recalcula los controles dependientes del Control asociado.")]
        public bool RecalculaDependientesDespuesNavegar
        {
            get { return this.recalculaDependientesDespuesNavegar; }
            set { this.recalculaDependientesDespuesNavegar = value; }
        }

        /// <summary>
        /// Se puede modificar el formulario que se navega.
        /// </summary>
        private bool puedeModificarFichaNavegada = true;

        /// <summary>
        /// Propiedad para indicar si se puede modificar el formulario que se navega.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(true)]
        [Category("Z_Zennerex_Navegacion")]
        [Description("NAVEGACION. Si a la ficha que se navega se puede modificar.")]
        public bool PuedeModificarFichaNavegada
        {
            get { return this.puedeModificarFichaNavegada; }
            set { this.puedeModificarFichaNavegada = value; }
        }


        /// <summary>
        /// Propiedad para indicar si recalcula este datagrid despue de navegar.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(false)]
        [Category("Z_Zennerex_Navegacion")]
        [Description("NAVEGACION. Si despues de navegar recalcula este datagrid.")]
        public bool RecalculaDataGridDespuesNavegar
        {
            get { return this.recalculaDataGridDespuesNavegar; }
            set { this.recalculaDataGridDespuesNavegar = value; }
        }

        
        #endregion Propiedades de navegación.

        #region Evento external: _Click.

        /// <summary>
        /// Evento que se produce cuando pulsa un botón en el datagridview.
        /// </summary>
        private void ZennerexNavegaButton_Click(object sender, Zennerex.CytaTia.Clases.ZennerexButtonColumnEventArgs e)
        {
            if (!this.ModoDiseño)
            {
                // Runs before the navigation call, so the row's automatic controls are already
                // filled when navigation starts.
                MiDataGrid.Fila_ControlesAuto_Rellena(true);
                ZennerexSubrut.NavegaAFormulario_Click(this, true);
            }
        }
        #endregion Evento external: _Click.

        #region Frontal: para mostrar la imagen.

        /// <summary>
        /// Tipo de imagen que debe mostrar.
        /// </summary>
        private ENUM_NavegaTipoImagen tipoImagen = ENUM_NavegaTipoImagen.INFO;

        [Browsable(true)]
        [DefaultValue(ENUM_NavegaTipoImagen.INFO)]
        [Category("Z_Zennerex_Apariencia")]
        [Description("Que imagen mostrar.")]
        public ENUM_NavegaTipoImagen TipoImagen
        {
            get { return this.tipoImagen; }
            set
            {
                // Assigning the current value again does not redraw the image.
                if (this.tipoImagen != value)
                {
                    this.tipoImagen = value;
                    muestraImagen();
                }
            }
        }


        /// <summary>
        /// Muestra la imagen referente a la propiedad TipoImagen.
        /// </summary>
        private void muestraImagen()
        {
            // Ninguna leaves any existing Imagen in place, and so does the ModoDiseño flag;
            // neither clears it.
            if (!this.ModoDiseño && this.TipoImagen != ENUM_NavegaTipoImagen.Ninguna)
            {
                int imagenAUsar = 0;
                // imagenAUsar starts at 0, so INFO and any value other than LAPIZ take the first
                // image, and LAPIZ takes index 1.
                switch (this.TipoImagen)
                {
                    case ENUM_NavegaTipoImagen.INFO:
                        imagenAUsar = 0;
                        break;
                    case ENUM_NavegaTipoImagen.LAPIZ:
                        imagenAUsar = 1;
                        break;
                }

                // The 20x22 set needs a column at least 22 wide. At the default width of 20 the
                // 14x14 set is used, and the size is rechecked only when muestraImagen runs again.
                if (this.Width >= 22)
                {
                    this.Imagen = listaImagenesMed.Images[imagenAUsar];
                }
                else
                {
                    this.Imagen = listaImagenesPeq.Images[imagenAUsar];
                }
            }
        }
        #endregion Frontal: para mostrar la imagen.
    }
}
