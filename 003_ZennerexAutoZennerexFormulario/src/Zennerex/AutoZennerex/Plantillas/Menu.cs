/*
 * Builds an orange-bordered menu form on the ZennerexFrMenu base that shows a logo and the
 * connected user's name, and copies that name and a read-only state into the base form's free
 * status bar slots. The constructor lays out the designer controls first, and then
 * inicializaFormulario swaps in run-time colours and the logo and sets the user label. Setting
 * that label raises TextChanged, which fills the status bar. A timer runs only while the form is
 * active.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Zennerex.CytaTia.CtrlFromulario;

namespace Zennerex.AutoZennerex.Plantillas
{
	public class Menu : Zennerex.CytaTia.CtrlFromulario.ZennerexFrMenu
	{
		private System.Windows.Forms.Timer elTimer;
		private System.Windows.Forms.PictureBox picture_Logo;
		private Zennerex.CytaTia.CtrlHeredado.miPanel BordeSupInf;
		private System.Windows.Forms.Label lbUsuario;
		private System.Windows.Forms.Panel panUsuario;
		internal System.Windows.Forms.ToolTip toolTipFrAutoZennerex;
		private System.Windows.Forms.Label lbLlave;
		private System.Windows.Forms.ImageList listLogos;
		/// <summary> 
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public Menu()
		{
			InitializeComponent();
			// This must run after InitializeComponent because it overwrites the designer's
			// colours, logo and label text.
			inicializaFormulario();
		}

		/// <summary> 
		/// Limpiar los recursos que se estén usando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido de este método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Menu));
			this.elTimer = new System.Windows.Forms.Timer(this.components);
			this.picture_Logo = new System.Windows.Forms.PictureBox();
			this.BordeSupInf = new Zennerex.CytaTia.CtrlHeredado.miPanel();
			this.lbUsuario = new System.Windows.Forms.Label();
			this.panUsuario = new System.Windows.Forms.Panel();
			this.toolTipFrAutoZennerex = new System.Windows.Forms.ToolTip(this.components);
			this.lbLlave = new System.Windows.Forms.Label();
			this.listLogos = new System.Windows.Forms.ImageList(this.components);
			this.frZennerexBordeSup.SuspendLayout();
			this.frZennerexBordeIzq.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picture_Logo)).BeginInit();
			this.SuspendLayout();
			// 
			// frZennerexBordeSup
			// 
			this.frZennerexBordeSup.BackColor = Color.FromArgb(((System.Byte)(251)), ((System.Byte)(155)), ((System.Byte)(24)));
			this.frZennerexBordeSup.Controls.Add(this.panUsuario);
			this.frZennerexBordeSup.Controls.Add(this.picture_Logo);
			this.frZennerexBordeSup.Controls.Add(this.BordeSupInf);
			this.frZennerexBordeSup.Size = new Size(772, 80);
			// 
			// frZennerexBordeInf
			// 
			this.frZennerexBordeInf.BackColor = Color.FromArgb(((System.Byte)(251)), ((System.Byte)(155)), ((System.Byte)(24)));
			this.frZennerexBordeInf.Location = new Point(0, 516);
			this.frZennerexBordeInf.Size = new Size(772, 30);
			// 
			// frZennerexBordeIzq
			// 
			this.frZennerexBordeIzq.BackColor = Color.FromArgb(((System.Byte)(251)), ((System.Byte)(155)), ((System.Byte)(24)));
			this.frZennerexBordeIzq.Controls.Add(this.lbLlave);
			this.frZennerexBordeIzq.Controls.Add(this.lbUsuario);
			this.frZennerexBordeIzq.Location = new Point(0, 80);
			this.frZennerexBordeIzq.Size = new Size(15, 436);
			// 
			// frZennerexBordeDer
			// 
			this.frZennerexBordeDer.BackColor = Color.FromArgb(((System.Byte)(251)), ((System.Byte)(155)), ((System.Byte)(24)));
			this.frZennerexBordeDer.Location = new Point(757, 80);
			this.frZennerexBordeDer.Size = new Size(15, 436);
			// 
			// frZennerexBordeCen
			// 
			this.frZennerexBordeCen.Location = new Point(15, 80);
			this.frZennerexBordeCen.Size = new Size(742, 436);
			// 
			// elTimer
			// 
			this.elTimer.Interval = 9530;
			this.elTimer.Tick += new System.EventHandler(this.elTimer_Tick);
			// 
			// picture_Logo
			// 
			this.picture_Logo.BorderStyle = BorderStyle.Fixed3D;
			this.picture_Logo.Dock = DockStyle.Left;
			this.picture_Logo.Image = (System.Drawing.Image)(resources.GetObject("picture_Logo.Image"));
			this.picture_Logo.Location = new Point(0, 0);
			this.picture_Logo.Name = "picture_Logo";
			this.picture_Logo.Size = new Size(360, 65);
			this.picture_Logo.SizeMode = PictureBoxSizeMode.StretchImage;
			this.picture_Logo.TabIndex = 7;
			this.picture_Logo.TabStop = false;
			// 
			// BordeSupInf
			// 
			this.BordeSupInf.AutoScroll = true;
			this.BordeSupInf.BackColor = Color.FromArgb(((System.Byte)(251)), ((System.Byte)(155)), ((System.Byte)(24)));
			this.BordeSupInf.DobleBufer = false;
			this.BordeSupInf.Dock = DockStyle.Bottom;
			this.BordeSupInf.ForeColor = Color.Black;
			this.BordeSupInf.Location = new Point(0, 65);
			this.BordeSupInf.Name = "BordeSupInf";
			this.BordeSupInf.Size = new Size(772, 15);
			this.BordeSupInf.TabIndex = 9;
			// 
			// lbUsuario
			// 
			this.lbUsuario.BackColor = Color.White;
			this.lbUsuario.ForeColor = Color.White;
			this.lbUsuario.Image = (System.Drawing.Image)(resources.GetObject("lbUsuario.Image"));
			this.lbUsuario.ImageAlign = ContentAlignment.TopLeft;
			this.lbUsuario.Location = new Point(0, 13);
			this.lbUsuario.Name = "lbUsuario";
			this.lbUsuario.Size = new Size(12, 39);
			this.lbUsuario.TabIndex = 10;
			this.toolTipFrAutoZennerex.SetToolTip(this.lbUsuario, "Usuario actualmente conectado.");
			this.lbUsuario.Visible = false;
			this.lbUsuario.TextChanged += new System.EventHandler(this.lbUsuario_TextChanged);
			// 
			// panUsuario
			// 
			this.panUsuario.Dock = DockStyle.Top;
			this.panUsuario.Location = new Point(360, 0);
			this.panUsuario.Name = "panUsuario";
			this.panUsuario.Size = new Size(412, 15);
			this.panUsuario.TabIndex = 11;
			// 
			// lbLlave
			// 
			this.lbLlave.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbLlave.ForeColor = Color.White;
			this.lbLlave.Image = (System.Drawing.Image)(resources.GetObject("lbLlave.Image"));
			this.lbLlave.ImageAlign = ContentAlignment.TopLeft;
			this.lbLlave.Location = new Point(0, 57);
			this.lbLlave.Name = "lbLlave";
			this.lbLlave.Size = new Size(15, 42);
			this.lbLlave.TabIndex = 13;
			this.toolTipFrAutoZennerex.SetToolTip(this.lbLlave, "Usuario actualmente conectado.");
			this.lbLlave.Visible = false;
			// 
			// listLogos
			// 
			this.listLogos.ImageStream = (System.Windows.Forms.ImageListStreamer)(resources.GetObject("listLogos.ImageStream"));
			this.listLogos.TransparentColor = Color.Transparent;
			this.listLogos.Images.SetKeyName(0, "Menu.bmp");
			this.listLogos.Images.SetKeyName(1, "Menu - Racc.bmp");
			// 
			// Menu
			// 
			this.AutoScaleBaseSize = new Size(6, 15);
			this.ClientSize = new Size(772, 546);
			this.Icon = (System.Drawing.Icon)(resources.GetObject("$this.Icon"));
			this.Name = "Menu";
			this.StartPosition = FormStartPosition.WindowsDefaultLocation;
			this.Deactivate += new System.EventHandler(this.Menu_Deactivate);
			this.Closed += new System.EventHandler(this.Menu_Closed);
			this.Activated += new System.EventHandler(this.Menu_Activated);
			this.TextChanged += new System.EventHandler(this.lbUsuario_TextChanged);
			this.frZennerexBordeSup.ResumeLayout(false);
			this.frZennerexBordeIzq.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picture_Logo)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Formulario.

		private void inicializaFormulario()
		{
			//Ponemos el color naranja.
			if (!this.ModoDiseño)
			{
				this.frZennerexBordeSup.BackColor = Clases.General.Colores.Fondo_Naranja;
				this.frZennerexBordeInf.BackColor = Clases.General.Colores.Fondo_Naranja;
				this.frZennerexBordeIzq.BackColor = Clases.General.Colores.Fondo_Naranja;
				this.frZennerexBordeDer.BackColor = Clases.General.Colores.Fondo_Naranja;
				this.BordeSupInf.BackColor = Clases.General.Colores.Fondo_Naranja; 
			}

			//Colocamos el logo correspondiente.
			if (!this.ModoDiseño)
			{
				// The first image is the default, and the configuration parameter may then replace
				// it.
				this.picture_Logo.Image = this.listLogos.Images[0];
				Zennerex.SelreRix.Imagen.ImagenSegunParametroConfiguracion_Pon(this.picture_Logo,
					"personalizacion.Logo.Menu");
			}

			//Usuario
			if (!this.ModoDiseño)
			{
				// This raises TextChanged, so the status bar is filled here at start-up.
				this.lbUsuario.Text = Zennerex.AutoZennerex.Clases.Comunes.UsuarioNombre;
				elTimer_Activar();
			}
		}

		#endregion

		#region Eventos

		private void Menu_Activated(object sender, System.EventArgs e)
		{
			elTimer_Activar();
		}

		private void Menu_Closed(object sender, System.EventArgs e)
		{
			elTimer_Desactivar();
		}

		private void Menu_Deactivate(object sender, System.EventArgs e)
		{
			elTimer_Desactivar();
		}

		private void elTimer_Tick(object sender, System.EventArgs e)
		{
			elTimer_HazTick();
		}

		private void lbUsuario_TextChanged(object sender, System.EventArgs e)
		{
			cambiandoLbUsuario_Haz();
		}

		#endregion

		#region Comprobaciones de funciones varias de formulario.

		#region Timer

		/// <summary>
		/// The timer is never started in design mode.
		/// </summary>
		private void elTimer_Activar()
		{
			if (!this.ModoDiseño) { this.elTimer.Start(); }
		}

		private void elTimer_Desactivar()
		{
			this.elTimer.Stop();
		}

		/// <summary>
		/// Each tick (every 9530 ms) only stops and restarts the timer, so the countdown begins
		/// again.
		/// </summary>
		private void elTimer_HazTick()
		{
			elTimer_Desactivar();
			elTimer_Activar();
		}

		#endregion

		#region egundoFormulario.

		/// <summary>
		/// Guards against re-entry, because writing lbUsuario.Text inside the handler raises
		/// TextChanged again.
		/// </summary>
		private bool cambiandoLbUsuario;

		private void cambiandoLbUsuario_Haz()
		{
			if (!this.cambiandoLbUsuario)
			{
				this.cambiandoLbUsuario = true;

				// Trimming first keeps the padding from building up: "abc" becomes "     abc", and
				// the next change trims it back to "abc" before padding it again.
				string elTexto = lbUsuario.Text.Trim();
				lbUsuario.Text = "     " + elTexto;
				this.PonBarraEstadoLibre1(elTexto, "Usuario actualmente conectado.",
					this.lbUsuario.Image);

				// The "Solo lectura" text and key image appear only while the read-only flag is
				// set, and otherwise the second slot is cleared.
				if (!Clases.Comunes.Flg_ModoSoloLectura)
				{
					this.PonBarraEstadoLibre2("", "Estado dependiente de la presencia de la llave hasp.");
				}
				else
				{
					this.PonBarraEstadoLibre2("Solo lectura", 
						"Estado dependiente de la presencia de la llave hasp.",
						this.lbLlave.Image);
				}

				this.cambiandoLbUsuario = false;
			}
		}

		#endregion

		#endregion
	}
}
