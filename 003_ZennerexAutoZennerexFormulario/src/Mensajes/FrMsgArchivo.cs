/*
 * Maintenance form for internal messages, stored in the MensajeriaInterna file, whose controls
 * bind to record fields through NombreCampo. The constructor builds the layout, and
 * Inicializacion_AntesInicializar then reads the extra flags into esSoloLecturaMensajes. The two
 * handlers hooked up at the end of InitializeComponent depend on that flag. In read-only mode, a
 * search goes straight to the user's unread messages, and each record read is marked as read and
 * saved. Otherwise, a non-admin user is limited to the messages they received or the ones they
 * sent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Data.OleDb;
using Zennerex.CytaTia.Clases;
using Zennerex.AutoZennerex;
using Zennerex.CytaTia.CtrlFromulario;
using Zennerex.CytaTia.CtrlBasicos;
using Zennerex.CytaTia.CtrlDataGrid;
using Zennerex.CytaTia.CtrlHeredado;
using Zennerex.AutoZennerex.Plantillas;

namespace Zennerex.AutoZennerex.Formulario.Mensajes
{
	/// <summary>
	/// Descripción breve de FrMsgArchivo.
	/// </summary>
	public class FrMsgArchivo : Mantenimiento
	{
		private System.ComponentModel.IContainer components;
		private ZennerexTextBox cod_codigo;
		private System.Windows.Forms.Label label1;
        private Label label2;
        private ZennerexComboBox cam_de;
        private Label label3;
        private ZennerexComboBox cam_para;
        private miGroupBox grTexto;
        private ZennerexTextBox cam_mensaje;
        private ZennerexTextBox cam_envioFechaHora;
        private Label label7;
        private Label label4;
        private ZennerexTextBox cam_asunto;
        private miGroupBox grLeido;
        private ZennerexTextBox cam_leidoFechaHora;
        private ZennerexCheckBox cam_leidoSN;
        private ZennerexDataGridTableStyle TLis_Estilo;
        private ZennerexDataGridTextBoxColumn TLis_EstiloCol1;
        private ZennerexDataGridTextBoxColumn TLis_EstiloCol2;
        private ZennerexDataGridTextBoxColumn TLis_EstiloCol4;
        private ZennerexDataGridTextBoxColumn TLis_EstiloCol5;
        private ZennerexDataGridBoolColumn TLis_EstiloCol3;
        private ZennerexDataGridTextBoxColumn TLis_EstiloCol0;

		private bool esSoloLecturaMensajes = false;						// Flag de que los mensajes solo pueden ser leidos, pero no creados, modificados o borrados. Este flag se activa si el flag extra
																		// AutoZennerex.EsLeerMensaje vale SI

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

		#region CODIGO DISEÑADOR
		/// <summary>
		/// Método necesario para admitir el Diseñador, no se puede modificar
		/// el contenido de este método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
            this.cod_codigo = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cam_de = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cam_para = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
            this.grTexto = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
            this.cam_mensaje = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.cam_envioFechaHora = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cam_asunto = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.grLeido = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
            this.cam_leidoSN = new Zennerex.CytaTia.CtrlBasicos.ZennerexCheckBox();
            this.cam_leidoFechaHora = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.TLis_Estilo = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
            this.TLis_EstiloCol0 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_EstiloCol1 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_EstiloCol2 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_EstiloCol3 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridBoolColumn();
            this.TLis_EstiloCol4 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_EstiloCol5 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            ((System.Windows.Forms.Control)(this.tabsMant)).SuspendLayout();
            ((System.Windows.Forms.Control)(this.tabFicha)).SuspendLayout();
            ((System.Windows.Forms.Control)(this.TFic_GrCen)).SuspendLayout();
            ((System.Windows.Forms.Control)(this.TFic_GrInf)).SuspendLayout();
            ((System.Windows.Forms.Control)(this.TFic_GrSup)).SuspendLayout();
            ((System.Windows.Forms.Control)(this.TFic_GrCodigos)).SuspendLayout();
            ((System.Windows.Forms.Control)(this.TFic_GrInfIzq)).SuspendLayout();
            ((System.Windows.Forms.Control)(this.TFic_GrInfDer)).SuspendLayout();
            ((System.Windows.Forms.Control)(this.tabLista)).SuspendLayout();
            ((System.Windows.Forms.Control)(this.TLis_GrInf)).SuspendLayout();
            ((System.Windows.Forms.Control)(this.TLis_GrCen)).SuspendLayout();
            ((System.Windows.Forms.Control)(this.TLis_GrInfDer)).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TLis_DataGrid)).BeginInit();
            ((System.Windows.Forms.Control)(this.frZennerexBordeCen)).SuspendLayout();
            ((System.Windows.Forms.Control)(this.grTexto)).SuspendLayout();
            ((System.Windows.Forms.Control)(this.grLeido)).SuspendLayout();
            ((System.Windows.Forms.Control)(this)).SuspendLayout();
            // 
            // TFic_GrCen
            // 
            ((System.Windows.Forms.Control)(this.TFic_GrCen)).Controls.Add(this.grLeido);
            ((System.Windows.Forms.Control)(this.TFic_GrCen)).Controls.Add(this.label4);
            ((System.Windows.Forms.Control)(this.TFic_GrCen)).Controls.Add(this.cam_asunto);
            ((System.Windows.Forms.Control)(this.TFic_GrCen)).Controls.Add(this.cam_envioFechaHora);
            ((System.Windows.Forms.Control)(this.TFic_GrCen)).Controls.Add(this.label7);
            ((System.Windows.Forms.Control)(this.TFic_GrCen)).Controls.Add(this.grTexto);
            ((System.Windows.Forms.Control)(this.TFic_GrCen)).Controls.Add(this.label3);
            ((System.Windows.Forms.Control)(this.TFic_GrCen)).Controls.Add(this.cam_para);
            ((System.Windows.Forms.Control)(this.TFic_GrCen)).Controls.Add(this.label2);
            ((System.Windows.Forms.Control)(this.TFic_GrCen)).Controls.Add(this.cam_de);
            ((System.Windows.Forms.Control)(this.TFic_GrCen)).Location = new System.Drawing.Point(20, 42);
            ((System.Windows.Forms.Control)(this.TFic_GrCen)).Size = new System.Drawing.Size(706, 385);
            ((System.Windows.Forms.Control)(this.TFic_GrCen)).TabIndex = 0;
            // 
            // TFic_GrDer
            // 
            ((System.Windows.Forms.Control)(this.TFic_GrDer)).Location = new System.Drawing.Point(726, 42);
            ((System.Windows.Forms.Control)(this.TFic_GrDer)).Size = new System.Drawing.Size(20, 385);
            // 
            // TFic_GrIzq
            // 
            ((System.Windows.Forms.Control)(this.TFic_GrIzq)).Location = new System.Drawing.Point(0, 42);
            ((System.Windows.Forms.Control)(this.TFic_GrIzq)).Size = new System.Drawing.Size(20, 385);
            // 
            // TFic_GrSup
            // 
            ((System.Windows.Forms.Control)(this.TFic_GrSup)).Size = new System.Drawing.Size(746, 42);
            // 
            // TFic_GrCodigos
            // 
            ((System.Windows.Forms.Control)(this.TFic_GrCodigos)).Controls.Add(this.cod_codigo);
            ((System.Windows.Forms.Control)(this.TFic_GrCodigos)).Controls.Add(this.label1);
            ((System.Windows.Forms.Control)(this.TFic_GrCodigos)).Size = new System.Drawing.Size(222, 42);
            ((System.Windows.Forms.Control)(this.TFic_GrCodigos)).Controls.SetChildIndex(this.TFic_BtNueva, 0);
            ((System.Windows.Forms.Control)(this.TFic_GrCodigos)).Controls.SetChildIndex(this.label1, 0);
            ((System.Windows.Forms.Control)(this.TFic_GrCodigos)).Controls.SetChildIndex(this.cod_codigo, 0);
            // 
            // TFic_BtNueva
            // 
            ((System.Windows.Forms.Control)(this.TFic_BtNueva)).Location = new System.Drawing.Point(192, 0);
            ((System.Windows.Forms.Control)(this.TFic_BtNueva)).Size = new System.Drawing.Size(18, 23);
            // 
            // tabLista
            // 
            ((System.Windows.Forms.Control)(this.tabLista)).Size = new System.Drawing.Size(750, 486);
            // 
            // TLis_GrIzq
            // 
            ((System.Windows.Forms.Control)(this.TLis_GrIzq)).Size = new System.Drawing.Size(15, 387);
            // 
            // TLis_GrDer
            // 
            ((System.Windows.Forms.Control)(this.TLis_GrDer)).Location = new System.Drawing.Point(731, 40);
            ((System.Windows.Forms.Control)(this.TLis_GrDer)).Size = new System.Drawing.Size(15, 387);
            // 
            // TLis_GrSup
            // 
            ((System.Windows.Forms.Control)(this.TLis_GrSup)).Size = new System.Drawing.Size(746, 40);
            // 
            // TLis_GrInf
            // 
            ((System.Windows.Forms.Control)(this.TLis_GrInf)).Location = new System.Drawing.Point(0, 427);
            ((System.Windows.Forms.Control)(this.TLis_GrInf)).Size = new System.Drawing.Size(746, 55);
            // 
            // TLis_GrCen
            // 
            ((System.Windows.Forms.Control)(this.TLis_GrCen)).Size = new System.Drawing.Size(716, 387);
            // 
            // TLis_GrInfDer
            // 
            ((System.Windows.Forms.Control)(this.TLis_GrInfDer)).Location = new System.Drawing.Point(527, 0);
            // 
            // TLis_GrInfCen
            // 
            ((System.Windows.Forms.Control)(this.TLis_GrInfCen)).Size = new System.Drawing.Size(282, 51);
            // 
            // TLis_DataGrid
            // 
            ((System.Windows.Forms.Control)(this.TLis_DataGrid)).Size = new System.Drawing.Size(716, 387);
            this.TLis_DataGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.TLis_Estilo});
            // 
            // cod_codigo
            // 
            ((System.Windows.Forms.Control)(this.cod_codigo)).BackColor = System.Drawing.Color.LemonChiffon;
            ((System.Windows.Forms.Control)(this.cod_codigo)).Location = new System.Drawing.Point(96, 6);
            ((System.Windows.Forms.Control)(this.cod_codigo)).Name = "cod_codigo";
            this.cod_codigo.NombreCampo = "codigo";
            ((System.Windows.Forms.Control)(this.cod_codigo)).Size = new System.Drawing.Size(93, 26);
            ((System.Windows.Forms.Control)(this.cod_codigo)).TabIndex = 0;
            this.cod_codigo.TabIndexPrincipal = true;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 26);
            this.label1.TabIndex = 4;
            this.label1.Text = "Código:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(12, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 24);
            this.label2.TabIndex = 4;
            this.label2.Text = "De:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_de
            // 
            ((System.Windows.Forms.Control)(this.cam_de)).BackColor = System.Drawing.Color.LemonChiffon;
            ((System.Windows.Forms.ComboBox)(this.cam_de)).DropDownWidth = 250;
            this.cam_de.FormulaAutoRellena = new string[] {
        "SELECT usuario",
        "FROM Usuarios",
        "ORDER BY usuario",
        ";"};
            ((System.Windows.Forms.ComboBox)(this.cam_de)).ItemHeight = 16;
            this.cam_de.ListaValoresRellena = null;
            ((System.Windows.Forms.Control)(this.cam_de)).Location = new System.Drawing.Point(74, 9);
            ((System.Windows.Forms.ComboBox)(this.cam_de)).MaxDropDownItems = 12;
            ((System.Windows.Forms.Control)(this.cam_de)).Name = "cam_de";
            this.cam_de.NombreCampo = "de";
            this.cam_de.NombreTabla = "Usuarios";
            this.cam_de.PierdeFocoAutomatico = true;
            ((System.Windows.Forms.Control)(this.cam_de)).Size = new System.Drawing.Size(206, 24);
            ((System.Windows.Forms.Control)(this.cam_de)).TabIndex = 0;
            this.cam_de.TabIndexPrincipal = true;
            // 
            // label3
            // 
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(12, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 24);
            this.label3.TabIndex = 6;
            this.label3.Text = "Para:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_para
            // 
            ((System.Windows.Forms.Control)(this.cam_para)).BackColor = System.Drawing.Color.LemonChiffon;
            ((System.Windows.Forms.ComboBox)(this.cam_para)).DropDownWidth = 250;
            this.cam_para.FormulaAutoRellena = new string[] {
        "SELECT usuario",
        "FROM Usuarios",
        "ORDER BY usuario",
        ";"};
            ((System.Windows.Forms.ComboBox)(this.cam_para)).ItemHeight = 16;
            this.cam_para.ListaValoresRellena = null;
            ((System.Windows.Forms.Control)(this.cam_para)).Location = new System.Drawing.Point(74, 42);
            ((System.Windows.Forms.ComboBox)(this.cam_para)).MaxDropDownItems = 12;
            ((System.Windows.Forms.Control)(this.cam_para)).Name = "cam_para";
            this.cam_para.NombreCampo = "para";
            this.cam_para.NombreTabla = "Usuarios";
            this.cam_para.PierdeFocoAutomatico = true;
            ((System.Windows.Forms.Control)(this.cam_para)).Size = new System.Drawing.Size(206, 24);
            ((System.Windows.Forms.Control)(this.cam_para)).TabIndex = 1;
            // 
            // grTexto
            // 
            this.grTexto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            ((System.Windows.Forms.Control)(this.grTexto)).BackColor = System.Drawing.Color.White;
            ((System.Windows.Forms.Control)(this.grTexto)).Controls.Add(this.cam_mensaje);
            ((System.Windows.Forms.Control)(this.grTexto)).ForeColor = System.Drawing.Color.Black;
            ((System.Windows.Forms.Control)(this.grTexto)).Location = new System.Drawing.Point(78, 111);
            ((System.Windows.Forms.Control)(this.grTexto)).Name = "grTexto";
            ((System.Windows.Forms.Control)(this.grTexto)).Size = new System.Drawing.Size(616, 267);
            ((System.Windows.Forms.Control)(this.grTexto)).TabIndex = 3;
            this.grTexto.TabStop = false;
            ((System.Windows.Forms.Control)(this.grTexto)).Text = "Mensaje";
            // 
            // cam_mensaje
            // 
            this.cam_mensaje.AcceptsReturn = true;
            ((System.Windows.Forms.Control)(this.cam_mensaje)).BackColor = System.Drawing.Color.LemonChiffon;
            ((System.Windows.Forms.Control)(this.cam_mensaje)).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)(this.cam_mensaje)).Location = new System.Drawing.Point(3, 18);
            this.cam_mensaje.Multiline = true;
            ((System.Windows.Forms.Control)(this.cam_mensaje)).Name = "cam_mensaje";
            this.cam_mensaje.NombreCampo = "mensaje";
            this.cam_mensaje.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            ((System.Windows.Forms.Control)(this.cam_mensaje)).Size = new System.Drawing.Size(610, 246);
            ((System.Windows.Forms.Control)(this.cam_mensaje)).TabIndex = 0;
            // 
            // cam_envioFechaHora
            // 
            ((System.Windows.Forms.Control)(this.cam_envioFechaHora)).BackColor = System.Drawing.Color.LemonChiffon;
            ((System.Windows.Forms.Control)(this.cam_envioFechaHora)).Location = new System.Drawing.Point(381, 9);
            ((System.Windows.Forms.Control)(this.cam_envioFechaHora)).Name = "cam_envioFechaHora";
            this.cam_envioFechaHora.NombreCampo = "envioFechaHora";
            ((System.Windows.Forms.Control)(this.cam_envioFechaHora)).Size = new System.Drawing.Size(135, 22);
            ((System.Windows.Forms.Control)(this.cam_envioFechaHora)).TabIndex = 4;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(285, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(91, 22);
            this.label7.TabIndex = 34;
            this.label7.Text = "Creado el:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 22);
            this.label4.TabIndex = 40;
            this.label4.Text = "Asunto:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_asunto
            // 
            this.cam_asunto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            ((System.Windows.Forms.Control)(this.cam_asunto)).BackColor = System.Drawing.Color.LemonChiffon;
            ((System.Windows.Forms.Control)(this.cam_asunto)).Location = new System.Drawing.Point(78, 84);
            ((System.Windows.Forms.Control)(this.cam_asunto)).Name = "cam_asunto";
            this.cam_asunto.NombreCampo = "asunto";
            ((System.Windows.Forms.Control)(this.cam_asunto)).Size = new System.Drawing.Size(618, 22);
            ((System.Windows.Forms.Control)(this.cam_asunto)).TabIndex = 2;
            // 
            // grLeido
            // 
            this.grLeido.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            ((System.Windows.Forms.Control)(this.grLeido)).BackColor = System.Drawing.Color.White;
            ((System.Windows.Forms.Control)(this.grLeido)).Controls.Add(this.cam_leidoSN);
            ((System.Windows.Forms.Control)(this.grLeido)).Controls.Add(this.cam_leidoFechaHora);
            ((System.Windows.Forms.Control)(this.grLeido)).ForeColor = System.Drawing.Color.Black;
            ((System.Windows.Forms.Control)(this.grLeido)).Location = new System.Drawing.Point(546, 6);
            ((System.Windows.Forms.Control)(this.grLeido)).Name = "grLeido";
            ((System.Windows.Forms.Control)(this.grLeido)).Size = new System.Drawing.Size(150, 72);
            ((System.Windows.Forms.Control)(this.grLeido)).TabIndex = 5;
            this.grLeido.TabStop = false;
            ((System.Windows.Forms.Control)(this.grLeido)).Text = "Lectura";
            // 
            // cam_leidoSN
            // 
            ((System.Windows.Forms.Control)(this.cam_leidoSN)).BackColor = System.Drawing.SystemColors.Window;
            ((System.Windows.Forms.ButtonBase)(this.cam_leidoSN)).FlatStyle = System.Windows.Forms.FlatStyle.System;
            ((System.Windows.Forms.Control)(this.cam_leidoSN)).Location = new System.Drawing.Point(8, 21);
            ((System.Windows.Forms.Control)(this.cam_leidoSN)).Name = "cam_leidoSN";
            this.cam_leidoSN.NombreCampo = "leidoSN";
            ((System.Windows.Forms.Control)(this.cam_leidoSN)).Size = new System.Drawing.Size(69, 20);
            ((System.Windows.Forms.Control)(this.cam_leidoSN)).TabIndex = 0;
            ((System.Windows.Forms.Control)(this.cam_leidoSN)).Text = "Leido";
            ((System.Windows.Forms.ButtonBase)(this.cam_leidoSN)).UseVisualStyleBackColor = false;
            // 
            // cam_leidoFechaHora
            // 
            ((System.Windows.Forms.Control)(this.cam_leidoFechaHora)).BackColor = System.Drawing.Color.LemonChiffon;
            ((System.Windows.Forms.Control)(this.cam_leidoFechaHora)).Location = new System.Drawing.Point(6, 45);
            ((System.Windows.Forms.Control)(this.cam_leidoFechaHora)).Name = "cam_leidoFechaHora";
            this.cam_leidoFechaHora.NombreCampo = "leidoFechaHora";
            ((System.Windows.Forms.Control)(this.cam_leidoFechaHora)).Size = new System.Drawing.Size(135, 22);
            ((System.Windows.Forms.Control)(this.cam_leidoFechaHora)).TabIndex = 1;
            // 
            // TLis_Estilo
            // 
            this.TLis_Estilo.DataGrid = this.TLis_DataGrid;
            this.TLis_Estilo.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.TLis_EstiloCol0,
            this.TLis_EstiloCol1,
            this.TLis_EstiloCol2,
            this.TLis_EstiloCol3,
            this.TLis_EstiloCol4,
            this.TLis_EstiloCol5});
            this.TLis_Estilo.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // TLis_EstiloCol0
            // 
            this.TLis_EstiloCol0.Format = "";
            this.TLis_EstiloCol0.FormatInfo = null;
            this.TLis_EstiloCol0.HeaderText = "Codigo";
            this.TLis_EstiloCol0.MappingName = "codigo";
            this.TLis_EstiloCol0.NullText = "";
            this.TLis_EstiloCol0.Width = 0;
            // 
            // TLis_EstiloCol1
            // 
            this.TLis_EstiloCol1.Format = "";
            this.TLis_EstiloCol1.FormatInfo = null;
            this.TLis_EstiloCol1.HeaderText = "De";
            this.TLis_EstiloCol1.MappingName = "de";
            this.TLis_EstiloCol1.NullText = "";
            this.TLis_EstiloCol1.Width = 80;
            // 
            // TLis_EstiloCol2
            // 
            this.TLis_EstiloCol2.Format = "";
            this.TLis_EstiloCol2.FormatInfo = null;
            this.TLis_EstiloCol2.MappingName = "para";
            this.TLis_EstiloCol2.NameZennerex = "Para";
            this.TLis_EstiloCol2.NullText = "";
            this.TLis_EstiloCol2.Width = 80;
            // 
            // TLis_EstiloCol3
            // 
            this.TLis_EstiloCol3.AllowNull = false;
            this.TLis_EstiloCol3.HeaderText = "Leido";
            this.TLis_EstiloCol3.MappingName = "leidoSN";
            this.TLis_EstiloCol3.NullText = "";
            this.TLis_EstiloCol3.Width = 75;
            // 
            // TLis_EstiloCol4
            // 
            this.TLis_EstiloCol4.Format = "";
            this.TLis_EstiloCol4.FormatInfo = null;
            this.TLis_EstiloCol4.HeaderText = "Enviado el";
            this.TLis_EstiloCol4.MappingName = "envioFechaHora";
            this.TLis_EstiloCol4.NullText = "";
            this.TLis_EstiloCol4.Width = 90;
            // 
            // TLis_EstiloCol5
            // 
            this.TLis_EstiloCol5.Format = "";
            this.TLis_EstiloCol5.FormatInfo = null;
            this.TLis_EstiloCol5.HeaderText = "Asunto";
            this.TLis_EstiloCol5.MappingName = "asunto";
            this.TLis_EstiloCol5.NullText = "";
            this.TLis_EstiloCol5.Width = 250;
            // 
            // FrMsgArchivo
            // 
            ((System.Windows.Forms.ContainerControl)(this)).AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            ((System.Windows.Forms.ContainerControl)(this)).AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ((System.Windows.Forms.Form)(this)).ClientSize = new System.Drawing.Size(772, 545);
            this.FlgPuedeAlta = false;
            this.FlgPuedeBaja_NivelPrivilegiosUsuario = 60;
            this.FlgPuedeModificar = false;
            ((System.Windows.Forms.Control)(this)).Name = "FrMsgArchivo";
            this.NombreFichero = "MensajeriaInterna";
            ((System.Windows.Forms.Control)(this)).Text = "Mensajes";
            this.EventoFicha_LeeDespues += new Zennerex.CytaTia.CtrlFromulario.EventoFicha(this.FrMsgArchivo_EventoFicha_LeeDespues);
            this.EventoBusqueda_Antes += new Zennerex.CytaTia.CtrlFromulario.EventoFicha(this.FrMsgArchivo_EventoBusqueda_Antes);
            ((System.Windows.Forms.Control)(this.tabsMant)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.tabFicha)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.TFic_GrCen)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.TFic_GrCen)).PerformLayout();
            ((System.Windows.Forms.Control)(this.TFic_GrInf)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.TFic_GrSup)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.TFic_GrSup)).PerformLayout();
            ((System.Windows.Forms.Control)(this.TFic_GrCodigos)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.TFic_GrCodigos)).PerformLayout();
            ((System.Windows.Forms.Control)(this.TFic_GrInfIzq)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.TFic_GrInfDer)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.tabLista)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.TLis_GrInf)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.TLis_GrCen)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.TLis_GrInfDer)).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TLis_DataGrid)).EndInit();
            ((System.Windows.Forms.Control)(this.frZennerexBordeCen)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.grTexto)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.grTexto)).PerformLayout();
            ((System.Windows.Forms.Control)(this.grLeido)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.grLeido)).PerformLayout();
            ((System.Windows.Forms.Control)(this)).ResumeLayout(false);

		}
		#endregion

		#region CONSTRUCTOR / DESTRUTOR

		/// <summary>
		/// InitializeComponent must run first, because it creates the controls and hooks up the
		/// search and read handlers that later code relies on.
		/// </summary>
		public FrMsgArchivo()
		{
			InitializeComponent();
			inicializaFormulario();
		}

        // Método que inicializa los datos del formulario
        private void inicializaFormulario()
        {
        }

        #endregion

        #region Controles comportamiento del formulario

        /// <summary>
		/// Evento que salta antes de que el formulario se inicializa
		/// </summary>
		/// <param name="flags">Lista de flags</param>
		public override void Inicializacion_AntesInicializar(SortedList flags)
		{
			// The base class runs first, so FlagsDeMuestraFormularioZennerex is already available
			// when it is read below.
			base.Inicializacion_AntesInicializar(flags);

			// ================================= LECTURA DE LOS FLAGS EXTRA ===============================================

			// Flag de que los mensajes solo pueden ser leidos, pero no creados, modificados o borrados. Este flag se activa si el flag extra AutoZennerex.EsLeerMensaje vale SI
			string keyEsLeerMensaje = "AutoZennerex.EsLeerMensaje";
			string valEsLeerMensaje = "";
			// If the key is missing, IndexOfKey returns -1, so the flag stays false and the form
			// opens in normal mode.
			int indice = FlagsDeMuestraFormularioZennerex.IndexOfKey(keyEsLeerMensaje);
			if (indice>=0)
			{
				valEsLeerMensaje = (string)FlagsDeMuestraFormularioZennerex.GetByIndex(indice);
				// The value is trimmed and upper-cased before comparing, so " si " or "Si" also
				// turn on read-only mode; any other value leaves it off.
				if (valEsLeerMensaje.Trim().ToUpper()=="SI")
				{
					esSoloLecturaMensajes = true;
				}
			}
		}

        #endregion

        #region Eventos Programados

        /// <summary>
        /// Evento que salta antes de hacer una búsqueda en un formulario de mantenimiento. Desactiva la posiblidad de buscar por de y para el usuario
        /// </summary>
        /// <param name="MiForm">Formulario que lanza el evento</param>
        /// <param name="respuesta">Respuesta a devolver al formulario que llama</param>
        private void FrMsgArchivo_EventoBusqueda_Antes(ZennerexFrMantenimiento MiForm, RespuestaEvento respuesta)
		{
			if (esSoloLecturaMensajes)							// Si el programa está lanzado como la lectura de mensajes buscamos directamente los mensajes no leidos del usuario
			{
				// Fills the search criteria (recipient is the current user, read flag is false)
				// and presses accept right away. The return skips the de/para setup below.
				cam_para.Valor = MisPermisos.UsuarioNombre;
				cam_leidoSN.Valor = "FALSE";
				TFic_BtAceptar_HazClick();
				return;
			}

			// Both fields are made searchable again on every search, because an earlier search may
			// have locked one of them.
			cam_de.EsBuscable = true;
			cam_para.EsBuscable = true;
			// Admins skip the question and can search freely by sender and recipient.
			if (!MisPermisos.UsuarioEsAdm)
			{
				string pregunta = "¿Desea ver los mensajes recibidos?" + SelreRix.Cadena.CaracCrNl + "(Si=Los recibidos, No=Los enviados)";
				// Yes locks the recipient to the current user (received messages); No locks the
				// sender instead (sent messages).
				if (SelreRix.Depurar.muestraMensajeSiNo(pregunta, true))
				{
					cam_para.EsBuscable = false;
					cam_para.Valor = MisPermisos.UsuarioNombre;
				}
				else
				{
					cam_de.EsBuscable = false;
					cam_de.Valor = MisPermisos.UsuarioNombre;
				}
			}
        }

        /// <summary>
        /// Evento que salta tras leer un registro en el formulario. En el caso de los mensajes internos, pondrá el mensaje como leido si el programa se ha lanzado
        /// como la lectura de mensajes internos
        /// </summary>
        /// <param name="MiForm">Formulario que lanza el evento</param>
        /// <param name="respuesta">Respuesta a devolver al formulario que llama</param>
        private void FrMsgArchivo_EventoFicha_LeeDespues(ZennerexFrMantenimiento MiForm, RespuestaEvento respuesta)
		{
			if (esSoloLecturaMensajes && DbFicha.Leida)			// Si el programa está lanzado como la lectura de mensajes y el mensaje se ha recuperado correctamente pondremos 
			{													// el flag de leido en 'SI' y la fecha y hora de hoy, y hacemos un click en Grabar y continuar.
				// Both read fields are set before GrabaRegistroYContinua is called, so the save
				// works with the updated values.
				cam_leidoSN.Valor = "TRUE";
				cam_leidoFechaHora.Valor = SelreRix.FechaHora.FechaHoraActual_Str;
				GrabaRegistroYContinua();
			}
        }

        #endregion
    }
}
