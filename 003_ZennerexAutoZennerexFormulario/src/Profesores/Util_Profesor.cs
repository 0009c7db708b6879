/*
 * Looks up teacher data in the management connection's tables: the teacher record, the teacher's
 * vehicle code, the pay rate per concept and the first phone record. It also prints a week-long
 * "parte" of the teacher's sessions. ImprimeParte walks seven days. For each day it asks
 * ImprimeParte_CreaLista for a time-ordered list that merges student charges with teacher jobs,
 * fills a DatosParaImprimirXml addressed by page, line and key, and calls
 * ImprimeParte_PonMatricula for each row's plate. It then hands everything to the XML print
 * routine. The lookup helpers give back null, "" or zero when a code is blank or nothing is found.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing.Printing;
using Zennerex.ObveMex;
using Zennerex.RalveVo;
using Zennerex.RalveVo.Xml;
using Zennerex.SelreRix;
using Zennerex.AutoZennerex.Clases;
using Zennerex.AutoZennerex.Clases.General;
using static Zennerex.AutoZennerex.Clases.Comunes;
using Zennerex.AutoZennerex.Formulario.Genericos;
using Zennerex.AutoZennerex.Formulario.Profesores;
using Zennerex.AutoZennerex.Formulario.Alumno;

namespace Zennerex.AutoZennerex.Formulario.Profesores
{
  /// <summary>
  /// Rutinas comunes sobre el fichero de profesores.
  /// </summary>
  public abstract class Util_Profesor
  {
    /// <summary>
    /// Devuelve la ficha del profesor.
    /// </summary>
    /// <param name="elCodigo">Codigo de la ficha.</param>
    public static Ficha DameFicha_Profesor(string elCodigo)
    {
      Fichero lFichero_Profesor;
      Ficha lFicha = null;

      // Returns null when the code is blank after trimming, when the "Profesores" table is not
      // open, or when no record matches. A null code throws on Trim.
      if (elCodigo.Trim() != "")
      {
        lFichero_Profesor = Comunes.DbConexion_Gestion.DameOpe("Profesores");
        if (lFichero_Profesor.Abierto)
        {
          Ficha lFicha_Profesor = new Ficha(lFichero_Profesor);
          // The ficha is handed back only when RgRead reports a record was read, so callers must
          // test the result for null.
          if (lFicha_Profesor.RgRead(elCodigo))
          {
            lFicha = lFicha_Profesor;
          }
        }
      }

      return lFicha;
    }

    /// <summary>
    /// Devuelve el codigo del vehiculo que esta asociado al profesor.
    /// </summary>
    /// <param name="codProf">Codigo del profesor.</param>
    public static string DameProfesor_CodVehiculo(string codProf)
    {
      string lRetorno = "";

      Ficha lFicha_Profesor = Util_Profesor.DameFicha_Profesor(codProf);
      if (null != lFicha_Profesor)
      {
        // Stays "" when no teacher record is found.
        lRetorno = lFicha_Profesor.ElValor["codigo_Vehiculo"].Actual_String;
      }

      return lRetorno;
    }

    /// <summary>
    /// Devuelve el salario que el profesor cobra por determinado concepto.
    /// </summary>
    /// <param name="codProf">Codigo del profesor.</param>
    /// <param name="codConcepto">Codigo del concepto a facturar.</param>
    public static decimal DameProfesor_SalarioConcepto(string codProf, string codConcepto)
    {
      decimal lRetorno = new decimal(0);

      // Returns 0 when either code is blank, when the rate table is not open, or when no rate row
      // matches.
      if (codProf.Trim() != "" && codConcepto.Trim() != "")
      {
        Fichero lOpe = Comunes.DbConexion_Gestion.DameOpe("Profesores_TarifaSalario");
        if (lOpe.Abierto)
        {
          Ficha lFicha = new Ficha(lOpe);
          // The lookup is built by setting both the teacher and concept fields on an empty ficha
          // and then calling RgRead with no argument, so the read uses both codes rather than a
          // single code.
          lFicha.ElValor["codigo_Profesor"].Actual = codProf;
          lFicha.ElValor["codigo_ConceptosDeuda"].Actual = codConcepto;

          if (lFicha.RgRead())
          {
            lRetorno = lFicha.ElValor["salarioUnidad"].Actual_Decimal;
          }
        }
      }

      return lRetorno;
    }

    /// <summary>
    /// Devuelve la ficha de telefonos asociada al profesor.
    /// </summary>
    /// <param name="codProf">Codigo de la ficha del profesor.</param>
    public static Ficha DameFicha_TlfProfesor(string codProf)
    {
      Fichero lOpe;
      ClassWhere lWhere;

      Ficha lRetorno = null;

      if (codProf.Trim() != "")
      {
        lOpe = Comunes.DbConexion_Gestion.DameOpe("Profesores_Tlfns");
        if (lOpe.Abierto)
        {
          lWhere = new ClassWhere(lOpe);

          // Only the first row that ListaFichas yields for this teacher is returned; any further
          // phone rows are ignored.
          lWhere.add_AND("codigo_Profesor", "=", codProf);

          ListaFichas lLf = new ListaFichas(lWhere, "linea");

          Ficha ret = lLf.DameFichaPrimera;

          lRetorno = ret;

          // The list is disposed once its first ficha has been taken out.
          lLf.Dispose();

        }
      }

      return lRetorno;
    }

    /// <summary>
    /// Imprime el parte diario del profesor seleccionado.
    /// </summary>
    /// <param name="codProf">Codigo del profesor.</param>
    /// <param name="valFecha">Fecha de parte.</param>
    public static void ImprimeParte(string codProf, DateTime valFecha)
    {
      // Drops the time of day so every day in the loop starts at midnight, matching the day range
      // queried in ImprimeParte_CreaLista.
      DateTime fecha = new DateTime(valFecha.Year, valFecha.Month, valFecha.Day);

      Fichero lFichero_Profesores = Comunes.DbConexion_Gestion.DameOpe("Profesores");
      Fichero lFichero_Deudas = Comunes.DbConexion_Gestion.DameOpe("Alumnos_Deudas");
      Fichero lFichero_Trabajos = Comunes.DbConexion_Gestion.DameOpe("Profesores_Trabajos");

      Ficha lFicha_Profesores = new Ficha(lFichero_Profesores);
      string lSeccionProfesor = "";
      // If the teacher is not found, the section stays "" and that empty code is what gets looked
      // up in the sections table.
      if (lFicha_Profesores.RgRead(codProf) == true)
      {
        lSeccionProfesor = lFicha_Profesores.ElValor["seccion"].Actual_String;
      }

      Ficha lFicha_Secciones = Util_Genericos.DameFicha_Secciones(lSeccionProfesor);

      Ficha lFicha_Tlf = Util_Profesor.DameFicha_TlfProfesor(codProf);

      // Starts at -1 so the increment at the top of the first day gives page 0; each day begins on
      // a fresh page number.
      int pag = -1;
      int lin = 0;
      const int LINEAS_POR_PAGINA = 20;

      string key = "";
      string txt = "";

      DatosParaImprimirXml datos = new DatosParaImprimirXml();

      // Covers seven days, fecha through fecha plus 6 inclusive; a Monday start prints Monday to
      // Sunday.
      DateTime lFechaFin = fecha.AddDays(6);
      for (DateTime iFecha = fecha; iFecha <= lFechaFin; iFecha = iFecha.AddDays(1))
      {
        pag++;
        lin = 0;
        SortedList lLista = ImprimeParte_CreaLista(iFecha, codProf);

        // Header fields from the teacher, section and phone fichas are written to the page the day
        // starts on.
        datos.RellenaConFicha(pag, lFicha_Profesores);
        datos.RellenaConFicha(pag, lFicha_Secciones);
        datos.RellenaConFicha(pag, lFicha_Tlf);

        key = "Wrk.Firma.fecha";
        datos[pag, key] = iFecha.ToString("d");

        if (lFicha_Secciones != null)
        {
          txt = "";
          txt = txt + lFicha_Secciones.ElValor["codigo"].Actual_String;
          txt = txt + "-" + lFicha_Secciones.ElValor["nombre"].Actual_String;
          key = "Wrk.Secciones.codigoYnombre";
          datos[pag, key] = txt;
        }

        if (lFicha_Profesores != null)
        {
          txt = "";
          txt = txt + lFicha_Profesores.ElValor["codigo"].Actual_String;
          txt = txt + "-" + lFicha_Profesores.ElValor["nombre"].Actual_String;
          key = "Wrk.Profesores.codigoYnombre";
          datos[pag, key] = txt;

        }

        // Holds the end time (start plus duration) of the previous row; it is reset to null at the
        // start of each day, so the first row never gets a gap line.
        object lUltim = null;
        for (int i = 0, leng = lLista.Count; i < leng; i++)
        {
          DateTime fha = (DateTime)lLista.GetKey(i);

          System.Collections.ArrayList lDatosArray = (System.Collections.ArrayList)lLista.GetByIndex(i);

          if (lUltim != null)
          {
            TimeSpan lDif = fha - (DateTime)lUltim;
            // Example: a row at 09:00 lasting 45 minutes ends at 09:45, and a next row at 10:00
            // gives 15 > 10, so a line holding only Wrk.Duracion = "15" is written first. A start
            // at 09:50 (5 minutes), or a gap of exactly 10, adds no line.
            if (lDif.TotalMinutes > 10)
            {
              key = "Wrk.Duracion";
              datos[pag, lin, key] = lDif.TotalMinutes.ToString();
              lin++;
            }

          }

          // Slot 2 holds the boxed long stored by ImprimeParte_CreaLista. The unboxing cast needs
          // exactly long, and the value is used as minutes.
          long duraReal = (long)lDatosArray[2];
          DateTime lUltim2 = fha.AddMinutes((double)duraReal);

          // Slot 0 is a student charge and slot 1 a teacher job; ImprimeParte_CreaLista fills
          // exactly one of them per entry.
          if (lDatosArray[0] != null)
          {
            Ficha lAlumnosDeudas = (Ficha)lDatosArray[0];

            key = "Wrk.Hora";
            datos[pag, lin, key] = fha.ToString("T");

            key = "Wrk.Duracion";
            datos[pag, lin, key] = duraReal.ToString();


            string lCodigoSeccionAlumno = lAlumnosDeudas.ElValor["seccion"].Actual_String;
            string lNumMatriculaAlumno = lAlumnosDeudas.ElValor["numMatricula"].Actual_String;
            // The student is found through the charge's section and registration number; that
            // ficha supplies the full name.
            Ficha lFicha_Alumno = Util_Alumno.DameFicha_Alumno(lCodigoSeccionAlumno, lNumMatriculaAlumno);

            //Pone el nombre y apellidos del alumno.
            txt = "";
            txt = txt + lFicha_Alumno.ElValor["nombre"].Actual_String;
            txt = txt + " " + lFicha_Alumno.ElValor["apellido1"].Actual_String;
            txt = txt + " " + lFicha_Alumno.ElValor["apellido2"].Actual_String;
            key = "Wrk.Alumnos.nombreCompleto";
            datos[pag, lin, key] = txt;

            //Pone el codigo del concepto.
            string codConcepto = lAlumnosDeudas.ElValor["codigo_ConceptosDeuda"].Actual_String;
            key = "Wrk.Alumnos_Deudas.codigo_ConceptosDeuda";
            datos[pag, lin, key] = codConcepto;

            //Pone la matricula del vehiculo.
            string codVehiculo = lAlumnosDeudas.ElValor["codigo_Vehiculo"].Actual_String;
            ImprimeParte_PonMatricula(codVehiculo, datos, pag, lin);
          }

          if (lDatosArray[1] != null)
          {
            // Job rows share the hour, duration, concept and plate keys with charge rows, add the
            // observations, and carry no student name.
            Ficha lTrabajosProf = (Ficha)lDatosArray[1];

            key = "Wrk.Hora";
            datos[pag, lin, key] = fha.ToString("T");

            key = "Wrk.Duracion";
            datos[pag, lin, key] = duraReal.ToString();


            //Pone el codigo del concepto.
            string codConcepto = lTrabajosProf.ElValor["codigo_ConceptosDeuda"].Actual_String;
            key = "Wrk.Alumnos_Deudas.codigo_ConceptosDeuda";
            datos[pag, lin, key] = codConcepto;

            //Pone la matricula del vehiculo.
            string codVehiculo = lTrabajosProf.ElValor["codigo_Vehiculo"].Actual_String;
            ImprimeParte_PonMatricula(codVehiculo, datos, pag, lin);

            //Pone la observaciones.
            string observ = lTrabajosProf.ElValor["observaciones"].Actual_String;
            key = "Wrk.Profesores_Trabajos.observaciones";
            datos[pag, lin, key] = observ;

          }

          lUltim = lUltim2;

          lin++;
          if (lin >= LINEAS_POR_PAGINA)
          {
            lin = 0;
            pag++;
          }
        }

        lin--;
        if (lin >= -1)
        {
          for (int i = lin; i < LINEAS_POR_PAGINA; i++)
          {
            txt = "";
            key = "Wrk.lineaVacia";

            datos[pag, i, key] = txt;
          }
        }
      }


      string lIdioma = Parametros.Flag_Programa_Idioma;

      // Passes the filled data to the "Parte.xml" template under "Profesor" in
      // Parametros.Impresos_Ruta, in the language given by the program flag.
      ImprimirXml.ImprimirSegunXml(Parametros.Impresos_Ruta, "Profesor", "Parte.xml", datos, "Parte diario del profesor", lIdioma, null, true, false);
    }


    /// <summary>
    /// Crea una lista ordenada para imprimir el parte diario del profesor.
    /// </summary>
    public static SortedList ImprimeParte_CreaLista(DateTime fecha, string codProf)
    {
      // Keyed by start time; SortedList keeps the keys ascending, so the parte prints in
      // chronological order.
      SortedList lSal = new SortedList();

      Fichero lDeudas = Comunes.DbConexion_Gestion.DameOpe("Alumnos_Deudas");
      Fichero lTrabajos = Comunes.DbConexion_Gestion.DameOpe("Profesores_Trabajos");

      ClassWhere lWhere = new ClassWhere(lDeudas);
      // The range runs from fecha up to, but not including, the same time a day later; with fecha
      // at midnight that is exactly one calendar day.
      lWhere.add_AND("fechaHora_Inicio", ">=", fecha);
      lWhere.add_AND("fechaHora_Inicio", "<", fecha.AddDays(1));
      lWhere.add_AND("codigo_Profesor", "=", codProf);

      ListaFichas lLista = new ListaFichas(null, lWhere);
      if (lLista.LaListaCantidad >= 1)
      {
        lLista.VeAlInicio();

        while (lLista.HaySiguiente)
        {
          Ficha lFicha = lLista.DameFichaSiguiente;

          DateTime lFecha = lFicha.ElValor["fechaHora_Inicio"].Actual_DateTime;
          long lDur = lFicha.ElValor["duracion"].Actual_Entero;

          // Each value is a three-slot list: charge, job, and duration as a boxed long.
          ArrayList lFichaUlt = new ArrayList(3);

          lFichaUlt.Insert(0, lFicha);
          lFichaUlt.Insert(1, null);
          lFichaUlt.Insert(2, lDur);

          // Assigning through the indexer replaces any entry with the same start time. Of two
          // charges starting at the same instant only the last one read is kept, and a job read in
          // the second pass replaces a charge at that time.
          lSal[lFecha] = lFichaUlt;
        }
      }

      lLista.Dispose();

      ClassWhere lWhere2 = new ClassWhere(lTrabajos);
      lWhere2.add_AND("fechaHora_Inicio", ">=", fecha);
      lWhere2.add_AND("fechaHora_Inicio", "<", fecha.AddDays(1));
      lWhere2.add_AND("codigo_Profesor", "=", codProf);

      ListaFichas lLista2 = new ListaFichas(null, lWhere2);
      if (lLista2.LaListaCantidad >= 1)
      {
        lLista2.VeAlInicio();

        while (lLista2.HaySiguiente)
        {
          Ficha lFicha = lLista2.DameFichaSiguiente;

          DateTime lFecha = lFicha.ElValor["fechaHora_Inicio"].Actual_DateTime;
          long lDur = lFicha.ElValor["duracion"].Actual_Entero;

          ArrayList lFichaUlt = new ArrayList(3);

          lFichaUlt.Insert(0, null);
          // Job entries fill slot 1 and leave slot 0 null, the mirror of charge entries, which is
          // how ImprimeParte tells them apart.
          lFichaUlt.Insert(1, lFicha);
          lFichaUlt.Insert(2, lDur);

          lSal[lFecha] = lFichaUlt;
        }
      }

      lLista2.Dispose();

      return lSal;
    }

    /// <summary>
    /// Pone la matricula del vehiculo del profesor.
    /// </summary>
    /// <param name="codVehiculo">Codigo del vehiculo.</param>
    /// <param name="datos">Objeto para imprimir en el caso XML.</param>
    /// <param name="pagina">Numero de pagina.</param>
    /// <param name="linea">Numero de linea.</param>
    public static void ImprimeParte_PonMatricula(string codVehiculo, DatosParaImprimirXml datos, int pagina, int linea)
    {
      string mat = "";

      // The code is not trimmed here, so a code made only of spaces still triggers a vehicle
      // lookup.
      if (codVehiculo != "")
      {
        Ficha lFicha_Vehiculo = Util_Genericos.DameFicha_Vehiculo(codVehiculo);
        if (lFicha_Vehiculo != null)
        {
          mat = lFicha_Vehiculo.ElValor["matricula"].Actual_String;
        }
      }

      // The key is always written, with "" when there is no code or no vehicle, so every row
      // carries a plate entry.
      string key = "Wrk.Vehiculos.matricula";
      datos[pagina, linea, key] = mat;
    }
  }
}
