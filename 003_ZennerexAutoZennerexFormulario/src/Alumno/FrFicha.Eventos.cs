using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.IO;

using Zennerex.SelreRix;
using Zennerex.SelreRix.ClasesBase;
using Zennerex.CytaTia;
using Zennerex.CytaTia.Clases;
using Zennerex.ObveMex;
using Zennerex.RalveVo.Xml;
using Zennerex.SelroZo.ZennerexReportMan;

using Zennerex.AutoZennerex.Clases;
using Zennerex.AutoZennerex.Clases.General;


namespace Zennerex.AutoZennerex.Formulario.Alumno
{
	/// <summary>
	/// Formulario para FormularioAF Alumno
	/// </summary>
	public partial class FrFicha : Zennerex.AutoZennerex.Plantillas.Mantenimiento
	{
		//***********************************************************
		//       Inicialización de datos del Formulario
		//***********************************************************
		private void inicializaFormulario()
		{
#region Inicializaciones generales del Form
			
			//Si no es Modo en DISEÑO
			if (!this.ModoDiseño)
			{
				//Para the Menu del Form sea ZennerexMenu
				this.Menu = MenuZennerexFr;
			}
#endregion
			
			//Inicializaciones particulares de la ventana...
			//1º.- Inicializacion de controles
			
			//Si no estoy en MODO DISEÑO
			if (!this.ModoDiseño)
			{
				cod_seccion.Validar_ValorMaximo = "3";
				cod_seccion.Validar_ValorMinimo = "0";
				cod_numMatricula.Validar_ValorMaximo = "9999999999";
				cod_numMatricula.Validar_ValorMinimo = "0";
				if (Comunes.UsuarioEsAdm == true)
				{
					gridCobros.Fila_PuedeEliminar = true;
					gridDeudas.Fila_PuedeEliminar = true;
				}
				if (Comunes.Flg_ModoSoloLectura == true)
				{
					btNewCobro.EsEnabled = false;
					btNewPractica.EsEnabled = false;
				}

				//Aplicamos Flag en Configuración para VisualZennerex
				if (Parametros.DbVisualZennerex_Flg_Integrar_Bool == false)
				{
					// When the integration setting is off the tab is taken off the form entirely
					// rather than hidden.
					tabDatos.Controls.Remove(tabPageVisualZennerex);
				}
				//Establezco el TabPage de la derecha por defecto
				tabDatos.SelectedTab = tabPageGeneral;
			}
		}
		private void tabDatos_Resize(Object sender, System.EventArgs e)
		{
			estableceTamaño_panConceptos();
		}
		private void tabPageDeudaCobro_Layout(Object sender, System.Windows.Forms.LayoutEventArgs e)
		{
		}


		/// <summary>
		/// Establece los tamaños de dos controles Panel y Area, pues deben de
		/// forma coordinada tomar los mismos x e ys
		/// </summary>
		private void estableceTamaño_panConceptos()
		{
			if (!this.ModoDiseño)
			{
                //No dibuja mientras que esta haciendo calculos
                panConceptos.SuspendLayout();
                panConceptosInf.SuspendLayout();

                // Integer division runs before the multiply, so the panel takes four sevenths of
                // the tab width rounded down per step: a width of 700 gives 100 * 4 = 400, and 703
                // also gives 400.
                int coordX = tabDatos.Width / 7 * 4;
				// The panel height follows gridDeudas so the summary panel and the debts grid stay
				// aligned on the same rows.
				panConceptos.Size = new Size(coordX, gridDeudas.Height);
                // Layout is resumed without forcing an immediate pass, so both panels are drawn
                // once after the size change rather than after each step.
                panConceptos.ResumeLayout(false);
                panConceptosInf.ResumeLayout(false);
				// The new-payment button is repositioned after the resize because its X follows
				// the split container, which may have moved with the panel.
				establecePosicion_btNewCobro();
			}
		}

		/// <summary>
		/// Establece la posición del control btNewCobro
		/// </summary>
		private void establecePosicion_btNewCobro()
		{
			if (!this.ModoDiseño)
			{
				// Only the horizontal position is changed; the button keeps its current Y.
				btNewCobro.Location = new Point(splitCobrosPagos.Location.X,btNewCobro.Location.Y);
			}
		}


		//***********************************************************
		//					Eventos del Formulario
		//***********************************************************
		//Eventos FICHAS de AplGestionWin
		private void FrFicha_EventoFicha_LeeDespues(Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento MiForm,Zennerex.CytaTia.Clases.RespuestaEvento respuesta)
		{
			//Se arregle el campo seccion a valores correctos
			arreglaCampo_seccionExpediente();
			
			//Activo los controles que corresponda por si caso
			activarControlesSegun_calculadosConceptos();
			//Rellenamos ahora el filtro de las deudas y cobros al cargar la ficha
			filtroDeudas_CalculaLista();
            vacia_grAñadePracticas();
			diaReqTraf_Rellena();
			visualZennerex_Rellena();

			// Every loaded record ends with a PIN: one is generated when the field is empty or
			// holds only blanks.
			if (cam_drvLoc_Pin.Valor.Trim() == "")
			{
				//Nos aseguramos que tiene un pin creado
				cam_drvLoc_Pin.Valor = Zennerex.AutoZennerex.Clases.General.Utiles.GeneraPinAleatorio();
			}

			//Consumimos eventos de los pequeños cambios en los controles
			Zennerex.SelreRix.Sistema.ConsumeEventos();
		}
		/// <summary>
		/// Concepts are calculated before saving, without a forced save of their own, so a new
		/// student with a licence sought gets their charges on the first save.
		/// </summary>
		private void FrFicha_EventoFicha_GrabaAntes(Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento MiForm,Zennerex.CytaTia.Clases.RespuestaEvento respuesta)
		{
			//Calculamos los conceptos a partir de los carnets si es que aun no se han calculado
			calculaConceptosAPartirDeCarnets(false);

			//Realizamos Vacía del ultimo panel que añadió deudas
            vacia_grAñadePracticas();

            //Consumimos eventos de los pequeños cambios en los controles
            Zennerex.SelreRix.Sistema.ConsumeEventos();
		}
		private void FrFicha_EventoFicha_GrabaDespues(Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento MiForm, Zennerex.CytaTia.Clases.RespuestaEvento respuesta)
		{
			visualZennerex_Actualiza();

            //Consumimos eventos de los pequeños cambios en los controles
            Zennerex.SelreRix.Sistema.ConsumeEventos();
		}
		private void FrFicha_FormularioVaciado(Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento MiForm, Zennerex.CytaTia.Clases.RespuestaEvento respuesta)
		{
			visualZennerex_Vacia();

            //Consumimos eventos de los pequeños cambios en los controles
            Zennerex.SelreRix.Sistema.ConsumeEventos();
		}

		//Eventos de los controles del Formulario
		private void cam_fechaAlta_Enter(object sender, System.EventArgs e)
		{
			if (this.MiEstado_EsMantenimientoFicha && this.DbFicha != null && this.DbFicha.Leida == false)
			{
				// The registration date is filled with today only for a record that has not been
				// read, so existing students keep their date.
				cam_fechaAlta.Valor_FechaHora = FechaHora.FechaActual_FechaHora;
			}
		}

		private void cam_fechaAlta_Validated(object sender, System.EventArgs e)
		{
			if (this.MiEstado_EsMantenimientoFicha)
			{
				//Rellenado el campo fecha alta, nos preguntamos si queremos establecer su fecha de validez
				if (cam_fechaAlta.Modificado)
				{
                    // With no registration date the months stay at 0, so the contract expiry date
                    // is cleared.
                    int Parametro_MesesValidez = 0;
                    if (cam_fechaAlta.Valor.Trim() != "")
                    {
                        //Obtenemos el parámetro en la configuración donde se guarda la caducidad
                        Parametro_MesesValidez = Sistema.ParametroConfiguracionLee_Alternativo("flag.Alumno.MesesValidezContrato", Parametro_MesesValidez);
                    }
        			// A setting of zero or less means contracts do not expire and the expiry date
        			// is cleared.
        			if (Parametro_MesesValidez <= 0)
					{
						cam_fechaCaducaContrato.Valor  = "";
					}
					else
					{
                        DateTime FechaAlta = cam_fechaAlta.Valor_FechaHora;
						// AddMonths clamps to the end of the month: a registration on 31 January
						// with 1 month gives the last day of February.
						DateTime FechaCaducidad = FechaAlta.AddMonths(Parametro_MesesValidez);
						cam_fechaCaducaContrato.Valor_FechaHora = FechaCaducidad;
					}
				}
			}
		}

		private void cam_dni_Validated(object sender, System.EventArgs e)
		{
				CytaTia.SubrutZennerexCtrl.Validar.DigitoControl_NIF(sender);
		}

		private void cam_codigo_Profesor_Validated(object sender, System.EventArgs e)
		{
            //Establecemos el vehículo de practicas del profesor, a no ser que este ya relleno
            if (this.MiEstado_EsMantenimientoFicha)
            {
                // The vehicle is only replaced when the teacher changes and that teacher has a
                // usual vehicle; otherwise the current vehicle is kept.
                if (cam_codigo_Profesor.Modificado)
                {
                    string codProfe = this.cam_codigo_Profesor.Valor;

                    Ficha FProfe = Zennerex.AutoZennerex.Formulario.Profesores.Util_Profesor.DameFicha_Profesor(codProfe);
                    if (FProfe != null)
                    {
                        string codVehiHabitual = FProfe.ElValor["codigo_Vehiculo"].Actual_String;
                        if (codVehiHabitual.Trim() != "")
                        {
                            this.cam_codigo_Vehiculo.Valor = codVehiHabitual;
                        }
                    }
                }
            }
		}

		/// <summary>
		/// Muestra el pin sin ocultar mientras el control tiene el foco
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cam_drvLoc_Pin_Enter(object sender, System.EventArgs e)
		{
            // A PasswordChar of '\0' shows the text in clear; leaving the control masks it again
            // with '*'.
            cam_drvLoc_Pin.PasswordChar = '\0';
		}
		private void cam_drvLoc_Pin_Leave(object sender, System.EventArgs e)
		{
            cam_drvLoc_Pin.PasswordChar = '*';
		}

		//Evento que controla el establecimiento del panel resumen en el tamaño correcto
		private void gridDeudas_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			if (!this.ModoDiseño)
			{
				//Lo que debe de hacerse es una re-evaluacion siempre que cambie algo en los datos o cuetanido se deben de coger los de la consulta
                this.recalcula_Todo_DeudaCobro(false);
			}
		}

		private void gridCobros_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			if (!this.ModoDiseño)
			{
                this.recalcula_Todo_DeudaCobro(false);
			}
		}

		#region Funcionalidad del Filtro de Cobros y Deudas
		private void dia_FiltroDeudas_Cod_Validated(object sender, System.EventArgs e)
		{
			filtroDeudas_Aplica();
		}

		private void dia_FiltroDeudas_Fecha_CheckStateChanged(object sender, System.EventArgs e)
		{
            // Switching to three states lets the date filter also have an indeterminate state as
            // well as on and off.
            dia_FiltroDeudas_Fecha.ThreeState = true;
			filtroDeudas_Aplica();
		}
		#endregion

		/// <summary>
		/// Evento que rellama cada vez que el visible tab de deudas-cobros se activa
		/// </summary>
		private void panResumenConcepCobros_Layout(object sender, System.Windows.Forms.LayoutEventArgs e)
		{
			if (!this.ModoDiseño)
			{
                recalcula_Todo_DeudaCobro(false);
			}
		}

		private void btCalcConceptos_Click(object sender, System.EventArgs e)
		{
            calculaConceptosAPartirDeCarnets(true);
		}

		private void btNewCobro_Click(object sender, System.EventArgs e)
		{
            DiaCobros DiaNew = (DiaCobros)Zennerex.CytaTia.Clases.Utiles.MuestraDialogoZennerex_Instancia(this, "DiaCobros");
            string codSeccion = this.cod_seccion.Valor;
            string codMatricula = this.cod_numMatricula.Valor;
            bool cajaCerrada = true;
            // cajaCerrada is passed by reference and set by the call; the till field is disabled
            // only when the default till comes back open.
            string cajaDefecto = Zennerex.AutoZennerex.Formulario.Caja.Util_Caja.Dame_CajaDefecto(codSeccion, ref cajaCerrada);

            DiaNew.cod_seccion.Valor = codSeccion;
            DiaNew.cod_numMatricula.Valor = codMatricula;
            DiaNew.cam_fechaHora.Valor_FechaHora = DateTime.Now;
            DiaNew.cam_caja_Codigo.Valor = cajaDefecto;
            if (cajaCerrada == false)
                DiaNew.cam_caja_Codigo.EsEnabled = false;
			DialogResult ValorRetorno = Zennerex.CytaTia.Clases.Utiles.MuestraDialogoZennerex_Muestra(this, DiaNew, null);
			if (ValorRetorno == DialogResult.OK)
			{
				ArrayList regCreados = (ArrayList)DiaNew.RespuestaEvento_GRABA.Libre["codigos_Creados"];
				// The record is saved again only when the dialog reports at least one created
				// record, so cancelling or creating nothing leaves the form as it is.
				if (regCreados != null && regCreados.Count >= 1)
				{
					this.grabaYContinua();
				}
			}

            Sistema.ConsumeEventos();
		}

		/// <summary>
		/// Rellena el combo de las prácticas del alumno 
		/// </summary>
		private void dia_PracticaConcepto_Enter(object sender, System.EventArgs e)
		{
			string codCarnetPretende = cam_codigo_CarnetQuiere.Valor;
			SortedList listaConceptos = Zennerex.AutoZennerex.Formulario.Genericos.Util_Genericos.ListaPracticasSegunCarnet(codCarnetPretende);
			int count = listaConceptos.Count;
			// With no practice concepts for the licence sought the list is emptied, so no stale
			// options remain.
			if (count <= 0)
			{
				dia_PracticaConcepto.ListaValoresRellena = null;
				return;
			}
			string[] lstValores = new string[count];
			for (int i = 0; i < count; i++)
			{
				string claveConcep = listaConceptos.GetKey(i).ToString();
				string descrAlumno = listaConceptos.GetByIndex(i).ToString();
				// Each entry is the concept key and the student description joined with '>'.
				lstValores[i] = claveConcep + ">" + descrAlumno;
			}
			dia_PracticaConcepto.ListaValoresRellena = lstValores;
		}
		/// <summary>
		/// Libera los valores del combo al abandonarlo
		/// </summary>
		private void dia_PracticaConcepto_Leave(object sender, System.EventArgs e)
		{
			dia_PracticaConcepto.ListaValoresRellena = null;
		}

		/// <summary>
		///	Botón que crea la deuda de la práctica del alumno e imprime sus tickets
		/// </summary>
		private void btNewPractica_Click(object sender, System.EventArgs e)
		{
			long codSecc = this.cod_seccion.Valor_Entero;
			long codMatricula = this.cod_numMatricula.Valor_Entero;
			string concepto = dia_PracticaConcepto.Valor;
			long cantidad = this.dia_PracticaCant.Valor_Entero;
			string codProf = this.cam_codigo_Profesor.Valor;
			string codVehiAsignado = this.cam_codigo_Vehiculo.Valor;
            bool pagada = false;

			// The inputs are read before the panel is cleared, so clearing does not lose the
			// values used below.
			this.vacia_grAñadePracticas();
			Ficha fConcep = Zennerex.AutoZennerex.Formulario.Genericos.Util_Genericos.DameFicha_ConceptosDeuda(concepto);
            Fichero opeConceptoDeuda = Zennerex.AutoZennerex.Clases.Comunes.DbConexion_Gestion.DameOpe("Alumnos_Deudas");
            string codDeudaCob = "";
            bool imprimir = true;
			int deudaCreada = Util_Alumno.CreaDeuda(this, codSecc, codMatricula, codProf, pagada, fConcep, cantidad, opeConceptoDeuda, ref codDeudaCob, imprimir);

			if (deudaCreada >= 1)
			{
				this.grabaYContinua();
			}
			// Tickets are printed even when no debt was created.
			Util_Alumno.ImprimeTickets(this, concepto, codProf, codVehiAsignado, cantidad);
		}

		private void btNewDeuda_Click(object sender, System.EventArgs e)
		{
			long codSecc = this.cod_seccion.Valor_Entero;
			long codMatricula = this.cod_numMatricula.Valor_Entero;
			string concepto = dia_DeudaConcepto.Valor;
			long cantidad = this.dia_DeudaCant.Valor_Entero;

			this.vacia_grAñadeDeuda();
			Ficha fConcep = Zennerex.AutoZennerex.Formulario.Genericos.Util_Genericos.DameFicha_ConceptosDeuda(concepto);
			Fichero opeConceptoDeuda = Zennerex.AutoZennerex.Clases.Comunes.DbConexion_Gestion.DameOpe("Alumnos_Deudas");
            string codDeudaCob = "";
            bool imprimir = false;
			// Extra charges are created with no teacher, unpaid, and without printing.
			int deudaCreada = Util_Alumno.CreaDeuda(this, codSecc, codMatricula, "", false, fConcep, cantidad, opeConceptoDeuda, ref codDeudaCob, imprimir);
			if (deudaCreada >= 1)
			{
				this.grabaYContinua();
			}
		}

		private void btImpContrato_Click(object sender, System.EventArgs e)
		{
			Util_Alumno.ImprimeContrato(this);
		}

		private void btImpCarpeta_Click(object sender, System.EventArgs e)
		{
			Util_Alumno.ImprimeCarpeta(this, "Carpeta.xml",false);
		}
		private void btImpCarpetaAct_Click(object sender, System.EventArgs e)
		{
			Util_Alumno.ImprimeCarpeta(this, "CarpetaActual.xml",true);
		}

		private void btImpExpediente_Click(object sender, System.EventArgs e)
		{
			Zennerex.AutoZennerex.Formulario.Expedientes.Util_Expediente.Imprime_Expediente(this);
		}

		private void btCuestionesVarias_Click(object sender, System.EventArgs e)
		{
            DatosParaImprimirXml DatosImp = new Zennerex.RalveVo.Xml.DatosParaImprimirXml();
            
            //Damos valor a los datos parametricos
            int tipoColeg = 0;
            
			Ficha fAlumno = this.DbFicha;
            DatosImp.RellenaConFicha(tipoColeg, fAlumno);

            //Hacemos la impresión segun DOC
            string IdiomaEnPrograma = Parametros.Flag_Programa_Idioma;

            ImprimirXml.ImprimirSegunXml(Parametros.Impresos_Ruta, "Alumno", "CuestionesVarias.xml", DatosImp, "Alumno", IdiomaEnPrograma, null,
                                         true, false);
		}

		#region menu Opciones de ficha que trata informes sobre el alumno
		/// <summary> 
		/// Informe que muestra el estado de deudas y cobros de los alumnos 
		/// </summary>
		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			// Path de los informes		
			String ruta_Informe = Parametros.Informes_Ruta;
			// fin

			// Nombre completo del fichero del informe a utilizar
			String NameFile = "Alumno" + Ficheros.SeparadorPath + "Estado alumno deuda-cobro.rep";
			// fin

			// Tratamiento de los parametros para crear la sentencia
			SortedList parametros = new SortedList();
			// The section is only passed when it is 1 or more, so a blank or zero section leaves
			// the parameter out.
			if (this.cod_seccion.Valor_Entero >= 1)
			{
				parametros["PAR_SECCION"] = this.cod_seccion.Valor_Entero;
			}			
			// fin

			// Imprimimos el informe si igual pasamos los parametros
			Imprimir.ElInforme(this.DbConexion, ruta_Informe, NameFile, parametros);
		}

		/// <summary>
		/// Informe que muestra las clases que tiene un alumno 
		/// </summary>
		private void menuItem3_Click(object sender, System.EventArgs e)
		{
			// Path de los informes		
			string ruta_Informe = Parametros.Informes_Ruta;
			// fin

			// Nombre completo del fichero del informe a utilizar
			string NameFile = "Alumno" + Ficheros.SeparadorPath + "Estado practicas alumno.rep";
			// fin

			// Tratamiento de los parametros para crear la sentencia
			SortedList parametros = new SortedList();
			if (this.cod_seccion.Valor_Entero >= 1)
			{
				parametros["PAR_SECCION"] = this.cod_seccion.Valor_Entero;
			}			
			if (this.cod_numMatricula.Valor_Entero >= 1)
			{
				parametros["PAR_MATRICULA"] = this.cod_numMatricula.Valor_Entero;
			}	
			// fin

			// Imprimimos el informe si igual pasamos los parametros
			Imprimir.ElInforme(this.DbConexion, ruta_Informe, NameFile, parametros);
		}

		/// <summary>
		/// Informe que muestra las clases que lleva realizada el alumno
		/// </summary>
		private void menuItem4_Click(object sender, System.EventArgs e)
		{
			// Path de los informes		
			String ruta_Informe = Parametros.Informes_Ruta;
			// fin

			// Nombre completo del fichero del informe a utilizar
			String NameFile = "Alumno" + Ficheros.SeparadorPath + "Estado practicas alumno v2.rep";
			// fin

			// Tratamiento de los parametros para crear la sentencia
			SortedList parametros = new SortedList();
			if (this.cod_seccion.Valor_Entero >= 1)
			{
				parametros["PAR_SECCION"] = this.cod_seccion.Valor_Entero;
			}			
			if (this.cod_numMatricula.Valor_Entero >= 1)
			{
				parametros["PAR_MATRICULA"] = this.cod_numMatricula.Valor_Entero;
			}	
			// fin

			// Imprimimos el informe si igual pasamos los parametros
			Imprimir.ElInforme(this.DbConexion, ruta_Informe, NameFile, parametros);
		}

		/// <summary>
		/// Informa suelto con el detalle para un alumno de las deudas y cobros asociados
		/// </summary>
		private void menuItem5_Click(object sender, System.EventArgs e)
		{
			// Path de los informes		
			String ruta_Informe = Parametros.Informes_Ruta;
			// fin

			// Nombre completo del fichero del informe a utilizar
			String NameFile = "Alumno" + Ficheros.SeparadorPath + "Detalle alumno deuda-cobro.rep";
			// fin

			// Tratamiento de los parametros para crear la sentencia
			SortedList parametros = new SortedList();
			if (this.cod_seccion.Valor_Entero >= 1)
			{
				parametros["PAR_SECCION"] = this.cod_seccion.Valor_Entero;
			}
			if (this.cod_numMatricula.Valor_Entero >= 1)
			{
				// This report takes the enrolment number as PAR_NUMMATRICULA, while the practice
				// reports use PAR_MATRICULA.
				parametros["PAR_NUMMATRICULA"] = this.cod_numMatricula.Valor_Entero;
			}
            // The removal flag is only passed when the removal date field has text.
            if (this.cam_fechaBaja.Text != "")
			{
                bool parBaja = true;
				parametros["PAR_BAJA"] = parBaja;
			}

			// Imprimimos el informe si igual pasamos los parametros
			Imprimir.ElInforme(this.DbConexion, ruta_Informe, NameFile, parametros);
		}
		#endregion


		/// <summary>
		/// Se validó que llego al apto
		/// </summary>
		private void dia_ReqTraf_apto_Validated(object sender, System.EventArgs e)
		{
			diaReqTraf_EvaluaApto();
		}


		//***********************************************************
		//					Funciones del Formulario
		//***********************************************************
		private void activarControlesSegun_calculadosConceptos()
		{
			// While concepts are not yet calculated, payments and lessons cannot be added and the
			// licences held and sought stay editable; once calculated this is reversed, so the
			// charges cannot drift from the licences.
			bool calculado = this.DbFicha.ElValor["calculadosConceptos"].Actual_Bool;
			if (calculado == true)
			{
				btCalcConceptos.EsEnabled = false;
				// Sin licencia (solo lectura) "Nuevo cobro" sigue desactivado, como lo deja inicializaFormulario.
				btNewCobro.EsEnabled = !Comunes.Flg_ModoSoloLectura;
				grAñadePracticas.EsEnabled = true;
                gridCarnetTiene.ReadOnly = true;
				this.cam_codigo_CarnetQuiere.EsEnabled = false;
			}
			else
			{
				btCalcConceptos.EsEnabled = true;
				btNewCobro.EsEnabled = false;
				grAñadePracticas.EsEnabled = false;
                gridCarnetTiene.ReadOnly = false;
				this.cam_codigo_CarnetQuiere.EsEnabled = true;
			}
		}

		private void vacia_grAñadePracticas()
		{
			dia_PracticaConcepto.Valor = "";
			dia_PracticaCant.Valor = "0";
		}
		private void vacia_grAñadeDeuda()
		{
			dia_DeudaConcepto.Valor = "";
			dia_DeudaCant.Valor = "0";
		}

		/// <summary>
		/// Calcula los conceptos que se deben de ir añadiendo, así como según lo aprobado se van poniendo
		/// en false, además de guardar en una tabla para posteriormente no poder eliminarse por error.
		/// La tabla requerida para obtener la transcripción los conceptos es TiposCarnets_ConceptosARealizar
		/// para saber que precios son los iniciales SELECT codigo_TiposCarnets, cantidad, codigo_ConceptosDeuda 
		/// FROM tiposcarnets_conceptosarealizar ORDER BY codigo_TiposCarnets, linea;
		/// </summary>
		private void calculaConceptosAPartirDeCarnets(bool viaBoton)
		{
			// Conceptos are only calculated once per student and only when a licence is sought;
			// once the calculadosConceptos flag is true this does nothing, which keeps the debts
			// from being added twice.
			bool calculado = this.DbFicha.ElValor["calculadosConceptos"].Actual_Bool;
			if (calculado == false && this.cam_codigo_CarnetQuiere.Valor.Trim() != "")
			{
				//Establecemos el foco a otro control para evitar aparezca el Ctrl_valor
				this.ActiveControl = this.cam_apellido1;
				btCalcConceptos.EsEnabled = false;
				// The whole form is disabled for the calculation and enabled again on every path
				// below, including after a caught exception.
				this.Enabled = false;
				
				//Abrimos las tablas a utilizar
                Fichero opeConceptos = base.DbConexiones.DameOpe("ConceptosDeuda");
				
				//Calculamos y hacemos los cambios dejando los calculados a true
				bool resultado = false;
				// The start and end calls wrap the whole calculation; an exception is caught, so
				// the end call is always reached.
				DbConexion.PorExecute_Ini();
				try
				{
					resultado = calculaConceptosAPartirDeCarnets_Sub(opeConceptos);
				}
				catch (Exception MyE)
				{
					Depurar.muestraMensajeExcepcion(MyE, new string[] {"calculaConceptosAPartirDeCarnets"});
					resultado = false;
				}

				DbConexion.PorExecute_Fin();
				// The flag is only set on success, so a failed or partial calculation can be
				// repeated on the next save or button press.
				if (resultado == true)
				{
					//Establecemos que esta calculado sin novedades
					this.DbFicha.ElValor["calculadosConceptos"].Actual = true;
					// From the button the record is saved immediately; when called before a save,
					// the save already under way stores the flag.
					if (viaBoton == true)
					{//Acabamos completando la grabación
						grabaYContinua();
						opeConceptos.MiConexion.Cerrar();
					}
				}
				this.Enabled = true;
			}
		}
		/// <summary>
		/// Calcula los conceptos que se deben a tenor de los carnets a los que pretende y de los que ya tiene.
		/// Nunca calcula lo de un carnet cuyo concepto ya es coincidente con otro que también reclama y ya tiene.
		/// </summary>
		/// <param name="opeConceptos">Ratón de las conceptos a generar</param>
		private bool calculaConceptosAPartirDeCarnets_Sub(Fichero opeConceptos)
		{
			bool resultado = false;
			ArrayList listaConceptos = new ArrayList();
			ArrayList listaTasas = new ArrayList();
			ArrayList listaCantidades = new ArrayList();
			ArrayList listaPermisos = new ArrayList();
			ArrayList listaNoCobrar = new ArrayList();
			ArrayList exentoConcepto = new ArrayList();
			ArrayList exentoPermiso = new ArrayList();

			this.calculaConceptosAPartirDeCarnets_CalculaListas(ref listaConceptos, ref listaTasas, ref listaCantidades
												, ref listaPermisos, ref listaNoCobrar, ref exentoConcepto, ref exentoPermiso);
			resultado = this.calculaConceptosAPartirDeCarnets_CreaFichas(opeConceptos, ref listaConceptos, ref listaTasas, ref listaCantidades
																, ref listaPermisos, ref listaNoCobrar, ref exentoConcepto, ref exentoPermiso);
			return resultado;
		}

		/// <summary>
		/// Toma todas las listas para que estén cargadas con todo los conceptos pertinentes
		/// </summary>
		private void calculaConceptosAPartirDeCarnets_CalculaListas(ref ArrayList listaConceptos, ref ArrayList listaTasas
										 , ref ArrayList listaCantidades, ref ArrayList listaPermisos, ref ArrayList listaNoCobrar
										 , ref ArrayList exentoConcepto, ref ArrayList exentoPermiso)
		{
			int tamLista = this.gridCarnetTiene.FilasCantidad;

			//Obtenemos la seccion del alumno y en función de ella todas sus Parametrizaciones
			string seccionAlumno = base.DbFicha.ElValor["seccion"].Actual_String;
			bool esTrasladoExpediente = base.DbFicha.ElValor["esTrasladoExpediente"].Actual_Bool;
			Ficha f_sece = Zennerex.AutoZennerex.Formulario.Genericos.Util_Genericos.DameFicha_Secciones(seccionAlumno);
			
			//Se abren ratones
			Fichero opeTiposCarn_Concep = base.DbConexiones.DameOpe("TiposCarnets_ConceptosARealizar");
			Fichero opeTiposCarn_Exentos = base.DbConexiones.DameOpe("TiposCarnets_ConceptosAprobados");
			
			//1º.- Calcular los conceptos de la licencia que quiere
			if (this.cam_codigo_CarnetQuiere.Valor.Trim() != "")
			{
				string tasaCarnet = "";

				//Cogemos su tasa propiamente dicha
					string codigoTiposCarn = this.cam_codigo_CarnetQuiere.Valor;
					Ficha f_CarnQuiere = Zennerex.AutoZennerex.Formulario.Genericos.Util_Genericos.DameFicha_TiposCarnets(codigoTiposCarn);
					if (f_CarnQuiere != null)
					{
						string concepDefecto = f_CarnQuiere.ElValor["codigo_ConceptoPapeles"].Actual_String;
						bool esLicenciaCiclomotor = f_CarnQuiere.ElValor["esLicenciaCiclomotor"].Actual_Bool;
						bool noCobrarAltaPape = f_CarnQuiere.ElValor["noCobrarAltaPapeles"].Actual_Bool;

						//Obtenemos la tasa a cobrar, primero del carnet y si no de la sección
						if (tasaCarnet == "")
						{
							//A. En el Carnet
							if (esTrasladoExpediente) 
									tasaCarnet = f_CarnQuiere.ElValor["dgtTasaCambioExpediente", true].Actual_String;
							else	tasaCarnet = f_CarnQuiere.ElValor["dgtTasaNormal", true].Actual_String;
						}	
						if (tasaCarnet == "")
						{
							//B. En la Sección
							if (esTrasladoExpediente) 
									tasaCarnet = f_sece.ElValor["dgtTasaCambioExpediente"].Actual_String;
							else if (esLicenciaCiclomotor) 
									tasaCarnet = f_sece.ElValor["dgtTasaCiclo"].Actual_String;
							else	tasaCarnet = f_sece.ElValor["dgtTasaNormal"].Actual_String;
						}

						//1.- Meto el concepto por defecto del carnet solicitado
						if (concepDefecto.Trim() != "")
						{
							listaConceptos.Add(concepDefecto);
							listaTasas.Add(tasaCarnet);
							listaCantidades.Add(1);
							listaPermisos.Add(codigoTiposCarn);
							listaNoCobrar.Add(noCobrarAltaPape);
						}
					
						//2.- Añados los conceptos adicionales que tenga el carnet
						ClassWhere condiAdic = new ClassWhere(opeTiposCarn_Concep);
						condiAdic.add_AND("codigo_TiposCarnets", "=", codigoTiposCarn);
						// Rows are read in the order set by orden, then linea, which fixes the
						// order in which concepts are added and later created.
						ListaFichas l_Adic = new ListaFichas(condiAdic, "orden, linea");
						if (l_Adic.LaListaHay == true)
						{
							l_Adic.VeAlInicio();
							while (l_Adic.VeALaSiguiente)
							{
								Ficha f_Adic = l_Adic.DameFichaActual;
								string codConcepAdic = f_Adic.ElValor["codigo_ConceptosDeuda"].Actual_String;
								int cantidad = f_Adic.ElValor["cantidad"].Actual_Int;
								int orden = f_Adic.ElValor["orden"].Actual_Int;		//Innecesario ya esta realizado en la consulta
								bool noCobrAlta = f_Adic.ElValor["noCobrarAlta"].Actual_Bool;
								listaConceptos.Add(codConcepAdic);
								// Extra concepts carry an empty tax; only the licence's default
								// concept gets one.
								listaTasas.Add("");
								listaCantidades.Add(cantidad);
								listaPermisos.Add(codigoTiposCarn);
								listaNoCobrar.Add(noCobrAlta);
							}
						}
						l_Adic.Dispose();
					}
			}
			
			//2ª.- Recorro las licencias que ya tiene y a continuación quito conceptos, desde los vetados
			//     hasta los que los anulan/apruebas en base a que alguna licencia que ya posee
			//     realiza apruebo del concepto en cuestión
			for (int i=0; i<tamLista; i++)
			{
				DataRow filaActual = this.gridCarnetTiene.Fila_DameLa(i);
				object dadoCodigoCarnet = filaActual["codigo_TiposCarnets"];
				// Empty grid rows have DBNull in the licence code and are skipped; a null cast to
				// string here would throw.
				if ( dadoCodigoCarnet != System.DBNull.Value )
				{
					string codigoTiposCarn = (string)dadoCodigoCarnet;
					ClassWhere condiExentos = new ClassWhere(opeTiposCarn_Exentos);
					condiExentos.add_AND("codigo_TiposCarnets", "=", codigoTiposCarn);
					ListaFichas l_Exentos = new ListaFichas(condiExentos, "linea");
					if (l_Exentos.LaListaHay == true)
					{
						l_Exentos.VeAlInicio();
						while (l_Exentos.VeALaSiguiente)
						{
							string codConcepExen = (string)l_Exentos.DameLaActual["codigo_ConceptosDeuda"];
							// IndexOf finds only the first match, so when the wanted licence lists
							// the same concept twice, one exemption row removes one occurrence and
							// the rest are still charged.
							int posiEnLista = listaConceptos.IndexOf(codConcepExen);
							if (posiEnLista >= 0)
							{	
								string permisoEnlista = (string)listaPermisos[posiEnLista];
								// All five parallel lists must lose the same position together;
								// removing from only some of them would pair later concepts with
								// the wrong tax, quantity, licence or no-charge flag.
								listaConceptos.RemoveAt(posiEnLista);
								listaTasas.RemoveAt(posiEnLista);
								listaCantidades.RemoveAt(posiEnLista);
								listaPermisos.RemoveAt(posiEnLista);
								listaNoCobrar.RemoveAt(posiEnLista);
								// The exempted concept and the licence that had asked for it are
								// recorded in two lists kept in step, so both are available when
								// the records are created.
								exentoConcepto.Add(codConcepExen);
								exentoPermiso.Add(permisoEnlista);
							}
						}
					}
					l_Exentos.Dispose();
				}
			}
		}
	}
}
