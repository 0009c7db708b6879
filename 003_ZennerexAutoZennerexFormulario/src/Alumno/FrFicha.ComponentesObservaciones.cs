namespace Zennerex.AutoZennerex.Formulario.Alumno
{
	public partial class FrFicha : Zennerex.AutoZennerex.Plantillas.Mantenimiento
	{
        #region Inicialización Componentes 7/7

        /// <summary>
        /// Última parte del diseñador: observaciones, VisualZennerex, cabecera, menú Informes y
        /// el propio formulario (tabla Alumnos y sus eventos de ficha).
        /// </summary>
        private void InitializeComponentPart7()
        {
            // 
            // splitObsSup
            // 
            this.splitObsSup.BackColor = System.Drawing.Color.DarkGoldenrod;
            this.splitObsSup.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitObsSup.Location = new System.Drawing.Point(0, 90);
            this.splitObsSup.Name = "splitObsSup";
            this.splitObsSup.Size = new System.Drawing.Size(736, 3);
            // 
            // grObsGen
            // 
            this.grObsGen.BackColor = System.Drawing.Color.White;
            this.grObsGen.Controls.Add(this.cam_obsGeneral);
            this.grObsGen.Dock = System.Windows.Forms.DockStyle.Top;
            this.grObsGen.ForeColor = System.Drawing.Color.Black;
            this.grObsGen.Location = new System.Drawing.Point(0, 0);
            this.grObsGen.Name = "grObsGen";
            this.grObsGen.Size = new System.Drawing.Size(736, 90);
            this.grObsGen.TabIndex = 0;
            this.grObsGen.TabStop = false;
            this.grObsGen.Text = "Generales";
            // 
            // cam_obsGeneral
            // 
            this.cam_obsGeneral.AcceptsReturn = true;
            this.cam_obsGeneral.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_obsGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cam_obsGeneral.Location = new System.Drawing.Point(3, 16);
            this.cam_obsGeneral.Multiline = true;
            this.cam_obsGeneral.Name = "cam_obsGeneral";
            this.cam_obsGeneral.NombreCampo = "obsGeneral";
            this.cam_obsGeneral.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.cam_obsGeneral.Size = new System.Drawing.Size(730, 71);
            this.cam_obsGeneral.TabIndex = 0;
            // 
            // grObsHorario
            // 
            this.grObsHorario.BackColor = System.Drawing.Color.White;
            this.grObsHorario.Controls.Add(this.cam_obsHorario);
            this.grObsHorario.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grObsHorario.ForeColor = System.Drawing.Color.Black;
            this.grObsHorario.Location = new System.Drawing.Point(0, 225);
            this.grObsHorario.Name = "grObsHorario";
            this.grObsHorario.Size = new System.Drawing.Size(736, 90);
            this.grObsHorario.TabIndex = 2;
            this.grObsHorario.TabStop = false;
            this.grObsHorario.Text = "Horario";
            // 
            // cam_obsHorario
            // 
            this.cam_obsHorario.AcceptsReturn = true;
            this.cam_obsHorario.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_obsHorario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cam_obsHorario.Location = new System.Drawing.Point(3, 16);
            this.cam_obsHorario.Multiline = true;
            this.cam_obsHorario.Name = "cam_obsHorario";
            this.cam_obsHorario.NombreCampo = "obsHorario";
            this.cam_obsHorario.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.cam_obsHorario.Size = new System.Drawing.Size(730, 71);
            this.cam_obsHorario.TabIndex = 2;
            // 
            // tabPageVisualZennerex
            // 
            this.tabPageVisualZennerex.BackColor = System.Drawing.SystemColors.Window;
            this.tabPageVisualZennerex.Controls.Add(this.miPanelTableLayout1);
            this.tabPageVisualZennerex.ForeColor = System.Drawing.Color.Black;
            this.tabPageVisualZennerex.ImageIndex = 6;
            this.tabPageVisualZennerex.Location = new System.Drawing.Point(4, 38);
            this.tabPageVisualZennerex.Name = "tabPageVisualZennerex";
            this.tabPageVisualZennerex.Size = new System.Drawing.Size(740, 319);
            this.tabPageVisualZennerex.TabIndex = 6;
            this.tabPageVisualZennerex.Text = "VisualZennerex";
            this.tabPageVisualZennerex.ToolTipText = "Familias de test del alumno en VisualZennerex.";
            // 
            // miPanelTableLayout1
            // 
            this.miPanelTableLayout1.ColumnCount = 1;
            this.miPanelTableLayout1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.miPanelTableLayout1.Controls.Add(this.miGroupBox2, 0, 0);
            this.miPanelTableLayout1.Controls.Add(this.visualZennerex_gridFamilias, 0, 1);
            this.miPanelTableLayout1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.miPanelTableLayout1.Location = new System.Drawing.Point(0, 0);
            this.miPanelTableLayout1.Name = "miPanelTableLayout1";
            this.miPanelTableLayout1.RowCount = 2;
            this.miPanelTableLayout1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.miPanelTableLayout1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.miPanelTableLayout1.Size = new System.Drawing.Size(740, 319);
            this.miPanelTableLayout1.TabIndex = 0;
            // 
            // miGroupBox2
            // 
            this.miGroupBox2.Controls.Add(this.visualZennerex_mensaje);
            this.miGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.miGroupBox2.Name = "miGroupBox2";
            this.miGroupBox2.TabIndex = 0;
            this.miGroupBox2.TabStop = false;
            this.miGroupBox2.Text = "Mensaje";
            // 
            // visualZennerex_mensaje
            // 
            this.visualZennerex_mensaje.BackColor = System.Drawing.Color.LemonChiffon;
            this.visualZennerex_mensaje.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.MANUAL;
            this.visualZennerex_mensaje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.visualZennerex_mensaje.Multiline = true;
            this.visualZennerex_mensaje.Name = "visualZennerex_mensaje";
            this.visualZennerex_mensaje.TabIndex = 0;
            // 
            // visualZennerex_gridFamilias
            // 
            this.visualZennerex_gridFamilias.CaptionText = "Familias de test";
            this.visualZennerex_gridFamilias.DataMember = "";
            this.visualZennerex_gridFamilias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.visualZennerex_gridFamilias.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.visualZennerex_gridFamilias.Name = "visualZennerex_gridFamilias";
            this.visualZennerex_gridFamilias.TabIndex = 1;
            this.visualZennerex_gridFamilias.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.visualZennerex_gridFamilias_Estilo});
            // 
            // visualZennerex_gridFamilias_Estilo
            // 
            this.visualZennerex_gridFamilias_Estilo.DataGrid = this.visualZennerex_gridFamilias;
            this.visualZennerex_gridFamilias_Estilo.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.visualZennerex_gridFamilias_EstiloCol1,
            this.visualZennerex_gridFamilias_EstiloCol2,
            this.visualZennerex_gridFamilias_EstiloCol3});
            this.visualZennerex_gridFamilias_Estilo.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.visualZennerex_gridFamilias_Estilo.MappingName = "familiaTabla";
            // 
            // visualZennerex_gridFamilias_EstiloCol1
            // 
            this.visualZennerex_gridFamilias_EstiloCol1.HeaderText = "Código";
            this.visualZennerex_gridFamilias_EstiloCol1.MappingName = "codigo";
            this.visualZennerex_gridFamilias_EstiloCol1.ReadOnly = true;
            this.visualZennerex_gridFamilias_EstiloCol1.Width = 60;
            // 
            // visualZennerex_gridFamilias_EstiloCol2
            // 
            this.visualZennerex_gridFamilias_EstiloCol2.HeaderText = "Familia";
            this.visualZennerex_gridFamilias_EstiloCol2.MappingName = "nombre";
            this.visualZennerex_gridFamilias_EstiloCol2.ReadOnly = true;
            this.visualZennerex_gridFamilias_EstiloCol2.Width = 400;
            // 
            // visualZennerex_gridFamilias_EstiloCol3
            // 
            this.visualZennerex_gridFamilias_EstiloCol3.AllowNull = false;
            this.visualZennerex_gridFamilias_EstiloCol3.HeaderText = "Activa";
            this.visualZennerex_gridFamilias_EstiloCol3.MappingName = "activo";
            this.visualZennerex_gridFamilias_EstiloCol3.Width = 60;
            // 
            // lisImgTabs
            // 
            this.lisImgTabs.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.lisImgTabs.ImageSize = new System.Drawing.Size(16, 16);
            this.lisImgTabs.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(255, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 20);
            this.label6.TabIndex = 11;
            this.label6.Text = "Sección:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cal_seccionNombre
            // 
            this.cal_seccionNombre.BackColor = System.Drawing.Color.LemonChiffon;
            this.cal_seccionNombre.Calculado_DependeDe = new string[] {
        "This.seccion"};
            this.cal_seccionNombre.Calculado_Formula = new string[] {
        "SELECT nombre",
        "FROM Secciones",
        "WHERE codigo= <<Valor|This.seccion|0>>",
        ";"};
            this.cal_seccionNombre.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
            this.cal_seccionNombre.EsEnabled = false;
            this.cal_seccionNombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.cal_seccionNombre.Location = new System.Drawing.Point(326, 0);
            this.cal_seccionNombre.Name = "cal_seccionNombre";
            this.cal_seccionNombre.Size = new System.Drawing.Size(409, 20);
            this.cal_seccionNombre.TabIndex = 12;
            this.cal_seccionNombre.TabStop = false;
            // 
            // label37
            // 
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(254, 64);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(68, 22);
            this.label37.TabIndex = 13;
            this.label37.Text = "Permiso:";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_codigo_CarnetQuiere
            // 
            this.cam_codigo_CarnetQuiere.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_codigo_CarnetQuiere.DropDownWidth = 250;
            this.cam_codigo_CarnetQuiere.FormulaAutoRellena = new string[] {
        "SELECT codigo, descripcion",
        "FROM TiposCarnets",
        "ORDER BY codigo",
        ";"};
            this.cam_codigo_CarnetQuiere.ListaValoresRellena = null;
            this.cam_codigo_CarnetQuiere.Location = new System.Drawing.Point(326, 64);
            this.cam_codigo_CarnetQuiere.MaxDropDownItems = 12;
            this.cam_codigo_CarnetQuiere.Name = "cam_codigo_CarnetQuiere";
            this.cam_codigo_CarnetQuiere.Navega_FichaRelacionada_HaDeExistir = true;
            this.cam_codigo_CarnetQuiere.Navega_FicheroRelacionado = "TiposCarnets";
            this.cam_codigo_CarnetQuiere.NavegaFormula = new string[] {
        "ThisAsociado>Navega.codigo"};
            this.cam_codigo_CarnetQuiere.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Genericos.FrTiposCarnets";
            this.cam_codigo_CarnetQuiere.NombreCampo = "codigo_CarnetQuiere";
            this.cam_codigo_CarnetQuiere.PierdeFocoAutomatico = true;
            this.cam_codigo_CarnetQuiere.Size = new System.Drawing.Size(70, 21);
            this.cam_codigo_CarnetQuiere.TabIndex = 5;
            // 
            // nav_codigo_CarnetQuiere
            // 
            this.nav_codigo_CarnetQuiere.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.nav_codigo_CarnetQuiere.ControlAsociado = this.cam_codigo_CarnetQuiere;
            this.nav_codigo_CarnetQuiere.Cursor = System.Windows.Forms.Cursors.Help;
            this.nav_codigo_CarnetQuiere.ForeColor = System.Drawing.Color.Black;
            this.nav_codigo_CarnetQuiere.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.nav_codigo_CarnetQuiere.Location = new System.Drawing.Point(398, 64);
            this.nav_codigo_CarnetQuiere.Name = "nav_codigo_CarnetQuiere";
            this.nav_codigo_CarnetQuiere.Size = new System.Drawing.Size(25, 20);
            this.nav_codigo_CarnetQuiere.TabIndex = 14;
            this.nav_codigo_CarnetQuiere.TabStop = false;
            this.nav_codigo_CarnetQuiere.UseVisualStyleBackColor = false;
            // 
            // cal_codigo_CarnetQuiere
            // 
            this.cal_codigo_CarnetQuiere.BackColor = System.Drawing.Color.LemonChiffon;
            this.cal_codigo_CarnetQuiere.Calculado_DependeDe = new string[] {
        "This.codigo_CarnetQuiere"};
            this.cal_codigo_CarnetQuiere.Calculado_Formula = new string[] {
        "SELECT descripcion",
        "FROM TiposCarnets",
        "WHERE codigo= \"<<Valor|This.codigo_CarnetQuiere|0>>\"",
        ";"};
            this.cal_codigo_CarnetQuiere.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
            this.cal_codigo_CarnetQuiere.EsEnabled = false;
            this.cal_codigo_CarnetQuiere.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.cal_codigo_CarnetQuiere.Location = new System.Drawing.Point(425, 64);
            this.cal_codigo_CarnetQuiere.Name = "cal_codigo_CarnetQuiere";
            this.cal_codigo_CarnetQuiere.Size = new System.Drawing.Size(310, 20);
            this.cal_codigo_CarnetQuiere.TabIndex = 15;
            this.cal_codigo_CarnetQuiere.TabStop = false;
            // 
            // label41
            // 
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.Location = new System.Drawing.Point(540, 42);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(120, 22);
            this.label41.TabIndex = 16;
            this.label41.Text = "Pin DrivingLocate:";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_drvLoc_Pin
            // 
            this.cam_drvLoc_Pin.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_drvLoc_Pin.Location = new System.Drawing.Point(662, 42);
            this.cam_drvLoc_Pin.Name = "cam_drvLoc_Pin";
            this.cam_drvLoc_Pin.NombreCampo = "drvLoc_Pin";
            this.cam_drvLoc_Pin.PasswordChar = '*';
            this.cam_drvLoc_Pin.Size = new System.Drawing.Size(54, 21);
            this.cam_drvLoc_Pin.TabIndex = 17;
            this.cam_drvLoc_Pin.TabStop = false;
            this.cam_drvLoc_Pin.Leave += new System.EventHandler(this.cam_drvLoc_Pin_Leave);
            this.cam_drvLoc_Pin.Enter += new System.EventHandler(this.cam_drvLoc_Pin_Enter);
            // 
            // btCuestionesVarias
            // 
            this.btCuestionesVarias.AutoEllipsis = true;
            this.btCuestionesVarias.BackColor = System.Drawing.Color.FromArgb(221, 221, 221);
            this.btCuestionesVarias.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btCuestionesVarias.ForeColor = System.Drawing.Color.Black;
            this.btCuestionesVarias.Location = new System.Drawing.Point(33, 75);
            this.btCuestionesVarias.Name = "btCuestionesVarias";
            this.btCuestionesVarias.Size = new System.Drawing.Size(125, 35);
            this.btCuestionesVarias.TabIndex = 1;
            this.btCuestionesVarias.Text = "Cuestiones varias";
            this.btCuestionesVarias.UseVisualStyleBackColor = false;
            this.btCuestionesVarias.Click += new System.EventHandler(this.btCuestionesVarias_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 0;
            this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem2,
            this.menuItem3,
            this.menuItem4,
            this.menuItem5});
            this.menuItem1.Text = "Informes";
            // 
            // menuItem2
            // 
            this.menuItem2.Flg_NivelPrivilegiosUsuario = 20;
            this.menuItem2.Index = 0;
            this.menuItem2.Text = "Estado deuda-cobro";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Flg_NivelPrivilegiosUsuario = 20;
            this.menuItem3.Index = 1;
            this.menuItem3.Text = "Estado prácticas";
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Flg_NivelPrivilegiosUsuario = 20;
            this.menuItem4.Index = 2;
            this.menuItem4.Text = "Estado prácticas (v2)";
            this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
            // 
            // menuItem5
            // 
            this.menuItem5.Flg_NivelPrivilegiosUsuario = 20;
            this.menuItem5.Index = 3;
            this.menuItem5.Text = "Detalle deuda-cobro";
            this.menuItem5.Click += new System.EventHandler(this.menuItem5_Click);
            // 
            // FrFicha
            // 
            this.ClientSize = new System.Drawing.Size(784, 564);
            this.Name = "FrFicha";
            this.NombreFichero = "Alumnos";
            this.Text = "Ficha de alumnos";
            this.EventoFicha_LeeDespues += new Zennerex.CytaTia.CtrlFromulario.EventoFicha(this.FrFicha_EventoFicha_LeeDespues);
            this.EventoFicha_GrabaAntes += new Zennerex.CytaTia.CtrlFromulario.EventoFicha(this.FrFicha_EventoFicha_GrabaAntes);
            this.EventoFicha_GrabaDespues += new Zennerex.CytaTia.CtrlFromulario.EventoFicha(this.FrFicha_EventoFicha_GrabaDespues);
            this.FormularioVaciado += new Zennerex.CytaTia.CtrlFromulario.EventoFicha(this.FrFicha_FormularioVaciado);
            this.tabsMant.ResumeLayout(false);
            this.tabFicha.ResumeLayout(false);
            this.TFic_GrCen.ResumeLayout(false);
            this.TFic_GrInf.ResumeLayout(false);
            this.TFic_GrSup.ResumeLayout(false);
            this.TFic_GrCodigos.ResumeLayout(false);
            this.TFic_GrInfIzq.ResumeLayout(false);
            this.TFic_GrInfDer.ResumeLayout(false);
            this.tabLista.ResumeLayout(false);
            this.TLis_GrInf.ResumeLayout(false);
            this.TLis_GrCen.ResumeLayout(false);
            this.TLis_GrInfDer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TLis_DataGrid)).EndInit();
            this.frZennerexBordeCen.ResumeLayout(false);
            this.tabDatos.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            this.panGenInf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTlfn)).EndInit();
            this.panGenSup.ResumeLayout(false);
            this.panSexo.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_foto)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tabPageDeudaCobro.ResumeLayout(false);
            this.panCobros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCobros)).EndInit();
            this.panConceptos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDeudas)).EndInit();
            this.panConceptosInf.ResumeLayout(false);
            this.panResumenConcepCobros.ResumeLayout(false);
            this.grAñadeDeuda.ResumeLayout(false);
            this.grAñadePracticas.ResumeLayout(false);
            this.tabPagePracticas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPracticas)).EndInit();
            this.miPanel2.ResumeLayout(false);
            this.miPanel1.ResumeLayout(false);
            this.tabPageTrafico.ResumeLayout(false);
            this.panRequisitosTrafico.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridRequisitos)).EndInit();
            this.panRequisitosTraficoBot.ResumeLayout(false);
            this.pan_ReqTraf_apto.ResumeLayout(false);
            this.miGroupBox3.ResumeLayout(false);
            this.gr_UltTrafico.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridExento)).EndInit();
            this.tabPageCarnetsTarifas.ResumeLayout(false);
            this.panTarifasDer.ResumeLayout(false);
            this.panTarifas_Tarifas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTarifas)).EndInit();
            this.panTarifasIzq.ResumeLayout(false);
            this.panTarifas_CarnetsQuiere.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCarnetTiene)).EndInit();
            this.panTarifas_BtCalc.ResumeLayout(false);
            this.tabPageImpre.ResumeLayout(false);
            this.miGroupBox1.ResumeLayout(false);
            this.grVarios.ResumeLayout(false);
            this.grImpresos.ResumeLayout(false);
            this.tabPageObs.ResumeLayout(false);
            this.grObsCobro.ResumeLayout(false);
            this.grObsGen.ResumeLayout(false);
            this.grObsHorario.ResumeLayout(false);
            this.tabPageVisualZennerex.ResumeLayout(false);
            this.miPanelTableLayout1.ResumeLayout(false);
            this.miGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.visualZennerex_gridFamilias)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
	}
}
