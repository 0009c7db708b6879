/*
 * Prints a list of RTF fragments as one print job, each fragment starting on a new page. AñadeRtf
 * parses each string into its own RichTextBox and stores it in losRtf. A single printDocument1 is
 * shared by the page setup, preview and print dialogs, so settings chosen in one apply to the
 * others. BeginPrint loads the first fragment into elRtf, and each PrintPage continues from the
 * saved character offset, moving to the next fragment once the current one is exhausted.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Zennerex.RenbeTro.Controles;

namespace Zennerex.RenbeTro.Formularios.Imprimir
{
	public class ImprimirRtf : System.Windows.Forms.Form
	{
		private System.Windows.Forms.PrintDialog         printDialog1;
		private System.Windows.Forms.PrintPreviewDialog  printPreviewDialog1;
		private System.Drawing.Printing.PrintDocument    printDocument1;
		private System.Windows.Forms.PageSetupDialog     pageSetupDialog1;
		private System.Windows.Forms.Button              btSetup;
		private System.Windows.Forms.Button              btPreview;
		private System.Windows.Forms.Button              btImprimir;
		private ImprimirRichTextBox                      elRtf;
		private System.Windows.Forms.Panel               panSup;
		private System.Windows.Forms.Panel               panCen;
		private System.Windows.Forms.Button              BtCerrar;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container          components = null;
		// Private
		private ArrayList                                losRtf;
		/// <summary>
		/// Index of the last fragment fully printed, where -1 means none yet; the fragment in
		/// progress is always ultimoRtfImpreso + 1.
		/// </summary>
		private int                                      ultimoRtfImpreso;
		/// <summary>
		/// Character offset in elRtf where the next page resumes; reset to 0 whenever a new
		/// fragment is loaded.
		/// </summary>
		private int                                      ultimoCaracterImpreso;

		#region Constructores y destructores
		public ImprimirRtf()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.inicializaFormulario();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			this.finalizaFormulario();
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion Constructores y destructores
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ImprimirRtf));
			this.printDialog1 = new System.Windows.Forms.PrintDialog();
			this.printDocument1 = new System.Drawing.Printing.PrintDocument();
			this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
			this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
			this.btSetup = new System.Windows.Forms.Button();
			this.btPreview = new System.Windows.Forms.Button();
			this.btImprimir = new System.Windows.Forms.Button();
			this.elRtf = new ImprimirRichTextBox();
			this.panSup = new System.Windows.Forms.Panel();
			this.BtCerrar = new System.Windows.Forms.Button();
			this.panCen = new System.Windows.Forms.Panel();
			this.panSup.SuspendLayout();
			this.panCen.SuspendLayout();
			this.SuspendLayout();
			// 
			// printDialog1
			// 
			this.printDialog1.Document = this.printDocument1;
			// 
			// printDocument1
			// 
			this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
			this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
			// 
			// printPreviewDialog1
			// 
			this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
			this.printPreviewDialog1.Document = this.printDocument1;
			this.printPreviewDialog1.Enabled = true;
			this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
			this.printPreviewDialog1.Location = new System.Drawing.Point(138, 17);
			this.printPreviewDialog1.MinimumSize = new System.Drawing.Size(375, 250);
			this.printPreviewDialog1.Name = "printPreviewDialog1";
			this.printPreviewDialog1.TransparencyKey = System.Drawing.Color.Empty;
			this.printPreviewDialog1.Visible = false;
			// 
			// pageSetupDialog1
			// 
			this.pageSetupDialog1.Document = this.printDocument1;
			// 
			// btSetup
			// 
			this.btSetup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btSetup.Image = ((System.Drawing.Image)(resources.GetObject("btSetup.Image")));
			this.btSetup.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btSetup.Location = new System.Drawing.Point(10, 5);
			this.btSetup.Name = "btSetup";
			this.btSetup.Size = new System.Drawing.Size(100, 30);
			this.btSetup.TabIndex = 1;
			this.btSetup.Text = "Configurar";
			this.btSetup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btSetup.Click += new System.EventHandler(this.btSetup_Click);
			// 
			// btPreview
			// 
			this.btPreview.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btPreview.Image = ((System.Drawing.Image)(resources.GetObject("btPreview.Image")));
			this.btPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btPreview.Location = new System.Drawing.Point(125, 5);
			this.btPreview.Name = "btPreview";
			this.btPreview.Size = new System.Drawing.Size(112, 30);
			this.btPreview.TabIndex = 2;
			this.btPreview.Text = "Vista previa";
			this.btPreview.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btPreview.Click += new System.EventHandler(this.btPreview_Click);
			// 
			// btImprimir
			// 
			this.btImprimir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btImprimir.Image = ((System.Drawing.Image)(resources.GetObject("btImprimir.Image")));
			this.btImprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btImprimir.Location = new System.Drawing.Point(255, 5);
			this.btImprimir.Name = "btImprimir";
			this.btImprimir.Size = new System.Drawing.Size(90, 30);
			this.btImprimir.TabIndex = 0;
			this.btImprimir.Text = "Imprimir";
			this.btImprimir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btImprimir.Click += new System.EventHandler(this.btImprimir_Click);
			// 
			// elRtf
			// 
			this.elRtf.AcceptsTab = true;
			this.elRtf.Dock = System.Windows.Forms.DockStyle.Fill;
			this.elRtf.Location = new System.Drawing.Point(0, 0);
			this.elRtf.Name = "elRtf";
			this.elRtf.ReadOnly = true;
			this.elRtf.ShowSelectionMargin = true;
			this.elRtf.Size = new System.Drawing.Size(692, 426);
			this.elRtf.TabIndex = 0;
			this.elRtf.Text = "";
			// 
			// panSup
			// 
			this.panSup.Controls.Add(this.BtCerrar);
			this.panSup.Controls.Add(this.btPreview);
			this.panSup.Controls.Add(this.btImprimir);
			this.panSup.Controls.Add(this.btSetup);
			this.panSup.Dock = System.Windows.Forms.DockStyle.Top;
			this.panSup.Location = new System.Drawing.Point(0, 0);
			this.panSup.Name = "panSup";
			this.panSup.Size = new System.Drawing.Size(692, 40);
			this.panSup.TabIndex = 0;
			// 
			// BtCerrar
			// 
			this.BtCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.BtCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.BtCerrar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.BtCerrar.Image = ((System.Drawing.Image)(resources.GetObject("BtCerrar.Image")));
			this.BtCerrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.BtCerrar.Location = new System.Drawing.Point(607, 5);
			this.BtCerrar.Name = "BtCerrar";
			this.BtCerrar.Size = new System.Drawing.Size(75, 30);
			this.BtCerrar.TabIndex = 3;
			this.BtCerrar.Text = "Cerrar";
			this.BtCerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.BtCerrar.Click += new System.EventHandler(this.BtCerrar_Click);
			// 
			// panCen
			// 
			this.panCen.Controls.Add(this.elRtf);
			this.panCen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panCen.Location = new System.Drawing.Point(0, 40);
			this.panCen.Name = "panCen";
			this.panCen.Size = new System.Drawing.Size(692, 426);
			this.panCen.TabIndex = 5;
			// 
			// ImprimirRtf
			// 
			this.AcceptButton = this.btImprimir;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.BtCerrar;
			this.ClientSize = new System.Drawing.Size(692, 466);
			this.Controls.Add(this.panCen);
			this.Controls.Add(this.panSup);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "ImprimirRtf";
			this.Text = "Impresión";
			this.panSup.ResumeLayout(false);
			this.panCen.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion // Windows Form Designer generated code
		private void inicializaFormulario()
		{
		 	losRtf = new ArrayList();	
			ultimoRtfImpreso = -1;
			ultimoCaracterImpreso = 0;
		}

		private void finalizaFormulario()
		{
		}

		#region Impresion
		// Eventos de impresión
		private void printDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			// Runs before both preview and printing, so every pass restarts at the first fragment;
			// with an empty list elRtf stays empty.
			elRtf.Rtf = "";
			ultimoRtfImpreso = -1;
			ultimoCaracterImpreso = 0;
			if (losRtf.Count >= 1)
			{
				RichTextBox aux = (RichTextBox) losRtf[0];
				elRtf.Rtf = aux.Rtf;
			}
		}

		private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			bool masPag = false;
			// The returned value becomes the offset the next page continues from.
			ultimoCaracterImpreso = elRtf.Imprimir(ultimoCaracterImpreso, elRtf.TextLength, e);
			if (ultimoCaracterImpreso < elRtf.TextLength)
			{
				// Hay que imprimir más texto de este mismo RTF
				masPag = true;
			}
			else
			{
				// Hay que pasar a otra página (si queda)
				ultimoRtfImpreso++;
				// With three fragments, finishing the first moves ultimoRtfImpreso from -1 to 0
				// and loads index 1; finishing the third gives queRtf 3, which is not below Count,
				// so the job ends. With no fragments PrintPage runs once and stops.
				int queRtf = ultimoRtfImpreso + 1;
				if (queRtf < losRtf.Count)
				{
					ultimoCaracterImpreso = 0;
					RichTextBox aux = (RichTextBox) losRtf[queRtf];
					elRtf.Rtf = aux.Rtf;
					masPag = true;
				}
			}
			// Hay más páginas
			e.HasMorePages = masPag;
		}

		private void btSetup_Click(object sender, System.EventArgs e)
		{
			Muestra_Setup();
		}

		private void btPreview_Click(object sender, System.EventArgs e)
		{
			Muestra_VistaPrevia();
		}

		private void btImprimir_Click(object sender, System.EventArgs e)
		{
			Imprime();
		}
		#endregion

		#region Party de Botones
		private void BtCerrar_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		#endregion

		#region Métodos Públicos

		/// <summary>
		/// The Rtf setter parses the string here, so malformed RTF fails when added rather than at
		/// print time.
		/// </summary>
		public void AñadeRtf(string valor)
		{
			RichTextBox aux = new RichTextBox();
			aux.Rtf = valor;
			losRtf.Add(aux);
		}

		public bool Muestra_Setup()
		{
			System.Windows.Forms.DialogResult Resultado;
			Resultado = pageSetupDialog1.ShowDialog();
			// Returns true only when the user accepts; the dialog writes the chosen settings to
			// printDocument1 through its Document link.
			return (Resultado == System.Windows.Forms.DialogResult.OK);
		}

		public void Muestra_VistaPrevia()
		{
			printPreviewDialog1.ShowDialog();
		}

		public void Muestra_Documento()
		{
			Muestra_Documento(0);
		}

		public void Muestra_Documento(int queHoja)
		{
			elRtf.Rtf = "";
			// An index at or beyond Count leaves the view empty. Printing later reloads elRtf, so
			// the fragment shown here is replaced.
			if (losRtf.Count >= queHoja + 1)
			{
				RichTextBox aux = (RichTextBox) losRtf[queHoja];
				elRtf.Rtf = aux.Rtf;
			}
		}

		public void Imprime()
		{
			// Nothing is printed if the user cancels the printer dialog.
			if (printDialog1.ShowDialog() == DialogResult.OK)
			{
				printDocument1.Print();
			}
		}
		#endregion
	}
}
