/*
 * Provides a Windows Forms maintenance screen for the GesSecciones table, built on the inherited
 * Mantenimiento template, which supplies the tabs, list grid, border panels and buttons that
 * InitializeComponent resizes and fills. The record tab binds each input control to a column
 * through its NombreCampo. The list tab loads the whole table ordered by codigo. The code combo
 * fills its drop-down with codigo and nombre pairs.
 */
#pragma warning disable 1591

namespace Zennerex.AutoZennerex.Formulario.Facturacion {
    public class FrGesSecciones : Zennerex.AutoZennerex.Plantillas.Mantenimiento {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrGesSecciones() {
            // InitializeComponent must run first, so that setup in inicializaFormulario finds
            // every control already created.
            InitializeComponent();
            inicializaFormulario();
        }

        private void inicializaFormulario() {
        }

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing) {
            // components stays null unless the designer adds non-visual components, so the check
            // skips disposing a container that was never built.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // Always runs, even when components is null, so that the inherited template controls
            // are released.
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent() {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cod_codigo = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
            this.cam_nombre = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.TLis_DataGrid_Estilo = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
            this.TLis_DataGrid_EstiloCol1 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstiloCol2 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstiloCol3 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstiloCol3d = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstiloCol4 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridBoolColumn();
            this.cam_direccion = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cam_poblacion = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cam_cp = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cam_provincia = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cam_esCentral = new Zennerex.CytaTia.CtrlBasicos.ZennerexCheckBox();
            this.cam_director = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.cam_enConceptoDe = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cam_nombreAutoescuela = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.cam_nif = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label17 = new System.Windows.Forms.Label();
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
            this.tabsMant.Size = new System.Drawing.Size(742, 337);
            // 
            // tabFicha
            // 
            this.tabFicha.Size = new System.Drawing.Size(734, 307);
            // 
            // TFic_GrCen
            // 
            this.TFic_GrCen.Controls.Add(this.cam_nif);
            this.TFic_GrCen.Controls.Add(this.cam_nombreAutoescuela);
            this.TFic_GrCen.Controls.Add(this.cam_enConceptoDe);
            this.TFic_GrCen.Controls.Add(this.cam_director);
            this.TFic_GrCen.Controls.Add(this.cam_provincia);
            this.TFic_GrCen.Controls.Add(this.cam_cp);
            this.TFic_GrCen.Controls.Add(this.cam_poblacion);
            this.TFic_GrCen.Controls.Add(this.cam_direccion);
            this.TFic_GrCen.Controls.Add(this.cam_nombre);
            this.TFic_GrCen.Controls.Add(this.label17);
            this.TFic_GrCen.Controls.Add(this.label14);
            this.TFic_GrCen.Controls.Add(this.label13);
            this.TFic_GrCen.Controls.Add(this.label12);
            this.TFic_GrCen.Controls.Add(this.label6);
            this.TFic_GrCen.Controls.Add(this.label5);
            this.TFic_GrCen.Controls.Add(this.label4);
            this.TFic_GrCen.Controls.Add(this.label3);
            this.TFic_GrCen.Controls.Add(this.label2);
            this.TFic_GrCen.Location = new System.Drawing.Point(10, 50);
            this.TFic_GrCen.Size = new System.Drawing.Size(715, 198);
            // 
            // TFic_GrDer
            // 
            this.TFic_GrDer.Location = new System.Drawing.Point(725, 50);
            this.TFic_GrDer.Size = new System.Drawing.Size(5, 198);
            // 
            // TFic_GrIzq
            // 
            this.TFic_GrIzq.Location = new System.Drawing.Point(0, 50);
            this.TFic_GrIzq.Size = new System.Drawing.Size(10, 198);
            // 
            // TFic_GrInf
            // 
            this.TFic_GrInf.Location = new System.Drawing.Point(0, 248);
            this.TFic_GrInf.Size = new System.Drawing.Size(730, 55);
            // 
            // TFic_GrSup
            // 
            this.TFic_GrSup.Controls.Add(this.cam_esCentral);
            this.TFic_GrSup.Size = new System.Drawing.Size(730, 50);
            this.TFic_GrSup.Controls.SetChildIndex(this.cam_esCentral, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.TFic_GrCodigos, 0);
            // 
            // TFic_GrCodigos
            // 
            this.TFic_GrCodigos.Controls.Add(this.label1);
            this.TFic_GrCodigos.Controls.Add(this.cod_codigo);
            this.TFic_GrCodigos.Size = new System.Drawing.Size(193, 50);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.cod_codigo, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.label1, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.TFic_BtNueva, 0);
            // 
            // TFic_GrInfDer
            // 
            this.TFic_GrInfDer.Location = new System.Drawing.Point(411, 0);
            // 
            // TFic_GrInfCen
            // 
            this.TFic_GrInfCen.Size = new System.Drawing.Size(226, 51);
            // 
            // TFic_BtSiguiente
            // 
            this.TFic_BtSiguiente.TabIndex = 1;
            // 
            // TFic_BtBusquedas
            // 
            this.TFic_BtBusquedas.TabIndex = 2;
            // 
            // TFic_BtNueva
            // 
            this.TFic_BtNueva.Location = new System.Drawing.Point(5, 5);
            this.TFic_BtNueva.Size = new System.Drawing.Size(20, 25);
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
            this.TLis_DataGrid.Calculado_Formula = new string[] {
        "SELECT *",
        "FROM GesSecciones",
        "ORDER BY GesSecciones.codigo",
        ";"};
            this.TLis_DataGrid.Size = new System.Drawing.Size(706, 387);
            // 
            // TLis_DataGrid.TableStyles
            // 
            this.TLis_DataGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.TLis_DataGrid_Estilo});
            // 
            // frZennerexBordeInf
            // 
            this.frZennerexBordeInf.Location = new System.Drawing.Point(0, 344);
            // 
            // frZennerexBordeIzq
            // 
            this.frZennerexBordeIzq.Size = new System.Drawing.Size(15, 337);
            // 
            // frZennerexBordeDer
            // 
            this.frZennerexBordeDer.Location = new System.Drawing.Point(757, 7);
            this.frZennerexBordeDer.Size = new System.Drawing.Size(15, 337);
            // 
            // frZennerexBordeCen
            // 
            this.frZennerexBordeCen.Location = new System.Drawing.Point(15, 7);
            this.frZennerexBordeCen.Size = new System.Drawing.Size(742, 337);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(6, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 24);
            this.label1.TabIndex = 2;
            this.label1.Text = "Código:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(19, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 22);
            this.label2.TabIndex = 7;
            this.label2.Text = "Nombre:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cod_codigo
            // 
            this.cod_codigo.BackColor = System.Drawing.Color.LemonChiffon;
            this.cod_codigo.DropDownWidth = 250;
            this.cod_codigo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.cod_codigo.FormulaAutoRellena = new string[] {
        "SELECT codigo , nombre",
        "FROM GesSecciones",
        "ORDER BY codigo",
        ";"};
            this.cod_codigo.ItemHeight = 20;
            this.cod_codigo.ListaValoresRellena = null;
            this.cod_codigo.Location = new System.Drawing.Point(95, 8);
            this.cod_codigo.MaxDropDownItems = 12;
            this.cod_codigo.Name = "cod_codigo";
            this.cod_codigo.NombreCampo = "codigo";
            this.cod_codigo.PierdeFocoAutomatico = true;
            this.cod_codigo.Size = new System.Drawing.Size(83, 28);
            this.cod_codigo.TabIndex = 0;
            this.cod_codigo.TabIndexPrincipal = true;
            // 
            // cam_nombre
            // 
            this.cam_nombre.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_nombre.Location = new System.Drawing.Point(131, 12);
            this.cam_nombre.Name = "cam_nombre";
            this.cam_nombre.NombreCampo = "nombre";
            this.cam_nombre.Size = new System.Drawing.Size(535, 22);
            this.cam_nombre.TabIndex = 0;
            this.cam_nombre.TabIndexPrincipal = true;
            // 
            // TLis_DataGrid_Estilo
            // 
            this.TLis_DataGrid_Estilo.DataGrid = this.TLis_DataGrid;
            this.TLis_DataGrid_Estilo.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.TLis_DataGrid_EstiloCol1,
            this.TLis_DataGrid_EstiloCol2,
            this.TLis_DataGrid_EstiloCol3,
            this.TLis_DataGrid_EstiloCol3d,
            this.TLis_DataGrid_EstiloCol4});
            this.TLis_DataGrid_Estilo.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // TLis_DataGrid_EstiloCol1
            // 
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
            this.TLis_DataGrid_EstiloCol2.HeaderText = "Nombre";
            this.TLis_DataGrid_EstiloCol2.MappingName = "nombre";
            this.TLis_DataGrid_EstiloCol2.NullText = "";
            this.TLis_DataGrid_EstiloCol2.Width = 200;
            // 
            // TLis_DataGrid_EstiloCol3
            // 
            this.TLis_DataGrid_EstiloCol3.Format = "";
            this.TLis_DataGrid_EstiloCol3.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol3.HeaderText = "Población";
            this.TLis_DataGrid_EstiloCol3.MappingName = "poblacion";
            this.TLis_DataGrid_EstiloCol3.NullText = "";
            this.TLis_DataGrid_EstiloCol3.Width = 120;
            // 
            // TLis_DataGrid_EstiloCol3d
            // 
            this.TLis_DataGrid_EstiloCol3d.Format = "";
            this.TLis_DataGrid_EstiloCol3d.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol3d.HeaderText = "Dirección";
            this.TLis_DataGrid_EstiloCol3d.MappingName = "direccion";
            this.TLis_DataGrid_EstiloCol3d.NullText = "";
            this.TLis_DataGrid_EstiloCol3d.Width = 200;
            // 
            // TLis_DataGrid_EstiloCol4
            // 
            this.TLis_DataGrid_EstiloCol4.AllowNull = false;
            this.TLis_DataGrid_EstiloCol4.HeaderText = "Central";
            this.TLis_DataGrid_EstiloCol4.MappingName = "esCentral";
            this.TLis_DataGrid_EstiloCol4.NullText = "";
            this.TLis_DataGrid_EstiloCol4.NullValue = null;
            this.TLis_DataGrid_EstiloCol4.Width = 75;
            // 
            // cam_direccion
            // 
            this.cam_direccion.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_direccion.Location = new System.Drawing.Point(131, 39);
            this.cam_direccion.Name = "cam_direccion";
            this.cam_direccion.NombreCampo = "direccion";
            this.cam_direccion.Size = new System.Drawing.Size(535, 22);
            this.cam_direccion.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(19, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 22);
            this.label3.TabIndex = 9;
            this.label3.Text = "Dirección:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_poblacion
            // 
            this.cam_poblacion.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_poblacion.Location = new System.Drawing.Point(131, 66);
            this.cam_poblacion.Name = "cam_poblacion";
            this.cam_poblacion.NombreCampo = "poblacion";
            this.cam_poblacion.Size = new System.Drawing.Size(535, 22);
            this.cam_poblacion.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(19, 66);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 22);
            this.label4.TabIndex = 11;
            this.label4.Text = "Población:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_cp
            // 
            this.cam_cp.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_cp.Location = new System.Drawing.Point(131, 93);
            this.cam_cp.Name = "cam_cp";
            this.cam_cp.NombreCampo = "cp";
            this.cam_cp.Size = new System.Drawing.Size(70, 22);
            this.cam_cp.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(19, 93);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 22);
            this.label5.TabIndex = 13;
            this.label5.Text = "CP:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_provincia
            // 
            this.cam_provincia.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_provincia.Location = new System.Drawing.Point(336, 93);
            this.cam_provincia.Name = "cam_provincia";
            this.cam_provincia.NombreCampo = "provincia";
            this.cam_provincia.Size = new System.Drawing.Size(330, 22);
            this.cam_provincia.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(224, 93);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 22);
            this.label6.TabIndex = 15;
            this.label6.Text = "Provincia:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_esCentral
            // 
            this.cam_esCentral.BackColor = System.Drawing.SystemColors.Window;
            this.cam_esCentral.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cam_esCentral.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cam_esCentral.Location = new System.Drawing.Point(220, 15);
            this.cam_esCentral.Name = "cam_esCentral";
            this.cam_esCentral.NombreCampo = "esCentral";
            this.cam_esCentral.Size = new System.Drawing.Size(140, 20);
            this.cam_esCentral.TabIndex = 0;
            this.cam_esCentral.Text = "Es la central";
            this.cam_esCentral.UseVisualStyleBackColor = false;
            // 
            // cam_director
            // 
            this.cam_director.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_director.Location = new System.Drawing.Point(131, 132);
            this.cam_director.Name = "cam_director";
            this.cam_director.NombreCampo = "director";
            this.cam_director.Size = new System.Drawing.Size(352, 22);
            this.cam_director.TabIndex = 5;
            // 
            // cam_enConceptoDe
            // 
            this.cam_enConceptoDe.AccessibleDescription = "1";
            this.cam_enConceptoDe.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_enConceptoDe.Location = new System.Drawing.Point(131, 160);
            this.cam_enConceptoDe.Name = "cam_enConceptoDe";
            this.cam_enConceptoDe.NombreCampo = "enConceptoDe";
            this.cam_enConceptoDe.Size = new System.Drawing.Size(172, 22);
            this.cam_enConceptoDe.TabIndex = 6;
            // 
            // label12
            // 
            this.label12.AccessibleDescription = "1";
            this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label12.Location = new System.Drawing.Point(9, 132);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(120, 22);
            this.label12.TabIndex = 19;
            this.label12.Text = "Director:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.AccessibleDescription = "1";
            this.label13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label13.Location = new System.Drawing.Point(9, 160);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(120, 22);
            this.label13.TabIndex = 20;
            this.label13.Text = "En concepto de:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.AccessibleDescription = "1";
            this.label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label14.Location = new System.Drawing.Point(315, 160);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(187, 22);
            this.label14.TabIndex = 21;
            this.label14.Text = "Nombre de la autoescuela:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_nombreAutoescuela
            // 
            this.cam_nombreAutoescuela.AccessibleDescription = "1";
            this.cam_nombreAutoescuela.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_nombreAutoescuela.Location = new System.Drawing.Point(504, 160);
            this.cam_nombreAutoescuela.Name = "cam_nombreAutoescuela";
            this.cam_nombreAutoescuela.NombreCampo = "nombreAutoescuela";
            this.cam_nombreAutoescuela.Size = new System.Drawing.Size(188, 22);
            this.cam_nombreAutoescuela.TabIndex = 22;
            // 
            // cam_nif
            // 
            this.cam_nif.AccessibleDescription = "1";
            this.cam_nif.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_nif.Location = new System.Drawing.Point(552, 132);
            this.cam_nif.Name = "cam_nif";
            this.cam_nif.NombreCampo = "nif";
            this.cam_nif.Size = new System.Drawing.Size(140, 22);
            this.cam_nif.TabIndex = 23;
            // 
            // label17
            // 
            this.label17.AccessibleDescription = "1";
            this.label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label17.Location = new System.Drawing.Point(501, 132);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(49, 22);
            this.label17.TabIndex = 24;
            this.label17.Text = "NIF:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrGesSecciones
            // 
            this.ClientSize = new System.Drawing.Size(772, 366);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Name = "FrGesSecciones";
            this.NombreFichero = "GesSecciones";
            this.Text = "Secciones (facturación)";
            this.tabsMant.ResumeLayout(false);
            this.tabFicha.ResumeLayout(false);
            this.TFic_GrCen.ResumeLayout(false);
            this.TFic_GrCen.PerformLayout();
            this.TFic_GrInf.ResumeLayout(false);
            this.TFic_GrSup.ResumeLayout(false);
            this.TFic_GrSup.PerformLayout();
            this.TFic_GrCodigos.ResumeLayout(false);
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

        /// <summary>
        /// Each cam_ field's NombreCampo matches a column that a grid column style also maps, such
        /// as nombre, poblacion or esCentral.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle TLis_DataGrid_Estilo;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol1;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol2;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox cod_codigo;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_nombre;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_direccion;
        private System.Windows.Forms.Label label3;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_poblacion;
        private System.Windows.Forms.Label label4;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_cp;
        private System.Windows.Forms.Label label5;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_provincia;
        private System.Windows.Forms.Label label6;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexCheckBox cam_esCentral;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol3;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridBoolColumn TLis_DataGrid_EstiloCol4;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_director;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_enConceptoDe;
        private System.Windows.Forms.Label label14;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_nombreAutoescuela;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_nif;
        private System.Windows.Forms.Label label17;
        /// <summary>
        /// Declared last, but it is added to the grid styles between Col3 and Col4, so Dirección
        /// shows as the fourth column, after Población.
        /// </summary>
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol3d;
    }
}
#pragma warning restore 1591
