/*
 * A menu window that lays out six buttons in its central panel, each naming a billing form by
 * namespace and form name, all with Flg_SoloAdministrador set; only the "Generación de facturas"
 * button uses the Dialogo action type. The constructor builds the controls first and then copies
 * the shared connections and permissions from Comunes. Muestrame and Ocultame change visibility,
 * repaint, then call Sistema.ConsumeEventos.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Resources;

using Zennerex.SelreRix;

using Zennerex.CytaTia;
using Zennerex.CytaTia.CtrlVarios;
using Zennerex.CytaTia.Clases.Enumeradores;

using Zennerex.RalveVo;

using Zennerex.AutoZennerex.Recursos;
using Zennerex.AutoZennerex.Clases;
using Zennerex.AutoZennerex.Plantillas;
using Zennerex.AutoZennerex.Formulario;

namespace Zennerex.AutoZennerex.Menus
{
	public class MenFacturacionBak : Zennerex.AutoZennerex.Plantillas.Menu
	{
		private Zennerex.CytaTia.CtrlVarios.ZennerexCtrlBoton_MuestraForm
			zennerexCtrlBoton_MuestraForm17;
        private Zennerex.CytaTia.CtrlVarios.ZennerexCtrlBoton_MuestraForm
            zennerexCtrlBoton_MuestraForm1;
        private Zennerex.CytaTia.CtrlVarios.ZennerexCtrlBoton_MuestraForm
            zennerexCtrlBoton_MuestraForm2;
        private Zennerex.CytaTia.CtrlVarios.ZennerexCtrlBoton_MuestraForm
            zennerexCtrlBoton_MuestraForm3;
        private Zennerex.CytaTia.CtrlVarios.ZennerexCtrlBoton_MuestraForm
            zennerexCtrlBoton_MuestraForm4;
        private Zennerex.CytaTia.CtrlVarios.ZennerexCtrlBoton_MuestraForm
            zennerexCtrlBoton_MuestraForm5;
        private System.ComponentModel.Container components = null;

		public MenFacturacionBak()
		{
			InitializeComponent();
			// Runs after InitializeComponent, so the buttons already exist when connections and
			// permissions are assigned.
			inicializaFormulario();
		}

		protected override void Dispose( bool disposing ) {
			// components is still null unless the designer created it.
			if( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Código generado por el Diseñador de Windows Forms
		private void InitializeComponent() {
			this.zennerexCtrlBoton_MuestraForm17 = new Zennerex.CytaTia.CtrlVarios.ZennerexCtrlBoton_MuestraForm ();
            this.zennerexCtrlBoton_MuestraForm1 = new Zennerex.CytaTia.CtrlVarios.ZennerexCtrlBoton_MuestraForm();
            this.zennerexCtrlBoton_MuestraForm2 = new Zennerex.CytaTia.CtrlVarios.ZennerexCtrlBoton_MuestraForm();
            this.zennerexCtrlBoton_MuestraForm3 = new Zennerex.CytaTia.CtrlVarios.ZennerexCtrlBoton_MuestraForm();
            this.zennerexCtrlBoton_MuestraForm4 = new Zennerex.CytaTia.CtrlVarios.ZennerexCtrlBoton_MuestraForm();
            this.zennerexCtrlBoton_MuestraForm5 = new Zennerex.CytaTia.CtrlVarios.ZennerexCtrlBoton_MuestraForm();
            this.frZennerexBordeCen.SuspendLayout();
            this.SuspendLayout();
            // 
            // frZennerexBordeSup
            // 
            this.frZennerexBordeSup.Name = "frZennerexBordeSup";
            this.frZennerexBordeSup.Size = new System.Drawing.Size(577, 80);
            // 
            // frZennerexBordeInf
            // 
            this.frZennerexBordeInf.Location = new System.Drawing.Point(0, 361);
            this.frZennerexBordeInf.Name = "frZennerexBordeInf";
            this.frZennerexBordeInf.Size = new System.Drawing.Size(577, 30);
            // 
            // frZennerexBordeIzq
            // 
            this.frZennerexBordeIzq.Name = "frZennerexBordeIzq";
            this.frZennerexBordeIzq.Size = new System.Drawing.Size(15, 281);
            // 
            // frZennerexBordeDer
            // 
            this.frZennerexBordeDer.Location = new System.Drawing.Point(557, 80);
            this.frZennerexBordeDer.Name = "frZennerexBordeDer";
            this.frZennerexBordeDer.Size = new System.Drawing.Size(20, 281);
            // 
            // frZennerexBordeCen
            // 
            this.frZennerexBordeCen.Controls.Add(this.zennerexCtrlBoton_MuestraForm5);
            this.frZennerexBordeCen.Controls.Add(this.zennerexCtrlBoton_MuestraForm4);
            this.frZennerexBordeCen.Controls.Add(this.zennerexCtrlBoton_MuestraForm3);
            this.frZennerexBordeCen.Controls.Add(this.zennerexCtrlBoton_MuestraForm2);
            this.frZennerexBordeCen.Controls.Add(this.zennerexCtrlBoton_MuestraForm1);
            this.frZennerexBordeCen.Controls.Add(this.zennerexCtrlBoton_MuestraForm17);
            this.frZennerexBordeCen.Name = "frZennerexBordeCen";
            this.frZennerexBordeCen.Size = new System.Drawing.Size(542, 281);
            // 
            // zennerexCtrlBoton_MuestraForm17
            // 
            this.zennerexCtrlBoton_MuestraForm17.Cursor = System.Windows.Forms.Cursors.Default;
            this.zennerexCtrlBoton_MuestraForm17.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.zennerexCtrlBoton_MuestraForm17.Flg_SoloAdministrador = true;
            this.zennerexCtrlBoton_MuestraForm17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.zennerexCtrlBoton_MuestraForm17.Formulario_NameSpace = "Zennerex.AutoZennerex.Formulario.Facturacion";
            this.zennerexCtrlBoton_MuestraForm17.Formulario_Nombre = "DiaGeneracion";
            this.zennerexCtrlBoton_MuestraForm17.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.zennerexCtrlBoton_MuestraForm17.Location = new System.Drawing.Point(65, 125);
            this.zennerexCtrlBoton_MuestraForm17.Name = "zennerexCtrlBoton_MuestraForm17";
            this.zennerexCtrlBoton_MuestraForm17.Size = new System.Drawing.Size(190, 30);
            this.zennerexCtrlBoton_MuestraForm17.TabIndex = 1;
            this.zennerexCtrlBoton_MuestraForm17.Text = "Generación de facturas";
            this.zennerexCtrlBoton_MuestraForm17.TipoAccion = Zennerex.CytaTia.Clases.Enumeradores.ENUM_ZennerexCtrlBoton_MuestraForm_TipoAccion.Dialogo;
            // 
            // zennerexCtrlBoton_MuestraForm1
            // 
            this.zennerexCtrlBoton_MuestraForm1.Cursor = System.Windows.Forms.Cursors.Default;
            this.zennerexCtrlBoton_MuestraForm1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.zennerexCtrlBoton_MuestraForm1.Flg_SoloAdministrador = true;
            this.zennerexCtrlBoton_MuestraForm1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.zennerexCtrlBoton_MuestraForm1.Formulario_NameSpace = "Zennerex.AutoZennerex.Formulario.Facturacion";
            this.zennerexCtrlBoton_MuestraForm1.Formulario_Nombre = "FrFactura";
            this.zennerexCtrlBoton_MuestraForm1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.zennerexCtrlBoton_MuestraForm1.Location = new System.Drawing.Point(65, 75);
            this.zennerexCtrlBoton_MuestraForm1.Name = "zennerexCtrlBoton_MuestraForm1";
            this.zennerexCtrlBoton_MuestraForm1.Size = new System.Drawing.Size(190, 30);
            this.zennerexCtrlBoton_MuestraForm1.TabIndex = 0;
            this.zennerexCtrlBoton_MuestraForm1.Text = "Facturas";
            // 
            // zennerexCtrlBoton_MuestraForm2
            // 
            this.zennerexCtrlBoton_MuestraForm2.Cursor = System.Windows.Forms.Cursors.Default;
            this.zennerexCtrlBoton_MuestraForm2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.zennerexCtrlBoton_MuestraForm2.Flg_SoloAdministrador = true;
            this.zennerexCtrlBoton_MuestraForm2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.zennerexCtrlBoton_MuestraForm2.Formulario_NameSpace = "Zennerex.AutoZennerex.Formulario.Facturacion";
            this.zennerexCtrlBoton_MuestraForm2.Formulario_Nombre = "FrLineaFactura";
            this.zennerexCtrlBoton_MuestraForm2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.zennerexCtrlBoton_MuestraForm2.Location = new System.Drawing.Point(285, 75);
            this.zennerexCtrlBoton_MuestraForm2.Name = "zennerexCtrlBoton_MuestraForm2";
            this.zennerexCtrlBoton_MuestraForm2.Size = new System.Drawing.Size(190, 30);
            this.zennerexCtrlBoton_MuestraForm2.TabIndex = 2;
            this.zennerexCtrlBoton_MuestraForm2.Text = "Detalle factura";
            // 
            // zennerexCtrlBoton_MuestraForm3
            // 
            this.zennerexCtrlBoton_MuestraForm3.Cursor = System.Windows.Forms.Cursors.Default;
            this.zennerexCtrlBoton_MuestraForm3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.zennerexCtrlBoton_MuestraForm3.Flg_SoloAdministrador = true;
            this.zennerexCtrlBoton_MuestraForm3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.zennerexCtrlBoton_MuestraForm3.Formulario_NameSpace = "Zennerex.AutoZennerex.Formulario.Facturacion";
            this.zennerexCtrlBoton_MuestraForm3.Formulario_Nombre = "FrGesConceptos";
            this.zennerexCtrlBoton_MuestraForm3.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.zennerexCtrlBoton_MuestraForm3.Location = new System.Drawing.Point(285, 125);
            this.zennerexCtrlBoton_MuestraForm3.Name = "zennerexCtrlBoton_MuestraForm3";
            this.zennerexCtrlBoton_MuestraForm3.Size = new System.Drawing.Size(190, 30);
            this.zennerexCtrlBoton_MuestraForm3.TabIndex = 3;
            this.zennerexCtrlBoton_MuestraForm3.Text = "Conceptos para facturar";
            // 
            // zennerexCtrlBoton_MuestraForm4
            // 
            this.zennerexCtrlBoton_MuestraForm4.Cursor = System.Windows.Forms.Cursors.Default;
            this.zennerexCtrlBoton_MuestraForm4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.zennerexCtrlBoton_MuestraForm4.Flg_SoloAdministrador = true;
            this.zennerexCtrlBoton_MuestraForm4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.zennerexCtrlBoton_MuestraForm4.Formulario_NameSpace = "Zennerex.AutoZennerex.Formulario.Facturacion";
            this.zennerexCtrlBoton_MuestraForm4.Formulario_Nombre = "FrGesSecciones";
            this.zennerexCtrlBoton_MuestraForm4.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.zennerexCtrlBoton_MuestraForm4.Location = new System.Drawing.Point(65, 175);
            this.zennerexCtrlBoton_MuestraForm4.Name = "zennerexCtrlBoton_MuestraForm4";
            this.zennerexCtrlBoton_MuestraForm4.Size = new System.Drawing.Size(190, 30);
            this.zennerexCtrlBoton_MuestraForm4.TabIndex = 4;
            this.zennerexCtrlBoton_MuestraForm4.Text = "Secciones";
            // 
            // zennerexCtrlBoton_MuestraForm5
            // 
            this.zennerexCtrlBoton_MuestraForm5.Cursor = System.Windows.Forms.Cursors.Default;
            this.zennerexCtrlBoton_MuestraForm5.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.zennerexCtrlBoton_MuestraForm5.Flg_SoloAdministrador = true;
            this.zennerexCtrlBoton_MuestraForm5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.zennerexCtrlBoton_MuestraForm5.Formulario_NameSpace = "Zennerex.AutoZennerex.Formulario.Facturacion";
            this.zennerexCtrlBoton_MuestraForm5.Formulario_Nombre = "FrGesClientes";
            this.zennerexCtrlBoton_MuestraForm5.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.zennerexCtrlBoton_MuestraForm5.Location = new System.Drawing.Point(285, 175);
            this.zennerexCtrlBoton_MuestraForm5.Name = "zennerexCtrlBoton_MuestraForm5";
            this.zennerexCtrlBoton_MuestraForm5.Size = new System.Drawing.Size(190, 30);
            this.zennerexCtrlBoton_MuestraForm5.TabIndex = 5;
            this.zennerexCtrlBoton_MuestraForm5.Text = "Clientes";
            // 
            // MenFacturacionBak
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
            this.ClientSize = new System.Drawing.Size(577, 391);
            this.Name = "MenFacturacionBak";
            this.Text = "Zennerex Gestión. Menú facturación.";
            this.frZennerexBordeCen.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

		private void inicializaFormulario()
		{
			// Takes both values from the static Comunes class.
			this.DbConexiones   = Zennerex.AutoZennerex.Clases.Comunes.DbConexiones;
			this.MisPermisos  = Zennerex.AutoZennerex.Clases.Comunes.UsuarioPermisos;
			Sistema.ConsumeEventos();
		}
		private void Muestrame()
		{
			this.Show();
			// Repaints right away, before the pending events are processed.
			this.Refresh();
			Sistema.ConsumeEventos();
		}
		private void Ocultame()
		{
			this.Hide();
			this.Refresh();
			Sistema.ConsumeEventos();
		}
	}
}
