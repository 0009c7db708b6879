using System.Drawing;
using System.Windows.Forms;

using Zennerex.CytaTia.CtrlVarios;
using Zennerex.CytaTia.Clases.Enumeradores;

namespace Zennerex.AutoZennerex.Menus
{
	/// <summary>
	/// Menú principal: un botón por cada formulario al que no lleva ningún otro, uno por cada
	/// catálogo al que apuntan los campos de las fichas y uno para el menú de facturación. El
	/// menú (ZennerexFrMenu) oculta los botones de más nivel que el del usuario y deshabilita los
	/// de ficheros que no puede ver.
	/// </summary>
	public class MenPrincipal : Zennerex.AutoZennerex.Plantillas.Menu
	{
		public MenPrincipal()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.frZennerexBordeCen.SuspendLayout();
			this.SuspendLayout();
			// Niveles: 20 Recepción, 40 Encargado oficina, 60 Jefe personal, 99 administrador.
			boton(0, 0, "Secciones", "Formulario.Genericos", "FrSecciones", "Secciones", 60);
			boton(1, 0, "Tipos de carnets", "Formulario.Genericos", "FrTiposCarnets", "TiposCarnets", 60);
			boton(0, 1, "Conceptos de deuda", "Formulario.Genericos", "FrConceptosDeuda", "ConceptosDeuda", 60);
			boton(1, 1, "Conceptos de cobro", "Formulario.Genericos", "FrConceptosCobros", "ConceptosCobros", 60);
			boton(0, 2, "Examinadores", "Formulario.Genericos", "FrExaminadores", "Examinadores", 40);
			boton(1, 2, "Avisos", "Formulario.Genericos", "FrAvisos", "Avisos", 20);
			boton(0, 3, "Usuarios", "Formulario.Usuarios", "FrUsuarios", "Usuarios", 99);
			boton(1, 3, "Facturación", "Menus", "MenFacturacionBak", "", 99).TipoAccion =
				ENUM_ZennerexCtrlBoton_MuestraForm_TipoAccion.Menu;
			boton(0, 6, "Profesores", "Formulario.Profesores", "FrFicha", "Profesores", 60);
			boton(1, 6, "Vehículos", "Formulario.Vehiculos", "FrFicha", "Vehiculos", 60);
			boton(1, 7, "Teléfonos de profesores", "Formulario.Profesores", "FrTelefonos", "Profesores_Tlfns", 60);
			boton(0, 10, "Agenda", "Formulario.Profesores", "DiaAgenda", "Profesores_Trabajos", 20).TipoAccion =
				ENUM_ZennerexCtrlBoton_MuestraForm_TipoAccion.Dialogo;
			// Mensajes (leer los propios no leídos, archivo, nuevo), ofertas entregadas y parte en km; el
			// panel se desplaza para llegar a los botones de más abajo.
			ZennerexCtrlBoton_MuestraForm leer = boton(0, 5, "Leer mensajes", "Formulario.Mensajes", "FrMsgArchivo", "MensajeriaInterna", 20);
			leer.FlagsAPasarAlFormulario = new string[] { "AutoZennerex.EsLeerMensaje->SI" };
			leer.Flg_ModoBusqueda = true;
			boton(1, 5, "Archivo de mensajes", "Formulario.Mensajes", "FrMsgArchivo", "MensajeriaInterna", 20);
			boton(1, 4, "Nuevo mensaje", "Formulario.Mensajes", "DiaMsgNuevo", "MensajeriaInterna", 20).TipoAccion =
				ENUM_ZennerexCtrlBoton_MuestraForm_TipoAccion.Dialogo;
			boton(0, 9, "Ofertas entregadas", "Formulario.Ofertas", "FrOfertasAlumno", "Ofertas_Entregadas", 20);
			boton(1, 9, "Parte en km", "Formulario.DrivingLocate", "FrParteKm", "DrvLocate_Parte_Km", 40);
			this.frZennerexBordeCen.AutoScroll = true;
			boton(0, 4, "Alumnos", "Formulario.Alumno", "FrFicha", "Alumnos", 20);
			boton(0, 7, "Cajas", "Formulario.Caja", "FrCaja", "Caja", 60);
			boton(0, 8, "Gastos de caja", "Formulario.Caja", "FrGastos", "Gastos", 40);
			boton(1, 8, "Cierres de caja", "Formulario.Caja", "FrCierreCaja", "CajaCierre", 40);
			this.Name = "MenPrincipal";
			this.Text = "Zennerex Gestión. Menú principal.";
			this.frZennerexBordeCen.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>Un botón del menú; nivel 99 es solo para el administrador.</summary>
		private ZennerexCtrlBoton_MuestraForm boton(int columna, int fila, string texto, string espacioNombres,
			string formulario, string fichero, int nivel)
		{
			ZennerexCtrlBoton_MuestraForm bt = new ZennerexCtrlBoton_MuestraForm();
			bt.FlatStyle = FlatStyle.System;
			bt.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
			bt.Formulario_NameSpace = "Zennerex.AutoZennerex." + espacioNombres;
			bt.Formulario_Nombre = formulario;
			bt.FicheroNombre = fichero;
			bt.Flg_SoloAdministrador = nivel >= 99;
			bt.Flg_NivelPrivilegiosUsuario = nivel;
			bt.Location = new Point(120 + columna * 310, 40 + fila * 60);
			bt.Size = new Size(190, 30);
			bt.TabIndex = fila * 2 + columna;
			bt.Text = texto;
			this.frZennerexBordeCen.Controls.Add(bt);
			return bt;
		}
	}
}
