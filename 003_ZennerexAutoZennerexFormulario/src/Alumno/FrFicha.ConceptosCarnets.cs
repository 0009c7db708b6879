/*
 * Builds and maintains the data behind the student record form: debt, fee, tariff, requirement and
 * exemption rows generated from carnet-derived concept lists, a filter with totals over the debt
 * grid, and the debt, payment and balance totals. It also drives a dialog for evaluating the
 * pending traffic test and syncs the student and family links into a second VisualZennerex
 * database. The grids gridDeudas, gridRequisitos, gridTarifas and gridExento are shared state
 * filled here. Each new row is written between FilaAñade and ValidaFilaAñadida. Dialog and
 * VisualZennerex panels are always cleared before being filled, and Actualiza clears them again
 * after writing.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Zennerex.AutoZennerex.Clases;
using Zennerex.AutoZennerex.Clases.General;


using Zennerex.CytaTia.CtrlBasicos;
using Zennerex.CytaTia.CtrlHeredado;
using Zennerex.ObveMex;
using Zennerex.SelreRix;

using Zennerex.AutoZennerex.Formulario;
using Zennerex.AutoZennerex.Plantillas;
using Zennerex.AutoZennerex.Formulario.Profesores;
using Zennerex.AutoZennerex.Formulario.Genericos;

namespace Zennerex.AutoZennerex.Formulario.Alumno
{
	public partial class FrFicha : Zennerex.AutoZennerex.Plantillas.Mantenimiento
	{

// ----------------------------------------------------------------------------------

	// esta rutina calcula si hay conceptos que se deben cobrar al matricularse:
	// - conceptos para añadir a la deuda dependientes de los carnets
	
	// DEVUELVE:
	//	- true, si hay que añadir lineas al concepto
	
	// LA SRUTINA PUEDE CREAR:
	//	- fichas tarifas, si los conceptos a  cobrar son de tipo contrato
	//	- fichas de requisitos traficos, para todos los conceptos que sean requisitos traficos del carnet adecuado

	private bool calculaConceptosAPartirDeCarnets_CreaFichas (Fichero opeConceptos, ref ArrayList listaConceptos, ref ArrayList listaTasas, ref ArrayList listaCantidades, ref ArrayList listaPermisos, ref ArrayList listaNoCobrar, ref ArrayList exentoConcepto, ref ArrayList exentoPermiso)
	{
	
		// The result is false only when listaConceptos is empty; with one or more entries it is
		// true even if every concept read fails and no row is added.
		bool elReturn=false;
		// listaTasas, listaCantidades, listaPermisos and listaNoCobrar are read with the same
		// index i, so each needs at least numConcep entries holding a string, int, string and bool
		// respectively, or the indexing or cast throws.
		int numConcep=listaConceptos.Count;
		if (numConcep>=1) {
			elReturn=true;
			// Section, enrolment number, teacher and vehicle are read once from the form and
			// stamped on every row created below.
			string concessio=cod_seccion.Text;
			string matricul=cod_numMatricula.Text;
			string profesor=cam_codigo_Profesor.Text;
			string vehiculo=cam_codigo_Vehiculo.Text;
			
			// orden numbers requirement rows 1, 2, 3… in list order across all carnets; it is not
			// reset per permiso and counts only traffic-requirement concepts.
			int orden=0;
			for (int i=0; i<numConcep; i++) {
				// dart calculados:
				string conceptoCODIGO=(string)listaConceptos[i];
				string tasaCODIGO=(string)listaTasas[i];
				int cantidad=(int)listaCantidades[i];
				string permisoCOD=(string)listaPermisos[i];
				bool noCobrar=(bool)listaNoCobrar[i];
				
				
				// DEUDA de la TASA:
				Ficha fTasa=new Ficha(opeConceptos);
				// The fee line is added once per list entry, whatever cantidad or noCobrar say,
				// and only when the fee record exists with nonzero gross. Two entries sharing a
				// fee code give two fee rows.
				if (fTasa.RgRead(tasaCODIGO ,false)) {
					decimal tasa_NETO=fTasa.ElValor["importeNeto"].Actual_Decimal;
					decimal tasa_BRUTO=fTasa.ElValor["importeBruto"].Actual_Decimal;
					int tasa_IVA=fTasa.ElValor["iva"].Actual_Int;
					if (tasa_BRUTO!=0) {
						decimal importeIvaLinea=0;
						// The call's return value is stored as the net amount and its ref output
						// as the VAT amount, both derived from the gross and the VAT rate.
						decimal importeNetoLinea=Moneda.Calc_ImporteNeto(tasa_BRUTO,tasa_IVA,ref importeIvaLinea);
						DataRow filaNueva=gridDeudas.FilaAñade();
						filaNueva["seccion"]=concessio;
						filaNueva["numMatricula"]=matricul;
						filaNueva["codigo_ConceptosDeuda"]=tasaCODIGO;
						filaNueva["duracion"]=0;
						filaNueva["codigo_Profesor"]="";
						filaNueva["salarioProfesor_Total"]=0;
						filaNueva["salarioProfesor_Unidad"]=0;
						filaNueva["codigo_Vehiculo"]="";
						filaNueva["porcentajeIva"]=tasa_IVA;
						filaNueva["cantidad"]=1;
						filaNueva["importeBruto_Unidad"]=tasa_BRUTO;
						filaNueva["importeBruto_Linea"]=tasa_BRUTO;
						filaNueva["importeNeto_Unidad"]=importeNetoLinea;
						filaNueva["importeNeto_Linea"]=importeNetoLinea;
						filaNueva["importeIva_Linea"]=importeIvaLinea;
						filaNueva["retenerCobro"]=true;
						gridDeudas.ValidaFilaAñadida();
					}
				}
				
				
				// DEUDA DEL CONCEPTO:
				Ficha fConcepto=new Ficha(opeConceptos);
				if (fConcepto.RgRead(conceptoCODIGO,false)) {
					decimal importeConcepto_NETO=fConcepto.ElValor["importeNeto"].Actual_Decimal;
					decimal importeConcepto_BRUTO=fConcepto.ElValor["importeBruto"].Actual_Decimal;
					int importeConcepto_IVA=fConcepto.ElValor["iva"].Actual_Int;
					// A zero cantidad or zero gross adds no debt line, but the requirement and
					// tariff checks further down still run for this concept.
					if (importeConcepto_BRUTO!=0 && cantidad!=0) {
						bool es_practica=fConcepto.ElValor["esPractica"].Actual_Bool;
						string codProf="";
						string codVehi="";
						int durac=0;
						// Only practice concepts carry a duration, teacher and vehicle; other
						// concepts get empty codes and 0 minutes.
						if (es_practica) {
							durac=fConcepto.ElValor["duracionMinutos"].Actual_Int;
							codProf=profesor;
							codVehi=vehiculo;
						}
						
						// Each unit becomes its own row with cantidad +1 or -1. For example,
						// cantidad 2 gives two rows of +1 and cantidad -3 gives three rows of -1.
						int trCantidad=1;
						int cuantos=cantidad;
						if (cantidad<0) {
							trCantidad=-1;
							cuantos=cantidad*-1;
						}
						for (int cantidadLinea=0; cantidadLinea<cuantos; cantidadLinea++) {
							DataRow filaNueva=gridDeudas.FilaAñade();
							
							// The unit salary is looked up for every row, also when codProf is
							// empty because the concept is not a practice.
							decimal profesor_coste=Profesores.Util_Profesor.DameProfesor_SalarioConcepto(codProf ,conceptoCODIGO);
							
							filaNueva["seccion"]=concessio;
							filaNueva["numMatricula"]=matricul;
							filaNueva["codigo_ConceptosDeuda"]=conceptoCODIGO;
							filaNueva["duracion"]=durac;
							filaNueva["codigo_Profesor"]=codProf;
							filaNueva["codigo_Vehiculo"]=codVehi;
							filaNueva["salarioProfesor_Unidad"]=profesor_coste;
							decimal importeIvaLinea=0;
							decimal importeNetoLinea=Moneda.Calc_ImporteNeto(importeConcepto_BRUTO,importeConcepto_IVA,ref importeIvaLinea);
							filaNueva["porcentajeIva"]=importeConcepto_IVA;
							filaNueva["retenerCobro"]=false;
							// Rows marked noCobrar are still created with quantity sign, teacher,
							// vehicle and unit salary, but every amount and the total salary are
							// zero.
							if (noCobrar) {
								filaNueva["importeNeto_Unidad"]=0;
								filaNueva["importeBruto_Unidad"]=0;
								filaNueva["cantidad"]=trCantidad;
								filaNueva["importeNeto_Linea"]=0;
								filaNueva["importeBruto_Linea"]=0;
								filaNueva["importeIva_Linea"]=0;
								filaNueva["salarioProfesor_Total"]=0;
							}
							else {
								filaNueva["importeNeto_Unidad"]=importeNetoLinea;
								filaNueva["importeBruto_Unidad"]=importeConcepto_BRUTO;
								filaNueva["cantidad"]=trCantidad;
								filaNueva["importeNeto_Linea"]=importeNetoLinea;
								filaNueva["importeBruto_Linea"]=importeConcepto_BRUTO;
								filaNueva["importeIva_Linea"]=importeIvaLinea;
								// salarioProfesor_Total is the only line value scaled by
								// trCantidad; the unit and line amounts are copied unchanged from
								// the concept.
								filaNueva["salarioProfesor_Total"]=profesor_coste*trCantidad;
							}
							gridDeudas.ValidaFilaAñadida();
						}
					}
					
					// rellena requisitos y/o tarifas:
					bool es_requisito_trafico=fConcepto.ElValor["esRequisitoTrafico"].Actual_Bool;
					bool es_tarifa=fConcepto.ElValor["esConceptoContrato"].Actual_Bool;
					string tipoDgt=fConcepto.ElValor["tipoDgt"].Actual_String;
					
					if (es_requisito_trafico) {
						orden++;
						DataRow filaNueva=gridRequisitos.FilaAñade();
						filaNueva["seccion"]=concessio;
						filaNueva["numMatricula"]=matricul;
						filaNueva["codigo_TiposCarnets"]=permisoCOD;
						filaNueva["orden"]=orden;
						filaNueva["codigo_ConceptosDeuda"]=conceptoCODIGO;
						filaNueva["codigo_ConceptosTasa"]=tasaCODIGO;
						filaNueva["tipoDgt"]=tipoDgt;
						filaNueva["numeroPresentacion"]=1;
						filaNueva["apto"]="";
						gridRequisitos.ValidaFilaAñadida();
					}
					
					// One tariff row per list entry is written for a contract concept with nonzero
					// gross; it is not multiplied by cantidad.
					if (es_tarifa && importeConcepto_BRUTO!=0) {
						DataRow filaNueva=gridTarifas.FilaAñade();
						filaNueva["seccion"]=concessio;
						filaNueva["numMatricula"]=matricul;
						filaNueva["codigo_ConceptosDeuda"]=conceptoCODIGO;
						filaNueva["importeNeto"]=importeConcepto_NETO;
						filaNueva["importeBruto"]=importeConcepto_BRUTO;
						gridTarifas.ValidaFilaAñadida();
					}
				}
			}

			// rellena exentos:
			int cuantosExentos=exentoConcepto.Count;
			if (cuantosExentos>=1) {
				for (int z=0; z<cuantosExentos; z++) {
					string conceptoCODIGO=(string)exentoConcepto[z];
					string permisoCOD=(string)exentoPermiso[z];

					Ficha fConcepto=new Ficha(opeConceptos);
					if (fConcepto.RgRead(conceptoCODIGO,false)) {
						bool es_requisito_trafico=fConcepto.ElValor["esRequisitoTrafico"].Actual_Bool;
						string tipoDgt=fConcepto.ElValor["tipoDgt"].Actual_String;
						
						if (es_requisito_trafico) {
							DataRow filaNueva=gridExento.FilaAñade();
							filaNueva["seccion"]=concessio;
							filaNueva["numMatricula"]=matricul;
							filaNueva["codigo_TiposCarnets"]=permisoCOD;
							filaNueva["codigo_ConceptosDeuda"]=conceptoCODIGO;
							filaNueva["tipoDgt"]=tipoDgt;
							gridExento.ValidaFilaAñadida();
						}
					}
				}
			}
		}
		return elReturn;
	}



// ----------------------------------------------------------------------------------
// INICIO:Met_propiosFormulario

	void filtroDeudas_CalculaLista ()
	{
		// The SortedList acts as a sorted set: keys are distinct concept codes from this student's
		// debts and values stay empty, so duplicates and blank codes collapse away.
		SortedList listaCODES=new SortedList();
		Fichero opeAlumDeudas = Comunes.DbConexion_Gestion.DameOpe("Alumnos_Deudas");
		ClassWhere whereClause = new ClassWhere(opeAlumDeudas);
		whereClause.add_AND ("seccion","=",DbFicha.ElValor["seccion"].Actual_Entero);
		whereClause.add_AND ("numMatricula","=",DbFicha.ElValor["numMatricula"].Actual_Entero);
		ListaFichas list = new ListaFichas (null,"codigo_ConceptosDeuda",whereClause,"codigo_ConceptosDeuda");
		if (list.LaListaHay) {
			list.VeAlInicio ();
			while (list.VeALaSiguiente) {
				SortedList val=list.DameLaActual;
				object obj=val["codigo_ConceptosDeuda"];
				string cod=obj.ToString();
				if (cod.Trim()!="") {
					listaCODES[cod]="";
				}
			}
		}
		list.Dispose();

		Fichero opeConceptos = Comunes.DbConexion_Gestion.DameOpe("ConceptosDeuda");
		Ficha fichaConceptos = new Ficha(opeConceptos);
		// Each option is formatted as "code>description" in key order; a code with no concept
		// record still appears as "code>" with an empty description.
		int num = listaCODES.Count;
		string[] valoresCuenta = new string[num];
		for (int item=0; item<num; item++) {
			string cod=(string)listaCODES.GetKey(item);
			string des="";
			if (fichaConceptos.RgRead(cod,false)) {
				des=fichaConceptos.ElValor["descripcion"].Actual_String;
			}
			string valor = "";
			valor+=cod;
			valor+=">";
			valor+=des;
			valoresCuenta [item]=valor;
		}
		
		opeAlumDeudas.MiConexion.Cerrar();
		
		// The controls are reset (empty code, indeterminate date) before the options are loaded
		// and applied, so a fresh list starts showing every debt row.
		dia_FiltroDeudas_Cod.Text="";
		dia_FiltroDeudas_Fecha.CheckState=CheckState.Indeterminate;
		dia_FiltroDeudas_Cod.ListaValoresRellena = valoresCuenta ;
		
		filtroDeudas_Aplica ();
	}
	
	void filtroDeudas_Aplica ()
	{
		// If the grid has no view, neither the filter nor the totals are touched and the previous
		// totals remain shown.
		DataView dv=gridDeudas.MiDataView;
		if (dv!=null) {
			// Builds a DataView RowFilter joined with " and ". Single quotes in the code are
			// doubled for the filter syntax, so O'X becomes 'O''X'.
			string filtro="";
			string y="";
			string vCuentaCod=dia_FiltroDeudas_Cod.Text;
			if (vCuentaCod.Trim()!="") {
				filtro+=y; filtro+="codigo_ConceptosDeuda = '"; filtro+=vCuentaCod.Replace("'","''");  filtro+="'";
				y=" and ";
			}
			// The tri-state box filters on fechaHora_Inicio against a fixed cutoff date. Checked
			// keeps rows at or after it. Unchecked keeps rows before it, and Isnull makes rows
			// with no start time count as before. Indeterminate adds no date clause.
			if (dia_FiltroDeudas_Fecha.CheckState==CheckState.Checked) {
				filtro+= y + "fechaHora_Inicio >= #2000/01/01#";
				y=" and ";
			}
			if (dia_FiltroDeudas_Fecha.CheckState==CheckState.Unchecked) {
				filtro+= y + "Isnull(fechaHora_Inicio,#1900/1/1#) < #2000/01/01#";
				y=" and ";
			}
			dv.RowFilter=filtro;
			
			// Quantity and gross totals cover only the rows that pass the current filter.
			int cantT=0;
			decimal impT=0;
			int cuantasFilas=dv.Count;
			for (int i=0; i<cuantasFilas; i++) {
				DataRowView row=dv[i];
				DataRow filaNueva=row.Row;
				
				object obj_cantidad=filaNueva["cantidad"];
				object obj_importe=filaNueva["importeBruto_Linea"];
				
				int cantA=Convertir.AInt(obj_cantidad,false);
				decimal impA=Convertir.ADecimal (obj_importe,false);
								
				cantT=cantT + cantA;
				impT=impT + impA;
			}
			cal_FiltroCant.Valor=cantT.ToString();
			cal_FiltroImp.Valor=impT.ToString();
		}
	}
	
	
    /// <summary>
    /// Runs only in record-maintenance state. The order matters, because the manual path of
    /// recalcula_DeudaActual subtracts the two sums computed just before it.
    /// </summary>
    void recalcula_Todo_DeudaCobro (bool recalGrids)
    {
        if (MiEstado_EsMantenimientoFicha ) {
            recalcula_SumaDeuda (recalGrids) ;
            recalcula_SumaCobro (recalGrids) ;
            recalcula_DeudaActual (recalGrids) ;
        }
    }

    /// <summary>
    /// With recalGrids the grid and total control recompute themselves. Otherwise
    /// importeBruto_Linea is summed over the grid rows, and rows returned as null are skipped.
    /// </summary>
    void recalcula_SumaDeuda (bool recalGrids)
    {
		if (recalGrids) {
			gridDeudas.Recalcula();
			cal_SumaDeuda.Recalcula();
		}
		else {
			decimal totalDeuda=0;
			for (int fila=0; fila<gridDeudas.FilasCantidad; fila++) {
				DataRow dr= gridDeudas.Fila_DameLa(fila);
				if (dr!=null) {
					object valor=dr["importeBruto_Linea"];
					decimal miDeuda=Convertir.ADecimal(valor,false);
					totalDeuda=totalDeuda + miDeuda;
				}
			}
			cal_SumaDeuda.Valor_Decimal=totalDeuda;
		}
    }

    /// <summary>
    /// Same scheme as the debt sum, but payments are summed from the importeBruto column.
    /// </summary>
    void recalcula_SumaCobro (bool recalGrids)
    {
		if (recalGrids) {
			gridCobros.Recalcula();
			cal_SumaCobro.Recalcula();
		}
		else {
			decimal totalCobro=0;
			for (int fila=0; fila<gridCobros.FilasCantidad; fila++) {
				DataRow dr= gridCobros.Fila_DameLa(fila);
				if (dr!=null) {
					object valor=dr["importeBruto"];
					decimal miCobro=Convertir.ADecimal(valor,false);
					totalCobro=totalCobro + miCobro;
				}
			}
			cal_SumaCobro.Valor_Decimal=totalCobro;
		}
    }

    /// <summary>
    /// The manual path subtracts payments from debt. For example, a debt sum of 500 and a payment
    /// sum of 320 give a balance of 180.
    /// </summary>
    void recalcula_DeudaActual (bool recalGrids)
    {
		if (recalGrids) {
			cal_DeudaActual.Recalcula();
		}
		else {
			decimal deudaActua=cal_SumaDeuda.Valor_Decimal - cal_SumaCobro.Valor_Decimal;
			cal_DeudaActual.Valor_Decimal=deudaActua;
		}
    }



	/// <summary>
	/// For each requirement row that has numExpediente ≥ 1 but seccionExpediente ≤ 0, the current
	/// section is written in. Nothing happens when the current section is below 1.
	/// </summary>
	void arreglaCampo_seccionExpediente ()
	{
		int num=gridRequisitos.FilasCantidad;
		if (num>=1) {
			long cod_s=cod_seccion.Valor_Entero;
			if (cod_s>=1) {
				for (int item=0; item<num; item++) {
					DataRow row=gridRequisitos.Fila_DameLa(item);
					if (row!=null) {
						object obj_n=row["numExpediente"];
						long cod_n=Convertir.AEntero(obj_n,false);
						if (cod_n>=1) {
							object obj_s=row["seccionExpediente"];
							long cod_sE=Convertir.AEntero(obj_s,false);
							if (cod_sE<=0) {
								// no tenía prueba en el curso actual, le igualo a la sección actual:
								row["seccionExpediente"]=cod_s;
							}
						}
					}
				}
			}
		}
	}



	/// <summary>
	/// Clears every dialog field and disables apto, examiner and panel; these are enabled again
	/// only when diaReqTraf_Rellena finds a pending row.
	/// </summary>
	void diaReqTraf_Vacia ()
	{
		dia_ReqTraf_apto.Valor="";
		dia_ReqTraf_CodExaminador.Valor="";
		dia_ReqTraf_NomExaminador.Valor="";
		dia_ReqTraf_seccionExpediente.Valor="";
		dia_ReqTraf_numExpediente.Valor="";
		dia_ReqTraf_linea.Valor="";
		dia_ReqTraf_fechaRealizado.Valor="";
		dia_ReqTraf_Prueba.Valor="";
		dia_ReqTraf_PruebaDescrip.Valor="";

		dia_ReqTraf_apto.EsEnabled=false;
		dia_ReqTraf_CodExaminador.EsEnabled=false;
		pan_ReqTraf_apto.EsEnabled=false;
	}

	/// <summary>
	/// Looks up the pending test for the carnet in cam_codigo_CarnetQuiere. The row must match
	/// section, enrolment and carnet, have fechaRealizado after a fixed cutoff date, have apto
	/// compared below "0", and have tipoDgt starting with "3-" or "4-", with the two ORs grouped in
	/// parentheses. The first row by orden, linea is shown.
	/// </summary>
	void diaReqTraf_Rellena ()
	{
		string permiso_cod=cam_codigo_CarnetQuiere.Valor;
		diaReqTraf_Vacia();
		Ficha fichaReq=null;
		// An empty carnet code skips the query, leaving the dialog empty and disabled.
		if (permiso_cod!="") {
			Fichero ope=base.DbConexion.DameOpe("Alumnos_RequisitosTrafico");
			ClassWhere where=new ClassWhere(ope);
			where.add_AND ("seccion","=",cod_seccion.Valor);
			where.add_AND ("numMatricula","=",cod_numMatricula.Valor);
			where.add_AND ("codigo_TiposCarnets","=",permiso_cod);
			where.add_AND ("fechaRealizado",">","01/01/2000");
			where.add_AND ("apto","<","0");
			where.nivelParentesis_Sube();
			where.add_OR ("tipoDgt","Like","3-%");
			where.add_OR ("tipoDgt","Like","4-%");
			where.nivelParentesis_Baja();
			ListaFichas listReq=new ListaFichas (where,"orden, linea");
			if (listReq.LaListaHay) {
				fichaReq=listReq.DameFichaPrimera;
			}
			listReq.Dispose();
		}
		if (fichaReq!=null) {
			pan_ReqTraf_apto.EsEnabled=true;
			dia_ReqTraf_apto.EsEnabled=true;
			dia_ReqTraf_CodExaminador.EsEnabled=true;
			string concepto_cod=fichaReq.ElValor["codigo_ConceptosDeuda"].Actual_String;
			string concepto_des="";
			Ficha fichaConcepto=Util_Genericos.DameFicha_ConceptosDeuda(concepto_cod);
			if (fichaConcepto!=null) {
				concepto_des=fichaConcepto.ElValor["descripcion"].Actual_String;
			}
			string sC=fichaReq.ElValor["seccionExpediente"].Actual_String;
			// A zero or non-numeric expedient section falls back to the current section, the same
			// rule arreglaCampo_seccionExpediente applies to the grid.
			if (Convertir.AEntero(sC,false)==0) sC=cod_seccion.Valor;
			dia_ReqTraf_seccionExpediente.Valor=sC;
			dia_ReqTraf_numExpediente.Valor=fichaReq.ElValor["numExpediente"].Actual_String;
			dia_ReqTraf_linea.Valor=fichaReq.ElValor["linea"].Actual_String;
			dia_ReqTraf_fechaRealizado.Valor=fichaReq.ElValor["fechaRealizado"].Actual_String;
			dia_ReqTraf_Prueba.Valor=concepto_cod;
			dia_ReqTraf_PruebaDescrip.Valor=concepto_des;
		}
	}
	
	/// <summary>
	/// Values are captured before diaReqTraf_Vacia clears the controls. An empty apto or a "no"
	/// answer skips the write, but the dialog is always refilled, showing the next pending test
	/// after a save.
	/// </summary>
	void diaReqTraf_EvaluaApto ()
	{
		string apto=dia_ReqTraf_apto.Valor;
		string examinador=dia_ReqTraf_CodExaminador.Valor;
		long sec=cod_seccion.Valor_Entero;
		long mat=cod_numMatricula.Valor_Entero;
		string lin=dia_ReqTraf_linea.Valor;
		diaReqTraf_Vacia();
		if (apto!="") {
			string mensaje="Confirmación de evaluación como apto: " + apto ;
			bool si=Depurar.muestraMensajeSiNo(mensaje,false);
			if (si) {
				diaReqTraf_EvaluaApto_Sub (apto, examinador, sec, mat, lin);
			}
		}
		diaReqTraf_Rellena();
	}
	
	/// <summary>
	/// The requirement row is located by its key fields seccion, numMatricula and linea; if it
	/// cannot be read, nothing is written or refreshed.
	/// </summary>
	void diaReqTraf_EvaluaApto_Sub (string apto, string examinador, long codSeccion, long numMatricula, string linea)
	{
		Fichero opeRequisitos = base.DbConexion.DameOpe("Alumnos_RequisitosTrafico");
		Ficha fichaRe=new Ficha(opeRequisitos);
		fichaRe.ElValor["seccion"].Actual=codSeccion;
		fichaRe.ElValor["numMatricula"].Actual=numMatricula;
		fichaRe.ElValor["linea"].Actual=linea;
		if (fichaRe.RgRead ()) {
			string fCadu="";
			string carnObtencion="";
			string carnCaducidad="";
			fichaRe.ElValor["apto"].Actual=apto;
			fichaRe.ElValor["codigo_Examinador"].Actual=examinador;
			// The helper may return an expiry date and carnet obtention and expiry dates through
			// the ref strings. fechaCaduca is overwritten only when a date came back.
			Util_Alumno.EvaluadaFichaRequisitosTrafico(this,fichaRe,ref fCadu,ref carnObtencion,ref carnCaducidad);
			if (fCadu!="") {
				fichaRe.ElValor["fechaCaduca"].Actual=fCadu;
			}
			fichaRe.RgWrite();
			
			// The grid is reloaded so it shows the row just written to the database.
			gridRequisitos.Recalcula();
			// The carnet dates are copied to the form only when an obtention date came back; the
			// expiry date is then copied even if empty.
			if (carnObtencion!="") {
				cam_carnet_FechaObtencion.Valor=carnObtencion;
				cam_carnet_FechaCaducidad.Valor=carnCaducidad;
			}
		}
	}
	
	
	
	/// <summary>
	/// All VisualZennerex work is gated by the integration flag, so with it off these panels are
	/// never touched.
	/// </summary>
	void visualZennerex_Vacia ()
	{
		if (Parametros.DbVisualZennerex_Flg_Integrar_Bool) {
			visualZennerex_datosAlumno_Vacia();
			visualZennerex_gridFamilias_Vacia();
		}
	}
	void visualZennerex_datosAlumno_Vacia ()
	{
		visualZennerex_mensaje.Valor="";
	}
	void visualZennerex_gridFamilias_Vacia ()
	{
		// Guards against a missing grid or one with no data source yet.
		if (visualZennerex_gridFamilias!=null) {
			if (visualZennerex_gridFamilias.DataSource!=null) {
				CytaTia.Clases.ZennerexSubrut.VaciaDataSource(visualZennerex_gridFamilias);
			}
		}
	}

	void visualZennerex_Rellena ()
	{
		// tengo que vaciarlo:
		visualZennerex_Vacia();

		// si integro con VisualData:
		if (Parametros.DbVisualZennerex_Flg_Integrar_Bool) {
			// añade alumno:
			visualZennerex_datosAlumno_Rellena ();
			// relleno el grid con las familias:
			visualZennerex_gridFamilias_Rellena();
		}
	}

	void visualZennerex_datosAlumno_Rellena ()
	{
		// The record is only read, never created, here; mensaje is copied only if that field
		// exists in the external table.
		bool esNueva=false;
		Ficha rgV=visualZennerex_dameRgAlumno(false,out esNueva);
		if (rgV!=null) {
			if (rgV.MiFichero.EsCampo("mensaje")) {
				visualZennerex_mensaje.Valor=rgV.ElValor["mensaje"].Actual_String;
			}
		}
	}

	void visualZennerex_gridFamilias_Rellena ()
	{
		// Student families are looked up only for a record already read. For a new record every
		// family starts unchecked.
		string alumnoDNI=base.DbFicha.ElValor["dni"].Actual_String;
		ArrayList todas=Util_Alumno.VisualZennerex_DameListaFamilias_Todas();
		string[] familiasSi=null;
		if (base.DbFicha.Leida) {
			familiasSi=Util_Alumno.VisualZennerex_DameListaFamilias_Alumno(alumnoDNI);
		}
		
		// *** rellena de datos el grid ***
		DataSet ds=new DataSet("familiaSet");
		DataTable mytab=new DataTable("familiaTabla");
		DataColumn col_Codigo=new DataColumn("codigo", Type.GetType("System.Int64"));
		DataColumn col_Nombre=new DataColumn("nombre", Type.GetType("System.String"));
		DataColumn col_Elegido=new DataColumn("activo", Type.GetType("System.Boolean"));
		col_Codigo.ReadOnly=true;
		col_Nombre.ReadOnly=true;
		col_Nombre.MaxLength=200;
		col_Elegido.ReadOnly=false;
		mytab.Columns.AddRange(new DataColumn[3]{
		             col_Codigo,col_Nombre,col_Elegido});
		ds.Tables.Add(mytab);
		for (int i=0; i<todas.Count; i++) {
			SortedList li=(SortedList)todas[i];
			string strCod=li["codigo"].ToString();
			long cod=Convertir.AEntero(strCod);
			string nom=li["nombre"].ToString();
			bool chequeado=false;
			if (familiasSi!=null) {
				if (Cadena.IndiceStringEn(strCod,familiasSi) >=0) {
					chequeado=true;
				}
			}
			if (cod>=1) {
				DataRow myrow = mytab.NewRow();
				myrow[col_Codigo]=cod;
				myrow[col_Nombre]=nom;
				myrow[col_Elegido]=chequeado;
				mytab.Rows.Add(myrow);
			}
		}
		
		// *** pone formato al grid como el DS ***
		visualZennerex_gridFamilias_Estilo.MappingName = "familiaTabla" ;
		
		// *** estable el dataSource ***
		CytaTia.Clases.ZennerexSubrut.EstableceDataSource (visualZennerex_gridFamilias, ds, "familiaTabla");

	}
	

	void visualZennerex_Actualiza ()
	{
		// si integro con VisualData:
		if (Parametros.DbVisualZennerex_Flg_Integrar_Bool) {
			// Families are written only if the student write succeeded and produced a code,
			// through the seguir chain. The panels are cleared afterwards in every case.
			bool seguir=true;
			int alumnoCOD=0;
			if (seguir) {
				seguir=visualZennerex_datosAlumno_Actualiza (ref alumnoCOD);
			}
			if (seguir) {
				seguir=visualZennerex_gridFamilias_Actualiza (ref alumnoCOD);
			}
		}
		
		// tengo que vaciarlo:
		visualZennerex_Vacia();
	}

	bool visualZennerex_datosAlumno_Actualiza (ref int alumnoCod)
	{
		bool rtdo=false;
		bool esNueva=false;
		// Creates the external record when none exists for the DNI; otherwise updates the existing
		// one.
		Ficha rgV=visualZennerex_dameRgAlumno(true,out esNueva);
		if (rgV!=null) {
			rgV.ElValor["dni"].Actual=base.DbFicha.ElValor["dni"].Actual;
			rgV.ElValor["nombre"].Actual=Util_Alumno.Dame_Alumno_NombreCompleto(base.DbFicha);
			rgV.ElValor["fecha"].Actual=base.DbFicha.ElValor["fechaAlta"].Actual;
			rgV.ElValor["fec_baja"].Actual=base.DbFicha.ElValor["fechaBaja"].Actual;
			rgV.ElValor["version"].Actual=10; // si le pongo la versión, indica que ya se puede editar
			if (rgV.MiFichero.EsCampo("mensaje")) {
				rgV.ElValor["mensaje"].Actual=visualZennerex_mensaje.Valor;
			}
			bool ok=false;
			if (esNueva) {
				ok=rgV.RgCreate("contador");
			}
			else {
				ok=rgV.RgUpdate();
			}
			// The contador read back after a successful create or update becomes the code used for
			// the family links. On failure alumnoCod stays unchanged and the result is false.
			if (ok) {
				alumnoCod=rgV.ElValor["contador"].Actual_Int;
				rtdo=true;
			}
		}
		return rtdo;
	}

	bool visualZennerex_gridFamilias_Actualiza (ref int alumnoCod)
	{
		bool rtdo=false;
		// All existing links for this student are deleted before the grid is read. If the grid has
		// no table, the links end up deleted and none are written.
		if (alumnoCod>=1) {
			Fichero opeAFam=Comunes.DbConexion_VisualZennerex_VAutoges.DameOpe("alumno_familias");
			if (opeAFam!=null) {
				if (opeAFam.Abierto) {
					ClassWhere whereClau = new ClassWhere(opeAFam);
					whereClau.add_AND ("alumno_cont","=",alumnoCod);
					opeAFam.VaciaFichero(whereClau);
					
					int num=0;
					DataTable tabla=null;
					if (visualZennerex_gridFamilias.DataSource!=null) {
						DataSet ds=(DataSet)visualZennerex_gridFamilias.DataSource;
						if (ds.Tables.Count>=1) {
							tabla=ds.Tables[0];
							num=tabla.Rows.Count;
						}
					}
					
					// The result is true only when at least one link row was written.
					bool hayMarcadas=false;
					for (int i=0; i<num; i++) {
						DataRow row=tabla.Rows[i];
						long codFamilia=Convertir.AEntero(row["codigo"]);
						bool activo=(bool)row["activo"];
						if (codFamilia>=1) {
							if (activo) {
								hayMarcadas=true;
								Ficha relacion=new Ficha(opeAFam);
								relacion.ElValor["alumno_cont"].Actual=alumnoCod;
								relacion.ElValor["familia_cod"].Actual=codFamilia;
								relacion.RgWrite();
								rtdo=true;
							}
						}
					}
					if (!hayMarcadas) {
						// si no hay ninguna familia marcada, se graban todas las familias del grid:
						for (int i=0; i<num; i++) {
							DataRow row=tabla.Rows[i];
							long codFamilia=Convertir.AEntero(row["codigo"]);
								if (codFamilia>=1) {
									Ficha relacion=new Ficha(opeAFam);
									relacion.ElValor["alumno_cont"].Actual=alumnoCod;
									relacion.ElValor["familia_cod"].Actual=codFamilia;
									relacion.RgWrite();
									rtdo=true;
								}
						}
					}
				}
			}
		}
		return rtdo;
	}

	
	/// <summary>
	/// Returns null for an empty DNI, a missing or closed table, or a failed read. A new empty
	/// record with esNueva true is returned only when creaSiNoExiste is set and no code exists for
	/// the DNI.
	/// </summary>
	Ficha visualZennerex_dameRgAlumno (bool creaSiNoExiste, out bool esNueva)
	{
		esNueva=false;
		Ficha rgV=null;
		string alumnoDni=base.DbFicha.ElValor["dni"].Actual_String;
		if (alumnoDni.Trim()!="") {
			int cod=Util_Alumno.VisualZennerex_DameCodigoAlumno(alumnoDni);
			Fichero opeAlu=Comunes.DbConexion_VisualZennerex_VAutoges.DameOpe("alumno");
			if (opeAlu!=null) {
				if (opeAlu.Abierto) {
					// Without creaSiNoExiste and no existing code, null is returned with esNueva
					// false, which is how diaReqTraf-independent reads like
					// visualZennerex_datosAlumno_Rellena avoid creating records.
					if (creaSiNoExiste && cod<1) {
						esNueva=true;
						rgV=new Ficha(opeAlu);
					}
					else {
						if (cod>=1) {
							esNueva=false;
							rgV=new Ficha(opeAlu);
							if (!rgV.RgRead(cod)) {
								rgV=null;
							}
						}
					}
				}
			}
		}
		return rgV;
	}


	/// <summary>
	/// After the base save, totals are recomputed through the grids so they match the stored rows.
	/// </summary>
	void grabaYContinua ()
	{
		base.GrabaRegistroYContinua();
		recalcula_Todo_DeudaCobro(true);
	}

	}
}
