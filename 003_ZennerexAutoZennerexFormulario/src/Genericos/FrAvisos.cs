/*
 * Maintenance form for "Avisos" records, built on the inherited Mantenimiento template.
 * InitializeComponent resizes the inherited record and list tabs and places its own fields on the
 * record tab. Each field names a data column through NombreCampo: codigo, fecha, avisado, tipo,
 * referencia, descripcion and observaciones. The list grid shows five of those columns under the
 * same names. Adding, deleting and modifying records are each set to privilege level 60.
 */
using System ;
using System.ComponentModel ;
using System.Drawing ;
using System.Windows.Forms ;
using Zennerex.AutoZennerex.Plantillas ;
using Zennerex.ObveMex.Enumeradores ;

namespace Zennerex.AutoZennerex.Formulario.Genericos
{
	/// <summary>
	/// Resumen de descripción de FrAvisos.
	/// </summary>
	public class FrAvisos : Zennerex.AutoZennerex.Plantillas.Mantenimiento
	{
		/// <summary>
		/// InitializeComponent never assigns this, so Dispose checks it for null.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Key field, placed in the inherited TFic_GrCodigos group next to the TFic_BtNueva button.
		/// </summary>
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cod_codigo;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexCheckBox cam_avisado;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_fecha;
        private System.Windows.Forms.Label label7;
		private Zennerex.CytaTia.CtrlHeredado.miGroupBox miGroupBox1;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_observaciones;
		private Zennerex.CytaTia.CtrlHeredado.miPanel miPanel1;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_descripcion;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_tipo;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle TLis_DataGrid_Estilo;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol1;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol2;
		/// <summary>
		/// Maps "avisado" with AllowNull false, so the list shows the same flag as cam_avisado.
		/// </summary>
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridBoolColumn TLis_DataGrid_EstiloCol3;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol4;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol5;
		private System.Windows.Forms.Label label4;
		/// <summary>
		/// Edited on the record tab but given no column in the list grid.
		/// </summary>
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_referencia;
		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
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
			this.label1 = new System.Windows.Forms.Label();
			this.cod_codigo = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
			this.cam_fecha = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.cam_avisado = new Zennerex.CytaTia.CtrlBasicos.ZennerexCheckBox();
			this.miPanel1 = new Zennerex.CytaTia.CtrlHeredado.miPanel();
			this.label4 = new System.Windows.Forms.Label();
			this.cam_referencia = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.cam_descripcion = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
			this.cam_tipo = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.miGroupBox1 = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
			this.cam_observaciones = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
			this.TLis_DataGrid_Estilo = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
			this.TLis_DataGrid_EstiloCol1 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
			this.TLis_DataGrid_EstiloCol2 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
			this.TLis_DataGrid_EstiloCol3 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridBoolColumn();
			this.TLis_DataGrid_EstiloCol4 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
			this.TLis_DataGrid_EstiloCol5 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
			this.tabsMant.SuspendLayout();
			this.tabFicha.SuspendLayout();
			this.TFic_GrCen.SuspendLayout();
			this.TFic_GrInf.SuspendLayout();
			this.TFic_GrSup.SuspendLayout();
			this.TFic_GrCodigos.SuspendLayout();
			this.TFic_GrInfIzq.SuspendLayout();
			this.TFic_GrInfDer.SuspendLayout();
			this.tabLista.SuspendLayout();
			this.TLis_GrInf.SuspendLayout();
			this.TLis_GrCen.SuspendLayout();
			this.TLis_GrInfDer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TLis_DataGrid)).BeginInit();
			this.frZennerexBordeCen.SuspendLayout();
			this.miPanel1.SuspendLayout();
			this.miGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabsMant
			// 
			this.tabsMant.Size = new System.Drawing.Size(668, 434);
			// 
			// tabFicha
			// 
			this.tabFicha.Size = new System.Drawing.Size(660, 404);
			// 
			// TFic_GrCen
			// 
			this.TFic_GrCen.Controls.Add(this.miGroupBox1);
			this.TFic_GrCen.Controls.Add(this.miPanel1);
			this.TFic_GrCen.Location = new System.Drawing.Point(20, 60);
			this.TFic_GrCen.Size = new System.Drawing.Size(616, 285);
			// 
			// TFic_GrDer
			// 
			this.TFic_GrDer.Location = new System.Drawing.Point(636, 60);
			this.TFic_GrDer.Size = new System.Drawing.Size(20, 285);
			// 
			// TFic_GrIzq
			// 
			this.TFic_GrIzq.Location = new System.Drawing.Point(0, 60);
			this.TFic_GrIzq.Size = new System.Drawing.Size(20, 285);
			// 
			// TFic_GrInf
			// 
			this.TFic_GrInf.Location = new System.Drawing.Point(0, 345);
			this.TFic_GrInf.Size = new System.Drawing.Size(656, 55);
			// 
			// TFic_GrSup
			// 
			this.TFic_GrSup.Controls.Add(this.cam_avisado);
			this.TFic_GrSup.Controls.Add(this.cam_fecha);
			this.TFic_GrSup.Controls.Add(this.label7);
			this.TFic_GrSup.Size = new System.Drawing.Size(656, 60);
			this.TFic_GrSup.Controls.SetChildIndex(this.TFic_GrCodigos, 0);
			this.TFic_GrSup.Controls.SetChildIndex(this.label7, 0);
			this.TFic_GrSup.Controls.SetChildIndex(this.cam_fecha, 0);
			this.TFic_GrSup.Controls.SetChildIndex(this.cam_avisado, 0);
			// 
			// TFic_GrCodigos
			// 
			this.TFic_GrCodigos.Controls.Add(this.cod_codigo);
			this.TFic_GrCodigos.Controls.Add(this.label1);
			this.TFic_GrCodigos.Size = new System.Drawing.Size(249, 60);
			this.TFic_GrCodigos.Controls.SetChildIndex(this.TFic_BtNueva, 0);
			this.TFic_GrCodigos.Controls.SetChildIndex(this.label1, 0);
			this.TFic_GrCodigos.Controls.SetChildIndex(this.cod_codigo, 0);
			// 
			// TFic_GrInfDer
			// 
			this.TFic_GrInfDer.Location = new System.Drawing.Point(337, 0);
			// 
			// TFic_GrInfCen
			// 
			this.TFic_GrInfCen.Size = new System.Drawing.Size(152, 51);
			// 
			// TFic_BtNueva
			// 
			this.TFic_BtNueva.Location = new System.Drawing.Point(189, 3);
			this.TFic_BtNueva.Text = "Nuevo";
			// 
			// tabLista
			// 
			this.tabLista.Size = new System.Drawing.Size(660, 404);
			// 
			// TLis_GrIzq
			// 
			this.TLis_GrIzq.Size = new System.Drawing.Size(15, 305);
			// 
			// TLis_GrDer
			// 
			this.TLis_GrDer.Location = new System.Drawing.Point(641, 40);
			this.TLis_GrDer.Size = new System.Drawing.Size(15, 305);
			// 
			// TLis_GrSup
			// 
			this.TLis_GrSup.Size = new System.Drawing.Size(656, 40);
			// 
			// TLis_GrInf
			// 
			this.TLis_GrInf.Location = new System.Drawing.Point(0, 345);
			this.TLis_GrInf.Size = new System.Drawing.Size(656, 55);
			// 
			// TLis_GrCen
			// 
			this.TLis_GrCen.Size = new System.Drawing.Size(626, 305);
			// 
			// TLis_GrInfDer
			// 
			this.TLis_GrInfDer.Location = new System.Drawing.Point(437, 0);
			// 
			// TLis_GrInfCen
			// 
			this.TLis_GrInfCen.Size = new System.Drawing.Size(192, 51);
			// 
			// TLis_DataGrid
			// 
			this.TLis_DataGrid.Size = new System.Drawing.Size(626, 305);
			this.TLis_DataGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																									  this.TLis_DataGrid_Estilo});
			// 
			// frZennerexBordeSup
			// 
			this.frZennerexBordeSup.Size = new System.Drawing.Size(682, 7);
			// 
			// frZennerexBordeInf
			// 
			this.frZennerexBordeInf.Location = new System.Drawing.Point(0, 441);
			this.frZennerexBordeInf.Size = new System.Drawing.Size(682, 22);
			// 
			// frZennerexBordeIzq
			// 
			this.frZennerexBordeIzq.Size = new System.Drawing.Size(7, 434);
			// 
			// frZennerexBordeDer
			// 
			this.frZennerexBordeDer.Location = new System.Drawing.Point(675, 7);
			this.frZennerexBordeDer.Size = new System.Drawing.Size(7, 434);
			// 
			// frZennerexBordeCen
			// 
			this.frZennerexBordeCen.Size = new System.Drawing.Size(668, 434);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(6, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 26);
			this.label1.TabIndex = 2;
			this.label1.Text = "Código:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cod_codigo
			// 
			this.cod_codigo.BackColor = System.Drawing.Color.LemonChiffon;
			this.cod_codigo.Location = new System.Drawing.Point(90, 9);
			this.cod_codigo.Name = "cod_codigo";
			this.cod_codigo.NombreCampo = "codigo";
			this.cod_codigo.Size = new System.Drawing.Size(93, 26);
			this.cod_codigo.TabIndex = 0;
			this.cod_codigo.TabIndexPrincipal = true;
			// 
			// cam_fecha
			// 
			this.cam_fecha.BackColor = System.Drawing.Color.LemonChiffon;
			this.cam_fecha.FormatoCampo_Tipo = ENUM_CampoTipo_Zennerex.FECHA;
			this.cam_fecha.Location = new System.Drawing.Point(342, 15);
			this.cam_fecha.Name = "cam_fecha";
			this.cam_fecha.NombreCampo = "fecha";
			this.cam_fecha.Size = new System.Drawing.Size(81, 22);
			this.cam_fecha.TabIndex = 1;
			this.cam_fecha.TabIndexPrincipal = true;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(258, 15);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(82, 22);
			this.label7.TabIndex = 32;
			this.label7.Text = "Fecha:";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cam_avisado
			// 
			this.cam_avisado.AutoSize = true;
			this.cam_avisado.BackColor = System.Drawing.SystemColors.Window;
			this.cam_avisado.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cam_avisado.Location = new System.Drawing.Point(447, 15);
			this.cam_avisado.Name = "cam_avisado";
			this.cam_avisado.NombreCampo = "avisado";
			this.cam_avisado.Size = new System.Drawing.Size(73, 21);
			this.cam_avisado.TabIndex = 2;
			this.cam_avisado.Text = "Hecho";
			this.cam_avisado.UseVisualStyleBackColor = true;
			// 
			// miPanel1
			// 
			this.miPanel1.AutoScroll = true;
			this.miPanel1.BackColor = System.Drawing.Color.White;
			this.miPanel1.Controls.Add(this.label4);
			this.miPanel1.Controls.Add(this.cam_referencia);
			this.miPanel1.Controls.Add(this.label3);
			this.miPanel1.Controls.Add(this.cam_descripcion);
			this.miPanel1.Controls.Add(this.cam_tipo);
			this.miPanel1.Controls.Add(this.label2);
			this.miPanel1.DobleBufer = false;
			this.miPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.miPanel1.ForeColor = System.Drawing.Color.Black;
			this.miPanel1.Location = new System.Drawing.Point(0, 0);
			this.miPanel1.Name = "miPanel1";
			this.miPanel1.Size = new System.Drawing.Size(616, 87);
			this.miPanel1.TabIndex = 0;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(18, 30);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(102, 22);
			this.label4.TabIndex = 38;
			this.label4.Text = "Referencia:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cam_referencia
			// 
			this.cam_referencia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.cam_referencia.BackColor = System.Drawing.Color.LemonChiffon;
			this.cam_referencia.Location = new System.Drawing.Point(123, 30);
			this.cam_referencia.Name = "cam_referencia";
			this.cam_referencia.NombreCampo = "referencia";
			this.cam_referencia.Size = new System.Drawing.Size(487, 22);
			this.cam_referencia.TabIndex = 37;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(18, 57);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(102, 22);
			this.label3.TabIndex = 36;
			this.label3.Text = "Descripción:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cam_descripcion
			// 
			this.cam_descripcion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.cam_descripcion.BackColor = System.Drawing.Color.LemonChiffon;
			this.cam_descripcion.Location = new System.Drawing.Point(123, 57);
			this.cam_descripcion.Name = "cam_descripcion";
			this.cam_descripcion.NombreCampo = "descripcion";
			this.cam_descripcion.Size = new System.Drawing.Size(487, 22);
			this.cam_descripcion.TabIndex = 1;
			// 
			// cam_tipo
			// 
			this.cam_tipo.BackColor = System.Drawing.Color.LemonChiffon;
			this.cam_tipo.Location = new System.Drawing.Point(123, 3);
			this.cam_tipo.Name = "cam_tipo";
			this.cam_tipo.NombreCampo = "tipo";
			this.cam_tipo.Size = new System.Drawing.Size(294, 22);
			this.cam_tipo.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(21, 3);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(97, 22);
			this.label2.TabIndex = 34;
			this.label2.Text = "Tipo:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// miGroupBox1
			// 
			this.miGroupBox1.BackColor = System.Drawing.Color.White;
			this.miGroupBox1.Controls.Add(this.cam_observaciones);
			this.miGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.miGroupBox1.ForeColor = System.Drawing.Color.Black;
			this.miGroupBox1.Location = new System.Drawing.Point(0, 87);
			this.miGroupBox1.Name = "miGroupBox1";
			this.miGroupBox1.Size = new System.Drawing.Size(616, 198);
			this.miGroupBox1.TabIndex = 1;
			this.miGroupBox1.TabStop = false;
			this.miGroupBox1.Text = "Observaciones";
			// 
			// cam_observaciones
			// 
			this.cam_observaciones.AcceptsReturn = true;
			this.cam_observaciones.BackColor = System.Drawing.Color.LemonChiffon;
			this.cam_observaciones.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cam_observaciones.Location = new System.Drawing.Point(3, 18);
			this.cam_observaciones.Multiline = true;
			this.cam_observaciones.Name = "cam_observaciones";
			this.cam_observaciones.NombreCampo = "observaciones";
			this.cam_observaciones.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.cam_observaciones.Size = new System.Drawing.Size(610, 177);
			this.cam_observaciones.TabIndex = 0;
			// 
			// TLis_DataGrid_Estilo
			// 
			this.TLis_DataGrid_Estilo.DataGrid = this.TLis_DataGrid;
			this.TLis_DataGrid_Estilo.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
																												  this.TLis_DataGrid_EstiloCol1,
																												  this.TLis_DataGrid_EstiloCol2,
																												  this.TLis_DataGrid_EstiloCol3,
																												  this.TLis_DataGrid_EstiloCol4,
																												  this.TLis_DataGrid_EstiloCol5});
			this.TLis_DataGrid_Estilo.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// TLis_DataGrid_EstiloCol1
			// 
			this.TLis_DataGrid_EstiloCol1.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.TLis_DataGrid_EstiloCol1.Format = "";
			this.TLis_DataGrid_EstiloCol1.FormatInfo = null;
			this.TLis_DataGrid_EstiloCol1.HeaderText = "Código";
			this.TLis_DataGrid_EstiloCol1.MappingName = "codigo";
			this.TLis_DataGrid_EstiloCol1.NullText = "";
			this.TLis_DataGrid_EstiloCol1.Width = 60;
			// 
			// TLis_DataGrid_EstiloCol2
			// 
			this.TLis_DataGrid_EstiloCol2.Format = "";
			this.TLis_DataGrid_EstiloCol2.FormatInfo = null;
			this.TLis_DataGrid_EstiloCol2.FormatoCampo_Tipo = ENUM_CampoTipo_Zennerex.FECHA;
			this.TLis_DataGrid_EstiloCol2.HeaderText = "Fecha";
			this.TLis_DataGrid_EstiloCol2.MappingName = "fecha";
			this.TLis_DataGrid_EstiloCol2.NullText = "";
			this.TLis_DataGrid_EstiloCol2.Width = 80;
			// 
			// TLis_DataGrid_EstiloCol3
			// 
			this.TLis_DataGrid_EstiloCol3.AllowNull = false;
			this.TLis_DataGrid_EstiloCol3.HeaderText = "Hecho";
			this.TLis_DataGrid_EstiloCol3.MappingName = "avisado";
			this.TLis_DataGrid_EstiloCol3.NullText = "";
			this.TLis_DataGrid_EstiloCol3.Width = 60;
			// 
			// TLis_DataGrid_EstiloCol4
			// 
			this.TLis_DataGrid_EstiloCol4.Format = "";
			this.TLis_DataGrid_EstiloCol4.FormatInfo = null;
			this.TLis_DataGrid_EstiloCol4.HeaderText = "Tipo";
			this.TLis_DataGrid_EstiloCol4.MappingName = "tipo";
			this.TLis_DataGrid_EstiloCol4.NullText = "";
			this.TLis_DataGrid_EstiloCol4.Width = 150;
			// 
			// TLis_DataGrid_EstiloCol5
			// 
			this.TLis_DataGrid_EstiloCol5.Format = "";
			this.TLis_DataGrid_EstiloCol5.FormatInfo = null;
			this.TLis_DataGrid_EstiloCol5.HeaderText = "Descripción";
			this.TLis_DataGrid_EstiloCol5.MappingName = "descripcion";
			this.TLis_DataGrid_EstiloCol5.NullText = "";
			this.TLis_DataGrid_EstiloCol5.Width = 350;
			// 
			// FrAvisos
			// 
			this.ClientSize = new System.Drawing.Size(682, 463);
			this.FlgBotonNuevaActivable = true;
			this.FlgPuedeAlta_NivelPrivilegiosUsuario = 60;
			this.FlgPuedeBaja_NivelPrivilegiosUsuario = 60;
			this.FlgPuedeModificar_NivelPrivilegiosUsuario = 60;
			this.Name = "FrAvisos";
			this.NombreFichero = "Avisos";
			this.Text = "Avisos";
			this.tabsMant.ResumeLayout(false);
			this.tabFicha.ResumeLayout(false);
			this.TFic_GrCen.ResumeLayout(false);
			this.TFic_GrInf.ResumeLayout(false);
			this.TFic_GrSup.ResumeLayout(false);
			this.TFic_GrSup.PerformLayout();
			this.TFic_GrCodigos.ResumeLayout(false);
			this.TFic_GrCodigos.PerformLayout();
			this.TFic_GrInfIzq.ResumeLayout(false);
			this.TFic_GrInfDer.ResumeLayout(false);
			this.tabLista.ResumeLayout(false);
			this.TLis_GrInf.ResumeLayout(false);
			this.TLis_GrCen.ResumeLayout(false);
			this.TLis_GrInfDer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.TLis_DataGrid)).EndInit();
			this.frZennerexBordeCen.ResumeLayout(false);
			this.miPanel1.ResumeLayout(false);
			this.miPanel1.PerformLayout();
			this.miGroupBox1.ResumeLayout(false);
			this.miGroupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Adds only the designer setup to the base constructor.
		/// </summary>
		public FrAvisos()
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
		}
	}
}
