/*
 * Editing form for the Caja file, built on Mantenimiento. InitializeComponent resizes the
 * inherited panels and binds each text box and the code combo to a field through NombreCampo. It
 * also adds a three-column list grid, and the combo lists existing entries from a query on Caja
 * ordered by codigo.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

using Zennerex.CytaTia.CtrlHeredado;
using Zennerex.CytaTia.CtrlBasicos;
using Zennerex.CytaTia.CtrlDataGrid;

using Zennerex.ObveMex;
using Zennerex.ObveMex.Enumeradores;
using Zennerex.RalveVo;

using Zennerex.AutoZennerex.Plantillas;
using static Zennerex.AutoZennerex.Clases.Comunes;



namespace Zennerex.AutoZennerex.Formulario.Caja
{
	public class FrCaja : Mantenimiento
	{
		/// <summary>
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private ZennerexComboBox cod_codigo;												// [Ficha] cod_codigo
		private System.Windows.Forms.Label label1;
		private ZennerexTextBox cam_descripcion;										// [Ficha] descripcion
		private System.Windows.Forms.Label label2;
		private miGroupBox miGroupBox1;
		private ZennerexTextBox cam_observaciones;									// [Ficha] observaciones

		private ZennerexDataGridTableStyle TLis_DataGrid_Est;
		private ZennerexDataGridTextBoxColumn TLis_DataGrid_EstCol1;
		private ZennerexDataGridTextBoxColumn TLis_DataGrid_EstCol2;
		private ZennerexDataGridTextBoxColumn TLis_DataGrid_EstCol3;
		private ZennerexTextBox cam_ctaContab;
		private System.Windows.Forms.Label label45;


		/// <summary>
		/// InitializeComponent must run first so the inherited panels hold these controls before
		/// inicializaFormulario, which has an empty body.
		/// </summary>
		public FrCaja()
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();

			inicializaFormulario();
		}


		private void inicializaFormulario()
		{
		}


		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit dispose; the base class
			// disposes in both cases.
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
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			cod_codigo = new ZennerexComboBox();
			label1 = new System.Windows.Forms.Label();
			cam_descripcion = new ZennerexTextBox();
			label2 = new System.Windows.Forms.Label();
			cam_observaciones = new ZennerexTextBox();
			miGroupBox1 = new miGroupBox();
			TLis_DataGrid_Est = new ZennerexDataGridTableStyle();
			TLis_DataGrid_EstCol1 = new ZennerexDataGridTextBoxColumn();
			TLis_DataGrid_EstCol2 = new ZennerexDataGridTextBoxColumn();
			TLis_DataGrid_EstCol3 = new ZennerexDataGridTextBoxColumn();
			cam_ctaContab = new ZennerexTextBox();
			label45 = new System.Windows.Forms.Label();
			tabsMant.SuspendLayout();
			tabFicha.SuspendLayout();
			TFic_GrCen.SuspendLayout();
			TFic_GrInf.SuspendLayout();
			TFic_GrSup.SuspendLayout();
			TFic_GrCodigos.SuspendLayout();
			TFic_GrInfIzq.SuspendLayout();
			TFic_GrInfDer.SuspendLayout();
			tabLista.SuspendLayout();
			TLis_GrInf.SuspendLayout();
			TLis_GrCen.SuspendLayout();
			TLis_GrInfDer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TLis_DataGrid)).BeginInit();
			frZennerexBordeCen.SuspendLayout();
			miGroupBox1.SuspendLayout();
			SuspendLayout();
			// 
			// tabsMant
			// 
			tabsMant.Size = new System.Drawing.Size(672, 402);
			// 
			// tabFicha
			// 
			tabFicha.Size = new System.Drawing.Size(664, 372);
			// 
			// TFic_GrCen
			// 
			TFic_GrCen.Controls.Add(miGroupBox1);
			TFic_GrCen.Location = new System.Drawing.Point(20, 75);
			TFic_GrCen.Size = new System.Drawing.Size(620, 238);
			TFic_GrCen.TabIndex = 0;
			// 
			// TFic_GrDer
			// 
			TFic_GrDer.Location = new System.Drawing.Point(640, 75);
			TFic_GrDer.Size = new System.Drawing.Size(20, 238);
			// 
			// TFic_GrIzq
			// 
			TFic_GrIzq.Location = new System.Drawing.Point(0, 75);
			TFic_GrIzq.Size = new System.Drawing.Size(20, 238);
			// 
			// TFic_GrInf
			// 
			TFic_GrInf.Location = new System.Drawing.Point(0, 313);
			TFic_GrInf.Size = new System.Drawing.Size(660, 55);
			// 
			// TFic_GrSup
			// 
			TFic_GrSup.Controls.Add(cam_ctaContab);
			TFic_GrSup.Controls.Add(label45);
			TFic_GrSup.Controls.Add(cam_descripcion);
			TFic_GrSup.Controls.Add(label2);
			TFic_GrSup.Size = new System.Drawing.Size(660, 75);
			TFic_GrSup.Controls.SetChildIndex(label2, 0);
			TFic_GrSup.Controls.SetChildIndex(cam_descripcion, 0);
			TFic_GrSup.Controls.SetChildIndex(TFic_GrCodigos, 0);
			TFic_GrSup.Controls.SetChildIndex(label45, 0);
			TFic_GrSup.Controls.SetChildIndex(cam_ctaContab, 0);
			// 
			// TFic_GrCodigos
			// 
			TFic_GrCodigos.Controls.Add(cod_codigo);
			TFic_GrCodigos.Controls.Add(label1);
			TFic_GrCodigos.Size = new System.Drawing.Size(198, 75);
			TFic_GrCodigos.Controls.SetChildIndex(TFic_BtNueva, 0);
			TFic_GrCodigos.Controls.SetChildIndex(label1, 0);
			TFic_GrCodigos.Controls.SetChildIndex(cod_codigo, 0);
			// 
			// TFic_GrInfDer
			// 
			TFic_GrInfDer.Location = new System.Drawing.Point(341, 0);
			// 
			// TFic_GrInfCen
			// 
			TFic_GrInfCen.Size = new System.Drawing.Size(156, 51);
			// 
			// TFic_BtNueva
			// 
			TFic_BtNueva.Location = new System.Drawing.Point(6, 0);
			TFic_BtNueva.Size = new System.Drawing.Size(15, 17);
			// 
			// tabLista
			// 
			tabLista.Size = new System.Drawing.Size(750, 486);
			// 
			// TLis_GrIzq
			// 
			TLis_GrIzq.Size = new System.Drawing.Size(15, 387);
			// 
			// TLis_GrDer
			// 
			TLis_GrDer.Location = new System.Drawing.Point(731, 40);
			TLis_GrDer.Size = new System.Drawing.Size(15, 387);
			// 
			// TLis_GrSup
			// 
			TLis_GrSup.Size = new System.Drawing.Size(746, 40);
			// 
			// TLis_GrInf
			// 
			TLis_GrInf.Location = new System.Drawing.Point(0, 427);
			TLis_GrInf.Size = new System.Drawing.Size(746, 55);
			// 
			// TLis_GrCen
			// 
			TLis_GrCen.Size = new System.Drawing.Size(716, 387);
			// 
			// TLis_GrInfDer
			// 
			TLis_GrInfDer.Location = new System.Drawing.Point(527, 0);
			// 
			// TLis_GrInfCen
			// 
			TLis_GrInfCen.Size = new System.Drawing.Size(282, 51);
			// 
			// TLis_DataGrid
			// 
			TLis_DataGrid.Size = new System.Drawing.Size(716, 387);
			TLis_DataGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] { TLis_DataGrid_Est });
			// 
			// frZennerexBordeSup
			// 
			frZennerexBordeSup.Size = new System.Drawing.Size(686, 7);
			// 
			// frZennerexBordeInf
			// 
			frZennerexBordeInf.Location = new System.Drawing.Point(0, 409);
			frZennerexBordeInf.Size = new System.Drawing.Size(686, 22);
			// 
			// frZennerexBordeIzq
			// 
			frZennerexBordeIzq.Size = new System.Drawing.Size(7, 402);
			// 
			// frZennerexBordeDer
			// 
			frZennerexBordeDer.Location = new System.Drawing.Point(679, 7);
			frZennerexBordeDer.Size = new System.Drawing.Size(7, 402);
			// 
			// frZennerexBordeCen
			// 
			frZennerexBordeCen.Size = new System.Drawing.Size(672, 402);
			// 
			// cod_codigo
			// 
			cod_codigo.BackColor = System.Drawing.Color.LemonChiffon;
			cod_codigo.DropDownWidth = 250;
			cod_codigo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			cod_codigo.FormulaAutoRellena = new string[] {
        "SELECT codigo , descripcion",
        "FROM Caja",
        "ORDER BY codigo",
        ";"};
			cod_codigo.ItemHeight = 20;
			cod_codigo.ListaValoresRellena = null;
			cod_codigo.Location = new System.Drawing.Point(102, 13);
			cod_codigo.MaxDropDownItems = 12;
			cod_codigo.Name = "cod_codigo";
			cod_codigo.NombreCampo = "codigo";
			cod_codigo.PierdeFocoAutomatico = true;
			cod_codigo.Size = new System.Drawing.Size(83, 28);
			cod_codigo.TabIndex = 0;
			cod_codigo.TabIndexPrincipal = true;
			// 
			// label1
			// 
			label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label1.Location = new System.Drawing.Point(12, 15);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(87, 24);
			label1.TabIndex = 4;
			label1.Text = "Código:";
			label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cam_descripcion
			// 
			cam_descripcion.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
			cam_descripcion.BackColor = System.Drawing.Color.LemonChiffon;
			cam_descripcion.Location = new System.Drawing.Point(324, 10);
			cam_descripcion.Name = "cam_descripcion";
			cam_descripcion.NombreCampo = "descripcion";
			cam_descripcion.Size = new System.Drawing.Size(310, 22);
			cam_descripcion.TabIndex = 1;
			cam_descripcion.TabIndexPrincipal = true;
			// 
			// label2
			// 
			label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label2.Location = new System.Drawing.Point(210, 10);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(110, 21);
			label2.TabIndex = 9;
			label2.Text = "Descripción:";
			label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cam_observaciones
			// 
			cam_observaciones.AcceptsReturn = true;
			cam_observaciones.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
			cam_observaciones.BackColor = System.Drawing.Color.LemonChiffon;
			cam_observaciones.Location = new System.Drawing.Point(18, 21);
			cam_observaciones.Multiline = true;
			cam_observaciones.Name = "cam_observaciones";
			cam_observaciones.NombreCampo = "observaciones";
			cam_observaciones.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			cam_observaciones.Size = new System.Drawing.Size(574, 192);
			cam_observaciones.TabIndex = 0;
			// 
			// miGroupBox1
			// 
			miGroupBox1.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
			miGroupBox1.BackColor = System.Drawing.Color.White;
			miGroupBox1.Controls.Add(cam_observaciones);
			miGroupBox1.ForeColor = System.Drawing.Color.Black;
			miGroupBox1.Location = new System.Drawing.Point(15, 12);
			miGroupBox1.Name = "miGroupBox1";
			miGroupBox1.Size = new System.Drawing.Size(598, 219);
			miGroupBox1.TabIndex = 0;
			miGroupBox1.TabStop = false;
			miGroupBox1.Text = "Observaciones";
			// 
			// TLis_DataGrid_Est
			// 
			TLis_DataGrid_Est.DataGrid = TLis_DataGrid;
			TLis_DataGrid_Est.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] { TLis_DataGrid_EstCol1, TLis_DataGrid_EstCol2, TLis_DataGrid_EstCol3 });
			TLis_DataGrid_Est.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// TLis_DataGrid_EstCol1
			// 
			TLis_DataGrid_EstCol1.Format = "";
			TLis_DataGrid_EstCol1.FormatInfo = null;
			TLis_DataGrid_EstCol1.HeaderText = "Cödigo";
			TLis_DataGrid_EstCol1.MappingName = "codigo";
			TLis_DataGrid_EstCol1.NullText = "";
			TLis_DataGrid_EstCol1.Width = 60;
			// 
			// TLis_DataGrid_EstCol2
			// 
			TLis_DataGrid_EstCol2.Format = "";
			TLis_DataGrid_EstCol2.FormatInfo = null;
			TLis_DataGrid_EstCol2.HeaderText = "Descripción";
			TLis_DataGrid_EstCol2.MappingName = "descripcion";
			TLis_DataGrid_EstCol2.NullText = "";
			TLis_DataGrid_EstCol2.Width = 150;
			// 
			// TLis_DataGrid_EstCol3
			// 
			TLis_DataGrid_EstCol3.Format = "";
			TLis_DataGrid_EstCol3.FormatInfo = null;
			TLis_DataGrid_EstCol3.HeaderText = "Observaciones";
			TLis_DataGrid_EstCol3.MappingName = "observaciones";
			TLis_DataGrid_EstCol3.NullText = "";
			TLis_DataGrid_EstCol3.Width = 400;
			// 
			// cam_ctaContab
			// 
			cam_ctaContab.BackColor = System.Drawing.Color.LemonChiffon;
			cam_ctaContab.Location = new System.Drawing.Point(324, 39);
			cam_ctaContab.Name = "cam_ctaContab";
			cam_ctaContab.NombreCampo = "ctaContab";
			cam_ctaContab.Size = new System.Drawing.Size(114, 22);
			cam_ctaContab.TabIndex = 2;
			// 
			// label45
			// 
			label45.Location = new System.Drawing.Point(204, 39);
			label45.Name = "label45";
			label45.Size = new System.Drawing.Size(115, 21);
			label45.TabIndex = 15;
			label45.Text = "Cuenta contable:";
			label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// FrCaja
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(686, 431);
			Name = "FrCaja";
			NombreFichero = "Caja";
			Text = "Caja";
			tabsMant.ResumeLayout(false);
			tabFicha.ResumeLayout(false);
			TFic_GrCen.ResumeLayout(false);
			TFic_GrInf.ResumeLayout(false);
			TFic_GrSup.ResumeLayout(false);
			TFic_GrSup.PerformLayout();
			TFic_GrCodigos.ResumeLayout(false);
			TFic_GrInfIzq.ResumeLayout(false);
			TFic_GrInfDer.ResumeLayout(false);
			tabLista.ResumeLayout(false);
			TLis_GrInf.ResumeLayout(false);
			TLis_GrCen.ResumeLayout(false);
			TLis_GrInfDer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.TLis_DataGrid)).EndInit();
			frZennerexBordeCen.ResumeLayout(false);
			miGroupBox1.ResumeLayout(false);
			miGroupBox1.PerformLayout();
			ResumeLayout(false);

		}
		#endregion

	}
}
