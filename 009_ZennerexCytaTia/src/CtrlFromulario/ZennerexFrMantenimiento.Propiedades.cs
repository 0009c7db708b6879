/*
 * Holds the properties, events and handlers of a record maintenance form. It keeps where
 * navigation came from, the database connection with its open file and current record, the
 * maintenance state, the classified control lists and the answers to the read, save and delete
 * events. Assigning the connection or the connection list reopens the file through dbAbreFichero.
 * At run time MiEstado goes through miEstado_Pon, which denies event consumption and sets
 * estoyOcupado_CambiandoEstado while miEstado_PonSub applies the permission rules, refreshes the
 * visible controls and raises MiEstadoCambio and EventoBusqueda_Antes. Keyboard, closing and
 * button handlers turn Return, Escape, closing and clicks into list and record actions, and
 * several of them do nothing in ModoDiseño.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Zennerex.SelreRix;
using Zennerex.ObveMex;
using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia.Clases.Enumeradores;
using Zennerex.CytaTia.Interfaces;
using Zennerex.CytaTia.Recursos;
using Zennerex.CytaTia.Clases.Listas;


namespace Zennerex.CytaTia.CtrlFromulario
{
	/// <summary>
	/// Descripción breve de ZennerexFrMantenimiento.
	/// </summary>
	public partial class ZennerexFrMantenimiento : ZennerexFrGenerico, IZennerexFormulario
	{
		#region Propiedades


		#region Propiedades NAVEGACION
		/// <summary>
		/// Because the array is built on first read, NavegacionActual_RelacionCampos and
		/// NavegacionActual_VieneDeFormulario must already be set when this property is first
		/// accessed.
		/// </summary>
		[Browsable(false)]
		[Description("NAVEGACION. Conversion de campos de navegacion con sortedList[IZennerexControl_esteForm]=IZennerexControl_OtroFormulario")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ParDeIAeoDatos[] NavegacionActual_FormulaTratada_SoloDat
		{
			get
			{
				// Computed once from the navigation relation and the source form, then cached;
				// later changes to the navigation settings are not reflected. The cast throws if
				// the source form is not a ZennerexFrMantenimiento.
				if (navegacionActual_FormulaTratada_SoloDat == null)
					navegacionActual_FormulaTratada_SoloDat = ZennerexSubrut.TrataNavegacionActual_Formula(
						null,
						NavegacionActual_RelacionCampos,
						this,
						(ZennerexFrMantenimiento)NavegacionActual_VieneDeFormulario);
				return navegacionActual_FormulaTratada_SoloDat;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("NAVEGACION. Si hay navegacion")]
		public bool NavegaEs
		{
			get
			{
				// A null formula and an empty one both mean no navigation, and one or more
				// elements mean navigation. The null test comes first, so Length is never read on
				// null.
				bool tmpRetorno = (this.NavegacionActual_Formula != null) && (this.NavegacionActual_Formula.Length >= 1);
				return tmpRetorno;
			}
		}

		/// <summary>
		/// Stored as given, with no checks. It is read and cast to ZennerexFrMantenimiento when the
		/// navigation pairs are first built.
		/// </summary>
		[Browsable(false)]
		[Description("NAVEGACION. De que formulario viene la navegacion")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Form NavegacionActual_VieneDeFormulario
		{
			get
			{
				return this.navegacionActual_VieneDeFormulario;
			}
			set
			{
				this.navegacionActual_VieneDeFormulario = value;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("NAVEGACION. De que control viene la navegacion")]
		public IZennerexDatos NavegacionActual_VieneDeControl
		{
			get
			{
				return this.navegacionActual_VieneDeControl;
			}
			set
			{
				this.navegacionActual_VieneDeControl = value;
			}
		}

		#endregion


		#region Propiedades BD

		/// <summary>
		/// Declared with new, so it hides the base member. Code that reaches the form through a
		/// base-class reference uses the base property instead and does not call dbAbreFichero.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("BASE DATOS. La conexion. Al asignar se desencadenan todos los procesos principales de mantenimiento")]
		public new Zennerex.ObveMex.Conexion DbConexion
		{
			get
			{
				return this.dbConexion;
			}
			set
			{
				this.dbConexion = value;
				// Every assignment calls dbAbreFichero, even when the same connection is assigned
				// again. No check for a change is made here.
				dbAbreFichero();
			}
		}

		[Browsable(false)]
		[Description("BASE DATOS. Las conexiones. Lista de conexiones posibles en este momento")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new Zennerex.ObveMex.ConexionesLista DbConexiones
		{
			get
			{
				return base.DbConexiones;
			}
			set
			{
				// The list is stored in the base property before dbAbreFichero runs, so the
				// reopening already sees the new list.
				base.DbConexiones = value;
				dbAbreFichero();
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("BASE DATOS. El codigo de la ficha a mantener")]
		public SortedList MantFichaDeCodigo
		{
			get
			{
				return this.mantFichaDeCodigo;
			}
			set
			{
				this.mantFichaDeCodigo = value;
			}
		}

		public bool MantFichaDeCodigo_Es
		{
			get
			{
                // A null MantFichaDeCodigo is not checked here and makes this read throw. An empty
                // list gives false, and one or more entries give true.
                bool retorno = (MantFichaDeCodigo.Count >= 1);
                return retorno;
            }
		}

		/// <summary>
		/// There is no setter, so outside code can only read the open file object and the current
		/// record below.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("BASE DATOS. Apertura de fichero (OPEN)")]
		public Zennerex.ObveMex.Fichero DbFichero
		{
			get
			{
				return this.dbFichero;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("BASE DATOS. La ficha actual (RG)")]
		public Zennerex.ObveMex.Ficha DbFicha
		{
			get
			{
				return this.dbFicha;
			}
		}

		#endregion


		#region Propiedades ESTADO
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description(@"Variable quer va reflejando en que estado se encuentra el mantenimiento de fichas. (ENUM_EstadoMantenimiento->INDETERMINADO, NINGUNO, BUSQUEDA, BUSCANDO,	MANT_ALTA, MANT_MODIFICA, MANT_SOLOVER)")]
		public ENUM_EstadoMantenimiento MiEstado
		{
			get
			{
				return this.miEstado;
			}
			// At design time the value is stored directly, with no permission checks, control
			// changes or events. At run time it goes through miEstado_Pon.
			set
			{
				if (!ModoDiseño)
				{
					this.miEstado_Pon(value);
				}
				else
				{
					// En Modo Diseño
					this.miEstado = value;
				}
			}
		}

		/// <summary>
		/// Keeps event consumption denied and estoyOcupado_CambiandoEstado true for the whole
		/// change. The finally block restores both even when miEstado_PonSub throws, and the error
		/// is shown before it reaches the setter's caller.
		/// </summary>
		private void miEstado_Pon(ENUM_EstadoMantenimiento nuevoEstado)
		{
			Sistema.ConsumeEventos_Denegar();
			estoyOcupado_CambiandoEstado = true;
			try
			{
				this.miEstado_PonSub(nuevoEstado);
			}
			catch (Exception ex)
			{
				Depurar.muestraMensajeError("Error cambiando estado", ex);
				throw ex;
			}
			finally
			{
				Sistema.ConsumeEventos_Permitir();
				estoyOcupado_CambiandoEstado = false;
			}
		}

		/// <summary>
		/// Example: from NINGUNO, a request for MANT_MODIFICA with FlgPuedeModificar false stores
		/// MANT_SOLOVER and raises MiEstadoCambio. A request for MANT_ALTA without FlgPuedeAlta
		/// shows a warning and stores NINGUNO. That equals the previous state, so the controls are
		/// refreshed but no event fires.
		/// </summary>
		private void miEstado_PonSub(ENUM_EstadoMantenimiento nuevoEstado)
		{
			// The getter returns the field, so this is the state before the change.
			ENUM_EstadoMantenimiento estadoAnt = this.MiEstado;

			Depurar.trazaMensaje("ZennerexFrMantenimiento",
				"MiEstado", estadoAnt.ToString() + "->" + nuevoEstado.ToString(),
					"Nombre=" + this.Name
				);

			// Sin no ha cambiado y no es estado ninguno no se hace nada
			// Es necesario para el dialogo.
			if (estadoAnt == ENUM_EstadoMantenimiento.DIALOGO)
			{
				// Any request made in DIALOGO becomes DIALOGO. It then equals the previous state
				// and fails the test below, so setting MiEstado does nothing while the form is in
				// DIALOGO.
				nuevoEstado = ENUM_EstadoMantenimiento.DIALOGO;
			}
			// A request for INDETERMINADO passes even when it is already the state. That runs
			// muestraControlesSegunMiEstado again without raising any event.
			if ((estadoAnt != nuevoEstado) || (nuevoEstado == ENUM_EstadoMantenimiento.INDETERMINADO))
			{
				switch (nuevoEstado)
				{
					case ENUM_EstadoMantenimiento.MANT_ALTA:
						if (!this.FlgPuedeAlta)
						{
							// Only a refused insert warns the user. A refused edit falls back to
							// MANT_SOLOVER without a message.
							Depurar.muestraMensajeAviso(Internacional.Local.ValorDe("FrMant.Msg.NoAlta"));
							nuevoEstado = ENUM_EstadoMantenimiento.NINGUNO;
							Depurar.trazaMensaje("ZennerexFrMantenimiento",
								"MiEstado (alterado)", estadoAnt.ToString() + "->" + nuevoEstado.ToString(),
								"Nombre=" + this.Name);
						}
						break;

					case ENUM_EstadoMantenimiento.MANT_MODIFICA:
						if (!this.FlgPuedeModificar)
						{
							nuevoEstado = ENUM_EstadoMantenimiento.MANT_SOLOVER;
							Depurar.trazaMensaje("ZennerexFrMantenimiento",
								"MiEstado (alterado)", estadoAnt.ToString() + "->" + nuevoEstado.ToString(),
								"Nombre=" + this.Name);
						}
						break;

					default:
						break;
				}

				// ponemos el nuevo valor
				this.miEstado = nuevoEstado;

				// Muestro u oculto los exclusivos de ese estado
				muestraControlesSegunMiEstado();

				// This compares the stored value, not the requested one. A request downgraded back
				// to the previous state therefore counts as no change.
				bool estadoCambio = (estadoAnt != this.miEstado);

				// @evento: cambia el estado
				// Antes de avisar consumimos los eventos pendientes
				if (estadoCambio)
				{
					if (EventoFicha_MiEstadoCambio_Invoca != null)
					{
						// Pending window events are processed before the handler runs, and only
						// when a handler is attached. The handler then sees the form after the
						// control refresh.
						Sistema.ConsumeEventos();
						RespuestaEvento tmpResp = new RespuestaEvento(ENUM_EventoFicha_Tipo.MIESTADO_CAMBIO);
						// The answer object is built for each call, and what the handler writes
						// into it is not read afterwards here.
						EventoFicha_MiEstadoCambio_Invoca(this, tmpResp);
                    }

					// @evento: entra en busqueda
					if (this.MiEstado == ENUM_EstadoMantenimiento.BUSQUEDA)
					{
						if (EventoBusqueda_Antes_Invoca != null)
						{
							Sistema.ConsumeEventos();
							RespuestaEvento tmpResp = new RespuestaEvento(ENUM_EventoFicha_Tipo.BUSQUEDA_ANTES);
							EventoBusqueda_Antes_Invoca(this, tmpResp);
						}
					}
				}
			}
		} // miEstado_PonSub

		/// <summary>
		/// True for the states where a record is open for editing or viewing: DIALOGO, MANT_ALTA,
		/// MANT_MODIFICA and MANT_SOLOVER. Every other listed state, and any value without a case,
		/// gives false.
		/// </summary>
		public bool MiEstado_EsMantenimientoFicha
		{
			get
			{
				bool retorno = false;
				// Pending events are processed before the state is read, so the result includes
				// any state change those events make.
				Sistema.ConsumeEventos();
				switch (this.MiEstado)
				{
					case (ENUM_EstadoMantenimiento.INDETERMINADO):
						retorno = false;
						break;

					case (ENUM_EstadoMantenimiento.DIALOGO):
						retorno = true;
						break;

					case (ENUM_EstadoMantenimiento.NINGUNO):
						retorno = false;
                        break;

					case (ENUM_EstadoMantenimiento.NINGUNO_CON_ENCONTRADAS):
						retorno = false;
                        break;

					case (ENUM_EstadoMantenimiento.FICHA_ACT_CAMBIANDO):
						retorno = false;
                        break;

					case (ENUM_EstadoMantenimiento.FICHA_ACT_CAMBIADA):
						retorno = false;
                        break;

					case (ENUM_EstadoMantenimiento.BUSCANDO):
						retorno = false;
                        break;

					case (ENUM_EstadoMantenimiento.BUSQUEDA):
						retorno = false;
                        break;

					case (ENUM_EstadoMantenimiento.MANT_ALTA):
						retorno = true;
                        break;

					case (ENUM_EstadoMantenimiento.MANT_MODIFICA):
						retorno = true;
                        break;

					case (ENUM_EstadoMantenimiento.MANT_SOLOVER):
						retorno = true;
                        break;

					default:
						break;
				}
				return retorno;
			}
		}

		/// <summary>
		/// Tells a control whether its validation should run. With forzarCierreFormulario set it is
		/// always false. Otherwise it is true in DIALOGO, NINGUNO, NINGUNO_CON_ENCONTRADAS and the
		/// three MANT_ states, and false in INDETERMINADO, the two FICHA_ACT states, BUSCANDO and
		/// BUSQUEDA.
		/// </summary>
		public bool MiEstado_ValidaControl
		{
			get
			{
				bool retorno = false;
				Sistema.ConsumeEventos();

				if (!this.forzarCierreFormulario)
				{
					switch (this.MiEstado)
					{
						case (ENUM_EstadoMantenimiento.INDETERMINADO):
							retorno = false;
							break;

						case (ENUM_EstadoMantenimiento.DIALOGO):
							retorno = true;
							break;

						case (ENUM_EstadoMantenimiento.NINGUNO):
							retorno = true;
							break;

						case (ENUM_EstadoMantenimiento.NINGUNO_CON_ENCONTRADAS):
							retorno = true;
							break;

						case (ENUM_EstadoMantenimiento.FICHA_ACT_CAMBIANDO):
							retorno = false;
							break;

						case (ENUM_EstadoMantenimiento.FICHA_ACT_CAMBIADA):
							retorno = false;
							break;

						case (ENUM_EstadoMantenimiento.BUSCANDO):
							retorno = false;
							break;

						case (ENUM_EstadoMantenimiento.BUSQUEDA):
							retorno = false;
							break;

						case (ENUM_EstadoMantenimiento.MANT_ALTA):
							retorno = true;
							break;

						case (ENUM_EstadoMantenimiento.MANT_MODIFICA):
							retorno = true;
							break;

						case (ENUM_EstadoMantenimiento.MANT_SOLOVER):
							retorno = true;
							break;

						default:
							break;
					}
				}

				// Cuando el control activo es el de BUSCAR o el de CANCELAR
				// entonces se deniega el evento de VALIDA
				if (retorno)
				{
					Control tmpActivo = this.ActiveControl;
					if (tmpActivo != null)
					{
						if ((retorno == true) && (tmpActivo == this.TFic_BtBusquedas))
							retorno = false;
						if ((retorno == true) && (tmpActivo == this.TFic_BtCancelar))
							retorno = false;
					}
				}
				return retorno;
			}
		}

		#endregion

		#region Propiedades CONTROLES

		#region Propiedades CONTROLES. Listas de controles
		/// <summary>
		/// Returns the field's ArrayList itself, so changes a caller makes affect the form's own
		/// list.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Lista de controles en el panel grCodigos (IZennerexControlFormulario)")]
		public ArrayList ListaCtrlEn_GrCodigos
		{
			get
			{
				return this.listaCtrlEn_GrCodigos;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Lista de controles en formulario. Campos CODIGO de la ficha (IZennerexControlNormal)")]
		public ListaIZennerexControles ListaControles_Codigos
		{
			get
			{
				return this.listaControles_Codigos;
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Lista de controles en formulario. Campos DATOS de la ficha (IZennerexControlNormal)")]
		public ListaIZennerexControles ListaControles_Campos
		{
			get
			{
				return this.listaControles_Campos;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Lista de controles en formulario. Campos CALCULADOS PARA MOSTRAR (IZennerexControlNormal)")]
		public ListaIZennerexControles ListaControles_Calc_SoloVer
		{
			get
			{
				return this.listaControles_Calc_SoloVer;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Lista de controles en formulario. Campos CALCULADOS PARA MODIFICAR VALOR (IZennerexControlNormal)")]
		public ListaIZennerexControles ListaControles_Calc_Modificable
		{
			get
			{
				return this.listaControles_Calc_Modificable;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Lista de controles en formulario. Campos CALCULADOS SIN CALCULO (IZennerexControlNormal)")]
		public ListaIZennerexControles ListaControles_Calc_Manual
		{
			get
			{
				return this.listaControles_Calc_Manual;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Lista de controles en formulario. Buscables en dos pasos (IZennerexControlNormal.EsBuscableDosPasos=true)")]
		public ListaIZennerexControles ListaControles_Buscables_DosPasos
		{
			get
			{
				return this.listaControles_Buscables_DosPasos;
			}
		}


		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Lista de controles en formulario. Controles auxiliares (IZennerexControlAuxiliar)")]
		public ListaIZennerexControles ListaControles_Auxiliares_Panel
		{
			get
			{
				return this.listaControles_Auxiliares_Panel;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Lista de controles en formulario. Controles auxiliares (IZennerexControlAuxiliar)")]
		public ListaIZennerexControles ListaControles_Auxiliares_Ctrl
		{
			get
			{
				return this.listaControles_Auxiliares_Ctrl;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Lista de controles en formulario. Controles muestra (IZennerexControlMuestra)")]
		public ListaIZennerexControles ListaControles_Muestra
		{
			get
			{
				return this.listaControles_Muestra;
			}
		}

		/// <summary>
		/// Callers can check this before relying on the ListaControles_ lists above.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Si las listas de controles en formulario estan inicializadas (IZennerexControlNormal)")]
		public bool ListaControles_Inicializadas
		{
			get
			{
				return this.listaControles_Inicializadas;
			}
		}

		#endregion

		#region Propiedades CONTROLES. Respuestas a eventos
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Respuesta al evento de leer")]
		public RespuestaEvento RespuestaEvento_LEE
		{
			get
			{
				return this.respuestaEvento_LEE;
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Respuesta al evento de grabar")]
		public RespuestaEvento RespuestaEvento_GRABA
		{
			get
			{
				return this.respuestaEvento_GRABA;
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Respuesta al evento de borrar")]
		public RespuestaEvento RespuestaEvento_BORRA
		{
			get
			{
				return this.respuestaEvento_BORRA;
			}
		}
		#endregion


		#endregion
		#endregion


		#region Eventos
		//
		// Delegados
		#region Eventos FICHAS

		[Browsable(true)]
		[Category("Z_Zennerex_Ficha")]
		[Description("Antes de leer la ficha")]
		public event EventoFicha EventoFicha_LeeAntes
		{
			add { EventoFicha_LeeAntes_Invoca += value; }
			remove { EventoFicha_LeeAntes_Invoca -= value; }
		}
		/// <summary>
		/// Each event here uses add and remove accessors over a protected delegate field. This
		/// class and derived forms raise an event by null-checking its field and invoking it, as
		/// miEstado_PonSub does, while outside code can only subscribe.
		/// </summary>
		protected EventoFicha EventoFicha_LeeAntes_Invoca;

		[Browsable(true)]
		[Category("Z_Zennerex_Ficha")]
		[Description("Despues de leer la ficha")]
		public event EventoFicha EventoFicha_LeeDespues
		{
			add { EventoFicha_LeeDespues_Invoca += value; }
			remove { EventoFicha_LeeDespues_Invoca -= value; }
		}
		protected EventoFicha EventoFicha_LeeDespues_Invoca;

		[Browsable(true)]
		[Category("Z_Zennerex_Ficha")]
		[Description("Antes de grabar la ficha")]
		public event EventoFicha EventoFicha_GrabaAntes
		{
			add { EventoFicha_GrabaAntes_Invoca += value; }
			remove { EventoFicha_GrabaAntes_Invoca -= value; }
		}
		protected EventoFicha EventoFicha_GrabaAntes_Invoca;

		[Browsable(true)]
		[Category("Z_Zennerex_Ficha")]
		[Description("Despues de grabar la ficha")]
		public event EventoFicha EventoFicha_GrabaDespues
		{
			add { EventoFicha_GrabaDespues_Invoca += value; }
			remove { EventoFicha_GrabaDespues_Invoca -= value; }
		}
		protected EventoFicha EventoFicha_GrabaDespues_Invoca;

		[Browsable(true)]
		[Category("Z_Zennerex_Ficha")]
		[Description("Antes de borrar la ficha")]
		public event EventoFicha EventoFicha_BorraAntes
		{
			add { EventoFicha_BorraAntes_Invoca += value; }
			remove { EventoFicha_BorraAntes_Invoca -= value; }
		}
		protected EventoFicha EventoFicha_BorraAntes_Invoca;

		[Browsable(true)]
		[Category("Z_Zennerex_Ficha")]
		[Description("Despues de borrar la ficha")]
		public event EventoFicha EventoFicha_BorraDespues
		{
			add { EventoFicha_BorraDespues_Invoca += value; }
			remove { EventoFicha_BorraDespues_Invoca -= value; }
		}
		protected EventoFicha EventoFicha_BorraDespues_Invoca;

		/// <summary>
		/// Raised by miEstado_PonSub with BUSQUEDA_ANTES, only when the state really changes into
		/// BUSQUEDA.
		/// </summary>
		[Browsable(true)]
		[Category("Z_Zennerex_Ficha")]
		[Description("Al entrar en modo busqueda")]
		public event EventoFicha EventoBusqueda_Antes
		{
			add { EventoBusqueda_Antes_Invoca += value; }
			remove { EventoBusqueda_Antes_Invoca -= value; }
		}
		protected EventoFicha EventoBusqueda_Antes_Invoca;

		[Browsable(true)]
		[Category("Z_Zennerex_Ficha")]
		[Description("Al ir a realizar la busqueda")]
		public event EventoFicha EventoBusqueda_Despues
		{
			add { EventoBusqueda_Despues_Invoca += value; }
			remove { EventoBusqueda_Despues_Invoca -= value; }
		}
		protected EventoFicha EventoBusqueda_Despues_Invoca;
		#endregion

		#region Eventos COMPORTAMIENTO

		/// <summary>
		/// Public name for EventoFicha_MiEstadoCambio_Invoca, which miEstado_PonSub raises with
		/// MIESTADO_CAMBIO after the new state is stored and the controls are refreshed.
		/// </summary>
		[Browsable(true)]
		[Category("Z_Zennerex_Comportamiento")]
		[Description("Cuando cambia el estado")]
		public event EventoFicha MiEstadoCambio
		{
			add { EventoFicha_MiEstadoCambio_Invoca += value; }
			remove { EventoFicha_MiEstadoCambio_Invoca -= value; }
		}
		protected EventoFicha EventoFicha_MiEstadoCambio_Invoca;

		[Browsable(true)]
		[Category("Z_Zennerex_Comportamiento")]
		[Description("Cuando se vacia el fomulario")]
		public event EventoFicha FormularioVaciado
		{
			add { EventoFicha_FormularioVaciado_Invoca += value; }
			remove { EventoFicha_FormularioVaciado_Invoca -= value; }
		}
		protected EventoFicha EventoFicha_FormularioVaciado_Invoca;
		#endregion
        
		#endregion

		#region Rotinas Genericas (miramos si se ha de cerrar o no este formulario)
		/// <summary>
		/// Cancels the close when testPuedoCerrarFormato(true) returns false. The check is skipped
		/// in the designer and when forzarCierreFormulario is set, so setting that flag closes the
		/// form without it.
		/// </summary>
		private void ZennerexFrMantenimiento_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!this.ModoDiseño)
			{
				if (!forzarCierreFormulario)
				{
					bool respuesta = testPuedoCerrarFormato(true);
					if (!respuesta)
					{
						e.Cancel = true;
					}
				}
			}
		}
        #endregion


		#region Rotinas del formulario
		/// <summary>
		/// Tab pasa al siguiente control tambien con el formulario no modal bajo Mono: el bucle de
		/// Application.DoEvents que lo mantiene abierto entrega la tecla al control sin PreProcessMessage.
		/// </summary>
		protected override bool ProcessKeyPreview(ref Message m)
		{
			Control control = Control.FromHandle(m.HWnd);
			// Only Tab key messages whose handle maps to a control are routed to
			// PreProcessMessage. If that control consumes the key, the preview ends here;
			// otherwise the base handling runs.
			if (m.Msg == 0x100 && (Keys)(int)m.WParam == Keys.Tab && control != null && control.PreProcessMessage(ref m))
				return true;
			return base.ProcessKeyPreview(ref m);
		}

		/// <summary>
		/// Acts on key release. On the list tab, Return goes to the selected entry and Escape
		/// exits, but only when FlgPermiteBusquedas is set. On the record tab, Return moves on or
		/// accepts and Escape cancels. If a list action switches to the record tab, the flag keeps
		/// the second block from handling the same key.
		/// </summary>
		private void ZennerexFrMantenimiento_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (!ModoDiseño)
			{
				bool laTeclaPulsadaSeDenunciadaYACtuo = false;


				#region tab de tLista
				if (this.tabsMant.SelectedTab == this.tabLista)
				{
					if (!laTeclaPulsadaSeDenunciadaYACtuo && this.FlgPermiteBusquedas)
					{
						switch (e.KeyCode)
						{
							case Keys.Return:
						        e.Handled = true;
						        laTeclaPulsadaSeDenunciadaYACtuo = true;
						        TLis_BtIrA_HazClick();
								break;

							case Keys.Escape:
						        e.Handled = true;
						        laTeclaPulsadaSeDenunciadaYACtuo = true;
						        TLis_BtSalir_HazClick();
								break;

							default:
								break;
						}
					}
				}

				#endregion
				#region tab de ficha
				if (this.tabsMant.SelectedTab == this.tabFicha)
				{
					if (!laTeclaPulsadaSeDenunciadaYACtuo)
					{
						switch (e.KeyCode)
						{
							case Keys.Return:
								Control ctrl = this.ActiveControl;

								if (ctrl == null)
									break;

								bool lineasASiguiente = true;
								// A TextBox that accepts Return keeps the key for a new line.
								// Nothing else is done, and e.Handled stays false.
								if (ctrl is TextBox)
								{
									TextBox mctrl = (TextBox)ctrl;
									if (mctrl.AcceptsReturn)
										lineasASiguiente = false;
								}
						        if (!lineasASiguiente)
						        	break;

						        e.Handled = true;
						        laTeclaPulsadaSeDenunciadaYACtuo = true;
						        
						        // Moving focus first makes the current field validate and commit
						        // its value before accepting. From the codes it only moves on: the record
						        // is read or started, not saved empty.
						        bool enCodigos = this.esDeGrupoCodigo(ctrl);
						        // The arguments mean forward, tab-stop controls only, nested
						        // controls included, and wrap at the end.
						        this.SelectNextControl(ctrl,true,true,true,true);
						        if (!enCodigos)
						        	TFic_BtAceptar_HazClick();
								break;

							case Keys.Escape:
								e.Handled = true;
						        laTeclaPulsadaSeDenunciadaYACtuo = true;
						        TFic_BtCancelar_HazClick();
								break;

							default:
								break;
						}
					}
				}

				#endregion

				if (laTeclaPulsadaSeDenunciadaYACtuo)
				{
					// Pasado toda esta movida miramos si hay un evento que pueda provocar despiste y lo consumimos
					Sistema.ConsumeEventos();
				}
			}
		}

		#region Botones de mantenimeinto
		/// <summary>
		/// Click does nothing here; the new-record action starts from TFic_BtNueva_MouseUp.
		/// </summary>
		private void TFic_BtNueva_Click(object sender, System.EventArgs e)
		{
		}

		private void TFic_BtNueva_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (!ModoDiseño)
			{
				TFic_BtNueva_HazClick();
			}
		}

		/// <summary>
		/// Picks, among the controls in TFic_GrCodigos that take a text value and have a non-blank
		/// NombreCampo, the one with the highest TabIndex. It passes that control and its minimum
		/// and maximum as ints to MiEstado_ALTA. Example: code controls at TabIndex 2 and 5, where
		/// the one at 5 has a blank NombreCampo, pick the one at 2. Ties keep the first one found,
		/// and if none qualifies nothing happens.
		/// </summary>
		private void TFic_BtNueva_HazClick()
		{
			IZennerexControlNormal ZennerexCtrl_LtLoQueLeQueda = null;

			int ultimoTabindex = -1;

			ArrayList listaControles = Utiles.DameLista_IZennerexControlNormal_En(TFic_GrCodigos);

			for (int ii = 0; ii < listaControles.Count; ii++)
			{
				Control ctrl = (Control)listaControles[ii];
				if (ctrl is IZennerexControlValorTexto)
				{
					if (ctrl is IZennerexControlNormal)
					{
						if (ctrl.TabIndex > ultimoTabindex)
						{
							if (((IZennerexControlNormal)ctrl).NombreCampo.Trim() != "")
							{
								ultimoTabindex = ctrl.TabIndex;
								ZennerexCtrl_LtLoQueLeQueda = (IZennerexControlNormal)ctrl;
							}
						}
					}
				}
			}

			if (ZennerexCtrl_LtLoQueLeQueda != null)
			{
				int intMin = 0;
				int intMax = 0;
				try
				{
					// A bound that cannot be read or converted is traced and taken as 0. A bad
					// minimum therefore stops neither the reading of the maximum nor the insert.
					object valMin = ((IZennerexControlValorTexto)ZennerexCtrl_LtLoQueLeQueda).Validar_ValorMinimo;
					intMin = Convertir.AInt(valMin, false);
				}
				catch (Exception ex)
				{
					Depurar.trazaMensajeExcepcion(ex, "TFic_BtNueva_HazClick (Min)");
					intMin = 0;
				}
				try
				{
					object valMax = ((IZennerexControlValorTexto)ZennerexCtrl_LtLoQueLeQueda).Validar_ValorMaximo;
					intMax = Convertir.AInt(valMax, false);
				}
				catch (Exception ex)
				{
					Depurar.trazaMensajeExcepcion(ex, "TFic_BtNueva_HazClick (Max)");
					intMax = 0;
				}

				MiEstado_ALTA(ZennerexCtrl_LtLoQueLeQueda, intMin, intMax);
			}
		}

		/// <summary>
		/// Bajo Mono el clic que da el foco a Aceptar se pierde: los eventos que se consumen al validar y entrar
		/// en los controles procesan la suelta del raton antes que la pulsacion. Si al pulsar ya no hay boton
		/// del raton pulsado y el foco quedo en Aceptar, se acepta aqui.
		/// </summary>
		private void TFic_BtAceptar_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// All three checks must hold: a left press, no mouse button still down by the time
			// this runs, and focus already on Aceptar. Otherwise only the normal Click path acts.
			if (e.Button == MouseButtons.Left && Control.MouseButtons == MouseButtons.None && this.ActiveControl == TFic_BtAceptar)
			{
				TFic_BtAceptar.Capture = false;
				TFic_BtAceptar_Click(sender, e);
			}
		}

		/// <summary>
		/// Declared with new, so it hides a base member of the same name. TFic_GrInf is disabled
		/// while accepting and enabled again afterwards. In DIALOGO the accept runs only when
		/// FlgEsDialogo_BotonOK_ProcesaClick is set; in any other state it always runs.
		/// </summary>
		private new void TFic_BtAceptar_Click(object sender, System.EventArgs e)
		{
			if (!ModoDiseño)
			{
				this.TFic_GrInf.EsEnabled = false;
				if (
					(MiEstado != ENUM_EstadoMantenimiento.DIALOGO) ||
					(this.FlgEsDialogo_BotonOK_ProcesaClick)
					)
					TFic_BtAceptar_HazClick();
				this.TFic_GrInf.EsEnabled = true;
			}
		}
		#endregion
		#endregion
	}
}
