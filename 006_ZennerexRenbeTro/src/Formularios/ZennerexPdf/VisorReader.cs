/*
 * Shows a PDF file inside an embedded PDF ActiveX control framed by coloured border panels and a
 * status bar, and lets the user draw over it while Ctrl is held. The constructor shows and then
 * hides the form, so callers load a file with CargaDocumento and display it with Muestrame. Focus
 * is kept on the tiny wrkFoco button so the form, with KeyPreview on, sees keystrokes. Pressing
 * Ctrl lays a transparent PanelDibujar on top, where drags draw strokes, and releasing Ctrl
 * removes it. On dispose the control is cleared and the file deleted if that was requested at load
 * time.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Zennerex.SelreRix;
using Zennerex.RenbeTro.Controles;

namespace Zennerex.RenbeTro.Formularios.ZennerexPdf
{
	public class VisorReader : System.Windows.Forms.Form
	{
		/// <summary>
		/// Absolute path of the loaded file; empty means nothing is loaded, which
		/// finalizaFormulario checks before cleaning up.
		/// </summary>
		private string                                   pathDocumento = "";
		private string                                   passDocumento = "";
		/// <summary>
		/// Taken from the borrando argument of CargaDocumento; when true the file is deleted on
		/// dispose.
		/// </summary>
		private bool                                     borrarDocumento;
		private bool                                     destruido;
		private System.Windows.Forms.ToolTip             toolTip1;
		private System.Windows.Forms.Panel panSup;
		private System.Windows.Forms.Button btIrPrimera;
		private System.Windows.Forms.Button btIrAnterior;
		private System.Windows.Forms.Button btIrSiguiente;
		private System.Windows.Forms.Button btIrUltima;
		private System.Windows.Forms.Button btMano;
		private System.Windows.Forms.StatusBar statusBar;
		private System.Windows.Forms.StatusBarPanel statusBarPanel1;
		private System.Windows.Forms.StatusBarPanel statusBarPanel2;
		private System.Windows.Forms.Panel panIzq;
		private System.Windows.Forms.Panel panDer;
		private System.Windows.Forms.Panel panInf;
		private AxAcroPDFLib.AxAcroPDF ctrlPdf;
		private System.Windows.Forms.Button wrkFoco;
		private System.Windows.Forms.Panel panCen;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// True while the drawing overlay is up; it stops the overlay being rebuilt on Ctrl key
		/// auto-repeat.
		/// </summary>
		private bool                                     dib_PulsadoControl = false;
		private PanelDibujar                             dib_Panel;
		private bool                                     dib_PulsadoRaton = false;
		private bool                                     dib_PulsadoRatonDerecho = false;
		/// <summary>
		/// Graphics of the overlay for the current drag, set on mouse down and dropped on mouse up.
		/// </summary>
		private Graphics                                 miObjGraphics;
		/// <summary>
		/// xVie and yVie hold the previous point of the stroke; xAct and yAct hold the latest mouse
		/// position.
		/// </summary>
		private int                                      xVie = 0;
		private int                                      yVie = 0;
		private int                                      xAct = 0;
		private int                                      yAct = 0;
		private Pen                                      penRojo;
		private Pen                                      penVerde;

		public VisorReader()
		{
			InitializeComponent();
			inicializaFormulario();
		}

		protected override void Dispose( bool disposing )
		{
			destruido = true;
			finalizaFormulario();
			if( disposing )
			{
              if (components != null) 
              {
                  components.Dispose();
              }
            }
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisorReader));
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.panSup = new System.Windows.Forms.Panel();
			this.wrkFoco = new System.Windows.Forms.Button();
			this.btMano = new System.Windows.Forms.Button();
			this.btIrSiguiente = new System.Windows.Forms.Button();
			this.btIrAnterior = new System.Windows.Forms.Button();
			this.btIrPrimera = new System.Windows.Forms.Button();
			this.btIrUltima = new System.Windows.Forms.Button();
			this.statusBar = new System.Windows.Forms.StatusBar();
			this.statusBarPanel1 = new System.Windows.Forms.StatusBarPanel();
			this.statusBarPanel2 = new System.Windows.Forms.StatusBarPanel();
			this.panIzq = new System.Windows.Forms.Panel();
			this.panDer = new System.Windows.Forms.Panel();
			this.panInf = new System.Windows.Forms.Panel();
			this.ctrlPdf = new AxAcroPDFLib.AxAcroPDF();
			this.panCen = new System.Windows.Forms.Panel();
			this.panSup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.statusBarPanel1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.statusBarPanel2).BeginInit();
			this.panInf.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.ctrlPdf).BeginInit();
			this.panCen.SuspendLayout();
			this.SuspendLayout();
			// 
			// panSup
			// 
			this.panSup.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(251)), ((System.Byte)(155)), ((System.Byte)(24)));
			this.panSup.Controls.Add(this.wrkFoco);
			this.panSup.Controls.Add(this.btMano);
			this.panSup.Controls.Add(this.btIrSiguiente);
			this.panSup.Controls.Add(this.btIrAnterior);
			this.panSup.Controls.Add(this.btIrPrimera);
			this.panSup.Controls.Add(this.btIrUltima);
			this.panSup.Dock = System.Windows.Forms.DockStyle.Top;
			this.panSup.Location = new System.Drawing.Point(0, 0);
			this.panSup.Name = "panSup";
			this.panSup.Size = new System.Drawing.Size(742, 15);
			this.panSup.TabIndex = 0;
			// 
			// wrkFoco
			// 
			this.wrkFoco.FlatAppearance.BorderSize = 0;
			this.wrkFoco.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.wrkFoco.Location = new System.Drawing.Point(4, 2);
			this.wrkFoco.Name = "wrkFoco";
			this.wrkFoco.Size = new System.Drawing.Size(1, 1);
			this.wrkFoco.TabIndex = 0;
			this.wrkFoco.UseVisualStyleBackColor = true;
			// 
			// btMano
			// 
			this.btMano.Image = ((System.Drawing.Image)(resources.GetObject("btMano.Image")));
			this.btMano.Location = new System.Drawing.Point(178, 0);
			this.btMano.Name = "btMano";
			this.btMano.Size = new System.Drawing.Size(24, 12);
			this.btMano.TabIndex = 5;
			this.btMano.Visible = false;
			// 
			// btIrSiguiente
			// 
			this.btIrSiguiente.Image = ((System.Drawing.Image)(resources.GetObject("btIrSiguiente.Image")));
			this.btIrSiguiente.Location = new System.Drawing.Point(110, 0);
			this.btIrSiguiente.Name = "btIrSiguiente";
			this.btIrSiguiente.Size = new System.Drawing.Size(24, 12);
			this.btIrSiguiente.TabIndex = 3;
			this.btIrSiguiente.Visible = false;
			// 
			// btIrAnterior
			// 
			this.btIrAnterior.Image = ((System.Drawing.Image)(resources.GetObject("btIrAnterior.Image")));
			this.btIrAnterior.Location = new System.Drawing.Point(86, 0);
			this.btIrAnterior.Name = "btIrAnterior";
			this.btIrAnterior.Size = new System.Drawing.Size(24, 12);
			this.btIrAnterior.TabIndex = 2;
			this.btIrAnterior.Visible = false;
			// 
			// btIrPrimera
			// 
			this.btIrPrimera.Image = ((System.Drawing.Image)(resources.GetObject("btIrPrimera.Image")));
			this.btIrPrimera.Location = new System.Drawing.Point(58, 0);
			this.btIrPrimera.Name = "btIrPrimera";
			this.btIrPrimera.Size = new System.Drawing.Size(24, 12);
			this.btIrPrimera.TabIndex = 1;
			this.btIrPrimera.Visible = false;
			// 
			// btIrUltima
			// 
			this.btIrUltima.Image = ((System.Drawing.Image)(resources.GetObject("btIrUltima.Image")));
			this.btIrUltima.Location = new System.Drawing.Point(138, 0);
			this.btIrUltima.Name = "btIrUltima";
			this.btIrUltima.Size = new System.Drawing.Size(24, 12);
			this.btIrUltima.TabIndex = 4;
			this.btIrUltima.Visible = false;
			// 
			// statusBar
			// 
			this.statusBar.Location = new System.Drawing.Point(0, 10);
			this.statusBar.Name = "statusBar";
			this.statusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																						 this.statusBarPanel1,
																						 this.statusBarPanel2});
			this.statusBar.ShowPanels = true;
			this.statusBar.Size = new System.Drawing.Size(742, 20);
			this.statusBar.TabIndex = 0;
			// 
			// statusBarPanel1
			// 
			this.statusBarPanel1.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.statusBarPanel1.Name = "statusBarPanel1";
			this.statusBarPanel1.Width = 632;
			// 
			// statusBarPanel2
			// 
			this.statusBarPanel2.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.statusBarPanel2.Name = "statusBarPanel2";
			this.statusBarPanel2.Text = "ZennerexValencia";
			this.statusBarPanel2.Width = 93;
			// 
			// panIzq
			// 
			this.panIzq.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(251)), ((System.Byte)(155)), ((System.Byte)(24)));
			this.panIzq.Dock = System.Windows.Forms.DockStyle.Left;
			this.panIzq.Location = new System.Drawing.Point(0, 15);
			this.panIzq.Name = "panIzq";
			this.panIzq.Size = new System.Drawing.Size(10, 471);
			this.panIzq.TabIndex = 2;
			// 
			// panDer
			// 
			this.panDer.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(251)), ((System.Byte)(155)), ((System.Byte)(24)));
			this.panDer.Dock = System.Windows.Forms.DockStyle.Right;
			this.panDer.Location = new System.Drawing.Point(732, 15);
			this.panDer.Name = "panDer";
			this.panDer.Size = new System.Drawing.Size(10, 471);
			this.panDer.TabIndex = 3;
			// 
			// panInf
			// 
			this.panInf.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(251)), ((System.Byte)(155)), ((System.Byte)(24)));
			this.panInf.Controls.Add(this.statusBar);
			this.panInf.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panInf.Location = new System.Drawing.Point(0, 486);
			this.panInf.Name = "panInf";
			this.panInf.Size = new System.Drawing.Size(742, 30);
			this.panInf.TabIndex = 4;
			// 
			// ctrlPdf
			// 
			this.ctrlPdf.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ctrlPdf.Enabled = true;
			this.ctrlPdf.Location = new System.Drawing.Point(0, 0);
			this.ctrlPdf.Name = "ctrlPdf";
			this.ctrlPdf.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("ctrlPdf.OcxState")));
			this.ctrlPdf.Size = new System.Drawing.Size(718, 467);
			this.ctrlPdf.TabIndex = 0;
			this.ctrlPdf.TabStop = false;
			// 
			// panCen
			// 
			this.panCen.BackColor = System.Drawing.Color.White;
			this.panCen.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panCen.Controls.Add(this.ctrlPdf);
			this.panCen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panCen.Location = new System.Drawing.Point(10, 15);
			this.panCen.Name = "panCen";
			this.panCen.Size = new System.Drawing.Size(722, 471);
			this.panCen.TabIndex = 5;
			this.panCen.TabStop = true;
			// 
			// VisorReader
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(742, 516);
			this.Controls.Add(this.panCen);
			this.Controls.Add(this.panDer);
			this.Controls.Add(this.panIzq);
			this.Controls.Add(this.panSup);
			this.Controls.Add(this.panInf);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "VisorReader";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Visor documentos pdf";
			this.Activated += new System.EventHandler(this.VisorReader_Activated);
			this.Enter += new System.EventHandler(this.VisorReader_Enter);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.VisorReader_KeyUp);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisorReader_KeyDown);
			this.panSup.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
			this.panInf.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ctrlPdf)).EndInit();
			this.panCen.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		

		private void inicializaFormulario()
		{
			borrarDocumento = false;
			pathDocumento = "";
			passDocumento = "";
			// Passing -1 skips the screen placement; the form is shown only to be hidden again
			// below, so it ends construction hidden.
			this.Muestrame(-1);
			this.ponMensaje("Inicializando................");
			Sistema.ConsumeEventos();
			 
			bool bien = true;
			string err = "";
			this.ponMensaje("");
			Sistema.ConsumeEventos();
			this.Ocultame();
			if( ! bien)
			{
				throw new Exception(err);
			}
			controlarFocoInicial();
		}

		private void finalizaFormulario()
		{
			// cerrar acrobat
			if( pathDocumento != "")
			{
				// Reached only if a document was loaded. Clearing src first detaches the viewer
				// from the file before the delete is attempted.
				ctrlPdf.src = "";
				Sistema.ConsumeEventos();
				
				// Borrar el fichero temporal
				if( borrarDocumento == true)
				{
					try
					{
						// A failed delete is logged with the path and swallowed; the flags below
						// are reset either way.
						System.IO.File.Delete(pathDocumento);
						borrarDocumento = false;
					}
					catch (Exception ex)
					{
						string pars = "";
						pars += "VisorReader (destructor)";
						pars = pars + " PathTmp=" + pathDocumento;
						Depurar.trazaMensajeExcepcion(ex, pars);
					}
				}
				// Reset
				borrarDocumento = false;
				pathDocumento = "";
				passDocumento = "";
			}
		}
		
		private void VisorReader_Enter(object sender, System.EventArgs e)
		{
			controlarFocoInicial();
		}

		private void VisorReader_Activated(object sender, System.EventArgs e)
		{
			controlarFocoInicial();
		}
		
		#region Otros métodos
		public void Muestrame(int queMultiPant)
		{
			Sistema.ConsumeEventos();
			this.Show();
			// A negative index leaves the window where it is; the form is maximized in every case.
			if (queMultiPant >= 0)
			{
				WinControles.Formulario_PonEnPantalla(this,queMultiPant);
			}
			if (this.WindowState != FormWindowState.Maximized)
			{
				this.WindowState = FormWindowState.Maximized;
			}
			this.TopLevel = true;
			this.Focus();
			Sistema.ConsumeEventos();
			controlarFocoInicial();
			Sistema.ConsumeEventos();
		}

		public void Ocultame()
		{
			Sistema.ConsumeEventos();
			this.Hide();
			Sistema.ConsumeEventos();
		}

		public bool CargaDocumento(string path, string pass)
		{
			return CargaDocumento(path, pass, false);
		}

		public bool CargaDocumento(string path, string pass, bool borrando)
		{
			return CargaDocumento(path, pass, borrando, null);
		}

		public bool CargaDocumento(string path, string pass, bool borrando, object colorBordes )
		{
			bool bien = false;
			this.ponMensaje("Cargando documento " + path + "....................");
			// Because colorBordes is an object it can be null; only a boxed Color recolors the
			// four border panels, and anything else is ignored.
			if (colorBordes != null && colorBordes is System.Drawing.Color)
			{
				System.Drawing.Color cio = (System.Drawing.Color)colorBordes;
				panDer.BackColor = cio;
				panInf.BackColor = cio;
				panIzq.BackColor = cio;
				panSup.BackColor = cio;
			}
			Sistema.ConsumeEventos();
			string pathAbs = Ficheros.DamePathAbsoluta(path);
			// If the resolved file does not exist, false is returned and the previously stored
			// path and delete flag stay as they were.
			if (Ficheros.ExisteFichero(pathAbs))
			{
				borrarDocumento = borrando;
				pathDocumento = pathAbs;
				passDocumento = pass;
				bien = muestraPdfEnPanel();
			}
			Sistema.ConsumeEventos();
			ponMensaje("");
			
			controlarFocoInicial();
			return bien;
		}

		#region Métodos de operar con la Barra de Estado
		private void ponMensaje(string msg)
		{
			statusBarPanel1.Text = msg;
			Sistema.ConsumeEventos();
		}
		
		// Métodos de operar
		private void controlarFocoInicial()
		{
			// Called after every show, load and activation. With focus on wrkFoco rather than
			// inside the ActiveX control, KeyPreview lets VisorReader_KeyDown and
			// VisorReader_KeyUp receive the Ctrl key.
			this.Focus();
			// WorkAround para que el foco quede en el formulario
			wrkFoco.Focus();
			this.ActiveControl = wrkFoco;
			
			Sistema.ConsumeEventos();
		}

		private bool muestraPdfEnPanel()
		{
			bool bien = false;
			// Setting src or hiding the toolbar may throw from the ActiveX control; that is logged
			// and reported as false.
			if (Ficheros.ExisteFichero(pathDocumento))
			{
				try
				{
					ctrlPdf.src = pathDocumento;
					ctrlPdf.setShowToolbar(false);
					bien = true;
				}
				catch (Exception ex)
				{
					Depurar.trazaMensajeExcepcion(ex, "VisorReader.muestraPdfEnPanel");
					bien = false;
				}
			}
			controlarFocoInicial();
			return bien;
		}
		#endregion
		#endregion
		
		#region Eventos de teclado
		private void VisorReader_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.ControlKey)
			{
				// Holding Ctrl repeats KeyDown, so the overlay is built only on the first press.
				if (!dib_PulsadoControl)
				{
					dib_PanelMuestra();
				}
			}
			Depurar.trazaMensaje("***********************VisorReader_KeyDown " + dib_PulsadoControl);
		}

		private void VisorReader_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			e.Handled = true;
			
			if (e.KeyCode == Keys.ControlKey)
			{
				dib_PanelQuita();
			}
			Depurar.trazaMensaje("***********************VisorReader_KeyUp " + dib_PulsadoControl);
		}
		#endregion
		#region Eventos y métodos de Dibujar
		#region Muestra o esconde el panel para dibujar
		private void dib_PanelMuestra()
		{
			if (dib_Panel != null)
			{
				dib_PanelQuita();
			}
			// The overlay starts at the origin with the form's size and is moved to the front by
			// SetChildIndex 0, so it receives mouse events instead of the PDF control.
			dib_Panel = new PanelDibujar();
			dib_Panel.Location = new System.Drawing.Point(0, 0);
			dib_Panel.Size = this.Size;
			dib_Panel.BackColor = Color.Transparent;
			dib_Panel.Opacidad = 0;

			dib_Panel.MouseDown += new System.Windows.Forms.MouseEventHandler( this.dib_Panel_MouseDown );
			dib_Panel.MouseUp += new System.Windows.Forms.MouseEventHandler( this.dib_Panel_MouseUp );
			dib_Panel.MouseMove += new System.Windows.Forms.MouseEventHandler( this.dib_Panel_MouseMove );

			this.Controls.Add(dib_Panel);
			this.Controls.SetChildIndex(dib_Panel, 0);
			// The pens are created once and reused. They are 12 pixels wide with alpha 110 of 255,
			// so strokes are translucent.
			if (penRojo == null)
			{
				System.Drawing.Color miAmarillo = System.Drawing.Color.FromArgb(110, 255, 0, 0);
				penRojo = new Pen(miAmarillo, 12f);
			}
			if (penVerde == null)
			{
				System.Drawing.Color miAmarillo = System.Drawing.Color.FromArgb(110, 0, 255, 0);
				penVerde = new Pen(miAmarillo, 12f);
			}
			dib_PulsadoControl = true;
		}
		
		private void dib_PanelQuita()
		{
			// Clearing the flag first lets the next Ctrl press build a fresh overlay. Strokes are
			// drawn straight onto the panel and not stored, so they vanish with it.
			dib_PulsadoControl = false;
			// De forma forzada cambiamos el panel
			if (dib_Panel != null)
			{
				this.Controls.Remove(dib_Panel);
				this.dib_Panel = null;
			}
		}
		#endregion
		#region Eventos del panel de dibujo
		private void dib_Panel_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Left ||
				e.Button == System.Windows.Forms.MouseButtons.Right
				)
			{
				dib_PulsadoRaton = true;
				// The right button draws with penRojo and the left with penVerde; other buttons
				// start no stroke.
				dib_PulsadoRatonDerecho = (e.Button == System.Windows.Forms.MouseButtons.Right);
				this.miObjGraphics = dib_Panel.CreateGraphics();
				this.xVie = e.X;
				this.yVie = e.Y;
				this.xAct = 0;
				this.yAct = 0;
			}
		}

		private void dib_Panel_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (dib_PulsadoRaton)
			{
				dib_PulsadoRaton = false;
				miObjGraphics = null;
			}
		}

		private void dib_Panel_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (dib_PulsadoRaton)
			{
				xAct = e.X;
				yAct = e.Y;
			
				// Each move draws one segment from the previous point and then makes the current
				// point the new start. A press at (10,10) and a move to (15,12) draws
				// (10,10)-(15,12), and the next move starts from (15,12). A move to the same
				// position draws nothing.
				if (xVie != xAct || yVie != yAct)
				{
					if (dib_PulsadoRatonDerecho)
					{
						miObjGraphics.DrawLine(penRojo, xVie, yVie, xAct, yAct);
					}
					else
					{
						miObjGraphics.DrawLine(penVerde, xVie, yVie, xAct, yAct);
					}
					xVie = xAct;
					yVie = yAct;
				}
			}
		}
		#endregion
		#endregion
		
		#region Otros métodos y miembros
		/// <summary>
		/// Set at the start of Dispose, so callers holding a reference can tell the form has been
		/// disposed.
		/// </summary>
		public bool Destruido
		{
			get
			{
				return destruido;
			}
		}
		#endregion
	}
}
