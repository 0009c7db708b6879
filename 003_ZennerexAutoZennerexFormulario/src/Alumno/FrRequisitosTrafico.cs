/*
 * Edits records of the Alumnos_RequisitosTrafico table through the inherited maintenance template.
 * Each control is bound to a column through NombreCampo, and the read-only cal_ text boxes fill
 * themselves from SQL formulas that reference other fields as This.<campo>. The list tab runs its
 * own query, which adds the permit class as CAL_DGTCLASEPERMISO. After a record is read or the
 * realization date is validated, the form enables or disables cam_fechaRealizado and cam_apto.
 * After a save, it passes the record, and the calling FrFicha if there is one, to Util_Alumno,
 * then writes the returned dates back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Zennerex.CytaTia.CtrlFromulario;
using Zennerex.CytaTia.Clases;
using Zennerex.AutoZennerex.Plantillas;
using Zennerex.AutoZennerex.Formulario.Alumno;
using Zennerex.ObveMex;

namespace Zennerex.AutoZennerex.Formulario.Alumno
{
// ############################################
// ############################################

public class FrRequisitosTrafico: Zennerex.AutoZennerex.Plantillas.Mantenimiento
{
	// ***********************************************
	// <<INICIO>>  DECLARACIONES CONTROLES
	// ***********************************************
	
    private System.ComponentModel.IContainer components;
    private Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox cam_codigo_ConceptosDeuda;



    /// <summary>
    /// Grid columns are shown in the order they are passed to GridColumnStyles.AddRange, not by
    /// their numeric suffix: Col2, Col3, Col0, Col1, Col8, Col6, Col9, Col4, Col5, Col7.
    /// </summary>
    private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle TLis_DataGrid_Estilo;
    
    private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol2;
    private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol3;
    private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol4;
    private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol5;
    private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol6;
    private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol7;
private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_ConceptosDeuda_Nombre;
private Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton nav_ConceptoCobros;
private System.Windows.Forms.Label label8;
private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_obs;
private System.Windows.Forms.Label label2;
private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_fechaSolicitado;
private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_fechaRealizado;
private System.Windows.Forms.Label label3;
private System.Windows.Forms.Label label4;
private System.Windows.Forms.Label label9;
private Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox cam_apto;
private System.Windows.Forms.Label label10;
private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_numeroPresentacion;
private System.Windows.Forms.Label label11;
private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_fechaCaduca;
private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_fechaRealizacionMenor;
    private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol0;
private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_TiposCarnets_Nombre;
private Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton nav_TiposCarnets;
private Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox cam_codigo_TiposCarnets;
private System.Windows.Forms.Label label12;
    private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol1;
private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_fechaRealizacionMaxima;
private System.Windows.Forms.Label label13;
private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_orden;
private System.Windows.Forms.Label label14;
private System.Windows.Forms.Label label15;
private Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox cam_codigo_ConceptosTasa;
private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_codigo_ConceptosTasa_Nombre;
private Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton nav_codigo_ConceptosTasa;
private Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox cam_tipoDgt;
private System.Windows.Forms.Label label16;
private System.Windows.Forms.Label label17;
private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cod_linea;
private System.Windows.Forms.Label label1;
private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cod_numMatricula;
private System.Windows.Forms.Label label18;
private System.Windows.Forms.Label label19;
private Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox cod_seccion;
private Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton nav_Alumno;
private Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton nav_Seccion;
private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_seccionNombre;	
private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_AlumnoNombre;
private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_codigo_Examinador;
private Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton nav_codigo_Examinador;
private Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox cam_codigo_Examinador;
private System.Windows.Forms.Label label5;
private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_numExpediente_fecha;
private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_numExpediente;
private Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton nav_numExpediente;
private Zennerex.CytaTia.CtrlHeredado.miGroupBox miGroupBox1;
private Zennerex.CytaTia.CtrlHeredado.miGroupBox miGroupBox2;
private Zennerex.CytaTia.CtrlHeredado.miGroupBox miGroupBox3;
private System.Windows.Forms.Label label6;
    private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_seccionExpediente;
    private System.Windows.Forms.Label label7;
    private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_dgtClasePermiso;
    private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol8;
    private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol9;

	// ***********************************************
	// <<FIN>> DECLARACIONES CONTROLES
	// ***********************************************

	public FrRequisitosTrafico()
	{
		// InitializeComponent runs first, so every control exists and is laid out before
		// form-specific initialization runs.
		InitializeComponent();
		this.inicializaFormulario();
	}

	// --------------------------------------
	// Dispose. Libera los recursos utilizados
	// --------------------------------------
	protected override void Dispose(bool disposing)
	{
		// components is never assigned in InitializeComponent, so the null check is what keeps
		// this call from throwing.
		if (disposing)
		{
			if(components != null)
			{
				components.Dispose();
			}
		}
		// The base call always runs, whether or not disposing is true, so the template can release
		// its own controls.
		base.Dispose( disposing );
	}

	// ---------------------------------------
	// InitializeComponent. Inicializa formulario
	// ---------------------------------------
	private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrRequisitosTrafico));
            this.TLis_DataGrid_Estilo = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
            this.TLis_DataGrid_EstiloCol2 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstiloCol3 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstiloCol0 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstiloCol1 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstiloCol8 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstiloCol6 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstiloCol9 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstiloCol4 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstiloCol5 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstiloCol7 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.cal_ConceptosDeuda_Nombre = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.nav_ConceptoCobros = new Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton();
            this.cam_codigo_ConceptosDeuda = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cam_obs = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.cam_fechaSolicitado = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cam_fechaRealizado = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cam_fechaCaduca = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cam_apto = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
            this.cam_fechaRealizacionMenor = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cam_numeroPresentacion = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cal_TiposCarnets_Nombre = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.nav_TiposCarnets = new Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton();
            this.cam_codigo_TiposCarnets = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cam_fechaRealizacionMaxima = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cam_orden = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cal_codigo_ConceptosTasa_Nombre = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.nav_codigo_ConceptosTasa = new Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton();
            this.cam_codigo_ConceptosTasa = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cam_tipoDgt = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cal_numExpediente_fecha = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.nav_numExpediente = new Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton();
            this.cam_numExpediente = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cod_linea = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cod_numMatricula = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.cod_seccion = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
            this.nav_Alumno = new Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton();
            this.nav_Seccion = new Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton();
            this.cal_seccionNombre = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.cal_AlumnoNombre = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.cal_codigo_Examinador = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.nav_codigo_Examinador = new Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton();
            this.cam_codigo_Examinador = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.miGroupBox1 = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
            this.miGroupBox2 = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
            this.miGroupBox3 = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
            this.cam_seccionExpediente = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cal_dgtClasePermiso = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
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
            this.TLis_DataGrid.BeginInit();
            this.frZennerexBordeCen.SuspendLayout();
            this.miGroupBox1.SuspendLayout();
            this.miGroupBox2.SuspendLayout();
            this.miGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // tabsMant
            // 
            this.tabsMant.Size = new System.Drawing.Size(722, 476);
            // tabFicha
            //
            this.tabFicha.Size = new System.Drawing.Size(714, 446);
            // TFic_GrCen
            // 
            this.TFic_GrCen.Controls.Add(this.label7);
            this.TFic_GrCen.Controls.Add(this.cal_dgtClasePermiso);
            this.TFic_GrCen.Controls.Add(this.label6);
            this.TFic_GrCen.Controls.Add(this.cam_seccionExpediente);
            this.TFic_GrCen.Controls.Add(this.miGroupBox2);
            this.TFic_GrCen.Controls.Add(this.miGroupBox3);
            this.TFic_GrCen.Controls.Add(this.miGroupBox1);
            this.TFic_GrCen.Controls.Add(this.cam_numExpediente);
            this.TFic_GrCen.Controls.Add(this.cal_numExpediente_fecha);
            this.TFic_GrCen.Controls.Add(this.cal_codigo_ConceptosTasa_Nombre);
            this.TFic_GrCen.Controls.Add(this.cal_TiposCarnets_Nombre);
            this.TFic_GrCen.Controls.Add(this.cal_ConceptosDeuda_Nombre);
            this.TFic_GrCen.Controls.Add(this.nav_numExpediente);
            this.TFic_GrCen.Controls.Add(this.label17);
            this.TFic_GrCen.Controls.Add(this.nav_codigo_ConceptosTasa);
            this.TFic_GrCen.Controls.Add(this.cam_codigo_ConceptosTasa);
            this.TFic_GrCen.Controls.Add(this.label15);
            this.TFic_GrCen.Controls.Add(this.nav_TiposCarnets);
            this.TFic_GrCen.Controls.Add(this.cam_codigo_TiposCarnets);
            this.TFic_GrCen.Controls.Add(this.label12);
            this.TFic_GrCen.Controls.Add(this.nav_ConceptoCobros);
            this.TFic_GrCen.Controls.Add(this.cam_codigo_ConceptosDeuda);
            this.TFic_GrCen.Controls.Add(this.label8);
            this.TFic_GrCen.Location = new System.Drawing.Point(20, 93);
            this.TFic_GrCen.Size = new System.Drawing.Size(670, 294);
            this.TFic_GrCen.TabIndex = 0;
            // TFic_GrDer
            // 
            this.TFic_GrDer.Location = new System.Drawing.Point(690, 93);
            this.TFic_GrDer.Size = new System.Drawing.Size(20, 294);
            // TFic_GrIzq
            // 
            this.TFic_GrIzq.Location = new System.Drawing.Point(0, 93);
            this.TFic_GrIzq.Size = new System.Drawing.Size(20, 294);
            // TFic_GrInf
            // 
            this.TFic_GrInf.Location = new System.Drawing.Point(0, 387);
            this.TFic_GrInf.Size = new System.Drawing.Size(710, 55);
            // TFic_GrSup
            // 
            this.TFic_GrSup.Controls.Add(this.cal_seccionNombre);
            this.TFic_GrSup.Controls.Add(this.cal_AlumnoNombre);
            this.TFic_GrSup.Size = new System.Drawing.Size(710, 93);
            this.TFic_GrSup.Controls.SetChildIndex(this.TFic_GrCodigos, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.cal_AlumnoNombre, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.cal_seccionNombre, 0);
            // TFic_GrCodigos
            // 
            this.TFic_GrCodigos.Controls.Add(this.cod_linea);
            this.TFic_GrCodigos.Controls.Add(this.label1);
            this.TFic_GrCodigos.Controls.Add(this.cod_numMatricula);
            this.TFic_GrCodigos.Controls.Add(this.label18);
            this.TFic_GrCodigos.Controls.Add(this.label19);
            this.TFic_GrCodigos.Controls.Add(this.cod_seccion);
            this.TFic_GrCodigos.Controls.Add(this.nav_Alumno);
            this.TFic_GrCodigos.Controls.Add(this.nav_Seccion);
            this.TFic_GrCodigos.Size = new System.Drawing.Size(270, 93);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.TFic_BtNueva, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.nav_Seccion, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.nav_Alumno, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.cod_seccion, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.label19, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.label18, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.cod_numMatricula, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.label1, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.cod_linea, 0);
            // TFic_GrInfDer
            // 
            this.TFic_GrInfDer.Location = new System.Drawing.Point(391, 0);
            // TFic_GrInfCen
            // 
            this.TFic_GrInfCen.Size = new System.Drawing.Size(206, 51);
            // TFic_BtAceptar
            // 
            this.TFic_BtAceptar.ImageIndex = 1;
            // TFic_BtCancelar
            // 
            this.TFic_BtCancelar.ImageIndex = 1;
            // TFic_BtBorrar
            // 
            this.TFic_BtBorrar.ImageIndex = 1;
            // TFic_BtSiguiente
            // 
            this.TFic_BtSiguiente.ImageIndex = 1;
            // TFic_BtAnterior
            // 
            this.TFic_BtAnterior.ImageIndex = 1;
            // TFic_BtBusquedas
            // 
            this.TFic_BtBusquedas.ImageIndex = 1;
            // TFic_BtNueva
            // 
            this.TFic_BtNueva.Location = new System.Drawing.Point(236, 64);
            this.TFic_BtNueva.Size = new System.Drawing.Size(10, 15);
            // tabLista
            // 
            this.tabLista.Size = new System.Drawing.Size(714, 446);
            // TLis_GrIzq
            // 
            this.TLis_GrIzq.Size = new System.Drawing.Size(20, 347);
            // TLis_GrDer
            // 
            this.TLis_GrDer.Location = new System.Drawing.Point(695, 40);
            this.TLis_GrDer.Size = new System.Drawing.Size(15, 347);
            // TLis_GrSup
            // 
            this.TLis_GrSup.Size = new System.Drawing.Size(710, 40);
            // TLis_GrInf
            // 
            this.TLis_GrInf.Location = new System.Drawing.Point(0, 387);
            this.TLis_GrInf.Size = new System.Drawing.Size(710, 55);
            // TLis_GrCen
            // 
            this.TLis_GrCen.Location = new System.Drawing.Point(20, 40);
            this.TLis_GrCen.Size = new System.Drawing.Size(675, 347);
            // TLis_GrInfDer
            // 
            this.TLis_GrInfDer.Location = new System.Drawing.Point(491, 0);
            // TLis_GrInfCen
            // 
            this.TLis_GrInfCen.Size = new System.Drawing.Size(246, 51);
            // TLis_DataGrid
            // 
            this.TLis_DataGrid.Calculado_Formula = new string[] {
        "SELECT", 
        "  *,", 
        "  ( SELECT dgtClasePermiso", 
        "    FROM TiposCarnets", 
        "    WHERE TiposCarnets.codigo = Alumnos_RequisitosTrafico.codigo_TiposCarnets", 
        "  ) AS CAL_DGTCLASEPERMISO", 
        "FROM Alumnos_RequisitosTrafico", 
        "ORDER BY fechaSolicitado DESC, seccion, numMatricula, linea", 
        ";"};
            this.TLis_DataGrid.Size = new System.Drawing.Size(675, 347);
            this.TLis_DataGrid.TableStyles.AddRange(new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle[] {
            this.TLis_DataGrid_Estilo});
            // frZennerexBordeSup
            // 
            this.frZennerexBordeSup.Size = new System.Drawing.Size(752, 20);
            // frZennerexBordeInf
            // 
            this.frZennerexBordeInf.Location = new System.Drawing.Point(0, 496);
            this.frZennerexBordeInf.Size = new System.Drawing.Size(752, 30);
            // frZennerexBordeIzq
            // 
            this.frZennerexBordeIzq.Location = new System.Drawing.Point(0, 20);
            this.frZennerexBordeIzq.Size = new System.Drawing.Size(15, 476);
            // frZennerexBordeDer
            // 
            this.frZennerexBordeDer.Location = new System.Drawing.Point(737, 20);
            this.frZennerexBordeDer.Size = new System.Drawing.Size(15, 476);
            // frZennerexBordeCen
            // 
            this.frZennerexBordeCen.Location = new System.Drawing.Point(15, 20);
            this.frZennerexBordeCen.Size = new System.Drawing.Size(722, 476);
            // TLis_DataGrid_Estilo
            // 
            this.TLis_DataGrid_Estilo.AlternatingBackColor = System.Drawing.Color.White;
            this.TLis_DataGrid_Estilo.BackColor = System.Drawing.Color.White;
            this.TLis_DataGrid_Estilo.DataGrid = this.TLis_DataGrid;
            this.TLis_DataGrid_Estilo.ForeColor = System.Drawing.Color.Black;
            this.TLis_DataGrid_Estilo.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.TLis_DataGrid_EstiloCol2,
            this.TLis_DataGrid_EstiloCol3,
            this.TLis_DataGrid_EstiloCol0,
            this.TLis_DataGrid_EstiloCol1,
            this.TLis_DataGrid_EstiloCol8,
            this.TLis_DataGrid_EstiloCol6,
            this.TLis_DataGrid_EstiloCol9,
            this.TLis_DataGrid_EstiloCol4,
            this.TLis_DataGrid_EstiloCol5,
            this.TLis_DataGrid_EstiloCol7});
            this.TLis_DataGrid_Estilo.GridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(154)))), ((int)(((byte)(217)))));
            this.TLis_DataGrid_Estilo.HeaderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(198)))), ((int)(((byte)(233)))));
            this.TLis_DataGrid_Estilo.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TLis_DataGrid_Estilo.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.TLis_DataGrid_Estilo.LinkColor = System.Drawing.Color.Black;
            this.TLis_DataGrid_Estilo.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(134)))), ((int)(((byte)(203)))));
            this.TLis_DataGrid_Estilo.SelectionForeColor = System.Drawing.Color.White;
            // TLis_DataGrid_EstiloCol2
            // 
            this.TLis_DataGrid_EstiloCol2.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.TLis_DataGrid_EstiloCol2.Format = "";
            this.TLis_DataGrid_EstiloCol2.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol2.HeaderText = "Sección.";
            this.TLis_DataGrid_EstiloCol2.MappingName = "seccion";
            this.TLis_DataGrid_EstiloCol2.NullText = "";
            this.TLis_DataGrid_EstiloCol2.Width = 60;
            // TLis_DataGrid_EstiloCol3
            // 
            this.TLis_DataGrid_EstiloCol3.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.TLis_DataGrid_EstiloCol3.Format = "";
            this.TLis_DataGrid_EstiloCol3.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol3.HeaderText = "Matrícula.";
            this.TLis_DataGrid_EstiloCol3.MappingName = "numMatricula";
            this.TLis_DataGrid_EstiloCol3.NullText = "";
            this.TLis_DataGrid_EstiloCol3.Width = 70;
            // TLis_DataGrid_EstiloCol0
            // 
            this.TLis_DataGrid_EstiloCol0.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.TLis_DataGrid_EstiloCol0.Format = "";
            this.TLis_DataGrid_EstiloCol0.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol0.HeaderText = "Código.";
            this.TLis_DataGrid_EstiloCol0.MappingName = "linea";
            this.TLis_DataGrid_EstiloCol0.NullText = "";
            this.TLis_DataGrid_EstiloCol0.Width = 60;
            // TLis_DataGrid_EstiloCol1
            // 
            this.TLis_DataGrid_EstiloCol1.Format = "";
            this.TLis_DataGrid_EstiloCol1.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol1.HeaderText = "Permiso";
            this.TLis_DataGrid_EstiloCol1.MappingName = "codigo_TiposCarnets";
            this.TLis_DataGrid_EstiloCol1.NullText = "";
            this.TLis_DataGrid_EstiloCol1.Width = 60;
            // TLis_DataGrid_EstiloCol8
            // 
            this.TLis_DataGrid_EstiloCol8.Format = "";
            this.TLis_DataGrid_EstiloCol8.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol8.HeaderText = "Dgt";
            this.TLis_DataGrid_EstiloCol8.MappingName = "CAL_DGTCLASEPERMISO";
            this.TLis_DataGrid_EstiloCol8.NullText = "";
            this.TLis_DataGrid_EstiloCol8.Width = 50;
            // TLis_DataGrid_EstiloCol6
            // 
            this.TLis_DataGrid_EstiloCol6.Format = "";
            this.TLis_DataGrid_EstiloCol6.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol6.HeaderText = "Apto";
            this.TLis_DataGrid_EstiloCol6.MappingName = "apto";
            this.TLis_DataGrid_EstiloCol6.NullText = "";
            this.TLis_DataGrid_EstiloCol6.Width = 80;
            // TLis_DataGrid_EstiloCol9
            // 
            this.TLis_DataGrid_EstiloCol9.Format = "";
            this.TLis_DataGrid_EstiloCol9.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol9.HeaderText = "Tipo";
            this.TLis_DataGrid_EstiloCol9.MappingName = "tipoDgt";
            this.TLis_DataGrid_EstiloCol9.NullText = "";
            this.TLis_DataGrid_EstiloCol9.Width = 90;
            // TLis_DataGrid_EstiloCol4
            // 
            this.TLis_DataGrid_EstiloCol4.Format = "";
            this.TLis_DataGrid_EstiloCol4.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol4.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA;
            this.TLis_DataGrid_EstiloCol4.HeaderText = "Solicitado";
            this.TLis_DataGrid_EstiloCol4.MappingName = "fechaSolicitado";
            this.TLis_DataGrid_EstiloCol4.NullText = "";
            this.TLis_DataGrid_EstiloCol4.Width = 75;
            // TLis_DataGrid_EstiloCol5
            // 
            this.TLis_DataGrid_EstiloCol5.Format = "";
            this.TLis_DataGrid_EstiloCol5.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol5.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA;
            this.TLis_DataGrid_EstiloCol5.HeaderText = "Realizado";
            this.TLis_DataGrid_EstiloCol5.MappingName = "fechaRealizado";
            this.TLis_DataGrid_EstiloCol5.NullText = "";
            this.TLis_DataGrid_EstiloCol5.Width = 75;
            // TLis_DataGrid_EstiloCol7
            // 
            this.TLis_DataGrid_EstiloCol7.Format = "";
            this.TLis_DataGrid_EstiloCol7.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol7.HeaderText = "Observaciones";
            this.TLis_DataGrid_EstiloCol7.MappingName = "obs";
            this.TLis_DataGrid_EstiloCol7.NullText = "";
            this.TLis_DataGrid_EstiloCol7.Width = 200;
            // cal_ConceptosDeuda_Nombre
            //
            this.cal_ConceptosDeuda_Nombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cal_ConceptosDeuda_Nombre.BackColor = System.Drawing.Color.LemonChiffon;
            this.cal_ConceptosDeuda_Nombre.Calculado_DependeDe = new string[] {
        "This.codigo_ConceptosDeuda"};
            this.cal_ConceptosDeuda_Nombre.Calculado_Formula = new string[] {
        "SELECT descripcion", 
        "FROM ConceptosDeuda", 
        "WHERE codigo= \"<<Valor|This.codigo_ConceptosDeuda|0>>\"", 
        ";"};
            this.cal_ConceptosDeuda_Nombre.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
            this.cal_ConceptosDeuda_Nombre.Enabled = false;
            this.cal_ConceptosDeuda_Nombre.EsEnabled = false;
            this.cal_ConceptosDeuda_Nombre.Location = new System.Drawing.Point(237, 31);
            this.cal_ConceptosDeuda_Nombre.Name = "cal_ConceptosDeuda_Nombre";
            this.cal_ConceptosDeuda_Nombre.Size = new System.Drawing.Size(390, 22);
            this.cal_ConceptosDeuda_Nombre.TabIndex = 54;
            // nav_ConceptoCobros
            //
            this.nav_ConceptoCobros.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.nav_ConceptoCobros.ControlAsociado = this.cam_codigo_ConceptosDeuda;
            this.nav_ConceptoCobros.Cursor = System.Windows.Forms.Cursors.Help;
            this.nav_ConceptoCobros.ForeColor = System.Drawing.Color.Black;
            this.nav_ConceptoCobros.Image = ((System.Drawing.Image)(resources.GetObject("nav_ConceptoCobros.Image")));
            this.nav_ConceptoCobros.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.nav_ConceptoCobros.Location = new System.Drawing.Point(210, 31);
            this.nav_ConceptoCobros.Name = "nav_ConceptoCobros";
            this.nav_ConceptoCobros.Size = new System.Drawing.Size(25, 22);
            this.nav_ConceptoCobros.TabIndex = 56;
            this.nav_ConceptoCobros.TabStop = false;
            this.nav_ConceptoCobros.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.nav_ConceptoCobros.UseVisualStyleBackColor = false;
            // 
            // cam_codigo_ConceptosDeuda
            //
            this.cam_codigo_ConceptosDeuda.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_codigo_ConceptosDeuda.DropDownWidth = 250;
            this.cam_codigo_ConceptosDeuda.FormulaAutoRellena = new string[] {
        "SELECT codigo, descripcion", 
        "FROM ConceptosDeuda", 
        "ORDER BY codigo", 
        ";"};
            this.cam_codigo_ConceptosDeuda.ListaValoresRellena = null;
            this.cam_codigo_ConceptosDeuda.Location = new System.Drawing.Point(105, 29);
            this.cam_codigo_ConceptosDeuda.MaxDropDownItems = 12;
            this.cam_codigo_ConceptosDeuda.Name = "cam_codigo_ConceptosDeuda";
            this.cam_codigo_ConceptosDeuda.NavegaFormula = new string[] {
        "ThisAsociado>Navega.codigo"};
            this.cam_codigo_ConceptosDeuda.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Genericos.FrConceptosDeuda";
            this.cam_codigo_ConceptosDeuda.NombreCampo = "codigo_ConceptosDeuda";
            this.cam_codigo_ConceptosDeuda.Size = new System.Drawing.Size(100, 24);
            this.cam_codigo_ConceptosDeuda.TabIndex = 1;
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(21, 31);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 22);
            this.label8.TabIndex = 55;
            this.label8.Text = "Concepto:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_obs
            // 
            this.cam_obs.AcceptsReturn = true;
            this.cam_obs.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_obs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cam_obs.Location = new System.Drawing.Point(3, 18);
            this.cam_obs.Multiline = true;
            this.cam_obs.Name = "cam_obs";
            this.cam_obs.NombreCampo = "obs";
            this.cam_obs.Size = new System.Drawing.Size(371, 66);
            this.cam_obs.TabIndex = 11;
            // 
            // cam_fechaSolicitado
            // 
            this.cam_fechaSolicitado.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_fechaSolicitado.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA;
            this.cam_fechaSolicitado.Location = new System.Drawing.Point(184, 67);
            this.cam_fechaSolicitado.Name = "cam_fechaSolicitado";
            this.cam_fechaSolicitado.NombreCampo = "fechaSolicitado";
            this.cam_fechaSolicitado.Size = new System.Drawing.Size(76, 22);
            this.cam_fechaSolicitado.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(92, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 22);
            this.label2.TabIndex = 62;
            this.label2.Text = "Solicitado:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_fechaRealizado
            // 
            this.cam_fechaRealizado.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_fechaRealizado.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA;
            this.cam_fechaRealizado.Location = new System.Drawing.Point(184, 91);
            this.cam_fechaRealizado.Name = "cam_fechaRealizado";
            this.cam_fechaRealizado.NombreCampo = "fechaRealizado";
            this.cam_fechaRealizado.Size = new System.Drawing.Size(77, 22);
            this.cam_fechaRealizado.TabIndex = 3;
            this.cam_fechaRealizado.Validated += new System.EventHandler(this.cam_fechaRealizado_Validated);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(81, 91);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 22);
            this.label3.TabIndex = 64;
            this.label3.Text = "Realización:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_fechaCaduca
            // 
            this.cam_fechaCaduca.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_fechaCaduca.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA;
            this.cam_fechaCaduca.Location = new System.Drawing.Point(184, 115);
            this.cam_fechaCaduca.Name = "cam_fechaCaduca";
            this.cam_fechaCaduca.NombreCampo = "fechaCaduca";
            this.cam_fechaCaduca.Size = new System.Drawing.Size(78, 22);
            this.cam_fechaCaduca.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(110, 115);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 22);
            this.label4.TabIndex = 66;
            this.label4.Text = "Caduca:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(186, 18);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 22);
            this.label9.TabIndex = 68;
            this.label9.Text = "Apto:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_apto
            // 
            this.cam_apto.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_apto.DropDownWidth = 250;
            this.cam_apto.FormulaAutoRellena = null;
            this.cam_apto.ListaValoresRellena = new string[] {
        "1-Si",
        "2-No",
        "3-No presentado"};
            this.cam_apto.Location = new System.Drawing.Point(242, 16);
            this.cam_apto.MaxDropDownItems = 12;
            this.cam_apto.Name = "cam_apto";
            this.cam_apto.NombreCampo = "apto";
            this.cam_apto.Size = new System.Drawing.Size(100, 24);
            this.cam_apto.TabIndex = 1;
            // 
            // cam_fechaRealizacionMenor
            // 
            this.cam_fechaRealizacionMenor.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_fechaRealizacionMenor.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA;
            this.cam_fechaRealizacionMenor.Location = new System.Drawing.Point(184, 18);
            this.cam_fechaRealizacionMenor.Name = "cam_fechaRealizacionMenor";
            this.cam_fechaRealizacionMenor.NombreCampo = "fechaRealizacionMenor";
            this.cam_fechaRealizacionMenor.Size = new System.Drawing.Size(76, 22);
            this.cam_fechaRealizacionMenor.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(15, 18);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(167, 22);
            this.label10.TabIndex = 71;
            this.label10.Text = "Realización. A partir del:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_numeroPresentacion
            // 
            this.cam_numeroPresentacion.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_numeroPresentacion.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO;
            this.cam_numeroPresentacion.Location = new System.Drawing.Point(129, 66);
            this.cam_numeroPresentacion.Name = "cam_numeroPresentacion";
            this.cam_numeroPresentacion.NombreCampo = "numeroPresentacion";
            this.cam_numeroPresentacion.Size = new System.Drawing.Size(48, 22);
            this.cam_numeroPresentacion.TabIndex = 4;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 66);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(119, 22);
            this.label11.TabIndex = 73;
            this.label11.Text = "Nº presentación:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cal_TiposCarnets_Nombre
            //
            this.cal_TiposCarnets_Nombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cal_TiposCarnets_Nombre.BackColor = System.Drawing.Color.LemonChiffon;
            this.cal_TiposCarnets_Nombre.Calculado_DependeDe = new string[] {
        "This.codigo_TiposCarnets"};
            this.cal_TiposCarnets_Nombre.Calculado_Formula = new string[] {
        "SELECT descripcion", 
        "FROM TiposCarnets", 
        "WHERE codigo= \"<<Valor|This.codigo_TiposCarnets|0>>\"", 
        ";"};
            this.cal_TiposCarnets_Nombre.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
            this.cal_TiposCarnets_Nombre.Enabled = false;
            this.cal_TiposCarnets_Nombre.EsEnabled = false;
            this.cal_TiposCarnets_Nombre.Location = new System.Drawing.Point(333, 5);
            this.cal_TiposCarnets_Nombre.Name = "cal_TiposCarnets_Nombre";
            this.cal_TiposCarnets_Nombre.Size = new System.Drawing.Size(234, 22);
            this.cal_TiposCarnets_Nombre.TabIndex = 75;
            // nav_TiposCarnets
            //
            this.nav_TiposCarnets.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.nav_TiposCarnets.ControlAsociado = this.cam_codigo_TiposCarnets;
            this.nav_TiposCarnets.Cursor = System.Windows.Forms.Cursors.Help;
            this.nav_TiposCarnets.ForeColor = System.Drawing.Color.Black;
            this.nav_TiposCarnets.Image = ((System.Drawing.Image)(resources.GetObject("nav_TiposCarnets.Image")));
            this.nav_TiposCarnets.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.nav_TiposCarnets.Location = new System.Drawing.Point(194, 5);
            this.nav_TiposCarnets.Name = "nav_TiposCarnets";
            this.nav_TiposCarnets.Size = new System.Drawing.Size(25, 22);
            this.nav_TiposCarnets.TabIndex = 77;
            this.nav_TiposCarnets.TabStop = false;
            this.nav_TiposCarnets.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.nav_TiposCarnets.UseVisualStyleBackColor = false;
            // 
            // cam_codigo_TiposCarnets
            //
            this.cam_codigo_TiposCarnets.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_codigo_TiposCarnets.DropDownWidth = 250;
            this.cam_codigo_TiposCarnets.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cam_codigo_TiposCarnets.FormulaAutoRellena = new string[] {
        "SELECT codigo, descripcion", 
        "FROM TiposCarnets", 
        "ORDER BY codigo", 
        ";"};
            this.cam_codigo_TiposCarnets.ListaValoresRellena = null;
            this.cam_codigo_TiposCarnets.Location = new System.Drawing.Point(89, 3);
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
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(5, 5);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(80, 22);
            this.label12.TabIndex = 76;
            this.label12.Text = "Permiso:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_fechaRealizacionMaxima
            // 
            this.cam_fechaRealizacionMaxima.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_fechaRealizacionMaxima.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA;
            this.cam_fechaRealizacionMaxima.Location = new System.Drawing.Point(184, 43);
            this.cam_fechaRealizacionMaxima.Name = "cam_fechaRealizacionMaxima";
            this.cam_fechaRealizacionMaxima.NombreCampo = "fechaRealizacionMaxima";
            this.cam_fechaRealizacionMaxima.Size = new System.Drawing.Size(78, 22);
            this.cam_fechaRealizacionMaxima.TabIndex = 1;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(19, 43);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(163, 22);
            this.label13.TabIndex = 79;
            this.label13.Text = "Realización. Antes del:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_orden
            // 
            this.cam_orden.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_orden.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO;
            this.cam_orden.Location = new System.Drawing.Point(260, 66);
            this.cam_orden.Name = "cam_orden";
            this.cam_orden.NombreCampo = "orden";
            this.cam_orden.Size = new System.Drawing.Size(35, 22);
            this.cam_orden.TabIndex = 5;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(182, 66);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(75, 22);
            this.label14.TabIndex = 81;
            this.label14.Text = "Orden:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cal_codigo_ConceptosTasa_Nombre
            //
            this.cal_codigo_ConceptosTasa_Nombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cal_codigo_ConceptosTasa_Nombre.BackColor = System.Drawing.Color.LemonChiffon;
            this.cal_codigo_ConceptosTasa_Nombre.Calculado_DependeDe = new string[] {
        "This.codigo_ConceptosTasa"};
            this.cal_codigo_ConceptosTasa_Nombre.Calculado_Formula = new string[] {
        "SELECT descripcion", 
        "FROM ConceptosDeuda", 
        "WHERE codigo= \"<<Valor|This.codigo_ConceptosTasa|0>>\"", 
        ";"};
            this.cal_codigo_ConceptosTasa_Nombre.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
            this.cal_codigo_ConceptosTasa_Nombre.Enabled = false;
            this.cal_codigo_ConceptosTasa_Nombre.EsEnabled = false;
            this.cal_codigo_ConceptosTasa_Nombre.Location = new System.Drawing.Point(237, 56);
            this.cal_codigo_ConceptosTasa_Nombre.Name = "cal_codigo_ConceptosTasa_Nombre";
            this.cal_codigo_ConceptosTasa_Nombre.Size = new System.Drawing.Size(390, 22);
            this.cal_codigo_ConceptosTasa_Nombre.TabIndex = 83;
            // nav_codigo_ConceptosTasa
            //
            this.nav_codigo_ConceptosTasa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.nav_codigo_ConceptosTasa.ControlAsociado = this.cam_codigo_ConceptosTasa;
            this.nav_codigo_ConceptosTasa.Cursor = System.Windows.Forms.Cursors.Help;
            this.nav_codigo_ConceptosTasa.ForeColor = System.Drawing.Color.Black;
            this.nav_codigo_ConceptosTasa.Image = ((System.Drawing.Image)(resources.GetObject("nav_codigo_ConceptosTasa.Image")));
            this.nav_codigo_ConceptosTasa.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.nav_codigo_ConceptosTasa.Location = new System.Drawing.Point(210, 56);
            this.nav_codigo_ConceptosTasa.Name = "nav_codigo_ConceptosTasa";
            this.nav_codigo_ConceptosTasa.Size = new System.Drawing.Size(25, 22);
            this.nav_codigo_ConceptosTasa.TabIndex = 85;
            this.nav_codigo_ConceptosTasa.TabStop = false;
            this.nav_codigo_ConceptosTasa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.nav_codigo_ConceptosTasa.UseVisualStyleBackColor = false;
            // 
            // cam_codigo_ConceptosTasa
            //
            this.cam_codigo_ConceptosTasa.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_codigo_ConceptosTasa.DropDownWidth = 250;
            this.cam_codigo_ConceptosTasa.FormulaAutoRellena = new string[] {
        "SELECT codigo, descripcion", 
        "FROM ConceptosDeuda", 
        "WHERE tipoDgt LIKE \"2-{{*}}\"", 
        "ORDER BY codigo", 
        ";"};
            this.cam_codigo_ConceptosTasa.ListaValoresRellena = null;
            this.cam_codigo_ConceptosTasa.Location = new System.Drawing.Point(105, 54);
            this.cam_codigo_ConceptosTasa.MaxDropDownItems = 12;
            this.cam_codigo_ConceptosTasa.Name = "cam_codigo_ConceptosTasa";
            this.cam_codigo_ConceptosTasa.NavegaFormula = new string[] {
        "ThisAsociado>Navega.codigo"};
            this.cam_codigo_ConceptosTasa.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Genericos.FrConceptosDeuda";
            this.cam_codigo_ConceptosTasa.NombreCampo = "codigo_ConceptosTasa";
            this.cam_codigo_ConceptosTasa.Size = new System.Drawing.Size(100, 24);
            this.cam_codigo_ConceptosTasa.TabIndex = 2;
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(21, 56);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(80, 22);
            this.label15.TabIndex = 84;
            this.label15.Text = "Tasas:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_tipoDgt
            // 
            this.cam_tipoDgt.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_tipoDgt.DropDownWidth = 200;
            this.cam_tipoDgt.FormulaAutoRellena = null;
            this.cam_tipoDgt.ListaValoresRellena = new string[] {
        "1-Expediente",
        "3-Teórica",
        "4-Práctico"};
            this.cam_tipoDgt.Location = new System.Drawing.Point(57, 16);
            this.cam_tipoDgt.MaxDropDownItems = 12;
            this.cam_tipoDgt.Name = "cam_tipoDgt";
            this.cam_tipoDgt.NombreCampo = "tipoDgt";
            this.cam_tipoDgt.Size = new System.Drawing.Size(120, 24);
            this.cam_tipoDgt.TabIndex = 0;
            // 
            // label16
            //
            this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label16.Location = new System.Drawing.Point(10, 18);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(45, 22);
            this.label16.TabIndex = 87;
            this.label16.Text = "Tipo:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cal_numExpediente_fecha
            //
            this.cal_numExpediente_fecha.BackColor = System.Drawing.Color.LemonChiffon;
            this.cal_numExpediente_fecha.Calculado_DependeDe = new string[] {
        "This.seccionExpediente",
        "This.numExpediente"};
            this.cal_numExpediente_fecha.Calculado_Formula = new string[] {
        "SELECT creada", 
        "FROM Expedientes", 
        "WHERE ( seccion = <<Valor|This.seccionExpediente|0>>)", 
        "     AND ( numExpediente = <<Valor|This.numExpediente|0>>)", 
        ";"};
            this.cal_numExpediente_fecha.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
            this.cal_numExpediente_fecha.Enabled = false;
            this.cal_numExpediente_fecha.EsEnabled = false;
            this.cal_numExpediente_fecha.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA;
            this.cal_numExpediente_fecha.Location = new System.Drawing.Point(480, 81);
            this.cal_numExpediente_fecha.Name = "cal_numExpediente_fecha";
            this.cal_numExpediente_fecha.Size = new System.Drawing.Size(123, 22);
            this.cal_numExpediente_fecha.TabIndex = 89;
            // 
            // nav_numExpediente
            //
            this.nav_numExpediente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.nav_numExpediente.ControlAsociado = this.cam_numExpediente;
            this.nav_numExpediente.Cursor = System.Windows.Forms.Cursors.Help;
            this.nav_numExpediente.ForeColor = System.Drawing.Color.Black;
            this.nav_numExpediente.Image = ((System.Drawing.Image)(resources.GetObject("nav_numExpediente.Image")));
            this.nav_numExpediente.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.nav_numExpediente.Location = new System.Drawing.Point(453, 81);
            this.nav_numExpediente.Name = "nav_numExpediente";
            this.nav_numExpediente.Size = new System.Drawing.Size(25, 22);
            this.nav_numExpediente.TabIndex = 91;
            this.nav_numExpediente.TabStop = false;
            this.nav_numExpediente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.nav_numExpediente.UseVisualStyleBackColor = false;
            // 
            // cam_numExpediente
            //
            this.cam_numExpediente.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_numExpediente.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.TEXTO;
            this.cam_numExpediente.Location = new System.Drawing.Point(369, 81);
            this.cam_numExpediente.Name = "cam_numExpediente";
            this.cam_numExpediente.NavegaFormula = new string[] {
        "This.seccionExpediente>Navega.seccion", 
        "ThisAsociado>Navega.numExpediente"};
            this.cam_numExpediente.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Expedientes.FrExpedientes";
            this.cam_numExpediente.NombreCampo = "numExpediente";
            this.cam_numExpediente.Size = new System.Drawing.Size(81, 22);
            this.cam_numExpediente.TabIndex = 4;
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(57, 81);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(150, 22);
            this.label17.TabIndex = 90;
            this.label17.Text = "Expediente. Sección:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cod_linea
            //
            this.cod_linea.BackColor = System.Drawing.Color.LemonChiffon;
            this.cod_linea.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cod_linea.Location = new System.Drawing.Point(132, 60);
            this.cod_linea.Name = "cod_linea";
            this.cod_linea.NombreCampo = "linea";
            this.cod_linea.Size = new System.Drawing.Size(80, 26);
            this.cod_linea.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 26);
            this.label1.TabIndex = 54;
            this.label1.Text = "Código:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cod_numMatricula
            //
            this.cod_numMatricula.BackColor = System.Drawing.Color.LemonChiffon;
            this.cod_numMatricula.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.TEXTO;
            this.cod_numMatricula.Location = new System.Drawing.Point(132, 32);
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
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(3, 3);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(124, 26);
            this.label18.TabIndex = 55;
            this.label18.Text = "Sección:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(3, 32);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(124, 26);
            this.label19.TabIndex = 56;
            this.label19.Text = "Nº matrícula:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.cod_seccion.Location = new System.Drawing.Point(132, 1);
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
            this.nav_Alumno.Location = new System.Drawing.Point(234, 30);
            this.nav_Alumno.Name = "nav_Alumno";
            this.nav_Alumno.PuedeModificarFichaNavegada = false;
            this.nav_Alumno.Size = new System.Drawing.Size(30, 29);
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
            this.nav_Seccion.Location = new System.Drawing.Point(234, 0);
            this.nav_Seccion.Name = "nav_Seccion";
            this.nav_Seccion.PuedeModificarFichaNavegada = false;
            this.nav_Seccion.Size = new System.Drawing.Size(30, 28);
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
            this.cal_seccionNombre.Location = new System.Drawing.Point(275, 6);
            this.cal_seccionNombre.Name = "cal_seccionNombre";
            this.cal_seccionNombre.Size = new System.Drawing.Size(431, 26);
            this.cal_seccionNombre.TabIndex = 0;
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
        "SELECT {{Func.CONCAT.Ini}}Alumnos.apellido1 {{Func.CONCAT.Sep}} \" \" {{Func.CONCAT.Sep}} Alumnos.apellido" +
            "2 {{Func.CONCAT.Sep}} \", \" {{Func.CONCAT.Sep}} Alumnos.nombre {{Func.CONCAT.Fin}}", 
        "FROM Alumnos", 
        "WHERE seccion           = <<Valor|This.seccion|0>>", 
        "  AND    numMatricula  = <<Valor|This.numMatricula|0>>", 
        ";"};
            this.cal_AlumnoNombre.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
            this.cal_AlumnoNombre.Enabled = false;
            this.cal_AlumnoNombre.EsEnabled = false;
            this.cal_AlumnoNombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cal_AlumnoNombre.Location = new System.Drawing.Point(275, 36);
            this.cal_AlumnoNombre.Name = "cal_AlumnoNombre";
            this.cal_AlumnoNombre.Size = new System.Drawing.Size(431, 26);
            this.cal_AlumnoNombre.TabIndex = 1;
            // 
            // cal_codigo_Examinador
            //
            this.cal_codigo_Examinador.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cal_codigo_Examinador.BackColor = System.Drawing.Color.LemonChiffon;
            this.cal_codigo_Examinador.Calculado_DependeDe = new string[] {
        "This.codigo_Examinador"};
            this.cal_codigo_Examinador.Calculado_Formula = new string[] {
        "SELECT nombre", 
        "FROM Examinadores", 
        "WHERE codigo= \"<<Valor|This.codigo_Examinador>>\"", 
        ";"};
            this.cal_codigo_Examinador.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
            this.cal_codigo_Examinador.Enabled = false;
            this.cal_codigo_Examinador.EsEnabled = false;
            this.cal_codigo_Examinador.Location = new System.Drawing.Point(224, 42);
            this.cal_codigo_Examinador.Name = "cal_codigo_Examinador";
            this.cal_codigo_Examinador.Size = new System.Drawing.Size(145, 22);
            this.cal_codigo_Examinador.TabIndex = 3;
            // 
            // nav_codigo_Examinador
            //
            this.nav_codigo_Examinador.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.nav_codigo_Examinador.ControlAsociado = this.cam_codigo_Examinador;
            this.nav_codigo_Examinador.Cursor = System.Windows.Forms.Cursors.Help;
            this.nav_codigo_Examinador.ForeColor = System.Drawing.Color.Black;
            this.nav_codigo_Examinador.Image = ((System.Drawing.Image)(resources.GetObject("nav_codigo_Examinador.Image")));
            this.nav_codigo_Examinador.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.nav_codigo_Examinador.Location = new System.Drawing.Point(196, 42);
            this.nav_codigo_Examinador.Name = "nav_codigo_Examinador";
            this.nav_codigo_Examinador.Size = new System.Drawing.Size(25, 22);
            this.nav_codigo_Examinador.TabIndex = 96;
            this.nav_codigo_Examinador.TabStop = false;
            this.nav_codigo_Examinador.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.nav_codigo_Examinador.UseVisualStyleBackColor = false;
            // 
            // cam_codigo_Examinador
            //
            this.cam_codigo_Examinador.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_codigo_Examinador.DropDownWidth = 250;
            this.cam_codigo_Examinador.FormulaAutoRellena = new string[] {
        "SELECT codigo, nombre", 
        "FROM Examinadores", 
        "ORDER BY nombre", 
        ";"};
            this.cam_codigo_Examinador.ListaValoresRellena = null;
            this.cam_codigo_Examinador.Location = new System.Drawing.Point(107, 40);
            this.cam_codigo_Examinador.MaxDropDownItems = 12;
            this.cam_codigo_Examinador.Name = "cam_codigo_Examinador";
            this.cam_codigo_Examinador.NavegaFormula = new string[] {
        "ThisAsociado>Navega.codigo"};
            this.cam_codigo_Examinador.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Genericos.FrExaminadores";
            this.cam_codigo_Examinador.NombreCampo = "codigo_Examinador";
            this.cam_codigo_Examinador.Size = new System.Drawing.Size(86, 24);
            this.cam_codigo_Examinador.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(10, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 22);
            this.label5.TabIndex = 95;
            this.label5.Text = "Examinador:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // miGroupBox1
            // 
            this.miGroupBox1.BackColor = System.Drawing.Color.White;
            this.miGroupBox1.Controls.Add(this.label10);
            this.miGroupBox1.Controls.Add(this.label13);
            this.miGroupBox1.Controls.Add(this.cam_fechaRealizacionMenor);
            this.miGroupBox1.Controls.Add(this.cam_fechaRealizacionMaxima);
            this.miGroupBox1.Controls.Add(this.label2);
            this.miGroupBox1.Controls.Add(this.label3);
            this.miGroupBox1.Controls.Add(this.cam_fechaSolicitado);
            this.miGroupBox1.Controls.Add(this.cam_fechaRealizado);
            this.miGroupBox1.Controls.Add(this.label4);
            this.miGroupBox1.Controls.Add(this.cam_fechaCaduca);
            this.miGroupBox1.ForeColor = System.Drawing.Color.Black;
            this.miGroupBox1.Location = new System.Drawing.Point(6, 108);
            this.miGroupBox1.Name = "miGroupBox1";
            this.miGroupBox1.Size = new System.Drawing.Size(270, 144);
            this.miGroupBox1.TabIndex = 5;
            this.miGroupBox1.TabStop = false;
            this.miGroupBox1.Text = "Fechas";
            // 
            // miGroupBox2
            // 
            this.miGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.miGroupBox2.BackColor = System.Drawing.Color.White;
            this.miGroupBox2.Controls.Add(this.cam_obs);
            this.miGroupBox2.ForeColor = System.Drawing.Color.Black;
            this.miGroupBox2.Location = new System.Drawing.Point(282, 204);
            this.miGroupBox2.Name = "miGroupBox2";
            this.miGroupBox2.Size = new System.Drawing.Size(377, 87);
            this.miGroupBox2.TabIndex = 7;
            this.miGroupBox2.TabStop = false;
            this.miGroupBox2.Text = "Observaciones";
            // 
            // miGroupBox3
            // 
            this.miGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.miGroupBox3.BackColor = System.Drawing.Color.White;
            this.miGroupBox3.Controls.Add(this.label16);
            this.miGroupBox3.Controls.Add(this.label9);
            this.miGroupBox3.Controls.Add(this.cal_codigo_Examinador);
            this.miGroupBox3.Controls.Add(this.cam_apto);
            this.miGroupBox3.Controls.Add(this.nav_codigo_Examinador);
            this.miGroupBox3.Controls.Add(this.label11);
            this.miGroupBox3.Controls.Add(this.cam_codigo_Examinador);
            this.miGroupBox3.Controls.Add(this.label14);
            this.miGroupBox3.Controls.Add(this.label5);
            this.miGroupBox3.Controls.Add(this.cam_tipoDgt);
            this.miGroupBox3.Controls.Add(this.cam_numeroPresentacion);
            this.miGroupBox3.Controls.Add(this.cam_orden);
            this.miGroupBox3.ForeColor = System.Drawing.Color.Black;
            this.miGroupBox3.Location = new System.Drawing.Point(282, 108);
            this.miGroupBox3.Name = "miGroupBox3";
            this.miGroupBox3.Size = new System.Drawing.Size(377, 93);
            this.miGroupBox3.TabIndex = 6;
            this.miGroupBox3.TabStop = false;
            this.miGroupBox3.Text = "Prueba";
            // 
            // cam_seccionExpediente
            //
            this.cam_seccionExpediente.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_seccionExpediente.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.TEXTO;
            this.cam_seccionExpediente.Location = new System.Drawing.Point(210, 82);
            this.cam_seccionExpediente.Name = "cam_seccionExpediente";
            this.cam_seccionExpediente.NombreCampo = "seccionExpediente";
            this.cam_seccionExpediente.Size = new System.Drawing.Size(81, 22);
            this.cam_seccionExpediente.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(297, 82);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 22);
            this.label6.TabIndex = 100;
            this.label6.Text = "Número:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cal_dgtClasePermiso
            //
            this.cal_dgtClasePermiso.BackColor = System.Drawing.Color.LemonChiffon;
            this.cal_dgtClasePermiso.Calculado_DependeDe = new string[] {
        "This.codigo_TiposCarnets"};
            this.cal_dgtClasePermiso.Calculado_Formula = new string[] {
        "SELECT dgtClasePermiso", 
        "FROM TiposCarnets", 
        "WHERE codigo= \"<<Valor|This.codigo_TiposCarnets|0>>\"", 
        ";"};
            this.cal_dgtClasePermiso.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
            this.cal_dgtClasePermiso.Enabled = false;
            this.cal_dgtClasePermiso.EsEnabled = false;
            this.cal_dgtClasePermiso.Location = new System.Drawing.Point(270, 6);
            this.cal_dgtClasePermiso.Name = "cal_dgtClasePermiso";
            this.cal_dgtClasePermiso.Size = new System.Drawing.Size(56, 22);
            this.cal_dgtClasePermiso.TabIndex = 101;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(222, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 22);
            this.label7.TabIndex = 102;
            this.label7.Text = "Dgt:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrRequisitosTrafico
            //
            this.ClientSize = new System.Drawing.Size(752, 526);
            this.Name = "FrRequisitosTrafico";
            this.NombreFichero = "Alumnos_RequisitosTrafico";
            this.Text = "Requisitos de tráfico.";
            this.EventoFicha_GrabaDespues += new Zennerex.CytaTia.CtrlFromulario.EventoFicha(this.FrRequisitosTrafico_EventoFicha_GrabaDespues);
            this.EventoFicha_LeeDespues += new Zennerex.CytaTia.CtrlFromulario.EventoFicha(this.FrRequisitosTrafico_EventoFicha_LeeDespues);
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
            this.TLis_DataGrid.EndInit();
            this.frZennerexBordeCen.ResumeLayout(false);
            this.miGroupBox1.ResumeLayout(false);
            this.miGroupBox1.PerformLayout();
            this.miGroupBox2.ResumeLayout(false);
            this.miGroupBox2.PerformLayout();
            this.miGroupBox3.ResumeLayout(false);
            this.miGroupBox3.PerformLayout();
            this.ResumeLayout(false);
    }



	// ***********************************************
	// <<INICIO>> FUNCIONES
	// ***********************************************

	private void inicializaFormulario()
	{
	}

	// ***********************************************
	// <<FIN>> FUNCIONES
	// ***********************************************

private void cam_fechaRealizado_Validated(object sender, System.EventArgs e)
{
    // The enabled state is changed only while a record is being maintained. In any other state it
    // is left as it was.
    if (MiEstado_EsMantenimientoFicha)
    {
        // Apto can be edited only when a realization date exists. Because of Trim, a value of only
        // spaces counts as empty.
        if (cam_fechaRealizado.Valor.Trim() == "")
        {
            cam_apto.EsEnabled=false;
        }
        else
        {
            cam_apto.EsEnabled=true;
        }
    }
}

private void FrRequisitosTrafico_EventoFicha_LeeDespues(ZennerexFrMantenimiento MiForm, RespuestaEvento respuesta)
{
    // tipoDgt holds list values such as "1-Expediente", "3-Teórica" or "4-Práctico". Only the
    // two-character prefix is compared.
    string codigoTiposDocumentosAlumnos = cam_tipoDgt.Valor;

    if (codigoTiposDocumentosAlumnos.Length >= 2)
    {
        codigoTiposDocumentosAlumnos = codigoTiposDocumentosAlumnos.Substring(0, 2);
    }
    else
    {
        // A value shorter than two characters, including an empty one, is treated as "3-". Such
        // records therefore take the enabled branch below.
        codigoTiposDocumentosAlumnos = "3-";
    }
    // The test is true only for the prefixes "3-" and "4-". For example, "4-Práctico" gives "4-"
    // (true), and "1-Expediente" gives "1-" (false).
    bool esReconocimientoMedico = (codigoTiposDocumentosAlumnos == "3-" || codigoTiposDocumentosAlumnos == "4-");

    if ( esReconocimientoMedico )
	{
        cam_fechaRealizado.EsEnabled = true;

        // This is the same date-to-apto rule used in cam_fechaRealizado_Validated, applied here
        // when a record is loaded.
        if (cam_fechaRealizado.Valor.Trim() == "")
        {
            cam_apto.EsEnabled=false;
        }
        else
        {
            cam_apto.EsEnabled=true;
        }
	}
    else
	{
        // For any other prefix, both fields are locked whatever the realization date holds.
        cam_fechaRealizado.EsEnabled = false;
        cam_apto.EsEnabled=false;
	}
}

private void FrRequisitosTrafico_EventoFicha_GrabaDespues(ZennerexFrMantenimiento MiForm, RespuestaEvento respuesta)
{
    // When the user navigated here from an FrFicha, that form is captured below. Otherwise
    // MiFichaFrAlumno stays null and is passed to the helper as null.
    System.Windows.Forms.Form mForm = this.NavegacionActual_VieneDeFormulario;
    FrFicha MiFichaFrAlumno = null;

    if ( mForm is FrFicha)
    {
        MiFichaFrAlumno = (FrFicha)mForm ;
    }

    Zennerex.ObveMex.Ficha Ficha = this.DbFicha;

    // The three dates start empty. An empty string after the call means the helper produced no
    // value for that date.
    string fechaCaduca = "";
    string fechaCarnetExpedicion = "";
    string fechaCarnetCaduca = "";
    Util_Alumno.EvaluadaFichaRequisitosTrafico(MiFichaFrAlumno, Ficha, ref fechaCaduca, ref fechaCarnetExpedicion, ref fechaCarnetCaduca);

    // cam_fechaCaduca is overwritten only when the helper returned a date. Otherwise the saved
    // value stays on screen.
    if ( fechaCaduca != "" )
    {
        this.cam_fechaCaduca.Valor = fechaCaduca;
    }

    // Carnet dates are written only when an expedition date came back and the caller is an
    // FrFicha. The expiry date is copied even if it is empty.
    if ( fechaCarnetExpedicion != "" && MiFichaFrAlumno != null )
    {
        MiFichaFrAlumno.cam_carnet_FechaObtencion.Valor = fechaCarnetExpedicion;
        MiFichaFrAlumno.cam_carnet_FechaCaducidad.Valor = fechaCarnetCaduca;
    }
}
}
}
