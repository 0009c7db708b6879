/*
 * Builds and edits the rows of a day-agenda grid, where each row holds either a student
 * practice-class Ficha (rgAlumno) or a teacher work Ficha (rgProfesor). creaNuevaFila_Alumno
 * reuses a pending unscheduled practice debt or creates a new one and prints a ticket, and
 * creaNuevaFila_Profesor stores a new teacher work line; both add a row flagged esNueva.
 * gridsDias_ControlarFilaSeleccionada_Sub resolves the current day grid and row, moves selection
 * and focus, and saves them in the shared miGridAct/miRowAct fields before grDatos_Rellena copies
 * that row into the detail controls. grDatos_Graba later writes the detail controls back to the
 * row's Ficha, and the fila_* predicates decide whether the student or the teacher update runs.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Data.SqlClient;
using System.Windows.Forms;
using Zennerex.ObveMex;
using Zennerex.SelreRix;
using Zennerex.CytaTia.Interfaces;
using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia.CtrlBasicos;
using Zennerex.CytaTia.CtrlFromulario;
using Zennerex.CytaTia.CtrlHeredado;

using Zennerex.AutoZennerex.Clases;
using Zennerex.AutoZennerex.Plantillas;
using Zennerex.AutoZennerex.Formulario;
using Zennerex.AutoZennerex.Formulario.Profesores;
using Zennerex.AutoZennerex.Formulario.Alumno;
using Zennerex.AutoZennerex.Formulario.Genericos;


///-------------------------------
namespace Zennerex.AutoZennerex.Formulario.Profesores
{
  public partial class DiaAgenda : Mantenimiento
  {
    /// <summary>
    /// Returns the student debt Ficha placed in the slot, or null when no student was chosen or no
    /// practice line could be found or created, and passes the new grid row back through fila. When
    /// rgAlumnBase is given, the student and the class data come from it, with dates shifted by
    /// incDia days. Otherwise the user picks the student.
    /// </summary>
    private object creaNuevaFila_Alumno(DateTime fechaHora, ref DataRow fila, Ficha rgAlumnBase, int incDia)
    {
      Ficha rgAlum = null;

      string codSeccion = "";
      string codMatric = "";

      if (rgAlumnBase != null)
      {
        codSeccion = rgAlumnBase.ElValor["seccion"].Actual_String;
        codMatric = rgAlumnBase.ElValor["numMatricula"].Actual_String;
      }
      else
      {
        // MUESTRA LA FICHA DE ALUMNO
        string claseNombre = "Zennerex.AutoZennerex.Formulario.Alumno.FrFicha";
        // With no base record, the student-record form is shown. codSeccion and codMatric stay
        // empty unless the user closes it with OK, and then the method returns null without adding
        // a row.
        ZennerexFrMantenimiento formNav = Utiles.MuestraNavegaZennerex_Instancia(this, claseNombre, null, null);
        DialogResult salida = Utiles.MuestraNavegaZennerex_Muestra(this, formNav, false, null);
        if (salida == DialogResult.OK)
        {
          codSeccion = formNav.DbFicha.ElValor["seccion"].Actual_String;
          codMatric = formNav.DbFicha.ElValor["numMatricula"].Actual_String;
        }
        // Runs on both the OK and the non-OK paths of the dialog above.
        Utiles.MuestraNavegaZennerex_Finaliza(this);
      }

      // Both codes must be non-blank after trimming. Otherwise nothing is searched or created and
      // rgAlum stays null.
      if (codSeccion.Trim() != "" && codMatric.Trim() != "")
      {
        // DATOS DE LA VARIABLE
        string laSeccion_Nombre = Util_Alumno.Dame_Alumno_NombreAgenda(codSeccion, codMatric);
        Fichero dbConceptos = DbConexiones.DameOpe("ConceptosDeuda");
        Fichero dbDeudas = DbConexiones.DameOpe("Alumnos_Deudas");

        // BUSCA UNA CLASE PRÁCTICA LIBRE PARA EL ALUMNO (SI LA HAY LO LO RELLENA Y LA GUARDA)
        Ficha rgTmp = null;
        // Selects this student's debt lines whose fechaHora_Inicio matches the empty-value filter,
        // meaning lines not yet placed in the agenda. They are ordered by start and then by line
        // descending.
        ClassWhere where = new ClassWhere(dbDeudas);
        where.add_AND("seccion", "=", codSeccion);
        where.add_AND("numMatricula", "=", codMatric);
        where.add_AND("fechaHora_Inicio", "is", "\"\"");
        ListaFichas rgsDeuda = new ListaFichas(where, "fechaHora_Inicio, linea DESC");
        //
        bool bus = false;
        int tmpDuracion = 0;
        string tmpCodVeh = "";
        rgsDeuda.VeAlInicio();
        // bus becomes true on the first line whose concept is a practice, and that stops the loop.
        // Lines with non-practice concepts are skipped.
        while (!bus && rgsDeuda.HaySiguiente)
        {
          rgTmp = rgsDeuda.DameFichaSiguiente;
          string codProf = cam_Codigo_Profesor.Valor;
          string tmpCodCto = rgTmp.ElValor["codigo_ConceptosDeuda"].Actual_String;
          //
          Ficha rgCto = new Ficha(dbConceptos, tmpCodCto);
          if (rgCto != null)
          {
            bool esPractica = rgCto.ElValor["esPractica"].Actual_Bool;
            if (esPractica)
            {
              bus = true;

              // Setting the teacher and the start time is what schedules this pending line into
              // the slot being created.
              rgTmp.ElValor["codigo_Profesor"].Actual = codProf;
              rgTmp.ElValor["fechaHora_Inicio"].Actual = fechaHora;
              ////
              tmpDuracion = rgTmp.ElValor["duracion"].Actual_Int;
              tmpCodVeh = rgTmp.ElValor["codigo_Vehiculo"].Actual_String;
              // si la duracion es cero...
              if (tmpDuracion <= 0)
              {
                // tomo el valor del concepto
                tmpDuracion = rgCto.ElValor["duracionMinutos"].Actual_Int;
                rgTmp.ElValor["duracion"].Actual = tmpDuracion;
              }
              //// si el cod de vehiculo es nilo
              if (tmpCodVeh.Trim() == "")
              {
                // tomo el valor del profesor
                Ficha rgProf = Util_Profesor.DameFicha_Profesor(cam_Codigo_Profesor.Valor);
                if (rgProf != null)
                {
                  tmpCodVeh = rgProf.ElValor["codigo_Vehiculo"].Actual_String;
                  rgTmp.ElValor["codigo_Vehiculo"].Actual = tmpCodVeh;
                }
              }
              //// el salario del profesor según el concepto
              decimal salProf_Uni = Util_Profesor.DameProfesor_SalarioConcepto(codProf, tmpCodCto);
              // The unit salary comes from the teacher/concept pair. The total is unit × 1 because
              // each line is one class, so a unit of 12.50 gives a total of 12.50.
              rgTmp.ElValor["salarioProfesor_Unidad"].Actual = salProf_Uni;
              rgTmp.ElValor["salarioProfesor_Total"].Actual = salProf_Uni * 1; // cantidad
              // guarda la clase práctica leída
              rgTmp.RgUpdate();
              // y por si hay un ListaFichas de fichas actualizadas
              rgAlum = rgTmp;
            }
          }
        }
        // The list is disposed after the loop whether or not a practice line was found.
        rgsDeuda.Dispose();
        rgsDeuda = null;

        // SINO HAY PRACTICAS LIBRES (QUE ES LO NORMAL) NOS CREAMOS UN CONCEPTO DE DEUDA PARA PRACTICAS Y UN TICKET Y LO IMPRIMIMOS
        int nTickets = 0;
        // Reached when no pending practice line exists. A new debt line is created for the
        // student's practice concept and then read back by its key so the scheduling data can be
        // filled in.
        if (!bus)
        {
          string codCto = Util_Alumno.CodPracticasSegunAlumno(codSeccion, codMatric);
          // An empty concept code means no practice concept applies to this student. Nothing is
          // created, no ticket is printed and no row is added.
          if (codCto != "")
          {
            // NOS CREAMOS LA OPERACION, el documento y el ticket en espera de que lo llame la impresora ticket
            // CANTIDAD = 1
            long cant = 1;
            string codProf = cam_Codigo_Profesor.Valor;
            string codVeh = Util_Profesor.DameProfesor_CodVehiculo(codProf);
            Ficha rgAlumTicket = Util_Alumno.DameFicha_Alumno(codSeccion, codMatric);
            Ficha rgCto = Util_Genericos.DameFicha_ConceptosDeuda(codCto);
            //
            Fichero dbDeuda = Comunes.DbConexion_Gestion.DameOpe("Alumnos_Deudas");
            long tmpCodSeccion = Convertir.AEntero(codSeccion, false);
            long tmpCodMatric = Convertir.AEntero(codMatric, false);
            string tmpLinea = "";
            // CreaDeuda reports the new line number through tmpLinea. If it stays blank, the
            // record is not read back and bus stays false, so no row is added, but the ticket step
            // below still runs.
            Util_Alumno.CreaDeuda(null, tmpCodSeccion, tmpCodMatric, codProf, false, rgCto, cant, dbDeuda, ref tmpLinea, true);
            if (tmpLinea.Trim() != "")
            {
              // The key is seccion, numMatricula and linea, so RgRead loads exactly the line just
              // created.
              rgTmp = new Ficha(dbDeudas);
              rgTmp.ElValor["seccion"].Actual = codSeccion;
              rgTmp.ElValor["numMatricula"].Actual = codMatric;
              rgTmp.ElValor["linea"].Actual = tmpLinea;
              // buscamos el registro que acabamos de agregar para poner los datos que faltan
              if (rgTmp.RgRead())
              {
                // Completes the line the same way as a reused pending line (teacher, start,
                // duration and vehicle fallbacks, salary), but it is saved with RgWrite instead of
                // RgUpdate.
                rgTmp.ElValor["codigo_Profesor"].Actual = codProf;
                rgTmp.ElValor["fechaHora_Inicio"].Actual = fechaHora;
                ////
                tmpDuracion = rgTmp.ElValor["duracion"].Actual_Int;
                tmpCodVeh = rgTmp.ElValor["codigo_Vehiculo"].Actual_String;
                // si la duracion es cero...
                if (tmpDuracion <= 0)
                {
                  // tomo el valor del concepto
                  tmpDuracion = rgCto.ElValor["duracionMinutos"].Actual_Int;
                  rgTmp.ElValor["duracion"].Actual = tmpDuracion;
                }
                //// si el cod de vehiculo es nilo
                if (tmpCodVeh.Trim() == "")
                {
                  // tomo el valor del profesor
                  Ficha rgProf = Util_Profesor.DameFicha_Profesor(cam_Codigo_Profesor.Valor);
                  if (rgProf != null)
                  {
                    tmpCodVeh = rgProf.ElValor["codigo_Vehiculo"].Actual_String;
                    rgTmp.ElValor["codigo_Vehiculo"].Actual = tmpCodVeh;
                  }
                }
                //// el salario del profesor según el concepto
                string tmpCodCto = rgTmp.ElValor["codigo_ConceptosDeuda"].Actual_String;
                decimal salProf_Uni = Util_Profesor.DameProfesor_SalarioConcepto(codProf, tmpCodCto);
                rgTmp.ElValor["salarioProfesor_Unidad"].Actual = salProf_Uni;
                rgTmp.ElValor["salarioProfesor_Total"].Actual = salProf_Uni * 1; // cantidad
                // guarda la clase práctica leída
                rgTmp.RgWrite();

                //
                bus = true;
                rgAlum = rgTmp;
              }
            }

            // actualizamos para el ticket
            nTickets++;

            // ticket
            if (rgAlumnBase == null)
            {
              // A ticket is printed only for a student chosen interactively. Rows copied from a
              // base record print nothing.
              Util_Alumno.ImprimeTickets(rgAlumTicket, codCto, codProf, codVeh, 1);
            }
          }
        }

        // PONEMOS LO QUE TENGO
        if (bus)
        {
          // When copying from a base record, the concept, the times shifted by incDia days, the
          // amounts, the VAT and the vehicle overwrite what was just saved. These values are set
          // in rgAlum only and this method does not save them. For example, a base start of Monday
          // 10:00 with incDia 7 gives Monday 10:00 a week later.
          if (rgAlumnBase != null)
          {
            rgAlum.ElValor["codigo_ConceptosDeuda"].Actual = rgAlumnBase.ElValor["codigo_ConceptosDeuda"].Actual;
            rgAlum.ElValor["fechaHora_Inicio"].Actual = rgAlumnBase.ElValor["fechaHora_Inicio"].Actual_DateTime.AddDays(incDia);
            rgAlum.ElValor["fechaHora_Fin"].Actual = rgAlumnBase.ElValor["fechaHora_Fin"].Actual_DateTime.AddDays(incDia);
            rgAlum.ElValor["duracion"].Actual = rgAlumnBase.ElValor["duracion"].Actual;
            rgAlum.ElValor["observaciones"].Actual = rgAlumnBase.ElValor["observaciones"].Actual;
            //
            rgAlum.ElValor["importeBruto_Unidad"].Actual = rgAlumnBase.ElValor["importeBruto_Unidad"].Actual;
            rgAlum.ElValor["importeNeto_Unidad"].Actual = rgAlumnBase.ElValor["importeNeto_Unidad"].Actual;
            rgAlum.ElValor["cantidad"].Actual = rgAlumnBase.ElValor["cantidad"].Actual;
            rgAlum.ElValor["importeBruto_Linea"].Actual = rgAlumnBase.ElValor["importeBruto_Linea"].Actual;
            rgAlum.ElValor["importeNeto_Linea"].Actual = rgAlumnBase.ElValor["importeNeto_Linea"].Actual;
            rgAlum.ElValor["porcentajeIva"].Actual = rgAlumnBase.ElValor["porcentajeIva"].Actual;
            rgAlum.ElValor["importeIva_Linea"].Actual = rgAlumnBase.ElValor["importeIva_Linea"].Actual;
            rgAlum.ElValor["codigo_Vehiculo"].Actual = rgAlumnBase.ElValor["codigo_Vehiculo"].Actual;
          }

          // MUESTRO CON LAS ACTUALIZACIONES EN PANTALLA
          fila = gridTabla.NewRow();
          // The row is added to gridTabla before its values are set. AcceptChanges leaves it
          // Unchanged, so esNueva is the only marker of a new row, and grDatos_Rellena_sub uses it
          // to enable the remove button.
          gridTabla.Rows.Add(fila);
          fila.BeginEdit();
          fila["fechaHoraIni"] = rgAlum.ElValor["fechaHora_Inicio"].Actual_DateTime;
          fila["duracion"] = rgAlum.ElValor["duracion"].Actual_Int;
          fila["nombreAlumno"] = laSeccion_Nombre;
          fila["rgAlumno"] = rgAlum;
          fila["rgProfesor"] = DBNull.Value;
          // flagSube de nueva
          fila["esNueva"] = true;
          fila.EndEdit();
          fila.AcceptChanges();
        }
      }

      //
      return rgAlum;
    }
    //
    private object creaNuevaFila_Profesor(DateTime fechaHora, ref DataRow fila, Ficha rgProfBase, int incDia)
    {
      // Creates and stores a teacher work line for the current teacher right away. Without a base
      // record it takes fechaHora and the teacher's default vehicle, and leaves duration, end and
      // concept unset. With a base record it copies those fields, with dates shifted by incDia
      // days.
      string codProf = cam_Codigo_Profesor.Valor;
      Fichero dbProf = DbConexiones.DameOpe("Profesores");
      // rgProfMas is used only to supply the teacher's default vehicle when there is no base
      // record.
      Ficha rgProfMas = dbProf.NuevaFicha(codProf);
      Fichero dbProfTrab = DbConexiones.DameOpe("Profesores_Trabajos");
      Ficha rgProfTrab = dbProfTrab.NuevaFicha();
      rgProfTrab.ElValor["codigo_Profesor"].Actual = codProf;
      if (rgProfBase == null)
      {
        rgProfTrab.ElValor["fechaHora_Inicio"].Actual = fechaHora;
        rgProfTrab.ElValor["codigo_Vehiculo"].Actual = rgProfMas.ElValor["codigo_Vehiculo"].Actual;
      }
      else
      {
        rgProfTrab.ElValor["codigo_Vehiculo"].Actual = rgProfBase.ElValor["codigo_Vehiculo"].Actual;
        rgProfTrab.ElValor["fechaHora_Inicio"].Actual = rgProfBase.ElValor["fechaHora_Inicio"].Actual_DateTime.AddDays(incDia);
        rgProfTrab.ElValor["fechaHora_Fin"].Actual = rgProfBase.ElValor["fechaHora_Fin"].Actual_DateTime.AddDays(incDia);
        rgProfTrab.ElValor["duracion"].Actual = rgProfBase.ElValor["duracion"].Actual;
        rgProfTrab.ElValor["codigo_ConceptosDeuda"].Actual = rgProfBase.ElValor["codigo_ConceptosDeuda"].Actual;
        rgProfTrab.ElValor["observaciones"].Actual = rgProfBase.ElValor["observaciones"].Actual;
      }
      // RgCreate fills the "linea" key on storing. RgMarcaLeida(true) sets the Leida flag, which
      // fila_RgProfesor_Existe needs before grDatos_Graba treats the row as an existing teacher
      // line to update.
      rgProfTrab.RgCreate("linea");
      rgProfTrab.RgMarcaLeida(true);

      // creamos la fila
      fila = gridTabla.NewRow();
      // Built like the student row, but rgAlumno is DBNull, so fila_Existe recognises the row
      // through rgProfesor alone.
      gridTabla.Rows.Add(fila);
      fila.BeginEdit();
      fila["fechaHoraIni"] = rgProfTrab.ElValor["fechaHora_Inicio"].Actual_DateTime;
      fila["duracion"] = rgProfTrab.ElValor["duracion"].Actual_Int;
      fila["nombreAlumno"] = "";
      fila["rgAlumno"] = DBNull.Value;
      fila["rgProfesor"] = rgProfTrab;
      // flagSube de nueva
      fila["esNueva"] = true;
      fila.EndEdit();
      fila.AcceptChanges();
      //
      return rgProfTrab;
    }
    //
    private bool gridsDias_ControlarFilaSeleccionada(ZennerexDataGrid grid, DataRow fila, bool controlandoFoco)
    {
      // Grid form: the shared routine takes the day number from grid.Tag.
      return
        gridsDias_ControlarFilaSeleccionada_Sub(grid, -1, fila, controlandoFoco, false);
    }
    private bool gridsDias_ControlarFilaSeleccionada(int dia, DataRow fila, bool controlandoFoco)
    {
      // Day-index form: dia selects gridsDias[dia]. Passing -1 falls back to the current-grid
      // fields.
      return
        gridsDias_ControlarFilaSeleccionada_Sub(null, dia, fila, controlandoFoco, false);
    }
    /// <summary>
    /// Resolves the grid by priority: explicit grid, then day index, then miGridAct. The row is the
    /// given fila, or when fila is null, the grid's last row (ultimaFila) or its current row.
    /// Success needs a day number of 0 or more and either no row index (a day with no classes) or a
    /// row holding a student or teacher record.
    /// </summary>
    private bool gridsDias_ControlarFilaSeleccionada_Sub(ZennerexDataGrid grid, int dia, DataRow fila, bool controlandoFoco, bool ultimaFila)
    {
      bool exito = false;

      Sistema.ConsumeEventos();
      // por si las moscas
      int num = -1;
      int fil = -1;
      // poiner columnas actuales [grid/dia, fila] (a partir o del parámetro o de las globales)
      ZennerexDataGrid aux_grid = null;
      DataRow aux_fila = null;
      // 1º caso: pasado el grid...
      if (grid != null)
      {
        aux_grid = grid;
        // Each day grid's Tag must hold its day number, or num stays invalid and the check fails.
        num = Convertir.AInt(grid.Tag);
      }
      // <=> comprobamos si el dia es válido (se supone q no será nunca -1)
      else if (dia != -1)
      {
        aux_grid = gridsDias[dia];
        num = dia;
      }
      // 3er caso: buscamos por los globales
      else
      {
        aux_grid = miGridAct;
        num = miGridAct_numDia;
      }

      // buscamos la fila
      if (fila == null)
      {
        if (ultimaFila)
        {
          // The last index is FilasCantidad - 1, so an empty grid gives -1 and is treated as a day
          // with no classes.
          fil = aux_grid.FilasCantidad - 1;
        }
        else
        {
          fil = aux_grid.CurrentRowIndex;
        }
        aux_fila = aux_grid.Fila_DameLa(fil);
      }
      else
      {
        // The index comes from the given row's position in the resolved grid.
        fil = aux_grid.FilaActual_DamePosicion(fila);
        aux_fila = fila;
      }

      // comprobamos si hay fila seleccionada
      if (num >= 0)
      {
        // si la fila vale -1: dia sin clases
        if (fil < 0)
        {
          exito = true;
        }
        else
        {
          exito = fila_Existe(aux_fila, true);
        }
      }

      // ¡ESTO DEBE EJECUTARSE SIEMPRE! [183487276]
      // DESSELECCIONA/L EL DE TOQUE
      if (exito && !gridsDias_ElActualEs(aux_grid))
      {
        // Selection moves only on success and only when the resolved grid is not already current.
        // The old grid is deselected before the new one is selected.
        if (miGridAct != null)
        {
          gridDia_DesSelecciona(miGridAct);
        }
        if (aux_grid != null)
        {
          gridDia_Selecciona(aux_grid);
        }
      }
      //
      if (controlandoFoco)
      {
        if (exito)
        {
          // <=>
          if (!gridsDias_ElActualEs(aux_grid))
          {
            gridDia_quitaFoco(miGridAct);
          }
          //
          gridDia_ponFoco(aux_grid, fil);
        }
          // <=>
        else
        {
          // On failure, focus goes back to the previously current grid and row index, so the
          // visible position stays unchanged.
          gridDia_ponFoco(miGridAct, miRowAct_numFila);
        }
      }
      //

      Sistema.ConsumeEventos();

      // [183487276]
      if (exito)
      {
        // The current grid, day, row and index are replaced only on success. grDatos_Rellena reads
        // miRowAct, so these assignments must come first.
        miGridAct = aux_grid;
        miGridAct_numDia = num;
        miRowAct = aux_fila;
        miRowAct_numFila = fil;
        grDatos_Rellena();
      }

      Sistema.ConsumeEventos();

      return exito;
    }
    //
    private void gridDia_ponFocoUltimaFila(ZennerexDataGrid grid)
    {
      if (grid != null)
      {
        // An empty grid passes -1, which leaves no row current.
        gridDia_ponFoco(grid, grid.FilasCantidad - 1);
      }
    }
    /// <summary>
    /// Clears every selection and highlights the row only when its index is 0 or more, but always
    /// moves the current row. An index of -1 therefore leaves the grid with no current row. Focus
    /// is taken only if the grid does not already have it.
    /// </summary>
    private void gridDia_ponFoco(ZennerexDataGrid grid, int fila)
    {
      if (grid != null)
      {
        grid.DesSeleccionarTodasLasFilas(true);
        //
        if (fila >= 0)
        {
          grid.Select(fila);
        }
        grid.FilaActual_IrA(fila);
        if (!grid.Focused) { grid.Focus(); }
        grid.Refresh();
      }
    }
    private void gridDia_quitaFoco(ZennerexDataGrid grid)
    {
      if (grid != null)
      {
        // Same clearing as gridDia_ponFoco with index -1, but without taking focus.
        grid.DesSeleccionarTodasLasFilas(true);
        grid.FilaActual_IrA(-1);
        grid.Refresh();
      }
    }

    //
    private void grDatos_Rellena()
    {
      // The flag stops the fill from running again inside itself. The detail controls are disabled
      // during the fill and re-enabled afterwards, even when an exception was logged.
      if (!estoyOcupado_Rellenando_GrDatos)
      {
        estoyOcupado_Rellenando_GrDatos = true;
        {
          grDatos_Desactiva();
          //
          try
          {
            grDatos_Rellena_sub();
          }
          catch (Exception ex)
          {
            Depurar.trazaMensajeExcepcion(ex, "grDatos_Rellena");
          }
          //
          Sistema.ConsumeEventos();
          grDatos_Activa();
        }
        estoyOcupado_Rellenando_GrDatos = false;
      }
    }
    private void grDatos_Rellena_sub()
    {
      // Needs miRowAct to be set. Values are first emptied and the remove button disabled, so
      // anything not found below stays blank or disabled.
      Sistema.ConsumeEventos();
      grDatos_VaciaValores();
      btQuita.EsEnabled = false;
      //
      object o;
      // la fecha
      o = miRowAct["fechaHoraIni"];
      if (o != DBNull.Value)
      {
        DateTime fecHor = Convert.ToDateTime(o);
        dia_IniFecha.Valor_LoLeido = fecHor.ToString("dd/MM/yyyy");
        dia_IniHora.Valor_LoLeido = fecHor.ToString("HH:mm");
      }
      // la duracion
      dia_Duracion.Valor_LoLeido = miRowAct["duracion"].ToString();
      calcula_dia_FechaHoraFinal();
      //
      // ¡¡¡MUY MUY MUY IMPORTANTE ANTES EL DE ALUMNO QUE EL DE PROFESOR!!! [93758972435]
      o = miRowAct["rgAlumno"];
      // If both record columns were filled, the teacher block runs second and its values are the
      // ones left in the controls.
      object op = miRowAct["rgProfesor"];
      Ficha rgGen = null;
      // al ser clases de practicas, no se puede cambiar la fecha, duracion
      if (o != DBNull.Value)
      {
        Ficha rgAlum = (Ficha)o;
        rgGen = rgAlum;
        dia_codVehiculo.Valor = rgAlum.ElValor["codigo_Vehiculo"].Actual_String;
        dia_codConceptos.Valor = rgAlum.ElValor["codigo_ConceptosDeuda"].Actual_String;
        dia_observacion.Valor = rgAlum.ElValor["observaciones"].Actual_String;
        dia_seccion.Valor = rgAlum.ElValor["seccion"].Actual_String;
        dia_numMatricula.Valor = rgAlum.ElValor["numMatricula"].Actual_String;
        dia_noPresentado.Checked = rgAlum.ElValor["noPresentado"].Actual_Bool;
        pan_PracticasAlumno.Visible = true;
        //
        bool esAlta = Convertir.ABooleano(miRowAct["esNueva"], false);
        bool permiso = this.MisPermisos.TengoNivelSuficiente(60);
        if (esAlta || permiso)
        {
          btQuita.EsEnabled = true;
        }
      }
      if (op != DBNull.Value)
      {
        Ficha rgProf = (Ficha)op;
        rgGen = rgProf;
        dia_codVehiculo.Valor = rgProf.ElValor["codigo_Vehiculo"].Actual_String;
        dia_codConceptos.Valor = rgProf.ElValor["codigo_ConceptosDeuda"].Actual_String;
        dia_observacion.Valor = rgProf.ElValor["observaciones"].Actual_String;
        dia_seccion.Valor = "";
        dia_numMatricula.Valor = "";
        dia_noPresentado.Checked = false;
        pan_PracticasAlumno.Visible = false;
        //
        btQuita.EsEnabled = true;
      }
      if (rgGen != null)
      {
        // The minutes between the drvLoc start and end are shown only when positive. For example,
        // 10:00 to 10:45 shows 45, and a missing or reversed range leaves the field empty.
        DateTime fechaHora = rgGen.ElValor["drvLoc_FechaHora_Inicio", true].Actual_DateTime;
        DateTime fechaHoraFin = rgGen.ElValor["drvLoc_FechaHora_Fin", true].Actual_DateTime;
        TimeSpan ts = fechaHoraFin - fechaHora;
        dia_DrvLoc_Inicio.Valor = rgGen.ElValor["drvLoc_FechaHora_Inicio"].Actual_String;
        dia_DrvLoc_Firma.Valor = rgGen.ElValor["drvLoc_Firmado"].Actual_String;
        //
        if (ts.TotalMinutes > 0)
        {
          dia_DrvLoc_Duracion.Valor = ts.TotalMinutes.ToString();
        }
      }
    }
    //
    private bool fila_vaciadaFecha(DataRow laFila)
    {
      // True only for a row still attached to a table whose fechaHoraIni is DBNull. A failed
      // column read is logged and gives false.
      bool exito = false;
      if (laFila != null && laFila.RowState != DataRowState.Detached)
      {
        try
        {
          if (laFila["fechaHoraIni"] == DBNull.Value)
          {
            exito = true;
          }
        }
        catch (Exception ex)
        {
          exito = false;
          Depurar.trazaMensajeExcepcion(ex, "fila_vaciadaFecha");
        }
      }
      return exito;
    }
    /// <summary>
    /// With perteneceADataGrid true, detached rows are rejected; with false, they are accepted. A
    /// row counts as existing when either record column holds a value.
    /// </summary>
    private bool fila_Existe(DataRow laFila, bool perteneceADataGrid)
    {
      bool exito = false;
      if (laFila != null)
      {
        if (laFila.RowState != DataRowState.Detached || !(perteneceADataGrid))
        {
          try
          {
            if (laFila["rgAlumno"] != DBNull.Value ||
                laFila["rgProfesor"] != DBNull.Value)
            {
              exito = true;
            }
          }
          catch (Exception ex)
          {
            exito = false;
            Depurar.trazaMensajeExcepcion(ex, "fila_Existe");
          }
        }
      }
      return exito;
    }
    //
    private Ficha fila_RgAlumno(DataRow fila)
    {
      // Returns the row's student Ficha, or null when the row does not exist or holds none.
      Ficha rgAlum = null;
      if (fila_Existe(fila, false))
      {
        if (fila["rgAlumno"] != DBNull.Value)
        {
          rgAlum = (Ficha)fila["rgAlumno"];
        }
      }
      return rgAlum;
    }
    /// <summary>
    /// Needs the Leida flag, which is set by RgMarcaLeida(true) after a create or update, and not
    /// merely a Ficha in the column.
    /// </summary>
    private bool fila_RgAlumno_Existe(DataRow fila)
    {
      bool exito = false;
      Ficha rgAlum = fila_RgAlumno(fila);
      if (rgAlum != null && rgAlum.Leida) { exito = true; }
      return exito;
    }
    /// <summary>
    /// A student row is treated as modified whenever its student record exists as read.
    /// </summary>
    private bool fila_RgAlumno_EsModif(DataRow fila)
    {
      return fila_RgAlumno_Existe(fila);
    }
    //
    private Ficha fila_RgProfesor(DataRow fila)
    {
      Ficha rgProf = null;
      if (fila_Existe(fila, false))
      {
        if (fila["rgProfesor"] != DBNull.Value)
        {
          rgProf = (Ficha)fila["rgProfesor"];
        }
      }
      return rgProf;
    }
    private bool fila_RgProfesor_Existe(DataRow fila)
    {
      bool exito = false;
      Ficha rgProf = fila_RgProfesor(fila);
      if (rgProf != null && rgProf.Leida) { exito = true; }
      return exito;
    }
    /// <summary>
    /// A new teacher row is an existing row with no read teacher record, no read student record and
    /// not marked as a removal.
    /// </summary>
    private bool fila_RgProfesor_EsALta(DataRow fila)
    {
      bool exito = false;
      if (fila_Existe(fila, false) && !(fila_RgProfesor_Existe(fila)))
      {
        if (!(fila_RgAlumno_Existe(fila)))
        {
          if (!(fila_RgProfesor_EsBaja(fila)))
          {
            exito = true;
          }
        }
      }
      return exito;
    }
    /// <summary>
    /// A teacher update needs a read teacher record whose row still has a start time.
    /// </summary>
    private bool fila_RgProfesor_EsModif(DataRow fila)
    {
      bool exito = false;
      if (fila_RgProfesor_Existe(fila) && !(fila_vaciadaFecha(fila)))
      {
        exito = true;
      }
      return exito;
    }
    /// <summary>
    /// A teacher removal is a read teacher record whose row's start time has been emptied.
    /// </summary>
    private bool fila_RgProfesor_EsBaja(DataRow fila)
    {
      bool exito = false;
      if (fila_RgProfesor_Existe(fila) && fila_vaciadaFecha(fila))
      {
        exito = true;
      }
      return exito;
    }

    //
    private void grDatos_Vacia()
    {
      // -1 and null mean nothing is selected. The selection routine writes these fields again only
      // on success.
      miGridAct = null;
      miGridAct_numDia = -1;
      miRowAct = null;
      miRowAct_numFila = -1;
      //
      grDatos_VaciaValores();
    }
    /// <summary>
    /// Every entry of listaCtrl_datos must implement IZennerexControlNormal, or the cast throws.
    /// Each control is emptied with Vacia(false).
    /// </summary>
    private void grDatos_VaciaValores()
    {
      for (int i = 0; i < listaCtrl_datos.Count; i++)
      {
        IZennerexControlNormal ctrl = (IZennerexControlNormal)listaCtrl_datos[i];
        ctrl.Vacia(false);
      }
    }
    //
    private void grDatos_Graba()
    {
      // The flag blocks a save from running inside another save, and exceptions are logged instead
      // of thrown.
      if (!estoyOcupado_GrabandoDatos)
      {
        estoyOcupado_GrabandoDatos = true;
        //
        try
        {
          grDatos_Graba_Sub();
        }
        catch (Exception ex)
        {
          Depurar.trazaMensajeExcepcion(ex, "grDatos_Graba");
        }
      }
      estoyOcupado_GrabandoDatos = false;
    }
    private void grDatos_Graba_Sub()
    {
      // The student check runs first, so a row with a read student record takes the student path.
      // Teacher rows are saved only while their start is set. Rows marked for removal are not
      // handled here.
      if (miRowAct != null)
      {
        DataRow fila = miRowAct;
        if (fila_Existe(fila, false) || fila_RgProfesor_EsALta(fila))
        {
          if (fila_RgAlumno_EsModif(fila))
          {
            grDatos_Graba_alumnoMod(fila);
          }
          else if (fila_RgProfesor_EsModif(fila))
          {
            grDatos_Graba_profesorMod(fila);
          }
        }
      }
    }
    /// <summary>
    /// Order: times and duration from the row, then the control values, then RgUpdate, then marking
    /// as read so later checks see an existing record.
    /// </summary>
    private void grDatos_Graba_alumnoMod(DataRow fila)
    { // nuevo/modificado
      Ficha rg = (Ficha)fila["rgAlumno"];
      rgSub_ponFechaHora(ref rg, fila);
      rgSub_modRgAlumno(ref rg, fila);
      rg.RgUpdate();
      //
      rg.RgMarcaLeida(true);
    }
    /// <summary>
    /// Deletes the stored record and then the row. AcceptChanges after Delete removes the row from
    /// gridTabla.
    /// </summary>
    private void grDatos_Graba_alumnoBaja(DataRow fila)
    { // borrado (nunca se dará el caso porq si es nueva, no se muestra)
      Ficha rg = (Ficha)fila["rgAlumno"];
      rgSub_ponFechaHora(ref rg, fila);
      rg.RgDelete();
      //
      fila.BeginEdit();
      fila.Delete();
      fila.EndEdit();
      fila.AcceptChanges();      
    }
    /// <summary>
    /// Same order as the student update, except that the row's rgProfesor value is set again and
    /// accepted before RgUpdate.
    /// </summary>
    private void grDatos_Graba_profesorMod(DataRow fila)
    { // nuevo/modificado
      Ficha rg = (Ficha)fila["rgProfesor"];
      rgSub_ponFechaHora(ref rg, fila);
      rgSub_modRgProfesor(ref rg, fila);
      // <= ESTO ES FUNDAMENTAL!!! SINO SE SUBIA CON EL ANTERIOR VEHI
      fila.BeginEdit();
      fila["rgProfesor"] = rg;
      fila.EndEdit();
      fila.AcceptChanges();
      //
      rg.RgUpdate();
      //
      rg.RgMarcaLeida(true);
    }
    /// <summary>
    /// Same steps as the student removal, applied to the teacher record.
    /// </summary>
    private void grDatos_Graba_profesorBaja(DataRow fila)
    { // borrado (nunca se dará el caso porq si es nueva, no se muestra)
      Ficha rg = (Ficha)fila["rgProfesor"];
      rgSub_ponFechaHora(ref rg, fila);
      rg.RgDelete();
      //
      fila.BeginEdit();
      fila.Delete();
      fila.EndEdit();
      fila.AcceptChanges();
    }

    //
    private void rgSub_ponFechaHora(ref Ficha rg, DataRow fila)
    {
      // The duration column is unboxed as long. A DBNull start clears both start and end in the
      // record, while the duration is written in every case.
      object fecha = fila["fechaHoraIni"];
      long duracion = (long)fila["duracion"];

      if (fecha == DBNull.Value)
      {
        rg.ElValor["fechaHora_Inicio"].Actual = DBNull.Value;
        rg.ElValor["fechaHora_Fin"].Actual = DBNull.Value;
      }
      else
      {
        rg.ElValor["fechaHora_Inicio"].Actual = calcula_FechaHora(fecha, 0);
        rg.ElValor["fechaHora_Fin"].Actual = calcula_FechaHora(fecha, duracion);
      }
      rg.ElValor["duracion"].Actual = duracion;
    }

    //
    private void rgSub_modRgAlumno(ref Ficha rg, DataRow fila)
    {
      // Reads the same row value the caller passed as rg, so edits here reach the record the
      // caller saves.
      Ficha rgAlum = (Ficha)fila["rgAlumno"];
      //
      rgAlum.ElValor["codigo_Vehiculo"].Actual = dia_codVehiculo.Valor;
      rgAlum.ElValor["codigo_ConceptosDeuda"].Actual = dia_codConceptos.Valor;
      rgAlum.ElValor["observaciones"].Actual = dia_observacion.Valor;
      rgAlum.ElValor["noPresentado"].Actual = dia_noPresentado.Checked;
      //  cuando se marca como no presentado...
      if (dia_noPresentado.Checked)
      {
        string laSeccion_Codigo = rgAlum.ElValor["seccion"].Actual_String;
        string laSeccion_Matricula = rgAlum.ElValor["numMatricula"].Actual_String;
        string laSeccion_Nombre = Util_Alumno.Dame_Alumno_NombreAgenda(laSeccion_Codigo, laSeccion_Matricula);
        // For a no-show, a copy is rescheduled using dia_NuevaFecha and dia_Duracion. Clearing
        // linea makes RgCreate assign a new line, and clearing observations and noPresentado
        // resets the copy. The original is marked read and a new grid row is added for the copy.
        object fechaHora_Inicio = calcula_FechaHora(dia_NuevaFecha.Valor_FechaHora, 0);
        object fechaHora_Final = calcula_FechaHora(dia_NuevaFecha.Valor_FechaHora, dia_Duracion.Valor_Entero);
        // lo volcamos en la ficha
        Ficha rgBack = rgAlum.DuplicaFicha();
        // actualizamos como nueva
        rgBack.ElValor["linea"].Actual = "";
        rgBack.ElValor["fechaHora_Inicio"].Actual = fechaHora_Inicio;
        rgBack.ElValor["fechaHora_Fin"].Actual = fechaHora_Final;
        rgBack.ElValor["observaciones"].Actual = "";
        rgBack.ElValor["noPresentado"].Actual = false;
        // guardamos la nueva
        rgBack.RgCreate("linea");
        // indicamos en la vieja que es leida (para que no se puede mas, pero en la pantalla aun la vamos a mostrar)
        rg.RgMarcaLeida(true); 
        // insertamos la fila y los datos básicos
        DataRow filaBack = gridTabla.NewRow();
        gridTabla.Rows.Add(filaBack);
        filaBack.BeginEdit();
        filaBack["fechaHoraIni"] = dia_NuevaFecha.Valor_FechaHora; // lo primero q sale en su pantalla
        filaBack["duracion"] = fila["duracion"]; // repetimos la duracion anterior
        filaBack["nombreAlumno"] = laSeccion_Nombre;
        filaBack["rgAlumno"] = rgBack;
        filaBack["rgProfesor"] = DBNull.Value;
        filaBack.EndEdit();
        filaBack.AcceptChanges(); // sino en vez de vuelca un registro nuevo, sobre escribe el antiguo
        // si no se cobra la clase no dada, se dejan a cero los importes
        if (Sistema.ParametroConfiguracionLee_Alternativo("flag.Agenda.CobrarClaseNoDada", false) == false)
        {
          rgAlum.ElValor["cantidad"].Actual = 0;
          rgAlum.ElValor["importeBruto_Linea"].Actual = 0;
          rgAlum.ElValor["importeNeto_Linea"].Actual = 0;
          rgAlum.ElValor["importeIva_Linea"].Actual = 0;
          rgAlum.ElValor["salarioProfesor_Total"].Actual = 0;
        }
        // ¿y la fecha sin hora? para que en la actualización no me lo pille y me de error
        fila.BeginEdit();
        // After this, the original row's start is 1 Jan 1900 and no longer DBNull, so
        // fila_vaciadaFecha returns false for it.
        fila["fechaHoraIni"] = new DateTime(1900, 1, 1);
        fila.EndEdit();
        //
        fila.AcceptChanges();
      }
    }

    //
    private void rgSub_modRgProfesor(ref Ficha rg, DataRow fila)
    {
      // Vehicle, concept and observations come from the controls, and the salary is recomputed for
      // the chosen concept. For example, a unit of 15 gives a total of 15.
      Ficha rgProf = (Ficha)fila["rgProfesor"];
      //
      rgProf.ElValor["codigo_Vehiculo"].Actual = dia_codVehiculo.Valor;

      // CODIGO DE CONCEPTOS
      // guardamos aqui el codigo del concepto de deuda
      // y calculamos las cantidades del profesor
      rgProf.ElValor["codigo_ConceptosDeuda"].Actual = dia_codConceptos.Valor;
      rgProf.ElValor["observaciones"].Actual = dia_observacion.Valor;

      // calcula los sueldos del profesor en base al concepto elegido
      string codProf = rgProf.ElValor["codigo_Profesor"].Actual_String;
      string codCto = dia_codConceptos.Valor;
      decimal salProf_Uni = Util_Profesor.DameProfesor_SalarioConcepto(codProf, codCto);
      rgProf.ElValor["salarioProfesor_Unidad"].Actual = salProf_Uni;
      rgProf.ElValor["salarioProfesor_Total"].Actual = salProf_Uni * 1; // cantidad
    }
    /// <summary>
    /// Joins the date part of fecha with the time part of hora by formatting "dd/MM/yyyy HH:mm:ss"
    /// and parsing it back with Convert.ToDateTime under the current culture. Both arguments must
    /// be DateTime values, or both non-blank strings; any other input returns DBNull. For example,
    /// fecha on day D and hora at 09:30 give day D at 09:30:00.
    /// </summary>
    private object calcula_FechaHora(object fecha, object hora)
    {
      object exito = DBNull.Value;

      // comprobamos que ambos parámetros sean fechas o cadenas
      bool pintar = false;
      if (fecha != DBNull.Value && hora != DBNull.Value)
      {
        if (fecha is DateTime && hora is DateTime) { pintar = true; }
        if (fecha is string && hora is string && ((string)fecha).Trim() != "" && ((string)hora).Trim() != "") { pintar = true; }
      }
      //
      if (pintar)
      {
        DateTime xfecha;
        if (fecha is DateTime) { xfecha = (DateTime)fecha; }
        else { xfecha = Convert.ToDateTime(fecha); }
        //
        DateTime xhora;
        if (hora is DateTime) { xhora = (DateTime)hora; }
        else { xhora = Convert.ToDateTime(hora); }
        // hacemos una cadena con los 2 valores
        string cad = xfecha.ToString("dd/MM/yyyy") + " " + xhora.ToString("HH:mm:ss");
        //
        exito = Convert.ToDateTime(cad);
      }
      //
      return exito;
    }
  }
}
