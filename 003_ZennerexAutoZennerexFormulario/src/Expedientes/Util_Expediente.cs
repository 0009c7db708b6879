/*
 * Builds print data for one expediente and the students linked to it through
 * Expedientes_AlumnosRequisitosTrafico rows, then sends that data to XML print templates or, for
 * the authorization, to an RTF preview. Each public method queries the linked rows with a
 * ClassWhere and a ListaFichas. It looks up the student, section, carnet type, professor or
 * vehicle records through the Util_* helpers and writes their values into a DatosParaImprimirXml
 * indexed by page, block and slot. The two SubCab helpers write the repeated page or block header
 * and need the same page and block indices as the rows written beneath them.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using Zennerex.AutoZennerex.Formulario.Genericos;
using Zennerex.AutoZennerex.Formulario.Alumno;
using Zennerex.AutoZennerex.Clases.General;

using AParametros = Zennerex.AutoZennerex.Clases.General.Parametros;
using Zennerex.AutoZennerex.Formulario.Profesores;

using Zennerex.SelreRix;

using Zennerex.ObveMex;
using static Zennerex.AutoZennerex.Clases.Comunes;
using System.Drawing.Printing;
using Zennerex.RalveVo.Xml;
using Zennerex.CytaTia;

using Zennerex.RenbeTro.Clases;

namespace Zennerex.AutoZennerex.Formulario.Expedientes
{
   /// <summary>
   /// Descripción breve de Util_Expediente.
   /// </summary>
   public abstract class Util_Expediente
   {
      #region Impresiones de expedientes
      public static void Imprime_Expediente(FrExpedientes elExpediente)
      {
         Ficha rg_Expediente = elExpediente.DbFicha;
         // Passing -1 for both student keys makes the private overload skip its per-student
         // filter, because that filter needs both keys to be at least 1, so every student in the
         // expediente is printed.
         imprime_Expediente(rg_Expediente, -1, -1);
      }
      /// <summary>
      /// Prints the expediente for the student shown in the student form. The expediente is found
      /// through the student's latest matching requirement row, and the print is then restricted to
      /// that student's own rows in it.
      /// </summary>
      public static void Imprime_Expediente(Alumno.FrFicha elAlumno)
      {
         Alumno.FrFicha hFrAlumno = (Alumno.FrFicha)elAlumno;
         Ficha rg_Alumno = hFrAlumno.DbFicha;

         Ficha rg_Expediente = null;
         Fichero dbFichero_ReqTrafico = rg_Alumno.MiConexion.DameOpe("Alumnos_RequisitosTrafico");
         Fichero dbFichero_Expedientes = rg_Alumno.MiConexion.DameOpe("Expedientes");
         // The student's section and enrolment number are read as integers because they select the
         // requirement rows here and are later compared against 1 to decide whether
         // imprime_Expediente filters by student.
         long alu_seccion = rg_Alumno.ElValor["seccion"].Actual_Entero;
         long alu_numMatricula = rg_Alumno.ElValor["numMatricula"].Actual_Entero;



         //
         // Busco el expediente encuentra más reciente donde ha ido este alumno
         //
         ClassWhere dbWhere = new ClassWhere(dbFichero_ReqTrafico);
         dbWhere.add_AND("seccion", "=", alu_seccion);
         dbWhere.add_AND("numMatricula", "=", alu_numMatricula);
         dbWhere.add_AND("tipoDgt", "LIKE", "1-{{*}}");
         // Sorting by linea DESC makes DameFichaPrimera return the row with the highest line
         // number, which is taken as the latest one. Only rows whose tipoDgt matches the pattern
         // are considered.
         ListaFichas dbListaFichas = new ListaFichas(dbWhere, "linea DESC");
         if (dbListaFichas.LaListaHay)
         {
            Ficha rg_RequisitoTrafico = dbListaFichas.DameFichaPrimera;
            // The requirement row carries the expediente's own section and number, which are
            // separate fields from the student's section.
            long seccionExpediente = rg_RequisitoTrafico.ElValor["seccionExpediente"].Actual_Entero;
            long numExpediente = rg_RequisitoTrafico.ElValor["numExpediente"].Actual_Entero;

            // A blank Ficha is given the two key fields and then read. If RgRead finds no record,
            // the reference is cleared so that the check below reports it.
            rg_Expediente = new Ficha(dbFichero_Expedientes);
            rg_Expediente.ElValor["seccion"].Actual = seccionExpediente;
            rg_Expediente.ElValor["numExpediente"].Actual = numExpediente;
            if (rg_Expediente.RgRead() == false) { rg_Expediente = null; }
         }
         // The list is disposed whether or not a row was found, before the early return below.
         dbListaFichas.Dispose();



         //
         // Verifico que he encontrado un expediente
         //
         if (rg_Expediente == null)
         {
            // Reached both when the student has no matching requirement row and when the
            // referenced expediente cannot be read.
            Depurar.muestraMensajeAviso("No hay ningún expediente a imprimir");
            return;
         }


         // The expediente header data still come from rg_Expediente, while the student keys narrow
         // the listed rows to this student.
         imprime_Expediente(rg_Expediente, alu_seccion, alu_numMatricula);
      }
      /// <summary>
      /// Builds one print record per expediente-student row, numbered from 0 by cntVezImprimir, and
      /// prints all of them with the Expediente.xml template. Only rows with hayExpediente set are
      /// included.
      /// </summary>
      private static void imprime_Expediente(Ficha rg_Expediente, long alu_seccion, long alu_numMatricula)
      {
         Fichero dbFichero_ReqAlumnoTrafico = rg_Expediente.MiConexion.DameOpe("Expedientes_AlumnosRequisitosTrafico");
         Fichero dbFichero_Alumnos = rg_Expediente.MiConexion.DameOpe("Alumnos");
         Fichero dbFichero_RequisitosExento = rg_Expediente.MiConexion.DameOpe("Alumnos_RequisitosExento");
         Fichero dbFichero_ConceptosDeuda = rg_Expediente.MiConexion.DameOpe("ConceptosDeuda");
         Fichero dbFichero_ReqTrafico = rg_Expediente.MiConexion.DameOpe("Alumnos_RequisitosTrafico");


         // The expediente keys are read as strings and passed as strings to the ClassWhere
         // conditions below.
         string exp_seccion = rg_Expediente.ElValor["seccion"].Actual_String;
         string exp_numeroExpediente = rg_Expediente.ElValor["numExpediente"].Actual_String;




         // Aqui busco todos los alumnos a imprimir
         ClassWhere dbWhere = new ClassWhere(dbFichero_ReqAlumnoTrafico);
         dbWhere.add_AND("seccion", "=", exp_seccion);
         dbWhere.add_AND("numExpediente", "=", exp_numeroExpediente);
         dbWhere.add_AND("hayExpediente", "=", true);
         // Example: called with 3 and 120, only rows with seccionAlumno 3 and numMatricula 120 are
         // listed. Called with -1 and -1, no student condition is added.
         if (alu_seccion >= 1 && alu_numMatricula >= 1)
         {
            dbWhere.add_AND("seccionAlumno", "=", alu_seccion);
            dbWhere.add_AND("numMatricula", "=", alu_numMatricula);
         }
         // This ordering keeps all rows of one student section together and then orders them by
         // carnet type, which fixes the order of the printed records.
         ListaFichas dbListaFichas = new ListaFichas(dbWhere, "seccionAlumno, codigo_TiposCarnets, hayExpediente, tipoDgt, linea");

         // An empty result shows a warning and disposes the list before returning, so nothing is
         // printed.
         if (dbListaFichas.LaListaHay == false)
         {
            Depurar.muestraMensajeAviso("No hay ningún alumno a imprimir");
            dbListaFichas.Dispose();
            return;
         }



         // Each variable name is stored per record index, so the same name can hold a different
         // value for every student row.
         DatosParaImprimirXml datos = new DatosParaImprimirXml();
         string nombreVar = "";
         bool isCorrect = false;
         string flag_linea = "";

         // cntVezImprimir is incremented only at the end of the loop body, so every value written
         // in one pass shares the same record index.
         int cntVezImprimir = 0;
         // The list is rewound first, and VeALaSiguiente both advances and reports whether a row
         // is available.
         dbListaFichas.VeAlInicio();
         while (dbListaFichas.VeALaSiguiente)
         {
            Ficha rg_ReqAlumnoTrafico = dbListaFichas.DameFichaActual;

            string curAlumSeccion = rg_ReqAlumnoTrafico.ElValor["seccionAlumno"].Actual_String;
            string curAlumNumero = rg_ReqAlumnoTrafico.ElValor["numMatricula"].Actual_String;
            string curAlumTipoCarnet = rg_ReqAlumnoTrafico.ElValor["codigo_TiposCarnets"].Actual_String;
            string curAlumConceptoDeuda = rg_ReqAlumnoTrafico.ElValor["codigo_ConceptoPapeles"].Actual_String;

            //
            Ficha rg_Seccion = Genericos.Util_Genericos.DameFicha_Secciones(curAlumSeccion);
            // Section, student and carnet-type records are looked up again for every row, even
            // when consecutive rows share them.
            Ficha rg_Alumno = Alumno.Util_Alumno.DameFicha_Alumno(curAlumSeccion, curAlumNumero);
            Ficha rg_TipoCarnet = Genericos.Util_Genericos.DameFicha_TiposCarnets(curAlumTipoCarnet);
            //
            // BUSCO LAS EXENCIONES DEL ALUMNO en caso de que el expediente
            // de 60 euros los pague con dichas exenciones :-)


            Ficha rg_ConceptoExencciones = new Ficha(dbFichero_ConceptosDeuda);
            // This ConceptosDeuda Ficha is never read from the table. It is an in-memory record
            // that only carries six exemption flags into the print data, all starting as false.
            rg_ConceptoExencciones.ElValor["exencionesComun"].Actual = false;
            rg_ConceptoExencciones.ElValor["exencionesMecanicaBTP"].Actual = false;
            rg_ConceptoExencciones.ElValor["exencionesMecanicaCD"].Actual = false;
            rg_ConceptoExencciones.ElValor["exencionesEspecifico"].Actual = false;
            rg_ConceptoExencciones.ElValor["exencionesCircuitoCerrado"].Actual = false;
            rg_ConceptoExencciones.ElValor["exencionesCirculacion"].Actual = false;

            ClassWhere dbWhereExenciones = new ClassWhere(dbFichero_RequisitosExento);
            dbWhereExenciones.add_AND("seccion", "=", curAlumSeccion);
            dbWhereExenciones.add_AND("numMatricula", "=", curAlumNumero);
            dbWhereExenciones.add_AND("codigo_TiposCarnets", "=", curAlumTipoCarnet);
            ListaFichas dbListaExenciones = new ListaFichas(dbWhereExenciones, "");
            // Each exemption row for this student and carnet type names a debt concept, and that
            // concept's six flags are ORed into the combined record. Example: if one concept has
            // exencionesComun set and another has exencionesCirculacion set, both flags end up
            // true and the other four stay false.
            if (dbListaExenciones.LaListaHay)
            {
               while (dbListaExenciones.VeALaSiguiente)
               {
                  Ficha RgActualConceptoDeudaExcento = dbListaExenciones.DameFichaActual;
                  string ActualConceptoDeuda = RgActualConceptoDeudaExcento.ElValor["codigo_ConceptosDeuda"].Actual_String;
                  Ficha rg_ConceptoActual = new Ficha(dbFichero_ConceptosDeuda);
                  // A concept code that cannot be read is skipped and contributes no flags.
                  if (rg_ConceptoActual.RgRead(ActualConceptoDeuda))
                  {
                     // Flags are only ever raised and never cleared, so the order of the exemption
                     // rows does not change the result.
                     if (rg_ConceptoActual.ElValor["exencionesComun"].Actual_Bool == true)
                        rg_ConceptoExencciones.ElValor["exencionesComun"].Actual = true;
                     if (rg_ConceptoActual.ElValor["exencionesMecanicaBTP"].Actual_Bool == true)
                        rg_ConceptoExencciones.ElValor["exencionesMecanicaBTP"].Actual = true;
                     if (rg_ConceptoActual.ElValor["exencionesMecanicaCD"].Actual_Bool == true)
                        rg_ConceptoExencciones.ElValor["exencionesMecanicaCD"].Actual = true;
                     if (rg_ConceptoActual.ElValor["exencionesEspecifico"].Actual_Bool == true)
                        rg_ConceptoExencciones.ElValor["exencionesEspecifico"].Actual = true;
                     if (rg_ConceptoActual.ElValor["exencionesCircuitoCerrado"].Actual_Bool == true)
                        rg_ConceptoExencciones.ElValor["exencionesCircuitoCerrado"].Actual = true;
                     if (rg_ConceptoActual.ElValor["exencionesCirculacion"].Actual_Bool == true)
                        rg_ConceptoExencciones.ElValor["exencionesCirculacion"].Actual = true;
                  }
               }
            }
            // The exemption list is disposed per student, inside the outer loop.
            dbListaExenciones.Dispose();
            //

            datos.RellenaConFicha(cntVezImprimir, rg_Expediente);
            // Fields of each record are copied into the current print record index, so the
            // template sees expediente, section, row, student, carnet-type and exemption values
            // side by side.
            datos.RellenaConFicha(cntVezImprimir, rg_Seccion);
            datos.RellenaConFicha(cntVezImprimir, rg_ReqAlumnoTrafico);
            datos.RellenaConFicha(cntVezImprimir, rg_Alumno);
            datos.RellenaConFicha(cntVezImprimir, rg_TipoCarnet);
            datos.RellenaConFicha(cntVezImprimir, rg_ConceptoExencciones);

            // Three tick-box variables are derived from the tax concept code, each stored as
            // "True" or "False" by bool.ToString(), and at most one of them is "True". Example: a
            // code of "2.2" sets only Expedientes_ConceptosTasa2_2 to "True", and any code other
            // than the three tested leaves all three "False".
            string curTipoConcepto = rg_ReqAlumnoTrafico.ElValor["codigo_ConceptosTasa"].Actual_String;
            isCorrect = (curTipoConcepto == "2.1");
            nombreVar = "Expedientes_ConceptosTasa2_1";
            datos[cntVezImprimir, nombreVar] = isCorrect.ToString();

            isCorrect = (curTipoConcepto == "2.2");
            nombreVar = "Expedientes_ConceptosTasa2_2";
            datos[cntVezImprimir, nombreVar] = isCorrect.ToString();

            isCorrect = (curTipoConcepto == "2.3");
            nombreVar = "Expedientes_ConceptosTasa2_4";
            datos[cntVezImprimir, nombreVar] = isCorrect.ToString();





            // Busco el numero de presentacion de tramitacion telematica

            ClassWhere dbWhere_ReqTraficos = new ClassWhere(dbFichero_ReqTrafico);
            dbWhere_ReqTraficos.add_AND("seccion", "=", curAlumSeccion);
            dbWhere_ReqTraficos.add_AND("numMatricula", "=", curAlumNumero);
            dbWhere_ReqTraficos.add_AND("tipoDgt", "LIKE", "1-{{*}}");
            // The presentation number comes from the student's latest matching requirement row,
            // chosen the same way as in the student overload. If there is no such row,
            // Wrk.numeroSolicitud is not set for this record.
            ListaFichas dbListaReqTraficos = new ListaFichas(dbWhere_ReqTraficos, "linea DESC");
            if (dbListaReqTraficos.LaListaHay)
            {
               Ficha rg_RequisitoTrafico = dbListaReqTraficos.DameFichaPrimera;
               string nroPresentacion = rg_RequisitoTrafico.ElValor["numeroPresentacion"].Actual_String;
               nombreVar = "Wrk.numeroSolicitud";
               datos[cntVezImprimir, nombreVar] = nroPresentacion;
            }
            dbListaReqTraficos.Dispose();

            // The professional number printed for the student is the dgtNumero field of the
            // student's section.
            string Var_fichaProfesor = rg_Seccion.ElValor["dgtNumero"].Actual_String;
            nombreVar = "Wrk.numeroProfesional";
            datos[cntVezImprimir, nombreVar] = Var_fichaProfesor;


            //
            // -------------------------------------------------------------------------
            //
            string Var_alumNivelEstudios = rg_Alumno.ElValor["nivelEstudios"].Actual_String;
            // Only the first two characters of nivelEstudios are compared. A value starting with
            // "3-" sets Alumnos.nivelEstudios.3 to "True" and the other four to "False". A value
            // with none of the prefixes 1- to 5- sets all five to "False".
            string alumCodNivelEstudios = Cadena.Izquierda(Var_alumNivelEstudios, 2);
            isCorrect = (alumCodNivelEstudios == "1-");
            nombreVar = "Alumnos.nivelEstudios.1";
            datos[cntVezImprimir, nombreVar] = isCorrect.ToString();


            isCorrect = (alumCodNivelEstudios == "2-");
            nombreVar = "Alumnos.nivelEstudios.2";
            datos[cntVezImprimir, nombreVar] = isCorrect.ToString();


            isCorrect = (alumCodNivelEstudios == "3-");
            nombreVar = "Alumnos.nivelEstudios.3";
            datos[cntVezImprimir, nombreVar] = isCorrect.ToString();

            isCorrect = (alumCodNivelEstudios == "4-");
            nombreVar = "Alumnos.nivelEstudios.4";
            datos[cntVezImprimir, nombreVar] = isCorrect.ToString();

            isCorrect = (alumCodNivelEstudios == "5-");
            nombreVar = "Alumnos.nivelEstudios.5";
            datos[cntVezImprimir, nombreVar] = isCorrect.ToString();


            // Exactly one of the Hombre and Mujer boxes is "True". Any esHombre value other than
            // true gives Mujer.
            if (rg_Alumno.ElValor["esHombre"].Actual_Bool == true)
            {
               isCorrect = true;
               nombreVar = "Wrk.Alumnos.Hombre";
               datos[cntVezImprimir, nombreVar] = isCorrect.ToString();

               isCorrect = false;
               nombreVar = "Wrk.Alumnos.Mujer";
               datos[cntVezImprimir, nombreVar] = isCorrect.ToString();

            }
            else
            {
               isCorrect = false;
               nombreVar = "Wrk.Alumnos.Hombre";
               datos[cntVezImprimir, nombreVar] = isCorrect.ToString();

               isCorrect = true;
               nombreVar = "Wrk.Alumnos.Mujer";
               datos[cntVezImprimir, nombreVar] = isCorrect.ToString();

            }

            // The creada field is read once as a string and stored under all three date variable
            // names.
            flag_linea = rg_Expediente.ElValor["creada"].Actual_String;
            nombreVar = "Wrk.Expedientes.creada.dia";
            datos[cntVezImprimir, nombreVar] = flag_linea;
            nombreVar = "Wrk.Expedientes.creada.mes";
            datos[cntVezImprimir, nombreVar] = flag_linea;
            nombreVar = "Wrk.Expedientes.creada.ano";
            datos[cntVezImprimir, nombreVar] = flag_linea;

            // Moves to the next record index, so the next row's values do not overwrite this
            // student's.
            cntVezImprimir++;
         }

         String Idioma_predeterminado = Parametros.Flag_Programa_Idioma;
         // All records are printed in one call with the Expediente.xml template from the print
         // folder, using the program's language setting. The student list is disposed only after
         // printing.
         ImprimirXml.ImprimirSegunXml(Parametros.Impresos_Ruta, "Expediente", "Expediente.xml", datos, "Expediente", Idioma_predeterminado, null, true, false);
         dbListaFichas.Dispose();
      }
      #endregion
      #region Imprime pruebas de examen
      /// <summary>
      /// Prints the theory-test list for the current expediente: either the rows with hayExpediente
      /// set or the rows without it, 22 students per page. A new page starts when the student
      /// section changes or the page is full, and unused slots on each finished page get empty
      /// names.
      /// </summary>
      public static void Imprime_PruebaTeorica(FrExpedientes elExpediente, bool expedientesNuevos)
      {
         Fichero dbFichero_ReqAlumnoTrafico = elExpediente.DbConexion.DameOpe("Expedientes_AlumnosRequisitosTrafico");
         Fichero dbFichero_Alumnos = elExpediente.DbConexion.DameOpe("Alumnos");


         string exp_seccion = elExpediente.DbFicha.ElValor["seccion"].Actual_String;
         string exp_numeroExpediente = elExpediente.DbFicha.ElValor["numExpediente"].Actual_String;



         // Aqui busco todos los alumnos a imprimir
         ClassWhere dbWhere = new ClassWhere(dbFichero_ReqAlumnoTrafico);
         dbWhere.add_AND("seccion", "=", exp_seccion);
         dbWhere.add_AND("numExpediente", "=", exp_numeroExpediente);
         // Only rows whose tipoDgt starts with "3-" are listed, using the SQL LIKE wildcard.
         dbWhere.add_AND("tipoDgt", "LIKE", "3-%");
         if (expedientesNuevos == true)
         {
            dbWhere.add_AND("hayExpediente", "=", true);
         }
         else
         {
            // The repeaters branch selects rows where hayExpediente is not equal to true.
            dbWhere.add_AND("hayExpediente", "<>", true);
         }
         //

         string curSql_Joins_1 = "";
         // The join to Alumnos lets the ordering below use the student's surnames and name.
         // Because it is a LEFT JOIN, requirement rows without a matching student are still
         // listed.
         curSql_Joins_1 += "LEFT JOIN Alumnos";
         curSql_Joins_1 += "   ON  (Expedientes_AlumnosRequisitosTrafico.numMatricula = Alumnos.numMatricula)";
         curSql_Joins_1 += "   AND (Expedientes_AlumnosRequisitosTrafico.seccionAlumno = Alumnos.seccion)";
         //

         string curSql_Order_1 = "";
         // Ordering by seccionAlumno first keeps each section contiguous, which the page breaking
         // relies on: each section change starts a new page.
         curSql_Order_1 += "seccionAlumno,";
         curSql_Order_1 += " codigo_TiposCarnets,";
         curSql_Order_1 += " hayExpediente,";
         curSql_Order_1 += " tipoDgt,";
         curSql_Order_1 += " Alumnos.apellido1,";
         curSql_Order_1 += " Alumnos.apellido2,";
         curSql_Order_1 += " Alumnos.nombre,";
         curSql_Order_1 += " linea";

         ListaFichas dbListaFichas = new ListaFichas(dbWhere, curSql_Order_1, curSql_Joins_1);
         if (dbListaFichas.LaListaHay == false)
         {
            Depurar.muestraMensajeAviso("No hay ningún alumno a imprimir");
            dbListaFichas.Dispose();
            return;
         }



         DatosParaImprimirXml datos = new DatosParaImprimirXml();
         string nombreVar = "";
         // numAlumnosEnPagAct is the next free slot on the current page, from 0 to 21, and numPag
         // is the current page.
         int numAlumnosEnPagAct = 0;
         //
         int numPag = 0;

         Ficha rgExpediente = elExpediente.DbFicha;
         // Page capacity. Both the wrap test and the padding loops use numAlumnosXPag - 1 as the
         // last slot.
         int numAlumnosXPag = 22;

         dbListaFichas.VeAlInicio();
         // flagPagAct starts as "####", so the first row (unless its section reads exactly that)
         // writes a page header. flagEsNuevoPag keeps that first header from padding and skipping
         // page 0.
         int ultiCnt = 0;
         string flagPagAct = "####";
         bool flagEsNuevoPag = true;
         string curSeccion = "";
         while (dbListaFichas.VeALaSiguiente)
         {
            Ficha rg_ReqAlumnoTrafico = dbListaFichas.DameFichaActual;

            string curAlumSeccion = rg_ReqAlumnoTrafico.ElValor["seccionAlumno"].Actual_String;
            string curAlumNumero = rg_ReqAlumnoTrafico.ElValor["numMatricula"].Actual_String;
            string curAlumTipoCarnet = rg_ReqAlumnoTrafico.ElValor["codigo_TiposCarnets"].Actual_String;

            if (flagPagAct != curAlumSeccion)
            {
               // On a section change, a partly filled page is closed: its remaining slots up to 21
               // get empty names and numPag moves on. If the page was just filled exactly,
               // numAlumnosEnPagAct is already 0 and numPag has already advanced, so no empty page
               // is added.
               if (flagEsNuevoPag == false && numAlumnosEnPagAct > 0)
               {
                  for (int cnt = numAlumnosEnPagAct; cnt <= numAlumnosXPag - 1; cnt++)
                  {
                     nombreVar = "Wrk.AlumnoNombreCompleto";
                     datos[numPag, cnt, nombreVar] = "";
                  }
                  numAlumnosEnPagAct = 0;
                  numPag++;
               }
               // The expediente and section fields for page numPag are written here, only when the
               // section changes.
               Ficha rgSecciones = Util_Genericos.DameFicha_Secciones(curAlumSeccion);
               datos.RellenaConFicha(numPag, rgExpediente);
               datos.RellenaConFicha(numPag, rgSecciones);

               // Wrk.Secciones.codigo shows dgtSeccion when it reads as a non-zero integer, and
               // the section's own codigo otherwise.
               if (rgSecciones.ElValor["dgtSeccion", true].Actual_Int != 0)
               {
                  curSeccion = rgSecciones.ElValor["dgtSeccion", true].Actual_String;
               }
               else
               {
                  curSeccion = rgSecciones.ElValor["codigo"].Actual_String;
               }
               nombreVar = "Wrk.Secciones.codigo";
               datos[numPag, nombreVar] = curSeccion;
            }
            // Records the section now on the page so that later rows of the same section do not
            // repeat the header.
            flagPagAct = curAlumSeccion;
            flagEsNuevoPag = false;

            Ficha rg_Alumno = Alumno.Util_Alumno.DameFicha_Alumno(curAlumSeccion, curAlumNumero);
            Ficha rg_TipoCarnet = Genericos.Util_Genericos.DameFicha_TiposCarnets(curAlumTipoCarnet);
            //
            datos.RellenaConFicha(numPag, numAlumnosEnPagAct, rg_ReqAlumnoTrafico);
            datos.RellenaConFicha(numPag, numAlumnosEnPagAct, rg_Alumno);
            datos.RellenaConFicha(numPag, numAlumnosEnPagAct, rg_TipoCarnet);
            nombreVar = "Wrk.AlumnoNombreCompleto";
            // Wrk.AlumnoNombreCompleto is also the only name the padding loops blank, so empty
            // slots print with an empty name.
            datos[numPag, numAlumnosEnPagAct, nombreVar] = Alumno.Util_Alumno.Dame_Alumno_NombreCompleto(rg_Alumno);
            nombreVar = "Wrk.TipoExpedientes";
            // The page title is written for every student, with the same value for the whole run.
            if (expedientesNuevos == true)
            {
               datos[numPag, nombreVar] = "EXPEDIENTES NUEVOS";
            }
            else
            {
               datos[numPag, nombreVar] = "EXPEDIENTES REPETIDORES";
            }


            // ultiCnt keeps the last slot written, which is needed after the loop because
            // numAlumnosEnPagAct has already moved on. After slot 21, the slot index returns to 0
            // and the page advances. Example: 25 students of one section fill slots 0 to 21 of
            // page 0 and slots 0 to 2 of page 1.
            ultiCnt = numAlumnosEnPagAct;
            //
            if (numAlumnosEnPagAct >= numAlumnosXPag - 1)
            {
               numAlumnosEnPagAct = 0;
               numPag++;
            }
            else
            {
               numAlumnosEnPagAct++;
            }
         }
         // Continuing the example, ultiCnt is 2, so slots 3 to 21 of page 1 are blanked. With
         // exactly 22 students, ultiCnt is 21 and this loop does nothing.
         for (int cnt = ultiCnt + 1; cnt <= numAlumnosXPag - 1; cnt++)
         {
            nombreVar = "Wrk.AlumnoNombreCompleto";
            datos[numPag, cnt, nombreVar] = "";
         }



         String Idioma_predeterminado = Parametros.Flag_Programa_Idioma;
         // All pages are printed in one call with the PruebaTeorica.xml template, and the list is
         // disposed afterwards.
         ImprimirXml.ImprimirSegunXml(Parametros.Impresos_Ruta, "Expediente", "PruebaTeorica.xml", datos, "Relacion prueba teorica", Idioma_predeterminado, null, true, false);
         dbListaFichas.Dispose();
      }
      /// <summary>
      /// Prints practical-test sheets for rows with tipoDgt starting with "4-". The rows are
      /// grouped by professor, each professor starts on a new page with a header from
      /// Imprime_PruebaPractica_SubCab, and students fill 9 slots per page.
      /// </summary>
      public static void Imprime_PruebaPractica(FrExpedientes elExpediente)
      {
         Fichero dbFichero_ReqAlumnoTrafico = elExpediente.DbConexion.DameOpe("Expedientes_AlumnosRequisitosTrafico");
         Fichero dbFichero_ConceptosDeuda = elExpediente.DbConexion.DameOpe("ConceptosDeuda");
         Fichero dbFichero_Alumnos = elExpediente.DbConexion.DameOpe("Alumnos");
         Fichero dbFicheros_Secciones = elExpediente.DbConexion.DameOpe("Secciones");


         string exp_seccion = elExpediente.DbFicha.ElValor["seccion"].Actual_String;
         string exp_numeroExpediente = elExpediente.DbFicha.ElValor["numExpediente"].Actual_String;



         // Aqui busco todos los alumnos a imprimir
         ClassWhere dbWhere = new ClassWhere(dbFichero_ReqAlumnoTrafico);
         dbWhere.add_AND("seccion", "=", exp_seccion);
         dbWhere.add_AND("numExpediente", "=", exp_numeroExpediente);
         dbWhere.add_AND("tipoDgt", "LIKE", "4-%");
         // The query order is kept inside each professor's group, because rows are appended to the
         // group in the order they are read.
         ListaFichas dbListaFichas = new ListaFichas(dbWhere, "codigo_TiposCarnets, hayExpediente, tipoDgt, linea");
         if (dbListaFichas.LaListaHay == false)
         {
            Depurar.muestraMensajeAviso("No hay ningún alumno a imprimir");
            dbListaFichas.Dispose();
            return;
         }


         // The SortedList holds one ArrayList of rows per professor code. Groups are visited in
         // the SortedList's key order, not in query order.
         SortedList hSortedList = new SortedList();
         dbListaFichas.VeAlInicio();
         while (dbListaFichas.VeALaSiguiente)
         {
            Ficha rgActual = dbListaFichas.DameFichaActual;
            string cod_profesor = rgActual.ElValor["codigo_Profesor"].Actual_String;
            // IndexOfKey returns a negative number for an unseen code, so a group's list is
            // created the first time its code appears and reused afterwards.
            int cntProfActual = hSortedList.IndexOfKey(cod_profesor);
            if (cntProfActual < 0)
            {
               ArrayList lstReqAls = new ArrayList();
               hSortedList.Add(cod_profesor, lstReqAls);
            }
            ArrayList actArrayAls = (ArrayList)hSortedList[cod_profesor];
            actArrayAls.Add(rgActual);
         }
         // Dame la ficha de la Seccion actual
         Ficha rg_SeccionAct = Util_Genericos.DameFicha_Secciones(exp_seccion);

         DatosParaImprimirXml datos = new DatosParaImprimirXml();
         string nombreVar = "";
         int pagAct = 0;
         //
         int sz2 = 0;
         // Page capacity is 9 slots, numbered 0 to 8.
         int sz2_Max = 9;
         int cnt_sz2 = 0;

         // Expediente fields are written once without a page index, so they apply to the whole
         // print.
         datos.RellenaConFicha(elExpediente.DbFicha);

         int cntSortList = hSortedList.Count;
         for (int cnt = 0; cnt < cntSortList; cnt++)
         {
            string flagCodigo_Profesor = (string)hSortedList.GetKey(cnt);
            ArrayList arrAlumnos = (ArrayList)hSortedList.GetByIndex(cnt);


            // Pongo la cabecera
            Ficha rgProfesor = Util_Profesor.DameFicha_Profesor(flagCodigo_Profesor);
            // Writes the header of the first page for this professor.
            Imprime_PruebaPractica_SubCab(ref datos, pagAct, rgProfesor, elExpediente.DbFicha, rg_SeccionAct);
            //
            int cntArrayAls = arrAlumnos.Count;
            for (int cntAct = 0; cntAct < cntArrayAls; cntAct++)
            {
               Ficha rg_ReqAlumnoTrafico = (Ficha)arrAlumnos[cntAct];

               string curAlumSeccion = rg_ReqAlumnoTrafico.ElValor["seccionAlumno"].Actual_String;
               string curAlumNumero = rg_ReqAlumnoTrafico.ElValor["numMatricula"].Actual_String;
               string curAlumTipoCarnet = rg_ReqAlumnoTrafico.ElValor["codigo_TiposCarnets"].Actual_String;
               string curAlumVehiculo = rg_ReqAlumnoTrafico.ElValor["codigo_Vehiculo"].Actual_String;
               string curAlumConceptoDeuda = rg_ReqAlumnoTrafico.ElValor["lista_ConceptosARealizar"].Actual_String;

               // Only field 1 of the ';'-separated lista_ConceptosARealizar, trimmed, is used as
               // the debt concept shown for the student.
               curAlumConceptoDeuda = Cadena.PickField(curAlumConceptoDeuda, ';', 1).Trim();

               //
               Ficha rg_Alumno = Alumno.Util_Alumno.DameFicha_Alumno(curAlumSeccion, curAlumNumero);
               Ficha rg_TipoCarnet = Genericos.Util_Genericos.DameFicha_TiposCarnets(curAlumTipoCarnet);
               Ficha rg_Vehiculo = Genericos.Util_Genericos.DameFicha_Vehiculo(curAlumVehiculo);
               Ficha rg_ConceptoDeuda = Genericos.Util_Genericos.DameFicha_ConceptosDeuda(curAlumConceptoDeuda);
               //
               datos.RellenaConFicha(pagAct, sz2, rg_ReqAlumnoTrafico);
               datos.RellenaConFicha(pagAct, sz2, rg_Alumno);
               datos.RellenaConFicha(pagAct, sz2, rg_TipoCarnet);
               datos.RellenaConFicha(pagAct, sz2, rg_Vehiculo);
               datos.RellenaConFicha(pagAct, sz2, rg_ConceptoDeuda);
               nombreVar = "Wrk.AlumnoNombreCompleto";
               datos[pagAct, sz2, nombreVar] = Alumno.Util_Alumno.Dame_Alumno_NombreCompleto(rg_Alumno);

               // cnt_sz2 remembers the last slot written, which the padding loop after the group
               // uses.
               cnt_sz2 = sz2;
               // After slot 8, the next student goes to slot 0 of a new page, which gets the same
               // professor header again. Example: 11 students for one professor fill slots 0 to 8
               // of page p and slots 0 and 1 of page p+1.
               if (sz2 >= sz2_Max - 1)
               {
                  sz2 = 0;
                  cnt_sz2 = 0;

                  pagAct++;

                  Imprime_PruebaPractica_SubCab(ref datos, pagAct, rgProfesor, elExpediente.DbFicha, rg_SeccionAct);
               }
               else
               {
                  sz2++;
               }
            }

            // Continuing the example, cnt_sz2 is 1, so slots 2 to 8 of page p+1 are blanked.
            for (int cntAlPag = cnt_sz2 + 1; cntAlPag <= sz2_Max - 1; cntAlPag++)
            {
               nombreVar = "Wrk.AlumnoNombreCompleto";
               datos[pagAct, cntAlPag, nombreVar] = "";
            }


            // Each professor ends the current page, so the next professor starts at slot 0 of a
            // new page.
            pagAct++;
            sz2 = 0;
         }





         String Idioma_predeterminado = Parametros.Flag_Programa_Idioma;
         ImprimirXml.ImprimirSegunXml(Parametros.Impresos_Ruta, "Expediente", "PruebaPractica.xml", datos, "Prueba de aptitud práctica", Idioma_predeterminado, null, true, false);
         dbListaFichas.Dispose();
      }
      /// <summary>
      /// Writes one page header for the practical sheet: professor and section at page level, the
      /// section code, and the expediente's creation value.
      /// </summary>
      public static void Imprime_PruebaPractica_SubCab(ref DatosParaImprimirXml datos, int pag, Ficha rg_Profesor, Ficha rg_Expediente, Ficha rg_Seccion)
      {
         string nombreVar = "";
         string flag_linea = "";

         datos.RellenaConFicha(pag, rg_Profesor);
         datos.RellenaConFicha(pag, rg_Seccion);

         // Same rule as elsewhere: dgtSeccion when it is non-zero, otherwise codigo.
         if (rg_Seccion.ElValor["dgtSeccion", true].Actual_Int != 0)
         {
            flag_linea = rg_Seccion.ElValor["dgtSeccion", true].Actual_String;
            nombreVar = "Wrk.Secciones.codigo";
            datos[pag, nombreVar] = flag_linea;
         }
         else
         {
            flag_linea = rg_Seccion.ElValor["codigo"].Actual_String;
            nombreVar = "Wrk.Secciones.codigo";
            datos[pag, nombreVar] = flag_linea;
         }

         // The creada string is stored unchanged under all three date variable names.
         flag_linea = rg_Expediente.ElValor["creada"].Actual_String;
         nombreVar = "Wrk.Expedientes.creada.dia";
         datos[pag, nombreVar] = flag_linea;
         nombreVar = "Wrk.Expedientes.creada.mes";
         datos[pag, nombreVar] = flag_linea;
         nombreVar = "Wrk.Expedientes.creada.ano";
         datos[pag, nombreVar] = flag_linea;
      }

      /// <summary>
      /// Prints the list of students presented to the practical test: the esCirculacion rows when
      /// esAbierto is true, otherwise the esCircuitoCerrado rows. Rows are grouped by permit class,
      /// professor and vehicle. Each page holds 6 blocks of 4 students, each block is headed by
      /// professor, section and vehicle, and a change of permit class starts a new page.
      /// </summary>
      public static void Imprime_PruebaPracticaCat(FrExpedientes elExpediente, bool esAbierto)
      {
         Fichero dbFichero_ReqAlumnoTrafico = elExpediente.DbConexion.DameOpe("Expedientes_AlumnosRequisitosTrafico");
         Fichero dbFichero_ConceptosDeuda = elExpediente.DbConexion.DameOpe("ConceptosDeuda");
         Fichero dbFichero_Alumnos = elExpediente.DbConexion.DameOpe("Alumnos");
         Fichero dbFicheros_Secciones = elExpediente.DbConexion.DameOpe("Secciones");

         string curSeccion = "";
         string exp_seccion = elExpediente.DbFicha.ElValor["seccion"].Actual_String;
         string exp_numeroExpediente = elExpediente.DbFicha.ElValor["numExpediente"].Actual_String;



         // Aqui busco todos los alumnos a imprimir
         ClassWhere dbWhere = new ClassWhere(dbFichero_ReqAlumnoTrafico);
         dbWhere.add_AND("seccion", "=", exp_seccion);
         dbWhere.add_AND("numExpediente", "=", exp_numeroExpediente);
         dbWhere.add_AND("tipoDgt", "LIKE", "4-%");
         if (esAbierto == true)
         {
            dbWhere.add_AND("esCirculacion", "=", true);
         }
         else
         {
            dbWhere.add_AND("esCircuitoCerrado", "=", true);
         }

         // The query order is kept inside each group, because rows are appended in reading order.
         ListaFichas dbListaFichas = new ListaFichas(dbWhere, "codigo_TiposCarnets, codigo_Profesor, codigo_Vehiculo, linea");

         if (dbListaFichas.LaListaHay == false)
         {
            Depurar.muestraMensajeAviso("No hay ningún alumno a imprimir");
            dbListaFichas.Dispose();
            return;
         }



         SortedList hSortedList = new SortedList();
         dbListaFichas.VeAlInicio();
         while (dbListaFichas.VeALaSiguiente)
         {
            // Busco el concepto
            Ficha rgActual = dbListaFichas.DameFichaActual;
            // The permit part of the key is the carnet type's dgtClasePermiso. If the carnet code
            // is empty or that field is empty, the carnet code itself is used.
            string cod_tipoCarnet = rgActual.ElValor["codigo_TiposCarnets"].Actual_String;
            string permiso = "";
            if (cod_tipoCarnet != "")
            {
               Ficha rg_codClases_Curso = Util_Genericos.DameFicha_TiposCarnets(cod_tipoCarnet);
               permiso = rg_codClases_Curso.ElValor["dgtClasePermiso"].Actual_String;
            }
            if (permiso == "")
            {
               permiso = cod_tipoCarnet;
            }


            //
            string linea_profesor = rgActual.ElValor["codigo_Profesor"].Actual_String;
            string linea_vehiculo = rgActual.ElValor["codigo_Vehiculo"].Actual_String;
            Ficha rg_Profesor = Util_Profesor.DameFicha_Profesor(linea_profesor);
            // An empty vehicle is replaced by the professor's vehicle, so rows with and without an
            // explicit vehicle share a group when the professor's vehicle matches.
            if (linea_vehiculo == "")
            {
               if (rg_Profesor != null)
                  linea_vehiculo = rg_Profesor.ElValor["codigo_Vehiculo"].Actual_String;
            }
            // Because permiso comes first in the key, the SortedList visits all groups of one
            // permit class together. The loop below splits the key back at the '|' separators into
            // fields 1, 2 and 3.
            string cod_hSortedList = permiso + "|" + linea_profesor + "|" + linea_vehiculo;


            //
            int cntProfActual = hSortedList.IndexOfKey(cod_hSortedList);
            if (cntProfActual < 0)
            {
               ArrayList lstAls = new ArrayList();
               hSortedList.Add(cod_hSortedList, lstAls);
            }
            ArrayList actLstAls = (ArrayList)hSortedList[cod_hSortedList];
            actLstAls.Add(rgActual);
         }
         //
         // Dame la ficha de la Seccion act  ual
         Ficha rg_SeccionAct = Util_Genericos.DameFicha_Secciones(exp_seccion);


         DatosParaImprimirXml datos = new DatosParaImprimirXml();

         string nombreVar = "";
         int pagAct = 0;
         // sz1 is the block on the page (0 to 5) and sz2_Act the next slot in the block (0 to 3).
         // sz2 and sz1_Act remember the last slot and block actually written, which the padding
         // loops rely on.
         int sz1 = 0;
         int sz2 = 0;
         int sz1_Act = 0;
         const int sz1_Max = 6;
         int sz2_Max = 4;
         int sz2_Act = 0;


         //
         if (esAbierto == true)
         {
            // The test type is written without a page index, so it applies to every page.
            nombreVar = "Wrk.ConceptosDeuda.tipoPrueba";
            datos[nombreVar] = "CIRCULACIÓN";
         }
         else
         {
            nombreVar = "Wrk.ConceptosDeuda.tipoPrueba";
            datos[nombreVar] = "MANIOBRAS";
         }

         // The expediente and its own section are global values, while each block carries the
         // professor's section.
         datos.RellenaConFicha(elExpediente.DbFicha);
         datos.RellenaConFicha(rg_SeccionAct);



         // Sacar los datos con examen en abierto y con examen en cerrado
         int cntSortList = hSortedList.Count;
         string cod_PermisoAct = "";
         string cod_PermisoAnt = "";
         string curSeccionProfesor = "";
         for (int cnt = 0; cnt < cntSortList; cnt++)
         {
            string cod_hSortedList = (string)hSortedList.GetKey(cnt);
            // Fields 1, 2 and 3 of the key are the permit class, the professor code and the
            // vehicle code.
            string permiso = Cadena.PickField(cod_hSortedList, '|', 1);
            string linea_profesor = Cadena.PickField(cod_hSortedList, '|', 2);
            string linea_vehiculo = Cadena.PickField(cod_hSortedList, '|', 3);
            ArrayList arrAlumnos = (ArrayList)hSortedList.GetByIndex(cnt);

            // The professor is looked up again from the key, so each group's header reads current
            // professor data.
            Ficha rg_Profesor = Util_Profesor.DameFicha_Profesor(linea_profesor);
            if (rg_Profesor != null)
            {
               curSeccionProfesor = rg_Profesor.ElValor["seccion"].Actual_String;
            }
            if (linea_vehiculo == "")
            {
               if (rg_Profesor != null)
                  linea_vehiculo = rg_Profesor.ElValor["codigo_Vehiculo"].Actual_String;
            }
            Ficha rg_Vehiculo = Util_Genericos.DameFicha_Vehiculo(linea_vehiculo);

            cod_PermisoAct = permiso;
            // A change of permit class, ignoring surrounding spaces, closes the current page:
            // blocks after the last one used get empty names in all four slots, and the next group
            // starts at block 0 of a new page. The first group never triggers this, because
            // cod_PermisoAnt is still empty.
            if (cod_PermisoAct.ToString().Trim() != cod_PermisoAnt.ToString().Trim() && cod_PermisoAct != "" && cod_PermisoAnt != "")
            {
               // Rellenamos
               for (int cntlinea = sz1_Act + 1; cntlinea < sz1_Max; cntlinea++)
               {
                  for (int cntAlPag = 0; cntAlPag < sz2_Max; cntAlPag++)
                  {
                     nombreVar = "Wrk.AlumnoNombreCompleto";
                     datos[pagAct, cntlinea, cntAlPag, nombreVar] = "";
                  }
               }
               pagAct++;
               sz1 = 0;
               sz2_Act = 0;
            }
            cod_PermisoAnt = cod_PermisoAct;

            //
            string flagSeccionP = "";
            // The block header is written only when a professor section is known.
            // Wrk.Profesores.seccion goes at slot -1, the index used for block-level values.
            if (curSeccionProfesor != "")
            {
               Ficha rgSeccionP = Util_Genericos.DameFicha_Secciones(curSeccionProfesor);

               Imprime_PruebaPracticaCat_SubCab(ref datos, pagAct, sz1, rg_Profesor, rgSeccionP, rg_Vehiculo);
               if (rg_Profesor != null)
               {
                  if (rgSeccionP.ElValor["dgtSeccion", true].Actual_Int != 0)
                  {
                     flagSeccionP = rgSeccionP.ElValor["dgtSeccion", true].Actual_String;
                     nombreVar = "Wrk.Profesores.seccion";
                     datos[pagAct, sz1, -1, nombreVar] = flagSeccionP;
                  }
                  else
                  {
                     flagSeccionP = rgSeccionP.ElValor["codigo"].Actual_String;
                     nombreVar = "Wrk.Profesores.seccion";
                     datos[pagAct, sz1, -1, nombreVar] = flagSeccionP;
                  }
               }
            }

            // Saco los datos linea a linea del profesor al alumno actual


            int cntArrayAls = arrAlumnos.Count;
            for (int cntAls = 0; cntAls < cntArrayAls; cntAls++)
            {
               Ficha rg_ReqAlumnoTrafico = (Ficha)arrAlumnos[cntAls];

               string curAlumSeccion = rg_ReqAlumnoTrafico.ElValor["seccionAlumno"].Actual_String;
               string curAlumNumero = rg_ReqAlumnoTrafico.ElValor["numMatricula"].Actual_String;
               string curAlumTipoCarnet = rg_ReqAlumnoTrafico.ElValor["codigo_TiposCarnets"].Actual_String;

               Ficha rg_Alumno = Alumno.Util_Alumno.DameFicha_Alumno(curAlumSeccion, curAlumNumero);
               Ficha rg_TipoCarnet = Genericos.Util_Genericos.DameFicha_TiposCarnets(curAlumTipoCarnet);
               Ficha rgSeccionAl = Util_Genericos.DameFicha_Secciones(curAlumSeccion);
               //
               datos.RellenaConFicha(pagAct, sz1, sz2_Act, rg_ReqAlumnoTrafico);
               datos.RellenaConFicha(pagAct, sz1, sz2_Act, rg_Alumno);
               datos.RellenaConFicha(pagAct, sz1, sz2_Act, rg_TipoCarnet);
               datos.RellenaConFicha(pagAct, sz1, sz2_Act, rgSeccionAl);
               nombreVar = "Wrk.AlumnoNombreCompleto";
               datos[pagAct, sz1, sz2_Act, nombreVar] = Alumno.Util_Alumno.Dame_Alumno_NombreCompleto(rg_Alumno);
               // The student's section code follows the same dgtSeccion-or-codigo rule.
               if (rgSeccionAl.ElValor["dgtSeccion", true].Actual_Int != 0)
               {
                  curSeccion = rgSeccionAl.ElValor["dgtSeccion", true].Actual_String;
                  nombreVar = "Wrk.Alumnos.seccion";
                  datos[pagAct, sz1, sz2_Act, nombreVar] = curSeccion;
               }
               else
               {
                  curSeccion = rgSeccionAl.ElValor["codigo"].Actual_String;
                  nombreVar = "Wrk.Alumnos.seccion";
                  datos[pagAct, sz1, sz2_Act, nombreVar] = curSeccion;
               }

               // Records the slot and block just written before sz2_Act moves on to the next slot.
               sz2 = sz2_Act;
               sz1_Act = sz1;
               sz2_Act = sz2_Act + 1;
               // When all 4 slots of a block are used and more students remain, the slot index
               // wraps to 0, the next block is used and the block header is written again.
               if (sz2_Act >= sz2_Max && cntAls < cntArrayAls - 1)
               {
                  sz2_Act = 0;
                  sz1++;
                  // A block index past 5 moves to block 0 of the next page. Example: a group of 6
                  // students uses slots 0 to 3 of block b and slots 0 and 1 of block b+1.
                  if (sz1 >= sz1_Max)
                  {
                     pagAct++;
                     sz1 = 0;
                     sz2_Act = 0;
                  }

                  Imprime_PruebaPracticaCat_SubCab(ref datos, pagAct, sz1, rg_Profesor, elExpediente.DbFicha, rg_Vehiculo);
               }
            }
            //Rellenamos el resto de alumnos en blanco
            for (int cntAlPag = sz2 + 1; cntAlPag < sz2_Max; cntAlPag++)
            {
               // Continuing the example, sz2 is 1, so slots 2 and 3 of block b+1 are blanked.
               nombreVar = "Wrk.AlumnoNombreCompleto";
               datos[pagAct, sz1, cntAlPag, nombreVar] = "";
            }

            //
            sz1++;
            // Each group ends its block, so the next group starts on a fresh block, and on a fresh
            // page after block 5.
            sz2_Act = 0;
            if (sz1 >= sz1_Max)
            {
               pagAct++;
               sz1 = 0;
               sz2_Act = 0;
            }
         }
         // Rellenamos el resto de alumnos en blanco
         for (int cntlinea = sz1_Act + 1; cntlinea < sz1_Max; cntlinea++)
         {
            for (int cntAlPag = 0; cntAlPag < sz2_Max; cntAlPag++)
            {
               // Final padding blanks all four slots of every block after the last one written on
               // the current page.
               nombreVar = "Wrk.AlumnoNombreCompleto";
               datos[pagAct, cntlinea, cntAlPag, nombreVar] = "";
            }
         }

         //
         String Idioma_predeterminado = Parametros.Flag_Programa_Idioma;
         // All pages are printed in one call with the PruebaPracticaCat.xml template, and the list
         // is disposed afterwards.
         ImprimirXml.ImprimirSegunXml(Parametros.Impresos_Ruta, "Expediente", "PruebaPracticaCat.xml", datos, "Relación de presentados a examen de prácticas", Idioma_predeterminado, null, true, false);
         dbListaFichas.Dispose();
      }
      /// <summary>
      /// Writes a block header: professor, section and vehicle fields at slot -1 of block subZona1
      /// on page pag.
      /// </summary>
      public static void Imprime_PruebaPracticaCat_SubCab(ref DatosParaImprimirXml datos, int pag, int subZona1, Ficha rg_Profesor, Ficha rg_Secciones, Ficha rg_Vehiculo)
      {
         datos.RellenaConFicha(pag, subZona1, -1, rg_Profesor);
         datos.RellenaConFicha(pag, subZona1, -1, rg_Secciones);
         datos.RellenaConFicha(pag, subZona1, -1, rg_Vehiculo);
      }
      #endregion
      #region Imprime autorizacion
      /// <summary>
      /// Produces one authorization document per expediente row that has a tax concept. The RTF
      /// template text is read once and receives the expediente fields and creation date. Each row
      /// then gets its own copy with section, student and tax price filled in. All copies are shown
      /// together in one print preview, or a warning is shown when none were produced.
      /// </summary>
      public static void Imprime_Autorizacion(FrExpedientes fichaExpediente)
      {
         Ficha rg_Expediente = fichaExpediente.DbFicha;
         long exp_seccion = fichaExpediente.DbFicha.ElValor["seccion"].Actual_Entero;
         long exp_numeroExpediente = fichaExpediente.DbFicha.ElValor["numExpediente"].Actual_Entero;



         ArrayList lstFileContents = new ArrayList();
         // fic_nombre holds the template's text, not a file name, and each substitution below
         // rewrites it.
         string fic_nombre = Ficheros.Fichero_ReadTodo(Parametros.Impresos_Ruta, "Expediente", "Autorizacion.rtf");

         Ficha rg_Seccion = Util_Genericos.DameFicha_Secciones(exp_seccion);
         // Expediente substitutions are applied once to the shared text, so every per-row copy
         // inherits them.
         fic_nombre = SustituyeMetadatos.SustituyeSegunRg(fic_nombre, rg_Expediente);

         string var_Fecha_Creada_Dia = "";
         string var_Fecha_Creada_Mes = "";
         string var_Fecha_Creada_Ano = "";
         // Weekday and month names come from DateTime formatting with the current culture.
         // Fecha.Dia is the weekday name followed by a space and the day number, for example the
         // name plus " 5" on the fifth.
         try
         {
            DateTime fecha_creada = fichaExpediente.DbFicha.ElValor["creada"].Actual_DateTime;
            var_Fecha_Creada_Dia = fecha_creada.ToString("dddd");
            var_Fecha_Creada_Dia = var_Fecha_Creada_Dia + " " + fecha_creada.Day.ToString();
            var_Fecha_Creada_Mes = fecha_creada.ToString("MMMM");
            var_Fecha_Creada_Ano = fecha_creada.Year.ToString();
         }
         catch (Exception ex)
         {
            // If reading the date throws, the exception is traced and the three date texts stay
            // empty, so their placeholders are replaced with blanks.
            Depurar.trazaMensajeExcepcion(ex, "Fecha no valida");
         }
         fic_nombre = SustituyeMetadatos.SustituyeVariable_Texto(fic_nombre, "Wrk", "Fecha.Dia", var_Fecha_Creada_Dia);
         fic_nombre = SustituyeMetadatos.SustituyeVariable_Texto(fic_nombre, "Wrk", "Fecha.Mes", var_Fecha_Creada_Mes);
         fic_nombre = SustituyeMetadatos.SustituyeVariable_Texto(fic_nombre, "Wrk", "Fecha.Ano", var_Fecha_Creada_Ano);



         // The rows are read through DbConexion_Gestion. If that table is not open, no copies are
         // made and the warning below is shown.
         Fichero dbFicheroExpedientes_ReqAlumnoTrafico = DbConexion_Gestion.DameOpe("Expedientes_AlumnosRequisitosTrafico");
         if (dbFicheroExpedientes_ReqAlumnoTrafico.Abierto)
         {
            string flag_Secciones_codigo = "";
            ClassWhere dbWhere = new ClassWhere(dbFicheroExpedientes_ReqAlumnoTrafico);
            dbWhere.add_AND("seccion", "=", exp_seccion);
            dbWhere.add_AND("numExpediente", "=", exp_numeroExpediente);
            // All rows of the expediente are read in line order, with no tipoDgt or hayExpediente
            // condition.
            ListaFichas dbListaFichas = new ListaFichas(dbWhere, "linea");
            dbListaFichas.VeAlInicio();
            while (dbListaFichas.VeALaSiguiente)
            {
               string curContenido_del_fichero = "";
               // Each row starts from the shared text, so substitutions for one student never
               // carry over to the next.
               string fic_nombre_Temp = fic_nombre;
               Ficha rg_ReqAlumnoTrafico = dbListaFichas.DameFichaActual;


               string curAlumSeccion = rg_ReqAlumnoTrafico.ElValor["seccionAlumno"].Actual_String;
               Ficha rg_SeccionAl = Util_Genericos.DameFicha_Secciones(curAlumSeccion);
               fic_nombre_Temp = SustituyeMetadatos.SustituyeSegunRg(fic_nombre_Temp, rg_SeccionAl);
               // The section code placeholder gets dgtSeccion when it is non-zero, otherwise the
               // section's codigo.
               if (rg_SeccionAl.ElValor["dgtSeccion", true].Actual_Int != 0)
               {
                  flag_Secciones_codigo = rg_SeccionAl.ElValor["dgtSeccion"].Actual_String;
                  fic_nombre_Temp = SustituyeMetadatos.SustituyeVariable_Texto(fic_nombre_Temp, "Wrk", "Secciones.codigo", flag_Secciones_codigo);
               }
               else
               {
                  flag_Secciones_codigo = rg_SeccionAl.ElValor["codigo"].Actual_String;
                  fic_nombre_Temp = SustituyeMetadatos.SustituyeVariable_Texto(fic_nombre_Temp, "Wrk", "Secciones.codigo", flag_Secciones_codigo);
               }

               // Busco el concepto
               string clave_IdConceptoTasa = rg_ReqAlumnoTrafico.ElValor["codigo_ConceptosTasa"].Actual_String;
               // Rows with a blank codigo_ConceptosTasa are skipped entirely and produce no
               // document.
               if (clave_IdConceptoTasa.Trim() != "")
               {
                  string curAlumNumero = rg_ReqAlumnoTrafico.ElValor["numMatricula"].Actual_String;
                  Ficha rg_Alumno = Util_Alumno.DameFicha_Alumno(curAlumSeccion, curAlumNumero);
                  fic_nombre_Temp = SustituyeMetadatos.SustituyeSegunRg(fic_nombre_Temp, rg_Alumno);


                  string tasaImporte_BrutoLinea = "";
                  Fichero dbFichero_Alumnos_Deudas = DbConexion_Gestion.DameOpe("Alumnos_Deudas");
                  ClassWhere dbWhere_Alu_Deudas = new ClassWhere(dbFichero_Alumnos_Deudas);
                  dbWhere_Alu_Deudas.add_AND("seccion", "=", curAlumSeccion);
                  dbWhere_Alu_Deudas.add_AND("numMatricula", "=", curAlumNumero);
                  dbWhere_Alu_Deudas.add_AND("codigo_ConceptosDeuda", "=", clave_IdConceptoTasa);
                  // The price is taken from the student's highest-numbered debt line for that
                  // concept. With no such line, PrecioTasa is replaced with an empty string.
                  ListaFichas dbListaFichas_Alu_Deudas = new ListaFichas(dbWhere_Alu_Deudas, "linea DESC");
                  if (dbListaFichas_Alu_Deudas.LaListaCantidad > 0)
                  {
                     Ficha rg_Alumnos_Deudas = dbListaFichas_Alu_Deudas.DameFichaPrimera;
                     tasaImporte_BrutoLinea = rg_Alumnos_Deudas.ElValor["importeBruto_Linea"].Actual_String;
                  }
                  dbListaFichas_Alu_Deudas.Dispose();
                  fic_nombre_Temp = SustituyeMetadatos.SustituyeVariable_Texto(fic_nombre_Temp, "Wrk", "PrecioTasa", tasaImporte_BrutoLinea);
                  //


                  lstFileContents.Add(fic_nombre_Temp);
               }
            }
            dbListaFichas.Dispose();
         }




         // Also reached when the rows table was not open or every row lacked a tax concept.
         if (lstFileContents.Count <= 0)
         {
            Depurar.muestraMensajeAviso("No hay ningún alumno a imprimir");
            return;
         }


         // All per-row documents are previewed together in list order.
         MiImprimirRtf.MuestraVistaPrevia(lstFileContents);
      }
      #endregion  
   }
}
