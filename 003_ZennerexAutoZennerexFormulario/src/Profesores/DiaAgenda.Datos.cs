/*
 * Supports a teacher's day agenda form. It builds end date-times from a start date, a start time
 * in minutes and a duration, and writes an edited start and duration back into the selected row
 * held in miRowAct. It then moves that row to another day grid or re-selects it in miGridAct. It
 * also prints a report for the teacher and date, and removes the selected entry after the user
 * confirms.
 */
namespace Zennerex.AutoZennerex.Formulario.Profesores {
	public partial class DiaAgenda : Plantillas.Mantenimiento {

		/// <summary>
		/// Returns DBNull unless fecha is a DateTime or a non-blank string, which
		/// Convert.ToDateTime parses; for example, 10:00 plus 90 gives 11:30.
		/// </summary>
		private object calcula_FechaHora(object fecha, long duracion) {
			object r = System.DBNull.Value;
			if (fecha != System.DBNull.Value && fecha is System.DateTime) {
				System.DateTime f = (System.DateTime)fecha;
				r = f.AddMinutes(duracion);
			}
			else if (fecha != System.DBNull.Value && fecha is string && ((string)fecha).Trim() != "") {
				r = System.Convert.ToDateTime(fecha).AddMinutes(duracion);
			}
			return r;
		}

		private void calcula_dia_FechaHoraFinal() {
			System.String dia_fec = "";
			// The start time is added as minutes onto the start date, then the duration is added
			// on top; with no start, the end text stays empty.
			object fec = calcula_FechaHora(dia_IniFecha.Valor, dia_IniHora.Valor);

			if (fec != System.DBNull.Value) {
				fec = calcula_FechaHora(fec, dia_Duracion.Valor_Entero);
				dia_fec = ((System.DateTime)fec).ToString("G");
			}
			dia_FinFechaHora.Valor = dia_fec;
		}
		private void llevaDatos_grDatos_a_grGrids() {
			Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid grGrid = miGridAct;
			System.Data.DataRow current = miRowAct;
			if (current != null) {
				System.DateTime dia_Ant;
				System.DateTime dia_Ahora;
				bool dia_Cambio;
				System.TimeSpan hora;
				System.TimeSpan horaAhora;
				bool hora_Cambio;
				// Both change flags are read before the row is overwritten, because they compare
				// the stored start with the edited one.
				dia_Ant = ((System.DateTime)current["fechaHoraIni"]).Date;
				dia_Ahora = dia_IniFecha.Valor_FechaHora.Date;
				dia_Cambio = !(dia_Ant.CompareTo(dia_Ahora) == 0);
				hora = ((System.DateTime)current["fechaHoraIni"]).TimeOfDay;
				horaAhora = dia_IniFecha.Valor_FechaHora.TimeOfDay;
				hora_Cambio = !(hora.CompareTo(horaAhora) == 0);

				Zennerex.SelreRix.Sistema.ConsumeEventos();
				current.BeginEdit();
				current["fechaHoraIni"] = calcula_FechaHora(dia_IniFecha.Valor, dia_IniHora.Valor);
				current["duracion"] = dia_Duracion.Valor_Entero;
				current.EndEdit();
				current.AcceptChanges();
				if (dia_Cambio) {
					// The day offset is counted from cam_fecha, and only offsets 0 to 6 match a
					// day grid: a Monday start with a Wednesday date gives 2.
					int di = (dia_Ahora - cam_fecha.Valor_FechaHora).Days;
					if (di >= 0 && di <= 6) {
						gridsDias_ControlarFilaSeleccionada(di, current, true);
					}
				}
				else if (hora_Cambio && grGrid != null) {
					grGrid.FilaActual_IrA(current);
				}
			}
		}

		private void btImpParte_Click(object sender, System.EventArgs e) {
			Util_Profesor.ImprimeParte(cam_Codigo_Profesor.Valor, cam_fecha.Valor_FechaHora);
		}

		private void btQuita_Click(object sender, System.EventArgs e) {
			System.Data.DataRow current = miRowAct;
			if (current != null) {
				// The student check runs first, so a row with both columns set is handled as a
				// student entry.
				if (current["rgAlumno"] != System.DBNull.Value) {
					bool re = Zennerex.SelreRix.Depurar.muestraMensajeSiNo(
						"¿Desea borrar la práctica de alumno?",
						false
					);
					if (re) {
						grDatos_Graba_alumnoBaja(current);
					}
				}
				else if (current["rgProfesor"] != System.DBNull.Value) {
					bool re = Zennerex.SelreRix.Depurar.muestraMensajeSiNo(
						"¿Desea borrar el trabajo de profesor?",
						false
					);
					if (re) {
						grDatos_Graba_profesorBaja(current);
					}
				}
			}
		}
	}
}
