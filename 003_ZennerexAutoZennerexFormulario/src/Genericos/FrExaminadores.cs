/*
 * Defines a maintenance form on the Mantenimiento base with two tabs. The entry tab holds a code
 * box, a name box and a multiline observations box. The list tab's grid shows two columns mapped
 * to "codigo" and "nombre". InitializeComponent builds these controls and resizes panels inherited
 * from the base.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Zennerex.CytaTia.CtrlBasicos;
using Zennerex.AutoZennerex.Plantillas;

namespace Zennerex.AutoZennerex.Formulario.Genericos
{
    public class FrExaminadores:Mantenimiento
    {
        private IContainer components;
        private ZennerexTextBox cod_codigo;
        private Label label1;
        private ZennerexTextBox cam_nombre;
        private Label label2;
        private Zennerex.CytaTia.CtrlHeredado.miGroupBox miGroupBox1;
        private ZennerexTextBox cam_observaciones;
        /// <summary>
        /// Style attached to the inherited TLis_DataGrid; its columns' MappingName values pick
        /// which fields the list shows.
        /// </summary>
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle TLis_DataGrid_Estilo;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol1;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol2;

        public FrExaminadores()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called, even when disposing is false, so the base form still runs its own
            // cleanup.
            base.Dispose(disposing);
        }

        #region C贸digo generado por el Dise帽ador de Windows Forms

        /// <summary>
        /// M茅todo necesario para admitir el Dise帽ador. No se puede modificar
        /// el contenido de este m茅todo con el editor de c贸digo.
        /// </summary>
        private void InitializeComponent()
        {
            this.cod_codigo = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cam_nombre = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.miGroupBox1 = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
            this.cam_observaciones = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.TLis_DataGrid_Estilo = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
            this.TLis_DataGrid_EstiloCol1 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstiloCol2 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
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
            this.miGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabsMant
            // 
            this.tabsMant.Size = new System.Drawing.Size(674, 393);
            // 
            // tabFicha
            // 
            this.tabFicha.Size = new System.Drawing.Size(666, 363);
            // 
            // TFic_GrCen
            // 
            this.TFic_GrCen.Controls.Add(this.miGroupBox1);
            this.TFic_GrCen.Controls.Add(this.cam_nombre);
            this.TFic_GrCen.Controls.Add(this.label2);
            this.TFic_GrCen.Location = new System.Drawing.Point(20, 45);
            this.TFic_GrCen.Size = new System.Drawing.Size(622, 259);
            // 
            // TFic_GrDer
            // 
            this.TFic_GrDer.Location = new System.Drawing.Point(642, 45);
            this.TFic_GrDer.Size = new System.Drawing.Size(20, 259);
            // 
            // TFic_GrIzq
            // 
            this.TFic_GrIzq.Location = new System.Drawing.Point(0, 45);
            this.TFic_GrIzq.Size = new System.Drawing.Size(20, 259);
            // 
            // TFic_GrInf
            // 
            this.TFic_GrInf.Location = new System.Drawing.Point(0, 304);
            this.TFic_GrInf.Size = new System.Drawing.Size(662, 55);
            // 
            // TFic_GrSup
            // 
            this.TFic_GrSup.Size = new System.Drawing.Size(662, 45);
            // 
            // TFic_GrCodigos
            // 
            this.TFic_GrCodigos.Controls.Add(this.cod_codigo);
            this.TFic_GrCodigos.Controls.Add(this.label1);
            this.TFic_GrCodigos.Size = new System.Drawing.Size(213, 45);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.TFic_BtNueva, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.label1, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.cod_codigo, 0);
            // 
            // TFic_GrInfDer
            // 
            this.TFic_GrInfDer.Location = new System.Drawing.Point(343, 0);
            // 
            // TFic_GrInfCen
            // 
            this.TFic_GrInfCen.Size = new System.Drawing.Size(158, 51);
            // 
            // TFic_BtNueva
            // 
            this.TFic_BtNueva.Location = new System.Drawing.Point(0, 12);
            this.TFic_BtNueva.Size = new System.Drawing.Size(12, 15);
            // 
            // tabLista
            // 
            this.tabLista.Size = new System.Drawing.Size(750, 486);
            // 
            // TLis_GrIzq
            // 
            this.TLis_GrIzq.Size = new System.Drawing.Size(15, 387);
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
            this.TLis_GrCen.Size = new System.Drawing.Size(716, 387);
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
            this.TLis_DataGrid.Size = new System.Drawing.Size(716, 387);
            this.TLis_DataGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.TLis_DataGrid_Estilo});
            // 
            // frZennerexBordeSup
            // 
            this.frZennerexBordeSup.Size = new System.Drawing.Size(688, 7);
            // 
            // frZennerexBordeInf
            // 
            this.frZennerexBordeInf.Location = new System.Drawing.Point(0, 400);
            this.frZennerexBordeInf.Size = new System.Drawing.Size(688, 22);
            // 
            // frZennerexBordeIzq
            // 
            this.frZennerexBordeIzq.Size = new System.Drawing.Size(7, 393);
            // 
            // frZennerexBordeDer
            // 
            this.frZennerexBordeDer.Location = new System.Drawing.Point(681, 7);
            this.frZennerexBordeDer.Size = new System.Drawing.Size(7, 393);
            // 
            // frZennerexBordeCen
            // 
            this.frZennerexBordeCen.Size = new System.Drawing.Size(674, 393);
            // 
            // cod_codigo
            // 
            this.cod_codigo.BackColor = System.Drawing.Color.LemonChiffon;
            this.cod_codigo.Location = new System.Drawing.Point(105, 6);
            this.cod_codigo.Name = "cod_codigo";
            this.cod_codigo.NombreCampo = "codigo";
            this.cod_codigo.Size = new System.Drawing.Size(93, 26);
            this.cod_codigo.TabIndex = 3;
            this.cod_codigo.TabIndexPrincipal = true;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(21, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 26);
            this.label1.TabIndex = 4;
            this.label1.Text = "Código:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_nombre
            // 
            this.cam_nombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cam_nombre.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_nombre.Location = new System.Drawing.Point(129, 9);
            this.cam_nombre.Name = "cam_nombre";
            this.cam_nombre.NombreCampo = "nombre";
            this.cam_nombre.Size = new System.Drawing.Size(432, 22);
            this.cam_nombre.TabIndex = 35;
            this.cam_nombre.TabIndexPrincipal = true;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(27, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 22);
            this.label2.TabIndex = 36;
            this.label2.Text = "Nombre:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // miGroupBox1
            // 
            this.miGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.miGroupBox1.BackColor = System.Drawing.Color.White;
            this.miGroupBox1.Controls.Add(this.cam_observaciones);
            this.miGroupBox1.ForeColor = System.Drawing.Color.Black;
            this.miGroupBox1.Location = new System.Drawing.Point(6, 42);
            this.miGroupBox1.Name = "miGroupBox1";
            this.miGroupBox1.Size = new System.Drawing.Size(609, 210);
            this.miGroupBox1.TabIndex = 37;
            this.miGroupBox1.TabStop = false;
            this.miGroupBox1.Text = "Observaciones";
            // 
            // cam_observaciones
            // 
            this.cam_observaciones.AcceptsReturn = true;
            this.cam_observaciones.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_observaciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cam_observaciones.Location = new System.Drawing.Point(3, 18);
            this.cam_observaciones.Multiline = true;
            this.cam_observaciones.Name = "cam_observaciones";
            this.cam_observaciones.NombreCampo = "observaciones";
            this.cam_observaciones.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.cam_observaciones.Size = new System.Drawing.Size(603, 189);
            this.cam_observaciones.TabIndex = 0;
            // 
            // TLis_DataGrid_Estilo
            // 
            this.TLis_DataGrid_Estilo.DataGrid = this.TLis_DataGrid;
            this.TLis_DataGrid_Estilo.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.TLis_DataGrid_EstiloCol1,
            this.TLis_DataGrid_EstiloCol2});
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
            this.TLis_DataGrid_EstiloCol2.Width = 250;
            // 
            // FrExaminadores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(688, 422);
            this.Name = "FrExaminadores";
            this.NombreFichero = "Examinadores";
            this.Text = "Examinadores";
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
            this.miGroupBox1.ResumeLayout(false);
            this.miGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
