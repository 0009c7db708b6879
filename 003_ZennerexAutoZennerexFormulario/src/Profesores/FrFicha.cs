/*
 * Edits records of the Profesores table on top of the Mantenimiento base form. Each bound control
 * names its column through NombreCampo. The phone, notes and salary grids and the read-only lookup
 * boxes run queries keyed on the current codigo or on another field, and the lookup combos pair
 * with buttons that open the related form. Outside design mode the constructor swaps in
 * MenuZennerexFr, whose Informes submenu prints three reports for the selected code. After each
 * record is read, an empty PIN is replaced with a random one, and the PIN box shows plain text
 * only while it has focus.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data.OleDb;
using Zennerex.CytaTia.Interfaces;
using Zennerex.CytaTia.CtrlFromulario;
using Zennerex.CytaTia.CtrlBasicos;
using Zennerex.CytaTia.CtrlDataGrid;
using Zennerex.CytaTia.CtrlNavega;
using Zennerex.CytaTia.CtrlHeredado;
using Zennerex.ObveMex.Enumeradores;
using Zennerex.SelreRix;
using Zennerex.CytaTia.SubrutZennerexCtrl;
using Zennerex.AutoZennerex.Plantillas;
using Zennerex.AutoZennerex.Clases.General;
using Zennerex.SelroZo.ZennerexReportMan;

namespace Zennerex.AutoZennerex.Formulario.Profesores
{
	public class FrFicha : Mantenimiento
	{
		private System.Windows.Forms.Label label1;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle TLis_DataGrid_Estilo;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol1;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol2;
		private System.Windows.Forms.Label nombre;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_nombre;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_direccion;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_poblacion;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_cp;
		private System.Windows.Forms.Label label4;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_provincia;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_fechaBaja;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_observaciones;
		/// <summary>
		/// Key combo for the record. Its Valor is the code the report handlers send as
		/// PAR_PROFESOR, and the hidden codigo_Profesor columns of the three grids are tied to it
		/// through ControlAlQueEsIgual.
		/// </summary>
		private Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox cod_codigo;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_VehiculoMatricula;
		private Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton nav_Vehiculo;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox cam_codigo_Vehiculo;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol3;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol4;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid listaTlfns;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle listaTlfns_Est;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn listaTlfns_EstCol1;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn listaTlfns_EstCol2;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn listaTlfns_EstCol4;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn listaTlfns_EstCol01;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol0;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn listaTlfns_EstCol00;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridComboBoxColumn listaTlfns_EstCol3;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_fechaAlta;
		private Zennerex.CytaTia.CtrlHeredado.miGroupBox groupBox3;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_foto;
		private Zennerex.CytaTia.CtrlMuestra.ZennerexPictureBox zennerexPictureBox1;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_dni;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton nav_Seccion;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox cam_seccion;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_nombreSecciones;
		/// <summary>
		/// PIN box, masked with '*' except while focused. The Enter and Leave handlers toggle the
		/// mask, and the LeeDespues handler fills it when it is blank.
		/// </summary>
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_drvLoc_Pin;
		private System.Windows.Forms.Label label12;
		private Zennerex.CytaTia.CtrlHeredado.miTabControl miTabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid gridNotas;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle gridNotas_Est;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridNotas_EstCol1;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridNotas_EstCol2;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridNotas_EstCol01;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridNotas_EstCol00;
		private System.Windows.Forms.TabPage tabPage3;
		private Zennerex.CytaTia.CtrlHeredado.miPanel miPanel1;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid gridSalarios;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle gridSalarios_Est;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridSalarios_EstCol0;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridComboBoxColumn gridSalarios_EstCol1;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridSalarios_EstCol2;
		private System.Windows.Forms.Label label13;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_salario_fijo;
		private Zennerex.CytaTia.CtrlNavega.ZennerexDataGridBotonNavega gridSalarios_EstCol1Nav;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridSalarios_EstCol1Des;
		private Zennerex.CytaTia.CtrlVarios.ZennerexMenuItem menuItem1;
		private Zennerex.CytaTia.CtrlVarios.ZennerexMenuItem menuItem2;
		private Zennerex.CytaTia.CtrlVarios.ZennerexMenuItem menuItem3;
		private Zennerex.CytaTia.CtrlVarios.ZennerexMenuItem menuItem4;
		private Zennerex.CytaTia.CtrlHeredado.miGroupBox panTipo;
		/// <summary>
		/// Both radio buttons write the same column, noEsProfesor. "Personal" stores "true" and
		/// "Profesor" stores "false", so the field is true for staff who are not teachers.
		/// </summary>
		private Zennerex.CytaTia.CtrlBasicos.ZennerexRadioButton cam_noEsProfesor_Si;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexRadioButton cam_noEsProfesor_No;
		private System.ComponentModel.IContainer components;

		/// Constructor
		public FrFicha()
		{
			InitializeComponent();
			
			// Must run after InitializeComponent, because it assigns MenuZennerexFr, whose report
			// items are added there.
			inicializaFormulario();
		}
		
		/// <summary>
		/// Disposes the designer container only on an explicit dispose (disposing true), then lets
		/// the base form release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets the size of the panels inherited from Mantenimiento (tabsMant, TFic_*, TLis_*),
		/// builds this form's controls and wires its handlers. New controls must be added between
		/// the SuspendLayout/BeginInit calls at the top and the matching ResumeLayout/EndInit calls
		/// at the bottom, or layout runs half-configured.
		/// </summary>
		private void InitializeComponent()
		{
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrFicha));
         this.label1 = new System.Windows.Forms.Label();
         this.nombre = new System.Windows.Forms.Label();
         this.cod_codigo = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
         this.cam_nombre = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
         this.listaTlfns = new Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid();
         this.listaTlfns_Est = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
         this.listaTlfns_EstCol00 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
         this.listaTlfns_EstCol01 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
         this.listaTlfns_EstCol1 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
         this.listaTlfns_EstCol3 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridComboBoxColumn();
         this.listaTlfns_EstCol2 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
         this.listaTlfns_EstCol4 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
         this.TLis_DataGrid_Estilo = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
         this.TLis_DataGrid_EstiloCol0 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
         this.TLis_DataGrid_EstiloCol1 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
         this.TLis_DataGrid_EstiloCol2 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
         this.TLis_DataGrid_EstiloCol3 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
         this.TLis_DataGrid_EstiloCol4 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
         this.cam_direccion = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
         this.label2 = new System.Windows.Forms.Label();
         this.label3 = new System.Windows.Forms.Label();
         this.cam_poblacion = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
         this.cam_cp = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
         this.label4 = new System.Windows.Forms.Label();
         this.cam_provincia = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
         this.label5 = new System.Windows.Forms.Label();
         this.cam_fechaAlta = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
         this.label6 = new System.Windows.Forms.Label();
         this.label7 = new System.Windows.Forms.Label();
         this.cam_fechaBaja = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
         this.label8 = new System.Windows.Forms.Label();
         this.label9 = new System.Windows.Forms.Label();
         this.cam_observaciones = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
         this.cal_VehiculoMatricula = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
         this.nav_Vehiculo = new Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton();
         this.cam_codigo_Vehiculo = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
         this.groupBox3 = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
         this.cam_foto = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
         this.zennerexPictureBox1 = new Zennerex.CytaTia.CtrlMuestra.ZennerexPictureBox();
         this.cam_dni = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
         this.label10 = new System.Windows.Forms.Label();
         this.cal_nombreSecciones = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
         this.nav_Seccion = new Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton();
         this.cam_seccion = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
         this.label11 = new System.Windows.Forms.Label();
         this.cam_drvLoc_Pin = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
         this.label12 = new System.Windows.Forms.Label();
         this.miTabControl1 = new Zennerex.CytaTia.CtrlHeredado.miTabControl();
         this.tabPage1 = new System.Windows.Forms.TabPage();
         this.panTipo = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
         this.cam_noEsProfesor_Si = new Zennerex.CytaTia.CtrlBasicos.ZennerexRadioButton();
         this.cam_noEsProfesor_No = new Zennerex.CytaTia.CtrlBasicos.ZennerexRadioButton();
         this.tabPage2 = new System.Windows.Forms.TabPage();
         this.gridNotas = new Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid();
         this.gridNotas_Est = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
         this.gridNotas_EstCol00 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
         this.gridNotas_EstCol01 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
         this.gridNotas_EstCol1 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
         this.gridNotas_EstCol2 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
         this.tabPage3 = new System.Windows.Forms.TabPage();
         this.gridSalarios = new Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid();
         this.gridSalarios_Est = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
         this.gridSalarios_EstCol0 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
         this.gridSalarios_EstCol1 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridComboBoxColumn();
         this.gridSalarios_EstCol1Nav = new Zennerex.CytaTia.CtrlNavega.ZennerexDataGridBotonNavega();
         this.gridSalarios_EstCol1Des = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
         this.gridSalarios_EstCol2 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
         this.miPanel1 = new Zennerex.CytaTia.CtrlHeredado.miPanel();
         this.label13 = new System.Windows.Forms.Label();
         this.cam_salario_fijo = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
         this.menuItem1 = new Zennerex.CytaTia.CtrlVarios.ZennerexMenuItem();
         this.menuItem2 = new Zennerex.CytaTia.CtrlVarios.ZennerexMenuItem();
         this.menuItem3 = new Zennerex.CytaTia.CtrlVarios.ZennerexMenuItem();
         this.menuItem4 = new Zennerex.CytaTia.CtrlVarios.ZennerexMenuItem();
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
         ((System.ComponentModel.ISupportInitialize)(this.listaTlfns)).BeginInit();
         this.groupBox3.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.zennerexPictureBox1)).BeginInit();
         this.miTabControl1.SuspendLayout();
         this.tabPage1.SuspendLayout();
         this.panTipo.SuspendLayout();
         this.tabPage2.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.gridNotas)).BeginInit();
         this.tabPage3.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.gridSalarios)).BeginInit();
         this.miPanel1.SuspendLayout();
         this.SuspendLayout();
         // 
         // tabsMant
         // 
         this.tabsMant.Size = new System.Drawing.Size(764, 518);
         // 
         // tabFicha
         // 
         this.tabFicha.Size = new System.Drawing.Size(756, 488);
         // 
         // TFic_GrCen
         // 
         this.TFic_GrCen.Controls.Add(this.miTabControl1);
         this.TFic_GrCen.Controls.Add(this.listaTlfns);
         this.TFic_GrCen.Location = new System.Drawing.Point(9, 54);
         this.TFic_GrCen.Size = new System.Drawing.Size(732, 375);
         this.TFic_GrCen.TabIndex = 0;
         // 
         // TFic_GrDer
         // 
         this.TFic_GrDer.Location = new System.Drawing.Point(741, 54);
         this.TFic_GrDer.Size = new System.Drawing.Size(11, 375);
         // 
         // TFic_GrIzq
         // 
         this.TFic_GrIzq.Location = new System.Drawing.Point(0, 54);
         this.TFic_GrIzq.Size = new System.Drawing.Size(9, 375);
         // 
         // TFic_GrInf
         // 
         this.TFic_GrInf.Location = new System.Drawing.Point(0, 429);
         this.TFic_GrInf.Size = new System.Drawing.Size(752, 55);
         // 
         // TFic_GrSup
         // 
         this.TFic_GrSup.Controls.Add(this.nombre);
         this.TFic_GrSup.Controls.Add(this.cam_nombre);
         this.TFic_GrSup.Controls.Add(this.label6);
         this.TFic_GrSup.Controls.Add(this.cam_fechaBaja);
         this.TFic_GrSup.Controls.Add(this.cam_fechaAlta);
         this.TFic_GrSup.Controls.Add(this.label7);
         this.TFic_GrSup.Size = new System.Drawing.Size(752, 54);
         this.TFic_GrSup.Controls.SetChildIndex(this.label7, 0);
         this.TFic_GrSup.Controls.SetChildIndex(this.cam_fechaAlta, 0);
         this.TFic_GrSup.Controls.SetChildIndex(this.cam_fechaBaja, 0);
         this.TFic_GrSup.Controls.SetChildIndex(this.label6, 0);
         this.TFic_GrSup.Controls.SetChildIndex(this.cam_nombre, 0);
         this.TFic_GrSup.Controls.SetChildIndex(this.nombre, 0);
         this.TFic_GrSup.Controls.SetChildIndex(this.TFic_GrCodigos, 0);
         // 
         // TFic_GrCodigos
         // 
         this.TFic_GrCodigos.Controls.Add(this.label1);
         this.TFic_GrCodigos.Controls.Add(this.cod_codigo);
         this.TFic_GrCodigos.Size = new System.Drawing.Size(215, 54);
         this.TFic_GrCodigos.Controls.SetChildIndex(this.cod_codigo, 0);
         this.TFic_GrCodigos.Controls.SetChildIndex(this.label1, 0);
         this.TFic_GrCodigos.Controls.SetChildIndex(this.TFic_BtNueva, 0);
         // 
         // TFic_GrInfDer
         // 
         this.TFic_GrInfDer.Location = new System.Drawing.Point(433, 0);
         // 
         // TFic_GrInfCen
         // 
         this.TFic_GrInfCen.Size = new System.Drawing.Size(248, 51);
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
         this.TFic_BtSiguiente.TabIndex = 0;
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
         this.TFic_BtNueva.Location = new System.Drawing.Point(5, 0);
         this.TFic_BtNueva.Size = new System.Drawing.Size(14, 12);
         this.TFic_BtNueva.TabIndex = 1;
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
         this.frZennerexBordeSup.Size = new System.Drawing.Size(784, 15);
         // 
         // frZennerexBordeInf
         // 
         this.frZennerexBordeInf.Location = new System.Drawing.Point(0, 533);
         this.frZennerexBordeInf.Size = new System.Drawing.Size(784, 25);
         // 
         // frZennerexBordeIzq
         // 
         this.frZennerexBordeIzq.Location = new System.Drawing.Point(0, 15);
         this.frZennerexBordeIzq.Size = new System.Drawing.Size(10, 518);
         // 
         // frZennerexBordeDer
         // 
         this.frZennerexBordeDer.Location = new System.Drawing.Point(774, 15);
         this.frZennerexBordeDer.Size = new System.Drawing.Size(10, 518);
         // 
         // frZennerexBordeCen
         // 
         this.frZennerexBordeCen.Location = new System.Drawing.Point(10, 15);
         this.frZennerexBordeCen.Size = new System.Drawing.Size(764, 518);
         // 
         // MenuZennerexFr
         // 
         this.MenuZennerexFr.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem1});
         // 
         // label1
         // 
         this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label1.Location = new System.Drawing.Point(15, 6);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(80, 30);
         this.label1.TabIndex = 0;
         this.label1.Text = "Código:";
         this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // nombre
         // 
         this.nombre.Location = new System.Drawing.Point(219, 3);
         this.nombre.Name = "nombre";
         this.nombre.Size = new System.Drawing.Size(90, 22);
         this.nombre.TabIndex = 7;
         this.nombre.Text = "Nombre:";
         this.nombre.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // cod_codigo
         // 
         this.cod_codigo.BackColor = System.Drawing.Color.LemonChiffon;
         this.cod_codigo.DropDownWidth = 250;
         this.cod_codigo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.cod_codigo.FormulaAutoRellena = new string[] {
        "SELECT codigo ,nombre",
        "FROM Profesores",
        "ORDER BY nombre",
        ";"};
         this.cod_codigo.ListaValoresRellena = null;
         this.cod_codigo.Location = new System.Drawing.Point(95, 6);
         this.cod_codigo.MaxDropDownItems = 12;
         this.cod_codigo.Name = "cod_codigo";
         this.cod_codigo.NombreCampo = "codigo";
         this.cod_codigo.PierdeFocoAutomatico = true;
         this.cod_codigo.Size = new System.Drawing.Size(100, 28);
         this.cod_codigo.TabIndex = 0;
         this.cod_codigo.TabIndexPrincipal = true;
         // 
         // cam_nombre
         // 
         this.cam_nombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.cam_nombre.BackColor = System.Drawing.Color.LemonChiffon;
         this.cam_nombre.Location = new System.Drawing.Point(312, 3);
         this.cam_nombre.Name = "cam_nombre";
         this.cam_nombre.NombreCampo = "nombre";
         this.cam_nombre.Size = new System.Drawing.Size(418, 22);
         this.cam_nombre.TabIndex = 1;
         this.cam_nombre.TabIndexPrincipal = true;
         // 
         // listaTlfns
         // 
         this.listaTlfns.AlternatingBackColor = System.Drawing.Color.White;
         this.listaTlfns.BackColor = System.Drawing.Color.White;
         this.listaTlfns.BackgroundColor = System.Drawing.SystemColors.Window;
         this.listaTlfns.Calculado_CodigoAuto_NombreCampo = "linea";
         this.listaTlfns.Calculado_DependeDe = new string[] {
        "This.codigo"};
         this.listaTlfns.Calculado_Formula = new string[] {
        "SELECT *",
        "FROM Profesores_Tlfns",
        "WHERE (codigo_Profesor=\"<<Valor|This.codigo|0>>\")",
        "ORDER BY tipo, contacto",
        ";"};
         this.listaTlfns.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.EXISTENCIA;
         this.listaTlfns.CaptionBackColor = System.Drawing.Color.Orange;
         this.listaTlfns.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.listaTlfns.CaptionForeColor = System.Drawing.Color.Black;
         this.listaTlfns.CaptionText = "Teléfonos/Mail/Etc";
         this.listaTlfns.DataMember = "";
         this.listaTlfns.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.listaTlfns.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.listaTlfns.ForeColor = System.Drawing.Color.Black;
         this.listaTlfns.GridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(154)))), ((int)(((byte)(217)))));
         this.listaTlfns.HeaderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(198)))), ((int)(((byte)(233)))));
         this.listaTlfns.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.listaTlfns.HeaderForeColor = System.Drawing.SystemColors.ControlText;
         this.listaTlfns.LinkColor = System.Drawing.Color.Black;
         this.listaTlfns.Location = new System.Drawing.Point(0, 270);
         this.listaTlfns.Name = "listaTlfns";
         this.listaTlfns.ParentRowsBackColor = System.Drawing.Color.White;
         this.listaTlfns.ParentRowsForeColor = System.Drawing.Color.Black;
         this.listaTlfns.RowHeaderWidth = 20;
         this.listaTlfns.SelectionBackColor = System.Drawing.Color.Navy;
         this.listaTlfns.SelectionForeColor = System.Drawing.Color.White;
         this.listaTlfns.Size = new System.Drawing.Size(732, 105);
         this.listaTlfns.TabIndex = 10;
         this.listaTlfns.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.listaTlfns_Est});
         // 
         // listaTlfns_Est
         // 
         this.listaTlfns_Est.DataGrid = this.listaTlfns;
         this.listaTlfns_Est.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.listaTlfns_EstCol00,
            this.listaTlfns_EstCol01,
            this.listaTlfns_EstCol1,
            this.listaTlfns_EstCol3,
            this.listaTlfns_EstCol2,
            this.listaTlfns_EstCol4});
         this.listaTlfns_Est.HeaderForeColor = System.Drawing.SystemColors.ControlText;
         // 
         // listaTlfns_EstCol00
         // 
         this.listaTlfns_EstCol00.ControlAlQueEsIgual = this.cod_codigo;
         this.listaTlfns_EstCol00.Format = "";
         this.listaTlfns_EstCol00.FormatInfo = null;
         this.listaTlfns_EstCol00.MappingName = "codigo_Profesor";
         this.listaTlfns_EstCol00.NullText = "";
         this.listaTlfns_EstCol00.Width = 0;
         // 
         // listaTlfns_EstCol01
         // 
         this.listaTlfns_EstCol01.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
         this.listaTlfns_EstCol01.Format = "";
         this.listaTlfns_EstCol01.FormatInfo = null;
         this.listaTlfns_EstCol01.HeaderText = "Línea";
         this.listaTlfns_EstCol01.MappingName = "linea";
         this.listaTlfns_EstCol01.NullText = "";
         this.listaTlfns_EstCol01.Width = 0;
         // 
         // listaTlfns_EstCol1
         // 
         this.listaTlfns_EstCol1.Format = "";
         this.listaTlfns_EstCol1.FormatInfo = null;
         this.listaTlfns_EstCol1.HeaderText = "Contacto";
         this.listaTlfns_EstCol1.MappingName = "contacto";
         this.listaTlfns_EstCol1.NullText = "";
         this.listaTlfns_EstCol1.Width = 90;
         // 
         // listaTlfns_EstCol3
         // 
         this.listaTlfns_EstCol3.Format = "";
         this.listaTlfns_EstCol3.FormatInfo = null;
         this.listaTlfns_EstCol3.FormulaAutoRellena = null;
         this.listaTlfns_EstCol3.HeaderText = "Tipo";
         this.listaTlfns_EstCol3.ListaValoresRellena = new string[] {
        "Tlfn",
        "Movil",
        "Mail",
        "Fax"};
         this.listaTlfns_EstCol3.MappingName = "tipo";
         this.listaTlfns_EstCol3.NullText = "";
         this.listaTlfns_EstCol3.Width = 80;
         // 
         // listaTlfns_EstCol2
         // 
         this.listaTlfns_EstCol2.Format = "";
         this.listaTlfns_EstCol2.FormatInfo = null;
         this.listaTlfns_EstCol2.HeaderText = "Valor";
         this.listaTlfns_EstCol2.MappingName = "numero";
         this.listaTlfns_EstCol2.NullText = "";
         this.listaTlfns_EstCol2.Width = 160;
         // 
         // listaTlfns_EstCol4
         // 
         this.listaTlfns_EstCol4.Format = "";
         this.listaTlfns_EstCol4.FormatInfo = null;
         this.listaTlfns_EstCol4.HeaderText = "Observaciones";
         this.listaTlfns_EstCol4.MappingName = "observaciones";
         this.listaTlfns_EstCol4.NullText = "";
         this.listaTlfns_EstCol4.Width = 300;
         // 
         // TLis_DataGrid_Estilo
         // 
         this.TLis_DataGrid_Estilo.AlternatingBackColor = System.Drawing.Color.White;
         this.TLis_DataGrid_Estilo.BackColor = System.Drawing.Color.White;
         this.TLis_DataGrid_Estilo.DataGrid = this.TLis_DataGrid;
         this.TLis_DataGrid_Estilo.ForeColor = System.Drawing.Color.Black;
         this.TLis_DataGrid_Estilo.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.TLis_DataGrid_EstiloCol0,
            this.TLis_DataGrid_EstiloCol1,
            this.TLis_DataGrid_EstiloCol2,
            this.TLis_DataGrid_EstiloCol3,
            this.TLis_DataGrid_EstiloCol4});
         this.TLis_DataGrid_Estilo.GridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(154)))), ((int)(((byte)(217)))));
         this.TLis_DataGrid_Estilo.HeaderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(198)))), ((int)(((byte)(233)))));
         this.TLis_DataGrid_Estilo.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.TLis_DataGrid_Estilo.HeaderForeColor = System.Drawing.SystemColors.ControlText;
         this.TLis_DataGrid_Estilo.LinkColor = System.Drawing.Color.Black;
         this.TLis_DataGrid_Estilo.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(134)))), ((int)(((byte)(203)))));
         this.TLis_DataGrid_Estilo.SelectionForeColor = System.Drawing.Color.White;
         // 
         // TLis_DataGrid_EstiloCol0
         // 
         this.TLis_DataGrid_EstiloCol0.Format = "";
         this.TLis_DataGrid_EstiloCol0.FormatInfo = null;
         this.TLis_DataGrid_EstiloCol0.HeaderText = "Código";
         this.TLis_DataGrid_EstiloCol0.MappingName = "codigo";
         this.TLis_DataGrid_EstiloCol0.NullText = "";
         this.TLis_DataGrid_EstiloCol0.Width = 60;
         // 
         // TLis_DataGrid_EstiloCol1
         // 
         this.TLis_DataGrid_EstiloCol1.Format = "";
         this.TLis_DataGrid_EstiloCol1.FormatInfo = null;
         this.TLis_DataGrid_EstiloCol1.HeaderText = "Nombre";
         this.TLis_DataGrid_EstiloCol1.MappingName = "nombre";
         this.TLis_DataGrid_EstiloCol1.NullText = "";
         this.TLis_DataGrid_EstiloCol1.Width = 160;
         // 
         // TLis_DataGrid_EstiloCol2
         // 
         this.TLis_DataGrid_EstiloCol2.Format = "";
         this.TLis_DataGrid_EstiloCol2.FormatInfo = null;
         this.TLis_DataGrid_EstiloCol2.HeaderText = "Dirección";
         this.TLis_DataGrid_EstiloCol2.MappingName = "direccion";
         this.TLis_DataGrid_EstiloCol2.NullText = "";
         this.TLis_DataGrid_EstiloCol2.Width = 360;
         // 
         // TLis_DataGrid_EstiloCol3
         // 
         this.TLis_DataGrid_EstiloCol3.Format = "";
         this.TLis_DataGrid_EstiloCol3.FormatInfo = null;
         this.TLis_DataGrid_EstiloCol3.HeaderText = "DNI";
         this.TLis_DataGrid_EstiloCol3.MappingName = "dni";
         this.TLis_DataGrid_EstiloCol3.NullText = "";
         this.TLis_DataGrid_EstiloCol3.Width = 70;
         // 
         // TLis_DataGrid_EstiloCol4
         // 
         this.TLis_DataGrid_EstiloCol4.Format = "";
         this.TLis_DataGrid_EstiloCol4.FormatInfo = null;
         this.TLis_DataGrid_EstiloCol4.HeaderText = "Baja";
         this.TLis_DataGrid_EstiloCol4.MappingName = "fechaBaja";
         this.TLis_DataGrid_EstiloCol4.NullText = "";
         this.TLis_DataGrid_EstiloCol4.Width = 75;
         // 
         // cam_direccion
         // 
         this.cam_direccion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.cam_direccion.BackColor = System.Drawing.Color.LemonChiffon;
         this.cam_direccion.Location = new System.Drawing.Point(105, 3);
         this.cam_direccion.Name = "cam_direccion";
         this.cam_direccion.NombreCampo = "direccion";
         this.cam_direccion.Size = new System.Drawing.Size(473, 22);
         this.cam_direccion.TabIndex = 0;
         // 
         // label2
         // 
         this.label2.Location = new System.Drawing.Point(12, 3);
         this.label2.Name = "label2";
         this.label2.Size = new System.Drawing.Size(90, 22);
         this.label2.TabIndex = 21;
         this.label2.Text = "Dirección:";
         this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // label3
         // 
         this.label3.Location = new System.Drawing.Point(12, 27);
         this.label3.Name = "label3";
         this.label3.Size = new System.Drawing.Size(90, 22);
         this.label3.TabIndex = 22;
         this.label3.Text = "Población:";
         this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // cam_poblacion
         // 
         this.cam_poblacion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.cam_poblacion.BackColor = System.Drawing.Color.LemonChiffon;
         this.cam_poblacion.Location = new System.Drawing.Point(105, 27);
         this.cam_poblacion.Name = "cam_poblacion";
         this.cam_poblacion.NombreCampo = "poblacion";
         this.cam_poblacion.Size = new System.Drawing.Size(473, 22);
         this.cam_poblacion.TabIndex = 1;
         // 
         // cam_cp
         // 
         this.cam_cp.BackColor = System.Drawing.Color.LemonChiffon;
         this.cam_cp.Location = new System.Drawing.Point(105, 51);
         this.cam_cp.Name = "cam_cp";
         this.cam_cp.NombreCampo = "cp";
         this.cam_cp.Size = new System.Drawing.Size(65, 22);
         this.cam_cp.TabIndex = 2;
         // 
         // label4
         // 
         this.label4.Location = new System.Drawing.Point(22, 51);
         this.label4.Name = "label4";
         this.label4.Size = new System.Drawing.Size(80, 22);
         this.label4.TabIndex = 25;
         this.label4.Text = "CP:";
         this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // cam_provincia
         // 
         this.cam_provincia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.cam_provincia.BackColor = System.Drawing.Color.LemonChiffon;
         this.cam_provincia.Location = new System.Drawing.Point(270, 51);
         this.cam_provincia.Name = "cam_provincia";
         this.cam_provincia.NombreCampo = "provincia";
         this.cam_provincia.Size = new System.Drawing.Size(308, 22);
         this.cam_provincia.TabIndex = 3;
         // 
         // label5
         // 
         this.label5.Location = new System.Drawing.Point(178, 51);
         this.label5.Name = "label5";
         this.label5.Size = new System.Drawing.Size(90, 22);
         this.label5.TabIndex = 27;
         this.label5.Text = "Provincia:";
         this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // cam_fechaAlta
         // 
         this.cam_fechaAlta.BackColor = System.Drawing.Color.LemonChiffon;
         this.cam_fechaAlta.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA;
         this.cam_fechaAlta.Location = new System.Drawing.Point(342, 27);
         this.cam_fechaAlta.Name = "cam_fechaAlta";
         this.cam_fechaAlta.NombreCampo = "fechaAlta";
         this.cam_fechaAlta.Size = new System.Drawing.Size(75, 22);
         this.cam_fechaAlta.TabIndex = 2;
         // 
         // label6
         // 
         this.label6.Location = new System.Drawing.Point(229, 27);
         this.label6.Name = "label6";
         this.label6.Size = new System.Drawing.Size(110, 22);
         this.label6.TabIndex = 29;
         this.label6.Text = "Fecha de alta:";
         this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // label7
         // 
         this.label7.Location = new System.Drawing.Point(429, 27);
         this.label7.Name = "label7";
         this.label7.Size = new System.Drawing.Size(110, 22);
         this.label7.TabIndex = 30;
         this.label7.Text = "Fecha de baja:";
         this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // cam_fechaBaja
         // 
         this.cam_fechaBaja.BackColor = System.Drawing.Color.LemonChiffon;
         this.cam_fechaBaja.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA;
         this.cam_fechaBaja.Location = new System.Drawing.Point(543, 27);
         this.cam_fechaBaja.Name = "cam_fechaBaja";
         this.cam_fechaBaja.NombreCampo = "fechaBaja";
         this.cam_fechaBaja.Size = new System.Drawing.Size(75, 22);
         this.cam_fechaBaja.TabIndex = 3;
         // 
         // label8
         // 
         this.label8.Location = new System.Drawing.Point(124, 130);
         this.label8.Name = "label8";
         this.label8.Size = new System.Drawing.Size(79, 22);
         this.label8.TabIndex = 33;
         this.label8.Text = "Vehículo:";
         this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // label9
         // 
         this.label9.Location = new System.Drawing.Point(4, 164);
         this.label9.Name = "label9";
         this.label9.Size = new System.Drawing.Size(128, 22);
         this.label9.TabIndex = 34;
         this.label9.Text = "Observaciones:";
         this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // cam_observaciones
         // 
         this.cam_observaciones.AcceptsReturn = true;
         this.cam_observaciones.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.cam_observaciones.BackColor = System.Drawing.Color.LemonChiffon;
         this.cam_observaciones.Location = new System.Drawing.Point(134, 162);
         this.cam_observaciones.Multiline = true;
         this.cam_observaciones.Name = "cam_observaciones";
         this.cam_observaciones.NombreCampo = "observaciones";
         this.cam_observaciones.Size = new System.Drawing.Size(576, 78);
         this.cam_observaciones.TabIndex = 8;
         // 
         // cal_VehiculoMatricula
         // 
         this.cal_VehiculoMatricula.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.cal_VehiculoMatricula.BackColor = System.Drawing.Color.LemonChiffon;
         this.cal_VehiculoMatricula.Calculado_DependeDe = new string[] {
        "This.codigo_Vehiculo"};
         this.cal_VehiculoMatricula.Calculado_Formula = new string[] {
        "SELECT matricula",
        "FROM Vehiculos",
        "WHERE (codigo=\"<<Valor|This.codigo_Vehiculo|0>>\")",
        ";"};
         this.cal_VehiculoMatricula.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
         this.cal_VehiculoMatricula.Enabled = false;
         this.cal_VehiculoMatricula.EsEnabled = false;
         this.cal_VehiculoMatricula.Location = new System.Drawing.Point(338, 130);
         this.cal_VehiculoMatricula.Name = "cal_VehiculoMatricula";
         this.cal_VehiculoMatricula.Size = new System.Drawing.Size(250, 22);
         this.cal_VehiculoMatricula.TabIndex = 8;
         // 
         // nav_Vehiculo
         // 
         this.nav_Vehiculo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
         this.nav_Vehiculo.ControlAsociado = this.cam_codigo_Vehiculo;
         this.nav_Vehiculo.Cursor = System.Windows.Forms.Cursors.Help;
         this.nav_Vehiculo.ForeColor = System.Drawing.Color.Black;
         this.nav_Vehiculo.Image = ((System.Drawing.Image)(resources.GetObject("nav_Vehiculo.Image")));
         this.nav_Vehiculo.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
         this.nav_Vehiculo.Location = new System.Drawing.Point(306, 130);
         this.nav_Vehiculo.Name = "nav_Vehiculo";
         this.nav_Vehiculo.Size = new System.Drawing.Size(30, 25);
         this.nav_Vehiculo.TabIndex = 45;
         this.nav_Vehiculo.TabStop = false;
         this.nav_Vehiculo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.nav_Vehiculo.UseVisualStyleBackColor = false;
         // 
         // cam_codigo_Vehiculo
         // 
         this.cam_codigo_Vehiculo.BackColor = System.Drawing.Color.LemonChiffon;
         this.cam_codigo_Vehiculo.DropDownWidth = 250;
         this.cam_codigo_Vehiculo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.cam_codigo_Vehiculo.FormulaAutoRellena = new string[] {
        "SELECT codigo, matricula",
        "FROM Vehiculos",
        "WHERE (fechaBaja Is Null)",
        "ORDER BY codigo",
        ";"};
         this.cam_codigo_Vehiculo.ListaValoresRellena = null;
         this.cam_codigo_Vehiculo.Location = new System.Drawing.Point(205, 130);
         this.cam_codigo_Vehiculo.MaxDropDownItems = 12;
         this.cam_codigo_Vehiculo.Name = "cam_codigo_Vehiculo";
         this.cam_codigo_Vehiculo.NavegaFormula = new string[] {
        "ThisAsociado>Navega.codigo"};
         this.cam_codigo_Vehiculo.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Vehiculos.FrFicha";
         this.cam_codigo_Vehiculo.NombreCampo = "codigo_Vehiculo";
         this.cam_codigo_Vehiculo.PierdeFocoAutomatico = true;
         this.cam_codigo_Vehiculo.Size = new System.Drawing.Size(100, 24);
         this.cam_codigo_Vehiculo.TabIndex = 7;
         // 
         // groupBox3
         // 
         this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.groupBox3.BackColor = System.Drawing.Color.White;
         this.groupBox3.Controls.Add(this.cam_foto);
         this.groupBox3.Controls.Add(this.zennerexPictureBox1);
         this.groupBox3.ForeColor = System.Drawing.Color.Black;
         this.groupBox3.Location = new System.Drawing.Point(592, 3);
         this.groupBox3.Name = "groupBox3";
         this.groupBox3.Size = new System.Drawing.Size(124, 156);
         this.groupBox3.TabIndex = 62;
         this.groupBox3.TabStop = false;
         this.groupBox3.Text = "Fotografía";
         // 
         // cam_foto
         // 
         this.cam_foto.BackColor = System.Drawing.Color.LemonChiffon;
         this.cam_foto.Enabled = false;
         this.cam_foto.EsEnabled = false;
         this.cam_foto.Location = new System.Drawing.Point(8, 20);
         this.cam_foto.Name = "cam_foto";
         this.cam_foto.NombreCampo = "foto";
         this.cam_foto.Size = new System.Drawing.Size(110, 22);
         this.cam_foto.TabIndex = 20;
         // 
         // zennerexPictureBox1
         // 
         this.zennerexPictureBox1.AllowDrop = true;
         this.zennerexPictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.zennerexPictureBox1.ClaveParametro = "fotos.Profesores.Ruta";
         this.zennerexPictureBox1.ControlAlQueEsIgual = this.cam_foto;
         this.zennerexPictureBox1.DobleBufer = false;
         this.zennerexPictureBox1.Location = new System.Drawing.Point(8, 40);
         this.zennerexPictureBox1.Name = "zennerexPictureBox1";
         this.zennerexPictureBox1.Size = new System.Drawing.Size(110, 110);
         this.zennerexPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this.zennerexPictureBox1.TabIndex = 0;
         this.zennerexPictureBox1.TabStop = false;
         // 
         // cam_dni
         // 
         this.cam_dni.BackColor = System.Drawing.Color.LemonChiffon;
         this.cam_dni.Location = new System.Drawing.Point(106, 75);
         this.cam_dni.Name = "cam_dni";
         this.cam_dni.NombreCampo = "dni";
         this.cam_dni.Size = new System.Drawing.Size(100, 22);
         this.cam_dni.TabIndex = 4;
         this.cam_dni.Validated += new System.EventHandler(this.cam_dni_Validated);
         // 
         // label10
         // 
         this.label10.Location = new System.Drawing.Point(52, 75);
         this.label10.Name = "label10";
         this.label10.Size = new System.Drawing.Size(50, 22);
         this.label10.TabIndex = 64;
         this.label10.Text = "DNI:";
         this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // cal_nombreSecciones
         // 
         this.cal_nombreSecciones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.cal_nombreSecciones.BackColor = System.Drawing.Color.LemonChiffon;
         this.cal_nombreSecciones.Calculado_DependeDe = new string[] {
        "This.seccion"};
         this.cal_nombreSecciones.Calculado_Formula = new string[] {
        "SELECT nombre",
        "FROM Secciones",
        "WHERE codigo= <<Valor|This.seccion|0>>",
        ";"};
         this.cal_nombreSecciones.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
         this.cal_nombreSecciones.Enabled = false;
         this.cal_nombreSecciones.EsEnabled = false;
         this.cal_nombreSecciones.Location = new System.Drawing.Point(338, 104);
         this.cal_nombreSecciones.Name = "cal_nombreSecciones";
         this.cal_nombreSecciones.Size = new System.Drawing.Size(250, 22);
         this.cal_nombreSecciones.TabIndex = 66;
         // 
         // nav_Seccion
         // 
         this.nav_Seccion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
         this.nav_Seccion.ControlAsociado = this.cam_seccion;
         this.nav_Seccion.Cursor = System.Windows.Forms.Cursors.Help;
         this.nav_Seccion.ForeColor = System.Drawing.Color.Black;
         this.nav_Seccion.Image = ((System.Drawing.Image)(resources.GetObject("nav_Seccion.Image")));
         this.nav_Seccion.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
         this.nav_Seccion.Location = new System.Drawing.Point(306, 104);
         this.nav_Seccion.Name = "nav_Seccion";
         this.nav_Seccion.Size = new System.Drawing.Size(30, 25);
         this.nav_Seccion.TabIndex = 68;
         this.nav_Seccion.TabStop = false;
         this.nav_Seccion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.nav_Seccion.UseVisualStyleBackColor = false;
         // 
         // cam_seccion
         // 
         this.cam_seccion.BackColor = System.Drawing.Color.LemonChiffon;
         this.cam_seccion.DropDownWidth = 250;
         this.cam_seccion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.cam_seccion.FormulaAutoRellena = new string[] {
        "SELECT codigo, nombre",
        "FROM Secciones",
        "ORDER BY codigo",
        ";"};
         this.cam_seccion.ListaValoresRellena = null;
         this.cam_seccion.Location = new System.Drawing.Point(205, 104);
         this.cam_seccion.MaxDropDownItems = 12;
         this.cam_seccion.Name = "cam_seccion";
         this.cam_seccion.NavegaFormula = new string[] {
        "ThisAsociado>Navega.codigo"};
         this.cam_seccion.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Genericos.FrSecciones";
         this.cam_seccion.NombreCampo = "seccion";
         this.cam_seccion.PierdeFocoAutomatico = true;
         this.cam_seccion.Size = new System.Drawing.Size(100, 24);
         this.cam_seccion.TabIndex = 6;
         // 
         // label11
         // 
         this.label11.Location = new System.Drawing.Point(124, 104);
         this.label11.Name = "label11";
         this.label11.Size = new System.Drawing.Size(79, 22);
         this.label11.TabIndex = 67;
         this.label11.Text = "Sección:";
         this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // cam_drvLoc_Pin
         // 
         this.cam_drvLoc_Pin.BackColor = System.Drawing.Color.LemonChiffon;
         this.cam_drvLoc_Pin.Location = new System.Drawing.Point(268, 75);
         this.cam_drvLoc_Pin.Name = "cam_drvLoc_Pin";
         this.cam_drvLoc_Pin.NombreCampo = "drvLoc_Pin";
         this.cam_drvLoc_Pin.PasswordChar = '*';
         this.cam_drvLoc_Pin.Size = new System.Drawing.Size(54, 22);
         this.cam_drvLoc_Pin.TabIndex = 5;
         this.cam_drvLoc_Pin.TabStop = false;
         this.cam_drvLoc_Pin.Leave += new System.EventHandler(this.cam_drvLoc_Pin_Leave);
         this.cam_drvLoc_Pin.Enter += new System.EventHandler(this.cam_drvLoc_Pin_Enter);
         // 
         // label12
         // 
         this.label12.Location = new System.Drawing.Point(214, 75);
         this.label12.Name = "label12";
         this.label12.Size = new System.Drawing.Size(50, 22);
         this.label12.TabIndex = 70;
         this.label12.Text = "Pin:";
         this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // miTabControl1
         // 
         this.miTabControl1.BackColorBotonSelec = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(190)))), ((int)(((byte)(230)))));
         this.miTabControl1.BackColorBotonUnselec = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(215)))), ((int)(((byte)(240)))));
         this.miTabControl1.BackColorResto = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(245)))), ((int)(((byte)(250)))));
         this.miTabControl1.Controls.Add(this.tabPage1);
         this.miTabControl1.Controls.Add(this.tabPage2);
         this.miTabControl1.Controls.Add(this.tabPage3);
         this.miTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.miTabControl1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
         this.miTabControl1.ForeColorBoton = System.Drawing.Color.Black;
         this.miTabControl1.HotTrack = true;
         this.miTabControl1.Location = new System.Drawing.Point(0, 0);
         this.miTabControl1.Name = "miTabControl1";
         this.miTabControl1.Padding = new System.Drawing.Point(10, 2);
         this.miTabControl1.SelectedIndex = 0;
         this.miTabControl1.ShowToolTips = true;
         this.miTabControl1.Size = new System.Drawing.Size(732, 270);
         this.miTabControl1.TabIndex = 0;
         this.miTabControl1.UsaColoresPersonalizados = true;
         // 
         // tabPage1
         // 
         this.tabPage1.AutoScroll = true;
         this.tabPage1.Controls.Add(this.panTipo);
         this.tabPage1.Controls.Add(this.label2);
         this.tabPage1.Controls.Add(this.cam_drvLoc_Pin);
         this.tabPage1.Controls.Add(this.label3);
         this.tabPage1.Controls.Add(this.label12);
         this.tabPage1.Controls.Add(this.label4);
         this.tabPage1.Controls.Add(this.cal_nombreSecciones);
         this.tabPage1.Controls.Add(this.label5);
         this.tabPage1.Controls.Add(this.nav_Seccion);
         this.tabPage1.Controls.Add(this.label8);
         this.tabPage1.Controls.Add(this.cam_seccion);
         this.tabPage1.Controls.Add(this.label9);
         this.tabPage1.Controls.Add(this.label11);
         this.tabPage1.Controls.Add(this.cam_codigo_Vehiculo);
         this.tabPage1.Controls.Add(this.cam_dni);
         this.tabPage1.Controls.Add(this.nav_Vehiculo);
         this.tabPage1.Controls.Add(this.label10);
         this.tabPage1.Controls.Add(this.cam_direccion);
         this.tabPage1.Controls.Add(this.groupBox3);
         this.tabPage1.Controls.Add(this.cam_poblacion);
         this.tabPage1.Controls.Add(this.cal_VehiculoMatricula);
         this.tabPage1.Controls.Add(this.cam_cp);
         this.tabPage1.Controls.Add(this.cam_observaciones);
         this.tabPage1.Controls.Add(this.cam_provincia);
         this.tabPage1.Location = new System.Drawing.Point(4, 23);
         this.tabPage1.Name = "tabPage1";
         this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
         this.tabPage1.Size = new System.Drawing.Size(724, 243);
         this.tabPage1.TabIndex = 0;
         this.tabPage1.Text = "Datos generales";
         this.tabPage1.UseVisualStyleBackColor = true;
         // 
         // panTipo
         // 
         this.panTipo.BackColor = System.Drawing.Color.White;
         this.panTipo.Controls.Add(this.cam_noEsProfesor_Si);
         this.panTipo.Controls.Add(this.cam_noEsProfesor_No);
         this.panTipo.ForeColor = System.Drawing.Color.Black;
         this.panTipo.Location = new System.Drawing.Point(8, 102);
         this.panTipo.Name = "panTipo";
         this.panTipo.Size = new System.Drawing.Size(110, 58);
         this.panTipo.TabIndex = 71;
         this.panTipo.TabStop = false;
         this.panTipo.Text = "Tipo";
         // 
         // cam_noEsProfesor_Si
         // 
         this.cam_noEsProfesor_Si.BackColor = System.Drawing.SystemColors.Window;
         this.cam_noEsProfesor_Si.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.cam_noEsProfesor_Si.Location = new System.Drawing.Point(20, 34);
         this.cam_noEsProfesor_Si.Name = "cam_noEsProfesor_Si";
         this.cam_noEsProfesor_Si.NombreCampo = "noEsProfesor";
         this.cam_noEsProfesor_Si.RB_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_RB_Tipos.boleano;
         this.cam_noEsProfesor_Si.RB_ValorInterno = "true";
         this.cam_noEsProfesor_Si.Size = new System.Drawing.Size(84, 18);
         this.cam_noEsProfesor_Si.TabIndex = 1;
         this.cam_noEsProfesor_Si.Text = "Personal";
         this.cam_noEsProfesor_Si.UseVisualStyleBackColor = false;
         // 
         // cam_noEsProfesor_No
         // 
         this.cam_noEsProfesor_No.BackColor = System.Drawing.SystemColors.Window;
         this.cam_noEsProfesor_No.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.cam_noEsProfesor_No.Location = new System.Drawing.Point(20, 14);
         this.cam_noEsProfesor_No.Name = "cam_noEsProfesor_No";
         this.cam_noEsProfesor_No.NombreCampo = "noEsProfesor";
         this.cam_noEsProfesor_No.RB_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_RB_Tipos.boleano;
         this.cam_noEsProfesor_No.RB_ValorInterno = "false";
         this.cam_noEsProfesor_No.Size = new System.Drawing.Size(84, 18);
         this.cam_noEsProfesor_No.TabIndex = 0;
         this.cam_noEsProfesor_No.Text = "Profesor";
         this.cam_noEsProfesor_No.UseVisualStyleBackColor = false;
         // 
         // tabPage2
         // 
         this.tabPage2.AutoScroll = true;
         this.tabPage2.Controls.Add(this.gridNotas);
         this.tabPage2.Location = new System.Drawing.Point(4, 23);
         this.tabPage2.Name = "tabPage2";
         this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
         this.tabPage2.Size = new System.Drawing.Size(724, 243);
         this.tabPage2.TabIndex = 1;
         this.tabPage2.Text = "Notas";
         this.tabPage2.UseVisualStyleBackColor = true;
         // 
         // gridNotas
         // 
         this.gridNotas.AlternatingBackColor = System.Drawing.Color.White;
         this.gridNotas.BackColor = System.Drawing.Color.White;
         this.gridNotas.BackgroundColor = System.Drawing.Color.White;
         this.gridNotas.Calculado_CodigoAuto_NombreCampo = "linea";
         this.gridNotas.Calculado_DependeDe = new string[] {
        "This.codigo"};
         this.gridNotas.Calculado_Formula = new string[] {
        "SELECT *",
        "FROM Profesores_Notas",
        "WHERE (codigo_Profesor=\"<<Valor|This.codigo|0>>\")",
        "ORDER BY fecha DESC",
        ";"};
         this.gridNotas.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.EXISTENCIA;
         this.gridNotas.CaptionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(154)))), ((int)(((byte)(217)))));
         this.gridNotas.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.gridNotas.CaptionForeColor = System.Drawing.Color.White;
         this.gridNotas.CaptionVisible = false;
         this.gridNotas.DataMember = "";
         this.gridNotas.Dock = System.Windows.Forms.DockStyle.Fill;
         this.gridNotas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.gridNotas.ForeColor = System.Drawing.Color.Black;
         this.gridNotas.GridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(154)))), ((int)(((byte)(217)))));
         this.gridNotas.HeaderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(198)))), ((int)(((byte)(233)))));
         this.gridNotas.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.gridNotas.HeaderForeColor = System.Drawing.Color.Black;
         this.gridNotas.LinkColor = System.Drawing.Color.Black;
         this.gridNotas.Location = new System.Drawing.Point(3, 3);
         this.gridNotas.Name = "gridNotas";
         this.gridNotas.ParentRowsBackColor = System.Drawing.Color.White;
         this.gridNotas.ParentRowsForeColor = System.Drawing.Color.Black;
         this.gridNotas.RowHeaderWidth = 20;
         this.gridNotas.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(134)))), ((int)(((byte)(203)))));
         this.gridNotas.SelectionForeColor = System.Drawing.Color.White;
         this.gridNotas.Size = new System.Drawing.Size(718, 237);
         this.gridNotas.TabIndex = 0;
         this.gridNotas.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.gridNotas_Est});
         // 
         // gridNotas_Est
         // 
         this.gridNotas_Est.DataGrid = this.gridNotas;
         this.gridNotas_Est.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.gridNotas_EstCol00,
            this.gridNotas_EstCol01,
            this.gridNotas_EstCol1,
            this.gridNotas_EstCol2});
         this.gridNotas_Est.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.gridNotas_Est.HeaderForeColor = System.Drawing.SystemColors.ControlText;
         // 
         // gridNotas_EstCol00
         // 
         this.gridNotas_EstCol00.ControlAlQueEsIgual = this.cod_codigo;
         this.gridNotas_EstCol00.Format = "";
         this.gridNotas_EstCol00.FormatInfo = null;
         this.gridNotas_EstCol00.HeaderText = "codigo_Profesor";
         this.gridNotas_EstCol00.MappingName = "codigo_Profesor";
         this.gridNotas_EstCol00.NullText = "";
         this.gridNotas_EstCol00.Width = 0;
         // 
         // gridNotas_EstCol01
         // 
         this.gridNotas_EstCol01.Format = "";
         this.gridNotas_EstCol01.FormatInfo = null;
         this.gridNotas_EstCol01.HeaderText = "linea";
         this.gridNotas_EstCol01.MappingName = "linea";
         this.gridNotas_EstCol01.NullText = "";
         this.gridNotas_EstCol01.Width = 0;
         // 
         // gridNotas_EstCol1
         // 
         this.gridNotas_EstCol1.Format = "";
         this.gridNotas_EstCol1.FormatInfo = null;
         this.gridNotas_EstCol1.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA;
         this.gridNotas_EstCol1.HeaderText = "Fecha";
         this.gridNotas_EstCol1.MappingName = "fecha";
         this.gridNotas_EstCol1.NullText = "";
         this.gridNotas_EstCol1.Width = 90;
         // 
         // gridNotas_EstCol2
         // 
         this.gridNotas_EstCol2.Format = "";
         this.gridNotas_EstCol2.FormatInfo = null;
         this.gridNotas_EstCol2.HeaderText = "Texto";
         this.gridNotas_EstCol2.MappingName = "texto";
         this.gridNotas_EstCol2.NullText = "";
         this.gridNotas_EstCol2.Width = 570;
         // 
         // tabPage3
         // 
         this.tabPage3.Controls.Add(this.gridSalarios);
         this.tabPage3.Controls.Add(this.miPanel1);
         this.tabPage3.Location = new System.Drawing.Point(4, 23);
         this.tabPage3.Name = "tabPage3";
         this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
         this.tabPage3.Size = new System.Drawing.Size(724, 243);
         this.tabPage3.TabIndex = 2;
         this.tabPage3.Text = "Salario";
         this.tabPage3.UseVisualStyleBackColor = true;
         // 
         // gridSalarios
         // 
         this.gridSalarios.AlternatingBackColor = System.Drawing.Color.White;
         this.gridSalarios.BackColor = System.Drawing.Color.White;
         this.gridSalarios.BackgroundColor = System.Drawing.Color.White;
         this.gridSalarios.Calculado_DependeDe = new string[] {
        "This.codigo"};
         this.gridSalarios.Calculado_Formula = new string[] {
        "SELECT ",
        "   Profesores_TarifaSalario.*,",
        "   (",
        "      SELECT ConceptosDeuda.descripcion",
        "      FROM   ConceptosDeuda",
        "      WHERE ConceptosDeuda.codigo = Profesores_TarifaSalario.codigo_ConceptosDeuda",
        "   ) AS CAL_DESCRIPCION",
        "FROM",
        "   Profesores_TarifaSalario",
        "WHERE",
        "    (codigo_Profesor=\"<<Valor|This.codigo|0>>\")",
        "ORDER BY",
        "    codigo_ConceptosDeuda",
        ";"};
         this.gridSalarios.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.EXISTENCIA;
         this.gridSalarios.CaptionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(154)))), ((int)(((byte)(217)))));
         this.gridSalarios.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.gridSalarios.CaptionForeColor = System.Drawing.Color.White;
         this.gridSalarios.CaptionText = "Por conceptos";
         this.gridSalarios.DataMember = "";
         this.gridSalarios.Dock = System.Windows.Forms.DockStyle.Fill;
         this.gridSalarios.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.gridSalarios.ForeColor = System.Drawing.Color.Black;
         this.gridSalarios.GridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(154)))), ((int)(((byte)(217)))));
         this.gridSalarios.HeaderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(198)))), ((int)(((byte)(233)))));
         this.gridSalarios.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.gridSalarios.HeaderForeColor = System.Drawing.Color.Black;
         this.gridSalarios.LinkColor = System.Drawing.Color.Black;
         this.gridSalarios.Location = new System.Drawing.Point(3, 42);
         this.gridSalarios.Name = "gridSalarios";
         this.gridSalarios.ParentRowsBackColor = System.Drawing.Color.White;
         this.gridSalarios.ParentRowsForeColor = System.Drawing.Color.Black;
         this.gridSalarios.RowHeaderWidth = 20;
         this.gridSalarios.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(134)))), ((int)(((byte)(203)))));
         this.gridSalarios.SelectionForeColor = System.Drawing.Color.White;
         this.gridSalarios.Size = new System.Drawing.Size(718, 198);
         this.gridSalarios.TabIndex = 1;
         this.gridSalarios.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.gridSalarios_Est});
         // 
         // gridSalarios_Est
         // 
         this.gridSalarios_Est.DataGrid = this.gridSalarios;
         this.gridSalarios_Est.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.gridSalarios_EstCol0,
            this.gridSalarios_EstCol1,
            this.gridSalarios_EstCol1Nav,
            this.gridSalarios_EstCol1Des,
            this.gridSalarios_EstCol2});
         this.gridSalarios_Est.HeaderForeColor = System.Drawing.SystemColors.ControlText;
         // 
         // gridSalarios_EstCol0
         // 
         this.gridSalarios_EstCol0.ControlAlQueEsIgual = this.cod_codigo;
         this.gridSalarios_EstCol0.Format = "";
         this.gridSalarios_EstCol0.FormatInfo = null;
         this.gridSalarios_EstCol0.HeaderText = "Profesor";
         this.gridSalarios_EstCol0.MappingName = "codigo_Profesor";
         this.gridSalarios_EstCol0.NullText = "";
         this.gridSalarios_EstCol0.Width = 0;
         // 
         // gridSalarios_EstCol1
         // 
         this.gridSalarios_EstCol1.Format = "";
         this.gridSalarios_EstCol1.FormatInfo = null;
         this.gridSalarios_EstCol1.FormulaAutoRellena = new string[] {
        "SELECT codigo, descripcion",
        "FROM ConceptosDeuda",
        "ORDER BY codigo",
        ";"};
         this.gridSalarios_EstCol1.HeaderText = "Concepto";
         this.gridSalarios_EstCol1.ListaValoresRellena = null;
         this.gridSalarios_EstCol1.MappingName = "codigo_ConceptosDeuda";
         this.gridSalarios_EstCol1.NameZennerex = "gridSalarios_EstCol1";
         this.gridSalarios_EstCol1.NavegaFormula = new string[] {
        "ThisAsociado>Navega.codigo"};
         this.gridSalarios_EstCol1.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Genericos.FrConceptosDeuda";
         this.gridSalarios_EstCol1.NullText = "";
         this.gridSalarios_EstCol1.Width = 70;
         // 
         // gridSalarios_EstCol1Nav
         // 
         this.gridSalarios_EstCol1Nav.ControlAsociado = this.gridSalarios_EstCol1;
         this.gridSalarios_EstCol1Nav.HeaderText = "Ver";
         this.gridSalarios_EstCol1Nav.Height = 0;
         this.gridSalarios_EstCol1Nav.Imagen = ((System.Drawing.Image)(resources.GetObject("gridSalarios_EstCol1Nav.Imagen")));
         this.gridSalarios_EstCol1Nav.MappingName = "wrkNavega";
         this.gridSalarios_EstCol1Nav.NullText = "";
         this.gridSalarios_EstCol1Nav.ReadOnly = true;
         this.gridSalarios_EstCol1Nav.Width = 30;
         // 
         // gridSalarios_EstCol1Des
         // 
         this.gridSalarios_EstCol1Des.Calculado_DependeDe = new string[] {
        "Control.gridSalarios_EstCol1"};
         this.gridSalarios_EstCol1Des.Calculado_Formula = new string[] {
        "SELECT descripcion",
        "FROM ConceptosDeuda",
        "WHERE codigo=\"<<Valor|Control.gridSalarios_EstCol1|0>>\"",
        ";"};
         this.gridSalarios_EstCol1Des.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
         this.gridSalarios_EstCol1Des.Format = "";
         this.gridSalarios_EstCol1Des.FormatInfo = null;
         this.gridSalarios_EstCol1Des.HeaderText = "Descripción";
         this.gridSalarios_EstCol1Des.MappingName = "CAL_DESCRIPCION";
         this.gridSalarios_EstCol1Des.NullText = "";
         this.gridSalarios_EstCol1Des.ReadOnly = true;
         this.gridSalarios_EstCol1Des.Width = 220;
         // 
         // gridSalarios_EstCol2
         // 
         this.gridSalarios_EstCol2.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
         this.gridSalarios_EstCol2.Format = "";
         this.gridSalarios_EstCol2.FormatInfo = null;
         this.gridSalarios_EstCol2.FormatoCampo_Decimales = 2;
         this.gridSalarios_EstCol2.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_DECIMAL;
         this.gridSalarios_EstCol2.HeaderText = "Importe.";
         this.gridSalarios_EstCol2.MappingName = "salarioUnidad";
         this.gridSalarios_EstCol2.NullText = "";
         this.gridSalarios_EstCol2.Width = 90;
         // 
         // miPanel1
         // 
         this.miPanel1.AutoScroll = true;
         this.miPanel1.BackColor = System.Drawing.Color.White;
         this.miPanel1.Controls.Add(this.label13);
         this.miPanel1.Controls.Add(this.cam_salario_fijo);
         this.miPanel1.DobleBufer = false;
         this.miPanel1.Dock = System.Windows.Forms.DockStyle.Top;
         this.miPanel1.ForeColor = System.Drawing.Color.Black;
         this.miPanel1.Location = new System.Drawing.Point(3, 3);
         this.miPanel1.Name = "miPanel1";
         this.miPanel1.Size = new System.Drawing.Size(718, 39);
         this.miPanel1.TabIndex = 0;
         // 
         // label13
         // 
         this.label13.Location = new System.Drawing.Point(24, 6);
         this.label13.Name = "label13";
         this.label13.Size = new System.Drawing.Size(63, 22);
         this.label13.TabIndex = 23;
         this.label13.Text = "Fijo:";
         this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // cam_salario_fijo
         // 
         this.cam_salario_fijo.BackColor = System.Drawing.Color.LemonChiffon;
         this.cam_salario_fijo.FormatoCampo_Decimales = 2;
         this.cam_salario_fijo.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_DECIMAL;
         this.cam_salario_fijo.Location = new System.Drawing.Point(90, 6);
         this.cam_salario_fijo.Name = "cam_salario_fijo";
         this.cam_salario_fijo.NombreCampo = "salario_fijo";
         this.cam_salario_fijo.Size = new System.Drawing.Size(124, 22);
         this.cam_salario_fijo.TabIndex = 22;
         this.cam_salario_fijo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         // 
         // menuItem1
         // 
         this.menuItem1.Index = 0;
         this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem2,
            this.menuItem3,
            this.menuItem4});
         this.menuItem1.Text = "Informes";
         // 
         // menuItem2
         // 
         this.menuItem2.Flg_NivelPrivilegiosUsuario = 20;
         this.menuItem2.Index = 0;
         this.menuItem2.Text = "Estado prácticas";
         this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
         // 
         // menuItem3
         // 
         this.menuItem3.Flg_NivelPrivilegiosUsuario = 20;
         this.menuItem3.Index = 1;
         this.menuItem3.Text = "Estado trabajos";
         this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
         // 
         // menuItem4
         // 
         this.menuItem4.Flg_NivelPrivilegiosUsuario = 60;
         this.menuItem4.Index = 2;
         this.menuItem4.Text = "Detalle de trabajos/practicas";
         this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
         // 
         // FrFicha
         // 
         this.ClientSize = new System.Drawing.Size(784, 558);
         this.FlgPuedeAlta_NivelPrivilegiosUsuario = 60;
         this.FlgPuedeBaja_NivelPrivilegiosUsuario = 60;
         this.FlgPuedeModificar_NivelPrivilegiosUsuario = 60;
         this.Name = "FrFicha";
         this.NombreFichero = "Profesores";
         this.Text = "Personal";
         this.EventoFicha_LeeDespues += new Zennerex.CytaTia.CtrlFromulario.EventoFicha(this.FrFicha_EventoFicha_LeeDespues);
         this.tabsMant.ResumeLayout(false);
         this.tabFicha.ResumeLayout(false);
         this.TFic_GrCen.ResumeLayout(false);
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
         ((System.ComponentModel.ISupportInitialize)(this.listaTlfns)).EndInit();
         this.groupBox3.ResumeLayout(false);
         this.groupBox3.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.zennerexPictureBox1)).EndInit();
         this.miTabControl1.ResumeLayout(false);
         this.tabPage1.ResumeLayout(false);
         this.tabPage1.PerformLayout();
         this.panTipo.ResumeLayout(false);
         this.tabPage2.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.gridNotas)).EndInit();
         this.tabPage3.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.gridSalarios)).EndInit();
         this.miPanel1.ResumeLayout(false);
         this.miPanel1.PerformLayout();
         this.ResumeLayout(false);

		}
						
		/// Iniciar todoa aquello que se tiene que arrancar cada vez que el usuario inicia el formulario
		void inicializaFormulario()
		{
			// In the designer the base menu is left in place. At run time the form shows
			// MenuZennerexFr, which InitializeComponent has already given the Informes submenu.
			if (!ModoDiseño)
				this.Menu = MenuZennerexFr;
		}
		
		void cam_dni_Validated(object sender, EventArgs e)
		{
			// Runs after the DNI box passes normal validation and hands the box itself to the NIF
			// control-digit check.
			Validar.DigitoControl_NIF(sender);
		}

		void cam_drvLoc_Pin_Enter(object sender, EventArgs e)
		{
			// A PasswordChar of '\0' turns masking off, so the PIN is readable while being typed.
			cam_drvLoc_Pin.PasswordChar = '\0';
		}

		void cam_drvLoc_Pin_Leave(object sender, EventArgs e)
		{
			// Puts the mask back once focus leaves, so the PIN is hidden whenever the user is
			// elsewhere on the form.
			cam_drvLoc_Pin.PasswordChar = '*';
		}
				
		/// Estado practicas
		void menuItem2_Click(object sender, System.EventArgs e)
		{
			string RutaInforme = Parametros.Informes_Ruta;
			// The report path is relative to Parametros.Informes_Ruta and joined with the platform
			// separator, giving Profesor, separator, "Estado practicas profesor.rep". The other
			// two handlers repeat this body and differ only in the file name.
			string InformeCompleto = "Profesor" + Ficheros.SeparadorPath + "Estado practicas profesor.rep";
			string Parametro1 = "";
			
			var ListaParametros = new SortedList();
			
			// With no code selected, PAR_PROFESOR is left out of the list and the report runs
			// without that parameter.
			if (cod_codigo.Valor!="")
			{
				Parametro1 = cod_codigo.Valor;
				ListaParametros["PAR_PROFESOR"] = Parametro1;
			}
							
			// The report runs on the form's own DbConexion with the parameters collected above.
			Imprimir.ElInforme(DbConexion, RutaInforme, InformeCompleto, ListaParametros);
		}
		
		/// Estado profesor en trabajos
		void menuItem3_Click(object sender, System.EventArgs e)
		{
			string RutaInforme = Parametros.Informes_Ruta;
			string InformeCompleto = "Profesor" + Ficheros.SeparadorPath + "Estado trabajos profesor.rep";
			string Parametro1 = "";
			
			var ListaParametros = new SortedList();
			
			// Same rule as the other report handlers: the parameter is added only when a code is
			// selected.
			if (cod_codigo.Valor!="")
			{
				Parametro1 = cod_codigo.Valor;
				ListaParametros["PAR_PROFESOR"] = Parametro1;
			}
							
			Imprimir.ElInforme(DbConexion, RutaInforme, InformeCompleto, ListaParametros);
		}
		
		/// Pagos a profesor
		void menuItem4_Click(object sender, System.EventArgs e)
		{
			string RutaInforme = Parametros.Informes_Ruta;
			// This menu item prints the report file "Pagos a profesor.rep".
			string InformeCompleto = "Profesor" + Ficheros.SeparadorPath + "Pagos a profesor.rep";
			string Parametro1 = "";
			
			var ListaParametros = new SortedList();
			
			// An empty code again means no PAR_PROFESOR entry in the parameter list.
			if (cod_codigo.Valor!="")
			{
				Parametro1 = cod_codigo.Valor;
				ListaParametros["PAR_PROFESOR"] = Parametro1;
			}
							
			Imprimir.ElInforme(DbConexion, RutaInforme, InformeCompleto, ListaParametros);
		}
				
		/// Evento que se produce despues de cargar los datos
		void FrFicha_EventoFicha_LeeDespues(Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento MiForm, Zennerex.CytaTia.Clases.RespuestaEvento respuesta)
		{
			// Trim makes a PIN of only spaces count as empty. The generated PIN is placed only in
			// the control, after the record has been loaded.
			if (cam_drvLoc_Pin.Valor.Trim()=="")
				cam_drvLoc_Pin.Valor = Utiles.GeneraPinAleatorio();
		}
		
	}
}
