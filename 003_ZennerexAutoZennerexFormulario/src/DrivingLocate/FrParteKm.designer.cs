namespace Zennerex.AutoZennerex.Formulario.DrivingLocate
{
    partial class FrParteKm
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>

        private System.ComponentModel.IContainer components = null;
        /// Limpiar los recursos que se estén utilizando.
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrParteKm));
            this.TLis_DataGrid_Estilo = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
            this.TLis_DataGrid_EstiloCol1 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstiloCol2 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstiloCol3 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstiloCol4 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstiloCol5 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstiloCol6 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.cod_fecha = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cod_profesor = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
            this.cal_nombreProfesor = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.nav_Profesor = new Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cam_Recorrido = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cam_KmIni = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.cam_HoraFin = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cam_HoraIni = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cam_KmFin = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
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
            this.tabsMant.Size = new System.Drawing.Size(672, 403);
            // 
            // tabFicha
            // 
            this.tabFicha.Size = new System.Drawing.Size(664, 373);
            // 
            // TFic_GrCen
            // 
            this.TFic_GrCen.Controls.Add(this.label5);
            this.TFic_GrCen.Controls.Add(this.cam_KmFin);
            this.TFic_GrCen.Controls.Add(this.cam_HoraIni);
            this.TFic_GrCen.Controls.Add(this.label4);
            this.TFic_GrCen.Controls.Add(this.label6);
            this.TFic_GrCen.Controls.Add(this.cam_Recorrido);
            this.TFic_GrCen.Controls.Add(this.label3);
            this.TFic_GrCen.Controls.Add(this.cam_KmIni);
            this.TFic_GrCen.Controls.Add(this.cam_HoraFin);
            this.TFic_GrCen.Controls.Add(this.label2);
            this.TFic_GrCen.Location = new System.Drawing.Point(20, 90);
            this.TFic_GrCen.Size = new System.Drawing.Size(620, 224);
            // 
            // TFic_GrDer
            // 
            this.TFic_GrDer.Location = new System.Drawing.Point(640, 90);
            this.TFic_GrDer.Size = new System.Drawing.Size(20, 224);
            // 
            // TFic_GrIzq
            // 
            this.TFic_GrIzq.Location = new System.Drawing.Point(0, 90);
            this.TFic_GrIzq.Size = new System.Drawing.Size(20, 224);
            // 
            // TFic_GrInf
            // 
            this.TFic_GrInf.Location = new System.Drawing.Point(0, 314);
            this.TFic_GrInf.Size = new System.Drawing.Size(660, 55);
            // 
            // TFic_GrSup
            // 
            this.TFic_GrSup.Controls.Add(this.cal_nombreProfesor);
            this.TFic_GrSup.Size = new System.Drawing.Size(660, 90);
            this.TFic_GrSup.Controls.SetChildIndex(this.cal_nombreProfesor, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.TFic_GrCodigos, 0);
            // 
            // TFic_GrCodigos
            // 
            this.TFic_GrCodigos.Controls.Add(this.cod_fecha);
            this.TFic_GrCodigos.Controls.Add(this.label7);
            this.TFic_GrCodigos.Controls.Add(this.cod_profesor);
            this.TFic_GrCodigos.Controls.Add(this.nav_Profesor);
            this.TFic_GrCodigos.Controls.Add(this.label1);
            this.TFic_GrCodigos.Size = new System.Drawing.Size(282, 90);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.label1, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.nav_Profesor, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.cod_profesor, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.label7, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.TFic_BtNueva, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.cod_fecha, 0);
            // 
            // TFic_GrInfDer
            // 
            this.TFic_GrInfDer.Location = new System.Drawing.Point(341, 0);
            // 
            // TFic_GrInfCen
            // 
            this.TFic_GrInfCen.Size = new System.Drawing.Size(156, 51);
            // 
            // TFic_BtNueva
            // 
            this.TFic_BtNueva.Enabled = false;
            this.TFic_BtNueva.Location = new System.Drawing.Point(216, 36);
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
            this.TLis_DataGrid_Estilo});
            // 
            // frZennerexBordeSup
            // 
            this.frZennerexBordeSup.Size = new System.Drawing.Size(686, 7);
            // 
            // frZennerexBordeInf
            // 
            this.frZennerexBordeInf.Location = new System.Drawing.Point(0, 410);
            this.frZennerexBordeInf.Size = new System.Drawing.Size(686, 22);
            // 
            // frZennerexBordeIzq
            // 
            this.frZennerexBordeIzq.Size = new System.Drawing.Size(7, 403);
            // 
            // frZennerexBordeDer
            // 
            this.frZennerexBordeDer.Location = new System.Drawing.Point(679, 7);
            this.frZennerexBordeDer.Size = new System.Drawing.Size(7, 403);
            // 
            // frZennerexBordeCen
            // 
            this.frZennerexBordeCen.Size = new System.Drawing.Size(672, 403);
            // 
            // TLis_DataGrid_Estilo
            // 
            this.TLis_DataGrid_Estilo.DataGrid = this.TLis_DataGrid;
            this.TLis_DataGrid_Estilo.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.TLis_DataGrid_EstiloCol1,
            this.TLis_DataGrid_EstiloCol2,
            this.TLis_DataGrid_EstiloCol3,
            this.TLis_DataGrid_EstiloCol4,
            this.TLis_DataGrid_EstiloCol5,
            this.TLis_DataGrid_EstiloCol6});
            this.TLis_DataGrid_Estilo.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // TLis_DataGrid_EstiloCol1
            // 
            this.TLis_DataGrid_EstiloCol1.Format = "";
            this.TLis_DataGrid_EstiloCol1.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol1.HeaderText = "Prosesor";
            this.TLis_DataGrid_EstiloCol1.MappingName = "profesor";
            this.TLis_DataGrid_EstiloCol1.NullText = "";
            this.TLis_DataGrid_EstiloCol1.Width = 70;
            // 
            // TLis_DataGrid_EstiloCol2
            // 
            this.TLis_DataGrid_EstiloCol2.Format = "";
            this.TLis_DataGrid_EstiloCol2.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol2.HeaderText = "Fecha";
            this.TLis_DataGrid_EstiloCol2.MappingName = "fecha";
            this.TLis_DataGrid_EstiloCol2.NullText = "";
            this.TLis_DataGrid_EstiloCol2.Width = 80;
            // 
            // TLis_DataGrid_EstiloCol3
            // 
            this.TLis_DataGrid_EstiloCol3.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.TLis_DataGrid_EstiloCol3.Format = "";
            this.TLis_DataGrid_EstiloCol3.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol3.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.HORA;
            this.TLis_DataGrid_EstiloCol3.HeaderText = "Inicio(hrs).";
            this.TLis_DataGrid_EstiloCol3.MappingName = "HoraIni";
            this.TLis_DataGrid_EstiloCol3.NullText = "";
            this.TLis_DataGrid_EstiloCol3.Width = 75;
            // 
            // TLis_DataGrid_EstiloCol4
            // 
            this.TLis_DataGrid_EstiloCol4.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.TLis_DataGrid_EstiloCol4.Format = "";
            this.TLis_DataGrid_EstiloCol4.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol4.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.HORA;
            this.TLis_DataGrid_EstiloCol4.HeaderText = "Fin(hrs).";
            this.TLis_DataGrid_EstiloCol4.MappingName = "HoraFin";
            this.TLis_DataGrid_EstiloCol4.NullText = "";
            this.TLis_DataGrid_EstiloCol4.Width = 75;
            // 
            // TLis_DataGrid_EstiloCol5
            // 
            this.TLis_DataGrid_EstiloCol5.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.TLis_DataGrid_EstiloCol5.Format = "";
            this.TLis_DataGrid_EstiloCol5.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol5.HeaderText = "Inicio(km).";
            this.TLis_DataGrid_EstiloCol5.MappingName = "KmIni";
            this.TLis_DataGrid_EstiloCol5.NullText = "";
            this.TLis_DataGrid_EstiloCol5.Width = 70;
            // 
            // TLis_DataGrid_EstiloCol6
            // 
            this.TLis_DataGrid_EstiloCol6.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.TLis_DataGrid_EstiloCol6.Format = "";
            this.TLis_DataGrid_EstiloCol6.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol6.HeaderText = "Fin(km).";
            this.TLis_DataGrid_EstiloCol6.MappingName = "KmFin";
            this.TLis_DataGrid_EstiloCol6.NullText = "";
            this.TLis_DataGrid_EstiloCol6.Width = 70;
            // 
            // cod_fecha
            // 
            this.cod_fecha.BackColor = System.Drawing.Color.LemonChiffon;
            this.cod_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cod_fecha.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA;
            this.cod_fecha.Location = new System.Drawing.Point(102, 42);
            this.cod_fecha.Name = "cod_fecha";
            this.cod_fecha.NombreCampo = "fecha";
            this.cod_fecha.Size = new System.Drawing.Size(100, 26);
            this.cod_fecha.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(4, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 28);
            this.label7.TabIndex = 18;
            this.label7.Text = "Profesor:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cod_profesor
            // 
            this.cod_profesor.BackColor = System.Drawing.Color.LemonChiffon;
            this.cod_profesor.DropDownWidth = 250;
            this.cod_profesor.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cod_profesor.FormulaAutoRellena = new string[] {
        "SELECT codigo, nombre",
        "FROM Profesores",
        "ORDER BY nombre ",
        ";"};
            this.cod_profesor.ListaValoresRellena = null;
            this.cod_profesor.Location = new System.Drawing.Point(102, 6);
            this.cod_profesor.MaxDropDownItems = 12;
            this.cod_profesor.Name = "cod_profesor";
            this.cod_profesor.Navega_FichaRelacionada_HaDeExistir = true;
            this.cod_profesor.Navega_FicheroRelacionado = "Profesores";
            this.cod_profesor.NavegaFormula = new string[] {
        "ThisAsociado>Navega.codigo"};
            this.cod_profesor.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Profesores.FrFicha";
            this.cod_profesor.NombreCampo = "profesor";
            this.cod_profesor.PierdeFocoAutomatico = true;
            this.cod_profesor.Size = new System.Drawing.Size(100, 28);
            this.cod_profesor.TabIndex = 0;
            this.cod_profesor.TabIndexPrincipal = true;
            // 
            // cal_nombreProfesor
            // 
            this.cal_nombreProfesor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cal_nombreProfesor.BackColor = System.Drawing.Color.LemonChiffon;
            this.cal_nombreProfesor.Calculado_DependeDe = new string[] {
        "This.profesor"};
            this.cal_nombreProfesor.Calculado_Formula = new string[] {
        "SELECT nombre",
        "FROM Profesores",
        "WHERE codigo= \"<<Valor|This.profesor|0>>\"",
        ";"};
            this.cal_nombreProfesor.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
            this.cal_nombreProfesor.EsEnabled = false;
            this.cal_nombreProfesor.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cal_nombreProfesor.Location = new System.Drawing.Point(288, 9);
            this.cal_nombreProfesor.Name = "cal_nombreProfesor";
            this.cal_nombreProfesor.Size = new System.Drawing.Size(360, 26);
            this.cal_nombreProfesor.TabIndex = 16;
            // 
            // nav_Profesor
            // 
            this.nav_Profesor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.nav_Profesor.ControlAsociado = this.cod_profesor;
            this.nav_Profesor.Cursor = System.Windows.Forms.Cursors.Help;
            this.nav_Profesor.ForeColor = System.Drawing.Color.Black;
            this.nav_Profesor.Image = ((System.Drawing.Image)(resources.GetObject("nav_Profesor.Image")));
            this.nav_Profesor.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.nav_Profesor.Location = new System.Drawing.Point(226, 6);
            this.nav_Profesor.Name = "nav_Profesor";
            this.nav_Profesor.Size = new System.Drawing.Size(32, 28);
            this.nav_Profesor.TabIndex = 17;
            this.nav_Profesor.TabStop = false;
            this.nav_Profesor.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(24, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 28);
            this.label1.TabIndex = 15;
            this.label1.Text = "Fecha:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(180, 159);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(118, 22);
            this.label6.TabIndex = 26;
            this.label6.Text = "Recorrido:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_Recorrido
            // 
            this.cam_Recorrido.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_Recorrido.Location = new System.Drawing.Point(303, 159);
            this.cam_Recorrido.Name = "cam_Recorrido";
            this.cam_Recorrido.NombreCampo = "Recorrido";
            this.cam_Recorrido.Size = new System.Drawing.Size(75, 22);
            this.cam_Recorrido.TabIndex = 4;
            this.cam_Recorrido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(180, 99);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(118, 22);
            this.label3.TabIndex = 25;
            this.label3.Text = "Inicio (Km):";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_KmIni
            // 
            this.cam_KmIni.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_KmIni.Location = new System.Drawing.Point(303, 99);
            this.cam_KmIni.Name = "cam_KmIni";
            this.cam_KmIni.NombreCampo = "KmIni";
            this.cam_KmIni.Size = new System.Drawing.Size(75, 22);
            this.cam_KmIni.TabIndex = 2;
            this.cam_KmIni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cam_HoraFin
            // 
            this.cam_HoraFin.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_HoraFin.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.HORA;
            this.cam_HoraFin.Location = new System.Drawing.Point(303, 69);
            this.cam_HoraFin.Name = "cam_HoraFin";
            this.cam_HoraFin.NombreCampo = "HoraFin";
            this.cam_HoraFin.Size = new System.Drawing.Size(100, 22);
            this.cam_HoraFin.TabIndex = 1;
            this.cam_HoraFin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(180, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(118, 22);
            this.label2.TabIndex = 24;
            this.label2.Text = "Hora finalización:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_HoraIni
            // 
            this.cam_HoraIni.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_HoraIni.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.HORA;
            this.cam_HoraIni.Location = new System.Drawing.Point(303, 39);
            this.cam_HoraIni.Name = "cam_HoraIni";
            this.cam_HoraIni.NombreCampo = "HoraIni";
            this.cam_HoraIni.Size = new System.Drawing.Size(100, 22);
            this.cam_HoraIni.TabIndex = 0;
            this.cam_HoraIni.TabIndexPrincipal = true;
            this.cam_HoraIni.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(180, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(118, 22);
            this.label4.TabIndex = 28;
            this.label4.Text = "Hora de inicio:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(180, 129);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(118, 22);
            this.label5.TabIndex = 30;
            this.label5.Text = "Fin (Km):";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_KmFin
            // 
            this.cam_KmFin.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_KmFin.Location = new System.Drawing.Point(303, 129);
            this.cam_KmFin.Name = "cam_KmFin";
            this.cam_KmFin.NombreCampo = "KmFin";
            this.cam_KmFin.Size = new System.Drawing.Size(75, 22);
            this.cam_KmFin.TabIndex = 3;
            this.cam_KmFin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // FrParteKm
            // 
            this.ClientSize = new System.Drawing.Size(686, 432);
            this.Name = "FrParteKm";
            this.NombreFichero = "DrvLocate_Parte_Km";
            this.Text = "DrivingLocate. Parte en Km.";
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

        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle TLis_DataGrid_Estilo;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol1;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_nombreProfesor;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cod_fecha;
        private System.Windows.Forms.Label label7;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox cod_profesor;
        private Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton nav_Profesor;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_KmFin;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_HoraIni;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_Recorrido;
        private System.Windows.Forms.Label label3;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_KmIni;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_HoraFin;
        private System.Windows.Forms.Label label2;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol2;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol4;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol5;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol6;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol3;
    }
}
