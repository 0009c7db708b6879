using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Zennerex.ObveMex;
using Zennerex.SelreRix;
using Zennerex.CytaTia.Interfaces;
using Zennerex.CytaTia.CtrlBasicos;
using Zennerex.AutoZennerex.Formulario.Alumno;
using Zennerex.AutoZennerex.Formulario.Genericos;

namespace Zennerex.AutoZennerex.Formulario.Profesores
{
	/// <summary>
	/// La parte de DiaAgenda que monta la semana: los 7 grids (uno por día, todos sobre gridTabla,
	/// cada uno con su filtro de fecha), sus eventos y los del grupo de datos.
	/// </summary>
	public partial class DiaAgenda : Plantillas.Mantenimiento
	{
		private void inicializaFormulario()
		{
			gridsDias = new ZennerexDataGrid[] { gridDia0, gridDia1, gridDia2, gridDia3, gridDia4, gridDia5, gridDia6 };
			listaCtrl_cabe = new ArrayList(new object[] { cam_Codigo_Profesor, cam_fecha });
			listaCtrl_datos = new ArrayList(new object[] { dia_IniFecha, dia_IniHora, dia_Duracion, dia_FinFechaHora,
				dia_codConceptos, dia_codVehiculo, dia_observacion, dia_seccion, dia_numMatricula, dia_NuevaFecha,
				dia_DrvLoc_Inicio, dia_DrvLoc_Firma, dia_DrvLoc_Duracion });
		}

		/// <summary>Ya con conexiones: la tabla de la semana y los 7 grids sobre ella, desde hoy.</summary>
		public override void Inicializacion_DespuesDeConectar()
		{
			base.Inicializacion_DespuesDeConectar();
			// Una sola tabla para la semana: cada fila lleva la ficha que la graba (práctica del alumno o
			// trabajo del profesor).
			defColumnas = new string[] { "fechaHoraIni", "duracion", "nombreAlumno", "rgAlumno", "rgProfesor", "esNueva" };
			Type[] tipos = { typeof(DateTime), typeof(long), typeof(string), typeof(object), typeof(object), typeof(bool) };
			gridSet = new DataSet();
			gridTabla = gridSet.Tables.Add("Agenda");
			for (int i = 0; i < defColumnas.Length; i++)
				gridTabla.Columns.Add(defColumnas[i], tipos[i]);
			for (int i = 0; i < gridsCant; i++)
			{
				gridsDias[i].Rellena(gridTabla);
				gridsDias[i].MiDataView.Sort = "fechaHoraIni";
			}
			gridTabla.RowChanged += new DataRowChangeEventHandler(gridTabla_Cambia);
			gridTabla.RowDeleted += new DataRowChangeEventHandler(gridTabla_Cambia);
			cam_fecha.Valor_FechaHora = DateTime.Today;
			gridsDias_Rellena();
		}

		/// <summary>
		/// Una fila que entra o sale del filtro de un día (se mueve, se borra): los grids vuelven a leer
		/// su vista (Mono no lo hace solo).
		/// </summary>
		private void gridTabla_Cambia(object sender, DataRowChangeEventArgs e)
		{
			if (estoyOcupado_Rellenando_GridsDias) return;
			foreach (ZennerexDataGrid grid in gridsDias)
				if (grid.DataSource != null) ((CurrencyManager)grid.BindingContext[grid.DataSource, grid.DataMember]).Refresh();
		}

		/// <summary>La semana del profesor desde cam_fecha: sus prácticas de alumnos y sus trabajos.</summary>
		private void gridsDias_Rellena()
		{
			estoyOcupado_Rellenando_GridsDias = true;
			grDatos_Vacia();
			gridTabla.Rows.Clear();
			DateTime ini = cam_fecha.Valor_FechaHora.Date;
			for (int i = 0; i < gridsCant; i++)
			{
				DateTime dia = ini.AddDays(i);
				gridsDias[i].CaptionText = dia.ToString("ddd dd/MM");
				gridsDias[i].MiDataView.RowFilter = "fechaHoraIni >= #" + dia.ToString("MM/dd/yyyy") +
					"# AND fechaHoraIni < #" + dia.AddDays(1).ToString("MM/dd/yyyy") + "#";
				gridDia_DesSelecciona(gridsDias[i]);
			}
			string codProf = cam_Codigo_Profesor.Valor;
			if (codProf.Trim() != "")
			{
				foreach (string tabla in new string[] { "Alumnos_Deudas", "Profesores_Trabajos" })
				{
					ClassWhere where = new ClassWhere(DbConexiones.DameOpe(tabla));
					where.add_AND("codigo_Profesor", "=", codProf);
					where.add_AND("fechaHora_Inicio", ">=", ini);
					where.add_AND("fechaHora_Inicio", "<", ini.AddDays(gridsCant));
					ListaFichas lista = new ListaFichas(where, "fechaHora_Inicio");
					lista.VeAlInicio();
					while (lista.HaySiguiente)
					{
						Ficha rg = lista.DameFichaSiguiente;
						rg.RgMarcaLeida(true);
						bool esAlumno = (tabla == "Alumnos_Deudas");
						DataRow fila = gridTabla.NewRow();
						fila["fechaHoraIni"] = rg.ElValor["fechaHora_Inicio"].Actual_DateTime;
						fila["duracion"] = rg.ElValor["duracion"].Actual_Entero;
						fila["nombreAlumno"] = esAlumno ? Util_Alumno.Dame_Alumno_NombreAgenda(rg.ElValor["seccion"].Actual_String, rg.ElValor["numMatricula"].Actual_String) : "";
						fila["rgAlumno"] = esAlumno ? (object)rg : DBNull.Value;
						fila["rgProfesor"] = esAlumno ? DBNull.Value : (object)rg;
						fila["esNueva"] = false;
						gridTabla.Rows.Add(fila);
					}
					lista.Dispose();
				}
				gridTabla.AcceptChanges();
			}
			estoyOcupado_Rellenando_GridsDias = false;
			gridTabla_Cambia(null, null);
		}

		private bool gridsDias_ElActualEs(ZennerexDataGrid grid)
		{
			return grid != null && grid == miGridAct;
		}

		private void gridDia_Selecciona(ZennerexDataGrid grid)
		{
			grid.CaptionBackColor = Color.Navy;
			grid.CaptionForeColor = Color.White;
		}

		private void gridDia_DesSelecciona(ZennerexDataGrid grid)
		{
			grid.CaptionBackColor = Color.Orange;
			grid.CaptionForeColor = elGridColorTexto;
			grid.BackgroundColor = elGridColorFondo;
		}

		private void grDatos_Activa()
		{
			grDatos.Enabled = (miRowAct != null);
		}

		private void grDatos_Desactiva()
		{
			grDatos.Enabled = false;
		}

		/// <summary>"Nueva" de un día: práctica de un alumno (Sí) o trabajo del profesor (No), a la hora en que acaba lo último del día.</summary>
		private void botonDia_Click(int dia)
		{
			if (cam_Codigo_Profesor.Valor.Trim() == "") return;
			DialogResult que = Depurar.muestraMensajeSiNoCancel("¿Es una práctica de alumno? (No: un trabajo del profesor)", true);
			if (que == DialogResult.Cancel) return;
			grDatos_Graba();
			DateTime fechaHora = cam_fecha.Valor_FechaHora.Date.AddDays(dia).AddHours(8);
			DataRow ultima = gridsDias[dia].Fila_DameLa(gridsDias[dia].FilasCantidad - 1);
			if (ultima != null)
				fechaHora = ((DateTime)ultima["fechaHoraIni"]).AddMinutes((long)ultima["duracion"]);
			DataRow fila = null;
			if (que == DialogResult.Yes)
				creaNuevaFila_Alumno(fechaHora, ref fila, null, 0);
			else
				creaNuevaFila_Profesor(fechaHora, ref fila, null, 0);
			if (fila != null)
				gridsDias_ControlarFilaSeleccionada(dia, fila, true);
		}

		/// <summary>"&gt;&gt;": copia las citas de un día al siguiente (las prácticas toman las pendientes del alumno).</summary>
		private void botonCopy_Click(int dia)
		{
			grDatos_Graba();
			ArrayList filas = new ArrayList();
			for (int i = 0; i < gridsDias[dia].FilasCantidad; i++)
				filas.Add(gridsDias[dia].Fila_DameLa(i));
			foreach (DataRow origen in filas)
			{
				DataRow fila = null;
				Ficha rgAlum = fila_RgAlumno(origen);
				Ficha rgProf = fila_RgProfesor(origen);
				DateTime fechaHora = ((DateTime)origen["fechaHoraIni"]).AddDays(1);
				if (rgAlum != null)
				{
					Ficha rg = (Ficha)creaNuevaFila_Alumno(fechaHora, ref fila, rgAlum, 1);
					if (rg != null) rg.RgUpdate();
				}
				else if (rgProf != null)
				{
					creaNuevaFila_Profesor(fechaHora, ref fila, rgProf, 1);
				}
			}
		}

		private void botonDia0_Click(object sender, EventArgs e) { botonDia_Click(0); }
		private void botonDia1_Click(object sender, EventArgs e) { botonDia_Click(1); }
		private void botonDia2_Click(object sender, EventArgs e) { botonDia_Click(2); }
		private void botonDia3_Click(object sender, EventArgs e) { botonDia_Click(3); }
		private void botonDia4_Click(object sender, EventArgs e) { botonDia_Click(4); }
		private void botonDia5_Click(object sender, EventArgs e) { botonDia_Click(5); }
		private void botonDia6_Click(object sender, EventArgs e) { botonDia_Click(6); }
		private void botonCopy0_Click(object sender, EventArgs e) { botonCopy_Click(0); }
		private void botonCopy1_Click(object sender, EventArgs e) { botonCopy_Click(1); }
		private void botonCopy2_Click(object sender, EventArgs e) { botonCopy_Click(2); }
		private void botonCopy3_Click(object sender, EventArgs e) { botonCopy_Click(3); }
		private void botonCopy4_Click(object sender, EventArgs e) { botonCopy_Click(4); }
		private void botonCopy5_Click(object sender, EventArgs e) { botonCopy_Click(5); }

		/// <summary>Un grid de día que toma el foco o cambia de fila pasa a ser el actual, con su fila en el grupo de datos.</summary>
		private void gridDiaX_Enter(object sender, EventArgs e)
		{
			gridDiaX_Cambia((ZennerexDataGrid)sender);
		}

		private void gridDiaX_CurrentCellChanged(object sender, EventArgs e)
		{
			gridDiaX_Cambia((ZennerexDataGrid)sender);
		}

		private void gridDiaX_Cambia(ZennerexDataGrid grid)
		{
			if (estoyOcupado_CambiandoFila || estoyOcupado_Rellenando_GridsDias) return;
			estoyOcupado_CambiandoFila = true;
			if (grid.FilaActual != miRowAct || !gridsDias_ElActualEs(grid))
			{
				grDatos_Graba();
				gridsDias_ControlarFilaSeleccionada(grid, grid.FilaActual, false);
			}
			estoyOcupado_CambiandoFila = false;
		}

		private void grDatos_Validated(object sender, EventArgs e)
		{
			if (!estoyOcupado_Rellenando_GrDatos) grDatos_Graba();
		}

		/// <summary>Con el concepto, la duración que falte se toma del concepto, como al dar una práctica.</summary>
		private void dia_codConceptos_Validated(object sender, EventArgs e)
		{
			if (estoyOcupado_Rellenando_GrDatos || miRowAct == null) return;
			if (dia_Duracion.Valor_Entero <= 0)
			{
				Ficha rgCto = Util_Genericos.DameFicha_ConceptosDeuda(dia_codConceptos.Valor);
				if (rgCto != null) dia_Duracion.Valor = rgCto.ElValor["duracionMinutos"].Actual_String;
			}
			dia_Cambia();
		}

		private void dia_IniHora_Validated(object sender, EventArgs e) { dia_Cambia(); }
		private void dia_Duracion_Validated(object sender, EventArgs e) { dia_Cambia(); }
		private void dia_IniFecha_Validated(object sender, EventArgs e) { dia_Cambia(); }

		/// <summary>Fecha, hora o duración cambiadas: la fila se mueve en los grids (y se graba al dejar el grupo).</summary>
		private void dia_Cambia()
		{
			if (estoyOcupado_Rellenando_GrDatos || miRowAct == null) return;
			calcula_dia_FechaHoraFinal();
			estoyOcupado_CambiandoFila = true;
			llevaDatos_grDatos_a_grGrids();
			estoyOcupado_CambiandoFila = false;
		}

		private void btFechaMas_Click(object sender, EventArgs e)
		{
			grDatos_Graba();
			cam_fecha.Valor_FechaHora = cam_fecha.Valor_FechaHora.AddDays(gridsCant);
			gridsDias_Rellena();
		}

		private void btFechaMenos_Click(object sender, EventArgs e)
		{
			grDatos_Graba();
			cam_fecha.Valor_FechaHora = cam_fecha.Valor_FechaHora.AddDays(-gridsCant);
			gridsDias_Rellena();
		}

		private void cam_Codigo_Profesor_Validated(object sender, EventArgs e)
		{
			grDatos_Graba();
			gridsDias_Rellena();
		}

		private void cam_fecha_Validated(object sender, EventArgs e)
		{
			grDatos_Graba();
			gridsDias_Rellena();
		}

		/// <summary>La columna del alumno ocupa lo que deja libre cada grid.</summary>
		private void grGrids_Resize(object sender, EventArgs e)
		{
			if (gridsDias == null) return;
			foreach (ZennerexDataGrid grid in gridsDias)
			{
				GridColumnStylesCollection cols = grid.TableStyles[0].GridColumnStyles;
				int ancho = grid.ClientSize.Width - grid.RowHeaderWidth - cols[0].Width - cols[1].Width - 4;
				if (ancho > 20) cols[2].Width = ancho;
			}
		}

		private void DiaAgenda_Closing(object sender, CancelEventArgs e)
		{
			grDatos_Graba();
		}
	}
}
