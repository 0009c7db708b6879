/*
 * A maintenance form for closing a cash register (caja). For the chosen register and date, it
 * collects the unclosed student payments and expenses up to the end of that day as lines of the
 * closing. It stamps each source record with the closing's counter and takes the opening balance
 * from the register's highest-numbered closing. It then computes the final balance. Deleting a
 * closing resets those stamps to 0 so the records can be collected again. The read, save and
 * delete events switch which fields can be edited, and a menu entry prints the closing report.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Zennerex.SelreRix;
using Zennerex.ObveMex.Enumeradores;
using Zennerex.ObveMex;
using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia.CtrlFromulario;
using Zennerex.CytaTia.CtrlHeredado;
using Zennerex.CytaTia.CtrlVarios;
using Zennerex.SelroZo.ZennerexReportMan;
using Zennerex.AutoZennerex.Clases.General;


namespace Zennerex.AutoZennerex.Formulario.Caja
{
	/// <summary>
	/// Bound to the "CajaCierre" file through NombreFichero; its lines live in CajaCierre_Linea and
	/// are shown in gridLineas.
	/// </summary>
	public class FrCierreCaja : Zennerex.AutoZennerex.Plantillas.Mantenimiento
	{
		#region Campos Visuales

		private System.ComponentModel.IContainer components;
		private Zennerex.CytaTia.CtrlHeredado.miGroupBox miGroupBox1;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_observaciones;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle TLis_DataGrid_Est;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstCol1;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstCol1Des;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstCol5;
		/// <summary>
		/// Second key field of the closing; its integer value is the stamp written into each
		/// collected payment and expense.
		/// </summary>
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cod_contador;
		private System.Windows.Forms.Label label3;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox cod_caja_Codigo;
		private System.Windows.Forms.Label label1;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_cajaNombre;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_fecha;
		private System.Windows.Forms.Label label4;
		private Zennerex.CytaTia.CtrlAuxiliares.ZennerexButton btGenerarCierre;
		private System.Windows.Forms.ImageList btGenerarCierreList;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_saldoInicial;
		private System.Windows.Forms.Label label12;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_saldoFinal;
		private System.Windows.Forms.Label label2;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_regularizacionImporte;
		private System.Windows.Forms.Label label5;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_regularizacionDescripcion;
		private System.Windows.Forms.Label label6;
		private Zennerex.CytaTia.CtrlHeredado.miPanel miPanelCen;
		private Zennerex.CytaTia.CtrlHeredado.miPanel miPanelInf;
		/// <summary>
		/// Loaded by its formula with the lines whose caja_Codigo and contador match the two key
		/// fields, ordered by linea; users cannot add, edit or delete rows in it.
		/// </summary>
		private Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid gridLineas;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle gridLineasEst;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridLineasEstCol1;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridLineasEstCol2;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridLineasEstCol3;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridLineasEstCol4;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridLineasEstCol5;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridLineasEstCol6;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridLineasEstCol7;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridLineasEstCol8;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridLineasEstCol9;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridLineasEstCol10;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridLineasEstCol11;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridLineasEstCol14;
		private System.Windows.Forms.Label label8;
		/// <summary>
		/// Sum of gastos_Importe over the saved lines of this closing, recomputed by SQL when the
		/// register or counter changes.
		/// </summary>
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_totGastos;
		private System.Windows.Forms.Label label7;
		/// <summary>
		/// Sum of cobros_Importe over the saved lines of this closing, computed the same way as the
		/// expense total.
		/// </summary>
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_totIngresos;
		private Zennerex.CytaTia.CtrlHeredado.miGroupBox miGroupBox2;
		private System.Windows.Forms.Label label9;
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_totMovimiento;
		private Zennerex.CytaTia.CtrlNavega.ZennerexDataGridBotonNavega gridLineasEstCol3_Nav;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstCol2;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstCol3;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstCol4Cal;
		private System.Windows.Forms.Label label10;
		/// <summary>
		/// Set only by calculaSaldos (MANUAL type), as final minus initial balance.
		/// </summary>
		private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_saldo;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridLineasEstCol12;
		private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn gridLineasEstCol13;
        private Zennerex.CytaTia.CtrlVarios.ZennerexMenuItem menuItem1;
        private Zennerex.CytaTia.CtrlVarios.ZennerexMenuItem menuItem2;
		
		#endregion

		/// <summary>
		/// InitializeComponent must run first: it adds the report menu entry to MenuZennerexFr,
		/// which inicializaFormulario then installs.
		/// </summary>
		public FrCierreCaja() : base()
		{
			InitializeComponent();
	
			inicializaFormulario();
		}

		private void inicializaFormulario()
		{			
			// In the designer the form menu is left untouched.
			if (!ModoDiseño)
			{				
				Menu = MenuZennerexFr;
			}				
		}

		#region EVENTOS FICHA
		
		/// <summary>
		/// When DbFicha.Leida is true, generation, date and adjustment are locked; otherwise they
		/// are opened. Deletion stays off in both cases, and the balances are recomputed from the
		/// totals just loaded.
		/// </summary>
		private void FrCierreCaja_EventoFicha_LeeDespues(Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento MiForm, RespuestaEvento respuesta)
		{
			bool nuevo = DbFicha.Leida ;
			controlarEnabledControles ( !nuevo, false, false );
            calculaSaldos();
		}
		/// <summary>
		/// After a save everything is locked again, including deletion.
		/// </summary>
		private void FrCierreCaja_EventoFicha_GrabaDespues(Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento MiForm, RespuestaEvento respuesta)
		{
			controlarEnabledControles ( false, false, false );
		}
		/// <summary>
		/// Runs before the closing is deleted. For each line it reloads the source expense or
		/// payment and writes cajaCierre_Contador = 0. This makes the record match the "&lt; 1 or
		/// empty" filter of the generating methods again.
		/// </summary>
		private void FrCierreCaja_EventoFicha_BorraAntes(Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento MiForm, RespuestaEvento respuesta)
		{
			int filasCantidad = gridLineas.FilasCantidad;
			if ( filasCantidad >= 1 )
			{
                #region Desmarca cobros
                Fichero oCluAlumnosCobros = DbConexiones.DameOpe("Alumnos_Cobros");
                Fichero oCluGastos = DbConexiones.DameOpe("Gastos");

                for (int linea = 0; linea < filasCantidad; linea++)
                {
                    DataRow row = gridLineas.Fila_DameLa(linea);
                    if (row != null)
                    {
                        // Desmarca gastos
                        #region desmarcaGasto

                        string cajaCodigo = cod_caja_Codigo.Valor;
                        // Payment lines store gastos_Codigo 0, so they never reach the expense
                        // branch below.
                        long gastosCodigo = row["gastos_Codigo"].AEntero();

                        Ficha fichaGasto;
                        if (cajaCodigo.Trim() != "" && gastosCodigo > 0)
                        {
                            fichaGasto = new Ficha(oCluGastos);
                            fichaGasto.ElValor["caja_Codigo"].Actual = cajaCodigo;
                            fichaGasto.ElValor["contador"].Actual = gastosCodigo;
                            // The reset is only written if the source record can still be read;
                            // missing records are skipped.
                            if (fichaGasto.RgRead())
                            {
                                fichaGasto.ElValor["cajaCierre_Contador"].Actual = 0;
                                fichaGasto.RgWrite();
                            }
                        }
                        #endregion
                        // Desmarca cobros
                        #region desmarcaCobro
                        long cobrosSeccion = row["cobros_Seccion"].AEntero();
                        long cobrosNumMatricula = row["cobros_NumMatricula"].AEntero();
                        long cobrosLinea = row["cobros_Linea"].AEntero();
                        // All three payment keys must be positive; expense lines store 0 in each,
                        // so they are skipped here.
                        if (cobrosSeccion > 0 && cobrosNumMatricula > 0 && cobrosLinea > 0)
                        {
                            Ficha fichaCobro = new Ficha(oCluAlumnosCobros);
                            fichaCobro.ElValor["seccion"].Actual = cobrosSeccion;
                            fichaCobro.ElValor["numMatricula"].Actual = cobrosNumMatricula;
                            fichaCobro.ElValor["linea"].Actual = cobrosLinea;
                            if (fichaCobro.RgRead())
                            {
                                fichaCobro.ElValor["cajaCierre_Contador"].Actual = 0;
                                fichaCobro.RgWrite();
                            }
                        }
                        #endregion
                    }
                }

                #endregion
            }
		}
		/// <summary>
		/// After deletion the form returns to the locked state.
		/// </summary>
		private void FrCierreCaja_EventoFicha_BorraDespues(Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento MiForm, RespuestaEvento respuesta)
		{
			controlarEnabledControles (false, false, false);
		}
		#endregion

		#region EVENTOS
		
		private void cam_regularizacionImporte_Validated(object sender, System.EventArgs e)
		{
            // The balances are recomputed only while a record is being maintained and the
            // adjustment amount actually changed.
            if (MiEstado_EsMantenimientoFicha && cam_regularizacionImporte.Modificado)
            {
                calculaSaldos();
            }

		}


        /// <summary>
        /// Collects payments, then expenses, each method stamping its source records as it goes. If
        /// neither finds anything, nothing is sorted, saved or recomputed.
        /// </summary>
        private void btGenerarCierre_Click(object sender, System.EventArgs e)
        {
            DateTime fecha = cam_fecha.Valor_FechaHora;
            string laCaja = cod_caja_Codigo.Valor;
            // Payments are appended before expenses, so the grid must be re-sorted to get
            // chronological line numbers.
            int cobrosCount = generaCierre_Ingresos(laCaja, fecha);
            int gastosCount = generaCierre_Gastos(laCaja, fecha);
            if (cobrosCount > 0 || gastosCount > 0)
            {
                // With no earlier closing for this register the opening balance is 0.
                decimal saldoIni = generaCierre_SaldoIni(laCaja);
                cam_saldoInicial.Valor = saldoIni.ToString();

                // Sorting by date then renumbering from 1 gives the final linea values. Example: a
                // payment at 10:00 and an expense at 09:00 are added in that order with linea 0;
                // after the sort the expense gets 1 and the payment 2.
                gridLineas.OrdenarColumna("fecha");
                int filasCantidad = gridLineas.FilasCantidad;
                if (filasCantidad >= 1)
                {
                    for (int linea = 0; linea < filasCantidad; linea++)
                    {
                        DataRow row = gridLineas.Fila_DameLa(linea);
                        if (row != null)
                        {
                            row["linea"] = linea + 1;
                        }
                    }
                }
                // Persists the header and the new lines; the source stamps were already written
                // inside the generating methods.
                GrabaRegistroYContinua();
                // The totals are those of the saved lines: only then are the balances computed and saved.
                calculaSaldos();
                // The second save stores the saldoFinal just computed.
                GrabaRegistroYContinua();
                // After generation, deletion is allowed and the adjustment fields open, while the
                // button and date are locked so the same closing cannot be generated twice.
                controlarEnabledControles(false, true, true);
            }
		}

        /// <summary>
        /// Returns how many payments became lines; each one is written back with the current
        /// counter, so a later generation skips it.
        /// </summary>
        private int generaCierre_Ingresos(string laCaja, DateTime fecha)
        {
            int cobrosCount = 0;

            #region pasa  ingresos a las lineas del cierre
            Fichero oCLU = DbConexiones.DameOpe("Alumnos_Cobros");
            ClassWhere oCW = new ClassWhere(oCLU);
            // The limit is midnight at the start of the next day. For a date on day D this takes
            // every unclosed payment up to the end of D, including those from earlier days.
            oCW.add_AND("fechaHora", "<", fecha.Date.AddDays(1));
            oCW.add_AND("caja_Codigo", "=", laCaja);
            // The parenthesis level groups the two counter conditions, giving register AND date
            // AND (counter < 1 OR counter empty).
            oCW.nivelParentesis_Sube();
            oCW.add_OR ("cajaCierre_Contador", "<", 1);
            oCW.add_OR_VACIO("cajaCierre_Contador", "=");
            oCW.nivelParentesis_Baja();
            // The order string sets the sequence in which rows are appended; the final order comes
            // from the sort in the click handler.
            ListaFichas oLF = new ListaFichas(oCW, "fechaHora, seccion, numMatricula, linea");
            if (oLF.LaListaHay)
            {
                oLF.VeAlInicio();
                while (oLF.VeALaSiguiente)
                {
                    Ficha oF = oLF.DameFichaActual;
                    DateTime fechaCobro = oF.ElValor["fechaHora"].Actual_DateTime;

                    DataRow row = gridLineas.FilaAñade();
                    row["caja_Codigo"] = cod_caja_Codigo.Valor;
                    row["contador"] = cod_contador.Valor;
                    // Placeholder; the click handler renumbers every line after sorting.
                    row["linea"] = 0;

                    row["fecha"] = fechaCobro;
                    row["cobros_Importe"] = oF.ElValor["importeBruto"].Actual;
                    row["cobros_Linea"] = oF.ElValor["linea"].Actual;
                    row["cobros_NumMatricula"] = oF.ElValor["numMatricula"].Actual;
                    row["cobros_Seccion"] = oF.ElValor["seccion"].Actual;
                    row["observaciones"] = oF.ElValor["observaciones"].Actual;
                    // Expense fields are zeroed so totals and the delete handler treat this as a
                    // payment line.
                    row["gastos_Codigo"] = 0;
                    row["gastos_Importe"] = 0;
                    row["gastos_Seccion"] = 0;
                    gridLineas.ValidaFilaAñadida();

                    // marca cobro ya cerrado
                    oF.ElValor["cajaCierre_Contador"].Actual = cod_contador.Valor_Entero;
                    oF.RgWrite(false);
                    
                    cobrosCount += 1;
                }
            }
            // The list is disposed whether or not it had records.
            oLF.Dispose();

            #endregion

            return cobrosCount;
        }

        /// <summary>
        /// Mirrors generaCierre_Ingresos for the Gastos file, with the date field "fecha" and
        /// ordering by date then the expense's own counter.
        /// </summary>
        private int generaCierre_Gastos(string laCaja, DateTime fecha)
        {
            int gastosCount = 0;

            #region pasa gastos a las lineas del cierre
            Fichero oCLU = DbConexiones.DameOpe("Gastos");
            ClassWhere oCW = new ClassWhere(oCLU);
            oCW.add_AND("fecha", "<", fecha.Date.AddDays(1));
            oCW.add_AND("caja_Codigo", "=", laCaja);
            oCW.nivelParentesis_Sube();
            oCW.add_OR ("cajaCierre_Contador", "<", 1);
            oCW.add_OR_VACIO("cajaCierre_Contador", "=");
            oCW.nivelParentesis_Baja();
            ListaFichas oLF = new ListaFichas(oCW, "fecha, contador");
            if (oLF.LaListaHay)
            {
                oLF.VeAlInicio();
                while (oLF.VeALaSiguiente)
                {
                    Ficha oF = oLF.DameFichaActual;
                    DateTime fechaHora = oF.ElValor["fecha"].Actual_DateTime;

                    DataRow row = gridLineas.FilaAñade();
                    row["caja_Codigo"] = cod_caja_Codigo.Valor;
                    row["contador"] = cod_contador.Valor;
                    row["linea"] = 0;

                    row["fecha"] = fechaHora;
                    // Payment fields are zeroed so this line only counts toward the expense total.
                    row["cobros_Importe"] = 0;
                    row["cobros_Linea"] = 0;
                    row["cobros_NumMatricula"] = 0;
                    row["cobros_Seccion"] = 0;
                    // The expense's contador is kept here; the delete handler and the
                    // CAL_DESCGASTO lookup both find the expense by register plus this value.
                    row["gastos_Codigo"] = oF.ElValor["contador"].Actual;
                    row["gastos_Importe"] = oF.ElValor["importe"].Actual;
                    row["gastos_Seccion"] = 0;
                    row["observaciones"] = oF.ElValor["observaciones"].Actual;
                    gridLineas.ValidaFilaAñadida();

                    // marca gasto ya cerrado
                    oF.ElValor["cajaCierre_Contador"].Actual = cod_contador.Valor_Entero;
                    oF.RgWrite(false);
                    
                    gastosCount += 1;
                }
            }
            oLF.Dispose();

            #endregion

            return gastosCount;
        }

        /// <summary>
        /// Reads this form's own file, sorted by contador descending. The first record's saldoFinal
        /// becomes the new opening balance, and 0 is used when the register has no closings.
        /// </summary>
        private decimal generaCierre_SaldoIni(string laCaja)
        {
            decimal saldoIni = 0;

            Fichero oCLU = DbFichero;
            ClassWhere oCW = new ClassWhere(oCLU);
            oCW.add_AND("caja_Codigo", "=", laCaja);
            ListaFichas oLF = new ListaFichas(oCW, "contador DESC");
            if (oLF.LaListaHay)
            {
                Ficha oF = oLF.DameFichaPrimera;
                saldoIni = oF.ElValor["saldoFinal"].Actual_Decimal;
            }
            oLF.Dispose();

            return saldoIni;
        }


        /// <summary>
        /// sonEnabled drives the button, date and adjustment fields, and esBorrable drives
        /// deletion. esGeneracion forces the adjustment fields on regardless of sonEnabled.
        /// Example: (false, true, true) locks the button and date but leaves the adjustment
        /// editable and deletion allowed.
        /// </summary>
        private void controlarEnabledControles(bool sonEnabled, bool esBorrable, bool esGeneracion )
        {
            FlgPuedeBaja_EnEjecucion = esBorrable;
            btGenerarCierre.EsEnabled = sonEnabled;
            cam_fecha.EsEnabled = sonEnabled;
            if (esGeneracion)
            {
                cam_regularizacionDescripcion.EsEnabled = true;
                cam_regularizacionImporte.EsEnabled = true;
            }
            else
            {
                cam_regularizacionDescripcion.EsEnabled = sonEnabled;
                cam_regularizacionImporte.EsEnabled = sonEnabled;
            }
        }

        /// <summary>
        /// Final = initial + income − expenses + adjustment, and cal_saldo = final − initial.
        /// Example: 100 + 50 − 20 + (−5) gives a final of 125 and a saldo of 25.
        /// </summary>
        private void calculaSaldos()
        {
            decimal saldoIni = cam_saldoInicial.Valor_Decimal;
            decimal regularizacionImporte = cam_regularizacionImporte.Valor_Decimal;
            // The totals come from SQL over saved lines, so unsaved grid rows are not counted.
            decimal ingresosTotal = cal_totIngresos.Valor_Decimal;
            decimal gastosTotal = cal_totGastos.Valor_Decimal;
            decimal saldoFinal = saldoIni + ingresosTotal - gastosTotal + regularizacionImporte;
            cam_saldoFinal.Valor = saldoFinal.ToString();
            decimal saldo = saldoFinal - saldoIni;
            cal_saldo.Valor = saldo.ToString();
        }
		#endregion

        /// <summary>
        /// INFORMES
        /// </summary>
        /// 

        #region Informe: Cierre de caja
        private void menuItem2_Click(object sender, System.EventArgs e)
        {
            // Builds the report path from the configured reports folder and the "Caja" subfolder.
            string carpetaInforme = Parametros.Informes_Ruta;
            string fichero = "Caja" + Ficheros.SeparadorPath + "Cierre de caja.rep";
            SortedList ListaParametros = new SortedList();
            string laCaja = cod_caja_Codigo.Text;
            // The counter is read from the control's text and converted to an integer.
            long codigoCierre = ((Control)cod_contador).Text.AEntero();
            // Each parameter is passed only when present: a non-empty register code and a counter
            // of at least 1. Otherwise it is left out of the list.
            if (laCaja != "")
            {
                ListaParametros["PAR_CODIGOCAJA"] = laCaja;
            }

            if (codigoCierre >= 1)
            {
                ListaParametros["PAR_CONTADOR"] = codigoCierre;
            }

            Imprimir.ElInforme(DbConexion, carpetaInforme, fichero, ListaParametros);
        }
        #endregion


        #region Código generado por el Diseño de Windows Forms
		
		
		/// 
		/// Clean up any resources being used.
		/// 
		protected override void Dispose(bool disposing)
		{
			// Components are released only on explicit disposal, then the base form cleans up its
			// own resources.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region C?digo generado por el Dise?ador de Windows Forms
		/// 
		/// M?todo necesario para admitir el Dise?ador. No se puede modificar
		/// el contenido del m?todo con el editor de c?digo.
		/// 
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrCierreCaja));
            this.cam_observaciones = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.miGroupBox1 = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
            this.TLis_DataGrid_Est = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
            this.TLis_DataGrid_EstCol1 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstCol1Des = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstCol2 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstCol3 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstCol4Cal = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstCol5 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.cod_contador = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cod_caja_Codigo = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cal_cajaNombre = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.cam_fecha = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btGenerarCierre = new Zennerex.CytaTia.CtrlAuxiliares.ZennerexButton();
            this.btGenerarCierreList = new System.Windows.Forms.ImageList(this.components);
            this.cam_saldoInicial = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cam_saldoFinal = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cam_regularizacionImporte = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cam_regularizacionDescripcion = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.miPanelInf = new Zennerex.CytaTia.CtrlHeredado.miPanel();
            this.label10 = new System.Windows.Forms.Label();
            this.cal_saldo = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cal_totMovimiento = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.miGroupBox2 = new Zennerex.CytaTia.CtrlHeredado.miGroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cal_totGastos = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cal_totIngresos = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.miPanelCen = new Zennerex.CytaTia.CtrlHeredado.miPanel();
            this.gridLineas = new Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid();
            this.gridLineasEst = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
            this.gridLineasEstCol1 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridLineasEstCol2 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridLineasEstCol3 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridLineasEstCol3_Nav = new Zennerex.CytaTia.CtrlNavega.ZennerexDataGridBotonNavega();
            this.gridLineasEstCol8 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridLineasEstCol4 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridLineasEstCol5 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridLineasEstCol6 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridLineasEstCol7 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridLineasEstCol10 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridLineasEstCol9 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridLineasEstCol11 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridLineasEstCol12 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridLineasEstCol13 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.gridLineasEstCol14 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.menuItem1 = new Zennerex.CytaTia.CtrlVarios.ZennerexMenuItem();
            this.menuItem2 = new Zennerex.CytaTia.CtrlVarios.ZennerexMenuItem();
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
            this.miPanelInf.SuspendLayout();
            this.miGroupBox2.SuspendLayout();
            this.miPanelCen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLineas)).BeginInit();
            this.SuspendLayout();
            // 
            // tabsMant
            // 
            this.tabsMant.Size = new System.Drawing.Size(728, 487);
            // 
            // tabFicha
            // 
            this.tabFicha.Size = new System.Drawing.Size(720, 457);
            // 
            // TFic_GrCen
            // 
            this.TFic_GrCen.Controls.Add(this.miPanelCen);
            this.TFic_GrCen.Controls.Add(this.miPanelInf);
            this.TFic_GrCen.Location = new System.Drawing.Point(9, 96);
            this.TFic_GrCen.Size = new System.Drawing.Size(696, 302);
            // 
            // TFic_GrDer
            // 
            this.TFic_GrDer.Location = new System.Drawing.Point(705, 96);
            this.TFic_GrDer.Size = new System.Drawing.Size(11, 302);
            // 
            // TFic_GrIzq
            // 
            this.TFic_GrIzq.Location = new System.Drawing.Point(0, 96);
            this.TFic_GrIzq.Size = new System.Drawing.Size(9, 302);
            // 
            // TFic_GrInf
            // 
            this.TFic_GrInf.Location = new System.Drawing.Point(0, 398);
            this.TFic_GrInf.Size = new System.Drawing.Size(716, 55);
            // 
            // TFic_GrSup
            // 
            this.TFic_GrSup.Controls.Add(this.btGenerarCierre);
            this.TFic_GrSup.Controls.Add(this.miGroupBox1);
            this.TFic_GrSup.Controls.Add(this.cam_fecha);
            this.TFic_GrSup.Controls.Add(this.label4);
            this.TFic_GrSup.Controls.Add(this.cal_cajaNombre);
            this.TFic_GrSup.Size = new System.Drawing.Size(716, 96);
            this.TFic_GrSup.Controls.SetChildIndex(this.TFic_GrCodigos, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.cal_cajaNombre, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.label4, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.cam_fecha, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.miGroupBox1, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.btGenerarCierre, 0);
            // 
            // TFic_GrCodigos
            // 
            this.TFic_GrCodigos.Controls.Add(this.cod_contador);
            this.TFic_GrCodigos.Controls.Add(this.label3);
            this.TFic_GrCodigos.Controls.Add(this.cod_caja_Codigo);
            this.TFic_GrCodigos.Controls.Add(this.label1);
            this.TFic_GrCodigos.Size = new System.Drawing.Size(222, 96);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.TFic_BtNueva, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.label1, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.cod_caja_Codigo, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.label3, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.cod_contador, 0);
            // 
            // TFic_GrInfDer
            // 
            this.TFic_GrInfDer.Location = new System.Drawing.Point(397, 0);
            // 
            // TFic_GrInfCen
            // 
            this.TFic_GrInfCen.Size = new System.Drawing.Size(212, 51);
            // 
            // TFic_BtNueva
            // 
            this.TFic_BtNueva.Location = new System.Drawing.Point(162, 36);
            this.TFic_BtNueva.Size = new System.Drawing.Size(51, 48);
            this.TFic_BtNueva.Text = "Nuevo";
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
            this.TLis_DataGrid.Calculado_Formula = new string[] {
        "SELECT",
        "  *,",
        "  (SELECT Caja.descripcion",
        "    FROM Caja",
        "    WHERE Caja.codigo = CajaCierre.caja_Codigo",
        "  ) AS CAL_DESCRIPCION,",
        "  ( CajaCierre.saldoFinal-CajaCierre.saldoInicial ) AS CAL_SALDO",
        "FROM",
        "  CajaCierre",
        "ORDER BY",
        "  fecha, caja_Codigo, contador",
        ";"};
            this.TLis_DataGrid.Size = new System.Drawing.Size(716, 387);
            this.TLis_DataGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.TLis_DataGrid_Est});
            // 
            // frZennerexBordeSup
            // 
            this.frZennerexBordeSup.Size = new System.Drawing.Size(742, 7);
            // 
            // frZennerexBordeInf
            // 
            this.frZennerexBordeInf.Location = new System.Drawing.Point(0, 494);
            this.frZennerexBordeInf.Size = new System.Drawing.Size(742, 22);
            // 
            // frZennerexBordeIzq
            // 
            this.frZennerexBordeIzq.Size = new System.Drawing.Size(7, 487);
            // 
            // frZennerexBordeDer
            // 
            this.frZennerexBordeDer.Location = new System.Drawing.Point(735, 7);
            this.frZennerexBordeDer.Size = new System.Drawing.Size(7, 487);
            // 
            // frZennerexBordeCen
            // 
            this.frZennerexBordeCen.Size = new System.Drawing.Size(728, 487);
            // 
            // MenuZennerexFr
            // 
            this.MenuZennerexFr.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem1});
            // 
            // cam_observaciones
            // 
            this.cam_observaciones.AcceptsReturn = true;
            this.cam_observaciones.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cam_observaciones.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_observaciones.Location = new System.Drawing.Point(6, 15);
            this.cam_observaciones.Multiline = true;
            this.cam_observaciones.Name = "cam_observaciones";
            this.cam_observaciones.NombreCampo = "observaciones";
            this.cam_observaciones.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.cam_observaciones.Size = new System.Drawing.Size(323, 42);
            this.cam_observaciones.TabIndex = 1;
            // 
            // miGroupBox1
            // 
            this.miGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.miGroupBox1.BackColor = System.Drawing.Color.White;
            this.miGroupBox1.Controls.Add(this.cam_observaciones);
            this.miGroupBox1.ForeColor = System.Drawing.Color.Black;
            this.miGroupBox1.Location = new System.Drawing.Point(375, 33);
            this.miGroupBox1.Name = "miGroupBox1";
            this.miGroupBox1.Size = new System.Drawing.Size(335, 60);
            this.miGroupBox1.TabIndex = 2;
            this.miGroupBox1.TabStop = false;
            this.miGroupBox1.Text = "Observaciones";
            // 
            // TLis_DataGrid_Est
            // 
            this.TLis_DataGrid_Est.DataGrid = this.TLis_DataGrid;
            this.TLis_DataGrid_Est.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.TLis_DataGrid_EstCol1,
            this.TLis_DataGrid_EstCol1Des,
            this.TLis_DataGrid_EstCol2,
            this.TLis_DataGrid_EstCol3,
            this.TLis_DataGrid_EstCol4Cal,
            this.TLis_DataGrid_EstCol5});
            this.TLis_DataGrid_Est.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // TLis_DataGrid_EstCol1
            // 
            this.TLis_DataGrid_EstCol1.Format = "";
            this.TLis_DataGrid_EstCol1.FormatInfo = null;
            this.TLis_DataGrid_EstCol1.HeaderText = "Caja";
            this.TLis_DataGrid_EstCol1.MappingName = "caja_Codigo";
            this.TLis_DataGrid_EstCol1.NullText = "";
            this.TLis_DataGrid_EstCol1.Width = 60;
            // 
            // TLis_DataGrid_EstCol1Des
            // 
            this.TLis_DataGrid_EstCol1Des.Format = "";
            this.TLis_DataGrid_EstCol1Des.FormatInfo = null;
            this.TLis_DataGrid_EstCol1Des.HeaderText = "Nombre";
            this.TLis_DataGrid_EstCol1Des.MappingName = "CAL_DESCRIPCION";
            this.TLis_DataGrid_EstCol1Des.NullText = "";
            this.TLis_DataGrid_EstCol1Des.Width = 150;
            // 
            // TLis_DataGrid_EstCol2
            // 
            this.TLis_DataGrid_EstCol2.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.TLis_DataGrid_EstCol2.Format = "";
            this.TLis_DataGrid_EstCol2.FormatInfo = null;
            this.TLis_DataGrid_EstCol2.HeaderText = "Contador.";
            this.TLis_DataGrid_EstCol2.MappingName = "contador";
            this.TLis_DataGrid_EstCol2.NullText = "";
            this.TLis_DataGrid_EstCol2.Width = 80;
            // 
            // TLis_DataGrid_EstCol3
            // 
            this.TLis_DataGrid_EstCol3.Format = "";
            this.TLis_DataGrid_EstCol3.FormatInfo = null;
            this.TLis_DataGrid_EstCol3.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA;
            this.TLis_DataGrid_EstCol3.HeaderText = "Fecha";
            this.TLis_DataGrid_EstCol3.MappingName = "fecha";
            this.TLis_DataGrid_EstCol3.NullText = "";
            this.TLis_DataGrid_EstCol3.Width = 90;
            // 
            // TLis_DataGrid_EstCol4Cal
            // 
            this.TLis_DataGrid_EstCol4Cal.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.TLis_DataGrid_EstCol4Cal.Format = "";
            this.TLis_DataGrid_EstCol4Cal.FormatInfo = null;
            this.TLis_DataGrid_EstCol4Cal.FormatoCampo_Decimales = 2;
            this.TLis_DataGrid_EstCol4Cal.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_DECIMAL;
            this.TLis_DataGrid_EstCol4Cal.HeaderText = "Saldo.";
            this.TLis_DataGrid_EstCol4Cal.MappingName = "CAL_SALDO";
            this.TLis_DataGrid_EstCol4Cal.NullText = "";
            this.TLis_DataGrid_EstCol4Cal.Width = 60;
            // 
            // TLis_DataGrid_EstCol5
            // 
            this.TLis_DataGrid_EstCol5.Format = "";
            this.TLis_DataGrid_EstCol5.FormatInfo = null;
            this.TLis_DataGrid_EstCol5.HeaderText = "Observaciones";
            this.TLis_DataGrid_EstCol5.MappingName = "observaciones";
            this.TLis_DataGrid_EstCol5.NullText = "";
            this.TLis_DataGrid_EstCol5.Width = 400;
            // 
            // cod_contador
            // 
            this.cod_contador.BackColor = System.Drawing.Color.LemonChiffon;
            this.cod_contador.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO;
            this.cod_contador.Location = new System.Drawing.Point(96, 42);
            this.cod_contador.Name = "cod_contador";
            this.cod_contador.NombreCampo = "contador";
            this.cod_contador.Size = new System.Drawing.Size(63, 26);
            this.cod_contador.TabIndex = 13;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label3.Location = new System.Drawing.Point(3, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 28);
            this.label3.TabIndex = 15;
            this.label3.Text = "Contador:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cod_caja_Codigo
            // 
            this.cod_caja_Codigo.BackColor = System.Drawing.Color.LemonChiffon;
            this.cod_caja_Codigo.DropDownWidth = 250;
            this.cod_caja_Codigo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.cod_caja_Codigo.FormulaAutoRellena = new string[] {
        "SELECT codigo , descripcion",
        "FROM Caja",
        "ORDER BY codigo",
        ";"};
            this.cod_caja_Codigo.ItemHeight = 20;
            this.cod_caja_Codigo.ListaValoresRellena = null;
            this.cod_caja_Codigo.Location = new System.Drawing.Point(96, 7);
            this.cod_caja_Codigo.MaxDropDownItems = 12;
            this.cod_caja_Codigo.Name = "cod_caja_Codigo";
            this.cod_caja_Codigo.NombreCampo = "caja_Codigo";
            this.cod_caja_Codigo.PierdeFocoAutomatico = true;
            this.cod_caja_Codigo.Size = new System.Drawing.Size(83, 28);
            this.cod_caja_Codigo.TabIndex = 12;
            this.cod_caja_Codigo.TabIndexPrincipal = true;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(24, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 24);
            this.label1.TabIndex = 14;
            this.label1.Text = "Caja:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cal_cajaNombre
            // 
            this.cal_cajaNombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cal_cajaNombre.BackColor = System.Drawing.Color.LemonChiffon;
            this.cal_cajaNombre.Calculado_DependeDe = new string[] {
        "This.caja_Codigo"};
            this.cal_cajaNombre.Calculado_Formula = new string[] {
        "SELECT descripcion",
        "FROM Caja",
        "WHERE codigo= \"<<Valor|This.caja_Codigo>>\"",
        ";"};
            this.cal_cajaNombre.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
            this.cal_cajaNombre.Enabled = false;
            this.cal_cajaNombre.EsEnabled = false;
            this.cal_cajaNombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cal_cajaNombre.Location = new System.Drawing.Point(225, 3);
            this.cal_cajaNombre.Name = "cal_cajaNombre";
            this.cal_cajaNombre.Size = new System.Drawing.Size(482, 26);
            this.cal_cajaNombre.TabIndex = 65;
            // 
            // cam_fecha
            // 
            this.cam_fecha.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_fecha.EsEnabled = false;
            this.cam_fecha.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA;
            this.cam_fecha.Location = new System.Drawing.Point(294, 30);
            this.cam_fecha.Name = "cam_fecha";
            this.cam_fecha.NombreCampo = "fecha";
            this.cam_fecha.Size = new System.Drawing.Size(74, 22);
            this.cam_fecha.TabIndex = 66;
            this.cam_fecha.TabIndexPrincipal = true;
            this.cam_fecha.Validar_ValorDefecto_Entrar = "$FECHA_ACTUAL$";
            // 
            // label4
            // 
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(227, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 22);
            this.label4.TabIndex = 67;
            this.label4.Text = "Fecha:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btGenerarCierre
            // 
            this.btGenerarCierre.AnimaListaImagenes = true;
            this.btGenerarCierre.AutoEllipsis = true;
            this.btGenerarCierre.BackColor = System.Drawing.SystemColors.Control;
            this.btGenerarCierre.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btGenerarCierre.EsEnabled = false;
            this.btGenerarCierre.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btGenerarCierre.ForeColor = System.Drawing.Color.Black;
            this.btGenerarCierre.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btGenerarCierre.ImageIndex = 0;
            this.btGenerarCierre.ImageList = this.btGenerarCierreList;
            this.btGenerarCierre.Location = new System.Drawing.Point(246, 54);
            this.btGenerarCierre.Name = "btGenerarCierre";
            this.btGenerarCierre.Size = new System.Drawing.Size(99, 39);
            this.btGenerarCierre.TabIndex = 68;
            this.btGenerarCierre.Text = "Generar";
            this.btGenerarCierre.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btGenerarCierre.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btGenerarCierre.UseVisualStyleBackColor = false;
            this.btGenerarCierre.Click += new System.EventHandler(this.btGenerarCierre_Click);
            // 
            // btGenerarCierreList
            // 
            this.btGenerarCierreList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("btGenerarCierreList.ImageStream")));
            this.btGenerarCierreList.TransparentColor = System.Drawing.Color.Transparent;
            this.btGenerarCierreList.Images.SetKeyName(0, "");
            this.btGenerarCierreList.Images.SetKeyName(1, "");
            // 
            // cam_saldoInicial
            // 
            this.cam_saldoInicial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cam_saldoInicial.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_saldoInicial.EsEnabled = false;
            this.cam_saldoInicial.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cam_saldoInicial.Location = new System.Drawing.Point(572, 2);
            this.cam_saldoInicial.Name = "cam_saldoInicial";
            this.cam_saldoInicial.NombreCampo = "saldoInicial";
            this.cam_saldoInicial.Size = new System.Drawing.Size(120, 21);
            this.cam_saldoInicial.TabIndex = 64;
            this.cam_saldoInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label12.Location = new System.Drawing.Point(452, 2);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(118, 22);
            this.label12.TabIndex = 65;
            this.label12.Text = "Saldo inicial:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_saldoFinal
            // 
            this.cam_saldoFinal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cam_saldoFinal.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_saldoFinal.EsEnabled = false;
            this.cam_saldoFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cam_saldoFinal.Location = new System.Drawing.Point(570, 84);
            this.cam_saldoFinal.Name = "cam_saldoFinal";
            this.cam_saldoFinal.NombreCampo = "saldoFinal";
            this.cam_saldoFinal.Size = new System.Drawing.Size(120, 22);
            this.cam_saldoFinal.TabIndex = 66;
            this.cam_saldoFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label2.Location = new System.Drawing.Point(450, 84);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(118, 22);
            this.label2.TabIndex = 67;
            this.label2.Text = "Saldo final:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_regularizacionImporte
            // 
            this.cam_regularizacionImporte.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_regularizacionImporte.EsEnabled = false;
            this.cam_regularizacionImporte.Location = new System.Drawing.Point(450, 15);
            this.cam_regularizacionImporte.Name = "cam_regularizacionImporte";
            this.cam_regularizacionImporte.NombreCampo = "regularizacionImporte";
            this.cam_regularizacionImporte.Size = new System.Drawing.Size(120, 22);
            this.cam_regularizacionImporte.TabIndex = 68;
            this.cam_regularizacionImporte.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cam_regularizacionImporte.Validated += new System.EventHandler(this.cam_regularizacionImporte_Validated);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(366, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 22);
            this.label5.TabIndex = 69;
            this.label5.Text = "Importe:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_regularizacionDescripcion
            // 
            this.cam_regularizacionDescripcion.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_regularizacionDescripcion.Location = new System.Drawing.Point(126, 15);
            this.cam_regularizacionDescripcion.Name = "cam_regularizacionDescripcion";
            this.cam_regularizacionDescripcion.NombreCampo = "regularizacionDescripcion";
            this.cam_regularizacionDescripcion.Size = new System.Drawing.Size(234, 22);
            this.cam_regularizacionDescripcion.TabIndex = 70;
            // 
            // label6
            // 
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(27, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(97, 22);
            this.label6.TabIndex = 71;
            this.label6.Text = "Descripción:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // miPanelInf
            // 
            this.miPanelInf.AutoScroll = true;
            this.miPanelInf.BackColor = System.Drawing.Color.White;
            this.miPanelInf.Controls.Add(this.label10);
            this.miPanelInf.Controls.Add(this.cal_saldo);
            this.miPanelInf.Controls.Add(this.label9);
            this.miPanelInf.Controls.Add(this.cal_totMovimiento);
            this.miPanelInf.Controls.Add(this.label12);
            this.miPanelInf.Controls.Add(this.miGroupBox2);
            this.miPanelInf.Controls.Add(this.cam_saldoInicial);
            this.miPanelInf.Controls.Add(this.label8);
            this.miPanelInf.Controls.Add(this.cal_totGastos);
            this.miPanelInf.Controls.Add(this.label7);
            this.miPanelInf.Controls.Add(this.cal_totIngresos);
            this.miPanelInf.Controls.Add(this.label2);
            this.miPanelInf.Controls.Add(this.cam_saldoFinal);
            this.miPanelInf.DobleBufer = false;
            this.miPanelInf.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.miPanelInf.ForeColor = System.Drawing.Color.Black;
            this.miPanelInf.Location = new System.Drawing.Point(0, 195);
            this.miPanelInf.Name = "miPanelInf";
            this.miPanelInf.Size = new System.Drawing.Size(696, 107);
            this.miPanelInf.TabIndex = 72;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label10.Location = new System.Drawing.Point(162, 85);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(118, 22);
            this.label10.TabIndex = 79;
            this.label10.Text = "Saldo:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cal_saldo
            // 
            this.cal_saldo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cal_saldo.BackColor = System.Drawing.Color.LemonChiffon;
            this.cal_saldo.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.MANUAL;
            this.cal_saldo.EsBuscable = false;
            this.cal_saldo.EsEnabled = false;
            this.cal_saldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cal_saldo.FormatoCampo_Decimales = 2;
            this.cal_saldo.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_DECIMAL;
            this.cal_saldo.Location = new System.Drawing.Point(282, 85);
            this.cal_saldo.Name = "cal_saldo";
            this.cal_saldo.Size = new System.Drawing.Size(120, 21);
            this.cal_saldo.TabIndex = 78;
            this.cal_saldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label9.Location = new System.Drawing.Point(452, 24);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(118, 22);
            this.label9.TabIndex = 77;
            this.label9.Text = "Total movimiento:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cal_totMovimiento
            // 
            this.cal_totMovimiento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cal_totMovimiento.BackColor = System.Drawing.Color.LemonChiffon;
            this.cal_totMovimiento.Calculado_DependeDe = new string[] {
        "This.caja_Codigo",
        "This.contador"};
            this.cal_totMovimiento.Calculado_Formula = new string[] {
        "SELECT SUM(cobros_Importe) - SUM(gastos_Importe)",
        "FROM CajaCierre_Linea",
        "WHERE ",
        "      CajaCierre_Linea.caja_Codigo    =  \"<<Valor|This.caja_Codigo>>\"",
        "  AND CajaCierre_Linea.contador       =  <<Valor|This.contador|0>>",
        ";"};
            this.cal_totMovimiento.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
            this.cal_totMovimiento.EsBuscable = false;
            this.cal_totMovimiento.EsEnabled = false;
            this.cal_totMovimiento.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cal_totMovimiento.FormatoCampo_Decimales = 2;
            this.cal_totMovimiento.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_DECIMAL;
            this.cal_totMovimiento.Location = new System.Drawing.Point(572, 24);
            this.cal_totMovimiento.Name = "cal_totMovimiento";
            this.cal_totMovimiento.Size = new System.Drawing.Size(120, 21);
            this.cal_totMovimiento.TabIndex = 76;
            this.cal_totMovimiento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // miGroupBox2
            // 
            this.miGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.miGroupBox2.BackColor = System.Drawing.Color.White;
            this.miGroupBox2.Controls.Add(this.cam_regularizacionImporte);
            this.miGroupBox2.Controls.Add(this.cam_regularizacionDescripcion);
            this.miGroupBox2.Controls.Add(this.label5);
            this.miGroupBox2.Controls.Add(this.label6);
            this.miGroupBox2.ForeColor = System.Drawing.Color.Black;
            this.miGroupBox2.Location = new System.Drawing.Point(120, 45);
            this.miGroupBox2.Name = "miGroupBox2";
            this.miGroupBox2.Size = new System.Drawing.Size(573, 42);
            this.miGroupBox2.TabIndex = 75;
            this.miGroupBox2.TabStop = false;
            this.miGroupBox2.Text = "Descuadre";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label8.Location = new System.Drawing.Point(164, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(118, 22);
            this.label8.TabIndex = 74;
            this.label8.Text = "Total gastos";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cal_totGastos
            // 
            this.cal_totGastos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cal_totGastos.BackColor = System.Drawing.Color.LemonChiffon;
            this.cal_totGastos.Calculado_DependeDe = new string[] {
        "This.caja_Codigo",
        "This.contador"};
            this.cal_totGastos.Calculado_Formula = new string[] {
        "SELECT SUM(gastos_Importe)",
        "FROM CajaCierre_Linea",
        "WHERE ",
        "      CajaCierre_Linea.caja_Codigo    =  \"<<Valor|This.caja_Codigo>>\"",
        "  AND CajaCierre_Linea.contador       =  <<Valor|This.contador|0>>",
        "  AND CajaCierre_Linea.gastos_Importe <> 0",
        ";"};
            this.cal_totGastos.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
            this.cal_totGastos.EsBuscable = false;
            this.cal_totGastos.EsEnabled = false;
            this.cal_totGastos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cal_totGastos.FormatoCampo_Decimales = 2;
            this.cal_totGastos.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_DECIMAL;
            this.cal_totGastos.Location = new System.Drawing.Point(284, 22);
            this.cal_totGastos.Name = "cal_totGastos";
            this.cal_totGastos.Size = new System.Drawing.Size(120, 21);
            this.cal_totGastos.TabIndex = 73;
            this.cal_totGastos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label7.Location = new System.Drawing.Point(164, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(118, 22);
            this.label7.TabIndex = 72;
            this.label7.Text = "Total ingresos:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cal_totIngresos
            // 
            this.cal_totIngresos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cal_totIngresos.BackColor = System.Drawing.Color.LemonChiffon;
            this.cal_totIngresos.Calculado_DependeDe = new string[] {
        "This.caja_Codigo",
        "This.contador"};
            this.cal_totIngresos.Calculado_Formula = new string[] {
        "SELECT SUM(cobros_Importe)",
        "FROM CajaCierre_Linea",
        "WHERE ",
        "      CajaCierre_Linea.caja_Codigo    =  \"<<Valor|This.caja_Codigo>>\"",
        "  AND CajaCierre_Linea.contador       =  <<Valor|This.contador|0>>",
        "  AND CajaCierre_Linea.cobros_Importe <> 0",
        ";"};
            this.cal_totIngresos.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
            this.cal_totIngresos.EsBuscable = false;
            this.cal_totIngresos.EsEnabled = false;
            this.cal_totIngresos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cal_totIngresos.FormatoCampo_Decimales = 2;
            this.cal_totIngresos.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_DECIMAL;
            this.cal_totIngresos.Location = new System.Drawing.Point(284, 0);
            this.cal_totIngresos.Name = "cal_totIngresos";
            this.cal_totIngresos.Size = new System.Drawing.Size(120, 21);
            this.cal_totIngresos.TabIndex = 71;
            this.cal_totIngresos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // miPanelCen
            // 
            this.miPanelCen.AutoScroll = true;
            this.miPanelCen.BackColor = System.Drawing.Color.White;
            this.miPanelCen.Controls.Add(this.gridLineas);
            this.miPanelCen.DobleBufer = false;
            this.miPanelCen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.miPanelCen.ForeColor = System.Drawing.Color.Black;
            this.miPanelCen.Location = new System.Drawing.Point(0, 0);
            this.miPanelCen.Name = "miPanelCen";
            this.miPanelCen.Size = new System.Drawing.Size(696, 195);
            this.miPanelCen.TabIndex = 72;
            // 
            // gridLineas
            // 
            this.gridLineas.AlternatingBackColor = System.Drawing.Color.White;
            this.gridLineas.BackColor = System.Drawing.Color.White;
            this.gridLineas.BackgroundColor = System.Drawing.Color.White;
            this.gridLineas.Calculado_CodigoAuto_NombreCampo = "linea";
            this.gridLineas.Calculado_DependeDe = new string[] {
        "This.caja_Codigo",
        "This.contador"};
            this.gridLineas.Calculado_Formula = new string[] {
        "SELECT",
        "   *,",
        "  ( SELECT {{Func.CONCAT.Ini}} Alumnos.nombre {{Func.CONCAT.Sep}} \" \" {{Func.CONCAT.Sep}} Alumnos.apellido1 {{Func.CONCAT.Sep}} \" \" {{Func.CONCAT.Sep}} Alumnos.apellido2 {{Func.CONCAT.Fin}}",
        "     FROM Alumnos",
        "     WHERE         ( Alumnos.seccion = CajaCierre_Linea.cobros_Seccion)",
        "                 AND ( Alumnos.numMatricula = CajaCierre_Linea.cobros_NumMatricula)",
        "  ) AS CAL_NOMBRECLIENTE,",
        "  ( SELECT codigo_CarnetQuiere",
        "     FROM Alumnos",
        "     WHERE         ( Alumnos.seccion = CajaCierre_Linea.cobros_Seccion)",
        "                 AND ( Alumnos.numMatricula = CajaCierre_Linea.cobros_NumMatricula)",
        "  ) AS CAL_TIPOPERMISO,",
        "  ( SELECT descripcion",
        "     FROM Gastos",
        "     WHERE         ( Gastos.caja_Codigo = CajaCierre_Linea.caja_Codigo )",
        "                 AND  ( Gastos.contador = CajaCierre_Linea.gastos_Codigo )",
        "   ) AS CAL_DESCGASTO",
        "FROM",
        "   CajaCierre_Linea",
        "WHERE ",
        "             caja_Codigo = \"<<Valor|This.caja_Codigo>>\"",
        "    AND contador = <<Valor|This.contador|0>>",
        "ORDER BY",
        "    linea",
        ";"};
            this.gridLineas.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.EXISTENCIA;
            this.gridLineas.CaptionBackColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(154)), ((System.Byte)(217)));
            this.gridLineas.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.gridLineas.CaptionForeColor = System.Drawing.Color.White;
            this.gridLineas.CaptionText = "Movimientos";
            this.gridLineas.DataMember = "";
            this.gridLineas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLineas.Fila_PuedeEliminar = false;
            this.gridLineas.Fila_PuedeModificar = false;
            this.gridLineas.Fila_PuedeNueva = false;
            this.gridLineas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.gridLineas.ForeColor = System.Drawing.Color.Black;
            this.gridLineas.GridLineColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(154)), ((System.Byte)(217)));
            this.gridLineas.HeaderBackColor = System.Drawing.Color.FromArgb(((System.Byte)(150)), ((System.Byte)(198)), ((System.Byte)(233)));
            this.gridLineas.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.gridLineas.HeaderForeColor = System.Drawing.Color.Black;
            this.gridLineas.LinkColor = System.Drawing.Color.Black;
            this.gridLineas.Location = new System.Drawing.Point(0, 0);
            this.gridLineas.Name = "gridLineas";
            this.gridLineas.ParentRowsBackColor = System.Drawing.Color.White;
            this.gridLineas.ParentRowsForeColor = System.Drawing.Color.Black;
            this.gridLineas.RowHeaderWidth = 20;
            this.gridLineas.SelectionBackColor = System.Drawing.Color.FromArgb(((System.Byte)(41)), ((System.Byte)(134)), ((System.Byte)(203)));
            this.gridLineas.SelectionForeColor = System.Drawing.Color.White;
            this.gridLineas.Size = new System.Drawing.Size(696, 195);
            this.gridLineas.TabIndex = 0;
            this.gridLineas.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.gridLineasEst});
            // 
            // gridLineasEst
            // 
            this.gridLineasEst.DataGrid = this.gridLineas;
            this.gridLineasEst.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.gridLineasEstCol1,
            this.gridLineasEstCol2,
            this.gridLineasEstCol3,
            this.gridLineasEstCol3_Nav,
            this.gridLineasEstCol8,
            this.gridLineasEstCol4,
            this.gridLineasEstCol5,
            this.gridLineasEstCol6,
            this.gridLineasEstCol7,
            this.gridLineasEstCol10,
            this.gridLineasEstCol9,
            this.gridLineasEstCol11,
            this.gridLineasEstCol12,
            this.gridLineasEstCol13,
            this.gridLineasEstCol14});
            this.gridLineasEst.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // gridLineasEstCol1
            // 
            this.gridLineasEstCol1.ControlAlQueEsIgual = this.cod_caja_Codigo;
            this.gridLineasEstCol1.Format = "";
            this.gridLineasEstCol1.FormatInfo = null;
            this.gridLineasEstCol1.HeaderText = "caja_Codigo";
            this.gridLineasEstCol1.MappingName = "caja_Codigo";
            this.gridLineasEstCol1.NameZennerex = "gridLineasEstCol1";
            this.gridLineasEstCol1.NullText = "";
            this.gridLineasEstCol1.Width = 0;
            // 
            // gridLineasEstCol2
            // 
            this.gridLineasEstCol2.ControlAlQueEsIgual = this.cod_contador;
            this.gridLineasEstCol2.Format = "";
            this.gridLineasEstCol2.FormatInfo = null;
            this.gridLineasEstCol2.HeaderText = "contador";
            this.gridLineasEstCol2.MappingName = "contador";
            this.gridLineasEstCol2.NameZennerex = "gridLineasEstCol2";
            this.gridLineasEstCol2.NullText = "";
            this.gridLineasEstCol2.Width = 0;
            // 
            // gridLineasEstCol3
            // 
            this.gridLineasEstCol3.Format = "";
            this.gridLineasEstCol3.FormatInfo = null;
            this.gridLineasEstCol3.HeaderText = "linea";
            this.gridLineasEstCol3.MappingName = "linea";
            this.gridLineasEstCol3.NameZennerex = "gridLineasEstCol3";
            this.gridLineasEstCol3.Navega_FichaRelacionada_HaDeExistir = true;
            this.gridLineasEstCol3.NavegaFormula = new string[] {
        "ThisAsociado>Navega.linea",
        "This.caja_Codigo>Navega.caja_Codigo",
        "This.contador>Navega.contador"};
            this.gridLineasEstCol3.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Caja.FrCierreCaja_Linea";
            this.gridLineasEstCol3.NullText = "";
            this.gridLineasEstCol3.Width = 0;
            // 
            // gridLineasEstCol3_Nav
            // 
            this.gridLineasEstCol3_Nav.ControlAsociado = this.gridLineasEstCol3;
            this.gridLineasEstCol3_Nav.Height = 0;
            this.gridLineasEstCol3_Nav.Imagen = ((System.Drawing.Image)(resources.GetObject("gridLineasEstCol3_Nav.Imagen")));
            this.gridLineasEstCol3_Nav.MappingName = "wrkNavega";
            this.gridLineasEstCol3_Nav.Navega_FichaRelacionada_HaDeExistir = true;
            this.gridLineasEstCol3_Nav.Navega_FicheroRelacionado = "CajaCierre_Linea";
            this.gridLineasEstCol3_Nav.NullText = "";
            this.gridLineasEstCol3_Nav.PuedeModificarFichaNavegada = false;
            this.gridLineasEstCol3_Nav.ReadOnly = true;
            this.gridLineasEstCol3_Nav.RecalculaDependientesDespuesNavegar = false;
            this.gridLineasEstCol3_Nav.Width = 20;
            // 
            // gridLineasEstCol8
            // 
            this.gridLineasEstCol8.Format = "";
            this.gridLineasEstCol8.FormatInfo = null;
            this.gridLineasEstCol8.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA_HORA;
            this.gridLineasEstCol8.HeaderText = "Fecha";
            this.gridLineasEstCol8.MappingName = "fecha";
            this.gridLineasEstCol8.NullText = "";
            this.gridLineasEstCol8.Width = 120;
            // 
            // gridLineasEstCol4
            // 
            this.gridLineasEstCol4.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.gridLineasEstCol4.Format = "";
            this.gridLineasEstCol4.FormatInfo = null;
            this.gridLineasEstCol4.HeaderText = "Ingreso.";
            this.gridLineasEstCol4.MappingName = "cobros_Importe";
            this.gridLineasEstCol4.NullText = "";
            this.gridLineasEstCol4.Width = 70;
            // 
            // gridLineasEstCol5
            // 
            this.gridLineasEstCol5.Format = "";
            this.gridLineasEstCol5.FormatInfo = null;
            this.gridLineasEstCol5.HeaderText = "cobros_Linea";
            this.gridLineasEstCol5.MappingName = "cobros_Linea";
            this.gridLineasEstCol5.NullText = "";
            this.gridLineasEstCol5.Width = 0;
            // 
            // gridLineasEstCol6
            // 
            this.gridLineasEstCol6.Format = "";
            this.gridLineasEstCol6.FormatInfo = null;
            this.gridLineasEstCol6.HeaderText = "cobros_NumMatricula";
            this.gridLineasEstCol6.MappingName = "cobros_NumMatricula";
            this.gridLineasEstCol6.NullText = "";
            this.gridLineasEstCol6.Width = 0;
            // 
            // gridLineasEstCol7
            // 
            this.gridLineasEstCol7.Format = "";
            this.gridLineasEstCol7.FormatInfo = null;
            this.gridLineasEstCol7.HeaderText = "cobros_Seccion";
            this.gridLineasEstCol7.MappingName = "cobros_Seccion";
            this.gridLineasEstCol7.NullText = "";
            this.gridLineasEstCol7.Width = 0;
            // 
            // gridLineasEstCol10
            // 
            this.gridLineasEstCol10.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.gridLineasEstCol10.Format = "";
            this.gridLineasEstCol10.FormatInfo = null;
            this.gridLineasEstCol10.HeaderText = "Gasto.";
            this.gridLineasEstCol10.MappingName = "gastos_Importe";
            this.gridLineasEstCol10.NullText = "";
            this.gridLineasEstCol10.Width = 70;
            // 
            // gridLineasEstCol9
            // 
            this.gridLineasEstCol9.Format = "";
            this.gridLineasEstCol9.FormatInfo = null;
            this.gridLineasEstCol9.HeaderText = "gastos_Codigo";
            this.gridLineasEstCol9.MappingName = "gastos_Codigo";
            this.gridLineasEstCol9.NullText = "";
            this.gridLineasEstCol9.Width = 0;
            // 
            // gridLineasEstCol11
            // 
            this.gridLineasEstCol11.Format = "";
            this.gridLineasEstCol11.FormatInfo = null;
            this.gridLineasEstCol11.HeaderText = "gastos_Seccion";
            this.gridLineasEstCol11.MappingName = "gastos_Seccion";
            this.gridLineasEstCol11.NullText = "";
            this.gridLineasEstCol11.Width = 0;
            // 
            // gridLineasEstCol12
            // 
            this.gridLineasEstCol12.Format = "";
            this.gridLineasEstCol12.FormatInfo = null;
            this.gridLineasEstCol12.HeaderText = "Alumno";
            this.gridLineasEstCol12.MappingName = "CAL_NOMBRECLIENTE";
            this.gridLineasEstCol12.NullText = "";
            this.gridLineasEstCol12.Width = 200;
            // 
            // gridLineasEstCol13
            // 
            this.gridLineasEstCol13.Format = "";
            this.gridLineasEstCol13.FormatInfo = null;
            this.gridLineasEstCol13.HeaderText = "Permiso";
            this.gridLineasEstCol13.MappingName = "CAL_TIPOPERMISO";
            this.gridLineasEstCol13.NullText = "";
            this.gridLineasEstCol13.ReadOnly = true;
            this.gridLineasEstCol13.Width = 60;
            // 
            // gridLineasEstCol14
            // 
            this.gridLineasEstCol14.Format = "";
            this.gridLineasEstCol14.FormatInfo = null;
            this.gridLineasEstCol14.HeaderText = "Descripción";
            this.gridLineasEstCol14.MappingName = "CAL_DESCGASTO";
            this.gridLineasEstCol14.NullText = "";
            this.gridLineasEstCol14.ReadOnly = true;
            this.gridLineasEstCol14.Width = 110;
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 0;
            this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem2});
            this.menuItem1.Text = "Informes";
            // 
            // menuItem2
            // 
            this.menuItem2.Flg_NivelPrivilegiosUsuario = 40;
            this.menuItem2.Index = 0;
            this.menuItem2.Text = "Cierre de caja";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // FrCierreCaja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 516);
            this.FlgBotonNuevaActivable = true;
            this.Name = "FrCierreCaja";
            this.NombreFichero = "CajaCierre";
            this.Text = "Cierre de caja";
            this.EventoFicha_GrabaDespues += new Zennerex.CytaTia.CtrlFromulario.EventoFicha(this.FrCierreCaja_EventoFicha_GrabaDespues);
            this.EventoFicha_LeeDespues += new Zennerex.CytaTia.CtrlFromulario.EventoFicha(this.FrCierreCaja_EventoFicha_LeeDespues);
            this.EventoFicha_BorraAntes += new Zennerex.CytaTia.CtrlFromulario.EventoFicha(this.FrCierreCaja_EventoFicha_BorraAntes);
            this.EventoFicha_BorraDespues += new Zennerex.CytaTia.CtrlFromulario.EventoFicha(this.FrCierreCaja_EventoFicha_BorraDespues);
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
            this.miGroupBox1.ResumeLayout(false);
            this.miGroupBox1.PerformLayout();
            this.miPanelInf.ResumeLayout(false);
            this.miPanelInf.PerformLayout();
            this.miGroupBox2.ResumeLayout(false);
            this.miGroupBox2.PerformLayout();
            this.miPanelCen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLineas)).EndInit();
            this.ResumeLayout(false);
        }
		#endregion
		#endregion
	} //EndClass
} //EndNamespace
