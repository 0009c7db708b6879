/*
 * Handles the buttons, result grid and tabs of a record-maintenance form, and moves it through the
 * states held in MiEstado. Each private button handler does nothing in design mode and otherwise
 * calls a public HazClick method, so code can run the same actions. When the grid's data source
 * changes, cambioFichasEncontradas sets the tab captions and navigation buttons. When the grid's
 * current row changes, CambiaFichaActualDeBusqueda copies that row into the code controls and then
 * calls grCodigosValida. grCodigosValida ends in MiEstado_MODIFICA, which reads the record, or in
 * MiEstado_ALTA, which starts a new one. Calls to Sistema.ConsumeEventos are placed between the
 * steps throughout.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Zennerex.ObveMex;
using Zennerex.SelreRix;
using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia.Clases.Enumeradores;
using Zennerex.CytaTia.CtrlBase;
using Zennerex.CytaTia.CtrlHeredado;
using Zennerex.CytaTia.Interfaces;
using Zennerex.CytaTia.Recursos;
namespace Zennerex.CytaTia.CtrlFromulario
{
	public partial class ZennerexFrMantenimiento : ZennerexFrGenerico, IZennerexFormulario
	{
		/// <summary>
		/// Accept first acts on the current state (save, search or view-only) and notes whether to
		/// close, whether a search ran and whether a saved form stays open. Closing goes through
		/// Salir(true). A search always keeps the form open. Otherwise, if the grid has found rows,
		/// accept moves to the next one, or at the last row returns to NINGUNO and empties the
		/// found list.
		/// </summary>
		public void TFic_BtAceptar_HazClick()
		{
			bool cerrar = false;
			bool buscado = false;
			bool sigueAbierto = false;
			switch (MiEstado)
			{
				case ENUM_EstadoMantenimiento.DIALOGO:
					cerrar = grabaRegistro(true, false);
					break;
				case ENUM_EstadoMantenimiento.BUSQUEDA:
				{
					int iNum = buscaRegistros();
					buscado = true;
					// A search that returns zero rows closes the form only when
					// FlgEntraModoBusqueda is set; otherwise the form stays open to search again.
					if (iNum <= 0)
					{
						if (this.FlgEntraModoBusqueda)
						{
							cerrar = true;
						}
					}
					
					break;
				}
				case ENUM_EstadoMantenimiento.MANT_ALTA:
				case ENUM_EstadoMantenimiento.MANT_MODIFICA:
					// In dialogs and single-record forms, accepting closes the form once the save
					// succeeded. sigueAbierto is set only when the save succeeded and the form stays open.
					bool grabado = grabaRegistro(true, false);
					if (grabado && (this.FlgEsDialogo || this.EsMantenimientoUnaFicha))
					{
						cerrar = true;
					}
					if (grabado && !cerrar)
					{
						sigueAbierto = true;
					}
					break;
				// View-only accept closes single-record forms, or closes when FlgPuedeModifDialogo
				// is set; every other view-only form stays open.
				case ENUM_EstadoMantenimiento.MANT_SOLOVER:
					if (this.EsMantenimientoUnaFicha)
					{
						cerrar = true;
					}
					else if (this.FlgPuedeModifDialogo)
					{
						cerrar = true;
					}
					if (!cerrar)
					{
						sigueAbierto = true;
					}
					break;
			}
			if (cerrar)
			{
				this.Salir(true);
				return;
			}
			if (buscado)
			{
				// Setting DialogResult back to None keeps a modal form from closing after this
				// click.
				this.DialogResult = System.Windows.Forms.DialogResult.None;
				return;
			}
			if (this.TLis_DataGrid.FilasCantidad >= 1)
			{
				this.DialogResult = System.Windows.Forms.DialogResult.None;
				int posicion = this.TLis_DataGrid.FilaActual_DamePosicion();
				int filasCantidad = this.TLis_DataGrid.FilasCantidad;
				// Example: at position 1 of 3 rows, 2 < 3, so the grid moves to the next row; at
				// position 2, 3 < 3 is false, so the form goes back to NINGUNO.
				bool haySiguiente = posicion + 1 < filasCantidad;
				if (!haySiguiente)
				{
					this.MiEstado = ENUM_EstadoMantenimiento.NINGUNO;
					this.vaciaListaEncontradas();
					return;
				}
				this.MiEstado = ENUM_EstadoMantenimiento.NINGUNO_CON_ENCONTRADAS;
				this.TLis_DataGrid.FilaActual_IrALaSiguiente();
				return;
			}
			else
			{
				// With no found rows, a form that saved and stays open goes back to NINGUNO; any
				// other case only stays open and keeps its state.
				if (sigueAbierto)
				{
					this.DialogResult = System.Windows.Forms.DialogResult.None;
					this.MiEstado = ENUM_EstadoMantenimiento.NINGUNO;
					return;
				}
				this.DialogResult = System.Windows.Forms.DialogResult.None;
				return;
			}
		}

		private void TFic_BtCancelar_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// In DIALOGO state the cancel click is handled only when
			// FlgEsDialogo_BotonCancel_ProcesaClick allows it.
			if (!this.ModoDiseño && (this.MiEstado != ENUM_EstadoMantenimiento.DIALOGO || this.FlgEsDialogo_BotonCancel_ProcesaClick))
			{
				this.TFic_BtCancelar_HazClick();
			}
		}

		/// <summary>
		/// Cancel checks for unsaved changes only outside dialogs, in the MANT_ALTA, MANT_MODIFICA
		/// or MANT_SOLOVER states, and never when FlgEntraModoBusqueda is set. If
		/// testPuedoCerrarFormato refuses on a multi-record form, the form stays open, the found
		/// list is emptied unless the state is NINGUNO, and focus returns to the first code field.
		/// A refused single-record form does nothing more.
		/// </summary>
		public void TFic_BtCancelar_HazClick()
		{
			bool puedoCerrar = true;
			bool compruebaCambios = true;
			if (this.FlgEsDialogo)
			{
				compruebaCambios = false;
			}
			else
			{
				switch (this.MiEstado)
				{
					case ENUM_EstadoMantenimiento.INDETERMINADO:
					case ENUM_EstadoMantenimiento.DIALOGO:
					case ENUM_EstadoMantenimiento.NINGUNO:
					case ENUM_EstadoMantenimiento.NINGUNO_CON_ENCONTRADAS:
					case ENUM_EstadoMantenimiento.FICHA_ACT_CAMBIANDO:
					case ENUM_EstadoMantenimiento.FICHA_ACT_CAMBIADA:
					case ENUM_EstadoMantenimiento.BUSQUEDA:
					case ENUM_EstadoMantenimiento.BUSCANDO:
						compruebaCambios = false;
						break;
					case ENUM_EstadoMantenimiento.MANT_ALTA:
					case ENUM_EstadoMantenimiento.MANT_MODIFICA:
					case ENUM_EstadoMantenimiento.MANT_SOLOVER:
						compruebaCambios = true;
						break;
				}
			}
			if (compruebaCambios && this.FlgEntraModoBusqueda)
			{
				compruebaCambios = false;
			}
			if (compruebaCambios)
			{
				puedoCerrar = this.testPuedoCerrarFormato(this.EsMantenimientoUnaFicha);
			}
			else
			{
				puedoCerrar = true;
			}
			if (puedoCerrar)
			{
				this.Salir(false);
			}
			else if (!this.EsMantenimientoUnaFicha)
			{
				this.DialogResult = System.Windows.Forms.DialogResult.None;
				if (this.MiEstado != ENUM_EstadoMantenimiento.NINGUNO)
				{
					this.vaciaListaEncontradas();
				}
				this.ponFocoPrimerCampoCodigos();
			}
		}

		private void TFic_BtBorrar_Click(object sender, System.EventArgs e)
		{
			if (!this.ModoDiseño)
			{
				this.TFic_BtBorrar_HazClick();
			}
		}

		public void TFic_BtBorrar_HazClick()
		{
			// Delete only acts outside dialogs and in the three MANT_ states; in any other state
			// the call does nothing.
			if (!this.FlgEsDialogo)
			{
				switch (this.MiEstado)
				{
					case ENUM_EstadoMantenimiento.MANT_ALTA:
					case ENUM_EstadoMantenimiento.MANT_MODIFICA:
					case ENUM_EstadoMantenimiento.MANT_SOLOVER:
						// Without FlgPuedeBaja a warning is shown. Otherwise, after the user
						// confirms, borraRegistro runs. On success Cazador.PorBaja receives
						// DbFicha, the state returns to NINGUNO and focus goes to the codes; on
						// failure an error message is shown.
						if (!this.FlgPuedeBaja)
						{
							Depurar.muestraMensajeAviso(Zennerex.CytaTia.Recursos.Internacional.Local.ValorDe("FrMant.Msg.NoBorra1"));
						}
						else
						{
							if (Zennerex.SelreRix.Depurar.muestraMensajeSiNo(Zennerex.CytaTia.Recursos.Internacional.Local.ValorDe("FrMant.Msg.BorraConfirm"), false))
							{
								if (this.borraRegistro())
								{
									Zennerex.ObveMex.Cazador.PorBaja(this.DbFicha);
									this.MiEstado = ENUM_EstadoMantenimiento.NINGUNO;
									this.ponFocoPrimerCampoCodigos();
								}
								else
								{
									Depurar.muestraMensajeError(Zennerex.CytaTia.Recursos.Internacional.Local.ValorDe("FrMant.Msg.NoBorra2"));
								}
							}
						}
						break;
				}
			}
		}

		private void TFic_BtBusquedas_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void TFic_BtBusquedas_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (!this.ModoDiseño)
			{
				this.TFic_BtBusquedas_HazClick();
			}
		}

		public void TFic_BtBusquedas_HazClick()
		{
			// Only switches to BUSQUEDA; the search itself runs when accept is pressed in that
			// state.
			this.MiEstado = ENUM_EstadoMantenimiento.BUSQUEDA;
		}

		private void TLis_BtIrA_Click(object sender, System.EventArgs e)
		{
			if (!this.ModoDiseño)
			{
				this.TLis_BtIrA_HazClick();
			}
		}

		public void TLis_BtIrA_HazClick()
		{
			this.tabsMant.SelectedTab = this.tabFicha;
		}

		private void TLis_BtSalir_Click(object sender, System.EventArgs e)
		{
			if (!this.ModoDiseño)
			{
				this.TLis_BtSalir_HazClick();
			}
		}

		public void TLis_BtSalir_HazClick()
		{
			// When searches are allowed, the record tab is shown and pending events are processed
			// first; after that, leaving the list behaves exactly like cancel.
			if (this.FlgPermiteBusquedas)
			{
				this.tabsMant.SelectedTab = this.tabFicha;
				Zennerex.SelreRix.Sistema.ConsumeEventos();
			}
			this.TFic_BtCancelar_HazClick();
		}

		private void TFic_BtAnterior_Click(object sender, System.EventArgs e)
		{
		}

		private void TFic_BtAnterior_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (!this.ModoDiseño)
			{
				this.TFic_BtAnterior_HazClick();
			}
		}

		public void TFic_BtAnterior_HazClick()
		{
			// Only moves the grid's current row; loading that row into the form is left to the
			// grid's current-cell handling.
			this.TLis_DataGrid.FilaActual_IrALaAnterior();
		}

		private void TFic_BtSiguiente_Click(object sender, System.EventArgs e)
		{
		}

		private void TFic_BtSiguiente_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (!this.ModoDiseño)
			{
				this.TFic_BtSiguiente_HazClick();
			}
		}

		public void TFic_BtSiguiente_HazClick()
		{
			this.TLis_DataGrid.FilaActual_IrALaSiguiente();
		}

		private void TLis_DataGrid_CurrentCellChanged(object sender, System.EventArgs e)
		{
			// filaActualCambiando blocks nested current-cell events raised while a row is loaded.
			// The flag is cleared after the try/catch, so an exception, which is shown to the
			// user, does not leave it set.
			if (!this.ModoDiseño && !this.filaActualCambiando)
			{
				this.filaActualCambiando = true;
				try
				{
					// On Windows the grid's own cell-change handling runs before the form loads
					// the row.
					if (Zennerex.SelreRix.Sistema.SO_EsWindows)
					{
						this.TLis_DataGrid.Haz_CambioDeCelda("ZennerexFrMantenimiento.TLis_DataGrid_CurrentCellChanged", false, false, false, null);
					}
					this.tLis_DataGrid_CurrentCellChanged_Haz(false);
				}
				catch (System.Exception ex)
				{
					System.Exception ex2 = ex;
					Zennerex.SelreRix.Depurar.muestraMensajeExcepcion(ex2, new string[]
					{
						"CytaTia.ZennerexFrMantenimiento.TLis_DataGrid_CurrentCellChanged"
					});
				}
				this.filaActualCambiando = false;
			}
		}


		private void tLis_DataGrid_CurrentCellChanged_Haz(bool forzando)
		{
			// The record is reloaded only when forced or when the grid reports a real change of
			// row; the cached current row is refreshed either way.
			if (forzando || this.TLis_DataGrid.FilaActualChanged)
			{
				CambiaFichaActualDeBusqueda();
			}
			controlaFilaActual();
		}

		private void controlaFilaActual()
		{
			// Caches the grid's current DataRow and index; with no rows they become null and -1,
			// so -1 means no found row is selected.
			if (this.TLis_DataGrid.FilasCantidad >= 1)
			{
				this.filaActualBusqueda_DataRow = this.TLis_DataGrid.FilaActual;
				this.filaActualBusqueda_Indice = this.TLis_DataGrid.FilaActual_Indice;
				return;
			}
			this.filaActualBusqueda_DataRow = null;
			this.filaActualBusqueda_Indice = -1;
		}

		private void TLis_DataGrid_DataSourceChanged(object sender, System.EventArgs e)
		{
			if (!this.ModoDiseño)
			{
				// The grid flag stays true only while cambioFichasEncontradas runs, and is reset
				// even when an exception is caught and shown.
				this.TLis_DataGrid.ChapuzaMono_EvitarDataSourceChanged_Por_FrMantenimiento = true;
				try
				{
					this.cambioFichasEncontradas();
				}
				catch (System.Exception ex)
				{
					System.Exception ex2 = ex;
					Zennerex.SelreRix.Depurar.muestraMensajeExcepcion(ex2, new string[]
					{
						"TLis_DataGrid_DataSourceChanged"
					});
				}
				this.TLis_DataGrid.ChapuzaMono_EvitarDataSourceChanged_Por_FrMantenimiento = false;
			}
		}

		private void cambioFichasEncontradas()
		{
			// Runs only when searches are allowed. With rows, selection starts at index 0, so
			// previous is disabled and next is enabled only for two or more rows; one result opens
			// the record tab, several open the list tab. With no rows, the navigation and list
			// buttons are hidden and the record tab is shown. The cached current row is refreshed
			// at the end.
			if (this.FlgPermiteBusquedas)
			{
				int filasCantidad = this.TLis_DataGrid.FilasCantidad;
				this.TLis_DataGrid.Refresh();
				if (filasCantidad >= 1)
				{
					this.tabLista.Text = "Encontrados " + filasCantidad;
					this.TLis_LbEnconNum.Text = filasCantidad + "";
					ZennerexSubrut.control_Activar(this.TFic_BtAnterior, false);
					if (filasCantidad >= 2)
					{
						ZennerexSubrut.control_Activar(this.TFic_BtSiguiente, true);
					}
					else
					{
						ZennerexSubrut.control_Activar(this.TFic_BtSiguiente, false);
					}
					ZennerexSubrut.control_Activo(this.TLis_BtSalir);
					ZennerexSubrut.control_Activo(this.TLis_BtIrA);
					this.TLis_DataGrid.FilaActual_Indice = 0;
					if (filasCantidad == 1)
					{
						this.tabsMant.SelectedTab = this.tabFicha;
					}
					else
					{
						this.tabsMant.SelectedTab = this.tabLista;
					}
				}
				else
				{
					tabLista.Text = " ";
					TLis_LbEnconNum.Text = "Ninguna";
					ZennerexSubrut.control_Oculto(this.TFic_BtAnterior);
					ZennerexSubrut.control_Oculto(this.TFic_BtSiguiente);
					ZennerexSubrut.control_Oculto(this.TLis_BtSalir);
					ZennerexSubrut.control_Oculto(this.TLis_BtIrA);
					this.tabsMant.SelectedTab = this.tabFicha;
				}
				this.controlaFilaActual();
				Zennerex.SelreRix.Sistema.ConsumeEventos();
			}
		}

		internal void CambiaFichaActualDeBusqueda()
		{
			if (this.FlgPermiteBusquedas)
			{
				this.PonMensaje("Cambiando de ficha..............................", true);
				// Before replacing the codes, the current record is checked for leaving, with
				// whether it was modified.
				this.testPuedoAbandonarFicha(true, this.testFichaModificada());
				int filasCantidad = this.TLis_DataGrid.FilasCantidad;
				int indice = this.TLis_DataGrid.FilaActual_Indice;
				// The counter is 1-based: index 0 shows 1, and with no rows index -1 shows 0.
				this.TLis_LbActuNum.Text = indice + 1 + "";
				if (filasCantidad > 0)
				{
					tabLista.Text = string.Concat("Encontrados ", filasCantidad, " Actual ", indice + 1);
				}
				bool hayAnterior = false;
				bool haySiguiente = false;
				if (filasCantidad >= 1)
				{
					DataRow filaActual = this.TLis_DataGrid.FilaActual;
					// While the state is FICHA_ACT_CAMBIANDO, grCodigosValida declines to
					// validate, so writing the codes starts no read; validation runs once the
					// state is FICHA_ACT_CAMBIADA.
					this.MiEstado = ENUM_EstadoMantenimiento.FICHA_ACT_CAMBIANDO;
					// Example: index 0 of 3 rows gives 1 > 1 false, so previous is disabled, and 1
					// < 3 true, so next is enabled; the caption reads "Encontrados 3 Actual 1".
					hayAnterior = indice + 1 > 1;
					haySiguiente = indice + 1 < filasCantidad;
					this.ActiveControl = this.TLis_BtSalir;
					Zennerex.SelreRix.Sistema.ConsumeEventos();
					checked
					{
						// Each code control gets the value of the column named by its NombreCampo;
						// if the read throws, the exception is traced and the control gets an
						// empty string.
						for (int i = this.ListaControles_Codigos.Count_Normal, j = 0; j < i; j++)
						{
							IZennerexControlNormal control = this.ListaControles_Codigos.DameUnControl_Normal(j);
							string nombreCampo = control.NombreCampo;
							string valor;
							try
							{
								valor = filaActual[nombreCampo].ToString();
							}
							catch (System.Exception ex)
							{
								Zennerex.SelreRix.Depurar.trazaMensajeExcepcion(ex, new string[]
								{
									"CambiaFichaActualDeBusqueda"
								});
								valor = "";
							}
							control.Valor = valor;
						}
						this.MiEstado = ENUM_EstadoMantenimiento.FICHA_ACT_CAMBIADA;
						this.grCodigosValida();
					}
				}
				this.PonMensaje("");
				ZennerexSubrut.control_Activar(this.TFic_BtAnterior, hayAnterior);
				ZennerexSubrut.control_Activar(this.TFic_BtSiguiente, haySiguiente);
				Zennerex.SelreRix.Sistema.ConsumeEventos();
			}
		}

		private void tabsMant_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Without searches, or on the list tab with no rows, the record tab is forced. On the
			// record tab, focus goes to the first code field in idle and row-changing states, and
			// to the first data field in dialog, search and editing states.
			if (!this.ModoDiseño)
			{
				if (!this.FlgPermiteBusquedas)
				{
					this.tabsMant.SelectedTab = this.tabFicha;
				}
				if (this.tabsMant.SelectedTab == this.tabLista && this.TLis_DataGrid.FilasCantidad <= 0)
				{
					this.tabsMant.SelectedTab = this.tabFicha;
				}
				if (this.tabsMant.SelectedTab == this.tabFicha)
				{
					switch (this.MiEstado)
					{
						case ENUM_EstadoMantenimiento.INDETERMINADO:
						case ENUM_EstadoMantenimiento.NINGUNO:
						case ENUM_EstadoMantenimiento.NINGUNO_CON_ENCONTRADAS:
						case ENUM_EstadoMantenimiento.FICHA_ACT_CAMBIANDO:
						case ENUM_EstadoMantenimiento.FICHA_ACT_CAMBIADA:
							this.ponFocoPrimerCampoCodigos();
							break;
						case ENUM_EstadoMantenimiento.DIALOGO:
						case ENUM_EstadoMantenimiento.BUSQUEDA:
						case ENUM_EstadoMantenimiento.BUSCANDO:
						case ENUM_EstadoMantenimiento.MANT_ALTA:
						case ENUM_EstadoMantenimiento.MANT_MODIFICA:
						case ENUM_EstadoMantenimiento.MANT_SOLOVER:
							this.PonFocoPrimerCampoDatos();
							break;
					}
				}
			}
		}

		private void tabLista_Layout(object sender, System.Windows.Forms.LayoutEventArgs e)
		{
			// Selects the row of the current cell so the highlighted row matches the current one;
			// a negative row number is skipped.
			if (!this.ModoDiseño && this.TLis_DataGrid.FilasCantidad > 0)
			{
				System.Windows.Forms.DataGridCell currentCell = this.TLis_DataGrid.CurrentCell;
				if (currentCell.RowNumber >= 0)
				{
					this.TLis_DataGrid.Select(this.TLis_DataGrid.CurrentCell.RowNumber);
				}
			}
		}

		private void grCodigos_Validated_Haz()
		{
			// Validation is skipped when focus moved to the search button, and when it moved to
			// cancel, unless the state is FICHA_ACT_CAMBIADA or one of the MANT_ states.
			bool valida = true;
			if (this.ActiveControl == this.TFic_BtBusquedas)
			{
				valida = false;
			}
			else if (this.ActiveControl == this.TFic_BtCancelar)
			{
				switch (this.MiEstado)
				{
					case ENUM_EstadoMantenimiento.INDETERMINADO:
					case ENUM_EstadoMantenimiento.DIALOGO:
					case ENUM_EstadoMantenimiento.NINGUNO:
					case ENUM_EstadoMantenimiento.NINGUNO_CON_ENCONTRADAS:
					case ENUM_EstadoMantenimiento.FICHA_ACT_CAMBIANDO:
					case ENUM_EstadoMantenimiento.BUSCANDO:
					case ENUM_EstadoMantenimiento.BUSQUEDA:
						valida = false;
						break;
					case ENUM_EstadoMantenimiento.FICHA_ACT_CAMBIADA:
					case ENUM_EstadoMantenimiento.MANT_ALTA:
					case ENUM_EstadoMantenimiento.MANT_MODIFICA:
					case ENUM_EstadoMantenimiento.MANT_SOLOVER:
						valida = true;
						break;
				}
			}
			if (valida)
			{
				this.grCodigosValida();
			}
		}

		private void grCodigosValida()
		{
			Sistema.ConsumeEventos();
			bool valida = false;
			// Goes on only once the form is initialised and the state is NINGUNO,
			// NINGUNO_CON_ENCONTRADAS or FICHA_ACT_CAMBIADA; editing, searching, dialog and
			// row-loading states stop here.
			if (this.estaInicializado)
			{
				switch (this.MiEstado)
				{
					case ENUM_EstadoMantenimiento.INDETERMINADO:
					case ENUM_EstadoMantenimiento.DIALOGO:
					case ENUM_EstadoMantenimiento.FICHA_ACT_CAMBIANDO:
					case ENUM_EstadoMantenimiento.BUSCANDO:
					case ENUM_EstadoMantenimiento.BUSQUEDA:
					case ENUM_EstadoMantenimiento.MANT_ALTA:
					case ENUM_EstadoMantenimiento.MANT_MODIFICA:
					case ENUM_EstadoMantenimiento.MANT_SOLOVER:
						valida = false;
						break;
					case ENUM_EstadoMantenimiento.NINGUNO:
					case ENUM_EstadoMantenimiento.NINGUNO_CON_ENCONTRADAS:
					case ENUM_EstadoMantenimiento.FICHA_ACT_CAMBIADA:
						valida = true;
						break;
				}
			}
			if (valida)
			{
				this.grCodigosValida_Sub();
			}
		}

		private void grCodigosValida_Sub()
		{
			// Event consumption is denied while the codes are checked and allowed again at the
			// end.
			Sistema.ConsumeEventos_Denegar();
			bool completos = true;
			ArrayList arrayList = Zennerex.CytaTia.Clases.Utiles.DameLista_IZennerexControlNormal_En(this.TFic_GrCodigos);
			checked
			{
				// After the first empty code control is found, the remaining controls are not
				// tested.
				for (int i = 0; i < arrayList.Count; i++)
				{
					if (completos)
					{
						IZennerexControlNormal control_Normal = (IZennerexControlNormal)arrayList[i];
						if (SubrutZennerexCtrl.Tests.SuValorEsVacio(control_Normal))
						{
							completos = false;
						}
					}
				}
				if (!completos)
				{
					// With incomplete codes, nothing happens if the form already has a
					// DialogResult or cancel or search has focus. Otherwise the first code control
					// whose field is an autonumeric code is looked for.
					if (this.DialogResult == System.Windows.Forms.DialogResult.None && !this.TFic_BtCancelar.Focused && !this.TFic_BtBusquedas.Focused)
					{
						Sistema.ConsumeEventos();
						IZennerexControlNormal controlAutonumerico = null;
						for (int i = this.ListaControles_Codigos.Count_Normal, j = 0; j < i; j++)
						{
							if (controlAutonumerico == null)
							{
								IZennerexControlNormal control = this.ListaControles_Codigos.DameUnControl_Normal(j);
								string nombreCampo = control.NombreCampo;
								if (this.DbFichero.EsCodigoAutonumerico(nombreCampo))
								{
									controlAutonumerico = control;
								}
							}
						}
						// With no autonumeric code, a warning asks the user to fill everything
						// (unless NavegaEs is set or the form is disabled) and focus returns to
						// the first code field; otherwise a new record starts with that control.
						if (controlAutonumerico == null)
						{
							if (!this.NavegaEs && base.Enabled)
							{
								Depurar.muestraMensajeAviso(Zennerex.CytaTia.Recursos.Internacional.Local.ValorDe("FrMant.Msg.RellenaTodo"));
							}
							this.ponFocoPrimerCampoCodigos(false);
						}
						else if (this.MiEstado_ALTA(controlAutonumerico))
						{
						}
					}
				}
				else if (!this.MiEstado_MODIFICA())
				{
					// With complete codes, the record is read; if the read fails, a new record
					// starts with no autonumeric control.
					this.MiEstado_ALTA(null);
				}
				Sistema.ConsumeEventos_Permitir();
			}
		}

		public bool MiEstado_ALTA(IZennerexControlNormal controlAutonumerico)
		{
			// Same as the full overload with minimo and maximo both 0.
			return this.MiEstado_ALTA(controlAutonumerico, 0, 0);
		}

		/// <summary>
		/// Starts a new record. An autonumeric code field gets "0". Otherwise DbFicha supplies the
		/// next semi-autonumeric value within minimo and maximo, and 0 means none is free, so the
		/// new record is refused. For example, 57 is written as "57". With a null control the
		/// record starts at once.
		/// </summary>
		public bool MiEstado_ALTA(IZennerexControlNormal controlAutonumerico, int minimo, int maximo)
		{
			bool ok = false;
			if (controlAutonumerico != null)
			{
				string nombreCampo = controlAutonumerico.NombreCampo;
				bool esAutonumerico = this.DbFichero.EsCodigoAutonumerico(nombreCampo);
				string valorCodigo = "0";
				if (esAutonumerico)
				{
					ok = true;
				}
				else
				{
					long proximo = this.DbFicha.DameProximoValorCampoSemiAutoNumerico(nombreCampo, minimo, maximo);
					if (proximo == 0)
					{
						ok = false;
					}
					else
					{
						ok = true;
						Depurar.TrazaDepuracion("FrMantenimiento.MiEstado_ALTA", new string[]
						{
							"DameProximoValorCampoSemiAutoNumerico=" + proximo
						});
						valorCodigo = proximo + "";
					}
				}
				// The control is written even when the new record was refused; in that case it
				// gets "0".
				controlAutonumerico.Valor = valorCodigo;
				Sistema.ConsumeEventos();
			}
			else
			{
				ok = true;
			}
			if (ok)
			{
				this.MiEstado = ENUM_EstadoMantenimiento.MANT_ALTA;
				Sistema.ConsumeEventos();
				// The state is checked again after pending events are processed; if it is no
				// longer MANT_ALTA, altaRegistro is not called.
				if (this.MiEstado == ENUM_EstadoMantenimiento.MANT_ALTA)
				{
					ok = this.altaRegistro();
					if (ok)
					{
						// With FlgAltaInmediata the new record is saved at once and, if that save
						// succeeds, the form continues in MANT_MODIFICA.
						if (this.FlgAltaInmediata)
						{
							if (this.grabaRegistro(false, true))
							{
								this.MiEstado = ENUM_EstadoMantenimiento.MANT_MODIFICA;
							}
						}
						ZennerexSubrut.CalculaLosDependientesDeTodos(this, true, true);
						this.PonFocoPrimerCampoDatos();
					}
				}
			}
			else
			{
				Depurar.muestraMensajeAviso("No se puede dar de alta nueva ficha");
			}
			Sistema.ConsumeEventos();
			return ok;
		}

		public bool MiEstado_MODIFICA()
		{
			// Reads the record for the current codes; a false result makes grCodigosValida_Sub
			// start a new record.
			return this.leeRegistro(true);
		}

		internal void MiEstado_SOLOVER_PorNavegacion()
		{
			// Removes the modify, delete and add rights. NINGUNO and MANT_ALTA then go to
			// BUSQUEDA, MANT_MODIFICA becomes MANT_SOLOVER, and other states stay as they are.
			this.FlgPuedeModificar = false;
			this.FlgPuedeBaja = false;
			this.FlgPuedeAlta = false;
			switch (this.MiEstado)
			{
				case ENUM_EstadoMantenimiento.NINGUNO:
					this.MiEstado = ENUM_EstadoMantenimiento.BUSQUEDA;
					break;
				case ENUM_EstadoMantenimiento.MANT_ALTA:
					this.MiEstado = ENUM_EstadoMantenimiento.BUSQUEDA;
					break;
				case ENUM_EstadoMantenimiento.MANT_MODIFICA:
					this.MiEstado = ENUM_EstadoMantenimiento.MANT_SOLOVER;
					break;
			}
		}

		private void muestraControlesSegunMiEstado()
		{
			// Updates the controls first and the buttons after, processing pending events between
			// the steps.
			Sistema.ConsumeEventos();
			muestraControlesSegunMiEstado_Controles();
			Sistema.ConsumeEventos();
			muestraControlesSegunMiEstado_Botones();
			Sistema.ConsumeEventos();
			Sistema.ConsumeEventos();
		}
	}
}
