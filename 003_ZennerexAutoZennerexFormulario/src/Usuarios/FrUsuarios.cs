/*
 * Windows Forms maintenance screen for user records. It lays out the user, password, privilege and
 * "dado de baja" controls on the inherited record and list tabs, and attaches two handlers to the
 * form's EventoFicha_LeeDespues and EventoFicha_GrabaDespues events. The read handler fills three
 * unbound default-value boxes from the user's RestriccionesCampo rows and fills in a privilege
 * level when the stored one is not positive. The save handler deletes every RestriccionesCampo and
 * RestriccionesFichero row for the user, then rebuilds them from the privilege level and those
 * boxes, but only for non-administrators. Both handlers key every row on the "usuario" value of
 * the current base.DbFicha record.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Zennerex.ObveMex;
using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia.CtrlBasicos;
using Zennerex.CytaTia.CtrlDataGrid;
using Zennerex.CytaTia.CtrlFromulario;
using Zennerex.CytaTia.CtrlHeredado;

namespace Zennerex.AutoZennerex.Formulario.Usuarios
{
    /// <summary>
    /// Most controls with a NombreCampo are tied to a column of the current record; the dia_ boxes
    /// have none, so only the handlers below fill and read them.
    /// </summary>
    public class FrUsuarios : Zennerex.AutoZennerex.Plantillas.Mantenimiento
	{
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_usuario;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_clave;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexCheckBox cam_Administrador;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexCheckBox cam_dadoDeBaja;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle TLis_DataGrid_Estilo;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol1;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridBoolColumn TLis_DataGrid_EstiloCol2;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridBoolColumn TLis_DataGrid_EstiloCol3;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Holds a section code. It is not saved in the user record itself; on save it becomes two
		/// RestriccionesCampo rows.
		/// </summary>
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox dia_Seccion;
		private System.Windows.Forms.Label label4;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox dia_Caja;
		/// <summary>
		/// The three list entries start with 20, 40 and 60. The read handler can also set "99",
		/// which is not one of them. The save handler compares the stored level against 60.
		/// </summary>
		private Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox cam_nivelPrivilegios;
		private System.Windows.Forms.Label label5;
		private miGroupBox grPrivilegios;
		private miGroupBox grValores;
		private System.Windows.Forms.Label label6;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox dia_Profesor;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        //**************************************************************************************
        #region Constructor y liberación de recursos
        //**************************************************************************************
        // Constructor
        //**************************************************************************************

        public FrUsuarios()
		{
            //
            // Required para poder usar el Windows Form Designer
            //

            InitializeComponent();

            //
            // Pone los eventos para llamadas automáticas
            //

            inicializaFormulario();

        }
        //**************************************************************************************
        // Dispose
        //**************************************************************************************
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is only disposed when it was created and the call comes from Dispose()
			// rather than a finalizer.
			if (disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose (disposing);
		}
        #endregion

        //**************************************************************************************
        //*
        //* Código generado por el diseñador de Windows Forms
        //*
        //**************************************************************************************
        #region Codigo generado por el Diseñador Windows Forms
        /// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label2 = new System.Windows.Forms.Label();
			this.cam_usuario = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.cam_clave = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
			this.cam_Administrador = new Zennerex.CytaTia.CtrlBasicos.ZennerexCheckBox();
			this.cam_dadoDeBaja = new Zennerex.CytaTia.CtrlBasicos.ZennerexCheckBox();
			this.TLis_DataGrid_Estilo = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
			this.TLis_DataGrid_EstiloCol1 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
			this.TLis_DataGrid_EstiloCol2 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridBoolColumn();
			this.TLis_DataGrid_EstiloCol3 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridBoolColumn();
			this.label1 = new System.Windows.Forms.Label();
			this.dia_Seccion = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.dia_Caja = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
			this.cam_nivelPrivilegios = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.dia_Profesor = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
			this.grValores = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
			this.grPrivilegios = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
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
			this.grValores.SuspendLayout();
			this.grPrivilegios.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabsMant
			// 
			this.tabsMant.Size = new System.Drawing.Size(672, 285);
			// 
			// tabFicha
			// 
			this.tabFicha.Size = new System.Drawing.Size(664, 255);
			// 
			// TFic_GrCen
			// 
			this.TFic_GrCen.Controls.Add(this.grPrivilegios);
			this.TFic_GrCen.Controls.Add(this.grValores);
			this.TFic_GrCen.Size = new System.Drawing.Size(620, 141);
			// 
			// TFic_GrDer
			// 
			this.TFic_GrDer.Location = new System.Drawing.Point(640, 55);
			this.TFic_GrDer.Size = new System.Drawing.Size(20, 141);
			// 
			// TFic_GrIzq
			// 
			this.TFic_GrIzq.Size = new System.Drawing.Size(20, 141);
			// 
			// TFic_GrInf
			// 
			this.TFic_GrInf.Location = new System.Drawing.Point(0, 196);
			this.TFic_GrInf.Size = new System.Drawing.Size(660, 55);
			// 
			// TFic_GrSup
			// 
			this.TFic_GrSup.Controls.Add(this.label3);
			this.TFic_GrSup.Controls.Add(this.cam_clave);
			this.TFic_GrSup.Controls.Add(this.cam_dadoDeBaja);
			this.TFic_GrSup.Size = new System.Drawing.Size(660, 55);
			this.TFic_GrSup.Controls.SetChildIndex(this.cam_dadoDeBaja, 0);
			this.TFic_GrSup.Controls.SetChildIndex(this.cam_clave, 0);
			this.TFic_GrSup.Controls.SetChildIndex(this.label3, 0);
			this.TFic_GrSup.Controls.SetChildIndex(this.TFic_GrCodigos, 0);
			// 
			// TFic_GrCodigos
			// 
			this.TFic_GrCodigos.Controls.Add(this.label2);
			this.TFic_GrCodigos.Controls.Add(this.cam_usuario);
			this.TFic_GrCodigos.Size = new System.Drawing.Size(240, 55);
			this.TFic_GrCodigos.Controls.SetChildIndex(this.cam_usuario, 0);
			this.TFic_GrCodigos.Controls.SetChildIndex(this.label2, 0);
			this.TFic_GrCodigos.Controls.SetChildIndex(this.TFic_BtNueva, 0);
			// 
			// TFic_GrInfDer
			// 
			this.TFic_GrInfDer.Location = new System.Drawing.Point(341, 0);
			// 
			// TFic_GrInfCen
			// 
			this.TFic_GrInfCen.Size = new System.Drawing.Size(156, 51);
			// 
			// TFic_BtNueva
			// 
			this.TFic_BtNueva.EsEnabled = false;
			this.TFic_BtNueva.Location = new System.Drawing.Point(5, 30);
			this.TFic_BtNueva.Size = new System.Drawing.Size(10, 15);
			// 
			// tabLista
			// 
			this.tabLista.Size = new System.Drawing.Size(664, 255);
			// 
			// TLis_GrIzq
			// 
			this.TLis_GrIzq.Size = new System.Drawing.Size(20, 156);
			// 
			// TLis_GrDer
			// 
			this.TLis_GrDer.Location = new System.Drawing.Point(640, 40);
			this.TLis_GrDer.Size = new System.Drawing.Size(20, 156);
			// 
			// TLis_GrSup
			// 
			this.TLis_GrSup.Size = new System.Drawing.Size(660, 40);
			// 
			// TLis_GrInf
			// 
			this.TLis_GrInf.Location = new System.Drawing.Point(0, 196);
			this.TLis_GrInf.Size = new System.Drawing.Size(660, 55);
			// 
			// TLis_GrCen
			// 
			this.TLis_GrCen.Location = new System.Drawing.Point(20, 40);
			this.TLis_GrCen.Size = new System.Drawing.Size(620, 156);
			// 
			// TLis_GrInfDer
			// 
			this.TLis_GrInfDer.Location = new System.Drawing.Point(441, 0);
			//
			// TLis_GrInfCen
			//
			this.TLis_GrInfCen.Size = new System.Drawing.Size(196, 51);
			// 
			// TLis_DataGrid
			// 
			this.TLis_DataGrid.Size = new System.Drawing.Size(620, 156);
			this.TLis_DataGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																									  this.TLis_DataGrid_Estilo});
			// 
			// frZennerexBordeSup
			// 
			this.frZennerexBordeSup.Size = new System.Drawing.Size(692, 15);
			// 
			// frZennerexBordeInf
			// 
			this.frZennerexBordeInf.Location = new System.Drawing.Point(0, 300);
			this.frZennerexBordeInf.Size = new System.Drawing.Size(692, 25);
			// 
			// frZennerexBordeIzq
			// 
			this.frZennerexBordeIzq.Location = new System.Drawing.Point(0, 15);
			this.frZennerexBordeIzq.Size = new System.Drawing.Size(10, 285);
			// 
			// frZennerexBordeDer
			// 
			this.frZennerexBordeDer.Location = new System.Drawing.Point(682, 15);
			this.frZennerexBordeDer.Size = new System.Drawing.Size(10, 285);
			// 
			// frZennerexBordeCen
			// 
			this.frZennerexBordeCen.Location = new System.Drawing.Point(10, 15);
			this.frZennerexBordeCen.Size = new System.Drawing.Size(672, 285);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(12, 15);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(88, 22);
			this.label2.TabIndex = 7;
			this.label2.Text = "Usuario:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cam_usuario
			// 
			this.cam_usuario.BackColor = System.Drawing.Color.LemonChiffon;
			this.cam_usuario.Location = new System.Drawing.Point(105, 11);
			this.cam_usuario.Name = "cam_usuario";
			this.cam_usuario.NombreCampo = "usuario";
			this.cam_usuario.Size = new System.Drawing.Size(120, 26);
			this.cam_usuario.TabIndex = 0;
			this.cam_usuario.TabIndexPrincipal = true;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(255, 20);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(98, 22);
			this.label3.TabIndex = 9;
			this.label3.Text = "Contraseña:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cam_clave
			// 
			this.cam_clave.BackColor = System.Drawing.Color.LemonChiffon;
			this.cam_clave.Location = new System.Drawing.Point(355, 20);
			this.cam_clave.Name = "cam_clave";
			this.cam_clave.NombreCampo = "clave";
			this.cam_clave.PasswordChar = '*';
			this.cam_clave.Size = new System.Drawing.Size(135, 22);
			this.cam_clave.TabIndex = 1;
			this.cam_clave.TabIndexPrincipal = true;
			// 
			// cam_Administrador
			// 
			this.cam_Administrador.BackColor = System.Drawing.SystemColors.Window;
			this.cam_Administrador.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cam_Administrador.Location = new System.Drawing.Point(45, 27);
			this.cam_Administrador.Name = "cam_Administrador";
			this.cam_Administrador.NombreCampo = "esAdministrador";
			this.cam_Administrador.Size = new System.Drawing.Size(126, 24);
			this.cam_Administrador.TabIndex = 0;
			this.cam_Administrador.Text = "Administrador";
			this.cam_Administrador.UseVisualStyleBackColor = false;
			// 
			// cam_dadoDeBaja
			// 
			this.cam_dadoDeBaja.BackColor = System.Drawing.SystemColors.Window;
			this.cam_dadoDeBaja.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cam_dadoDeBaja.Location = new System.Drawing.Point(500, 19);
			this.cam_dadoDeBaja.Name = "cam_dadoDeBaja";
			this.cam_dadoDeBaja.NombreCampo = "dadoDeBaja";
			this.cam_dadoDeBaja.Size = new System.Drawing.Size(148, 24);
			this.cam_dadoDeBaja.TabIndex = 2;
			this.cam_dadoDeBaja.Text = "Dado de baja";
			this.cam_dadoDeBaja.UseVisualStyleBackColor = false;
			// 
			// TLis_DataGrid_Estilo
			// 
			this.TLis_DataGrid_Estilo.DataGrid = this.TLis_DataGrid;
			this.TLis_DataGrid_Estilo.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
																												   this.TLis_DataGrid_EstiloCol1,
																												   this.TLis_DataGrid_EstiloCol2,
																												   this.TLis_DataGrid_EstiloCol3});
			this.TLis_DataGrid_Estilo.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// TLis_DataGrid_EstiloCol1
			// 
			this.TLis_DataGrid_EstiloCol1.Format = "";
			this.TLis_DataGrid_EstiloCol1.FormatInfo = null;
			this.TLis_DataGrid_EstiloCol1.HeaderText = "Usuario";
			this.TLis_DataGrid_EstiloCol1.MappingName = "usuario";
			this.TLis_DataGrid_EstiloCol1.NullText = "";
			this.TLis_DataGrid_EstiloCol1.Width = 80;
			// 
			// TLis_DataGrid_EstiloCol2
			// 
			this.TLis_DataGrid_EstiloCol2.AllowNull = false;
			this.TLis_DataGrid_EstiloCol2.HeaderText = "Administrador";
			this.TLis_DataGrid_EstiloCol2.MappingName = "esAdministrador";
			this.TLis_DataGrid_EstiloCol2.NullText = "";
			this.TLis_DataGrid_EstiloCol2.Width = 120;
			// 
			// TLis_DataGrid_EstiloCol3
			// 
			this.TLis_DataGrid_EstiloCol3.AllowNull = false;
			this.TLis_DataGrid_EstiloCol3.HeaderText = "Baja";
			this.TLis_DataGrid_EstiloCol3.MappingName = "dadoDeBaja";
			this.TLis_DataGrid_EstiloCol3.NullText = "";
			this.TLis_DataGrid_EstiloCol3.Width = 80;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(45, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(88, 22);
			this.label1.TabIndex = 21;
			this.label1.Text = "Sección:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// dia_Seccion
			// 
			this.dia_Seccion.BackColor = System.Drawing.Color.LemonChiffon;
			this.dia_Seccion.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.MANUAL;
			this.dia_Seccion.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.TEXTO;
			this.dia_Seccion.Location = new System.Drawing.Point(138, 24);
			this.dia_Seccion.Name = "dia_Seccion";
			this.dia_Seccion.Size = new System.Drawing.Size(40, 22);
			this.dia_Seccion.TabIndex = 0;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(45, 51);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(88, 22);
			this.label4.TabIndex = 23;
			this.label4.Text = "Caja:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// dia_Caja
			// 
			this.dia_Caja.BackColor = System.Drawing.Color.LemonChiffon;
			this.dia_Caja.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.MANUAL;
			this.dia_Caja.Location = new System.Drawing.Point(138, 51);
			this.dia_Caja.MaxLength = 6;
			this.dia_Caja.Name = "dia_Caja";
			this.dia_Caja.Size = new System.Drawing.Size(60, 22);
			this.dia_Caja.TabIndex = 1;
			// 
			// cam_nivelPrivilegios
			// 
			this.cam_nivelPrivilegios.BackColor = System.Drawing.Color.LemonChiffon;
			this.cam_nivelPrivilegios.DropDownWidth = 200;
			this.cam_nivelPrivilegios.FormattingEnabled = true;
			this.cam_nivelPrivilegios.FormulaAutoRellena = null;
			this.cam_nivelPrivilegios.ListaValoresRellena = new string[] {
			"20>Recepcion",
			"40>Encargado oficina",
			"60>Jefe personal"};
			this.cam_nivelPrivilegios.Location = new System.Drawing.Point(104, 56);
			this.cam_nivelPrivilegios.MaxDropDownItems = 12;
			this.cam_nivelPrivilegios.Name = "cam_nivelPrivilegios";
			this.cam_nivelPrivilegios.NombreCampo = "nivelPrivilegios";
			this.cam_nivelPrivilegios.Size = new System.Drawing.Size(57, 24);
			this.cam_nivelPrivilegios.TabIndex = 1;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(36, 58);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(66, 22);
			this.label5.TabIndex = 25;
			this.label5.Text = "Nivel:";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(45, 78);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(88, 22);
			this.label6.TabIndex = 27;
			this.label6.Text = "Profesor:";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// dia_Profesor
			// 
			this.dia_Profesor.BackColor = System.Drawing.Color.LemonChiffon;
			this.dia_Profesor.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.MANUAL;
			this.dia_Profesor.Location = new System.Drawing.Point(138, 78);
			this.dia_Profesor.MaxLength = 6;
			this.dia_Profesor.Name = "dia_Profesor";
			this.dia_Profesor.Size = new System.Drawing.Size(60, 22);
			this.dia_Profesor.TabIndex = 2;
			// 
			// grValores
			// 
			this.grValores.BackColor = System.Drawing.Color.White;
			this.grValores.Controls.Add(this.label1);
			this.grValores.Controls.Add(this.dia_Seccion);
			this.grValores.Controls.Add(this.label6);
			this.grValores.Controls.Add(this.dia_Caja);
			this.grValores.Controls.Add(this.dia_Profesor);
			this.grValores.Controls.Add(this.label4);
			this.grValores.ForeColor = System.Drawing.Color.Black;
			this.grValores.Location = new System.Drawing.Point(312, 15);
			this.grValores.Name = "grValores";
			this.grValores.Size = new System.Drawing.Size(207, 111);
			this.grValores.TabIndex = 1;
			this.grValores.TabStop = false;
			this.grValores.Text = "Valores defecto";
			// 
			// grPrivilegios
			// 
			this.grPrivilegios.BackColor = System.Drawing.Color.White;
			this.grPrivilegios.Controls.Add(this.cam_Administrador);
			this.grPrivilegios.Controls.Add(this.cam_nivelPrivilegios);
			this.grPrivilegios.Controls.Add(this.label5);
			this.grPrivilegios.ForeColor = System.Drawing.Color.Black;
			this.grPrivilegios.Location = new System.Drawing.Point(51, 15);
			this.grPrivilegios.Name = "grPrivilegios";
			this.grPrivilegios.Size = new System.Drawing.Size(180, 90);
			this.grPrivilegios.TabIndex = 0;
			this.grPrivilegios.TabStop = false;
			this.grPrivilegios.Text = "Privilegios";
			// 
			// FrUsuarios
			// 
			this.ClientSize = new System.Drawing.Size(692, 325);
			this.Name = "FrUsuarios";
			this.NombreFichero = "Usuarios";
			this.Text = "Usuarios";
			this.EventoFicha_GrabaDespues += new Zennerex.CytaTia.CtrlFromulario.EventoFicha(this.FrUsuarios_EventoFicha_GrabaDespues);
			this.EventoFicha_LeeDespues += new Zennerex.CytaTia.CtrlFromulario.EventoFicha(this.FrUsuarios_EventoFicha_LeeDespues);
			this.tabsMant.ResumeLayout(false);
			this.tabFicha.ResumeLayout(false);
			this.TFic_GrCen.ResumeLayout(false);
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
			this.grValores.ResumeLayout(false);
			this.grValores.PerformLayout();
			this.grPrivilegios.ResumeLayout(false);
			this.ResumeLayout(false);

		}
        #endregion
		//**************************************************************************************
		// inicializaFormulario
		//**************************************************************************************
		private void inicializaFormulario()
		{
		}
		//**************************************************************************************
		// FrUsuarios_EventoFicha_LeeDespues
		//**************************************************************************************
		private void FrUsuarios_EventoFicha_LeeDespues(ZennerexFrMantenimiento MiForm,
			RespuestaEvento respuesta)
		{

			// This user code is the key for all three lookups below; an empty code still runs the
			// reads.
			string vUsu = base.DbFicha.ElValor["usuario"].Actual_String;
			string xSec = "";
			string xCaj = "";
			string xPro = "";

			//Busca primer valor obligado de Secciones
			Fichero opeSec = DbConexion.DameOpe("RestriccionesCampo");
			// One Ficha is reused for the three lookups. RgVacia before each one keeps values from
			// the earlier search out of the next key.
			Ficha   fOpe = new Ficha(opeSec);
			fOpe.RgVacia();
			fOpe.ElValor["usuario"].Actual = vUsu;
			fOpe.ElValor["fichero"].Actual = "Secciones";
			fOpe.ElValor["campo"].Actual   = "codigo";
			// When RgRead finds no row, xSec keeps "" and the box is shown empty.
			if (fOpe.RgRead())
			{
				xSec =  fOpe.ElValor["valorObligado"].Actual_String;
			}

			//Busca primer valor obligado de Caja
			fOpe.RgVacia();
			fOpe.ElValor["usuario"].Actual = vUsu;
			fOpe.ElValor["fichero"].Actual = "Caja";
			fOpe.ElValor["campo"].Actual   = "codigo";
			if (fOpe.RgRead())
			{
				xCaj =  fOpe.ElValor["valorObligado"].Actual_String;
			}

			//Busca primer valor obligado de Profesores
			fOpe.RgVacia();
			fOpe.ElValor["usuario"].Actual = vUsu;
			fOpe.ElValor["fichero"].Actual = "Profesores";
			fOpe.ElValor["campo"].Actual   = "codigo";
			if (fOpe.RgRead())
			{
				xPro =  fOpe.ElValor["valorObligado"].Actual_String;
			}
			

			// The boxes are always overwritten, even with "", so values shown for the previous
			// user do not carry over.
			dia_Seccion.Valor = xSec;
			dia_Caja.Valor = xCaj;
			dia_Profesor.Valor = xPro;

			// Only the combo box changes here, not DbFicha. For example, a non-administrator with
			// level 0 shows "20", while an administrator with 0 or less shows "99".
			if (base.DbFicha.ElValor["nivelPrivilegios",true].Actual_Int <= 0)
			{
				if (base.DbFicha.ElValor["esAdministrador"].Actual_Bool)
					cam_nivelPrivilegios.Valor = "99";
				else
					cam_nivelPrivilegios.Valor = "20";
			}
		}
		//**************************************************************************************
		// FrUsuarios_EventoFicha_GrabaDespues
		//**************************************************************************************
		private void FrUsuarios_EventoFicha_GrabaDespues(ZennerexFrMantenimiento MiForm,
			RespuestaEvento respuesta)
		{
			//Almacena los valores de usuario
			string vUsu = base.DbFicha.ElValor["usuario"].Actual_String;

			//Borra previos
			Fichero opeSec = DbConexion.DameOpe("RestriccionesCampo");
			// Both restriction tables are cleared for this user before anything is rebuilt, so a
			// save fully replaces the user's old rows.
			Fichero opeFic = DbConexion.DameOpe("RestriccionesFichero");
			ClassWhere wOpe = new ClassWhere(opeSec);
			wOpe.add_AND("usuario", "=", vUsu);
			// This delete runs for administrators too, so an administrator is left with no rows in
			// either table.
			opeSec.VaciaFichero(wOpe);

			ClassWhere wOpe2 = new ClassWhere(opeFic);
			wOpe2.add_AND("usuario", "=", vUsu);
			opeFic.VaciaFichero(wOpe2);

			//No puede borrar nada
			bool es_Admin = base.DbFicha.ElValor["esAdministrador"].Actual_Bool;
			// Read before the branch and only used at the end to delete the rows just written.
			bool es_BJ = base.DbFicha.ElValor["dadoDeBaja"].Actual_Bool;
			// Rows below are written only for non-administrators, in this order: file rows, field
			// rows, then the possible removal.
			if (!es_Admin)
			{
				//Valores en RestriccionesFichero
				Ficha   fOpe = new Ficha(opeFic);
				// Compared against the stored record value, not the combo box text.
				int     xPri = base.DbFicha.ElValor["nivelPrivilegios",true].Actual_Int;
				// For example, level 20 or 40 gets the five rows below, while 60 or more gets
				// none; a level of 0 or less also counts as below 60.
				if (xPri < 60)
				{
					fOpe.RgVacia();
					fOpe.ElValor["usuario"].Actual       = vUsu;
					fOpe.ElValor["fichero"].Actual       = "*";
					fOpe.ElValor["noPuedeVer"].Actual    = false;
					fOpe.ElValor["noPuedeModificar"].Actual = false;
					fOpe.ElValor["noPuedeAlta"].Actual   = false;
					// This "*" row denies only noPuedeBorrar; the four rows after it name single
					// files and also set noPuedeModificar.
					fOpe.ElValor["noPuedeBorrar"].Actual = true;
					fOpe.RgWrite();

					fOpe.RgVacia();
					fOpe.ElValor["usuario"].Actual       = vUsu;
					fOpe.ElValor["fichero"].Actual       = "Alumnos_Cobros";
					fOpe.ElValor["noPuedeVer"].Actual    = false;
					fOpe.ElValor["noPuedeModificar"].Actual = true;
					fOpe.ElValor["noPuedeAlta"].Actual   = false;
					fOpe.ElValor["noPuedeBorrar"].Actual = true;
					fOpe.RgWrite();

					fOpe.RgVacia();
					fOpe.ElValor["usuario"].Actual       = vUsu;
					fOpe.ElValor["fichero"].Actual       = "Alumnos_Deudas";
					fOpe.ElValor["noPuedeVer"].Actual    = false;
					fOpe.ElValor["noPuedeModificar"].Actual = true;
					fOpe.ElValor["noPuedeAlta"].Actual   = false;
					fOpe.ElValor["noPuedeBorrar"].Actual = true;
					fOpe.RgWrite();

					fOpe.RgVacia();
					fOpe.ElValor["usuario"].Actual       = vUsu;
					fOpe.ElValor["fichero"].Actual       = "Alumnos_RequisitosTrafico";
					fOpe.ElValor["noPuedeVer"].Actual    = false;
					fOpe.ElValor["noPuedeModificar"].Actual = true;
					fOpe.ElValor["noPuedeAlta"].Actual   = false;
					fOpe.ElValor["noPuedeBorrar"].Actual = true;
					fOpe.RgWrite();

					fOpe.RgVacia();
					fOpe.ElValor["usuario"].Actual       = vUsu;
					fOpe.ElValor["fichero"].Actual       = "CajaCierre_Linea";
					fOpe.ElValor["noPuedeVer"].Actual    = false;
					fOpe.ElValor["noPuedeModificar"].Actual = true;
					fOpe.ElValor["noPuedeAlta"].Actual   = false;
					fOpe.ElValor["noPuedeBorrar"].Actual = true;
					fOpe.RgWrite();
				}

				//Valores en RestriccionesCampo
				Ficha   fSec = new Ficha(opeSec);
				// Reused in turn for the section, cash box and teacher values.
				string  xSec = "";
				
				//Seccion
				xSec = dia_Seccion.Text.Trim();
				// Each non-empty box writes a pair of rows: one on the named file's "codigo" field
				// and one with fichero "*" on the matching column name.
				if (xSec != "")
				{
					fSec.RgVacia();
					fSec.ElValor["usuario"].Actual       = vUsu;
					fSec.ElValor["fichero"].Actual       = "Secciones";
					fSec.ElValor["campo"].Actual         = "codigo";
					fSec.ElValor["valorObligado"].Actual = xSec;
					fSec.RgWrite();

					fSec.RgVacia();
					fSec.ElValor["usuario"].Actual       = vUsu;
					fSec.ElValor["fichero"].Actual       = "*";
					fSec.ElValor["campo"].Actual         = "seccion";
					fSec.ElValor["valorObligado"].Actual = xSec;
					fSec.RgWrite();
				}

				//Caja
				xSec = dia_Caja.Text.Trim();
				// An empty Caja falls back to the section text. For example, Sección "03" with
				// Caja blank writes both Caja rows with "03".
				if (xSec == "")
					xSec = dia_Seccion.Text.Trim();
				if (xSec != "")
				{
					fSec.RgVacia();
					fSec.ElValor["usuario"].Actual       = vUsu;
					fSec.ElValor["fichero"].Actual       = "Caja";
					fSec.ElValor["campo"].Actual         = "codigo";
					fSec.ElValor["valorObligado"].Actual = xSec;
					fSec.RgWrite();

					fSec.RgVacia();
					fSec.ElValor["usuario"].Actual       = vUsu;
					fSec.ElValor["fichero"].Actual       = "*";
					fSec.ElValor["campo"].Actual         = "caja_Codigo";
					fSec.ElValor["valorObligado"].Actual = xSec;
					fSec.RgWrite();
				}

				//Profesor
				xSec = dia_Profesor.Text.Trim();
				// Unlike Caja, an empty Profesor box has no fallback and writes nothing.
				if (xSec != "")
				{
					fSec.RgVacia();
					fSec.ElValor["usuario"].Actual       = vUsu;
					fSec.ElValor["fichero"].Actual       = "Profesores";
					fSec.ElValor["campo"].Actual         = "codigo";
					fSec.ElValor["valorObligado"].Actual = xSec;
					fSec.RgWrite();

					fSec.RgVacia();
					fSec.ElValor["usuario"].Actual       = vUsu;
					fSec.ElValor["fichero"].Actual       = "*";
					fSec.ElValor["campo"].Actual         = "codigo_Profesor";
					fSec.ElValor["valorObligado"].Actual = xSec;
					fSec.RgWrite();
				}

				//Elimina los valores si de baja
				if (es_BJ)
				{
					// Reuses the two "usuario =" filters from the first delete. A deactivated
					// non-administrator therefore ends with no rows in either table, the same as
					// an administrator.
					opeFic.VaciaFichero(wOpe2);
					opeSec.VaciaFichero(wOpe);
				}
			}
		}
	}
}
