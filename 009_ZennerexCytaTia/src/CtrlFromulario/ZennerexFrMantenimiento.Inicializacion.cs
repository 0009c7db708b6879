/*
 * Drives the life cycle of a record-maintenance form: setting up and tearing down its state,
 * running set-up steps per form kind, applying permissions, placing focus when the form is
 * activated, and filling fields from navigation or from a single record given by code.
 * Inicializacion_DespuesDeConectar prepares control lists, the Enter event, the state and the
 * menu, and marks the form as initialised. The maintenance, navigation and dialog hooks then fill
 * fields or hide tabs according to the flags the form carries. MisPermisos_OnChanged turns off
 * create, delete and modify rights and pushes forced field values into matching controls.
 * ShowDialog_Haz and OnShown share the hazActivacionFormulario flag, so the state-based focus
 * choice runs only once each time the flag is set. The FlgPuede* getters combine the stored flag,
 * a forced-off flag and the user's privilege level.
 */
using Zennerex.SelreRix;
using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia.Clases.Enumeradores;
using Zennerex.CytaTia.Clases.Listas;
using Zennerex.CytaTia.CtrlBasicos;
using Zennerex.CytaTia.Interfaces;
using Zennerex.CytaTia.SubrutZennerexCtrl;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Zennerex.CytaTia.CtrlFromulario
{
    public partial class ZennerexFrMantenimiento
           : ZennerexFrGenerico, IZennerexFormulario
    {
        #region Constructor

        /// <summary>
        /// Marks the grid for search use and, outside design mode, starts the state at
        /// INDETERMINADO; activacionFormulario treats that state like NINGUNO and puts focus on the
        /// first code field.
        /// </summary>
        private void inicializacion_PorConstructor()
        {
            TLis_DataGrid.EsParaBusquedas = true;
            if (!ModoDiseño)
            {
                MiEstado = ENUM_EstadoMantenimiento.INDETERMINADO;
            }
        }

        /// <summary>
        /// Outside design mode, closes up to three connections. Each close has its own try/catch
        /// that only traces the exception, so a failure closing one connection does not stop the
        /// later ones from being tried. PermitirCierreDeConexion is raised to true immediately
        /// before Cerrar on the file's connection and on DbConexion.
        /// </summary>
        private void finalizacion_PorDispose()
        {
            if (!ModoDiseño)
            {
                Depurar.trazaFormatoDispose(this);
                if (DbFichero != null)
                {
                    try
                    {
                        DbFichero.MiConexion.PermitirCierreDeConexion = true;
                        DbFichero.MiConexion.Cerrar();
                    }
                    catch (Exception ex) { Depurar.trazaMensajeExcepcion(ex, "ZennerexMantenimiento Cierre conexion (DbFichero)"); }
                }
                if (DbConexion != null)
                {
                    try
                    {
                        DbConexion.PermitirCierreDeConexion = true;
                        DbConexion.Cerrar();
                    }
                    catch (Exception ex) { Depurar.trazaMensajeExcepcion(ex, "ZennerexMantenimiento Cierre conexion (DbConexion)"); }
                }
                // While the form is in navigation (NavegaEs true), DbConexiones is not closed
                // here.
                if ((DbConexiones != null) && (!NavegaEs))
                {
                    try
                    {
                        DbConexiones.Cerrar();
                    }
                    catch (Exception ex) { Depurar.trazaMensajeExcepcion(ex, "ZennerexMantenimiento Cierre conexion (DbConexiones)"); }
                }
            }
        }

        #endregion Constructor

        #region Inicializacion

        #region DespuesInicializar

        /// <summary>
        /// Passes the flags unchanged to the base implementation.
        /// </summary>
        public override void Inicializacion_AntesInicializar(SortedList flags)
        {
            base.Inicializacion_AntesInicializar(flags);
        }

        public override void Inicializacion_DespuesInicializar()
        {
            base.Inicializacion_DespuesInicializar();
        }

        public override void Finalizacion_DespuesDeSalir()
        {
            base.Finalizacion_DespuesDeSalir();
        }

        /// <summary>
        /// Outside design mode, the steps run in a fixed order: control lists are filled first,
        /// then the Enter event is attached, then the state becomes NINGUNO, then the menu is
        /// built. Progress messages are shown between the steps and cleared at the end.
        /// </summary>
        public virtual void Inicializacion_DespuesDeConectar()
        {
            if (ModoDiseño == false)
            {
                PonMensaje("Inicializando: listas de controles ...... ");
                rellenaListasFichaConControles();
                PonMensaje("Inicializando: evento ENTER ...... ");
                añadirEventoEnterATodo();
                PonMensaje("Inicializando: estado a ninguno ...... ");
                MiEstado = ENUM_EstadoMantenimiento.NINGUNO;
                PonMensaje("Inicializando: menu ...... ");
                inicializaMenuZennerexFr();
                PonMensaje_Vacia();
            }
            Sistema.ConsumeEventos();
            // Set in both design and run mode, after the final event call, so the form counts as
            // initialised even when the design-mode branch was skipped.
            estaInicializado = true;
        }

        #endregion DespuesInicializar

        #region Por tipo

        #region AefFrMantenimiento

        /// <summary>
        /// Inicialiaciones a realizar siempre que se cree un formulario de la clase ZennerexMantenimiento
        /// </summary>
        public virtual void Inicializacion_PorMantenimiento_AntesInicializar()
        {
            // Traces the form with the label "Mantenimiento" before anything else is prepared.
            Depurar.trazaFormatoIni(this, "Mantenimiento");
            Sistema.ConsumeEventos();
        }

        /// <summary>
        /// Inicialiaciones a realizar siempre que se cree un formulario de la clase ZennerexMantenimiento
        /// </summary>
        public virtual void Inicializacion_PorMantenimiento_DespuesInicializar()
        {
            // Code fields are filled from MantFichaDeCodigo first. Only after that, when
            // FlgEntraModoBusqueda is true, is the search button click run, so the form opens
            // straight into search mode.
            rellenaTodosLosCampos_PorMantFichaDeCodigo();
            if (FlgEntraModoBusqueda)
            {
                TFic_BtBusquedas_HazClick();
            }
            Sistema.ConsumeEventos();
        }

        public virtual void Finalizacion_PorMantenimiento_DespuesDeSalir()
        {
            Sistema.ConsumeEventos();
        }

        #endregion AefFrMantenimiento

        #region AefFrNavegacion

        public virtual void Inicializacion_PorNavegacion_AntesInicializar()
        {
            Depurar.trazaFormatoIni(this, "Navegacion");
            Sistema.ConsumeEventos();
        }

        public virtual void Inicializacion_PorNavegacion_DespuesInicializar()
        {
            // The "INICIALIZACION" key selects the branch that also turns off deletion and
            // validates the codes before the data fields are filled.
            rellenaTodosLosCampos_PorNavegacion("INICIALIZACION");
            Sistema.ConsumeEventos();
        }

        public virtual void Finalizacion_PorNavegacion_DespuesDeSalir()
        {
            Sistema.ConsumeEventos();
        }

        #endregion AefFrNavegacion

        #region AefFrDialogo

        public virtual void Inicializacion_PorDialog_AntesInicializar()
        {
            Depurar.trazaFormatoIni(this, "Dialogo");
            Sistema.ConsumeEventos();
        }

        /// <summary>
        /// Only acts when FlgEsDialogo is true. It sets the state to DIALOGO, hides the tab headers
        /// when searches are not allowed, and then calculates the dependents of every control.
        /// </summary>
        public virtual void Inicializacion_PorDialog_DespuesInicializar()
        {
            if (FlgEsDialogo)
            {
                PonMensaje("Inicializando: estado a dialogo ...... ");
                MiEstado = ENUM_EstadoMantenimiento.DIALOGO;
                Sistema.ConsumeEventos();
                PonMensaje("Inicializando dialogo (ocultar tabs) ...... ");
                if (FlgPermiteBusquedas == false)
                {
                    // Shrinking the tab items to 1x1 and blanking the tab text makes the headers
                    // practically invisible. Example: FlgEsDialogo true and DbFichero null give
                    // FlgPermiteBusquedas false, so this branch runs.
                    tabsMant.Appearance = TabAppearance.Normal;
                    tabsMant.ItemSize = new Size(1, 1);
                    tabFicha.Text = "";
                }
                PonMensaje("Inicializando dialogo (Calcular dependientes) ...... ");
                ZennerexSubrut.CalculaLosDependientesDeTodos(this, true, true);
                PonMensaje_Vacia();
            }
            Sistema.ConsumeEventos();
        }

        public virtual void Finalizacion_PorDialog_DespuesDeSalir()
        {
            Sistema.ConsumeEventos();
        }

        #endregion AefFrDialogo

        #endregion Por tipo

        #region Por estado de miEestado

        private void inicializacion_miEstado_NINGUNO()
        {
        }

        private void inicializacion_miEstado_DIALOGO()
        {
        }

        #endregion Por estado de miEestado

        #endregion Inicializacion

        #region Permisos (menu)

        /// <summary>
        /// After the base handling, rights are removed first and forced field values are applied
        /// second. Both steps are skipped when there is no file name or no permissions object.
        /// </summary>
        protected override void MisPermisos_OnChanged()
        {
            base.MisPermisos_OnChanged();
            trataPermisos_FlgFormulario();
            trataPermisos_Campos();
            Sistema.ConsumeEventos();
        }

        /// <summary>
        /// Each forced-off flag is only ever set to true here; nothing in this method clears it.
        /// For example, if Fichero_PuedoBaja returns false, FlgPuedeBaja reads false from then on,
        /// whatever value is stored in flgPuedeBaja.
        /// </summary>
        private void trataPermisos_FlgFormulario()
        {
            if ((NombreFichero != "") && (this.MisPermisos != null))
            {
                if (this.MisPermisos.Fichero_PuedoAlta(NombreFichero) == false) this.flgPuedeAlta_ForzadoNo = true;
                if (this.MisPermisos.Fichero_PuedoBaja(NombreFichero) == false) this.flgPuedeBaja_ForzadoNo = true;
                if (this.MisPermisos.Fichero_PuedoModif(NombreFichero) == false) this.flgPuedeModificar_ForzadoNo = true;
            }
        }

        private void trataPermisos_Campos()
        {
            if ((NombreFichero != "") && (this.MisPermisos != null))
            {
                // Campos_ValoresObligados gives a sorted list of field name to value. Keys and
                // values are cast to String, so each entry must hold strings. An empty list leaves
                // every control untouched.
                SortedList listaCampos = this.MisPermisos.Campos_ValoresObligados(NombreFichero);
                Int32 total = listaCampos.Count;
                if (total >= 1)
                {
                    Int32 pos;
                    String vCampo; String vValor;
                    for (pos = 0; pos < total; pos++)
                    {
                        vCampo = (String)listaCampos.GetKey(pos);
                        vValor = (String)listaCampos.GetByIndex(pos);
                        // The control list is rebuilt for every field entry, then handed to the
                        // sub-routine that matches controls by field name.
                        ArrayList listaCtrl = InfoControl.dameListaControlesEn(this);
                        trataPermisos_Campos_Sub(vCampo, vValor, listaCtrl);
                    }
                }
            }
        }

        /// <summary>
        /// Walks every control and skips any that does not implement IZennerexControlNormal. Each
        /// matching control whose NombreCampo equals nombreCampo (exact, case-sensitive string
        /// comparison) gets the forced value. When several controls share the same field, all of
        /// them receive it.
        /// </summary>
        private void trataPermisos_Campos_Sub(String nombreCampo, String valorCampo, ArrayList listaCtrl)
        {
            Int32 total = listaCtrl.Count;
            Int32 pos;
            Object ctrlAct;
            for (pos = 0; pos < total; pos++)
            {
                ctrlAct = listaCtrl[pos];
                if (ctrlAct is IZennerexControlNormal)
                {
                    IZennerexControlNormal ctrlIZennerex = (IZennerexControlNormal)ctrlAct;
                    if (ctrlIZennerex.NombreCampo == nombreCampo)
                    {
                        ctrlIZennerex.Valor_Obligado = valorCampo;
                    }
                }
            }
        }

        #endregion Permisos (menu)

        #region Activacion del formulario

        /// <summary>
        /// Enables the form and sets hazActivacionFormulario so the focus logic can run. It then
        /// shows the form either modally or non-modally. It returns the modal DialogResult, or
        /// DialogResult.None for the non-modal path.
        /// </summary>
        internal DialogResult ShowDialog_Haz(Boolean tipoShowDialog)
        {
            DialogResult res = DialogResult.None;
            esTipoShowDialog = tipoShowDialog;
            this.EsEnabled = true;
            hazActivacionFormulario = true;

            if (esTipoShowDialog)
            {
                // Windows Forms throws InvalidOperationException when ShowDialog is called on a
                // form that is already visible, so the form is hidden first.
                if (this.Visible == true)
                {
                    this.Visible = false;
                }
                res = this.ShowDialog();
            }
            else
            {
                this.Show();
                this.TopLevel = true;
                // The non-modal path calls activacionFormulario directly. OnShown also calls it,
                // and whichever runs first clears hazActivacionFormulario, so the focus is placed
                // only once.
                activacionFormulario();
            }
            Sistema.ConsumeEventos();

            return res;
        }

        /// <summary>
        /// On the modal path this is where activation happens, because ShowDialog blocks until the
        /// form closes.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            activacionFormulario();
        }

        /// <summary>
        /// Runs only outside design mode, while the form is enabled and the flag is set. States
        /// INDETERMINADO, NINGUNO and NINGUNO_CON_ENCONTRADAS put focus on the first code field.
        /// Every other listed state, and any state not listed, leaves poneFocoEnCodigo false and
        /// focuses the first data field. Example: a form in DIALOGO gets focus on its first data
        /// field.
        /// </summary>
        private void activacionFormulario()
        {
            if ((ModoDiseño == false) && (this.EsEnabled) && (hazActivacionFormulario))
            {
                // Cleared before focus is moved, so later Shown events or calls do nothing until
                // ShowDialog_Haz sets the flag again.
                hazActivacionFormulario = false;
                Boolean poneFocoEnCodigo = false;
                switch (MiEstado)
                {
                    case ENUM_EstadoMantenimiento.INDETERMINADO:
                        poneFocoEnCodigo = true;
                        break;

                    case ENUM_EstadoMantenimiento.DIALOGO:
                        poneFocoEnCodigo = false;
                        break;

                    case ENUM_EstadoMantenimiento.NINGUNO:
                        poneFocoEnCodigo = true;
                        break;

                    case ENUM_EstadoMantenimiento.NINGUNO_CON_ENCONTRADAS:
                        poneFocoEnCodigo = true;
                        break;

                    case ENUM_EstadoMantenimiento.FICHA_ACT_CAMBIANDO:
                        poneFocoEnCodigo = false;
                        break;

                    case ENUM_EstadoMantenimiento.FICHA_ACT_CAMBIADA:
                        poneFocoEnCodigo = false;
                        break;

                    case ENUM_EstadoMantenimiento.BUSCANDO:
                        poneFocoEnCodigo = false;
                        break;

                    case ENUM_EstadoMantenimiento.BUSQUEDA:
                        poneFocoEnCodigo = false;
                        break;

                    case ENUM_EstadoMantenimiento.MANT_ALTA:
                        poneFocoEnCodigo = false;
                        break;

                    case ENUM_EstadoMantenimiento.MANT_MODIFICA:
                        poneFocoEnCodigo = false;
                        break;

                    case ENUM_EstadoMantenimiento.MANT_SOLOVER:
                        poneFocoEnCodigo = false;
                        break;
                }
                if (poneFocoEnCodigo)
                {
                    ponFocoPrimerCampoCodigos();
                }
                else
                {
                    PonFocoPrimerCampoDatos();
                }
                Sistema.ConsumeEventos();
            }
        }

        #endregion Activacion del formulario

        #region Rellena campos segun navegacion o mantenimiento

        /// <summary>
        /// Rellena los campos si EsMantenimientoUnaFicha
        /// </summary>
        private void rellenaTodosLosCampos_PorMantFichaDeCodigo()
        {
            // Only runs when MantFichaDeCodigo_Es is true. For each normal code control, the value
            // is read from MantFichaDeCodigo by the control's NombreCampo. Any exception during
            // the read is traced and the control gets an empty string, so one bad field does not
            // stop the rest. The codes are validated once, after all of them are set.
            if (this.MantFichaDeCodigo_Es)
            {
                PonMensaje("Inicializando campos por mantenimiento ...... ");
                Int32 total = ListaControles_Codigos.Count_Normal;
                Int32 i;
                for (i = 0; i < total; i++)
                {
                    IZennerexControlNormal cCom = ListaControles_Codigos.DameUnControl_Normal(i);
                    String nomCampo = cCom.NombreCampo;
                    String valCampo = "";
                    try
                    {
                        valCampo = MantFichaDeCodigo[nomCampo].ToString();
                    }
                    catch (Exception ex)
                    {
                        Depurar.trazaMensajeExcepcion(ex, "rellenaTodosLosCampos_PorMantFichaDeCodigo");
                        valCampo = "";
                    }
                    cCom.Valor = valCampo;
                }
                PonMensaje("");
                Sistema.ConsumeEventos();
                grCodigosValida();
            }
        }

        /// <summary>
        /// Rellena los campos si EsNavegacion
        /// </summary>
        private void rellenaTodosLosCampos_PorNavegacion(String tipo)
        {
            // Only acts while NavegaEs is true. "INICIALIZACION" turns off deletion, fills the
            // codes, validates them and then fills the data fields. "BUSQUEDA" fills codes and
            // data without validating and without touching FlgPuedeBaja. Any other string only
            // shows and clears the message.
            if (this.NavegaEs)
            {
                PonMensaje("Inicializando campos por navegación ...... ");
                switch (tipo)
                {
                    case "INICIALIZACION"://Viene de la rutina de inicializacion del formulario
                        // Goes through the FlgPuedeBaja setter, which also refreshes the controls
                        // when the state is a record-maintenance one.
                        FlgPuedeBaja = false;
                        rellenaLosCodigos_PorNavegacion();
                        grCodigosValida();
                        rellenaLosCampos_PorNavegacion(); break;

                    case "BUSQUEDA"://Viene de los datos globales de navegacion (metodo busqueda)
                        rellenaLosCodigos_PorNavegacion();
                        rellenaLosCampos_PorNavegacion(); break;
                }
                PonMensaje("");
            }
        }

        /// <summary>
        /// Uses only the code pairs. Building this array on first read is done by the
        /// NavegacionActual_FormulaTratada_SoloCod getter.
        /// </summary>
        private void rellenaLosCodigos_PorNavegacion()
        {
            rellenaLosControles_PorNavegacion_Sub(NavegacionActual_FormulaTratada_SoloCod);
        }

        /// <summary>
        /// Uses the data-only pairs, so codes and data can be filled at separate moments, with
        /// validation in between.
        /// </summary>
        private void rellenaLosCampos_PorNavegacion()
        {
            rellenaLosControles_PorNavegacion_Sub(NavegacionActual_FormulaTratada_SoloDat);
        }

        /// <summary>
        /// Handles two kinds of pair. For a DataRow pair whose source is a grid column, each column
        /// of the grid's current row is copied into the control on this form with the same field
        /// name. For other pairs, the value of Control is copied into Clave, and Clave is then
        /// disabled. Empty source values never overwrite anything.
        /// </summary>
        private void rellenaLosControles_PorNavegacion_Sub(ParDeIAeoDatos[] formulaTratada)
        {
            Int32 total = formulaTratada.Length;
            Int32 pos;

            for (pos = 0; pos < total; pos++)
            {
                ParDeIAeoDatos contParDeIAeoDatos = formulaTratada[pos];
                if (contParDeIAeoDatos.TipoDataRow)
                {
                    if (navegacionActual_VieneDeControl is IZennerexControlColumna)
                    {
                        IZennerexControlColumna controlColumna = (IZennerexControlColumna)navegacionActual_VieneDeControl;
                        ZennerexDataGrid dataGrid = controlColumna.MiDataGrid;
                        DataRow dRFilaActual = dataGrid.FilaActual;
                        // With no current row in the source grid, nothing is copied for this pair.
                        if (dRFilaActual != null)
                        {
                            DataColumnCollection listaColumnas = dataGrid.MiTabla.Columns;
                            Int32 totCols = listaColumnas.Count;
                            Int32 iCols;
                            String nomCol;
                            DataColumn dCol;
                            IZennerexDatos contCampos;
                            String valCol; Boolean poneValorCampo;
                            for (iCols = 0; iCols < totCols; iCols++)
                            {
                                dCol = listaColumnas[iCols];
                                nomCol = dCol.ColumnName;
                                // Columns without a matching control on this form are skipped.
                                contCampos = ZennerexSubrut.DameControlDeUnForm(this, true, nomCol, false);
                                if (contCampos != null)
                                {
                                    // The row is read by position iCols, so FilaActual must have
                                    // the same columns in the same order as MiTabla. Example:
                                    // column "CLIENTE" holding "42" sets the CLIENTE control to
                                    // "42", while an empty cell leaves that control as it was.
                                    valCol = dRFilaActual[iCols].ToString();
                                    poneValorCampo = !Tests.SuValorEsVacio_Str(valCol);
                                    if (poneValorCampo)
                                    {
                                        contCampos.Valor = valCol;
                                        Sistema.ConsumeEventos();
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    IZennerexDatos arrCodSrc = contParDeIAeoDatos.Clave;//Donde este control  (esto no interesa, solo aparece entre corchetes cabecera + columna)
                    IZennerexDatos arrCodDest = contParDeIAeoDatos.Control;//de ese formulario source (esto no interesa, solo aparece entre corchetes cabecera + columna)
                    // Both ends of the pair must exist. The value goes from Control to Clave, and
                    // the receiving control is then disabled so the navigated key cannot be
                    // edited.
                    if ((arrCodSrc != null) && (arrCodDest != null))
                    {
                        String campodest = arrCodSrc.NombreCampo;
                        Boolean poneValorCampo = !Tests.SuValorEsVacio(arrCodDest);
                        if (poneValorCampo)
                        {
                            String valorCod = arrCodDest.Valor;
                            arrCodSrc.Valor = valorCod;
                            ((Control)arrCodSrc).Enabled = false;
                            Sistema.ConsumeEventos();
                        }
                    }
                }
            }
            Sistema.ConsumeEventos();
        }

        #endregion Rellena campos segun navegacion o mantenimiento

        #region Propiedades

        #region MANTENIMIENTO

        [DefaultValue("")]
        [Description("Apertura de un fichero de la base de datos")]
        [Category("Z_Zennerex_Data")]
        [Browsable(true)]
        public String NombreFichero
        {
            // Every assignment, even of the same value, stores the name and calls dbAbreFichero at
            // once.
            get { return this.nombreFichero; }
            set
            {
                this.nombreFichero = value;
                dbAbreFichero();
            }
        }

        [Browsable(false),
        Description("Si es mantenimiento de una sola ficha (por navegacion o por otra causa)"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        ]
        public Boolean EsMantenimientoUnaFicha
        {
            // True when the form is navigating or maintaining a single record given by code.
            get { return (NavegaEs || MantFichaDeCodigo_Es); }
        }

        [DefaultValue(false),
        Browsable(true),
        Category("Z_Zennerex_Data"),
        Description("MANTENIMIENTO. Si al crear nueva ficha se graba inmediatamente en la base de datos. Para fichas que tienen otras relacionadas que necesita el codigo de esta para poder crearlas al navegar (Ej albaran y sus lineas)")
        ]
        public Boolean FlgAltaInmediata
        {
            // Reads false whenever FlgPuedeAlta is false, whatever value is stored.
            get { return (this.flgAltaInmediata && this.FlgPuedeAlta); }
            set { this.flgAltaInmediata = value; }
        }

        [DefaultValue(true),
        Browsable(true),
        Category("Z_Zennerex_Data"),
        Description("MANTENIMIENTO. Si se puede crear nuevas fichas")
        ]
        public Boolean FlgPuedeAlta
        {
            // Starts from the stored flag, which the forced-off flag overrides. When a permissions
            // object exists, the user must also reach FlgPuedeAlta_NivelPrivilegiosUsuario.
            // Example: stored true, not forced off, required level not reached, so the result is
            // false.
            get
            {
                Boolean res = flgPuedeAlta;
                if (flgPuedeAlta_ForzadoNo) res = false;
                if ((res) && (MisPermisos != null))
                {
                    Int32 nivUsu = this.FlgPuedeAlta_NivelPrivilegiosUsuario;
                    if (this.MisPermisos.TengoNivelSuficiente(nivUsu) == false) res = false;
                }
                return res;
            }
            set
            {
                // Compares against the stored field, not the effective value. Storing true while
                // forced off therefore keeps the getter returning false. Controls are refreshed
                // only in a record-maintenance state.
                if (flgPuedeAlta != value)
                {
                    flgPuedeAlta = value;
                    if (this.MiEstado_EsMantenimientoFicha)
                    {
                        muestraControlesSegunMiEstado();
                    }
                }
            }
        }

        [DefaultValue(0),
        Browsable(true),
        Category("Z_Zennerex_Data"),
        Description("MANTENIMIENTO. Nivel privilegios usuario minimo para crear nuevas fichas")
        ]
        public Int32 FlgPuedeAlta_NivelPrivilegiosUsuario
        {
            get { return flgPuedeAlta_NivelPrivilegiosUsuario; }
            set { flgPuedeAlta_NivelPrivilegiosUsuario = value; }
        }

        [DefaultValue(true),
        Browsable(true),
        Category("Z_Zennerex_Data"),
        Description("MANTENIMIENTO. Si se puede borrar fichas")
        ]
        public Boolean FlgPuedeBaja
        {
            // Same rule as FlgPuedeAlta: stored flag, then the forced-off flag, then the privilege
            // level when permissions exist.
            get
            {
                Boolean res = flgPuedeBaja;
                if (flgPuedeBaja_ForzadoNo) res = false;
                if ((res) && (MisPermisos != null))
                {
                    Int32 nivUsu = this.FlgPuedeBaja_NivelPrivilegiosUsuario;
                    if (this.MisPermisos.TengoNivelSuficiente(nivUsu) == false) res = false;
                }
                return res;
            }
            set
            {
                if (flgPuedeBaja != value)
                {
                    flgPuedeBaja = value;
                    if (this.MiEstado_EsMantenimientoFicha)
                    {
                        muestraControlesSegunMiEstado();
                    }
                }
            }
        }

        [DefaultValue(0),
        Browsable(true),
        Category("Z_Zennerex_Data"),
        Description("MANTENIMIENTO. Nivel privilegios usuario minimo para borrar fichas")
        ]
        public Int32 FlgPuedeBaja_NivelPrivilegiosUsuario
        {
            get { return flgPuedeBaja_NivelPrivilegiosUsuario; }
            set { flgPuedeBaja_NivelPrivilegiosUsuario = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Boolean FlgPuedeBaja_EnEjecucion
        {
            // Write-only. Goes through the FlgPuedeBaja setter, which refreshes controls only when
            // the value changed, and then always refreshes the delete button.
            set
            {
                FlgPuedeBaja = value;
                muestraControlesSegunMiEstado_BotonBorrar();
            }
        }

        [DefaultValue(true),
        Browsable(true),
        Category("Z_Zennerex_Data"),
        Description("MANTENIMIENTO. Si se puede modificar fichas")
        ]
        public Boolean FlgPuedeModificar
        {
            // Same rule as the other rights: stored flag, then the forced-off flag, then the
            // privilege level when permissions exist.
            get
            {
                Boolean res = flgPuedeModificar;
                if (flgPuedeModificar_ForzadoNo) res = false;
                if ((res) && (MisPermisos != null))
                {
                    Int32 nivUsu = this.FlgPuedeModificar_NivelPrivilegiosUsuario;
                    if (this.MisPermisos.TengoNivelSuficiente(nivUsu) == false) res = false;
                }
                return res;
            }
            // After a change in a record-maintenance state, the effective getter decides the
            // outcome, not the assigned value. When modifying is allowed, a view-only state
            // becomes MANT_MODIFICA. When it is not allowed, MANT_MODIFICA becomes MANT_SOLOVER.
            // Otherwise the controls are simply refreshed. Example: storing true while forced off
            // makes the getter return false, so a form in MANT_MODIFICA moves to MANT_SOLOVER.
            set
            {
                if (flgPuedeModificar != value)
                {
                    flgPuedeModificar = value;
                    if (this.MiEstado_EsMantenimientoFicha)
                    {
                        if (FlgPuedeModificar)
                        {
                            if (MiEstado == ENUM_EstadoMantenimiento.MANT_SOLOVER)
                            {
                                MiEstado = ENUM_EstadoMantenimiento.MANT_MODIFICA;
                            }
                            else
                            {
                                muestraControlesSegunMiEstado();
                            }
                        }
                        else
                        {
                            if (MiEstado == ENUM_EstadoMantenimiento.MANT_MODIFICA)
                            {
                                MiEstado = ENUM_EstadoMantenimiento.MANT_SOLOVER;
                            }
                            else
                            {
                                muestraControlesSegunMiEstado();
                            }
                        }
                    }
                }
            }
        }

        [DefaultValue(0),
        Browsable(true),
        Category("Z_Zennerex_Data"),
        Description("MANTENIMIENTO. Nivel privilegios usuario minimo para modificar fichas")
        ]
        public Int32 FlgPuedeModificar_NivelPrivilegiosUsuario
        {
            get { return flgPuedeModificar_NivelPrivilegiosUsuario; }
            set { flgPuedeModificar_NivelPrivilegiosUsuario = value; }
        }

        [DefaultValue(true),
        Browsable(true),
        Category("Z_Zennerex_Data"),
        Description("MANTENIMIENTO. Si el mantenimiento de la base de datos es via transacciones.")
        ]
        public Boolean FlgUsaTransacciones
        {
            get { return flgUsaTransacciones; }
            set { flgUsaTransacciones = value; }
        }

        [DefaultValue(true),
        Browsable(true),
        Category("Z_Zennerex_Data"),
        Description("MANTENIMIENTO. Si flgUsaTransacciones-> Si los procedimientos de despues de graba/borra estan sujetos tambien a transacciones (Nota, en el caso de que el procedimiento de despues afecte al mismo fichero es deseable que sea false).")
        ]
        public Boolean FlgUsaTransaccionesProcesosDespues
        {
            get { return flgUsaTransaccionesProcesosDespues; }
            set { flgUsaTransaccionesProcesosDespues = value; }
        }

        [DefaultValue(false),
        Browsable(true),
        Category("Z_Zennerex_Data"),
        Description("MANTENIMIENTO. Si se puede modificar fichas como de dialogo independientemente de si puede modificar")
        ]
        public Boolean FlgPuedeModifDialogo
        {
            get
            {
                return flgPuedeModifDialogo;
            }
            set
            {
                flgPuedeModifDialogo = value;
            }
        }

        [DefaultValue(false),
        Browsable(true),
        Category("Z_Zennerex_Data"),
        Description("MANTENIMIENTO. Si el boton de nueva es visible")
        ]
        public Boolean FlgBotonNuevaActivable
        {
            // Reads false whenever FlgPuedeAlta is false, whatever value is stored.
            get { return (this.flgBotonNuevaActivable && this.FlgPuedeAlta); }
            set { this.flgBotonNuevaActivable = value; }
        }

        [DefaultValue(false),
        Browsable(true),
        Category("Z_Zennerex_Data"),
        Description("MANTENIMIENTO. Si entra directamente en modo busquedas.")
        ]
        public Boolean FlgEntraModoBusqueda
        {
            get { return flgEntraModoBusqueda; }
            set { flgEntraModoBusqueda = value; }
        }
        #endregion MANTENIMIENTO

        #region DIALOGO

        [DefaultValue(false),
        Browsable(true),
        Category("Z_Zennerex_Data"),
        Description("DIALOGO. Si es un formulario de dialogo (si conexion ni fichero asociado)")
        ]
        public Boolean FlgEsDialogo
        {
            get
            {
                return flgEsDialogo;
            }
            set
            {
                flgEsDialogo = value;
            }
        }

        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        ]
        public Boolean FlgPermiteBusquedas
        {
            // True for any form that is not a dialog. For a dialog, it is true only when DbFichero
            // exists. The dialog set-up uses this value to decide whether to hide the tabs.
            get { return (!FlgEsDialogo) || (DbFichero != null); }
        }

        [DefaultValue(true),
        Browsable(true),
        Category("Z_Zennerex_Data"),
        Description("DIALOGO. Si es dialogo, si muestra el boton de OK")
        ]
        public Boolean FlgEsDialogo_BotonOK_Muestra
        {
            get { return flgEsDialogo_BotonOK_Muestra; }
            set { flgEsDialogo_BotonOK_Muestra = value; }
        }

        [DefaultValue(""),
        Browsable(true),
        Category("Z_Zennerex_Data"),
        Description("DIALOGO. Si es dialogo, que texto alternativo muestra en el boton de OK")
        ]
        public String FlgEsDialogo_BotonOK_Texto
        {
            get { return flgEsDialogo_BotonOK_Texto; }
            set { flgEsDialogo_BotonOK_Texto = value; }
        }

        [DefaultValue(true),
        Browsable(true),
        Category("Z_Zennerex_Data"),
        Description("DIALOGO. Si es dialogo, si ejecura el evento click asocido. I.E. si sale")
        ]
        public Boolean FlgEsDialogo_BotonOK_ProcesaClick
        {
            get { return flgEsDialogo_BotonOK_ProcesaClick; }
            set { flgEsDialogo_BotonOK_ProcesaClick = value; }
        }

        [DefaultValue(true),
        Browsable(true),
        Category("Z_Zennerex_Data"),
        Description("DIALOGO. Si es dialogo, si muestra el boton de CANCEL")
        ]
        public Boolean FlgEsDialogo_BotonCancel_Muestra
        {
            get { return flgEsDialogo_BotonCancel_Muestra; }
            set { flgEsDialogo_BotonCancel_Muestra = value; }
        }

        [DefaultValue(""),
        Browsable(true),
        Category("Z_Zennerex_Data"),
        Description("DIALOGO. Si es dialogo, que texto alternativo muestra en el boton de CANCEL")
        ]
        public String FlgEsDialogo_BotonCancel_Texto
        {
            get { return flgEsDialogo_BotonCancel_Texto; }
            set { flgEsDialogo_BotonCancel_Texto = value; }
        }

        [DefaultValue(true),
        Browsable(true),
        Category("Z_Zennerex_Data"),
        Description("DIALOGO. Si es dialogo, si ejecura el evento click asocido. I.E. si sale")
        ]
        public Boolean FlgEsDialogo_BotonCancel_ProcesaClick
        {
            get { return flgEsDialogo_BotonCancel_ProcesaClick; }
            set { flgEsDialogo_BotonCancel_ProcesaClick = value; }
        }

        #endregion DIALOGO

        #region NAVEGACION

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        Description("NAVEGACION. Conversion de campos de navegacion con string[i]=This.campoOtroFormulario>Navega.campoEsteFormulario")
        ]
        public String[] NavegacionActual_Formula
        {
            // Assigning a new formula does not clear the cached treated arrays below; they keep
            // whatever was computed at their first read.
            get { return this.navegacionActual_Formula; }
            set { this.navegacionActual_Formula = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        Description("NAVEGACION. Conversion de campos de navegacion con string[i]=This.campoOtroFormulario>Navega.campoEsteFormulario")
        ]
        public String[] NavegacionActual_RelacionCampos
        {
            get { return this.navegacionActual_RelacionCampos; }
            set { this.navegacionActual_RelacionCampos = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        Description("NAVEGACION. Conversion de campos de navegacion con sortedList[IZennerexControl_esteForm]=IZennerexControl_OtroFormulario")
        ]
        public ParDeIAeoDatos[] NavegacionActual_FormulaTratada_Completa
        {
            // Built on first read from the formula, the field relations, this form and the source
            // form cast to ZennerexFrMantenimiento. The cast throws when the source form is of
            // another type. After that first build the result is cached; a null result is rebuilt
            // on each read.
            get
            {
                if (this.navegacionActual_FormulaTratada_Completa == null)
                {
                    navegacionActual_FormulaTratada_Completa = ZennerexSubrut.TrataNavegacionActual_Formula(NavegacionActual_Formula,
                        NavegacionActual_RelacionCampos, this,
                        (ZennerexFrMantenimiento)NavegacionActual_VieneDeFormulario);
                }
                return this.navegacionActual_FormulaTratada_Completa;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        Description("NAVEGACION. Conversion de campos de navegacion con sortedList[IZennerexControl_esteForm]=IZennerexControl_OtroFormulario")
        ]
        public ParDeIAeoDatos[] NavegacionActual_FormulaTratada_SoloCod
        {
            // Same as the complete version, except that null is passed in place of the field
            // relations. Like that version, it is cached after its first non-null result.
            get
            {
                if (this.navegacionActual_FormulaTratada_SoloCod == null)
                {
                    navegacionActual_FormulaTratada_SoloCod = ZennerexSubrut.TrataNavegacionActual_Formula(
                        NavegacionActual_Formula, null, this, (ZennerexFrMantenimiento)NavegacionActual_VieneDeFormulario);
                }
                return this.navegacionActual_FormulaTratada_SoloCod;
            }
        }

        #endregion NAVEGACION

        #endregion Propiedades
    }
}
