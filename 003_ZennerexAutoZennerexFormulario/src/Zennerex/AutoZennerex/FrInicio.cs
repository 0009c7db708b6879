/*
 * Login dialog: checks the typed user and password through Inicio.Entra and, on success, opens the
 * main menu with the shared connections and the permissions Entra left in Comunes; on failure it
 * warns and refocuses the password. Enter triggers Entrar, Escape Salir.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using Zennerex.SelreRix;
using Zennerex.AutoZennerex.Clases;

namespace Zennerex.AutoZennerex
{
	/// <summary>
	/// Entrada al programa: usuario y clave. Si son buenos abre el menú principal, y al cerrarlo se
	/// puede entrar otra vez, con el mismo u otro usuario.
	/// </summary>
	public class FrInicio : Form
	{
		private Label lbUsuario;
		private Label lbClave;
		internal TextBox txUsuario;
		internal TextBox txClave;
		internal Button btEntrar;
		private Button btSalir;

		public FrInicio()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.lbUsuario = new Label();
			this.lbClave = new Label();
			this.txUsuario = new TextBox();
			this.txClave = new TextBox();
			this.btEntrar = new Button();
			this.btSalir = new Button();
			this.SuspendLayout();
			this.lbUsuario.Location = new Point(20, 23);
			this.lbUsuario.Size = new Size(70, 20);
			this.lbUsuario.Text = "Usuario:";
			this.lbClave.Location = new Point(20, 53);
			this.lbClave.Size = new Size(70, 20);
			this.lbClave.Text = "Clave:";
			this.txUsuario.Location = new Point(95, 20);
			this.txUsuario.Size = new Size(180, 22);
			this.txUsuario.TabIndex = 0;
			this.txClave.Location = new Point(95, 50);
			this.txClave.Size = new Size(180, 22);
			this.txClave.PasswordChar = '*';
			this.txClave.TabIndex = 1;
			this.btEntrar.Location = new Point(95, 85);
			this.btEntrar.Size = new Size(85, 28);
			this.btEntrar.TabIndex = 2;
			this.btEntrar.Text = "Entrar";
			this.btEntrar.Click += new EventHandler(this.btEntrar_Click);
			this.btSalir.DialogResult = DialogResult.Cancel;
			this.btSalir.Location = new Point(190, 85);
			this.btSalir.Size = new Size(85, 28);
			this.btSalir.TabIndex = 3;
			this.btSalir.Text = "Salir";
			this.btSalir.Click += new EventHandler(this.btSalir_Click);
			this.AcceptButton = this.btEntrar;
			this.CancelButton = this.btSalir;
			this.ClientSize = new Size(300, 130);
			this.Controls.AddRange(new Control[] { this.lbUsuario, this.lbClave, this.txUsuario, this.txClave, this.btEntrar, this.btSalir });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "FrInicio";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Zennerex Gestión. Entrada.";
			this.ResumeLayout(false);
		}

		private void btEntrar_Click(object sender, EventArgs e)
		{
			// Only the user name is trimmed; the password goes as typed.
			if (Inicio.Entra(txUsuario.Text.Trim(), txClave.Text))
			{
				txClave.Text = "";
				Zennerex.CytaTia.Clases.Utiles.MuestraMenuZennerex(this, "Zennerex.AutoZennerex.Menus.MenPrincipal",
					Comunes.DbConexiones, Comunes.UsuarioPermisos, new SortedList(), this);
			}
			else
			{
				Depurar.muestraMensajeAviso("Usuario o clave incorrectos.");
				txClave.Focus();
			}
		}

		private void btSalir_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
