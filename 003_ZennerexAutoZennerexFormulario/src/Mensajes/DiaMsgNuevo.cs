using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Data.SqlClient;

using Zennerex.CytaTia.CtrlBasicos;
using Zennerex.CytaTia.CtrlHeredado;
using Zennerex.CytaTia.CtrlFromulario;
using Zennerex.CytaTia.Clases;
using Zennerex.AutoZennerex.Plantillas;
using Zennerex.ObveMex;
using Zennerex.SelreRix;


namespace Zennerex.AutoZennerex.Formulario.Mensajes
{
	/// <summary>
	/// Descripción breve de DiaMsgNuevo.
	/// </summary>
	public class DiaMsgNuevo : Mantenimiento
	{
        #region Componentes MiForm
        private System.ComponentModel.IContainer components;

      	private System.Windows.Forms.Label label4;
		private ZennerexTextBox dia_asunto;
		private miGroupBox grTexto;
		private ZennerexTextBox dia_mensaje;
		private System.Windows.Forms.Label label3;
		private ZennerexComboBox dia_para;
		private System.Windows.Forms.Label label2;
		private ZennerexComboBox dia_de;
		private ZennerexCheckBox dia_ParaTodos;
        #endregion

        #region MiFormulario

        public DiaMsgNuevo() : base()
		{
			InitializeComponent();
            inicializaFormulario();
        }

        /// <summary>
        /// Inicializa el formulario.
        /// </summary>
        void inicializaFormulario()
        {
        }
        
        /// <summary>
        /// Inicializaciones tras poder acceder a las variables de conexión.
        /// </summary>
        public override void Inicializacion_DespuesDeConectar()
        {
            // The sender is filled only after the base initialization, because MisPermisos is read
            // here.
            base.Inicializacion_DespuesDeConectar();
            //
            dia_de.Valor = MisPermisos.UsuarioNombre;
        }
        #endregion

        /// <summary>
        /// Wired to EventoFicha_GrabaAntes in InitializeComponent, so the records are written
        /// before the base save runs.
        /// </summary>
        private void DiaMsgNuevo_EventoFicha_GrabaAntes(ZennerexFrMantenimiento MiForm, RespuestaEvento respuesta)
        {
            // Salvar mensaje
            mandaMensaje();
        }

        /// <summary>
        /// Manda un mensaje a los usuarios indicados
        /// </summary>
        private void mandaMensaje()
        {
            // Comprobar que hay datos:
            // De
            // Para
            // Texto mensaje
            bool hayDatos = false;
            if (dia_de.Valor.Trim() != "")
            {
                if(dia_para.Valor.Trim() != "" || dia_ParaTodos.Checked)
                {
                    if (dia_asunto.Valor.Trim() != "")
                        hayDatos = true;
                    if (dia_mensaje.Valor.Trim() != "")
                        hayDatos = true;
                }
            }
            if (!hayDatos)
            {
                Depurar.muestraMensajeAviso("Imposible enviar mensaje. No hay destinatario o mensaje a enviar");
                return;
            }

            // Abrir operación
            ObveMex.Fichero opeMsg = DbConexiones.DameOpe("MensajeriaInterna");

            // Para cada destinatario crear un registro
            bool todoOK = false;
            string de = "";
            if (!dia_ParaTodos.Checked)
            {
                de = dia_para.Valor;
                todoOK = mandaMensaje_sub(opeMsg, de);
            }
            else
            {
                SortedList usus = MisPermisos.UsuariosLista.Lista;
                int cuantos = usus.Count;
                if (cuantos >= 1)
                {
                    todoOK = true;
                    bool admin = false;
                    for (int i = 0; i < cuantos; i++)
                    {
                        de = (string)usus.GetKey(i);
                        // The "PROGRAMADOR" key is skipped in any letter case, but "Administrador"
                        // is matched with exact case.
                        if (de.ToUpper() != "PROGRAMADOR")
                        {
                            if (de == "Administrador")
                                admin = true;
                            if (!mandaMensaje_sub(opeMsg, de))
                                todoOK = false;
                        }
                    }
                    if (!admin)
                        mandaMensaje_sub(opeMsg, "Administrador");
                }
            }
            if (!todoOK)
            {
                Depurar.muestraMensajeError("Error al enviar el mensaje.");
            }
        }

        /// <summary>
        /// Mete un registro en el fichero indicado para el destinatario indicado
        /// </summary>
        private bool mandaMensaje_sub(ObveMex.Fichero opeMsg, string para)
        {
            bool vrtn = false;
            // A blank recipient creates no record and returns false, which marks the whole send as
            // failed.
            if (para.Trim() != "")
            {
                ObveMex.Ficha miMens = new ObveMex.Ficha(opeMsg);
                miMens.ElValor["de"].Actual = dia_de.Valor;
                miMens.ElValor["para"].Actual = para;

                miMens.ElValor["asunto"].Actual = dia_asunto.Valor;
                miMens.ElValor["mensaje"].Actual = dia_mensaje.Valor;

                // Each record is stamped with the current date and time and starts as unread.
                miMens.ElValor["envioFechaHora"].Actual = FechaHora.FechaHoraActual_FechaHora;
                miMens.ElValor["leidoSN"].Actual = false;

                vrtn = miMens.RgCreate();
            }
            return vrtn;
        }

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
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
            this.label4 = new System.Windows.Forms.Label();
            this.dia_asunto = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.grTexto = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
            this.dia_mensaje = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dia_para = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dia_de = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
            this.dia_ParaTodos = new Zennerex.CytaTia.CtrlBasicos.ZennerexCheckBox();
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
            this.grTexto.SuspendLayout();
            this.SuspendLayout();
            // 
            // TFic_GrCen
            // 
            this.TFic_GrCen.Controls.Add(this.dia_ParaTodos);
            this.TFic_GrCen.Controls.Add(this.label4);
            this.TFic_GrCen.Controls.Add(this.dia_asunto);
            this.TFic_GrCen.Controls.Add(this.grTexto);
            this.TFic_GrCen.Controls.Add(this.label3);
            this.TFic_GrCen.Controls.Add(this.dia_para);
            this.TFic_GrCen.Controls.Add(this.label2);
            this.TFic_GrCen.Controls.Add(this.dia_de);
            this.TFic_GrCen.Location = new System.Drawing.Point(20, 21);
            this.TFic_GrCen.Size = new System.Drawing.Size(706, 406);
            this.TFic_GrCen.TabIndex = 0;
            // 
            // TFic_GrDer
            // 
            this.TFic_GrDer.Location = new System.Drawing.Point(726, 21);
            this.TFic_GrDer.Size = new System.Drawing.Size(20, 406);
            // 
            // TFic_GrIzq
            // 
            this.TFic_GrIzq.Location = new System.Drawing.Point(0, 21);
            this.TFic_GrIzq.Size = new System.Drawing.Size(20, 406);
            // 
            // TFic_GrSup
            // 
            this.TFic_GrSup.Size = new System.Drawing.Size(746, 21);
            // 
            // TFic_GrCodigos
            // 
            this.TFic_GrCodigos.Size = new System.Drawing.Size(18, 21);
            // 
            // TFic_BtNueva
            // 
            this.TFic_BtNueva.Location = new System.Drawing.Point(3, 0);
            this.TFic_BtNueva.Size = new System.Drawing.Size(9, 14);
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
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 22);
            this.label4.TabIndex = 47;
            this.label4.Text = "Asunto:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dia_asunto
            // 
            this.dia_asunto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dia_asunto.BackColor = System.Drawing.Color.LemonChiffon;
            this.dia_asunto.Location = new System.Drawing.Point(80, 45);
            this.dia_asunto.Name = "dia_asunto";
            this.dia_asunto.Size = new System.Drawing.Size(618, 22);
            this.dia_asunto.TabIndex = 1;
            // 
            // grTexto
            // 
            this.grTexto.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grTexto.BackColor = System.Drawing.Color.White;
            this.grTexto.Controls.Add(this.dia_mensaje);
            this.grTexto.ForeColor = System.Drawing.Color.Black;
            this.grTexto.Location = new System.Drawing.Point(80, 75);
            this.grTexto.Name = "grTexto";
            this.grTexto.Size = new System.Drawing.Size(616, 321);
            this.grTexto.TabIndex = 2;
            this.grTexto.TabStop = false;
            this.grTexto.Text = "Mensaje";
            // 
            // dia_mensaje
            // 
            this.dia_mensaje.AcceptsReturn = true;
            this.dia_mensaje.BackColor = System.Drawing.Color.LemonChiffon;
            this.dia_mensaje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dia_mensaje.Location = new System.Drawing.Point(3, 18);
            this.dia_mensaje.Multiline = true;
            this.dia_mensaje.Name = "dia_mensaje";
            this.dia_mensaje.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.dia_mensaje.Size = new System.Drawing.Size(610, 300);
            this.dia_mensaje.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(297, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 24);
            this.label3.TabIndex = 43;
            this.label3.Text = "Para:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dia_para
            // 
            this.dia_para.BackColor = System.Drawing.Color.LemonChiffon;
            this.dia_para.DropDownWidth = 250;
            this.dia_para.FormulaAutoRellena = new string[] {
        "SELECT usuario",
        "FROM Usuarios",
        "ORDER BY usuario",
        ";"};
            this.dia_para.ItemHeight = 16;
            this.dia_para.ListaValoresRellena = null;
            this.dia_para.Location = new System.Drawing.Point(359, 9);
            this.dia_para.MaxDropDownItems = 12;
            this.dia_para.Name = "dia_para";
            this.dia_para.NombreTabla = "Usuarios";
            this.dia_para.PierdeFocoAutomatico = true;
            this.dia_para.Size = new System.Drawing.Size(206, 24);
            this.dia_para.TabIndex = 0;
            this.dia_para.TabIndexPrincipal = true;
            // 
            // label2
            // 
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(14, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 24);
            this.label2.TabIndex = 41;
            this.label2.Text = "De:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dia_de
            // 
            this.dia_de.BackColor = System.Drawing.Color.LemonChiffon;
            this.dia_de.DropDownWidth = 250;
            this.dia_de.EsEnabled = false;
            this.dia_de.FormulaAutoRellena = new string[] {
        "SELECT usuario",
        "FROM Usuarios",
        "ORDER BY usuario",
        ";"};
            this.dia_de.ItemHeight = 16;
            this.dia_de.ListaValoresRellena = null;
            this.dia_de.Location = new System.Drawing.Point(76, 9);
            this.dia_de.MaxDropDownItems = 12;
            this.dia_de.Name = "dia_de";
            this.dia_de.NombreTabla = "Usuarios";
            this.dia_de.PierdeFocoAutomatico = true;
            this.dia_de.Size = new System.Drawing.Size(206, 24);
            this.dia_de.TabIndex = 42;
            // 
            // dia_ParaTodos
            // 
            this.dia_ParaTodos.AutoSize = true;
            this.dia_ParaTodos.BackColor = System.Drawing.SystemColors.Window;
            this.dia_ParaTodos.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.dia_ParaTodos.Location = new System.Drawing.Point(579, 12);
            this.dia_ParaTodos.Name = "dia_ParaTodos";
            this.dia_ParaTodos.Size = new System.Drawing.Size(73, 21);
            this.dia_ParaTodos.TabIndex = 48;
            this.dia_ParaTodos.Text = "Todos";
            this.dia_ParaTodos.UseVisualStyleBackColor = true;
            // 
            // DiaMsgNuevo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(772, 545);
            this.FlgEsDialogo = true;
            this.Name = "DiaMsgNuevo";
            this.Text = "Nuevo mensaje";
            this.EventoFicha_GrabaAntes += new Zennerex.CytaTia.CtrlFromulario.EventoFicha(this.DiaMsgNuevo_EventoFicha_GrabaAntes);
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
            this.grTexto.ResumeLayout(false);
            this.grTexto.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
