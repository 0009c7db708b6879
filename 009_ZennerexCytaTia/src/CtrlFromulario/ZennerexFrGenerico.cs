using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Zennerex.ObveMex;
using Zennerex.SelreRix;
using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia.Interfaces;

namespace Zennerex.CytaTia.CtrlFromulario
{
	/// <summary>
	/// Formulario base de CytaTia (mantenimientos, menus e informes): los cinco paneles de borde
	/// (el central para el contenido), la barra de estado en el borde inferior con el mensaje y dos
	/// huecos libres, las conexiones y los permisos, el formulario padre y el de inicio, y los
	/// pasos de inicializacion que llama Utiles al mostrarlo.
	/// </summary>
	public class ZennerexFrGenerico : Form, IZennerexFormulario
	{
		#region Componentes

		protected Panel frZennerexBordeSup;
		protected Panel frZennerexBordeInf;
		protected Panel frZennerexBordeIzq;
		protected Panel frZennerexBordeDer;
		protected Panel frZennerexBordeCen;
		protected ToolTip toolTipZennerexFr;
		protected MainMenu MenuZennerexFr;
		private Label lbMensaje;
		private Label lbLibre1;
		private Label lbLibre2;
		private IContainer components;

		private ConexionesLista dbConexiones;
		private Permisos misPermisos;
		private Form formularioPadre;
		private Form formularioInicio;
		private SortedList flagsDeMuestraFormularioZennerex = new SortedList();
		private bool esEnabled = true;
		private bool enTiempoDeDiseño_Calc = false;
		private bool enTiempoDeDiseño = false;

		#endregion

		#region Constructor y Dispose

		public ZennerexFrGenerico()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Los bordes van acoplados: superior e inferior de lado a lado, izquierdo y derecho entre
		/// ellos, y el central ocupa el resto. El mensaje llena el borde inferior y los dos huecos
		/// libres van a su derecha.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			this.frZennerexBordeSup = new Panel();
			this.frZennerexBordeInf = new Panel();
			this.frZennerexBordeIzq = new Panel();
			this.frZennerexBordeDer = new Panel();
			this.frZennerexBordeCen = new Panel();
			this.lbMensaje = new Label();
			this.lbLibre1 = new Label();
			this.lbLibre2 = new Label();
			this.toolTipZennerexFr = new ToolTip(this.components);
			this.MenuZennerexFr = new MainMenu(this.components);
			this.frZennerexBordeInf.SuspendLayout();
			this.SuspendLayout();
			// 
			// frZennerexBordeSup
			// 
			this.frZennerexBordeSup.Dock = DockStyle.Top;
			this.frZennerexBordeSup.Name = "frZennerexBordeSup";
			this.frZennerexBordeSup.Size = new Size(692, 0);
			// 
			// frZennerexBordeInf
			// 
			this.frZennerexBordeInf.Controls.Add(this.lbMensaje);
			this.frZennerexBordeInf.Controls.Add(this.lbLibre1);
			this.frZennerexBordeInf.Controls.Add(this.lbLibre2);
			this.frZennerexBordeInf.Dock = DockStyle.Bottom;
			this.frZennerexBordeInf.Name = "frZennerexBordeInf";
			this.frZennerexBordeInf.Size = new Size(692, 15);
			// 
			// lbMensaje
			// 
			this.lbMensaje.Dock = DockStyle.Fill;
			this.lbMensaje.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.lbMensaje.Name = "lbMensaje";
			this.lbMensaje.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lbLibre1
			// 
			this.lbLibre1.AutoSize = true;
			this.lbLibre1.Dock = DockStyle.Right;
			this.lbLibre1.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.lbLibre1.ImageAlign = ContentAlignment.MiddleLeft;
			this.lbLibre1.Name = "lbLibre1";
			this.lbLibre1.TextAlign = ContentAlignment.MiddleRight;
			// 
			// lbLibre2
			// 
			this.lbLibre2.AutoSize = true;
			this.lbLibre2.Dock = DockStyle.Right;
			this.lbLibre2.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.lbLibre2.ImageAlign = ContentAlignment.MiddleLeft;
			this.lbLibre2.Name = "lbLibre2";
			this.lbLibre2.TextAlign = ContentAlignment.MiddleRight;
			// 
			// frZennerexBordeIzq
			// 
			this.frZennerexBordeIzq.Dock = DockStyle.Left;
			this.frZennerexBordeIzq.Name = "frZennerexBordeIzq";
			this.frZennerexBordeIzq.Size = new Size(0, 501);
			// 
			// frZennerexBordeDer
			// 
			this.frZennerexBordeDer.Dock = DockStyle.Right;
			this.frZennerexBordeDer.Name = "frZennerexBordeDer";
			this.frZennerexBordeDer.Size = new Size(0, 501);
			// 
			// frZennerexBordeCen
			// 
			this.frZennerexBordeCen.Dock = DockStyle.Fill;
			this.frZennerexBordeCen.Name = "frZennerexBordeCen";
			this.frZennerexBordeCen.Size = new Size(692, 501);
			// 
			// ZennerexFrGenerico
			// 
			this.BackColor = CtrlHeredado.Constantes.ColorFondoFormulario;
			this.ClientSize = new Size(692, 516);
			this.Controls.Add(this.frZennerexBordeCen);
			this.Controls.Add(this.frZennerexBordeDer);
			this.Controls.Add(this.frZennerexBordeIzq);
			this.Controls.Add(this.frZennerexBordeInf);
			this.Controls.Add(this.frZennerexBordeSup);
			this.Name = "ZennerexFrGenerico";
			this.frZennerexBordeInf.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		#region Conexiones y permisos

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("BASE DATOS. Las conexiones. Lista de conexiones posibles en este momento")]
		public ConexionesLista DbConexiones
		{
			get { return dbConexiones; }
			set { dbConexiones = value; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Permisos del usuario. Al asignarlos se aplican al formulario")]
		public Permisos MisPermisos
		{
			get { return misPermisos; }
			set
			{
				misPermisos = value;
				MisPermisos_OnChanged();
			}
		}

		/// <summary>
		/// Lo llama cada asignacion de MisPermisos; cada formulario aplica aqui los permisos.
		/// </summary>
		protected virtual void MisPermisos_OnChanged()
		{
		}

		#endregion

		#region Formularios relacionados y flags

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Formulario que ha mostrado a este")]
		public Form FormularioPadre
		{
			get { return formularioPadre; }
			set { formularioPadre = value; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Formulario de inicio de la aplicacion que soporta el menu")]
		public Form FormularioInicio
		{
			get { return formularioInicio; }
			set { formularioInicio = value; }
		}

		/// <summary>
		/// Los flags con los que se muestra el formulario (Inicializacion_AntesInicializar). Nunca
		/// es null: sin flags es una lista vacia.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public SortedList FlagsDeMuestraFormularioZennerex
		{
			get { return flagsDeMuestraFormularioZennerex; }
		}

		#endregion

		#region Inicializacion y finalizacion (las llama Utiles al mostrar el formulario)

		/// <summary>
		/// Deja el formulario inhabilitado mientras se inicializa; ShowDialog_Haz lo habilita al
		/// mostrarlo. No se muestra antes: con Mono, un formulario ya mostrado que luego se abre modal
		/// se toma por su propio dueño y queda inhabilitado.
		/// </summary>
		public void Inicializacion_MuestraTemporalmente()
		{
			if (!ModoDiseño)
			{
				EsEnabled = false;
				Enabled = false;
				Sistema.ConsumeEventos();
			}
		}

		public virtual void Inicializacion_AntesInicializar(SortedList flags)
		{
			if (flags != null)
			{
				flagsDeMuestraFormularioZennerex = flags;
			}
		}

		public virtual void Inicializacion_DespuesInicializar()
		{
		}

		public virtual void Finalizacion_DespuesDeSalir()
		{
		}

		#endregion

		#region Enabled y ModoDiseño

		/// <summary>
		/// Si el formulario puede estar habilitado: a true lo habilita; a false solo impide que se
		/// habilite (PonMensaje) y que se pongan focos. No lo inhabilita, porque Mono no cierra un
		/// formulario inhabilitado y Salir lo pone a false antes de Close.
		/// </summary>
		[Category("Z_Zennerex_Comportamiento"), Browsable(true), DefaultValue(true)]
		[Description("Si se puede cambiar la propiedad Enabled a true")]
		public bool EsEnabled
		{
			get { return esEnabled; }
			set
			{
				esEnabled = value;
				if (EsEnabled && !Enabled && !ModoDiseño)
				{
					Enabled = true;
				}
			}
		}

		/// <summary>
		/// Habilita el formulario aunque se hubiera inhabilitado (Inicializacion_MuestraTemporalmente).
		/// </summary>
		public void EnabledATrue_Forzando()
		{
			EsEnabled = true;
			Enabled = true;
		}

		[Category("Z_Zennerex_Comportamiento"), Browsable(true)]
		[Description("Si esta en tiempo de diseño")]
		public bool ModoDiseño
		{
			get
			{
				Controles.CalcularEnTiempoDeDiseño_CtrlNormal(this, base.DesignMode, ref enTiempoDeDiseño_Calc, ref enTiempoDeDiseño);
				return enTiempoDeDiseño;
			}
		}

		#endregion

		#region Mensajes y barra de estado

		public void PonMensaje(string texto)
		{
			PonMensaje(texto, false, true);
		}

		public void PonMensaje(string texto, bool esperar)
		{
			PonMensaje(texto, esperar, true);
		}

		/// <summary>
		/// Pone el texto en la barra de estado (si enInfo). Con esperar pone el cursor de espera; sin
		/// esperar lo quita y vuelve a habilitar el formulario si se deshabilito y EsEnabled lo
		/// permite.
		/// </summary>
		public virtual void PonMensaje(string texto, bool esperar, bool enInfo)
		{
			if (ModoDiseño) return;
			if (enInfo)
			{
				lbMensaje.Text = texto;
				lbMensaje.Refresh();
			}
			if (esperar)
			{
				Cursor = Cursors.WaitCursor;
			}
			else
			{
				Cursor = Cursors.Default;
				if (!Enabled && EsEnabled)
				{
					Enabled = true;
				}
			}
		}

		public void PonMensaje_Vacia()
		{
			PonMensaje("", false, true);
		}

		public void PonBarraEstadoLibre1(string texto, string tip, Image img)
		{
			ponBarraEstadoLibre(lbLibre1, texto, tip, img);
		}

		public void PonBarraEstadoLibre2(string texto, string tip)
		{
			ponBarraEstadoLibre(lbLibre2, texto, tip, null);
		}

		public void PonBarraEstadoLibre2(string texto, string tip, Image img)
		{
			ponBarraEstadoLibre(lbLibre2, texto, tip, img);
		}

		private void ponBarraEstadoLibre(Label hueco, string texto, string tip, Image img)
		{
			// With an image the text leaves room for it on the left.
			hueco.Image = img;
			hueco.Text = (img != null && texto != "") ? "     " + texto : texto;
			toolTipZennerexFr.SetToolTip(hueco, tip);
		}

		#endregion
	}
}
