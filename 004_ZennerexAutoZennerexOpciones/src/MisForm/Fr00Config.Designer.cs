using System;
using System.Windows.Forms;

using Zennerex.SelreRix;

namespace Zennerex.AutoZennerexOpciones.MisForm
{
	partial class Fr00Config
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fr00Config));
			this.btCancelar = new System.Windows.Forms.Button();
			this.btAceptar = new System.Windows.Forms.Button();
			this.panInf = new System.Windows.Forms.Panel();
			this.pathFicheroDia = new System.Windows.Forms.OpenFileDialog();
			this.pathCarpetaDia = new System.Windows.Forms.FolderBrowserDialog();
			this.gridClaves = new System.Windows.Forms.DataGridView();
			this.Clave = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ValorAct = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ValorDef = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Tipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Lista = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panIzq = new System.Windows.Forms.Panel();
			this.panCen = new System.Windows.Forms.Panel();
			this.grLista = new System.Windows.Forms.GroupBox();
			this.txLista = new System.Windows.Forms.ComboBox();
			this.grBool = new System.Windows.Forms.GroupBox();
			this.txBool = new System.Windows.Forms.CheckBox();
			this.panClave = new System.Windows.Forms.GroupBox();
			this.lbClave = new System.Windows.Forms.Label();
			this.panDef = new System.Windows.Forms.GroupBox();
			this.btRestaurar = new System.Windows.Forms.Button();
			this.lbValorDef = new System.Windows.Forms.TextBox();
			this.panDesc = new System.Windows.Forms.GroupBox();
			this.lbDesc = new System.Windows.Forms.Label();
			this.grPath = new System.Windows.Forms.GroupBox();
			this.btPath = new System.Windows.Forms.Button();
			this.txPath = new System.Windows.Forms.TextBox();
			this.grString = new System.Windows.Forms.GroupBox();
			this.txString = new System.Windows.Forms.TextBox();
			this.panInf.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridClaves)).BeginInit();
			this.panIzq.SuspendLayout();
			this.panCen.SuspendLayout();
			this.grLista.SuspendLayout();
			this.grBool.SuspendLayout();
			this.panClave.SuspendLayout();
			this.panDef.SuspendLayout();
			this.panDesc.SuspendLayout();
			this.grPath.SuspendLayout();
			this.grString.SuspendLayout();
			this.SuspendLayout();
			// 
			// btCancelar
			// 
			this.btCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btCancelar.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btCancelar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btCancelar.Location = new System.Drawing.Point(498, 6);
			this.btCancelar.Name = "btCancelar";
			this.btCancelar.Size = new System.Drawing.Size(123, 33);
			this.btCancelar.TabIndex = 0;
			this.btCancelar.Text = "Cancelar";
			this.btCancelar.UseVisualStyleBackColor = true;
			this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
			// 
			// btAceptar
			// 
			this.btAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btAceptar.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btAceptar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btAceptar.Location = new System.Drawing.Point(654, 6);
			this.btAceptar.Name = "btAceptar";
			this.btAceptar.Size = new System.Drawing.Size(123, 33);
			this.btAceptar.TabIndex = 1;
			this.btAceptar.Text = "Aceptar";
			this.btAceptar.UseVisualStyleBackColor = true;
			this.btAceptar.Click += new System.EventHandler(this.btAceptar_Click);
			// 
			// panInf
			// 
			this.panInf.Controls.Add(this.btAceptar);
			this.panInf.Controls.Add(this.btCancelar);
			this.panInf.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panInf.Location = new System.Drawing.Point(0, 450);
			this.panInf.Name = "panInf";
			this.panInf.Size = new System.Drawing.Size(782, 46);
			this.panInf.TabIndex = 2;
			// 
			// pathFicheroDia
			// 
			this.pathFicheroDia.AddExtension = false;
			this.pathFicheroDia.InitialDirectory = "..";
			// 
			// pathCarpetaDia
			// 
			this.pathCarpetaDia.ShowNewFolderButton = false;
			// 
			// gridClaves
			// 
			this.gridClaves.AllowUserToAddRows = false;
			this.gridClaves.AllowUserToDeleteRows = false;
			this.gridClaves.AllowUserToOrderColumns = true;
			this.gridClaves.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridClaves.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Clave,
			this.ValorAct,
			this.ValorDef,
			this.Tipo,
			this.Lista,
			this.Desc});
			this.gridClaves.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridClaves.Location = new System.Drawing.Point(0, 0);
			this.gridClaves.MultiSelect = false;
			this.gridClaves.Name = "gridClaves";
			this.gridClaves.ReadOnly = true;
			this.gridClaves.RowHeadersWidth = 20;
			this.gridClaves.Size = new System.Drawing.Size(452, 446);
			this.gridClaves.TabIndex = 3;
			this.gridClaves.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridClaves_RowEnter);
			// 
			// Clave
			// 
			this.Clave.Frozen = true;
			this.Clave.HeaderText = "Clave";
			this.Clave.Name = "Clave";
			this.Clave.ReadOnly = true;
			this.Clave.Width = 180;
			// 
			// ValorAct
			// 
			this.ValorAct.Frozen = true;
			this.ValorAct.HeaderText = "Valor";
			this.ValorAct.Name = "ValorAct";
			this.ValorAct.ReadOnly = true;
			this.ValorAct.Width = 220;
			// 
			// ValorDef
			// 
			this.ValorDef.Frozen = true;
			this.ValorDef.HeaderText = "ValorDef";
			this.ValorDef.Name = "ValorDef";
			this.ValorDef.ReadOnly = true;
			this.ValorDef.Visible = false;
			// 
			// Tipo
			// 
			this.Tipo.Frozen = true;
			this.Tipo.HeaderText = "Tipo";
			this.Tipo.Name = "Tipo";
			this.Tipo.ReadOnly = true;
			this.Tipo.Visible = false;
			// 
			// Lista
			// 
			this.Lista.Frozen = true;
			this.Lista.HeaderText = "Lista";
			this.Lista.Name = "Lista";
			this.Lista.ReadOnly = true;
			this.Lista.Visible = false;
			// 
			// Desc
			// 
			this.Desc.Frozen = true;
			this.Desc.HeaderText = "Desc";
			this.Desc.Name = "Desc";
			this.Desc.ReadOnly = true;
			this.Desc.Visible = false;
			// 
			// panIzq
			// 
			this.panIzq.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panIzq.Controls.Add(this.gridClaves);
			this.panIzq.Dock = System.Windows.Forms.DockStyle.Left;
			this.panIzq.Location = new System.Drawing.Point(0, 0);
			this.panIzq.Name = "panIzq";
			this.panIzq.Size = new System.Drawing.Size(456, 450);
			this.panIzq.TabIndex = 6;
			// 
			// panCen
			// 
			this.panCen.Controls.Add(this.grLista);
			this.panCen.Controls.Add(this.grBool);
			this.panCen.Controls.Add(this.panClave);
			this.panCen.Controls.Add(this.panDef);
			this.panCen.Controls.Add(this.panDesc);
			this.panCen.Controls.Add(this.grPath);
			this.panCen.Controls.Add(this.grString);
			this.panCen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panCen.Location = new System.Drawing.Point(456, 0);
			this.panCen.Name = "panCen";
			this.panCen.Size = new System.Drawing.Size(326, 450);
			this.panCen.TabIndex = 7;
			// 
			// grLista
			// 
			this.grLista.Controls.Add(this.txLista);
			this.grLista.Enabled = false;
			this.grLista.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grLista.Location = new System.Drawing.Point(15, 399);
			this.grLista.Name = "grLista";
			this.grLista.Size = new System.Drawing.Size(150, 48);
			this.grLista.TabIndex = 2;
			this.grLista.TabStop = false;
			this.grLista.Text = "Valor";
			this.grLista.Visible = false;
			// 
			// txLista
			// 
			this.txLista.FormattingEnabled = true;
			this.txLista.Location = new System.Drawing.Point(21, 21);
			this.txLista.Name = "txLista";
			this.txLista.Size = new System.Drawing.Size(117, 23);
			this.txLista.TabIndex = 0;
			this.txLista.Validated += new System.EventHandler(this.txLista_Validated);
			// 
			// grBool
			// 
			this.grBool.Controls.Add(this.txBool);
			this.grBool.Enabled = false;
			this.grBool.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grBool.Location = new System.Drawing.Point(177, 399);
			this.grBool.Name = "grBool";
			this.grBool.Size = new System.Drawing.Size(117, 48);
			this.grBool.TabIndex = 1;
			this.grBool.TabStop = false;
			this.grBool.Text = "Valor";
			this.grBool.Visible = false;
			// 
			// txBool
			// 
			this.txBool.AutoSize = true;
			this.txBool.Location = new System.Drawing.Point(51, 21);
			this.txBool.Name = "txBool";
			this.txBool.Size = new System.Drawing.Size(41, 19);
			this.txBool.TabIndex = 0;
			this.txBool.Text = "Ok";
			this.txBool.UseVisualStyleBackColor = true;
			this.txBool.Validated += new System.EventHandler(this.txBool_Validated);
			// 
			// panClave
			// 
			this.panClave.Controls.Add(this.lbClave);
			this.panClave.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.panClave.Location = new System.Drawing.Point(12, 3);
			this.panClave.Name = "panClave";
			this.panClave.Size = new System.Drawing.Size(306, 57);
			this.panClave.TabIndex = 5;
			this.panClave.TabStop = false;
			this.panClave.Text = "Clave";
			// 
			// lbClave
			// 
			this.lbClave.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lbClave.Location = new System.Drawing.Point(12, 24);
			this.lbClave.Name = "lbClave";
			this.lbClave.Size = new System.Drawing.Size(288, 30);
			this.lbClave.TabIndex = 0;
			// 
			// panDef
			// 
			this.panDef.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.panDef.Controls.Add(this.btRestaurar);
			this.panDef.Controls.Add(this.lbValorDef);
			this.panDef.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.panDef.Location = new System.Drawing.Point(6, 264);
			this.panDef.Name = "panDef";
			this.panDef.Size = new System.Drawing.Size(315, 72);
			this.panDef.TabIndex = 4;
			this.panDef.TabStop = false;
			this.panDef.Text = "Valor defecto";
			// 
			// btRestaurar
			// 
			this.btRestaurar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btRestaurar.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btRestaurar.Location = new System.Drawing.Point(225, 42);
			this.btRestaurar.Name = "btRestaurar";
			this.btRestaurar.Size = new System.Drawing.Size(78, 24);
			this.btRestaurar.TabIndex = 2;
			this.btRestaurar.Text = "Restaurar";
			this.btRestaurar.UseVisualStyleBackColor = true;
			this.btRestaurar.Click += new System.EventHandler(this.btRestaurar_Click);
			// 
			// lbValorDef
			// 
			this.lbValorDef.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lbValorDef.Location = new System.Drawing.Point(12, 18);
			this.lbValorDef.Name = "lbValorDef";
			this.lbValorDef.ReadOnly = true;
			this.lbValorDef.Size = new System.Drawing.Size(291, 21);
			this.lbValorDef.TabIndex = 0;
			this.lbValorDef.TabStop = false;
			// 
			// panDesc
			// 
			this.panDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.panDesc.Controls.Add(this.lbDesc);
			this.panDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.panDesc.Location = new System.Drawing.Point(6, 66);
			this.panDesc.Name = "panDesc";
			this.panDesc.Size = new System.Drawing.Size(315, 192);
			this.panDesc.TabIndex = 3;
			this.panDesc.TabStop = false;
			this.panDesc.Text = "Descripción";
			// 
			// lbDesc
			// 
			this.lbDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lbDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbDesc.Location = new System.Drawing.Point(9, 21);
			this.lbDesc.Name = "lbDesc";
			this.lbDesc.Size = new System.Drawing.Size(300, 168);
			this.lbDesc.TabIndex = 0;
			// 
			// grPath
			// 
			this.grPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.grPath.Controls.Add(this.btPath);
			this.grPath.Controls.Add(this.txPath);
			this.grPath.Enabled = false;
			this.grPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grPath.Location = new System.Drawing.Point(12, 369);
			this.grPath.Name = "grPath";
			this.grPath.Size = new System.Drawing.Size(303, 48);
			this.grPath.TabIndex = 0;
			this.grPath.TabStop = false;
			this.grPath.Text = "Ruta";
			this.grPath.Visible = false;
			// 
			// btPath
			// 
			this.btPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btPath.Cursor = System.Windows.Forms.Cursors.Default;
			this.btPath.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btPath.Image = (System.Drawing.Image)(resources.GetObject("btPath.Image"));
			this.btPath.Location = new System.Drawing.Point(273, 21);
			this.btPath.Name = "btPath";
			this.btPath.Size = new System.Drawing.Size(26, 24);
			this.btPath.TabIndex = 15;
			this.btPath.Click += new System.EventHandler(this.btPath_Click);
			// 
			// txPath
			// 
			this.txPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txPath.Location = new System.Drawing.Point(9, 21);
			this.txPath.Name = "txPath";
			this.txPath.Size = new System.Drawing.Size(261, 21);
			this.txPath.TabIndex = 0;
			this.txPath.Validated += new System.EventHandler(this.txPath_Validated);
			// 
			// grString
			// 
			this.grString.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.grString.Controls.Add(this.txString);
			this.grString.Enabled = false;
			this.grString.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grString.Location = new System.Drawing.Point(12, 342);
			this.grString.Name = "grString";
			this.grString.Size = new System.Drawing.Size(303, 48);
			this.grString.TabIndex = 1;
			this.grString.TabStop = false;
			this.grString.Text = "Valor";
			this.grString.Visible = false;
			// 
			// txString
			// 
			this.txString.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txString.Location = new System.Drawing.Point(9, 21);
			this.txString.Name = "txString";
			this.txString.Size = new System.Drawing.Size(285, 21);
			this.txString.TabIndex = 1;
			this.txString.Validated += new System.EventHandler(this.txString_Validated);
			// 
			// Fr00Config
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(782, 496);
			this.Controls.Add(this.panCen);
			this.Controls.Add(this.panIzq);
			this.Controls.Add(this.panInf);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Fr00Config";
			this.Text = "ZennerexGestion configuración.";
			this.panInf.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridClaves)).EndInit();
			this.panIzq.ResumeLayout(false);
			this.panCen.ResumeLayout(false);
			this.grLista.ResumeLayout(false);
			this.grBool.ResumeLayout(false);
			this.grBool.PerformLayout();
			this.panClave.ResumeLayout(false);
			this.panDef.ResumeLayout(false);
			this.panDef.PerformLayout();
			this.panDesc.ResumeLayout(false);
			this.grPath.ResumeLayout(false);
			this.grPath.PerformLayout();
			this.grString.ResumeLayout(false);
			this.grString.PerformLayout();
			this.ResumeLayout(false);
		}
		private System.Windows.Forms.DataGridViewTextBoxColumn Lista;
		private System.Windows.Forms.DataGridViewTextBoxColumn Tipo;
		private System.Windows.Forms.DataGridViewTextBoxColumn Desc;
		private System.Windows.Forms.DataGridViewTextBoxColumn ValorDef;
		private System.Windows.Forms.DataGridViewTextBoxColumn ValorAct;
		private System.Windows.Forms.DataGridViewTextBoxColumn Clave;
		private System.Windows.Forms.CheckBox txBool;
		private System.Windows.Forms.Label lbClave;
		private System.Windows.Forms.GroupBox panClave;
		private System.Windows.Forms.ComboBox txLista;
		private System.Windows.Forms.Button btCancelar;
		private System.Windows.Forms.Button btAceptar;
		private System.Windows.Forms.Panel panInf;
		private System.Windows.Forms.OpenFileDialog pathFicheroDia;
		private System.Windows.Forms.FolderBrowserDialog pathCarpetaDia;
		private System.Windows.Forms.DataGridView gridClaves;
		private System.Windows.Forms.Panel panIzq;
		private System.Windows.Forms.Panel panCen;
		private System.Windows.Forms.GroupBox grLista;
		private System.Windows.Forms.GroupBox grBool;
		private System.Windows.Forms.GroupBox grString;
		private System.Windows.Forms.GroupBox grPath;
		private System.Windows.Forms.GroupBox panDesc;
		private System.Windows.Forms.Label lbDesc;
		private System.Windows.Forms.TextBox txPath;
		private System.Windows.Forms.GroupBox panDef;
		private System.Windows.Forms.TextBox lbValorDef;
		private System.Windows.Forms.Button btRestaurar;
		private System.Windows.Forms.TextBox txString;
		private System.Windows.Forms.Button btPath;
	}
}
