/*
 * Builds a two-tab form: one tab for a single record, with action and navigation buttons, and one
 * with a read-only result grid and count labels.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Zennerex.CytaTia.CtrlHeredado;
using Zennerex.CytaTia.Interfaces;
using Zennerex.CytaTia.CtrlBasicos;
using Zennerex.SelreRix;


namespace Zennerex.CytaTia.CtrlFromulario
{
	/// <summary>
	/// Formulario de mantenimiento.
	/// </summary>
	public partial class ZennerexFrMantenimiento : ZennerexFrGenerico, IZennerexFormulario
	{
        /// <summary>
        /// Layout stays suspended until every control is added; the New, Delete, Search, Previous
        /// and Next buttons start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZennerexFrMantenimiento));
            this.tabsMant = new Zennerex.CytaTia.CtrlHeredado.miTabControl();
            this.tabFicha = new Zennerex.CytaTia.CtrlHeredado.miTabPage();
            this.TFic_GrCen = new Zennerex.CytaTia.CtrlHeredado.miPanel();
            this.TFic_GrDer = new Zennerex.CytaTia.CtrlHeredado.miPanel();
            this.TFic_GrIzq = new Zennerex.CytaTia.CtrlHeredado.miPanel();
            this.TFic_GrSup = new Zennerex.CytaTia.CtrlHeredado.miPanel();
            this.TFic_GrCodigos = new Zennerex.CytaTia.CtrlHeredado.miPanel();
            this.TFic_BtNueva = new Zennerex.CytaTia.CtrlBase.ZennerexBase_Button();
            this.listImg_btNueva = new System.Windows.Forms.ImageList(this.components);
            this.wrkControlParaPoderSalirDeGrCodigos = new System.Windows.Forms.TextBox();
            this.TFic_GrInf = new Zennerex.CytaTia.CtrlHeredado.miPanel();
            this.TFic_GrInfCen = new Zennerex.CytaTia.CtrlHeredado.miPanel();
            this.TFic_GrInfDer = new Zennerex.CytaTia.CtrlHeredado.miPanel();
            this.TFic_BtAceptar = new Zennerex.CytaTia.CtrlBase.ZennerexBase_Button();
            this.listImg_btAceptar = new System.Windows.Forms.ImageList(this.components);
            this.TFic_BtBorrar = new Zennerex.CytaTia.CtrlBase.ZennerexBase_Button();
            this.listImg_btBorrar = new System.Windows.Forms.ImageList(this.components);
            this.TFic_BtCancelar = new Zennerex.CytaTia.CtrlBase.ZennerexBase_Button();
            this.listImg_btCancelar = new System.Windows.Forms.ImageList(this.components);
            this.TFic_GrInfIzq = new Zennerex.CytaTia.CtrlHeredado.miPanel();
            this.TFic_BtBusquedas = new Zennerex.CytaTia.CtrlBase.ZennerexBase_Button();
            this.listImg_btBusquedas = new System.Windows.Forms.ImageList(this.components);
            this.TFic_BtAnterior = new Zennerex.CytaTia.CtrlBase.ZennerexBase_Button();
            this.listImg_btAnterior = new System.Windows.Forms.ImageList(this.components);
            this.TFic_BtSiguiente = new Zennerex.CytaTia.CtrlBase.ZennerexBase_Button();
            this.listImg_btSiguiente = new System.Windows.Forms.ImageList(this.components);
            this.tabLista = new Zennerex.CytaTia.CtrlHeredado.miTabPage();
            this.TLis_GrCen = new Zennerex.CytaTia.CtrlHeredado.miPanel();
            this.TLis_DataGrid = new Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid();
            this.TLis_GrDer = new Zennerex.CytaTia.CtrlHeredado.miPanel();
            this.TLis_GrIzq = new Zennerex.CytaTia.CtrlHeredado.miPanel();
            this.TLis_GrInf = new Zennerex.CytaTia.CtrlHeredado.miPanel();
            this.TLis_GrInfCen = new Zennerex.CytaTia.CtrlHeredado.miPanel();
            this.TLis_GrInfDer = new Zennerex.CytaTia.CtrlHeredado.miPanel();
            this.TLis_BtSalir = new Zennerex.CytaTia.CtrlBase.ZennerexBase_Button();
            this.listImg_btSalir = new System.Windows.Forms.ImageList(this.components);
            this.TLis_BtIrA = new Zennerex.CytaTia.CtrlBase.ZennerexBase_Button();
            this.listImg_btVerFicha = new System.Windows.Forms.ImageList(this.components);
            this.TLis_GrInfIzq = new Zennerex.CytaTia.CtrlHeredado.miPanel();
            this.TLis_GrSup = new Zennerex.CytaTia.CtrlHeredado.miPanel();
            this.TLis_LbActuNum = new System.Windows.Forms.Label();
            this.TLis_LbActuTxt = new System.Windows.Forms.Label();
            this.TLis_LbEnconNum = new System.Windows.Forms.Label();
            this.TLis_LbEnconTxt = new System.Windows.Forms.Label();
            this.listImg_TabsMant = new System.Windows.Forms.ImageList(this.components);
            this.toolTipZennerexFrMant = new System.Windows.Forms.ToolTip(this.components);
            this.frZennerexBordeCen.SuspendLayout();
            this.tabsMant.SuspendLayout();
            this.tabFicha.SuspendLayout();
            this.TFic_GrSup.SuspendLayout();
            this.TFic_GrCodigos.SuspendLayout();
            this.TFic_GrInf.SuspendLayout();
            this.TFic_GrInfDer.SuspendLayout();
            this.TFic_GrInfIzq.SuspendLayout();
            this.tabLista.SuspendLayout();
            this.TLis_GrCen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TLis_DataGrid)).BeginInit();
            this.TLis_GrInf.SuspendLayout();
            this.TLis_GrInfDer.SuspendLayout();
            this.TLis_GrSup.SuspendLayout();
            this.SuspendLayout();
            // 
            // frZennerexBordeSup
            // 
            this.frZennerexBordeSup.Size = new System.Drawing.Size(762, 0);
            // 
            // frZennerexBordeInf
            // 
            this.frZennerexBordeInf.Location = new System.Drawing.Point(0, 501);
            this.frZennerexBordeInf.Size = new System.Drawing.Size(762, 15);
            // 
            // frZennerexBordeIzq
            // 
            this.frZennerexBordeIzq.Size = new System.Drawing.Size(0, 501);
            // 
            // frZennerexBordeDer
            // 
            this.frZennerexBordeDer.Location = new System.Drawing.Point(762, 0);
            this.frZennerexBordeDer.Size = new System.Drawing.Size(0, 501);
            // 
            // frZennerexBordeCen
            // 
            this.frZennerexBordeCen.Controls.Add(this.tabsMant);
            this.frZennerexBordeCen.Size = new System.Drawing.Size(762, 501);
            // 
            // tabsMant
            // 
            this.tabsMant.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabsMant.BackColorBotonSelec = System.Drawing.Color.FromArgb(((System.Byte)(250)), ((System.Byte)(155)), ((System.Byte)(25)));
            this.tabsMant.BackColorBotonUnselec = System.Drawing.Color.FromArgb(((System.Byte)(253)), ((System.Byte)(190)), ((System.Byte)(118)));
            this.tabsMant.BackColorResto = System.Drawing.Color.FromArgb(((System.Byte)(253)), ((System.Byte)(218)), ((System.Byte)(170)));
            this.tabsMant.Controls.Add(this.tabFicha);
            this.tabsMant.Controls.Add(this.tabLista);
            this.tabsMant.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabsMant.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabsMant.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.tabsMant.ForeColor = System.Drawing.Color.Black;
            this.tabsMant.ForeColorBoton = System.Drawing.Color.Black;
            this.tabsMant.HotTrack = true;
            this.tabsMant.ImageList = this.listImg_TabsMant;
            this.tabsMant.ItemSize = new System.Drawing.Size(99, 22);
            this.tabsMant.Location = new System.Drawing.Point(0, 0);
            this.tabsMant.Name = "tabsMant";
            this.tabsMant.Padding = new System.Drawing.Point(10, 2);
            this.tabsMant.SelectedIndex = 0;
            this.tabsMant.ShowToolTips = true;
            this.tabsMant.Size = new System.Drawing.Size(762, 501);
            this.tabsMant.TabIndex = 0;
            this.tabsMant.TabStop = false;
            this.tabsMant.UsaColoresPersonalizados = true;
            this.tabsMant.SelectedIndexChanged += new System.EventHandler(this.tabsMant_SelectedIndexChanged);
            // 
            // tabFicha
            // 
            this.tabFicha.AutoScroll = true;
            this.tabFicha.BackColor = System.Drawing.SystemColors.Window;
            this.tabFicha.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabFicha.Controls.Add(this.TFic_GrCen);
            this.tabFicha.Controls.Add(this.TFic_GrDer);
            this.tabFicha.Controls.Add(this.TFic_GrIzq);
            this.tabFicha.Controls.Add(this.TFic_GrSup);
            this.tabFicha.Controls.Add(this.TFic_GrInf);
            this.tabFicha.ForeColor = System.Drawing.Color.Black;
            this.tabFicha.ImageIndex = 1;
            this.tabFicha.Location = new System.Drawing.Point(4, 26);
            this.tabFicha.Name = "tabFicha";
            this.tabFicha.Size = new System.Drawing.Size(754, 471);
            this.tabFicha.TabIndex = 0;
            this.tabFicha.Text = "Mantenimiento";
            this.tabFicha.ToolTipText = "Ver ficha para mantenimiento.";
            this.tabFicha.UseVisualStyleBackColor = true;
            // 
            // TFic_GrCen
            // 
            this.TFic_GrCen.AutoScroll = true;
            this.TFic_GrCen.BackColor = System.Drawing.Color.White;
            this.TFic_GrCen.DobleBufer = false;
            this.TFic_GrCen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TFic_GrCen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.TFic_GrCen.ForeColor = System.Drawing.Color.Black;
            this.TFic_GrCen.Location = new System.Drawing.Point(20, 80);
            this.TFic_GrCen.Name = "TFic_GrCen";
            this.TFic_GrCen.Size = new System.Drawing.Size(710, 332);
            this.TFic_GrCen.TabIndex = 3;
            // 
            // TFic_GrDer
            // 
            this.TFic_GrDer.AutoScroll = true;
            this.TFic_GrDer.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(241)), ((System.Byte)(241)), ((System.Byte)(241)));
            this.TFic_GrDer.DobleBufer = false;
            this.TFic_GrDer.Dock = System.Windows.Forms.DockStyle.Right;
            this.TFic_GrDer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.TFic_GrDer.ForeColor = System.Drawing.Color.Black;
            this.TFic_GrDer.Location = new System.Drawing.Point(730, 80);
            this.TFic_GrDer.Name = "TFic_GrDer";
            this.TFic_GrDer.Size = new System.Drawing.Size(20, 332);
            this.TFic_GrDer.TabIndex = 2;
            // 
            // TFic_GrIzq
            // 
            this.TFic_GrIzq.AutoScroll = true;
            this.TFic_GrIzq.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(241)), ((System.Byte)(241)), ((System.Byte)(241)));
            this.TFic_GrIzq.DobleBufer = false;
            this.TFic_GrIzq.Dock = System.Windows.Forms.DockStyle.Left;
            this.TFic_GrIzq.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.TFic_GrIzq.ForeColor = System.Drawing.Color.Black;
            this.TFic_GrIzq.Location = new System.Drawing.Point(0, 80);
            this.TFic_GrIzq.Name = "TFic_GrIzq";
            this.TFic_GrIzq.Size = new System.Drawing.Size(20, 332);
            this.TFic_GrIzq.TabIndex = 1;
            // 
            // TFic_GrSup
            // 
            this.TFic_GrSup.AutoScroll = true;
            this.TFic_GrSup.BackColor = System.Drawing.Color.White;
            this.TFic_GrSup.Controls.Add(this.TFic_GrCodigos);
            this.TFic_GrSup.Controls.Add(this.wrkControlParaPoderSalirDeGrCodigos);
            this.TFic_GrSup.DobleBufer = false;
            this.TFic_GrSup.Dock = System.Windows.Forms.DockStyle.Top;
            this.TFic_GrSup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.TFic_GrSup.ForeColor = System.Drawing.Color.Black;
            this.TFic_GrSup.Location = new System.Drawing.Point(0, 0);
            this.TFic_GrSup.Name = "TFic_GrSup";
            this.TFic_GrSup.Size = new System.Drawing.Size(750, 80);
            this.TFic_GrSup.TabIndex = 0;
            // 
            // TFic_GrCodigos
            // 
            this.TFic_GrCodigos.AutoScroll = true;
            this.TFic_GrCodigos.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(223)), ((System.Byte)(223)), ((System.Byte)(240)));
            this.TFic_GrCodigos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TFic_GrCodigos.Controls.Add(this.TFic_BtNueva);
            this.TFic_GrCodigos.DobleBufer = false;
            this.TFic_GrCodigos.Dock = System.Windows.Forms.DockStyle.Left;
            this.TFic_GrCodigos.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.TFic_GrCodigos.ForeColor = System.Drawing.Color.Black;
            this.TFic_GrCodigos.Location = new System.Drawing.Point(0, 0);
            this.TFic_GrCodigos.Name = "TFic_GrCodigos";
            this.TFic_GrCodigos.Size = new System.Drawing.Size(295, 80);
            this.TFic_GrCodigos.TabIndex = 0;
            this.TFic_GrCodigos.TabStop = true;
            // 
            // TFic_BtNueva
            // 
            this.TFic_BtNueva.AnimaListaImagenes = true;
            this.TFic_BtNueva.AutoEllipsis = true;
            this.TFic_BtNueva.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(221)), ((System.Byte)(221)), ((System.Byte)(221)));
            this.TFic_BtNueva.CausesValidation = false;
            this.TFic_BtNueva.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TFic_BtNueva.Enabled = false;
            this.TFic_BtNueva.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.TFic_BtNueva.ForeColor = System.Drawing.Color.Black;
            this.TFic_BtNueva.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.TFic_BtNueva.ImageIndex = 0;
            this.TFic_BtNueva.ImageList = this.listImg_btNueva;
            this.TFic_BtNueva.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.TFic_BtNueva.Location = new System.Drawing.Point(225, 6);
            this.TFic_BtNueva.Name = "TFic_BtNueva";
            this.TFic_BtNueva.Size = new System.Drawing.Size(50, 50);
            this.TFic_BtNueva.TabIndex = 0;
            this.TFic_BtNueva.TabStop = false;
            this.TFic_BtNueva.Text = "Nueva";
            this.TFic_BtNueva.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.TFic_BtNueva.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTipZennerexFrMant.SetToolTip(this.TFic_BtNueva, "Crear una nueva ficha.");
            this.TFic_BtNueva.UseVisualStyleBackColor = true;
            this.TFic_BtNueva.Visible = false;
            this.TFic_BtNueva.Click += new System.EventHandler(this.TFic_BtNueva_Click);
            this.TFic_BtNueva.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TFic_BtNueva_MouseUp);
            // 
            // listImg_btNueva
            // 
            this.listImg_btNueva.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("listImg_btNueva.ImageStream")));
            this.listImg_btNueva.TransparentColor = System.Drawing.Color.Transparent;
            this.listImg_btNueva.Images.SetKeyName(0, "");
            this.listImg_btNueva.Images.SetKeyName(1, "");
            this.listImg_btNueva.Images.SetKeyName(2, "");
            // 
            // wrkControlParaPoderSalirDeGrCodigos
            // 
            this.wrkControlParaPoderSalirDeGrCodigos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.wrkControlParaPoderSalirDeGrCodigos.ForeColor = System.Drawing.SystemColors.Control;
            this.wrkControlParaPoderSalirDeGrCodigos.Location = new System.Drawing.Point(5, 5);
            this.wrkControlParaPoderSalirDeGrCodigos.Name = "wrkControlParaPoderSalirDeGrCodigos";
            this.wrkControlParaPoderSalirDeGrCodigos.Size = new System.Drawing.Size(5, 15);
            this.wrkControlParaPoderSalirDeGrCodigos.TabIndex = 1;
            this.wrkControlParaPoderSalirDeGrCodigos.Enter += new System.EventHandler(this.wrkControlParaPoderSalirDeGrCodigos_Enter);
            // 
            // TFic_GrInf
            // 
            this.TFic_GrInf.AutoScroll = true;
            this.TFic_GrInf.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(241)), ((System.Byte)(241)), ((System.Byte)(241)));
            this.TFic_GrInf.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TFic_GrInf.CausesValidation = false;
            this.TFic_GrInf.Controls.Add(this.TFic_GrInfCen);
            this.TFic_GrInf.Controls.Add(this.TFic_GrInfDer);
            this.TFic_GrInf.Controls.Add(this.TFic_GrInfIzq);
            this.TFic_GrInf.DobleBufer = false;
            this.TFic_GrInf.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TFic_GrInf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.TFic_GrInf.ForeColor = System.Drawing.Color.Black;
            this.TFic_GrInf.Location = new System.Drawing.Point(0, 412);
            this.TFic_GrInf.Name = "TFic_GrInf";
            this.TFic_GrInf.Size = new System.Drawing.Size(750, 55);
            this.TFic_GrInf.TabIndex = 4;
            // 
            // TFic_GrInfCen
            // 
            this.TFic_GrInfCen.AutoScroll = true;
            this.TFic_GrInfCen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(241)), ((System.Byte)(241)), ((System.Byte)(241)));
            this.TFic_GrInfCen.DobleBufer = false;
            this.TFic_GrInfCen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TFic_GrInfCen.ForeColor = System.Drawing.Color.Black;
            this.TFic_GrInfCen.Location = new System.Drawing.Point(185, 0);
            this.TFic_GrInfCen.Name = "TFic_GrInfCen";
            this.TFic_GrInfCen.Size = new System.Drawing.Size(246, 51);
            this.TFic_GrInfCen.TabIndex = 1;
            // 
            // TFic_GrInfDer
            // 
            this.TFic_GrInfDer.AutoScroll = true;
            this.TFic_GrInfDer.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(241)), ((System.Byte)(241)), ((System.Byte)(241)));
            this.TFic_GrInfDer.CausesValidation = false;
            this.TFic_GrInfDer.Controls.Add(this.TFic_BtAceptar);
            this.TFic_GrInfDer.Controls.Add(this.TFic_BtBorrar);
            this.TFic_GrInfDer.Controls.Add(this.TFic_BtCancelar);
            this.TFic_GrInfDer.DobleBufer = false;
            this.TFic_GrInfDer.Dock = System.Windows.Forms.DockStyle.Right;
            this.TFic_GrInfDer.ForeColor = System.Drawing.Color.Black;
            this.TFic_GrInfDer.Location = new System.Drawing.Point(431, 0);
            this.TFic_GrInfDer.Name = "TFic_GrInfDer";
            this.TFic_GrInfDer.Size = new System.Drawing.Size(315, 51);
            this.TFic_GrInfDer.TabIndex = 2;
            // 
            // TFic_BtAceptar
            // 
            this.TFic_BtAceptar.AnimaListaImagenes = true;
            this.TFic_BtAceptar.AutoEllipsis = true;
            this.TFic_BtAceptar.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(221)), ((System.Byte)(221)), ((System.Byte)(221)));
            this.TFic_BtAceptar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TFic_BtAceptar.ForeColor = System.Drawing.Color.Black;
            this.TFic_BtAceptar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.TFic_BtAceptar.ImageIndex = 0;
            this.TFic_BtAceptar.ImageList = this.listImg_btAceptar;
            this.TFic_BtAceptar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.TFic_BtAceptar.Location = new System.Drawing.Point(245, 1);
            this.TFic_BtAceptar.Name = "TFic_BtAceptar";
            this.TFic_BtAceptar.Size = new System.Drawing.Size(65, 50);
            this.TFic_BtAceptar.TabIndex = 0;
            this.TFic_BtAceptar.Text = "Aceptar";
            this.TFic_BtAceptar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.TFic_BtAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TFic_BtAceptar.UseVisualStyleBackColor = true;
            this.TFic_BtAceptar.Click += new System.EventHandler(this.TFic_BtAceptar_Click);
            this.TFic_BtAceptar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TFic_BtAceptar_MouseDown);
            // 
            // listImg_btAceptar
            // 
            this.listImg_btAceptar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("listImg_btAceptar.ImageStream")));
            this.listImg_btAceptar.TransparentColor = System.Drawing.Color.Transparent;
            this.listImg_btAceptar.Images.SetKeyName(0, "");
            this.listImg_btAceptar.Images.SetKeyName(1, "");
            this.listImg_btAceptar.Images.SetKeyName(2, "");
            // 
            // TFic_BtBorrar
            // 
            this.TFic_BtBorrar.AnimaListaImagenes = true;
            this.TFic_BtBorrar.AutoEllipsis = true;
            this.TFic_BtBorrar.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(221)), ((System.Byte)(221)), ((System.Byte)(221)));
            this.TFic_BtBorrar.CausesValidation = false;
            this.TFic_BtBorrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TFic_BtBorrar.ForeColor = System.Drawing.Color.Black;
            this.TFic_BtBorrar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.TFic_BtBorrar.ImageIndex = 0;
            this.TFic_BtBorrar.ImageList = this.listImg_btBorrar;
            this.TFic_BtBorrar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.TFic_BtBorrar.Location = new System.Drawing.Point(70, 1);
            this.TFic_BtBorrar.Name = "TFic_BtBorrar";
            this.TFic_BtBorrar.Size = new System.Drawing.Size(65, 50);
            this.TFic_BtBorrar.TabIndex = 2;
            this.TFic_BtBorrar.TabStop = false;
            this.TFic_BtBorrar.Text = "Borrar";
            this.TFic_BtBorrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.TFic_BtBorrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTipZennerexFrMant.SetToolTip(this.TFic_BtBorrar, "Borrar la ficha actual.");
            this.TFic_BtBorrar.UseVisualStyleBackColor = true;
            this.TFic_BtBorrar.Visible = false;
            this.TFic_BtBorrar.Click += new System.EventHandler(this.TFic_BtBorrar_Click);
            // 
            // listImg_btBorrar
            // 
            this.listImg_btBorrar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("listImg_btBorrar.ImageStream")));
            this.listImg_btBorrar.TransparentColor = System.Drawing.Color.Transparent;
            this.listImg_btBorrar.Images.SetKeyName(0, "");
            this.listImg_btBorrar.Images.SetKeyName(1, "");
            this.listImg_btBorrar.Images.SetKeyName(2, "");
            // 
            // TFic_BtCancelar
            // 
            this.TFic_BtCancelar.AnimaListaImagenes = true;
            this.TFic_BtCancelar.AutoEllipsis = true;
            this.TFic_BtCancelar.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(221)), ((System.Byte)(221)), ((System.Byte)(221)));
            this.TFic_BtCancelar.CausesValidation = false;
            this.TFic_BtCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TFic_BtCancelar.ForeColor = System.Drawing.Color.Black;
            this.TFic_BtCancelar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.TFic_BtCancelar.ImageIndex = 0;
            this.TFic_BtCancelar.ImageList = this.listImg_btCancelar;
            this.TFic_BtCancelar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.TFic_BtCancelar.Location = new System.Drawing.Point(165, 1);
            this.TFic_BtCancelar.Name = "TFic_BtCancelar";
            this.TFic_BtCancelar.Size = new System.Drawing.Size(65, 50);
            this.TFic_BtCancelar.TabIndex = 1;
            this.TFic_BtCancelar.TabStop = false;
            this.TFic_BtCancelar.Text = "Cancelar";
            this.TFic_BtCancelar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.TFic_BtCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TFic_BtCancelar.UseVisualStyleBackColor = true;
            this.TFic_BtCancelar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TFic_BtCancelar_MouseUp);
            // 
            // listImg_btCancelar
            // 
            this.listImg_btCancelar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("listImg_btCancelar.ImageStream")));
            this.listImg_btCancelar.TransparentColor = System.Drawing.Color.Transparent;
            this.listImg_btCancelar.Images.SetKeyName(0, "");
            this.listImg_btCancelar.Images.SetKeyName(1, "");
            this.listImg_btCancelar.Images.SetKeyName(2, "");
            // 
            // TFic_GrInfIzq
            // 
            this.TFic_GrInfIzq.AutoScroll = true;
            this.TFic_GrInfIzq.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(241)), ((System.Byte)(241)), ((System.Byte)(241)));
            this.TFic_GrInfIzq.CausesValidation = false;
            this.TFic_GrInfIzq.Controls.Add(this.TFic_BtBusquedas);
            this.TFic_GrInfIzq.Controls.Add(this.TFic_BtAnterior);
            this.TFic_GrInfIzq.Controls.Add(this.TFic_BtSiguiente);
            this.TFic_GrInfIzq.DobleBufer = false;
            this.TFic_GrInfIzq.Dock = System.Windows.Forms.DockStyle.Left;
            this.TFic_GrInfIzq.ForeColor = System.Drawing.Color.Black;
            this.TFic_GrInfIzq.Location = new System.Drawing.Point(0, 0);
            this.TFic_GrInfIzq.Name = "TFic_GrInfIzq";
            this.TFic_GrInfIzq.Size = new System.Drawing.Size(185, 51);
            this.TFic_GrInfIzq.TabIndex = 0;
            // 
            // TFic_BtBusquedas
            // 
            this.TFic_BtBusquedas.AnimaListaImagenes = true;
            this.TFic_BtBusquedas.AutoEllipsis = true;
            this.TFic_BtBusquedas.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(221)), ((System.Byte)(221)), ((System.Byte)(221)));
            this.TFic_BtBusquedas.CausesValidation = false;
            this.TFic_BtBusquedas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TFic_BtBusquedas.ForeColor = System.Drawing.Color.Black;
            this.TFic_BtBusquedas.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.TFic_BtBusquedas.ImageIndex = 0;
            this.TFic_BtBusquedas.ImageList = this.listImg_btBusquedas;
            this.TFic_BtBusquedas.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.TFic_BtBusquedas.Location = new System.Drawing.Point(55, 1);
            this.TFic_BtBusquedas.Name = "TFic_BtBusquedas";
            this.TFic_BtBusquedas.Size = new System.Drawing.Size(75, 50);
            this.TFic_BtBusquedas.TabIndex = 0;
            this.TFic_BtBusquedas.Text = "Búsquedas";
            this.TFic_BtBusquedas.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.TFic_BtBusquedas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTipZennerexFrMant.SetToolTip(this.TFic_BtBusquedas, "Entrar en modo busquedas para introducir las condiciones de busqueda que deseemos" +
                    ". Si no se introduce ninguna condición se buscaran todas.");
            this.TFic_BtBusquedas.UseVisualStyleBackColor = true;
            this.TFic_BtBusquedas.Visible = false;
            this.TFic_BtBusquedas.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TFic_BtBusquedas_MouseDown);
            this.TFic_BtBusquedas.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TFic_BtBusquedas_MouseUp);
            // 
            // listImg_btBusquedas
            // 
            this.listImg_btBusquedas.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("listImg_btBusquedas.ImageStream")));
            this.listImg_btBusquedas.TransparentColor = System.Drawing.Color.Transparent;
            this.listImg_btBusquedas.Images.SetKeyName(0, "");
            this.listImg_btBusquedas.Images.SetKeyName(1, "");
            this.listImg_btBusquedas.Images.SetKeyName(2, "");
            // 
            // TFic_BtAnterior
            // 
            this.TFic_BtAnterior.AnimaListaImagenes = true;
            this.TFic_BtAnterior.AutoEllipsis = true;
            this.TFic_BtAnterior.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(221)), ((System.Byte)(221)), ((System.Byte)(221)));
            this.TFic_BtAnterior.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TFic_BtAnterior.ForeColor = System.Drawing.Color.Black;
            this.TFic_BtAnterior.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.TFic_BtAnterior.ImageIndex = 0;
            this.TFic_BtAnterior.ImageList = this.listImg_btAnterior;
            this.TFic_BtAnterior.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.TFic_BtAnterior.Location = new System.Drawing.Point(5, 1);
            this.TFic_BtAnterior.Name = "TFic_BtAnterior";
            this.TFic_BtAnterior.Size = new System.Drawing.Size(75, 50);
            this.TFic_BtAnterior.TabIndex = 1;
            this.TFic_BtAnterior.Text = "Anterior";
            this.TFic_BtAnterior.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.TFic_BtAnterior.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTipZennerexFrMant.SetToolTip(this.TFic_BtAnterior, "Ir a la ficha anterior de las encontradas en una busqueda.");
            this.TFic_BtAnterior.UseVisualStyleBackColor = true;
            this.TFic_BtAnterior.Visible = false;
            this.TFic_BtAnterior.Click += new System.EventHandler(this.TFic_BtAnterior_Click);
            this.TFic_BtAnterior.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TFic_BtAnterior_MouseUp);
            // 
            // listImg_btAnterior
            // 
            this.listImg_btAnterior.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("listImg_btAnterior.ImageStream")));
            this.listImg_btAnterior.TransparentColor = System.Drawing.Color.Transparent;
            this.listImg_btAnterior.Images.SetKeyName(0, "");
            this.listImg_btAnterior.Images.SetKeyName(1, "");
            this.listImg_btAnterior.Images.SetKeyName(2, "");
            // 
            // TFic_BtSiguiente
            // 
            this.TFic_BtSiguiente.AnimaListaImagenes = true;
            this.TFic_BtSiguiente.AutoEllipsis = true;
            this.TFic_BtSiguiente.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(221)), ((System.Byte)(221)), ((System.Byte)(221)));
            this.TFic_BtSiguiente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TFic_BtSiguiente.ForeColor = System.Drawing.Color.Black;
            this.TFic_BtSiguiente.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.TFic_BtSiguiente.ImageIndex = 0;
            this.TFic_BtSiguiente.ImageList = this.listImg_btSiguiente;
            this.TFic_BtSiguiente.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.TFic_BtSiguiente.Location = new System.Drawing.Point(105, 1);
            this.TFic_BtSiguiente.Name = "TFic_BtSiguiente";
            this.TFic_BtSiguiente.Size = new System.Drawing.Size(75, 50);
            this.TFic_BtSiguiente.TabIndex = 2;
            this.TFic_BtSiguiente.Text = "Siguiente";
            this.TFic_BtSiguiente.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.TFic_BtSiguiente.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTipZennerexFrMant.SetToolTip(this.TFic_BtSiguiente, "Ir a la ficha siguiente de las encontradas en una busqueda.");
            this.TFic_BtSiguiente.UseVisualStyleBackColor = true;
            this.TFic_BtSiguiente.Visible = false;
            this.TFic_BtSiguiente.Click += new System.EventHandler(this.TFic_BtSiguiente_Click);
            this.TFic_BtSiguiente.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TFic_BtSiguiente_MouseUp);
            // 
            // listImg_btSiguiente
            // 
            this.listImg_btSiguiente.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("listImg_btSiguiente.ImageStream")));
            this.listImg_btSiguiente.TransparentColor = System.Drawing.Color.Transparent;
            this.listImg_btSiguiente.Images.SetKeyName(0, "");
            this.listImg_btSiguiente.Images.SetKeyName(1, "");
            this.listImg_btSiguiente.Images.SetKeyName(2, "");
            // 
            // tabLista
            // 
            this.tabLista.AutoScroll = true;
            this.tabLista.BackColor = System.Drawing.SystemColors.Window;
            this.tabLista.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabLista.Controls.Add(this.TLis_GrCen);
            this.tabLista.Controls.Add(this.TLis_GrDer);
            this.tabLista.Controls.Add(this.TLis_GrIzq);
            this.tabLista.Controls.Add(this.TLis_GrInf);
            this.tabLista.Controls.Add(this.TLis_GrSup);
            this.tabLista.ForeColor = System.Drawing.Color.Black;
            this.tabLista.ImageIndex = 0;
            this.tabLista.Location = new System.Drawing.Point(4, 26);
            this.tabLista.Name = "tabLista";
            this.tabLista.Size = new System.Drawing.Size(754, 471);
            this.tabLista.TabIndex = 1;
            this.tabLista.ToolTipText = "Ver lista de fichas encontradas.";
            this.tabLista.UseVisualStyleBackColor = true;
            this.tabLista.Layout += new System.Windows.Forms.LayoutEventHandler(this.tabLista_Layout);
            // 
            // TLis_GrCen
            // 
            this.TLis_GrCen.AutoScroll = true;
            this.TLis_GrCen.BackColor = System.Drawing.Color.White;
            this.TLis_GrCen.Controls.Add(this.TLis_DataGrid);
            this.TLis_GrCen.DobleBufer = false;
            this.TLis_GrCen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLis_GrCen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.TLis_GrCen.ForeColor = System.Drawing.Color.Black;
            this.TLis_GrCen.Location = new System.Drawing.Point(15, 35);
            this.TLis_GrCen.Name = "TLis_GrCen";
            this.TLis_GrCen.Size = new System.Drawing.Size(720, 377);
            this.TLis_GrCen.TabIndex = 2;
            // 
            // TLis_DataGrid
            // 
            this.TLis_DataGrid.AlternatingBackColor = System.Drawing.Color.White;
            this.TLis_DataGrid.BackColor = System.Drawing.Color.White;
            this.TLis_DataGrid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.TLis_DataGrid.CaptionBackColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(154)), ((System.Byte)(217)));
            this.TLis_DataGrid.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.TLis_DataGrid.CaptionForeColor = System.Drawing.Color.White;
            this.TLis_DataGrid.CaptionText = "Resultado de la búsqueda.";
            this.TLis_DataGrid.DataMember = "";
            this.TLis_DataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLis_DataGrid.EsBuscable = false;
            this.TLis_DataGrid.Fila_PuedeEliminar = false;
            this.TLis_DataGrid.Fila_PuedeModificar = false;
            this.TLis_DataGrid.Fila_PuedeNueva = false;
            this.TLis_DataGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.TLis_DataGrid.ForeColor = System.Drawing.Color.Black;
            this.TLis_DataGrid.GridLineColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(154)), ((System.Byte)(217)));
            this.TLis_DataGrid.HeaderBackColor = System.Drawing.Color.FromArgb(((System.Byte)(150)), ((System.Byte)(198)), ((System.Byte)(233)));
            this.TLis_DataGrid.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.TLis_DataGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.TLis_DataGrid.LinkColor = System.Drawing.Color.Black;
            this.TLis_DataGrid.Location = new System.Drawing.Point(0, 0);
            this.TLis_DataGrid.Name = "TLis_DataGrid";
            this.TLis_DataGrid.ParentRowsBackColor = System.Drawing.Color.White;
            this.TLis_DataGrid.ParentRowsForeColor = System.Drawing.Color.Black;
            this.TLis_DataGrid.ReadOnly = true;
            this.TLis_DataGrid.RowHeaderWidth = 15;
            this.TLis_DataGrid.SelectionBackColor = System.Drawing.Color.FromArgb(((System.Byte)(41)), ((System.Byte)(134)), ((System.Byte)(203)));
            this.TLis_DataGrid.SelectionForeColor = System.Drawing.Color.White;
            this.TLis_DataGrid.Size = new System.Drawing.Size(720, 377);
            this.TLis_DataGrid.TabIndex = 0;
            this.toolTipZennerexFrMant.SetToolTip(this.TLis_DataGrid, "Lista de fichas encontradas según las condiciones dadas.");
            this.TLis_DataGrid.DataSourceChanged += new System.EventHandler(this.TLis_DataGrid_DataSourceChanged);
            this.TLis_DataGrid.CurrentCellChanged += new System.EventHandler(this.TLis_DataGrid_CurrentCellChanged);
            // 
            // TLis_GrDer
            // 
            this.TLis_GrDer.AutoScroll = true;
            this.TLis_GrDer.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(241)), ((System.Byte)(241)), ((System.Byte)(241)));
            this.TLis_GrDer.DobleBufer = false;
            this.TLis_GrDer.Dock = System.Windows.Forms.DockStyle.Right;
            this.TLis_GrDer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.TLis_GrDer.ForeColor = System.Drawing.Color.Black;
            this.TLis_GrDer.Location = new System.Drawing.Point(735, 35);
            this.TLis_GrDer.Name = "TLis_GrDer";
            this.TLis_GrDer.Size = new System.Drawing.Size(15, 377);
            this.TLis_GrDer.TabIndex = 3;
            // 
            // TLis_GrIzq
            // 
            this.TLis_GrIzq.AutoScroll = true;
            this.TLis_GrIzq.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(241)), ((System.Byte)(241)), ((System.Byte)(241)));
            this.TLis_GrIzq.DobleBufer = false;
            this.TLis_GrIzq.Dock = System.Windows.Forms.DockStyle.Left;
            this.TLis_GrIzq.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.TLis_GrIzq.ForeColor = System.Drawing.Color.Black;
            this.TLis_GrIzq.Location = new System.Drawing.Point(0, 35);
            this.TLis_GrIzq.Name = "TLis_GrIzq";
            this.TLis_GrIzq.Size = new System.Drawing.Size(15, 377);
            this.TLis_GrIzq.TabIndex = 0;
            // 
            // TLis_GrInf
            // 
            this.TLis_GrInf.AutoScroll = true;
            this.TLis_GrInf.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(241)), ((System.Byte)(241)), ((System.Byte)(241)));
            this.TLis_GrInf.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TLis_GrInf.Controls.Add(this.TLis_GrInfCen);
            this.TLis_GrInf.Controls.Add(this.TLis_GrInfDer);
            this.TLis_GrInf.Controls.Add(this.TLis_GrInfIzq);
            this.TLis_GrInf.DobleBufer = false;
            this.TLis_GrInf.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TLis_GrInf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.TLis_GrInf.ForeColor = System.Drawing.Color.Black;
            this.TLis_GrInf.Location = new System.Drawing.Point(0, 412);
            this.TLis_GrInf.Name = "TLis_GrInf";
            this.TLis_GrInf.Size = new System.Drawing.Size(750, 55);
            this.TLis_GrInf.TabIndex = 4;
            // 
            // TLis_GrInfCen
            // 
            this.TLis_GrInfCen.AutoScroll = true;
            this.TLis_GrInfCen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(241)), ((System.Byte)(241)), ((System.Byte)(241)));
            this.TLis_GrInfCen.DobleBufer = false;
            this.TLis_GrInfCen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLis_GrInfCen.ForeColor = System.Drawing.Color.Black;
            this.TLis_GrInfCen.Location = new System.Drawing.Point(175, 0);
            this.TLis_GrInfCen.Name = "TLis_GrInfCen";
            this.TLis_GrInfCen.Size = new System.Drawing.Size(356, 51);
            this.TLis_GrInfCen.TabIndex = 3;
            // 
            // TLis_GrInfDer
            // 
            this.TLis_GrInfDer.AutoScroll = true;
            this.TLis_GrInfDer.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(241)), ((System.Byte)(241)), ((System.Byte)(241)));
            this.TLis_GrInfDer.Controls.Add(this.TLis_BtSalir);
            this.TLis_GrInfDer.Controls.Add(this.TLis_BtIrA);
            this.TLis_GrInfDer.DobleBufer = false;
            this.TLis_GrInfDer.Dock = System.Windows.Forms.DockStyle.Right;
            this.TLis_GrInfDer.ForeColor = System.Drawing.Color.Black;
            this.TLis_GrInfDer.Location = new System.Drawing.Point(531, 0);
            this.TLis_GrInfDer.Name = "TLis_GrInfDer";
            this.TLis_GrInfDer.Size = new System.Drawing.Size(215, 51);
            this.TLis_GrInfDer.TabIndex = 1;
            // 
            // TLis_BtSalir
            // 
            this.TLis_BtSalir.AnimaListaImagenes = true;
            this.TLis_BtSalir.AutoEllipsis = true;
            this.TLis_BtSalir.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(221)), ((System.Byte)(221)), ((System.Byte)(221)));
            this.TLis_BtSalir.CausesValidation = false;
            this.TLis_BtSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TLis_BtSalir.ForeColor = System.Drawing.Color.Black;
            this.TLis_BtSalir.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.TLis_BtSalir.ImageIndex = 0;
            this.TLis_BtSalir.ImageList = this.listImg_btSalir;
            this.TLis_BtSalir.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.TLis_BtSalir.Location = new System.Drawing.Point(40, 1);
            this.TLis_BtSalir.Name = "TLis_BtSalir";
            this.TLis_BtSalir.Size = new System.Drawing.Size(60, 50);
            this.TLis_BtSalir.TabIndex = 5;
            this.TLis_BtSalir.Text = "Salir";
            this.TLis_BtSalir.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.TLis_BtSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TLis_BtSalir.UseVisualStyleBackColor = true;
            this.TLis_BtSalir.Click += new System.EventHandler(this.TLis_BtSalir_Click);
            // 
            // listImg_btSalir
            // 
            this.listImg_btSalir.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("listImg_btSalir.ImageStream")));
            this.listImg_btSalir.TransparentColor = System.Drawing.Color.Transparent;
            this.listImg_btSalir.Images.SetKeyName(0, "");
            this.listImg_btSalir.Images.SetKeyName(1, "");
            this.listImg_btSalir.Images.SetKeyName(2, "");
            // 
            // TLis_BtIrA
            // 
            this.TLis_BtIrA.AnimaListaImagenes = true;
            this.TLis_BtIrA.AutoEllipsis = true;
            this.TLis_BtIrA.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(221)), ((System.Byte)(221)), ((System.Byte)(221)));
            this.TLis_BtIrA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TLis_BtIrA.ForeColor = System.Drawing.Color.Black;
            this.TLis_BtIrA.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.TLis_BtIrA.ImageIndex = 0;
            this.TLis_BtIrA.ImageList = this.listImg_btVerFicha;
            this.TLis_BtIrA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.TLis_BtIrA.Location = new System.Drawing.Point(135, 1);
            this.TLis_BtIrA.Name = "TLis_BtIrA";
            this.TLis_BtIrA.Size = new System.Drawing.Size(60, 50);
            this.TLis_BtIrA.TabIndex = 0;
            this.TLis_BtIrA.Text = "Ver ficha";
            this.TLis_BtIrA.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.TLis_BtIrA.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTipZennerexFrMant.SetToolTip(this.TLis_BtIrA, "Mostrar la pestaña de mantenimiento para ver/modificar la ficha actual.");
            this.TLis_BtIrA.UseVisualStyleBackColor = true;
            this.TLis_BtIrA.Click += new System.EventHandler(this.TLis_BtIrA_Click);
            // 
            // listImg_btVerFicha
            // 
            this.listImg_btVerFicha.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("listImg_btVerFicha.ImageStream")));
            this.listImg_btVerFicha.TransparentColor = System.Drawing.Color.Transparent;
            this.listImg_btVerFicha.Images.SetKeyName(0, "");
            this.listImg_btVerFicha.Images.SetKeyName(1, "");
            this.listImg_btVerFicha.Images.SetKeyName(2, "");
            // 
            // TLis_GrInfIzq
            // 
            this.TLis_GrInfIzq.AutoScroll = true;
            this.TLis_GrInfIzq.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(241)), ((System.Byte)(241)), ((System.Byte)(241)));
            this.TLis_GrInfIzq.DobleBufer = false;
            this.TLis_GrInfIzq.Dock = System.Windows.Forms.DockStyle.Left;
            this.TLis_GrInfIzq.ForeColor = System.Drawing.Color.Black;
            this.TLis_GrInfIzq.Location = new System.Drawing.Point(0, 0);
            this.TLis_GrInfIzq.Name = "TLis_GrInfIzq";
            this.TLis_GrInfIzq.Size = new System.Drawing.Size(175, 51);
            this.TLis_GrInfIzq.TabIndex = 2;
            // 
            // TLis_GrSup
            // 
            this.TLis_GrSup.AutoScroll = true;
            this.TLis_GrSup.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(241)), ((System.Byte)(241)), ((System.Byte)(245)));
            this.TLis_GrSup.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TLis_GrSup.Controls.Add(this.TLis_LbActuNum);
            this.TLis_GrSup.Controls.Add(this.TLis_LbActuTxt);
            this.TLis_GrSup.Controls.Add(this.TLis_LbEnconNum);
            this.TLis_GrSup.Controls.Add(this.TLis_LbEnconTxt);
            this.TLis_GrSup.DobleBufer = false;
            this.TLis_GrSup.Dock = System.Windows.Forms.DockStyle.Top;
            this.TLis_GrSup.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.TLis_GrSup.ForeColor = System.Drawing.Color.Black;
            this.TLis_GrSup.Location = new System.Drawing.Point(0, 0);
            this.TLis_GrSup.Name = "TLis_GrSup";
            this.TLis_GrSup.Size = new System.Drawing.Size(750, 35);
            this.TLis_GrSup.TabIndex = 1;
            // 
            // TLis_LbActuNum
            // 
            this.TLis_LbActuNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TLis_LbActuNum.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.TLis_LbActuNum.Location = new System.Drawing.Point(634, 4);
            this.TLis_LbActuNum.Name = "TLis_LbActuNum";
            this.TLis_LbActuNum.Size = new System.Drawing.Size(90, 25);
            this.TLis_LbActuNum.TabIndex = 3;
            this.TLis_LbActuNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTipZennerexFrMant.SetToolTip(this.TLis_LbActuNum, "Número de la ficha actual en el total de fichas encontradas.");
            // 
            // TLis_LbActuTxt
            // 
            this.TLis_LbActuTxt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TLis_LbActuTxt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.TLis_LbActuTxt.Location = new System.Drawing.Point(507, 4);
            this.TLis_LbActuTxt.Name = "TLis_LbActuTxt";
            this.TLis_LbActuTxt.Size = new System.Drawing.Size(125, 25);
            this.TLis_LbActuTxt.TabIndex = 2;
            this.TLis_LbActuTxt.Text = "Actual:";
            this.TLis_LbActuTxt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TLis_LbEnconNum
            // 
            this.TLis_LbEnconNum.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.TLis_LbEnconNum.Location = new System.Drawing.Point(168, 4);
            this.TLis_LbEnconNum.Name = "TLis_LbEnconNum";
            this.TLis_LbEnconNum.Size = new System.Drawing.Size(90, 25);
            this.TLis_LbEnconNum.TabIndex = 1;
            this.TLis_LbEnconNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTipZennerexFrMant.SetToolTip(this.TLis_LbEnconNum, "Cantidad de fichas encontradas segun las condiciones indicadas.");
            // 
            // TLis_LbEnconTxt
            // 
            this.TLis_LbEnconTxt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.TLis_LbEnconTxt.Location = new System.Drawing.Point(15, 4);
            this.TLis_LbEnconTxt.Name = "TLis_LbEnconTxt";
            this.TLis_LbEnconTxt.Size = new System.Drawing.Size(150, 25);
            this.TLis_LbEnconTxt.TabIndex = 0;
            this.TLis_LbEnconTxt.Text = "Encontradas:";
            this.TLis_LbEnconTxt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // listImg_TabsMant
            // 
            this.listImg_TabsMant.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("listImg_TabsMant.ImageStream")));
            this.listImg_TabsMant.TransparentColor = System.Drawing.Color.White;
            this.listImg_TabsMant.Images.SetKeyName(0, "TLis_Lista.png");
            this.listImg_TabsMant.Images.SetKeyName(1, "TLis_Ficha.png");
            // 
            // ZennerexFrMantenimiento
            // 
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(762, 516);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.KeyPreview = true;
            this.Name = "ZennerexFrMantenimiento";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.ZennerexFrMantenimiento_Closing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ZennerexFrMantenimiento_KeyUp);
            this.frZennerexBordeCen.ResumeLayout(false);
            this.tabsMant.ResumeLayout(false);
            this.tabFicha.ResumeLayout(false);
            this.TFic_GrSup.ResumeLayout(false);
            this.TFic_GrSup.PerformLayout();
            this.TFic_GrCodigos.ResumeLayout(false);
            this.TFic_GrInf.ResumeLayout(false);
            this.TFic_GrInfDer.ResumeLayout(false);
            this.TFic_GrInfIzq.ResumeLayout(false);
            this.tabLista.ResumeLayout(false);
            this.TLis_GrCen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TLis_DataGrid)).EndInit();
            this.TLis_GrInf.ResumeLayout(false);
            this.TLis_GrInfDer.ResumeLayout(false);
            this.TLis_GrSup.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
