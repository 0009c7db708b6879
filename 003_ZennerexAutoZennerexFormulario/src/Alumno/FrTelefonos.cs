/*
 * A Windows Forms maintenance screen, built on Mantenimiento, for a student's contact phone
 * records, with NombreFichero set to "Alumnos_Tlfns". The ficha tab takes section, enrollment
 * number and line code, plus contact, type, number and notes. The lista tab grid shows the same
 * columns, matching each control's NombreCampo. Two read-only boxes fill themselves from SQL built
 * on the current section and enrollment values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Zennerex.ObveMex;
using Zennerex.CytaTia;
using Zennerex.CytaTia.CtrlDataGrid;
using Zennerex.CytaTia.CtrlBasicos;
using Zennerex.CytaTia.Interfaces;
using Zennerex.CytaTia.Clases.Enumeradores;

using Zennerex.AutoZennerex.Plantillas;

using Zennerex.SelreRix;


namespace Zennerex.AutoZennerex.Formulario.Alumno 
{
   public class FrTelefonos : Mantenimiento
   {
      /// <summary>
      /// The grid's column order is Col2, Col3, Col1, Col4 to Col7, so seccion, numMatricula and
      /// linea come first.
      /// </summary>
      private ZennerexDataGridTableStyle TLis_DataGrid_Estilo;
      private ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol1;
      private ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol2;
      private System.Windows.Forms.Label label1;
      /// <summary>
      /// Read-only name of the section, selected from Secciones by codigo equal to This.seccion.
      /// </summary>
      private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_seccionNombre;
      private Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton nav_Seccion;
      private Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox cod_seccion;
      private System.Windows.Forms.Label label5;
      private System.Windows.Forms.Label label6;
      /// <summary>
      /// Integer enrollment number with a minimum value of 1; it navigates to FrFicha, passing
      /// seccion and numMatricula.
      /// </summary>
      private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cod_numMatricula;
      /// <summary>
      /// Read-only student name, apellido1 apellido2, nombre, looked up by both seccion and
      /// numMatricula.
      /// </summary>
      private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_AlumnoNombre;
      private Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton nav_Alumno;
      private ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol3;
      private System.Windows.Forms.Label label3;
      private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_contacto;
      private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_tipo;
      private System.Windows.Forms.Label label2;
      private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_numero;
      private System.Windows.Forms.Label label4;
      private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_obs;
      private System.Windows.Forms.Label label7;
      private ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol4;
      private ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol5;
      private ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol6;
      private ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol7;
      /// <summary>
      /// Third key part, bound to "linea", shown in the grid as "Código.".
      /// </summary>
      private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cod_linea;
      /// <summary>
      /// Variable del diseñador requerida.
      /// </summary>
      private System.ComponentModel.IContainer components = null;
	
      public FrTelefonos()
      {
         //
         // Necesario para admitir el Diseñador de Windows Forms
         //
         InitializeComponent();

         // Runs after InitializeComponent, so any setup here can use the designer-built controls.
         inicializaFormulario();
      }

      /// <summary>
      /// Limpiar los recursos que se estén utilizando.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         // Designer components are released only on explicit disposal; the base call always runs.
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
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrTelefonos));
         this.TLis_DataGrid_Estilo = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
         this.TLis_DataGrid_EstiloCol2 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
         this.TLis_DataGrid_EstiloCol3 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
         this.TLis_DataGrid_EstiloCol1 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
         this.TLis_DataGrid_EstiloCol4 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
         this.TLis_DataGrid_EstiloCol5 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
         this.TLis_DataGrid_EstiloCol6 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
         this.TLis_DataGrid_EstiloCol7 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
         this.cod_linea = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
         this.label1 = new System.Windows.Forms.Label();
         this.cal_seccionNombre = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
         this.nav_Seccion = new Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton();
         this.cod_seccion = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
         this.label5 = new System.Windows.Forms.Label();
         this.label6 = new System.Windows.Forms.Label();
         this.cod_numMatricula = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
         this.cal_AlumnoNombre = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
         this.nav_Alumno = new Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton();
         this.label3 = new System.Windows.Forms.Label();
         this.cam_contacto = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
         this.cam_tipo = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
         this.label2 = new System.Windows.Forms.Label();
         this.cam_numero = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
         this.label4 = new System.Windows.Forms.Label();
         this.cam_obs = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
         this.label7 = new System.Windows.Forms.Label();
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
         this.tabsMant.Size = new System.Drawing.Size(722, 461);
         // 
         // tabFicha
         // 
         this.tabFicha.Size = new System.Drawing.Size(714, 431);
         // 
         // TFic_GrCen
         // 
         this.TFic_GrCen.Controls.Add(this.cam_obs);
         this.TFic_GrCen.Controls.Add(this.label7);
         this.TFic_GrCen.Controls.Add(this.cam_numero);
         this.TFic_GrCen.Controls.Add(this.label4);
         this.TFic_GrCen.Controls.Add(this.cam_tipo);
         this.TFic_GrCen.Controls.Add(this.label2);
         this.TFic_GrCen.Controls.Add(this.cam_contacto);
         this.TFic_GrCen.Controls.Add(this.label3);
         this.TFic_GrCen.Location = new System.Drawing.Point(20, 105);
         this.TFic_GrCen.Size = new System.Drawing.Size(670, 267);
         // 
         // TFic_GrDer
         // 
         this.TFic_GrDer.Location = new System.Drawing.Point(690, 105);
         this.TFic_GrDer.Size = new System.Drawing.Size(20, 267);
         // 
         // TFic_GrIzq
         // 
         this.TFic_GrIzq.Location = new System.Drawing.Point(0, 105);
         this.TFic_GrIzq.Size = new System.Drawing.Size(20, 267);
         // 
         // TFic_GrInf
         // 
         this.TFic_GrInf.Location = new System.Drawing.Point(0, 372);
         this.TFic_GrInf.Size = new System.Drawing.Size(710, 55);
         // 
         // TFic_GrSup
         // 
         this.TFic_GrSup.Controls.Add(this.cal_seccionNombre);
         this.TFic_GrSup.Controls.Add(this.cal_AlumnoNombre);
         this.TFic_GrSup.Size = new System.Drawing.Size(710, 105);
         this.TFic_GrSup.Controls.SetChildIndex(this.cal_AlumnoNombre, 0);
         this.TFic_GrSup.Controls.SetChildIndex(this.cal_seccionNombre, 0);
         this.TFic_GrSup.Controls.SetChildIndex(this.TFic_GrCodigos, 0);
         // 
         // TFic_GrCodigos
         // 
         this.TFic_GrCodigos.Controls.Add(this.cod_linea);
         this.TFic_GrCodigos.Controls.Add(this.cod_numMatricula);
         this.TFic_GrCodigos.Controls.Add(this.cod_seccion);
         this.TFic_GrCodigos.Controls.Add(this.label1);
         this.TFic_GrCodigos.Controls.Add(this.label6);
         this.TFic_GrCodigos.Controls.Add(this.label5);
         this.TFic_GrCodigos.Controls.Add(this.nav_Alumno);
         this.TFic_GrCodigos.Controls.Add(this.nav_Seccion);
         this.TFic_GrCodigos.Size = new System.Drawing.Size(273, 105);
         this.TFic_GrCodigos.Controls.SetChildIndex(this.nav_Seccion, 0);
         this.TFic_GrCodigos.Controls.SetChildIndex(this.nav_Alumno, 0);
         this.TFic_GrCodigos.Controls.SetChildIndex(this.label5, 0);
         this.TFic_GrCodigos.Controls.SetChildIndex(this.label6, 0);
         this.TFic_GrCodigos.Controls.SetChildIndex(this.TFic_BtNueva, 0);
         this.TFic_GrCodigos.Controls.SetChildIndex(this.label1, 0);
         this.TFic_GrCodigos.Controls.SetChildIndex(this.cod_seccion, 0);
         this.TFic_GrCodigos.Controls.SetChildIndex(this.cod_numMatricula, 0);
         this.TFic_GrCodigos.Controls.SetChildIndex(this.cod_linea, 0);
         // 
         // TFic_GrInfDer
         // 
         this.TFic_GrInfDer.Location = new System.Drawing.Point(391, 0);
         // 
         // TFic_GrInfCen
         // 
         this.TFic_GrInfCen.Size = new System.Drawing.Size(206, 51);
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
         this.TFic_BtNueva.Location = new System.Drawing.Point(237, 69);
         this.TFic_BtNueva.Size = new System.Drawing.Size(15, 15);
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
         this.TLis_GrDer.Location = new System.Drawing.Point(731, 40);
         this.TLis_GrDer.Size = new System.Drawing.Size(15, 387);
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
         this.TLis_GrCen.Size = new System.Drawing.Size(711, 387);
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
         this.TLis_DataGrid.Size = new System.Drawing.Size(711, 387);
         this.TLis_DataGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
                                                                                                  this.TLis_DataGrid_Estilo});
         // 
         // frZennerexBordeSup
         // 
         this.frZennerexBordeSup.Size = new System.Drawing.Size(752, 20);
         // 
         // frZennerexBordeInf
         // 
         this.frZennerexBordeInf.Location = new System.Drawing.Point(0, 481);
         this.frZennerexBordeInf.Size = new System.Drawing.Size(752, 30);
         // 
         // frZennerexBordeIzq
         // 
         this.frZennerexBordeIzq.Location = new System.Drawing.Point(0, 20);
         this.frZennerexBordeIzq.Size = new System.Drawing.Size(15, 461);
         // 
         // frZennerexBordeDer
         // 
         this.frZennerexBordeDer.Location = new System.Drawing.Point(737, 20);
         this.frZennerexBordeDer.Size = new System.Drawing.Size(15, 461);
         // 
         // frZennerexBordeCen
         // 
         this.frZennerexBordeCen.Location = new System.Drawing.Point(15, 20);
         this.frZennerexBordeCen.Size = new System.Drawing.Size(722, 461);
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
                                                                                                               this.TLis_DataGrid_EstiloCol4,
                                                                                                               this.TLis_DataGrid_EstiloCol5,
                                                                                                               this.TLis_DataGrid_EstiloCol6,
                                                                                                               this.TLis_DataGrid_EstiloCol7});
         this.TLis_DataGrid_Estilo.GridLineColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(154)), ((System.Byte)(217)));
         this.TLis_DataGrid_Estilo.HeaderBackColor = System.Drawing.Color.FromArgb(((System.Byte)(150)), ((System.Byte)(198)), ((System.Byte)(233)));
         this.TLis_DataGrid_Estilo.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.TLis_DataGrid_Estilo.HeaderForeColor = System.Drawing.SystemColors.ControlText;
         this.TLis_DataGrid_Estilo.LinkColor = System.Drawing.Color.Black;
         this.TLis_DataGrid_Estilo.SelectionBackColor = System.Drawing.Color.FromArgb(((System.Byte)(41)), ((System.Byte)(134)), ((System.Byte)(203)));
         this.TLis_DataGrid_Estilo.SelectionForeColor = System.Drawing.Color.White;
         // 
         // TLis_DataGrid_EstiloCol2
         // 
         this.TLis_DataGrid_EstiloCol2.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
         this.TLis_DataGrid_EstiloCol2.Format = "";
         this.TLis_DataGrid_EstiloCol2.FormatInfo = null;
         this.TLis_DataGrid_EstiloCol2.HeaderText = "Sección.";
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
         this.TLis_DataGrid_EstiloCol4.HeaderText = "Contacto";
         this.TLis_DataGrid_EstiloCol4.MappingName = "contacto";
         this.TLis_DataGrid_EstiloCol4.NullText = "";
         this.TLis_DataGrid_EstiloCol4.Width = 110;
         // 
         // TLis_DataGrid_EstiloCol5
         // 
         this.TLis_DataGrid_EstiloCol5.Format = "";
         this.TLis_DataGrid_EstiloCol5.FormatInfo = null;
         this.TLis_DataGrid_EstiloCol5.HeaderText = "Tipo";
         this.TLis_DataGrid_EstiloCol5.MappingName = "tipo";
         this.TLis_DataGrid_EstiloCol5.NullText = "";
         this.TLis_DataGrid_EstiloCol5.Width = 60;
         // 
         // TLis_DataGrid_EstiloCol6
         // 
         this.TLis_DataGrid_EstiloCol6.Format = "";
         this.TLis_DataGrid_EstiloCol6.FormatInfo = null;
         this.TLis_DataGrid_EstiloCol6.HeaderText = "Número";
         this.TLis_DataGrid_EstiloCol6.MappingName = "numero";
         this.TLis_DataGrid_EstiloCol6.NullText = "";
         this.TLis_DataGrid_EstiloCol6.Width = 110;
         // 
         // TLis_DataGrid_EstiloCol7
         // 
         this.TLis_DataGrid_EstiloCol7.Format = "";
         this.TLis_DataGrid_EstiloCol7.FormatInfo = null;
         this.TLis_DataGrid_EstiloCol7.HeaderText = "Observaciones";
         this.TLis_DataGrid_EstiloCol7.MappingName = "obs";
         this.TLis_DataGrid_EstiloCol7.NullText = "";
         this.TLis_DataGrid_EstiloCol7.Width = 200;
         // 
         // cod_linea
         // 
         this.cod_linea.BackColor = System.Drawing.Color.LemonChiffon;
         this.cod_linea.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.cod_linea.Location = new System.Drawing.Point(129, 66);
         this.cod_linea.Name = "cod_linea";
         this.cod_linea.NombreCampo = "linea";
         this.cod_linea.Size = new System.Drawing.Size(80, 26);
         this.cod_linea.TabIndex = 2;
         // 
         // label1
         // 
         this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.label1.Location = new System.Drawing.Point(3, 66);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(123, 26);
         this.label1.TabIndex = 3;
         this.label1.Text = "Código:";
         this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
         this.cal_seccionNombre.EsEnabled = false;
         this.cal_seccionNombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.cal_seccionNombre.Location = new System.Drawing.Point(276, 6);
         this.cal_seccionNombre.Name = "cal_seccionNombre";
         this.cal_seccionNombre.Size = new System.Drawing.Size(425, 26);
         this.cal_seccionNombre.TabIndex = 1;
         // 
         // nav_Seccion
         // 
         this.nav_Seccion.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(221)), ((System.Byte)(221)), ((System.Byte)(221)));
         this.nav_Seccion.ControlAsociado = this.cod_seccion;
         this.nav_Seccion.Cursor = System.Windows.Forms.Cursors.Help;
         this.nav_Seccion.ForeColor = System.Drawing.Color.Black;
         this.nav_Seccion.Image = ((System.Drawing.Image)(resources.GetObject("nav_Seccion.Image")));
         this.nav_Seccion.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
         this.nav_Seccion.Location = new System.Drawing.Point(234, 4);
         this.nav_Seccion.Name = "nav_Seccion";
         this.nav_Seccion.PuedeModificarFichaNavegada = false;
         this.nav_Seccion.Size = new System.Drawing.Size(30, 28);
         this.nav_Seccion.TabIndex = 48;
         this.nav_Seccion.TabStop = false;
         this.nav_Seccion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.nav_Seccion.UseVisualStyleBackColor = false;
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
         this.cod_seccion.Location = new System.Drawing.Point(129, 4);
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
         // label5
         // 
         this.label5.Location = new System.Drawing.Point(3, 36);
         this.label5.Name = "label5";
         this.label5.Size = new System.Drawing.Size(123, 26);
         this.label5.TabIndex = 47;
         this.label5.Text = "Nº matrícula:";
         this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // label6
         // 
         this.label6.Location = new System.Drawing.Point(3, 6);
         this.label6.Name = "label6";
         this.label6.Size = new System.Drawing.Size(123, 26);
         this.label6.TabIndex = 46;
         this.label6.Text = "Sección:";
         this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // cod_numMatricula
         // 
         this.cod_numMatricula.BackColor = System.Drawing.Color.LemonChiffon;
         this.cod_numMatricula.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO;
         this.cod_numMatricula.Location = new System.Drawing.Point(129, 36);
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
         // cal_AlumnoNombre
         // 
         this.cal_AlumnoNombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.cal_AlumnoNombre.BackColor = System.Drawing.Color.LemonChiffon;
         this.cal_AlumnoNombre.Calculado_DependeDe = new string[] {
                                                                     "This.seccion",
                                                                     "This.numMatricula"};
         this.cal_AlumnoNombre.Calculado_Formula = new string[] {
                                                                   @"SELECT {{Func.CONCAT.Ini}}Alumnos.apellido1 {{Func.CONCAT.Sep}} "" "" {{Func.CONCAT.Sep}} Alumnos.apellido2 {{Func.CONCAT.Sep}} "", "" {{Func.CONCAT.Sep}} Alumnos.nombre {{Func.CONCAT.Fin}}",
                                                                   "FROM Alumnos",
                                                                   "WHERE seccion           = <<Valor|This.seccion|0>>",
                                                                   "  AND    numMatricula  = <<Valor|This.numMatricula|0>>",
                                                                   ";"};
         this.cal_AlumnoNombre.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
         this.cal_AlumnoNombre.EsEnabled = false;
         this.cal_AlumnoNombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.cal_AlumnoNombre.Location = new System.Drawing.Point(276, 39);
         this.cal_AlumnoNombre.Name = "cal_AlumnoNombre";
         this.cal_AlumnoNombre.Size = new System.Drawing.Size(425, 26);
         this.cal_AlumnoNombre.TabIndex = 3;
         // 
         // nav_Alumno
         // 
         this.nav_Alumno.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(221)), ((System.Byte)(221)), ((System.Byte)(221)));
         this.nav_Alumno.ControlAsociado = this.cod_numMatricula;
         this.nav_Alumno.Cursor = System.Windows.Forms.Cursors.Help;
         this.nav_Alumno.ForeColor = System.Drawing.Color.Black;
         this.nav_Alumno.Image = ((System.Drawing.Image)(resources.GetObject("nav_Alumno.Image")));
         this.nav_Alumno.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
         this.nav_Alumno.Location = new System.Drawing.Point(234, 35);
         this.nav_Alumno.Name = "nav_Alumno";
         this.nav_Alumno.PuedeModificarFichaNavegada = false;
         this.nav_Alumno.Size = new System.Drawing.Size(30, 29);
         this.nav_Alumno.TabIndex = 50;
         this.nav_Alumno.TabStop = false;
         this.nav_Alumno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.nav_Alumno.UseVisualStyleBackColor = false;
         // 
         // label3
         // 
         this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.label3.Location = new System.Drawing.Point(27, 15);
         this.label3.Name = "label3";
         this.label3.Size = new System.Drawing.Size(105, 22);
         this.label3.TabIndex = 51;
         this.label3.Text = "Contacto:";
         this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // cam_contacto
         // 
         this.cam_contacto.BackColor = System.Drawing.Color.LemonChiffon;
         this.cam_contacto.Location = new System.Drawing.Point(135, 15);
         this.cam_contacto.Name = "cam_contacto";
         this.cam_contacto.NombreCampo = "contacto";
         this.cam_contacto.Size = new System.Drawing.Size(470, 22);
         this.cam_contacto.TabIndex = 0;
         // 
         // cam_tipo
         // 
         this.cam_tipo.BackColor = System.Drawing.Color.LemonChiffon;
         this.cam_tipo.Location = new System.Drawing.Point(135, 45);
         this.cam_tipo.Name = "cam_tipo";
         this.cam_tipo.NombreCampo = "tipo";
         this.cam_tipo.Size = new System.Drawing.Size(95, 22);
         this.cam_tipo.TabIndex = 1;
         // 
         // label2
         // 
         this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.label2.Location = new System.Drawing.Point(27, 45);
         this.label2.Name = "label2";
         this.label2.Size = new System.Drawing.Size(105, 22);
         this.label2.TabIndex = 53;
         this.label2.Text = "Tipo:";
         this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // cam_numero
         // 
         this.cam_numero.BackColor = System.Drawing.Color.LemonChiffon;
         this.cam_numero.Location = new System.Drawing.Point(345, 45);
         this.cam_numero.Name = "cam_numero";
         this.cam_numero.NombreCampo = "numero";
         this.cam_numero.Size = new System.Drawing.Size(260, 22);
         this.cam_numero.TabIndex = 2;
         // 
         // label4
         // 
         this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.label4.Location = new System.Drawing.Point(252, 45);
         this.label4.Name = "label4";
         this.label4.Size = new System.Drawing.Size(90, 22);
         this.label4.TabIndex = 55;
         this.label4.Text = "Número:";
         this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // cam_obs
         // 
         this.cam_obs.AcceptsReturn = true;
         this.cam_obs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.cam_obs.BackColor = System.Drawing.Color.LemonChiffon;
         this.cam_obs.Location = new System.Drawing.Point(135, 75);
         this.cam_obs.Multiline = true;
         this.cam_obs.Name = "cam_obs";
         this.cam_obs.NombreCampo = "obs";
         this.cam_obs.Size = new System.Drawing.Size(466, 178);
         this.cam_obs.TabIndex = 3;
         // 
         // label7
         // 
         this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.label7.Location = new System.Drawing.Point(27, 75);
         this.label7.Name = "label7";
         this.label7.Size = new System.Drawing.Size(105, 22);
         this.label7.TabIndex = 57;
         this.label7.Text = "Observaciones:";
         this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // FrTelefonos
         // 
         this.ClientSize = new System.Drawing.Size(752, 511);
         this.Name = "FrTelefonos";
         this.NombreFichero = "Alumnos_Tlfns";
         this.Text = "Teléfono de contacto de un alumno.";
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

      private void inicializaFormulario()
      {
      }

   }
}
