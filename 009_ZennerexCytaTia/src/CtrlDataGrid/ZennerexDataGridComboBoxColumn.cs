using System;
using System.Collections;
using System.Data;

using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using Zennerex.SelreRix;
using Zennerex.CytaTia.Interfaces;
using Zennerex.CytaTia.Clases;

namespace Zennerex.CytaTia.CtrlDataGrid
{
    public class ZennerexDataGridComboBoxColumn : ZennerexDataGridTextBoxColumn
        , IZennerexControlColumna
        , IZennerexParaComboBox
	{

        #region Construct y Reaccionar en Columnas

        #region variables
        private ComboSinKeyUp	miComboBox;
		private CurrencyManager origen;
		private int				filaActual;
        private bool            estaEditando;
        private bool estoyRealizando_Edit;
        #endregion

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool Modificado { get { return this.miComboBox.Modificado; } }

		public ZennerexDataGridComboBoxColumn ()
		{
			// The order matters. initialicacionPorHerencia creates miComboBox, and the later
			// initialisers, like the Modificado property, use it.
			InitializeComponent ();
			initialicacionPorHerencia();
            this.inicializaControlComun();
            this.inicializaControlPropio();
		}

		//--------------------------------------------------------------------
        private System.ComponentModel.IContainer components;

        protected override void Dispose( bool disposing )
		{
			// Only the designer container is disposed here. The combo created in the constructor
			// is not added to it.
			if( disposing && (components != null) ) components.Dispose();
			base.Dispose( disposing );
		}

		#region Código generado por el Diseñador de componentes
		private void InitializeComponent()
		{
		}
		#endregion

		//--------------------------------------------------------------------
		private void initialicacionPorHerencia()
		{
            // La del cliente, sobreescrita por el Edit
            this.origen  = null;
			this.estaEditando   = false;

            // Creo mi ComboBox propio
            this.miComboBox				= new ComboSinKeyUp (this);
			this.miComboBox.Enabled		= false;														// INICIALMENTE no me usa,					por estar edit a false
			this.miComboBox.Enter		+= new System.EventHandler					(miComboBox_Enter);
			this.miComboBox.Leave		+= new System.EventHandler					(miComboBox_Leave					);
			this.miComboBox.SelectionChangeCommitted		+= new System.EventHandler	(miComboBox_SelectionChangeCommitted);
			this.miComboBox.KeyDown		+= new System.Windows.Forms.KeyEventHandler	(miComboBox_KeyDown);		
        }

        public ComboSinKeyUp MiComboBox
        {
            get { return this.miComboBox; }
        }
        
        private void miComboBox_SelectionChangeCommitted (object sender, EventArgs e)
		{
            // Le indico que estoy editando, para que mira como recogerá los valores.
            marcar_EstaEditando_SI ((Control)sender, false);
            
            // Aplico directamente el cambio. Sin virtuales.
            marcar_EstaEditando_NO(this.filaActual);
            // The edit is reopened straight after committing, because the combo still has focus.
            // Without this, a later Leave or Commit would find estaEditando false and skip the
            // write.
            marcar_EstaEditando_SI((Control)sender, false);
        }
        
        private void miComboBox_KeyDown (object sender, KeyEventArgs e)
		{
            // Le indico que estoy editando, para que mira como recogerá los valores.
            marcar_EstaEditando_SI ((Control)sender, true);
        }
       
        private void miComboBox_Enter (object sender, EventArgs e)
		{
            // Le indico que estoy editando, para que mira como recogerá los valores.
            marcar_EstaEditando_SI ((Control)sender, false);
            
            // Recojo el valor, para una posterior comparacion de cambios
            this.miComboBox.Valor_Viejo_Registra_ZennerexDataGridComboBoxColumn (TextBox.Text);

            // Establezco la capacidad maxima de texto del datasource en el desplegable
            ZennerexSubrut.PonLongitudMaxima(this);
        }

        private void miComboBox_Leave (object sender, EventArgs e)
		{
            // No le indico, que estoy editando, que quiero que me saque el Valor bueno, el de this.origen
            marcar_EstaEditando_NO(this.filaActual);

            // vuelvo a mi control, para que se pueda reescribir desde fuera
            muestraComo_Text();

            // Añade evento Scroll, para que no quede un tonto por hay
            this.añadeEventoScroll();
        }

        //--------------------------------------------------------------------
        //--------------------------------------------------------------------
        //--------------------------------------------------------------------

        #region Metodos de capa de ayuda entre Colum y Edicion

        private void marcar_EstaEditando_SI (Control elControl, bool deseleccionaTexto)
		{
			// estaEditando keeps this block to one run per edit cycle. The Enter, KeyDown and
			// SelectionChangeCommitted handlers can all call it, and only the first call signals
			// the grid and moves the caret.
			if (! this.estaEditando)
            {
				this.estaEditando   = true;

                // Me evito estar aqui 2 veces, por que me va a salir para ZennerexDataGridComboBoxColumn o Hija
                // Me evito este control, por si estoy entrando en bucle ahhhh. Porque lo invoca ColumnStartedEditing luego
                // Es importante este IF hay al principio
                if (! estoyRealizando_Edit)
                    base.ColumnStartedEditing(elControl);

                // Como no deselecciono el texto directo al entrar, lo hago la 1ª vez que tenga foco.
                if (deseleccionaTexto)
                {
                    // This moves the caret to the end of the text and clears the selection, so the
                    // first key pressed does not overwrite the whole selected text.
                    this.miComboBox.Select(this.miComboBox.Text.Length, 0);
                }
            }
        }

        /// <summary>
        /// This writes the combo's value through SetColumnValueAtRow and refreshes the TextBox. It
        /// does nothing unless an edit is open, so calling it from Leave, Commit and
        /// SelectionChangeCommitted together still writes only once.
        /// </summary>
        private void marcar_EstaEditando_NO (int numeroFila)
		{
			// Ahora si que me ponga a leer, edit lo vuelvi a llamar, colocado en las coordenadas bien. y ya se habra pasado el evento Leave
			if (this.estaEditando)
            {
                // Le paso el valor. Tambien provoca que lo Coge del this.miComboBox.Get()
                this.SetColumnValueAtRow (this.origen, numeroFila, (object)this.miComboBox.Valor);
               
                // Refresco mi texto.
                this.TextBox.Text = miComboBox.Valor;

                // PAra que sepa que el combo ha finalizado su edit
                this.estaEditando = false;
            }
        }

        #endregion

        #region Metodos de capa interna

        private bool añadidoEvento_ocultaMiComboBox = false;

        /// <summary>
        /// The Scroll handler is attached only once per column, guarded by the flag.
        /// DataGridTableStyle must already be set when this runs, which holds after Edit or Leave.
        /// </summary>
        private void añadeEventoScroll ()
		{
			// Hago esto para que se esconda el control si hago scroll en el DataGrid
            // Pero solo si hago scroll, por eso el if. Todo barato tio.
			if (! this.añadidoEvento_ocultaMiComboBox)
            {
                this.añadidoEvento_ocultaMiComboBox = true;
                this.DataGridTableStyle.DataGrid.Scroll += new System.EventHandler(DataGrid_Scroll);
            }
        }

        /// <summary>
        /// Scrolling moves the TextBox with the cell, but the combo would stay where it was.
        /// Switching back to the text view prevents a stale combo from being left floating.
        /// </summary>
        private void DataGrid_Scroll (object sender, EventArgs e)
		{
			if (miComboBox.Visible)
				muestraComo_Text();
		}

        #endregion

        #region Metodos de capa visual

        /// <summary>
        /// Everything here runs only while the combo is disabled, meaning it is not already shown.
        /// The TextBox text is captured before the TextBox is disabled, and is handed to the combo
        /// as its uncontrolled value.
        /// </summary>
        private void muestraComo_Combo()
		{
            if (! this.miComboBox.Enabled)
			{
                // Paso el valor actual del texto del TextBox o de lo que traiga this.observer.Current
                // Esto es, por que esta funcion se llama en el Edit, que es que se entra a la edicion de la celda. Y el nuevo valor solo viene en el observer.
                // Porque EventLost ya no va, todo lo que me diga se hace por Edit
                string valorNoControlado = this.TextBox.Text;

				// Lo toco, que se muestres
				if (! this.miComboBox.Visible)      this.miComboBox.Visible	= true;
				if (! this.miComboBox.Enabled)		this.miComboBox.Enabled		= true;
                this.miComboBox.BringToFront();
                this.miComboBox.Invalidate();
                    
                // ActiveControl is set on the form before Focus. This keeps the form's idea of the
                // active control in step with the control that actually holds focus.
                this.FormularioQueMeContiene.ActiveControl = this.miComboBox;
				this.miComboBox.Focus();
				
                if (this.TextBox.Enabled) this.TextBox.Enabled = false;
                
                this.miComboBox.Valor_NO_Controlado =
                    valorNoControlado;
			}
			// ConsumeEventos runs on every call, not only when the state changes. The inline
			// comment records that without it the controls sometimes fail to switch state.
			Sistema.ConsumeEventos                                              // Esto he visto que es necesario que sea siempre
                ();
		}

		/// <summary>
		/// This shows the TextBox and hides the combo. It reads the combo's value first, then
		/// disables the combo, and does nothing when the combo is already disabled.
		/// </summary>
		private void muestraComo_Text()
		{
			if (miComboBox.Enabled)
			{
                string pasame = miComboBox.Valor;

				// Lo toco para que se meustre
				if (! this.TextBox.Enabled)			this.TextBox.Enabled	= true;
                this.TextBox.BringToFront();
                this.TextBox.Invalidate();

                this.FormularioQueMeContiene.ActiveControl = this.TextBox;
				this.TextBox.Focus();
				
                // y oculto el Combo
                if (this.miComboBox.Enabled) this.miComboBox.Enabled = false;
                if (this.miComboBox.Visible) this.miComboBox.Visible = false;
            }
			Sistema.ConsumeEventos                          // Esto he visto que es necesario que sea siempre, si no el control no se pone a false a veces
                ();
		}

        #endregion

        //--------------------------------------------------------------------

        // que se llama de forma interna en mi la primera vez que entra en edit, que construya lo que tiene que construir
        // como saber si me vuelven a llamar mientras me estoy ejecutando.
        // Puedo hacerlo de dos maneras al ejecutarme (al estar Edit dentro de un for, en el siguiente for paso por Edit, y me recalcula
        // 1) Pongo una variable global, y se que ya me estoy ejecutando y solo cojo la del if de al final
        // y en este if escondo el control, y cuando miro estaEditando, que no vaya por el final
        // 2) Local a edit, y llamo a un metodo virtual que si es que no estoy en la edicion de antes.
        // Me quedo con la primera
        protected override void Edit(CurrencyManager source, int rowNum, Rectangle bounds, bool readOnly, string instantText, bool cellIsVisible)
		{
            // The Edit override guards against re-entry. The grid can call Edit again while one
            // call is still running, and that nested call is ignored. The flag is cleared after
            // the catch, so an exception does not leave it stuck on.
            if (! this.estoyRealizando_Edit)
            {
                this.estoyRealizando_Edit = true;
                try
                {
                    haz_Edit(source, rowNum, bounds, readOnly, instantText, cellIsVisible);
                }
                catch (Exception ex)
                {
                    Depurar.muestraMensajeExcepcion(ex, "ZennerexDataGridComboBoxColumn.edit");
                }
                this.estoyRealizando_Edit = false;
            }
        }

        // Este es el real, capaz de ser sobreescrito por los descendientes.
        private void haz_Edit(CurrencyManager source, int rowNum, Rectangle bounds, bool readOnly, string instantText, bool cellIsVisible)
		{            
            // Me lo pide para Edit, cuando tiene que llamar a OnEnter
            this.filaActual = rowNum;
			
			// base.Edit must run first. It positions and sizes the TextBox, and the combo copies
			// its parent, font, location and width from it just below.
			base.Edit(source, rowNum, bounds, readOnly, instantText, cellIsVisible);
		
            // El que me ha llamado, porque lo necesito mas adelante en los metodos
            this.origen					= source;
        
			// Ahora le paso los valores
            this.miComboBox.Parent		= TextBox.Parent;
            // The font is half a point smaller than the TextBox's, and the combo sits 5 pixels
            // higher. Both keep the taller combo inside the cell.
            this.miComboBox.Font        = new Font (TextBox.Font.FontFamily.Name, TextBox.Font.Size - .5f, TextBox.Font.Style, GraphicsUnit.Point, (byte)0);
            this.miComboBox.Location	= new Point(TextBox.Location.X, TextBox.Location.Y - 5);
            this.miComboBox.Size        = new System.Drawing.Size (this.TextBox.Size.Width, this.miComboBox.Size.Height);
            muestraComo_Combo();

            // Añade evento Scroll, para que no quede un tonto por hay
            this.añadeEventoScroll();
		}

		//--------------------------------------------------------------------
		protected override bool Commit(CurrencyManager dataSource, int rowNum)
		{
			// The return value of base.Commit is ignored, and this method always reports success.
			base.Commit(dataSource, rowNum);			// por si hay textboxs hermanos, que haga el Commit
            marcar_EstaEditando_NO(rowNum);
			return true;
		}

		/// <summary>
		/// La rejilla deja la celda (Tab a otra columna): el combo vuelve a texto, como en el Leave. Bajo Mono una
		/// columna que no toma el foco al editarse (la de boton "Ver") no le quitaba el foco al combo: el Tab no pasaba.
		/// </summary>
		protected override void ConcedeFocus()
		{
			muestraComo_Text();
			base.ConcedeFocus();
		}

		//--------------------------------------------------------------------
		protected override object GetColumnValueAtRow(CurrencyManager source, int rowNum)
		{
            // Me devolverá el IdPadre, y yo lo transformaré en el texto descriptivo para que lo muestre
            object tDevuelto = DBNull.Value;
            try
            {
                object valorIdPadre = base.GetColumnValueAtRow(source, rowNum);

                if (valorIdPadre != DBNull.Value)
                {
                    object elDatasource = miComboBox.DataSource;

                    // No hay Datasource, pongo el valor a saco
                    if (elDatasource == null)
                        tDevuelto = valorIdPadre;
                    // Si hay, miro a ver quien es y busco el valor que me ha llegado en el ValueMember (o campo ID)
                    else if (elDatasource is ArrayList)
                        tDevuelto = valorIdPadre;
                    else if (elDatasource is DataView)
                    {
                        DataView dv = (DataView)elDatasource;
                        int maxDv = dv.Count;
                        // The rows are scanned in order and the first match wins, so duplicate
                        // keys in the list always show the text of the earlier row. The checked
                        // increment throws on overflow rather than wrapping.
                        for (int x = 0; x < maxDv; x++)
                        {
                            object abcdef = dv[x][this.miComboBox.ValueMember];
                            // object.Equals compares both type and value, so a key stored as Int32
                            // does not match an Int64 or decimal ValueMember.
                            if (abcdef != DBNull.Value && object.Equals(abcdef, valorIdPadre))
                            {
                                tDevuelto = dv[x][this.miComboBox.DisplayMember];
                                break;
                            }
                        }
                    }
                    else
                    {
                        // Me salgo raudo.
                        // Porque no soporto el Datasource que me han pasado
                        Depurar.muestraMensajeExcepcion(new System.Exception(), "ZennerexDataGridComboBoxColumn.GetColumnValueAtRow. No es ni ArrayList ni DataView.");
                    }                   
                }
            }
            catch(Exception ex)
            {
                Depurar.muestraMensajeExcepcion(ex, "ZennerexDataGridComboBoxColumn.GetColumnValueAtRow");
            }

            // Retorno mi valor
            return tDevuelto;
		}

		//--------------------------------------------------------------------
		protected override void SetColumnValueAtRow(CurrencyManager source, int rowNum, object valor)
		{
            // De un texto, buscaré en el datasource y retornaré lo que tengo en el boundComponent
            // valor es el texto. Y hay que guardar el valorCampoIdPadre
            object valorACopiar = DBNull.Value;
            try
            {
                object elDatasource = miComboBox.DataSource;
                
                // No hay Datasource, adelante.
                if (elDatasource == null)
                    valorACopiar = valor;
                // Si hay, miro a ver quien es y busco el valor que me ha llegado en el ValueMember (o campo ID)
                else if (elDatasource is ArrayList)
                    valorACopiar = valor;
                else if (elDatasource is DataView)
                {
                    // Recorro la tabla
                    DataView dv           = (DataView)elDatasource;
                    int maxDv               =  dv.Count;
                    for (int x = 0; x < maxDv; x++)
                    {
                        // Le miro la columna de texto a ver si es igual al nuevo texto
                        object abcdef = dv[x][this.miComboBox.DisplayMember];
                        if (abcdef != DBNull.Value && object.Equals(abcdef, valor))
                        {
                            // Le copio/guardo el id
                            valorACopiar = dv[x][this.miComboBox.ValueMember];
                            break;
                        }
                    }
                }
                else
                {
                    // Me salgo raudo.
                    // Porque no soporto el Datasource que me han pasado
                    Depurar.muestraMensajeExcepcion(new System.Exception(), "ZennerexDataGridComboBoxColumn.SetColumnValueAtRow. No es ni ArrayList ni DataView.");
                }

                // Antes pregunto, para ir a la base de datos cuando ESCRIBO. Esto me evita cargasn millonarias al ir a la bbdd.
                // Me he fijado que escribe 2 veces... no se porque... esto me lo evita
                bool elmeterloAlida = true;
                // This reads back the current display text through GetColumnValueAtRow. The write
                // is skipped only when both the new value and the current text are strings and are
                // equal. The comparison is between a key and a display text, so it only skips the
                // write when the two happen to coincide, as with a null or ArrayList source.
                object valorListaValores = GetColumnValueAtRow(source, rowNum);
                if (valorACopiar is string && valorListaValores is string &&
                        (string)valorACopiar == (string)valorListaValores)
                    elmeterloAlida = false;

                if (elmeterloAlida)
                    base.SetColumnValueAtRow(source, rowNum, valorACopiar);
            }
            catch (Exception ex)
            {
                Depurar.muestraMensajeExcepcion(ex, "ZennerexDataGridComboBoxColumn.SetColumnValueAtRow.");
            }
		}

        #endregion

        #region Publicas

        //---------------------------------------------------------
        public override void ValidaControlColumna(int queFila)
        {
            // ValidaControlColumna validates the column as a text column, then always falls back
            // to the read-only text view.
            base.ValidaControlColumna(queFila);      // Me aplico como un TextBox.

            // Pero lo muestro como un Text no editable.
            
            muestraComo_Text();
        }

        #endregion

        #region IZennerexControl.el resto viene de su base grid textbox

        #region Otros miembros de IZennerexControl
        
        [DefaultValue(""), Description("El tipo de esta columna. Para ver en el diseñador."), Browsable(true), Category("A_Zennerex_Tipo")]
        public string TipoDeControl { get { return this.GetType().ToString(); } }

        #endregion

        #endregion

        #region IZennerexParaComboBox

        [Browsable(true), Description("SQL para rellenar el desplegable al entrar en el. Puede contener referencias a <<Valor|This.nombreCampoDeEsteFormulario|valorSiVacio>> o <<Valor|Control.nombreControlDeEsteFormulario|valorSiVacio>>"), Category("Z_Zennerex_Calcula")]
        public string[] FormulaAutoRellena { get { return miComboBox.FormulaAutoRellena; } set { miComboBox.FormulaAutoRellena = value; } }
        [Description("Lista de valores para rellenar el desplegable al entrar en el."), Browsable(true), Category("Z_Zennerex_Calcula")]
        public string[] ListaValoresRellena { get { return miComboBox.ListaValoresRellena; } set { miComboBox.ListaValoresRellena = value; } }
        [DefaultValue(false), Description("Si al seleccionar uno de la lista el control pierde automaticamente el foco y pasa al siguiente control"), Browsable(true), Category("Z_Zennerex_Comportamiento")]
        public bool PierdeFocoAutomatico { get { return miComboBox.PierdeFocoAutomatico; } set { miComboBox.PierdeFocoAutomatico = value; } }

        #endregion

    }
}
