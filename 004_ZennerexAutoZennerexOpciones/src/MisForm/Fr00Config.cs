/*
 * Lists each configuration key in a grid and lets the user edit its value with an editor chosen by
 * the key's type, saving only when Aceptar is pressed. The constructor calls carga, which reads
 * the default XML and the current config file into one grid row per key. Entering a row runs
 * gridTrataFila, which shows one editor group filled from that row. Each editor's Validated
 * handler passes its value to ponValorEnGrid, which writes it into the row's ValorAct cell. graba
 * then writes every row's ValorAct to miConfig.config. filaAct and esPathDir are shared state,
 * both set on row entry.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using Zennerex.SelreRix;


namespace Zennerex.AutoZennerexOpciones.MisForm
{
	public partial class Fr00Config : Form
	{
		// variables globales
		private int filaAct=-1;
		/// <summary>
		/// Set by gridTrataFila for pathFile and pathDir rows; btPath_Click reads it to choose the
		/// folder dialog or the file dialog.
		/// </summary>
		private bool esPathDir;

		// Constructor
		public Fr00Config ()
		{
			// the InitializeComponent() is required for Windows Forms designer support
			InitializeComponent();
			
			inicializaFormulario();
		}
		
		private void inicializaFormulario() {
			// Skips file loading when the form is hosted in the designer.
			if (!this.DesignMode) {
				// rutina para evitar el efecto "autolayout" producido porque las tablas no esten ajustadas en su padre si se posicionana en la hoja de diseño
				grLista.Location=grString.Location;
				// All four editor groups sit at grString's position; gridTrataFila makes at most
				// one of them visible at a time.
				grPath.Location=grString.Location;
				grBool.Location=grString.Location;
				
				// inicialización del form
				carga();
			}
		}
		
		// eventos
		void btAceptar_Click(object sender, EventArgs e)
		{
			// GRABA
			graba();
			
			// cierra
			salir();
		}
		
		void btCancelar_Click(object sender, EventArgs e)
		{
			// cierra
			salir();
		}
		
		
		void gridClaves_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			int i=e.RowIndex;
			// The editors are refilled only when the row really changes. filaAct is the row that
			// ponValorEnGrid writes to.
			if (i!=filaAct) {
				filaAct=i;
				gridTrataFila();
			}
		}
		
		// valida y graba un campo string
		void txString_Validated(object sender, EventArgs e)
		{
			// gridTrataFila disables every group it hides, so this guard makes a Validated event
			// from an inactive editor do nothing.
			if (grString.Enabled) {
				txStringValida();
			}
		}
		
		private void txStringValida() {
			// lbClave holds the key of row filaAct, set by gridTrataFila.
			string clave=lbClave.Text;
			
			string valor=txString.Text;
			
			ponValorEnGrid(clave, valor);
		}
		
		// valida y graba un campo path
		void txPath_Validated(object sender, EventArgs e)
		{
			if (grPath.Enabled) {
				txPathValida();
			}
		}
		
		private void txPathValida() {
			string clave=lbClave.Text;
			
			string valor=txPath.Text;
			
			ponValorEnGrid(clave, valor);
		}
		
		// valida y graba un campo lista
		void txLista_Validated(object sender, EventArgs e)
		{
			if (grLista.Enabled) {
				txListaValida();
			}
		}
		
		private void txListaValida() {
			string clave=lbClave.Text;
			
			string valor=txLista.Text;
			
			ponValorEnGrid(clave, valor);
		}
		
		// valida y graba un campo bool
		void txBool_Validated(object sender, EventArgs e)
		{
			if (grBool.Enabled) {
				txBoolValida();
			}
		}
		
		private void txBoolValida() {
			string clave=lbClave.Text;
			
			// Booleans are stored as the strings "1" and "0".
			string valor="";
			if (txBool.Checked) {
				valor="1";
			} else {
				valor="0";
			}
			
			ponValorEnGrid(clave, valor);
		}
		
		
		
		// pone el valor por defecto
		
		void btRestaurar_Click(object sender, EventArgs e)
		{
			string clave=lbClave.Text;
			
			// The key is blank when no row is selected, because gridTrataFila leaves it empty when
			// filaAct is -1, so nothing is restored.
			if (clave.Trim()!="") {
				
				string valorDef=lbValorDef.Text;
				
				ponValorEnGrid(clave, valorDef);
				
				// Refreshes whichever editor is showing so it matches the value already written to
				// the grid.
				if (grLista.Visible) {
					txLista.Text=valorDef;
				} else if (grString.Visible){
					txString.Text=valorDef;
				} else if (grPath.Visible){
					txPath.Text=valorDef;
				} else if (grBool.Visible){
					txBool.Checked=Convertir.ABooleano(valorDef);
				}
				
			}
		}
		
		
		void btPath_Click(object sender, EventArgs e)
		{
			if (grPath.Visible) {
				
				string rutaAct=txPath.Text;
				
				bool esDir=esPathDir;
				
				string ruta=selecionaRuta(rutaAct, esDir);
				// A null result means the dialog was cancelled or failed, so the path is left
				// unchanged. txPathValida is called directly so the new path reaches the grid.
				if (ruta!=null) {
					txPath.Text=ruta;
					txPathValida();
				}
			}
		}
		
		// sale del formulario
		void salir()
		{
			Close();
		}
		
		// carga la tabla con los datos del fichero de claves
		private void carga() {
			
			// Only keys in the default file become rows; a key found only in miConfig.config is
			// never shown. Each entry maps attribute names to values.
			SortedList lstValorDef=Zennerex.SelreRix.Xml.AppConfig_DameListaClaves("./MiConfigDefecto.xml", "Zennerex", "miConfig");
			SortedList lstValorAct=Zennerex.SelreRix.Xml.AppConfig_DameListaClaves("./miConfig.config", "configuration", "appSettings");

			int nClaves=lstValorDef.Count;
			for (int j=0; j<nClaves; j++) {
				
				string clave="";
				string valorDef="";
				string valorAct="";
				string tipo="";
				string lista="";
				string desc="";

				// proceso de la lista base
				clave=(string)lstValorDef.GetKey(j);
				
				// Blank keys get no row, so every grid row has a non-blank key.
				if (clave.Trim()!="") {
					SortedList lst=(SortedList)lstValorDef.GetByIndex(j);
					
					string cAtr="";
					cAtr="value";
					if (lst.IndexOfKey(cAtr)>=0) {valorDef=(string)lst[cAtr];}
					
					cAtr="tipo";
					if (lst.IndexOfKey(cAtr)>=0) {tipo=(string)lst[cAtr];}
					
					cAtr="lista";
					if (lst.IndexOfKey(cAtr)>=0) {lista=(string)lst[cAtr];}
					
					cAtr="desc";
					if (lst.IndexOfKey(cAtr)>=0) {desc=(string)lst[cAtr];}
					
					// busca el valor de la clave en el fichero de valores
					int pos=lstValorAct.IndexOfKey(clave);
					if (pos>=0) {
						
						SortedList lst2=(SortedList) lstValorAct.GetByIndex(pos);
						
						cAtr="value";
						if (lst2.IndexOfKey(cAtr)>=0) {valorAct=(string) lst2[cAtr];}
						
					}
					// Example: a key stored with value "" whose default is "abc" shows "abc", and
					// graba later writes "abc".
					if (valorAct.Trim()=="") {
						valorAct=valorDef;
					}
				
					// actualiza la tabla de claves
					gridClaves.Rows.Add(clave, valorAct, valorDef, tipo, lista, desc);
				}
				
			}
		}
		
		// graba los datos en el fichero de configuración
		private void graba() {
			
			// The form is disabled during the write loop so no edits reach the grid midway.
			this.Enabled=false;
			
			string pathConfig="./miConfig.config";
			
			string clave="";
			string valorAct="";
			
			int nClaves=gridClaves.RowCount;
			for (int i=0; i<nClaves; i++) {
				
				clave=(string)gridClaves["Clave",i].Value;

				valorAct=(string)gridClaves["ValorAct",i].Value;
				
				if (clave.Trim()!="") {
					// graba la clave en el fichero de configuración
					Zennerex.SelreRix.Sistema.ParametroConfiguracionGraba(pathConfig, clave, valorAct);
				}
			}
			// Mono no cierra un formulario deshabilitado
			this.Enabled=true;
		}
		
		
		// trata fila
		private void gridTrataFila() {
			
			// elimina subpaneles
			grLista.Visible=false;
			// Hides and disables every group first, so a row of unknown type, or no row at all,
			// leaves no editor active.
			grLista.Enabled=false;
			grString.Visible=false;
			grString.Enabled=false;
			grPath.Visible=false;
			grPath.Enabled=false;
			grBool.Visible=false;
			grBool.Enabled=false;
			
			string clave="";
			string valorAct="";
			string valorDef="";
			string tipo="";
			string lista="";
			string desc="";
			
			// With filaAct at -1 all fields stay empty, which clears the labels.
			if (filaAct>=0) {
				clave=(string)gridClaves["Clave",filaAct].Value;
				valorAct=(string)gridClaves["ValorAct",filaAct].Value;
				valorDef=(string)gridClaves["ValorDef",filaAct].Value;
				tipo=(string)gridClaves["Tipo",filaAct].Value;
				lista=(string)gridClaves["Lista",filaAct].Value;
				desc=(string)gridClaves["Desc",filaAct].Value;
			}
			
			lbClave.Text=clave;
			lbDesc.Text=desc;
			lbValorDef.Text=valorDef;
			
			// A tipo matching no case shows no editor, so that key cannot be edited except through
			// Restaurar.
			switch (tipo) {
				
				case "pathFile":
					esPathDir=false;
					grPath.Visible=true;
					grPath.Enabled=true;
					txPath.Text=valorAct;
					break;

				case "pathDir":
					esPathDir=true;
					grPath.Visible=true;
					grPath.Enabled=true;
					txPath.Text=valorAct;
					break;
				
				case "string":
					grString.Visible=true;
					grString.Enabled=true;
					txString.Text=valorAct;
					break;

				case "bool":
					grBool.Visible=true;
					grBool.Enabled=true;
					txBool.Checked=Convertir.ABooleano(valorAct);
					break;

				case "lista":
					grLista.Visible=true;
					grLista.Enabled=true;
					txLista.Items.Clear();
					// The options are separated by ';', so "a;b;c" gives three items. Text is set
					// after the items are loaded.
					string[] aLista=Cadena.CreaArrayString_Separador(lista, ';');
					txLista.Items.AddRange(aLista);
					txLista.Text=valorAct;
					break;
					
			}

		}

		// busca la clave en el grid y pone el valor
		private void ponValorEnGrid(string clave, string valor) {
			
			// The value is written only when the current row's key equals clave, so it never lands
			// on a row for a different key.
			if (filaAct>=0 && gridClaves["Clave",filaAct].Value.ToString()==clave) {
				gridClaves["ValorAct",filaAct].Value=valor;
			}
		}
		
		
		
		// selecciona un fichero o carpeta
		private string selecionaRuta(string rutaAct, bool esDir) {
						
			string ruta=null;
			
			// Forward slashes become backslashes for the dialogs; a chosen path is turned back to
			// forward slashes before it is returned.
			string pRutaAct=rutaAct.Replace("/","\\").Trim();
			
			if (esDir) {
				try
				{
					pathCarpetaDia.SelectedPath=pRutaAct;
					
					if (pathCarpetaDia.ShowDialog()==DialogResult.OK) {
						ruta=pathCarpetaDia.SelectedPath.Trim();
					}
				}
				catch (Exception ex)
				{
					// On error the message is shown and null is returned, so the caller keeps the
					// current path.
					Depurar.muestraMensajeExcepcion(ex, "Error al seleccionar la carpeta.");
					ruta=null;
				}
			} else {
				try
				{
					pathFicheroDia.FileName=pRutaAct;
					
					if (pathFicheroDia.ShowDialog()==DialogResult.OK) {
						ruta=pathFicheroDia.FileName.Trim();
					}
				}
				catch (Exception ex)
				{
					Depurar.muestraMensajeExcepcion(ex, "Error al seleccionar el fichero.");
					ruta=null;
				}
			}
			if (ruta!=null) {
				ruta=Ficheros.ConviertePath_Absoluto_Relativo(ruta, -1);
				ruta=ruta.Replace("\\","/").Trim();
			}
			return ruta;
		}
			
	}
}
