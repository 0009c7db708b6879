using Zennerex.SelreRix.ClasesBase;
using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia.CtrlFromulario;
using Zennerex.CytaTia.Interfaces;
using Zennerex.AutoZennerex.Clases;
using Zennerex.AutoZennerex.Plantillas;
using System;
using System.Windows.Forms;
using CtrlBasicos = Zennerex.CytaTia.CtrlBasicos;
using CtrlNavega = Zennerex.CytaTia.CtrlNavega;
using CtrlHeredado = Zennerex.CytaTia.CtrlHeredado;

namespace Zennerex.AutoZennerex.Formulario.Alumno
{
    /// <summary>
    /// Mantenimiento form that the designer sets to run as a dialog; it wires three Validated
    /// handlers (Pagado, Entregado, concept 1) and the GrabaAntes handler.
    /// </summary>
    public class DiaCobros : Mantenimiento
    {
        private System.Windows.Forms.Label label2;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle TLis_DataGrid_Estilo;
        private Label label5;
        private Label label6;
        /// <summary>
        /// Filled by a designer formula that reads the section name from Secciones for the value of
        /// cod_seccion.
        /// </summary>
        private CtrlBasicos.ZennerexTextBox cal_seccionNombre;
        /// <summary>
        /// Public, like cod_seccion, cam_fechaHora and cam_caja_Codigo, so code outside the form
        /// can reach it; creaCobro copies these four values into every record it creates.
        /// </summary>
        public CtrlBasicos.ZennerexTextBox cod_numMatricula;
        private Label label7;
        public CtrlBasicos.ZennerexTextBox cam_fechaHora;
        private Label label8;
        private CtrlBasicos.ZennerexTextBox cam_observaciones;
        private Label label4;
        private Label label3;
        private CtrlBasicos.ZennerexTextBox cam_Pagado;
        private CtrlBasicos.ZennerexTextBox cam_Entregado;
        private Label label1;
        private Label label10;
        private CtrlBasicos.ZennerexTextBox cam_ImporteCobrado1;
        private CtrlBasicos.ZennerexTextBox cal_ConceptosCobros1_Nombre;
        private CtrlBasicos.ZennerexComboBox cam_ConceptosCobros1;
        private CtrlBasicos.ZennerexTextBox cam_PorcentajeIva1;
        private CtrlNavega.ZennerexNavegaButton nav_ConceptoCobros1;
        private CtrlHeredado.miGroupBox groupBox1;
        private Label label9;
        private CtrlBasicos.ZennerexTextBox cam_PorcentajeIva2;
        private CtrlBasicos.ZennerexTextBox cam_ImporteCobrado2;
        private CtrlBasicos.ZennerexTextBox cal_ConceptosCobros2_Nombre;
        private CtrlNavega.ZennerexNavegaButton nav_ConceptoCobros2;
        private CtrlBasicos.ZennerexComboBox cam_ConceptosCobros2;
        private Label label11;
        /// <summary>
        /// Change to give back, recomputed by calculaDevolver whenever Pagado or Entregado is
        /// validated.
        /// </summary>
        private CtrlBasicos.ZennerexTextBox cal_Devolver;
        public CtrlBasicos.ZennerexTextBox cod_seccion;
        /// <summary>
        /// Filled from Alumnos by section and enrolment number as the two surnames followed by the
        /// name.
        /// </summary>
        private CtrlBasicos.ZennerexTextBox cal_AlumnoNombre;
        private Label label12;
        private CtrlBasicos.ZennerexTextBox cal_obsCobro;
        public CtrlBasicos.ZennerexComboBox cam_caja_Codigo;
        private Label label18;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public DiaCobros()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            inicializaFormulario();
        }

        #region Destructores y limpiezas

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose; the base class then
            // releases its own resources.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiaCobros));
            this.label2 = new System.Windows.Forms.Label();
            this.cam_ImporteCobrado1 = new CtrlBasicos.ZennerexTextBox();
            this.TLis_DataGrid_Estilo = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cod_numMatricula = new CtrlBasicos.ZennerexTextBox();
            this.cal_seccionNombre = new CtrlBasicos.ZennerexTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cam_fechaHora = new CtrlBasicos.ZennerexTextBox();
            this.cal_ConceptosCobros1_Nombre = new CtrlBasicos.ZennerexTextBox();
            this.nav_ConceptoCobros1 = new CtrlNavega.ZennerexNavegaButton();
            this.cam_ConceptosCobros1 = new CtrlBasicos.ZennerexComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cam_observaciones = new CtrlBasicos.ZennerexTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cam_Pagado = new CtrlBasicos.ZennerexTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cam_PorcentajeIva1 = new CtrlBasicos.ZennerexTextBox();
            this.cam_Entregado = new CtrlBasicos.ZennerexTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cal_Devolver = new CtrlBasicos.ZennerexTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox1 = new CtrlHeredado.miGroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cam_PorcentajeIva2 = new CtrlBasicos.ZennerexTextBox();
            this.cam_ImporteCobrado2 = new CtrlBasicos.ZennerexTextBox();
            this.cal_ConceptosCobros2_Nombre = new CtrlBasicos.ZennerexTextBox();
            this.nav_ConceptoCobros2 = new CtrlNavega.ZennerexNavegaButton();
            this.cam_ConceptosCobros2 = new CtrlBasicos.ZennerexComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cod_seccion = new CtrlBasicos.ZennerexTextBox();
            this.cal_AlumnoNombre = new CtrlBasicos.ZennerexTextBox();
            this.cal_obsCobro = new CtrlBasicos.ZennerexTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cam_caja_Codigo = new CtrlBasicos.ZennerexComboBox();
            this.label18 = new System.Windows.Forms.Label();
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
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabsMant
            // 
            this.tabsMant.Size = new System.Drawing.Size(732, 482);
            // 
            // tabFicha
            // 
            this.tabFicha.Size = new System.Drawing.Size(724, 452);
            // 
            // TFic_GrCen
            // 
            this.TFic_GrCen.Controls.Add(this.cam_caja_Codigo);
            this.TFic_GrCen.Controls.Add(this.groupBox1);
            this.TFic_GrCen.Controls.Add(this.cal_Devolver);
            this.TFic_GrCen.Controls.Add(this.label18);
            this.TFic_GrCen.Controls.Add(this.cam_Entregado);
            this.TFic_GrCen.Controls.Add(this.cam_Pagado);
            this.TFic_GrCen.Controls.Add(this.cam_observaciones);
            this.TFic_GrCen.Controls.Add(this.label10);
            this.TFic_GrCen.Controls.Add(this.label1);
            this.TFic_GrCen.Controls.Add(this.label3);
            this.TFic_GrCen.Controls.Add(this.label4);
            this.TFic_GrCen.Controls.Add(this.label7);
            this.TFic_GrCen.Controls.Add(this.cam_fechaHora);
            this.TFic_GrCen.Location = new System.Drawing.Point(20, 130);
            this.TFic_GrCen.Size = new System.Drawing.Size(680, 263);
            this.TFic_GrCen.TabIndex = 1;
            // 
            // TFic_GrDer
            // 
            this.TFic_GrDer.Location = new System.Drawing.Point(700, 130);
            this.TFic_GrDer.Size = new System.Drawing.Size(20, 263);
            // 
            // TFic_GrIzq
            // 
            this.TFic_GrIzq.Location = new System.Drawing.Point(0, 130);
            this.TFic_GrIzq.Size = new System.Drawing.Size(20, 263);
            // 
            // TFic_GrInf
            // 
            this.TFic_GrInf.Location = new System.Drawing.Point(0, 393);
            this.TFic_GrInf.Size = new System.Drawing.Size(720, 55);
            // 
            // TFic_GrSup
            // 
            this.TFic_GrSup.Controls.Add(this.label12);
            this.TFic_GrSup.Controls.Add(this.cal_obsCobro);
            this.TFic_GrSup.Controls.Add(this.cal_AlumnoNombre);
            this.TFic_GrSup.Controls.Add(this.cod_seccion);
            this.TFic_GrSup.Controls.Add(this.cal_seccionNombre);
            this.TFic_GrSup.Controls.Add(this.label5);
            this.TFic_GrSup.Controls.Add(this.label6);
            this.TFic_GrSup.Controls.Add(this.cod_numMatricula);
            this.TFic_GrSup.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.TFic_GrSup.Size = new System.Drawing.Size(720, 130);
            this.TFic_GrSup.Controls.SetChildIndex(this.cod_numMatricula, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.label6, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.label5, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.cal_seccionNombre, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.TFic_GrCodigos, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.cod_seccion, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.cal_AlumnoNombre, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.cal_obsCobro, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.label12, 0);
            // 
            // TFic_GrCodigos
            // 
            this.TFic_GrCodigos.BackColor = System.Drawing.Color.White;
            this.TFic_GrCodigos.Enabled = false;
            this.TFic_GrCodigos.Size = new System.Drawing.Size(10, 130);
            this.TFic_GrCodigos.Visible = false;
            // 
            // TFic_GrInfDer
            // 
            this.TFic_GrInfDer.Location = new System.Drawing.Point(401, 0);
            // 
            // TFic_GrInfCen
            // 
            this.TFic_GrInfCen.Size = new System.Drawing.Size(216, 51);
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
            this.TFic_BtNueva.Location = new System.Drawing.Point(5, 20);
            this.TFic_BtNueva.Size = new System.Drawing.Size(20, 20);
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
            this.frZennerexBordeSup.Size = new System.Drawing.Size(752, 14);
            // 
            // frZennerexBordeInf
            // 
            this.frZennerexBordeInf.Location = new System.Drawing.Point(0, 496);
            this.frZennerexBordeInf.Size = new System.Drawing.Size(752, 25);
            // 
            // frZennerexBordeIzq
            // 
            this.frZennerexBordeIzq.Location = new System.Drawing.Point(0, 14);
            this.frZennerexBordeIzq.Size = new System.Drawing.Size(10, 482);
            // 
            // frZennerexBordeDer
            // 
            this.frZennerexBordeDer.Location = new System.Drawing.Point(742, 14);
            this.frZennerexBordeDer.Size = new System.Drawing.Size(10, 482);
            // 
            // frZennerexBordeCen
            // 
            this.frZennerexBordeCen.Location = new System.Drawing.Point(10, 14);
            this.frZennerexBordeCen.Size = new System.Drawing.Size(732, 482);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(24, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 22);
            this.label2.TabIndex = 7;
            this.label2.Text = "IVA:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_ImporteCobrado1
            // 
            this.cam_ImporteCobrado1.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_ImporteCobrado1.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.MANUAL;
            this.cam_ImporteCobrado1.EsEnabled = false;
            this.cam_ImporteCobrado1.FormatoCampo_Decimales = ((short)(2));
            this.cam_ImporteCobrado1.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_DECIMAL;
            this.cam_ImporteCobrado1.Location = new System.Drawing.Point(129, 21);
            this.cam_ImporteCobrado1.Name = "cam_ImporteCobrado1";
            this.cam_ImporteCobrado1.Size = new System.Drawing.Size(120, 22);
            this.cam_ImporteCobrado1.TabIndex = 1;
            this.cam_ImporteCobrado1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TLis_DataGrid_Estilo
            // 
            this.TLis_DataGrid_Estilo.AlternatingBackColor = System.Drawing.Color.White;
            this.TLis_DataGrid_Estilo.BackColor = System.Drawing.Color.White;
            this.TLis_DataGrid_Estilo.DataGrid = this.TLis_DataGrid;
            this.TLis_DataGrid_Estilo.ForeColor = System.Drawing.Color.Black;
            this.TLis_DataGrid_Estilo.GridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(154)))), ((int)(((byte)(217)))));
            this.TLis_DataGrid_Estilo.HeaderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(198)))), ((int)(((byte)(233)))));
            this.TLis_DataGrid_Estilo.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TLis_DataGrid_Estilo.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.TLis_DataGrid_Estilo.LinkColor = System.Drawing.Color.Black;
            this.TLis_DataGrid_Estilo.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(134)))), ((int)(((byte)(203)))));
            this.TLis_DataGrid_Estilo.SelectionForeColor = System.Drawing.Color.White;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(27, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(126, 26);
            this.label5.TabIndex = 41;
            this.label5.Text = "Nº matrícula:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(27, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(126, 26);
            this.label6.TabIndex = 38;
            this.label6.Text = "Sección:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cod_numMatricula
            // 
            this.cod_numMatricula.BackColor = System.Drawing.Color.LemonChiffon;
            this.cod_numMatricula.EsEnabled = false;
            this.cod_numMatricula.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO;
            this.cod_numMatricula.Location = new System.Drawing.Point(156, 36);
            this.cod_numMatricula.Name = "cod_numMatricula";
            this.cod_numMatricula.Size = new System.Drawing.Size(80, 26);
            this.cod_numMatricula.TabIndex = 2;
            // 
            // cal_seccionNombre
            // 
            this.cal_seccionNombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cal_seccionNombre.BackColor = System.Drawing.Color.LemonChiffon;
            this.cal_seccionNombre.Calculado_DependeDe = new string[] {
        "Control.cod_seccion"};
            this.cal_seccionNombre.Calculado_Formula = new string[] {
        "SELECT nombre",
        "FROM Secciones",
        "WHERE codigo= <<Valor|Control.cod_seccion|0>>",
        ";"};
            this.cal_seccionNombre.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
            this.cal_seccionNombre.EsBuscable = false;
            this.cal_seccionNombre.EsEnabled = false;
            this.cal_seccionNombre.Location = new System.Drawing.Point(237, 6);
            this.cal_seccionNombre.Name = "cal_seccionNombre";
            this.cal_seccionNombre.NombreTabla = "Secciones";
            this.cal_seccionNombre.Size = new System.Drawing.Size(462, 26);
            this.cal_seccionNombre.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(15, 7);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(88, 22);
            this.label7.TabIndex = 45;
            this.label7.Text = "Fecha/hora:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_fechaHora
            // 
            this.cam_fechaHora.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_fechaHora.EsEnabled = false;
            this.cam_fechaHora.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA_HORA;
            this.cam_fechaHora.Location = new System.Drawing.Point(105, 7);
            this.cam_fechaHora.Name = "cam_fechaHora";
            this.cam_fechaHora.Size = new System.Drawing.Size(132, 22);
            this.cam_fechaHora.TabIndex = 0;
            // 
            // cal_ConceptosCobros1_Nombre
            // 
            this.cal_ConceptosCobros1_Nombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cal_ConceptosCobros1_Nombre.BackColor = System.Drawing.Color.LemonChiffon;
            this.cal_ConceptosCobros1_Nombre.Calculado_DependeDe = new string[] {
        "Control.cam_ConceptosCobros1"};
            this.cal_ConceptosCobros1_Nombre.Calculado_Formula = new string[] {
        "SELECT descripcion",
        "FROM ConceptosCobros",
        "WHERE codigo= \"<<Valor|Control.cam_ConceptosCobros1|0>>\"",
        ";"};
            this.cal_ConceptosCobros1_Nombre.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
            this.cal_ConceptosCobros1_Nombre.EsBuscable = false;
            this.cal_ConceptosCobros1_Nombre.EsEnabled = false;
            this.cal_ConceptosCobros1_Nombre.Location = new System.Drawing.Point(348, 45);
            this.cal_ConceptosCobros1_Nombre.Name = "cal_ConceptosCobros1_Nombre";
            this.cal_ConceptosCobros1_Nombre.NombreTabla = "ConceptosCobros";
            this.cal_ConceptosCobros1_Nombre.Size = new System.Drawing.Size(299, 22);
            this.cal_ConceptosCobros1_Nombre.TabIndex = 3;
            // 
            // nav_ConceptoCobros1
            // 
            this.nav_ConceptoCobros1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.nav_ConceptoCobros1.ControlAsociado = this.cam_ConceptosCobros1;
            this.nav_ConceptoCobros1.Cursor = System.Windows.Forms.Cursors.Help;
            this.nav_ConceptoCobros1.EsEnabled = false;
            this.nav_ConceptoCobros1.ForeColor = System.Drawing.Color.Black;
            this.nav_ConceptoCobros1.Image = ((System.Drawing.Image)(resources.GetObject("nav_ConceptoCobros1.Image")));
            this.nav_ConceptoCobros1.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.nav_ConceptoCobros1.Location = new System.Drawing.Point(453, 21);
            this.nav_ConceptoCobros1.Name = "nav_ConceptoCobros1";
            this.nav_ConceptoCobros1.Size = new System.Drawing.Size(25, 22);
            this.nav_ConceptoCobros1.TabIndex = 48;
            this.nav_ConceptoCobros1.TabStop = false;
            this.nav_ConceptoCobros1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.nav_ConceptoCobros1.UseVisualStyleBackColor = false;
            // 
            // cam_ConceptosCobros1
            // 
            this.cam_ConceptosCobros1.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_ConceptosCobros1.DropDownWidth = 250;
            this.cam_ConceptosCobros1.EsEnabled = false;
            this.cam_ConceptosCobros1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cam_ConceptosCobros1.FormulaAutoRellena = new string[] {
        "SELECT codigo, descripcion",
        "FROM ConceptosCobros",
        "ORDER BY codigo",
        ";"};
            this.cam_ConceptosCobros1.ListaValoresRellena = null;
            this.cam_ConceptosCobros1.Location = new System.Drawing.Point(348, 18);
            this.cam_ConceptosCobros1.MaxDropDownItems = 12;
            this.cam_ConceptosCobros1.Name = "cam_ConceptosCobros1";
            this.cam_ConceptosCobros1.NavegaFormula = new string[] {
        "ThisAsociado>Navega.codigo"};
            this.cam_ConceptosCobros1.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Genericos.FrConceptosCobros";
            this.cam_ConceptosCobros1.NombreTabla = "ConceptosCobros";
            this.cam_ConceptosCobros1.Size = new System.Drawing.Size(100, 24);
            this.cam_ConceptosCobros1.TabIndex = 2;
            this.cam_ConceptosCobros1.Validated += new System.EventHandler(this.cam_ConceptosCobros1_Validated);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(258, 21);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 22);
            this.label8.TabIndex = 46;
            this.label8.Text = "Concepto:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_observaciones
            // 
            this.cam_observaciones.AcceptsReturn = true;
            this.cam_observaciones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cam_observaciones.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_observaciones.EsEnabled = false;
            this.cam_observaciones.Location = new System.Drawing.Point(423, 27);
            this.cam_observaciones.Multiline = true;
            this.cam_observaciones.Name = "cam_observaciones";
            this.cam_observaciones.Size = new System.Drawing.Size(243, 87);
            this.cam_observaciones.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(426, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 22);
            this.label4.TabIndex = 51;
            this.label4.Text = "Observaciones:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // cam_Pagado
            // 
            this.cam_Pagado.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_Pagado.FormatoCampo_Decimales = ((short)(2));
            this.cam_Pagado.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_DECIMAL;
            this.cam_Pagado.Location = new System.Drawing.Point(144, 33);
            this.cam_Pagado.Name = "cam_Pagado";
            this.cam_Pagado.Size = new System.Drawing.Size(120, 22);
            this.cam_Pagado.TabIndex = 0;
            this.cam_Pagado.TabIndexPrincipal = true;
            this.cam_Pagado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cam_Pagado.Validated += new System.EventHandler(this.cam_Pagado_Validated);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(39, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(105, 22);
            this.label3.TabIndex = 53;
            this.label3.Text = "Pagado:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_PorcentajeIva1
            // 
            this.cam_PorcentajeIva1.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_PorcentajeIva1.EsEnabled = false;
            this.cam_PorcentajeIva1.FormatoCampo_Decimales = ((short)(0));
            this.cam_PorcentajeIva1.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO;
            this.cam_PorcentajeIva1.Location = new System.Drawing.Point(84, 21);
            this.cam_PorcentajeIva1.Name = "cam_PorcentajeIva1";
            this.cam_PorcentajeIva1.Size = new System.Drawing.Size(40, 22);
            this.cam_PorcentajeIva1.TabIndex = 0;
            this.cam_PorcentajeIva1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cam_Entregado
            // 
            this.cam_Entregado.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_Entregado.FormatoCampo_Decimales = ((short)(2));
            this.cam_Entregado.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_DECIMAL;
            this.cam_Entregado.Location = new System.Drawing.Point(144, 57);
            this.cam_Entregado.Name = "cam_Entregado";
            this.cam_Entregado.Size = new System.Drawing.Size(120, 22);
            this.cam_Entregado.TabIndex = 1;
            this.cam_Entregado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cam_Entregado.Validated += new System.EventHandler(this.cam_Entregado_Validated);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(39, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 22);
            this.label1.TabIndex = 57;
            this.label1.Text = "Entregado:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cal_Devolver
            // 
            this.cal_Devolver.BackColor = System.Drawing.Color.LemonChiffon;
            this.cal_Devolver.EsEnabled = false;
            this.cal_Devolver.FormatoCampo_Decimales = ((short)(2));
            this.cal_Devolver.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_DECIMAL;
            this.cal_Devolver.Location = new System.Drawing.Point(144, 81);
            this.cal_Devolver.Name = "cal_Devolver";
            this.cal_Devolver.Size = new System.Drawing.Size(120, 22);
            this.cal_Devolver.TabIndex = 2;
            this.cal_Devolver.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(39, 81);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(105, 22);
            this.label10.TabIndex = 59;
            this.label10.Text = "Devolver:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.cam_PorcentajeIva2);
            this.groupBox1.Controls.Add(this.cam_ImporteCobrado2);
            this.groupBox1.Controls.Add(this.cal_ConceptosCobros2_Nombre);
            this.groupBox1.Controls.Add(this.nav_ConceptoCobros2);
            this.groupBox1.Controls.Add(this.cam_ConceptosCobros2);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cam_PorcentajeIva1);
            this.groupBox1.Controls.Add(this.cam_ImporteCobrado1);
            this.groupBox1.Controls.Add(this.cal_ConceptosCobros1_Nombre);
            this.groupBox1.Controls.Add(this.nav_ConceptoCobros1);
            this.groupBox1.Controls.Add(this.cam_ConceptosCobros1);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(9, 120);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(659, 132);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Cobros";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(24, 78);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 22);
            this.label9.TabIndex = 53;
            this.label9.Text = "IVA:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_PorcentajeIva2
            // 
            this.cam_PorcentajeIva2.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_PorcentajeIva2.EsEnabled = false;
            this.cam_PorcentajeIva2.FormatoCampo_Decimales = ((short)(0));
            this.cam_PorcentajeIva2.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO;
            this.cam_PorcentajeIva2.Location = new System.Drawing.Point(84, 78);
            this.cam_PorcentajeIva2.Name = "cam_PorcentajeIva2";
            this.cam_PorcentajeIva2.Size = new System.Drawing.Size(40, 22);
            this.cam_PorcentajeIva2.TabIndex = 4;
            this.cam_PorcentajeIva2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cam_ImporteCobrado2
            // 
            this.cam_ImporteCobrado2.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_ImporteCobrado2.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.MANUAL;
            this.cam_ImporteCobrado2.EsEnabled = false;
            this.cam_ImporteCobrado2.FormatoCampo_Decimales = ((short)(2));
            this.cam_ImporteCobrado2.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_DECIMAL;
            this.cam_ImporteCobrado2.Location = new System.Drawing.Point(129, 78);
            this.cam_ImporteCobrado2.Name = "cam_ImporteCobrado2";
            this.cam_ImporteCobrado2.Size = new System.Drawing.Size(120, 22);
            this.cam_ImporteCobrado2.TabIndex = 5;
            this.cam_ImporteCobrado2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cal_ConceptosCobros2_Nombre
            // 
            this.cal_ConceptosCobros2_Nombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cal_ConceptosCobros2_Nombre.BackColor = System.Drawing.Color.LemonChiffon;
            this.cal_ConceptosCobros2_Nombre.Calculado_DependeDe = new string[] {
        "Control.cam_ConceptosCobros2"};
            this.cal_ConceptosCobros2_Nombre.Calculado_Formula = new string[] {
        "SELECT descripcion",
        "FROM ConceptosCobros",
        "WHERE codigo= \"<<Valor|Control.cam_ConceptosCobros2|0>>\"",
        ";"};
            this.cal_ConceptosCobros2_Nombre.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
            this.cal_ConceptosCobros2_Nombre.EsBuscable = false;
            this.cal_ConceptosCobros2_Nombre.EsEnabled = false;
            this.cal_ConceptosCobros2_Nombre.Location = new System.Drawing.Point(348, 102);
            this.cal_ConceptosCobros2_Nombre.Name = "cal_ConceptosCobros2_Nombre";
            this.cal_ConceptosCobros2_Nombre.NombreTabla = "ConceptosCobros";
            this.cal_ConceptosCobros2_Nombre.Size = new System.Drawing.Size(299, 22);
            this.cal_ConceptosCobros2_Nombre.TabIndex = 7;
            // 
            // nav_ConceptoCobros2
            // 
            this.nav_ConceptoCobros2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.nav_ConceptoCobros2.ControlAsociado = this.cam_ConceptosCobros2;
            this.nav_ConceptoCobros2.Cursor = System.Windows.Forms.Cursors.Help;
            this.nav_ConceptoCobros2.EsEnabled = false;
            this.nav_ConceptoCobros2.ForeColor = System.Drawing.Color.Black;
            this.nav_ConceptoCobros2.Image = ((System.Drawing.Image)(resources.GetObject("nav_ConceptoCobros2.Image")));
            this.nav_ConceptoCobros2.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.nav_ConceptoCobros2.Location = new System.Drawing.Point(453, 78);
            this.nav_ConceptoCobros2.Name = "nav_ConceptoCobros2";
            this.nav_ConceptoCobros2.Size = new System.Drawing.Size(25, 22);
            this.nav_ConceptoCobros2.TabIndex = 55;
            this.nav_ConceptoCobros2.TabStop = false;
            this.nav_ConceptoCobros2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.nav_ConceptoCobros2.UseVisualStyleBackColor = false;
            // 
            // cam_ConceptosCobros2
            // 
            this.cam_ConceptosCobros2.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_ConceptosCobros2.DropDownWidth = 250;
            this.cam_ConceptosCobros2.EsEnabled = false;
            this.cam_ConceptosCobros2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cam_ConceptosCobros2.FormulaAutoRellena = new string[] {
        "SELECT codigo, descripcion",
        "FROM ConceptosCobros",
        "ORDER BY codigo",
        ";"};
            this.cam_ConceptosCobros2.ListaValoresRellena = null;
            this.cam_ConceptosCobros2.Location = new System.Drawing.Point(348, 75);
            this.cam_ConceptosCobros2.MaxDropDownItems = 12;
            this.cam_ConceptosCobros2.Name = "cam_ConceptosCobros2";
            this.cam_ConceptosCobros2.NavegaFormula = new string[] {
        "ThisAsociado>Navega.codigo"};
            this.cam_ConceptosCobros2.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Genericos.FrConceptosCobros";
            this.cam_ConceptosCobros2.NombreTabla = "ConceptosCobros";
            this.cam_ConceptosCobros2.Size = new System.Drawing.Size(100, 24);
            this.cam_ConceptosCobros2.TabIndex = 6;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(258, 78);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(90, 22);
            this.label11.TabIndex = 54;
            this.label11.Text = "Concepto:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cod_seccion
            // 
            this.cod_seccion.BackColor = System.Drawing.Color.LemonChiffon;
            this.cod_seccion.EsEnabled = false;
            this.cod_seccion.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO;
            this.cod_seccion.Location = new System.Drawing.Point(156, 6);
            this.cod_seccion.Name = "cod_seccion";
            this.cod_seccion.Size = new System.Drawing.Size(80, 26);
            this.cod_seccion.TabIndex = 0;
            // 
            // cal_AlumnoNombre
            // 
            this.cal_AlumnoNombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cal_AlumnoNombre.BackColor = System.Drawing.Color.LemonChiffon;
            this.cal_AlumnoNombre.Calculado_DependeDe = new string[] {
        "Control.cod_seccion",
        "Control.cod_numMatricula"};
            this.cal_AlumnoNombre.Calculado_Formula = new string[] {
        "SELECT {{Func.CONCAT.Ini}}Alumnos.apellido1 {{Func.CONCAT.Sep}} \" \" {{Func.CONCAT.Sep}} Alum" +
            "nos.apellido2 {{Func.CONCAT.Sep}} \", \" {{Func.CONCAT.Sep}} Alumnos.nombre {{Func.CONCAT.F" +
            "in}}",
        "FROM Alumnos",
        "WHERE seccion           = <<Valor|Control.cod_seccion|0>>",
        "  AND    numMatricula  = <<Valor|Control.cod_numMatricula|0>>",
        ";"};
            this.cal_AlumnoNombre.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
            this.cal_AlumnoNombre.Enabled = false;
            this.cal_AlumnoNombre.EsEnabled = false;
            this.cal_AlumnoNombre.Location = new System.Drawing.Point(237, 36);
            this.cal_AlumnoNombre.Name = "cal_AlumnoNombre";
            this.cal_AlumnoNombre.NombreTabla = "Alumnos";
            this.cal_AlumnoNombre.Size = new System.Drawing.Size(462, 26);
            this.cal_AlumnoNombre.TabIndex = 46;
            // 
            // cal_obsCobro
            // 
            this.cal_obsCobro.AcceptsReturn = true;
            this.cal_obsCobro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cal_obsCobro.BackColor = System.Drawing.Color.LemonChiffon;
            this.cal_obsCobro.Calculado_DependeDe = new string[] {
        "Control.cod_seccion",
        "Control.cod_numMatricula"};
            this.cal_obsCobro.Calculado_Formula = new string[] {
        "SELECT obsCobro",
        "FROM Alumnos",
        "WHERE seccion           = <<Valor|Control.cod_seccion|0>>",
        "  AND    numMatricula  = <<Valor|Control.cod_numMatricula|0>>",
        ";"};
            this.cal_obsCobro.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
            this.cal_obsCobro.Enabled = false;
            this.cal_obsCobro.EsEnabled = false;
            this.cal_obsCobro.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cal_obsCobro.Location = new System.Drawing.Point(186, 66);
            this.cal_obsCobro.Multiline = true;
            this.cal_obsCobro.Name = "cal_obsCobro";
            this.cal_obsCobro.NombreTabla = "Alumnos";
            this.cal_obsCobro.Size = new System.Drawing.Size(512, 60);
            this.cal_obsCobro.TabIndex = 47;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(24, 69);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(159, 21);
            this.label12.TabIndex = 52;
            this.label12.Text = "Observaciones alumno:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cam_caja_Codigo
            // 
            this.cam_caja_Codigo.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_caja_Codigo.DropDownWidth = 200;
            this.cam_caja_Codigo.FormulaAutoRellena = new string[] {
        "SELECT codigo, descripcion",
        "FROM Caja",
        "ORDER BY codigo",
        ";"};
            this.cam_caja_Codigo.ListaValoresRellena = null;
            this.cam_caja_Codigo.Location = new System.Drawing.Point(336, 33);
            this.cam_caja_Codigo.MaxDropDownItems = 12;
            this.cam_caja_Codigo.Name = "cam_caja_Codigo";
            this.cam_caja_Codigo.NombreCampo = "caja_Codigo";
            this.cam_caja_Codigo.NombreTabla = "Caja";
            this.cam_caja_Codigo.Size = new System.Drawing.Size(80, 24);
            this.cam_caja_Codigo.TabIndex = 3;
            // 
            // label18
            // 
            this.label18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label18.Location = new System.Drawing.Point(270, 33);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(66, 24);
            this.label18.TabIndex = 61;
            this.label18.Text = "Caja:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DiaCobros
            // 
            this.ClientSize = new System.Drawing.Size(752, 521);
            this.FlgEsDialogo = true;
            this.Name = "DiaCobros";
            this.Text = "Cobros";
            this.EventoFicha_GrabaAntes += new Zennerex.CytaTia.CtrlFromulario.EventoFicha(this.DiaCobros_EventoFicha_GrabaAntes);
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
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #region Metodos y funciones
        // Inicializaciones:
        // Lo primero que se debe hacer en el formulario es determinar las inicializaciones de todos
        // los objetos y controles del formulario.
        private void inicializaFormulario()
        {
            this.TFic_BtAceptar.Enabled = false;
        }

        /// <summary>
        /// Acts only while a record is being edited. calculaPagosARealizar must run before the
        /// flags below, because it fills both importe fields that they read.
        /// </summary>
        private void cam_Pagado_Validated(object sender, EventArgs e)
        {
            if (this.MiEstado_EsMantenimientoFicha)
            {
                this.calculaDevolver();
                this.calculaPagosARealizar();

                bool cobroActivo1 = (this.cam_ImporteCobrado1.Valor_Decimal != 0);
                bool cobroActivo2 = (this.cam_ImporteCobrado2.Valor_Decimal != 0);

                this.TFic_BtAceptar.Enabled = cobroActivo1;

                this.cam_ConceptosCobros1.EsEnabled = cobroActivo1;
                this.nav_ConceptoCobros1.EsEnabled = cobroActivo1;

                this.cam_ConceptosCobros2.EsEnabled = cobroActivo2;
                this.nav_ConceptoCobros2.EsEnabled = cobroActivo2;

                this.cam_observaciones.EsEnabled = cobroActivo1;
            }
        }

        /// <summary>
        /// Entregado affects only the change due, never the charge lines.
        /// </summary>
        private void cam_Entregado_Validated(object sender, EventArgs e)
        {
            if (this.MiEstado_EsMantenimientoFicha)
            {
                this.calculaDevolver();
            }
        }

        private void cam_ConceptosCobros1_Validated(object sender, EventArgs e)
        {
            if (this.MiEstado_EsMantenimientoFicha)
            {
                if (this.cam_ConceptosCobros1.Modificado)
                {
                    bool cobroActivo2 = (this.cam_ImporteCobrado2.Valor_Decimal != 0);
                    if (cobroActivo2)
                    {
                        if (this.cam_ConceptosCobros2.Valor == "")
                        {
                            this.cam_ConceptosCobros2.Valor = Convert.ToString(this.cam_ConceptosCobros1.Valor);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs before the base form saves. The codigos_Creados list must be added first, because
        /// creaCobro appends to it through the same response object. Each call skips a zero amount,
        /// so zero, one or two records may be created and printed.
        /// </summary>
        private void DiaCobros_EventoFicha_GrabaAntes(Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento MiForm, Zennerex.CytaTia.Clases.RespuestaEvento respuesta)
        {
            ((RespuestaEventoBase)respuesta).Libre.Add("codigos_Creados", new System.Collections.ArrayList(2));

            // Operador de Alumnos_Cobros
            Zennerex.ObveMex.Fichero opeCobros = Zennerex.AutoZennerex.Clases.Comunes.DbConexion_Gestion.DameOpe("Alumnos_Cobros");

            decimal importeBruto = 0;
            long iva = 0;
            string codConcepto = "";

            // Crea el cobro de concepto 1
            importeBruto = this.cam_ImporteCobrado1.Valor_Decimal;
            iva = this.cam_PorcentajeIva1.Valor_Entero;
            codConcepto = this.cam_ConceptosCobros1.Valor;
            creaCobro(opeCobros, importeBruto, iva, codConcepto, respuesta);

            // Crea el cobro de concepto 2
            importeBruto = this.cam_ImporteCobrado2.Valor_Decimal;
            iva = this.cam_PorcentajeIva2.Valor_Entero;
            codConcepto = this.cam_ConceptosCobros2.Valor;
            creaCobro(opeCobros, importeBruto, iva, codConcepto, respuesta);

            // Imprime el recibo
            System.Collections.ArrayList arrCodigos_Creados = (System.Collections.ArrayList)((RespuestaEventoBase)respuesta).Libre["codigos_Creados"];
            // Receives the keys of whichever records were created, possibly none; each key is a
            // string array of seccion, numMatricula and linea.
            Util_Alumno.ImprimeRecibo(arrCodigos_Creados);
        }

        /// <summary>
        /// Builds one Alumnos_Cobros record from the header fields plus the amount, rate and
        /// concept of one charge line.
        /// </summary>
        private void creaCobro(Zennerex.ObveMex.Fichero opeCobros, decimal importeBruto, long iva, string codConcepto, Zennerex.CytaTia.Clases.RespuestaEvento respuesta)
        {
            // A zero amount marks the line as unused, so it gets no record and no key.
            if (importeBruto != 0)
            {
                decimal importeNeto = 0;
                decimal importeIva = 0;
                // Calc_ImporteNeto returns the net amount and writes the VAT part into importeIva
                // through the ref argument.
                importeNeto = Zennerex.SelreRix.Moneda.Calc_ImporteNeto(importeBruto, iva, ref importeIva);

                // Crea línea de cobros
                Zennerex.ObveMex.Ficha fiAlumnos_Cobros = opeCobros.NuevaFicha();
                fiAlumnos_Cobros.ElValor["seccion"].Actual = this.cod_seccion.Valor_Entero;
                fiAlumnos_Cobros.ElValor["numMatricula"].Actual = this.cod_numMatricula.Valor_Entero;
                fiAlumnos_Cobros.ElValor["codigo_ConceptosCobros"].Actual = codConcepto;
                fiAlumnos_Cobros.ElValor["fechaHora"].Actual = this.cam_fechaHora.Valor_FechaHora;
                fiAlumnos_Cobros.ElValor["observaciones"].Actual = this.cam_observaciones.Valor;
                fiAlumnos_Cobros.ElValor["importeBruto"].Actual = importeBruto;
                fiAlumnos_Cobros.ElValor["importeNeto"].Actual = importeNeto;
                fiAlumnos_Cobros.ElValor["porcentajeIva"].Actual = iva;
                fiAlumnos_Cobros.ElValor["importeIva"].Actual = importeIva;
                // Invoice series, invoice number and cash-close counter are left blank or zero for
                // the new record.
                fiAlumnos_Cobros.ElValor["factura_Serie"].Actual = "";
                fiAlumnos_Cobros.ElValor["factura_NumFactura"].Actual = 0;
                fiAlumnos_Cobros.ElValor["caja_Codigo"].Actual = this.cam_caja_Codigo.Valor;
                fiAlumnos_Cobros.ElValor["cajaCierre_Contador"].Actual = 0;

                // RgCreate is given the name of the linea field, whose value is read back after
                // creation to complete the key; a failed create adds nothing to the list.
                if (fiAlumnos_Cobros.RgCreate("linea"))
                {
                    System.Collections.ArrayList arrCodigos_Creados = (System.Collections.ArrayList)((RespuestaEventoBase)respuesta).Libre["codigos_Creados"];
                    string[] claveCreada = { fiAlumnos_Cobros.ElValor["seccion"].Actual_String, fiAlumnos_Cobros.ElValor["numMatricula"].Actual_String, fiAlumnos_Cobros.ElValor["linea"].Actual_String };
                    arrCodigos_Creados.Add(claveCreada);
                }
            }
        }

        /// <summary>
        /// Change is entregado minus pagado, e.g. 50.00 handed over for 45.50 paid gives 4.50. With
        /// nothing handed over it shows 0 rather than minus the paid amount, and a negative result
        /// is left as is.
        /// </summary>
        private void calculaDevolver()
        {
            decimal a_pagado = this.cam_Pagado.Valor_Decimal;
            decimal a_entregado = this.cam_Entregado.Valor_Decimal;
            decimal a_devolver = 0;

            if (a_entregado != 0)
            {
                a_devolver = a_entregado - a_pagado;
            }
            this.cal_Devolver.Valor_Decimal = a_devolver;
        }

        private void calculaPagosARealizar()
        {
            // Extrae las deudas para esta cantidad a pagar
            string numSec = this.cod_seccion.Valor;
            string numMat = this.cod_numMatricula.Valor;
            decimal importePagado = this.cam_Pagado.Valor_Decimal;

            // signo is -1, 0 or 1 following the paid amount; with a zero payment both amounts end
            // up 0 whatever the debt list holds.
            int signo = 0;
            if (importePagado == 0)
            {
                signo = 0;
            }
            else if (importePagado > 0)
            {
                signo = 1;
            }
            else if (importePagado < 0)
            {
                signo = -1;
            }

            // Variables para la aplicación de pagos
            int iva1 = 0;
            decimal impBruto1 = 0;
            int iva2 = 0;
            decimal impBruto2 = 0;

            // Each item is a SortedList whose iva and imp are cast to int and decimal in the
            // second loop, so the added line uses the same types.
            System.Collections.ArrayList arrImportes = Zennerex.AutoZennerex.Formulario.Alumno.Util_Alumno.Lista_ImportesDeuda_ACubrir(numSec, numMat, importePagado);
            int c = arrImportes.Count;
            decimal sumDeuda = 0;
            for (int i = 0; i < c; i++)
            {
                System.Collections.SortedList importeDetalle = (System.Collections.SortedList)arrImportes[i];
                decimal _imp = (decimal)importeDetalle["imp"];

                sumDeuda += _imp;
            }

            // Multiplying by signo gives the size of the payment, so a refund of -50 is compared
            // as 50.
            decimal diferencia = (importePagado * signo) - sumDeuda;
            if (diferencia > 0)
            {
                // Mete una linea más en los datos de pagos para dejarlo todo cuadrado
                System.Collections.SortedList importeDetalle = new System.Collections.SortedList(2);
                int _iva = 16;     // Por ahora siempre iva 16
                // The extra line is stored as a magnitude, like the debt lines. The final multiply
                // by signo below then applies to it as well.
                decimal _imp = diferencia;
                importeDetalle["iva"] = _iva;
                importeDetalle["imp"] = _imp;
                arrImportes.Add(importeDetalle);
            }

            c = arrImportes.Count;
            for (int i = 0; i < c; i++)
            {
                System.Collections.SortedList importeDetalle = (System.Collections.SortedList)arrImportes[i];
                int _iva = (int)importeDetalle["iva"];
                decimal _imp = (decimal)importeDetalle["imp"];

                if (impBruto1 == 0)
                {
                    iva1 = _iva;
                    impBruto1 = _imp;
                }
                else
                {
                    if (iva1 == _iva)
                    {
                        impBruto1 += _imp;
                    }
                    else
                    {
                        iva2 = _iva;
                        impBruto2 += _imp;
                    }
                }
            }

            // Amounts get the payment's sign back here; rates are written as found.
            this.cam_PorcentajeIva1.Valor_Entero = iva1;
            this.cam_ImporteCobrado1.Valor_Decimal = impBruto1 * signo;

            this.cam_PorcentajeIva2.Valor_Entero = iva2;
            this.cam_ImporteCobrado2.Valor_Decimal = impBruto2 * signo;

        }
        #endregion
    }
}
