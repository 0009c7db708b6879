namespace Zennerex.AutoZennerex.Formulario.Profesores
{
    partial class FrTelefonos
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrTelefonos));
            this.label1 = new System.Windows.Forms.Label();
            this.cam_contacto = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cam_tipo = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cam_numero = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cam_observaciones = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.cod_linea = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.zennerexDataGridTableStyle1 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
            this.TLis_DataGrid_EstCol2 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstCol1 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstCol3 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstCol4 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstCol5 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstCol6 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.cod_codigo_Profesor = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
            this.nav_Profesores = new Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton();
            this.label6 = new System.Windows.Forms.Label();
            this.cal_nombreProfesor = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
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
            this.SuspendLayout();
            // 
            // tabsMant
            // 
            this.tabsMant.Size = new System.Drawing.Size(742, 406);
            // 
            // tabFicha
            // 
            this.tabFicha.Size = new System.Drawing.Size(734, 376);
            // 
            // TFic_GrCen
            // 
            this.TFic_GrCen.Controls.Add(this.cam_observaciones);
            this.TFic_GrCen.Controls.Add(this.cam_numero);
            this.TFic_GrCen.Controls.Add(this.cam_tipo);
            this.TFic_GrCen.Controls.Add(this.cam_contacto);
            this.TFic_GrCen.Controls.Add(this.label5);
            this.TFic_GrCen.Controls.Add(this.label4);
            this.TFic_GrCen.Controls.Add(this.label2);
            this.TFic_GrCen.Controls.Add(this.label3);
            this.TFic_GrCen.Location = new System.Drawing.Point(20, 80);
            this.TFic_GrCen.Size = new System.Drawing.Size(690, 237);
            // 
            // TFic_GrDer
            // 
            this.TFic_GrDer.Location = new System.Drawing.Point(710, 80);
            this.TFic_GrDer.Size = new System.Drawing.Size(20, 237);
            // 
            // TFic_GrIzq
            // 
            this.TFic_GrIzq.Location = new System.Drawing.Point(0, 80);
            this.TFic_GrIzq.Size = new System.Drawing.Size(20, 237);
            // 
            // TFic_GrInf
            // 
            this.TFic_GrInf.Location = new System.Drawing.Point(0, 317);
            this.TFic_GrInf.Size = new System.Drawing.Size(730, 55);
            // 
            // TFic_GrSup
            // 
            this.TFic_GrSup.Controls.Add(this.cal_nombreProfesor);
            this.TFic_GrSup.Size = new System.Drawing.Size(730, 80);
            this.TFic_GrSup.Controls.SetChildIndex(this.TFic_GrCodigos, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.cal_nombreProfesor, 0);
            // 
            // TFic_GrCodigos
            // 
            this.TFic_GrCodigos.Controls.Add(this.cod_linea);
            this.TFic_GrCodigos.Controls.Add(this.cod_codigo_Profesor);
            this.TFic_GrCodigos.Controls.Add(this.nav_Profesores);
            this.TFic_GrCodigos.Controls.Add(this.label6);
            this.TFic_GrCodigos.Controls.Add(this.label1);
            this.TFic_GrCodigos.Size = new System.Drawing.Size(245, 80);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.label1, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.TFic_BtNueva, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.label6, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.nav_Profesores, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.cod_codigo_Profesor, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.cod_linea, 0);
            // 
            // TFic_GrInfDer
            // 
            this.TFic_GrInfDer.Location = new System.Drawing.Point(411, 0);
            // 
            // TFic_GrInfCen
            // 
            this.TFic_GrInfCen.Size = new System.Drawing.Size(226, 51);
            // 
            // TFic_BtAceptar
            // 
            this.TFic_BtAceptar.ImageIndex = 1;
            // 
            // TFic_BtCancelar
            // 
            this.TFic_BtCancelar.ImageIndex = 1;
            // 
            // TFic_BtBorrar
            // 
            this.TFic_BtBorrar.ImageIndex = 1;
            // 
            // TFic_BtSiguiente
            // 
            this.TFic_BtSiguiente.ImageIndex = 1;
            // 
            // TFic_BtAnterior
            // 
            this.TFic_BtAnterior.ImageIndex = 1;
            // 
            // TFic_BtBusquedas
            // 
            this.TFic_BtBusquedas.ImageIndex = 1;
            // 
            // TFic_BtNueva
            // 
            this.TFic_BtNueva.Location = new System.Drawing.Point(210, 40);
            this.TFic_BtNueva.Size = new System.Drawing.Size(15, 20);
            // 
            // tabLista
            // 
            this.tabLista.Size = new System.Drawing.Size(750, 486);
            // 
            // TLis_GrIzq
            // 
            this.TLis_GrIzq.Size = new System.Drawing.Size(20, 387);
            // 
            // TLis_GrDer
            // 
            this.TLis_GrDer.Location = new System.Drawing.Point(726, 40);
            this.TLis_GrDer.Size = new System.Drawing.Size(20, 387);
            // 
            // TLis_GrSup
            // 
            this.TLis_GrSup.Size = new System.Drawing.Size(746, 40);
            // 
            // TLis_GrInf
            // 
            this.TLis_GrInf.Location = new System.Drawing.Point(0, 427);
            this.TLis_GrInf.Size = new System.Drawing.Size(746, 55);
            // 
            // TLis_GrCen
            // 
            this.TLis_GrCen.Location = new System.Drawing.Point(20, 40);
            this.TLis_GrCen.Size = new System.Drawing.Size(706, 387);
            // 
            // TLis_GrInfDer
            // 
            this.TLis_GrInfDer.Location = new System.Drawing.Point(527, 0);
            // 
            // TLis_GrInfCen
            // 
            this.TLis_GrInfCen.Size = new System.Drawing.Size(282, 51);
            // 
            // TLis_DataGrid
            // 
            this.TLis_DataGrid.Size = new System.Drawing.Size(706, 387);
            this.TLis_DataGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.zennerexDataGridTableStyle1});
            // 
            // frZennerexBordeSup
            // 
            this.frZennerexBordeSup.Size = new System.Drawing.Size(762, 15);
            // 
            // frZennerexBordeInf
            // 
            this.frZennerexBordeInf.Location = new System.Drawing.Point(0, 421);
            this.frZennerexBordeInf.Size = new System.Drawing.Size(762, 25);
            // 
            // frZennerexBordeIzq
            // 
            this.frZennerexBordeIzq.Location = new System.Drawing.Point(0, 15);
            this.frZennerexBordeIzq.Size = new System.Drawing.Size(10, 406);
            // 
            // frZennerexBordeDer
            // 
            this.frZennerexBordeDer.Location = new System.Drawing.Point(752, 15);
            this.frZennerexBordeDer.Size = new System.Drawing.Size(10, 406);
            // 
            // frZennerexBordeCen
            // 
            this.frZennerexBordeCen.Location = new System.Drawing.Point(10, 15);
            this.frZennerexBordeCen.Size = new System.Drawing.Size(742, 406);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 26);
            this.label1.TabIndex = 2;
            this.label1.Text = "Código:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_contacto
            // 
            this.cam_contacto.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_contacto.Location = new System.Drawing.Point(180, 20);
            this.cam_contacto.Name = "cam_contacto";
            this.cam_contacto.NombreCampo = "contacto";
            this.cam_contacto.Size = new System.Drawing.Size(376, 22);
            this.cam_contacto.TabIndex = 0;
            this.cam_contacto.TabIndexPrincipal = true;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(87, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 24);
            this.label3.TabIndex = 9;
            this.label3.Text = "Tipo:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_tipo
            // 
            this.cam_tipo.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_tipo.Location = new System.Drawing.Point(180, 72);
            this.cam_tipo.Name = "cam_tipo";
            this.cam_tipo.NombreCampo = "tipo";
            this.cam_tipo.Size = new System.Drawing.Size(88, 22);
            this.cam_tipo.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(87, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 24);
            this.label2.TabIndex = 20;
            this.label2.Text = "Contacto:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_numero
            // 
            this.cam_numero.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_numero.Location = new System.Drawing.Point(375, 72);
            this.cam_numero.Name = "cam_numero";
            this.cam_numero.NombreCampo = "numero";
            this.cam_numero.Size = new System.Drawing.Size(184, 22);
            this.cam_numero.TabIndex = 2;
            this.cam_numero.TabIndexPrincipal = true;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(282, 70);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 24);
            this.label4.TabIndex = 22;
            this.label4.Text = "Número:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(57, 130);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 24);
            this.label5.TabIndex = 24;
            this.label5.Text = "Observaciones:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_observaciones
            // 
            this.cam_observaciones.AcceptsReturn = true;
            this.cam_observaciones.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cam_observaciones.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_observaciones.Location = new System.Drawing.Point(180, 130);
            this.cam_observaciones.Multiline = true;
            this.cam_observaciones.Name = "cam_observaciones";
            this.cam_observaciones.NombreCampo = "observaciones";
            this.cam_observaciones.Size = new System.Drawing.Size(498, 101);
            this.cam_observaciones.TabIndex = 3;
            // 
            // cod_linea
            // 
            this.cod_linea.BackColor = System.Drawing.Color.LemonChiffon;
            this.cod_linea.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cod_linea.Location = new System.Drawing.Point(105, 40);
            this.cod_linea.Name = "cod_linea";
            this.cod_linea.NombreCampo = "linea";
            this.cod_linea.Size = new System.Drawing.Size(104, 26);
            this.cod_linea.TabIndex = 1;
            // 
            // zennerexDataGridTableStyle1
            // 
            this.zennerexDataGridTableStyle1.AlternatingBackColor = System.Drawing.Color.White;
            this.zennerexDataGridTableStyle1.BackColor = System.Drawing.Color.White;
            this.zennerexDataGridTableStyle1.DataGrid = this.TLis_DataGrid;
            this.zennerexDataGridTableStyle1.ForeColor = System.Drawing.Color.Black;
            this.zennerexDataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.TLis_DataGrid_EstCol2,
            this.TLis_DataGrid_EstCol1,
            this.TLis_DataGrid_EstCol3,
            this.TLis_DataGrid_EstCol4,
            this.TLis_DataGrid_EstCol5,
            this.TLis_DataGrid_EstCol6});
            this.zennerexDataGridTableStyle1.GridLineColor = System.Drawing.Color.FromArgb(70, 154, 217);
            this.zennerexDataGridTableStyle1.HeaderBackColor = System.Drawing.Color.FromArgb(150, 198, 233);
            this.zennerexDataGridTableStyle1.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zennerexDataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.zennerexDataGridTableStyle1.LinkColor = System.Drawing.Color.Black;
            this.zennerexDataGridTableStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(41, 134, 203);
            this.zennerexDataGridTableStyle1.SelectionForeColor = System.Drawing.Color.White;
            // 
            // TLis_DataGrid_EstCol2
            // 
            this.TLis_DataGrid_EstCol2.Format = "";
            this.TLis_DataGrid_EstCol2.FormatInfo = null;
            this.TLis_DataGrid_EstCol2.HeaderText = "Profesor";
            this.TLis_DataGrid_EstCol2.MappingName = "codigo_Profesor";
            this.TLis_DataGrid_EstCol2.NullText = "";
            this.TLis_DataGrid_EstCol2.ReadOnly = true;
            this.TLis_DataGrid_EstCol2.Width = 75;
            // 
            // TLis_DataGrid_EstCol1
            // 
            this.TLis_DataGrid_EstCol1.Format = "";
            this.TLis_DataGrid_EstCol1.FormatInfo = null;
            this.TLis_DataGrid_EstCol1.HeaderText = "Código";
            this.TLis_DataGrid_EstCol1.MappingName = "linea";
            this.TLis_DataGrid_EstCol1.NullText = "";
            this.TLis_DataGrid_EstCol1.ReadOnly = true;
            this.TLis_DataGrid_EstCol1.Width = 60;
            // 
            // TLis_DataGrid_EstCol3
            // 
            this.TLis_DataGrid_EstCol3.Format = "";
            this.TLis_DataGrid_EstCol3.FormatInfo = null;
            this.TLis_DataGrid_EstCol3.HeaderText = "Contacto";
            this.TLis_DataGrid_EstCol3.MappingName = "contacto";
            this.TLis_DataGrid_EstCol3.NullText = "";
            this.TLis_DataGrid_EstCol3.ReadOnly = true;
            this.TLis_DataGrid_EstCol3.Width = 120;
            // 
            // TLis_DataGrid_EstCol4
            // 
            this.TLis_DataGrid_EstCol4.Format = "";
            this.TLis_DataGrid_EstCol4.FormatInfo = null;
            this.TLis_DataGrid_EstCol4.HeaderText = "Tipo";
            this.TLis_DataGrid_EstCol4.MappingName = "tipo";
            this.TLis_DataGrid_EstCol4.NullText = "";
            this.TLis_DataGrid_EstCol4.ReadOnly = true;
            this.TLis_DataGrid_EstCol4.Width = 80;
            // 
            // TLis_DataGrid_EstCol5
            // 
            this.TLis_DataGrid_EstCol5.Format = "";
            this.TLis_DataGrid_EstCol5.FormatInfo = null;
            this.TLis_DataGrid_EstCol5.HeaderText = "Número";
            this.TLis_DataGrid_EstCol5.MappingName = "numero";
            this.TLis_DataGrid_EstCol5.NullText = "";
            this.TLis_DataGrid_EstCol5.Width = 220;
            // 
            // TLis_DataGrid_EstCol6
            // 
            this.TLis_DataGrid_EstCol6.Format = "";
            this.TLis_DataGrid_EstCol6.FormatInfo = null;
            this.TLis_DataGrid_EstCol6.HeaderText = "Observaciones";
            this.TLis_DataGrid_EstCol6.MappingName = "observaciones";
            this.TLis_DataGrid_EstCol6.NullText = "";
            this.TLis_DataGrid_EstCol6.Width = 220;
            // 
            // cod_codigo_Profesor
            // 
            this.cod_codigo_Profesor.BackColor = System.Drawing.Color.LemonChiffon;
            this.cod_codigo_Profesor.DropDownWidth = 250;
            this.cod_codigo_Profesor.FormulaAutoRellena = new string[] {
        "SELECT codigo, nombre",
        "FROM Profesores",
        "ORDER BY nombre",
        ";"};
            this.cod_codigo_Profesor.ItemHeight = 20;
            this.cod_codigo_Profesor.ListaValoresRellena = null;
            this.cod_codigo_Profesor.Location = new System.Drawing.Point(105, 5);
            this.cod_codigo_Profesor.MaxDropDownItems = 12;
            this.cod_codigo_Profesor.Name = "cod_codigo_Profesor";
            this.cod_codigo_Profesor.NavegaFormula = new string[] {
        "ThisAsociado>Navega.codigo"};
            this.cod_codigo_Profesor.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Profesores.FrFicha";
            this.cod_codigo_Profesor.NombreCampo = "codigo_Profesor";
            this.cod_codigo_Profesor.PierdeFocoAutomatico = true;
            this.cod_codigo_Profesor.Size = new System.Drawing.Size(95, 28);
            this.cod_codigo_Profesor.TabIndex = 0;
            this.cod_codigo_Profesor.TabIndexPrincipal = true;
            // 
            // nav_Profesores
            // 
            this.nav_Profesores.BackColor = System.Drawing.Color.FromArgb(221, 221, 221);
            this.nav_Profesores.ControlAsociado = this.cod_codigo_Profesor;
            this.nav_Profesores.Cursor = System.Windows.Forms.Cursors.Help;
            this.nav_Profesores.ForeColor = System.Drawing.Color.Black;
            this.nav_Profesores.Image = ((System.Drawing.Image)(resources.GetObject("nav_Profesores.Image")));
            this.nav_Profesores.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.nav_Profesores.Location = new System.Drawing.Point(205, 5);
            this.nav_Profesores.Name = "nav_Profesores";
            this.nav_Profesores.Size = new System.Drawing.Size(30, 28);
            this.nav_Profesores.TabIndex = 29;
            this.nav_Profesores.TabStop = false;
            this.nav_Profesores.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.nav_Profesores.UseVisualStyleBackColor = false;
            // 
            // label6
            // 
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(8, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(97, 28);
            this.label6.TabIndex = 28;
            this.label6.Text = "Profesor:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cal_nombreProfesor
            // 
            this.cal_nombreProfesor.BackColor = System.Drawing.Color.LemonChiffon;
            this.cal_nombreProfesor.Calculado_DependeDe = new string[] {
        "This.codigo_Profesor"};
            this.cal_nombreProfesor.Calculado_Formula = new string[] {
        "SELECT nombre",
        "FROM Profesores",
        "WHERE codigo= \"<<Valor|This.codigo_Profesor|0>>\"",
        ";"};
            this.cal_nombreProfesor.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
            this.cal_nombreProfesor.Enabled = false;
            this.cal_nombreProfesor.EsEnabled = false;
            this.cal_nombreProfesor.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cal_nombreProfesor.Location = new System.Drawing.Point(250, 5);
            this.cal_nombreProfesor.Name = "cal_nombreProfesor";
            this.cal_nombreProfesor.Size = new System.Drawing.Size(475, 26);
            this.cal_nombreProfesor.TabIndex = 20;
            // 
            // FrTelefonos
            // 
            this.ClientSize = new System.Drawing.Size(762, 446);
            this.Name = "FrTelefonos";
            this.NombreFichero = "Profesores_Tlfns";
            this.Text = "Teléfono de un profesor.";
            this.tabsMant.ResumeLayout(false);
            this.tabFicha.ResumeLayout(false);
            this.TFic_GrCen.ResumeLayout(false);
            this.TFic_GrCen.PerformLayout();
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
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_contacto;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_tipo;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_numero;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle zennerexDataGridTableStyle1;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstCol1;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstCol2;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstCol3;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstCol4;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstCol5;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstCol6;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_observaciones;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cod_linea;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox cod_codigo_Profesor;
        private System.Windows.Forms.Label label6;
        private Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton nav_Profesores;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_nombreProfesor;
    }
}
