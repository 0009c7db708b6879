/*
 * Defines a record form for the permits a student holds. It is built on the Mantenimiento template
 * and bound to Alumnos_CarnetsTiene. Section, enrolment number and line controls sit in the codes
 * group, while permit type and expiry date sit in the central group. Read-only boxes take their
 * SQL from Calculado_Formula and name their inputs in Calculado_DependeDe, which lets them show
 * the section name, student name and permit description. The list grid shows section, enrolment
 * number, line and permit, in that order.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Zennerex.ObveMex;
using Zennerex.SelreRix;
using Zennerex.CytaTia.CtrlBasicos;
using Zennerex.CytaTia.CtrlHeredado;
using Zennerex.CytaTia.CtrlNavega;
using Zennerex.AutoZennerex.Clases;

namespace Zennerex.AutoZennerex.Formulario.Alumno
{
	/// <summary>
	/// Summary description for FrCarnetsTiene.
	/// </summary>
	public class FrCarnetsTiene : Zennerex.AutoZennerex.Plantillas.Mantenimiento
	{
		private System.Windows.Forms.Label label2;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle TLis_DataGrid_Estilo;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol1;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol2;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol3;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol4;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// Permit-type picker filled from TiposCarnets ordered by codigo. Its value feeds the
		/// description lookup.
		/// </summary>
		private ZennerexComboBox cam_codigo_TiposCarnets;
		private ZennerexTextBox cal_codigo_TiposCarnets;
		private ZennerexNavegaButton nav_codigo_TiposCarnets;
		private ZennerexTextBox cam_fechaCaduca;
		private ZennerexTextBox cod_linea;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Enrolment number, typed as a number with a minimum of 1. Navigating passes both section
		/// and this number to the student form.
		/// </summary>
		private ZennerexTextBox cod_numMatricula;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label7;
		private ZennerexComboBox cod_seccion;
		private ZennerexTextBox cal_seccionNombre;
		/// <summary>
		/// Shows apellido1, apellido2 and nombre of the Alumnos row matching both seccion and
		/// numMatricula.
		/// </summary>
		private ZennerexTextBox cal_AlumnoNombre;
		private ZennerexNavegaButton nav_Alumno;
		private ZennerexNavegaButton nav_Seccion;
		private System.ComponentModel.IContainer components = null;

        #region Constructor ///////////////////////////////////////////////////////////////////////////
        public FrCarnetsTiene()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            inicializaFormulario();
        }
        #endregion Constructor

        #region Destructor ////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on a managed dispose, but the base class is
            // always called.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion Destructor

		#region Código generado por el Diseñador de Windows Forms /////////////////////////////////////
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrCarnetsTiene));
            this.label2 = new System.Windows.Forms.Label();
            this.cam_fechaCaduca = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.TLis_DataGrid_Estilo = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
            this.TLis_DataGrid_EstiloCol2 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstiloCol3 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstiloCol1 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstiloCol4 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.label3 = new System.Windows.Forms.Label();
            this.cal_codigo_TiposCarnets = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.nav_codigo_TiposCarnets = new Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton();
            this.cam_codigo_TiposCarnets = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
            this.cod_linea = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cod_numMatricula = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cod_seccion = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
            this.nav_Alumno = new Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton();
            this.nav_Seccion = new Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton();
            this.cal_seccionNombre = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.cal_AlumnoNombre = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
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
            this.tabsMant.Size = new System.Drawing.Size(742, 361);
            // 
            // tabFicha
            // 
            this.tabFicha.Size = new System.Drawing.Size(734, 331);
            // 
            // TFic_GrCen
            // 
            this.TFic_GrCen.Controls.Add(this.label3);
            this.TFic_GrCen.Controls.Add(this.cal_codigo_TiposCarnets);
            this.TFic_GrCen.Controls.Add(this.cam_fechaCaduca);
            this.TFic_GrCen.Controls.Add(this.nav_codigo_TiposCarnets);
            this.TFic_GrCen.Controls.Add(this.cam_codigo_TiposCarnets);
            this.TFic_GrCen.Controls.Add(this.label2);
            this.TFic_GrCen.Location = new System.Drawing.Point(20, 100);
            this.TFic_GrCen.Size = new System.Drawing.Size(690, 172);
            // 
            // TFic_GrDer
            // 
            this.TFic_GrDer.Location = new System.Drawing.Point(710, 100);
            this.TFic_GrDer.Size = new System.Drawing.Size(20, 172);
            // 
            // TFic_GrIzq
            // 
            this.TFic_GrIzq.Location = new System.Drawing.Point(0, 100);
            this.TFic_GrIzq.Size = new System.Drawing.Size(20, 172);
            // 
            // TFic_GrInf
            // 
            this.TFic_GrInf.Location = new System.Drawing.Point(0, 272);
            this.TFic_GrInf.Size = new System.Drawing.Size(730, 55);
            // 
            // TFic_GrSup
            // 
            this.TFic_GrSup.Controls.Add(this.cal_seccionNombre);
            this.TFic_GrSup.Controls.Add(this.cal_AlumnoNombre);
            this.TFic_GrSup.Size = new System.Drawing.Size(730, 100);
            this.TFic_GrSup.Controls.SetChildIndex(this.TFic_GrCodigos, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.cal_AlumnoNombre, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.cal_seccionNombre, 0);
            // 
            // TFic_GrCodigos
            // 
            this.TFic_GrCodigos.Controls.Add(this.cod_linea);
            this.TFic_GrCodigos.Controls.Add(this.label1);
            this.TFic_GrCodigos.Controls.Add(this.cod_numMatricula);
            this.TFic_GrCodigos.Controls.Add(this.label4);
            this.TFic_GrCodigos.Controls.Add(this.label7);
            this.TFic_GrCodigos.Controls.Add(this.cod_seccion);
            this.TFic_GrCodigos.Controls.Add(this.nav_Alumno);
            this.TFic_GrCodigos.Controls.Add(this.nav_Seccion);
            this.TFic_GrCodigos.Size = new System.Drawing.Size(265, 100);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.TFic_BtNueva, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.nav_Seccion, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.nav_Alumno, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.cod_seccion, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.label7, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.label4, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.cod_numMatricula, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.label1, 0);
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
            this.TFic_BtNueva.Location = new System.Drawing.Point(210, 65);
            this.TFic_BtNueva.Size = new System.Drawing.Size(10, 15);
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
            // frZennerexBordeInf
            // 
            this.frZennerexBordeInf.Location = new System.Drawing.Point(0, 368);
            // 
            // frZennerexBordeIzq
            // 
            this.frZennerexBordeIzq.Size = new System.Drawing.Size(15, 361);
            // 
            // frZennerexBordeDer
            // 
            this.frZennerexBordeDer.Location = new System.Drawing.Point(757, 7);
            this.frZennerexBordeDer.Size = new System.Drawing.Size(15, 361);
            // 
            // frZennerexBordeCen
            // 
            this.frZennerexBordeCen.Location = new System.Drawing.Point(15, 7);
            this.frZennerexBordeCen.Size = new System.Drawing.Size(742, 361);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(132, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(130, 22);
            this.label2.TabIndex = 7;
            this.label2.Text = "Caduca el:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_fechaCaduca
            // 
            this.cam_fechaCaduca.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_fechaCaduca.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA;
            this.cam_fechaCaduca.Location = new System.Drawing.Point(265, 80);
            this.cam_fechaCaduca.Name = "cam_fechaCaduca";
            this.cam_fechaCaduca.NombreCampo = "fechaCaduca";
            this.cam_fechaCaduca.Size = new System.Drawing.Size(90, 22);
            this.cam_fechaCaduca.TabIndex = 1;
            // 
            // TLis_DataGrid_Estilo
            // 
            this.TLis_DataGrid_Estilo.AlternatingBackColor = System.Drawing.Color.White;
            this.TLis_DataGrid_Estilo.BackColor = System.Drawing.Color.White;
            this.TLis_DataGrid_Estilo.DataGrid = this.TLis_DataGrid;
            this.TLis_DataGrid_Estilo.ForeColor = System.Drawing.Color.Black;
            this.TLis_DataGrid_Estilo.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.TLis_DataGrid_EstiloCol2,
            this.TLis_DataGrid_EstiloCol3,
            this.TLis_DataGrid_EstiloCol1,
            this.TLis_DataGrid_EstiloCol4});
            this.TLis_DataGrid_Estilo.GridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(154)))), ((int)(((byte)(217)))));
            this.TLis_DataGrid_Estilo.HeaderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(198)))), ((int)(((byte)(233)))));
            this.TLis_DataGrid_Estilo.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TLis_DataGrid_Estilo.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.TLis_DataGrid_Estilo.LinkColor = System.Drawing.Color.Black;
            this.TLis_DataGrid_Estilo.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(134)))), ((int)(((byte)(203)))));
            this.TLis_DataGrid_Estilo.SelectionForeColor = System.Drawing.Color.White;
            // 
            // TLis_DataGrid_EstiloCol2
            // 
            this.TLis_DataGrid_EstiloCol2.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.TLis_DataGrid_EstiloCol2.Format = "";
            this.TLis_DataGrid_EstiloCol2.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol2.HeaderText = "Seccion.";
            this.TLis_DataGrid_EstiloCol2.MappingName = "seccion";
            this.TLis_DataGrid_EstiloCol2.NullText = "";
            this.TLis_DataGrid_EstiloCol2.Width = 60;
            // 
            // TLis_DataGrid_EstiloCol3
            // 
            this.TLis_DataGrid_EstiloCol3.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.TLis_DataGrid_EstiloCol3.Format = "";
            this.TLis_DataGrid_EstiloCol3.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol3.HeaderText = "Matrícula.";
            this.TLis_DataGrid_EstiloCol3.MappingName = "numMatricula";
            this.TLis_DataGrid_EstiloCol3.NullText = "";
            this.TLis_DataGrid_EstiloCol3.Width = 70;
            // 
            // TLis_DataGrid_EstiloCol1
            // 
            this.TLis_DataGrid_EstiloCol1.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.TLis_DataGrid_EstiloCol1.Format = "";
            this.TLis_DataGrid_EstiloCol1.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol1.HeaderText = "Código.";
            this.TLis_DataGrid_EstiloCol1.MappingName = "linea";
            this.TLis_DataGrid_EstiloCol1.NullText = "";
            this.TLis_DataGrid_EstiloCol1.Width = 60;
            // 
            // TLis_DataGrid_EstiloCol4
            // 
            this.TLis_DataGrid_EstiloCol4.Format = "";
            this.TLis_DataGrid_EstiloCol4.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol4.HeaderText = "Permiso";
            this.TLis_DataGrid_EstiloCol4.MappingName = "codigo_TiposCarnets";
            this.TLis_DataGrid_EstiloCol4.NullText = "";
            this.TLis_DataGrid_EstiloCol4.Width = 65;
            // 
            // label3
            // 
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(42, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 22);
            this.label3.TabIndex = 23;
            this.label3.Text = "Permiso:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cal_codigo_TiposCarnets
            // 
            this.cal_codigo_TiposCarnets.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cal_codigo_TiposCarnets.BackColor = System.Drawing.Color.LemonChiffon;
            this.cal_codigo_TiposCarnets.Calculado_DependeDe = new string[] {
        "This.codigo_TiposCarnets"};
            this.cal_codigo_TiposCarnets.Calculado_Formula = new string[] {
        "SELECT descripcion",
        "FROM TiposCarnets",
        "WHERE codigo= \"<<Valor|This.codigo_TiposCarnets|0>>\"",
        ";"};
            this.cal_codigo_TiposCarnets.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
            this.cal_codigo_TiposCarnets.EsEnabled = false;
            this.cal_codigo_TiposCarnets.Location = new System.Drawing.Point(300, 25);
            this.cal_codigo_TiposCarnets.Name = "cal_codigo_TiposCarnets";
            this.cal_codigo_TiposCarnets.Size = new System.Drawing.Size(351, 22);
            this.cal_codigo_TiposCarnets.TabIndex = 5;
            // 
            // nav_codigo_TiposCarnets
            // 
            this.nav_codigo_TiposCarnets.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.nav_codigo_TiposCarnets.ControlAsociado = this.cam_codigo_TiposCarnets;
            this.nav_codigo_TiposCarnets.Cursor = System.Windows.Forms.Cursors.Help;
            this.nav_codigo_TiposCarnets.ForeColor = System.Drawing.Color.Black;
            this.nav_codigo_TiposCarnets.Image = ((System.Drawing.Image)(resources.GetObject("nav_codigo_TiposCarnets.Image")));
            this.nav_codigo_TiposCarnets.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.nav_codigo_TiposCarnets.Location = new System.Drawing.Point(270, 25);
            this.nav_codigo_TiposCarnets.Name = "nav_codigo_TiposCarnets";
            this.nav_codigo_TiposCarnets.RecalculaDependientesDespuesNavegar = false;
            this.nav_codigo_TiposCarnets.Size = new System.Drawing.Size(25, 22);
            this.nav_codigo_TiposCarnets.TabIndex = 26;
            this.nav_codigo_TiposCarnets.TabStop = false;
            this.nav_codigo_TiposCarnets.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.nav_codigo_TiposCarnets.UseVisualStyleBackColor = false;
            // 
            // cam_codigo_TiposCarnets
            // 
            this.cam_codigo_TiposCarnets.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_codigo_TiposCarnets.DropDownWidth = 250;
            this.cam_codigo_TiposCarnets.FormulaAutoRellena = new string[] {
        "SELECT codigo , descripcion",
        "FROM TiposCarnets",
        "ORDER BY codigo",
        ";"};
            this.cam_codigo_TiposCarnets.ItemHeight = 16;
            this.cam_codigo_TiposCarnets.ListaValoresRellena = null;
            this.cam_codigo_TiposCarnets.Location = new System.Drawing.Point(165, 23);
            this.cam_codigo_TiposCarnets.MaxDropDownItems = 12;
            this.cam_codigo_TiposCarnets.Name = "cam_codigo_TiposCarnets";
            this.cam_codigo_TiposCarnets.NavegaFormula = new string[] {
        "ThisAsociado>Navega.codigo"};
            this.cam_codigo_TiposCarnets.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Genericos.FrTiposCarnets";
            this.cam_codigo_TiposCarnets.NombreCampo = "codigo_TiposCarnets";
            this.cam_codigo_TiposCarnets.Size = new System.Drawing.Size(100, 24);
            this.cam_codigo_TiposCarnets.TabIndex = 0;
            this.cam_codigo_TiposCarnets.TabIndexPrincipal = true;
            // 
            // cod_linea
            // 
            this.cod_linea.BackColor = System.Drawing.Color.LemonChiffon;
            this.cod_linea.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cod_linea.Location = new System.Drawing.Point(120, 65);
            this.cod_linea.Name = "cod_linea";
            this.cod_linea.NombreCampo = "linea";
            this.cod_linea.Size = new System.Drawing.Size(80, 26);
            this.cod_linea.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(5, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 26);
            this.label1.TabIndex = 54;
            this.label1.Text = "Código:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cod_numMatricula
            // 
            this.cod_numMatricula.BackColor = System.Drawing.Color.LemonChiffon;
            this.cod_numMatricula.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO;
            this.cod_numMatricula.Location = new System.Drawing.Point(120, 35);
            this.cod_numMatricula.Name = "cod_numMatricula";
            this.cod_numMatricula.NavegaFormula = new string[] {
        "This.seccion>Navega.seccion",
        "ThisAsociado>Navega.numMatricula"};
            this.cod_numMatricula.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Alumno.FrFicha";
            this.cod_numMatricula.NombreCampo = "numMatricula";
            this.cod_numMatricula.Size = new System.Drawing.Size(80, 26);
            this.cod_numMatricula.TabIndex = 1;
            this.cod_numMatricula.Validar_ValorMinimo = "1";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(5, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(115, 26);
            this.label4.TabIndex = 55;
            this.label4.Text = "Sección:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(5, 35);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(115, 26);
            this.label7.TabIndex = 56;
            this.label7.Text = "Nº matrícula:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cod_seccion
            // 
            this.cod_seccion.BackColor = System.Drawing.Color.LemonChiffon;
            this.cod_seccion.DropDownWidth = 250;
            this.cod_seccion.FormulaAutoRellena = new string[] {
        "SELECT codigo, nombre",
        "FROM Secciones",
        "ORDER BY codigo",
        ";"};
            this.cod_seccion.ListaValoresRellena = null;
            this.cod_seccion.Location = new System.Drawing.Point(120, 3);
            this.cod_seccion.MaxDropDownItems = 12;
            this.cod_seccion.Name = "cod_seccion";
            this.cod_seccion.NavegaFormula = new string[] {
        "ThisAsociado>Navega.codigo"};
            this.cod_seccion.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Genericos.FrSecciones";
            this.cod_seccion.NombreCampo = "seccion";
            this.cod_seccion.Size = new System.Drawing.Size(100, 28);
            this.cod_seccion.TabIndex = 0;
            this.cod_seccion.TabIndexPrincipal = true;
            // 
            // nav_Alumno
            // 
            this.nav_Alumno.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.nav_Alumno.ControlAsociado = this.cod_numMatricula;
            this.nav_Alumno.Cursor = System.Windows.Forms.Cursors.Help;
            this.nav_Alumno.ForeColor = System.Drawing.Color.Black;
            this.nav_Alumno.Image = ((System.Drawing.Image)(resources.GetObject("nav_Alumno.Image")));
            this.nav_Alumno.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.nav_Alumno.Location = new System.Drawing.Point(225, 35);
            this.nav_Alumno.Name = "nav_Alumno";
            this.nav_Alumno.PuedeModificarFichaNavegada = false;
            this.nav_Alumno.Size = new System.Drawing.Size(27, 28);
            this.nav_Alumno.TabIndex = 58;
            this.nav_Alumno.TabStop = false;
            this.nav_Alumno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.nav_Alumno.UseVisualStyleBackColor = false;
            // 
            // nav_Seccion
            // 
            this.nav_Seccion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.nav_Seccion.ControlAsociado = this.cod_seccion;
            this.nav_Seccion.Cursor = System.Windows.Forms.Cursors.Help;
            this.nav_Seccion.ForeColor = System.Drawing.Color.Black;
            this.nav_Seccion.Image = ((System.Drawing.Image)(resources.GetObject("nav_Seccion.Image")));
            this.nav_Seccion.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.nav_Seccion.Location = new System.Drawing.Point(225, 5);
            this.nav_Seccion.Name = "nav_Seccion";
            this.nav_Seccion.PuedeModificarFichaNavegada = false;
            this.nav_Seccion.Size = new System.Drawing.Size(27, 28);
            this.nav_Seccion.TabIndex = 57;
            this.nav_Seccion.TabStop = false;
            this.nav_Seccion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.nav_Seccion.UseVisualStyleBackColor = false;
            // 
            // cal_seccionNombre
            // 
            this.cal_seccionNombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cal_seccionNombre.BackColor = System.Drawing.Color.LemonChiffon;
            this.cal_seccionNombre.Calculado_DependeDe = new string[] {
        "This.seccion"};
            this.cal_seccionNombre.Calculado_Formula = new string[] {
        "SELECT nombre",
        "FROM Secciones",
        "WHERE codigo= <<Valor|This.seccion|0>>",
        ";"};
            this.cal_seccionNombre.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
            this.cal_seccionNombre.Enabled = false;
            this.cal_seccionNombre.EsEnabled = false;
            this.cal_seccionNombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cal_seccionNombre.Location = new System.Drawing.Point(270, 5);
            this.cal_seccionNombre.Name = "cal_seccionNombre";
            this.cal_seccionNombre.Size = new System.Drawing.Size(451, 26);
            this.cal_seccionNombre.TabIndex = 4;
            // 
            // cal_AlumnoNombre
            // 
            this.cal_AlumnoNombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cal_AlumnoNombre.BackColor = System.Drawing.Color.LemonChiffon;
            this.cal_AlumnoNombre.Calculado_DependeDe = new string[] {
        "This.seccion",
        "This.numMatricula"};
            this.cal_AlumnoNombre.Calculado_Formula = new string[] {
        "SELECT {{Func.CONCAT.Ini}}Alumnos.apellido1 {{Func.CONCAT.Sep}} \" \" {{Func.CONCAT.S" +
            "ep}} Alumnos.apellido2 {{Func.CONCAT.Sep}} \", \" {{Func.CONCAT.Sep}} Alumnos.nombre" +
            " {{Func.CONCAT.Fin}}",
        "FROM Alumnos",
        "WHERE seccion           = <<Valor|This.seccion|0>>",
        "  AND    numMatricula  = <<Valor|This.numMatricula|0>>",
        ";"};
            this.cal_AlumnoNombre.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
            this.cal_AlumnoNombre.Enabled = false;
            this.cal_AlumnoNombre.EsEnabled = false;
            this.cal_AlumnoNombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cal_AlumnoNombre.Location = new System.Drawing.Point(270, 35);
            this.cal_AlumnoNombre.Name = "cal_AlumnoNombre";
            this.cal_AlumnoNombre.Size = new System.Drawing.Size(451, 26);
            this.cal_AlumnoNombre.TabIndex = 5;
            // 
            // FrCarnetsTiene
            // 
            this.ClientSize = new System.Drawing.Size(772, 390);
            this.Name = "FrCarnetsTiene";
            this.NombreFichero = "Alumnos_CarnetsTiene";
            this.Text = "Permisos que tiene un alumno.";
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
		#endregion Código generado por el Diseñador de Windows Forms

        #region Métodos
        private void inicializaFormulario()
        {
        }
        #endregion Métodos
    }
}
