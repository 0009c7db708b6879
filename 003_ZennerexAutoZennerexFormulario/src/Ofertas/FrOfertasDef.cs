/*
 * Windows Forms maintenance form for offer records in the Ofertas_Descripcion table. The list
 * tab's grid loads every row, sorted by fechaBaja and then by fechaAlta descending, and shows
 * code, start date, end date and description. The record tab binds the code, both dates, the
 * description, the multiline content and a file path to the fields named in each control's
 * NombreCampo. After a record is read in record mode, a blank fechaAlta is set to the current
 * time. The view button opens the stored path.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Zennerex.CytaTia.CtrlBasicos;
using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia.CtrlFromulario;
using Zennerex.CytaTia.CtrlAuxiliares;
using Zennerex.ObveMex.Enumeradores;
using Zennerex.RenbeTro.Clases;
using Zennerex.CytaTia.CtrlDataGrid;
using Zennerex.AutoZennerex.Plantillas;

namespace Zennerex.AutoZennerex.Formulario.Ofertas
{
  public class FrOfertasDef : Mantenimiento
  {
    private Label label1;
    private Label label2;
    private Label label3;
    private ZennerexDataGridTableStyle TLis_DataGrid_Estilo;
    private ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol1;
    private ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol2;
    private Label label4;
    /// <summary>
    /// Typed as FECHA and bound to fechaAlta. When it is blank after a read, it gets
    /// DateTime.Now.ToString(), so its format follows the current culture.
    /// </summary>
    private  ZennerexTextBox cam_fechaAlta;
    private ZennerexTextBox cam_fechaBaja;
    private ZennerexTextBox cam_descripcion;
    private Label label5;
    private ZennerexTextBox cam_contenido;
    private Label label6;
    private ZennerexTextBox cam_ruta;
    private ZennerexButton btVer;
    private ZennerexTextBox cod_codigoOferta;
    private ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol3;
    private ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol4;
    private ImageList btVerList;
    private System.ComponentModel.IContainer components;

    public FrOfertasDef()
    {
      InitializeComponent();
      inicializaFormulario();
    }

    /// <summary>
    /// The components container owns btVerList, so disposing the container releases the image list
    /// before the base form is disposed.
    /// </summary>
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
    /// el contenido del método con el editor de código.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrOfertasDef));
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.cam_fechaAlta = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
      this.label3 = new System.Windows.Forms.Label();
      this.cam_fechaBaja = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
      this.TLis_DataGrid_Estilo = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
      this.TLis_DataGrid_EstiloCol1 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
      this.TLis_DataGrid_EstiloCol2 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
      this.TLis_DataGrid_EstiloCol3 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
      this.TLis_DataGrid_EstiloCol4 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
      this.label4 = new System.Windows.Forms.Label();
      this.cam_descripcion = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
      this.label5 = new System.Windows.Forms.Label();
      this.cam_contenido = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
      this.cam_ruta = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
      this.label6 = new System.Windows.Forms.Label();
      this.btVer = new Zennerex.CytaTia.CtrlAuxiliares.ZennerexButton();
      this.btVerList = new System.Windows.Forms.ImageList(this.components);
      this.cod_codigoOferta = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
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
      this.tabsMant.Size = new System.Drawing.Size(742, 501);
      this.tabFicha.Size = new System.Drawing.Size(734, 471);
      this.TFic_GrCen.Controls.Add(this.btVer);
      this.TFic_GrCen.Controls.Add(this.cam_ruta);
      this.TFic_GrCen.Controls.Add(this.cam_contenido);
      this.TFic_GrCen.Controls.Add(this.cam_descripcion);
      this.TFic_GrCen.Controls.Add(this.label6);
      this.TFic_GrCen.Controls.Add(this.label5);
      this.TFic_GrCen.Controls.Add(this.label4);
      this.TFic_GrCen.Location = new System.Drawing.Point(20, 65);
      this.TFic_GrCen.Size = new System.Drawing.Size(690, 347);
      this.TFic_GrDer.Location = new System.Drawing.Point(710, 65);
      this.TFic_GrDer.Size = new System.Drawing.Size(20, 347);
      this.TFic_GrIzq.Location = new System.Drawing.Point(0, 65);
      this.TFic_GrIzq.Size = new System.Drawing.Size(20, 347);
      this.TFic_GrInf.Location = new System.Drawing.Point(0, 412);
      this.TFic_GrInf.Size = new System.Drawing.Size(730, 55);
      this.TFic_GrSup.Controls.Add(this.label2);
      this.TFic_GrSup.Controls.Add(this.cam_fechaAlta);
      this.TFic_GrSup.Controls.Add(this.cam_fechaBaja);
      this.TFic_GrSup.Controls.Add(this.label3);
      this.TFic_GrSup.Size = new System.Drawing.Size(730, 65);
      this.TFic_GrSup.Controls.SetChildIndex(this.label3, 0);
      this.TFic_GrSup.Controls.SetChildIndex(this.cam_fechaBaja, 0);
      this.TFic_GrSup.Controls.SetChildIndex(this.cam_fechaAlta, 0);
      this.TFic_GrSup.Controls.SetChildIndex(this.label2, 0);
      this.TFic_GrSup.Controls.SetChildIndex(this.TFic_GrCodigos, 0);
      this.TFic_GrCodigos.Controls.Add(this.cod_codigoOferta);
      this.TFic_GrCodigos.Controls.Add(this.label1);
      this.TFic_GrCodigos.Size = new System.Drawing.Size(243, 65);
      this.TFic_GrCodigos.Controls.SetChildIndex(this.label1, 0);
      this.TFic_GrCodigos.Controls.SetChildIndex(this.TFic_BtNueva, 0);
      this.TFic_GrCodigos.Controls.SetChildIndex(this.cod_codigoOferta, 0);
      this.TFic_GrInfDer.Location = new System.Drawing.Point(411, 0);
      this.TFic_GrInfCen.Size = new System.Drawing.Size(226, 51);
      this.TFic_BtNueva.Location = new System.Drawing.Point(168, 5);
      this.TFic_BtNueva.Size = new System.Drawing.Size(60, 50);
      this.tabLista.Size = new System.Drawing.Size(750, 486);
      this.TLis_GrIzq.Size = new System.Drawing.Size(20, 387);
      this.TLis_GrDer.Location = new System.Drawing.Point(726, 40);
      this.TLis_GrDer.Size = new System.Drawing.Size(20, 387);
      this.TLis_GrSup.Size = new System.Drawing.Size(746, 40);
      this.TLis_GrInf.Location = new System.Drawing.Point(0, 427);
      this.TLis_GrInf.Size = new System.Drawing.Size(746, 55);
      this.TLis_GrCen.Location = new System.Drawing.Point(20, 40);
      this.TLis_GrCen.Size = new System.Drawing.Size(706, 387);
      this.TLis_GrInfDer.Location = new System.Drawing.Point(527, 0);
      this.TLis_GrInfCen.Size = new System.Drawing.Size(282, 51);
      this.TLis_DataGrid.Calculado_Formula = new string[] {
        "SELECT *",
        "FROM Ofertas_Descripcion",
        "ORDER BY fechaBaja, fechaAlta DESC",
        ";"};
      this.TLis_DataGrid.Size = new System.Drawing.Size(706, 387);
      this.TLis_DataGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.TLis_DataGrid_Estilo});
      this.frZennerexBordeSup.Size = new System.Drawing.Size(762, 15);
      this.frZennerexBordeInf.Location = new System.Drawing.Point(0, 516);
      this.frZennerexBordeInf.Size = new System.Drawing.Size(762, 25);
      this.frZennerexBordeIzq.Location = new System.Drawing.Point(0, 15);
      this.frZennerexBordeIzq.Size = new System.Drawing.Size(10, 501);
      this.frZennerexBordeDer.Location = new System.Drawing.Point(752, 15);
      this.frZennerexBordeDer.Size = new System.Drawing.Size(10, 501);
      this.frZennerexBordeCen.Location = new System.Drawing.Point(10, 15);
      this.frZennerexBordeCen.Size = new System.Drawing.Size(742, 501);
      // 
      // label1
      // 
      this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.Location = new System.Drawing.Point(10, 12);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(70, 30);
      this.label1.TabIndex = 2;
      this.label1.Text = "Código:";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // label2
      // 
      this.label2.Location = new System.Drawing.Point(270, 20);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(111, 22);
      this.label2.TabIndex = 7;
      this.label2.Text = "Fecha de alta:";
      this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // cam_fechaAlta
      // 
      this.cam_fechaAlta.BackColor = System.Drawing.Color.LemonChiffon;
      this.cam_fechaAlta.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA;
      this.cam_fechaAlta.Location = new System.Drawing.Point(384, 20);
      this.cam_fechaAlta.Name = "cam_fechaAlta";
      this.cam_fechaAlta.NombreCampo = "fechaAlta";
      this.cam_fechaAlta.Size = new System.Drawing.Size(85, 22);
      this.cam_fechaAlta.TabIndex = 0;
      this.cam_fechaAlta.TabIndexPrincipal = true;
      // 
      // label3
      // 
      this.label3.Location = new System.Drawing.Point(483, 20);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(123, 22);
      this.label3.TabIndex = 9;
      this.label3.Text = "Fecha de baja:";
      this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // cam_fechaBaja
      // 
      this.cam_fechaBaja.BackColor = System.Drawing.Color.LemonChiffon;
      this.cam_fechaBaja.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA;
      this.cam_fechaBaja.Location = new System.Drawing.Point(609, 20);
      this.cam_fechaBaja.Name = "cam_fechaBaja";
      this.cam_fechaBaja.NombreCampo = "fechaBaja";
      this.cam_fechaBaja.Size = new System.Drawing.Size(85, 22);
      this.cam_fechaBaja.TabIndex = 1;
      // 
      // TLis_DataGrid_Estilo
      // 
      this.TLis_DataGrid_Estilo.DataGrid = this.TLis_DataGrid;
      this.TLis_DataGrid_Estilo.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.TLis_DataGrid_EstiloCol1,
            this.TLis_DataGrid_EstiloCol2,
            this.TLis_DataGrid_EstiloCol3,
            this.TLis_DataGrid_EstiloCol4});
      this.TLis_DataGrid_Estilo.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // TLis_DataGrid_EstiloCol1
      // 
      this.TLis_DataGrid_EstiloCol1.Format = "";
      this.TLis_DataGrid_EstiloCol1.FormatInfo = null;
      this.TLis_DataGrid_EstiloCol1.HeaderText = "Código";
      this.TLis_DataGrid_EstiloCol1.MappingName = "codigoOferta";
      this.TLis_DataGrid_EstiloCol1.NullText = "";
      this.TLis_DataGrid_EstiloCol1.Width = 55;
      // 
      // TLis_DataGrid_EstiloCol2
      // 
      this.TLis_DataGrid_EstiloCol2.Format = "";
      this.TLis_DataGrid_EstiloCol2.FormatInfo = null;
      this.TLis_DataGrid_EstiloCol2.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA;
      this.TLis_DataGrid_EstiloCol2.HeaderText = "Alta";
      this.TLis_DataGrid_EstiloCol2.MappingName = "fechaAlta";
      this.TLis_DataGrid_EstiloCol2.NullText = "";
      this.TLis_DataGrid_EstiloCol2.Width = 80;
      // 
      // TLis_DataGrid_EstiloCol3
      // 
      this.TLis_DataGrid_EstiloCol3.Format = "";
      this.TLis_DataGrid_EstiloCol3.FormatInfo = null;
      this.TLis_DataGrid_EstiloCol3.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA;
      this.TLis_DataGrid_EstiloCol3.HeaderText = "Baja";
      this.TLis_DataGrid_EstiloCol3.MappingName = "fechaBaja";
      this.TLis_DataGrid_EstiloCol3.NullText = "";
      this.TLis_DataGrid_EstiloCol3.Width = 80;
      // 
      // TLis_DataGrid_EstiloCol4
      // 
      this.TLis_DataGrid_EstiloCol4.Format = "";
      this.TLis_DataGrid_EstiloCol4.FormatInfo = null;
      this.TLis_DataGrid_EstiloCol4.HeaderText = "Descripción breve";
      this.TLis_DataGrid_EstiloCol4.MappingName = "descripcion";
      this.TLis_DataGrid_EstiloCol4.NullText = "";
      this.TLis_DataGrid_EstiloCol4.Width = 200;
      // 
      // label4
      // 
      this.label4.Location = new System.Drawing.Point(8, 20);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(153, 22);
      this.label4.TabIndex = 11;
      this.label4.Text = "Descripción breve:";
      this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // cam_descripcion
      // 
      this.cam_descripcion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.cam_descripcion.BackColor = System.Drawing.Color.LemonChiffon;
      this.cam_descripcion.Location = new System.Drawing.Point(165, 20);
      this.cam_descripcion.Name = "cam_descripcion";
      this.cam_descripcion.NombreCampo = "descripcion";
      this.cam_descripcion.Size = new System.Drawing.Size(496, 22);
      this.cam_descripcion.TabIndex = 2;
      // 
      // label5
      // 
      this.label5.Location = new System.Drawing.Point(6, 55);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(155, 20);
      this.label5.TabIndex = 13;
      this.label5.Text = "Contenido de la oferta:";
      this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // cam_contenido
      // 
      this.cam_contenido.AcceptsReturn = true;
      this.cam_contenido.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.cam_contenido.BackColor = System.Drawing.Color.LemonChiffon;
      this.cam_contenido.Location = new System.Drawing.Point(165, 55);
      this.cam_contenido.Multiline = true;
      this.cam_contenido.Name = "cam_contenido";
      this.cam_contenido.NombreCampo = "contenido";
      this.cam_contenido.Size = new System.Drawing.Size(496, 199);
      this.cam_contenido.TabIndex = 3;
      // 
      // cam_ruta
      // 
      this.cam_ruta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.cam_ruta.ArrastrarYSoltar_ClaveParaRutas = "ofertas.Ruta";
      this.cam_ruta.ArrastrarYSoltar_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_ArrastrarYSoltar_Tipo.PATH_FICHERO;
      this.cam_ruta.BackColor = System.Drawing.Color.LemonChiffon;
      this.cam_ruta.Location = new System.Drawing.Point(165, 264);
      this.cam_ruta.Name = "cam_ruta";
      this.cam_ruta.NombreCampo = "ruta";
      this.cam_ruta.Size = new System.Drawing.Size(496, 22);
      this.cam_ruta.TabIndex = 4;
      // 
      // label6
      // 
      this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.label6.Location = new System.Drawing.Point(81, 264);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(80, 22);
      this.label6.TabIndex = 15;
      this.label6.Text = "Ruta:";
      this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // btVer
      // 
      this.btVer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btVer.AnimaListaImagenes = true;
      this.btVer.AutoEllipsis = true;
      this.btVer.BackColor = System.Drawing.SystemColors.Control;
      this.btVer.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btVer.ForeColor = System.Drawing.Color.Black;
      this.btVer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btVer.ImageIndex = 0;
      this.btVer.ImageList = this.btVerList;
      this.btVer.Location = new System.Drawing.Point(170, 296);
      this.btVer.Name = "btVer";
      this.btVer.Size = new System.Drawing.Size(145, 40);
      this.btVer.TabIndex = 55;
      this.btVer.Text = "Ver documento";
      this.btVer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btVer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btVer.UseVisualStyleBackColor = false;
      this.btVer.Click += new System.EventHandler(this.btVer_Click);
      // 
      // btVerList
      // 
      this.btVerList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("btVerList.ImageStream")));
      this.btVerList.TransparentColor = System.Drawing.Color.Transparent;
      this.btVerList.Images.SetKeyName(0, "");
      this.btVerList.Images.SetKeyName(1, "");
      // 
      // cod_codigoOferta
      // 
      this.cod_codigoOferta.BackColor = System.Drawing.Color.LemonChiffon;
      this.cod_codigoOferta.Location = new System.Drawing.Point(81, 14);
      this.cod_codigoOferta.Name = "cod_codigoOferta";
      this.cod_codigoOferta.NombreCampo = "codigoOferta";
      this.cod_codigoOferta.Size = new System.Drawing.Size(82, 26);
      this.cod_codigoOferta.TabIndex = 0;
      this.cod_codigoOferta.TabIndexPrincipal = true;
      // 
      // FrOfertasDef
      // 
      this.ClientSize = new System.Drawing.Size(762, 541);
      this.FlgBotonNuevaActivable = true;
      this.Name = "FrOfertasDef";
      this.NombreFichero = "Ofertas_Descripcion";
      this.Text = "Definición de oferta";
      this.EventoFicha_LeeDespues += new Zennerex.CytaTia.CtrlFromulario.EventoFicha(this.FrOfertasDef_EventoFicha_LeeDespues);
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

    #region Miembros privados


    private void inicializaFormulario()
    {

    }

    #endregion

    #region Eventos del Formulario
    #endregion

    #region Eventos del Registro - Ficha
    // ****************************************************************
    private void FrOfertasDef_EventoFicha_LeeDespues(ZennerexFrMantenimiento MiForm, RespuestaEvento respuesta)
    {
            // Si no hay fecha de alta añado la actual
      if (MiEstado_EsMantenimientoFicha && cam_fechaAlta.Valor.Trim() == "")
        cam_fechaAlta.Valor = DateTime.Now.ToString();

    }

    #endregion

    #region Eventos relacionados con los Controles
    private void btVer_Click(object sender, EventArgs e)
    {
      OfficeWord oOffice = new OfficeWord();
      // The key "ofertas.Ruta" matches cam_ruta's drag-and-drop path key. The path is passed
      // exactly as typed, even when it is empty.
      oOffice.DocumentoMuestra("ofertas.Ruta", cam_ruta.Valor, true);
    }
    #endregion

    

  }
}
