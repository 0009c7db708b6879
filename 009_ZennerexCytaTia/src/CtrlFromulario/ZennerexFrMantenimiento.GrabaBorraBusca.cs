/*
 * Builds and runs the save, delete and search operations of a record-maintenance form.
 * grabaRegistro_sub and borraRegistro_sub each open the record's connection, optionally start a
 * transaction, raise the before/after form events around the write or delete, finalise the
 * transaction and then sync the search-result grid. buscaRegistros turns the form's searchable
 * controls into a SELECT. contruyeSqlBusqueda builds it from the condition and join lists that
 * contruyeSqlBusqueda_Join and its two helpers fill. contruyeSqlBusqueda_DosPasos runs one query
 * per two-step control and keeps only the record keys found by all of them. Every step passes a
 * single ok flag forward, so a failure skips later work but still reaches the transaction and
 * connection closing calls.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Zennerex.ObveMex;
using Zennerex.SelreRix;
using Zennerex.CytaTia.Clases;
using Enumeradores = Zennerex.CytaTia.Clases.Enumeradores;

namespace Zennerex.CytaTia.CtrlFromulario
{
    /// <summary>
    /// Clase que contiene todo lo que debe tener un formulario de <seealso cref="Zennerex.ObveMex.Fichero">fichero</seealso> seleccionable
    /// </summary>
    public partial class ZennerexFrMantenimiento : ZennerexFrGenerico, Zennerex.CytaTia.Interfaces.IZennerexFormulario
    {
        #region METODOS

        /// <summary>
        /// Graba los datos del registro actual
        /// </summary>
        /// <param name="esDialogo">Si está siendo utilizado como un dialogo</param>
        /// <param name="muestraMensajeError">Si se muestra mensaje con errores</param>
        /// <param name="grabarYContinuar">Si se está a la vez haciendo otras acciones que generen
        /// a su vez grabaciones (referencias para otras tablas)</param>
        /// <returns>Grabado correcto</returns>
        private bool grabaRegistro_sub(bool esDialogo, bool muestraMensajeError, bool grabarYContinuar)
        {
            // Every later step checks ok. Once a step fails, the guarded steps are skipped, but
            // the transaction finalisation and the connection close still run and receive the
            // failure.
            bool ok = true;
            // Decides in step 9 whether Cazador.PorAlta or PorModificacion runs. It is only set
            // outside dialog mode, so a dialog save always ends in PorModificacion.
            bool grabadoTrasAlta = false;
            // Set only for a new record whose table names an autonumber field. It gates the code
            // notice shown in step 6.
            bool obtieneAutonum = false;
            string campoAutoN = "";
            string valorAutoN = "";

            #region Abrir conexión y comenzar transacción

            // In dialog mode no connection is opened and no transaction is started. The write, the
            // reload, the autonumber and calculated-control steps and the closing calls are
            // skipped too, so only the GRABA_ANTES/GRABA_DESPUES events and Cazador run.
            if (!esDialogo)
            {
                DbFicha.MiConexion.Abrir();
                if (FlgUsaTransacciones)
                {
                    // The transaction is started before the GRABA_ANTES handlers, so the write
                    // falls inside it. When FlgUsaTransaccionesProcesosDespues is set, the
                    // after-save events and Cazador fall inside it as well.
                    DbFicha.MiConexion.MiTransaccion_Instancia();
                }
            }

            #endregion

            #region 1.- Evento GRABA ANTES

            if (ok)
            {
                // A handler that answers false stops the save before anything is written.
                ok = ejecutarEventosFicha(Enumeradores.ENUM_EventoFicha_Tipo.GRABA_ANTES);
            }

            #endregion

            #region 2.- Grabar Ficha. (DbFicha.RgWrite)

            if (ok  && !esDialogo )
            {
                // The write result becomes ok. A failed write skips the reload, the autonumber
                // step and the calculated-control saves.
                ok = DbFicha.RgWrite();
            }

            #endregion

            #region 3.- Recargar la F-D

            if (ok && !esDialogo)
            {
                // The reload result is not checked; only the write decides ok here.
                DbFicha.RgRead_Recarga();
            }

            #endregion

            #region 4.- Si es un registro nuevo, comprueba si ha de recibir autonum.

            if (ok && !esDialogo)
            {
                // A record not marked Leida is treated as an insert. An empty
                // NombreCampoAutonumerico still counts it as an insert for Cazador, but no code
                // notice is shown.
                if (!DbFicha.Leida)
                {
                    grabadoTrasAlta = true;
                    campoAutoN = dbFichero.NombreCampoAutonumerico;
                    if (campoAutoN != "")
                    {
                        obtieneAutonum = true;
                        // The value is taken from DbFicha after the write and the reload. It is
                        // then copied into the form control bound to that field, when the form has
                        // one, so the screen shows the assigned code.
                        valorAutoN = DbFicha.ElValor[campoAutoN].Actual_String;
                        Zennerex.CytaTia.Interfaces.IZennerexControlNormal ctrl = ListaControles_Codigos.DameUnControl_Normal(campoAutoN);
                        if (ctrl != null)
                        {
                            ctrl.Valor_NO_Controlado = valorAutoN;
                        }
                    }
                }
            }

            #endregion

            #region 5.- Graba los controles calculados con DO_GrabaCambios

            if (ok && !esDialogo)
            {
                // Only controls that HaCambiadoElControl reports as changed are saved. The ok in
                // the loop condition stops at the first control whose GrabaCambios returns false.
                // Example: with three changed controls and the second failing, the third is never
                // saved and ok stays false.
                int esto = ListaControles_Calc_Modificable.Count_Normal;
                for (int i = (0); ok && i <= (esto - 1); i++)
                {
                    if (ListaControles_Calc_Modificable.HaCambiadoElControl(i))
                    { ok = ListaControles_Calc_Modificable.DameUnControl_Normal(i).GrabaCambios(false); }
                }
            }

            #endregion

            #region 6.- Si es un registro nuevo, recibe autonum y se muestra un mensaje

            if (ok && !esDialogo)
            {
                // With grabarYContinuar the notice is suppressed because the caller goes on
                // saving. ConsumeEventos lets pending UI events run before the notice appears.
                if (obtieneAutonum && !grabarYContinuar)
                {
                    Zennerex.SelreRix.Sistema.ConsumeEventos();
                    Depurar.muestraMensajeAviso(Recursos.Internacional.Local.ValorDe("FrMant.Msg.CodigoAlta") +
                            " '" + valorAutoN + "'.");
                }
            }

            #endregion

            #region 7.- Cerrar Transaccion

            // Específico de mantenimiento		
            if (!esDialogo && FlgUsaTransacciones)
            {
                // The transaction is finalised in one of two places, chosen by
                // FlgUsaTransaccionesProcesosDespues. When that flag is false it is finalised here
                // with ok, before GRABA_DESPUES and Cazador, so their outcome does not reach it.
                if (!FlgUsaTransaccionesProcesosDespues)
                {
                    DbFicha.MiConexion.MiTransaccion_Finaliza(ok);
                }
            }

            #endregion

            #region 8.- Evento GRABA DESPUES

            if (ok)
            {
                // A false answer from an after-save handler turns ok false. That skips Cazador
                // and, in ProcesosDespues mode, is what the transaction finalisation receives.
                ok = ejecutarEventosFicha(Enumeradores.ENUM_EventoFicha_Tipo.GRABA_DESPUES);
            }

            #endregion

            #region 9.- Ejecutar Cazador.PorAlta o PorModificacion

            if (ok)
            {
                // grabadoTrasAlta is only true when step 4 saw an unread record, so an insert goes
                // to PorAlta and every other save goes to PorModificacion.
                if (grabadoTrasAlta)
                {
                    Cazador.PorAlta(DbFicha);
                }
                else
                {
                    Cazador.PorModificacion(DbFicha);
                }
            }

            #endregion

            #region Cerrar transacción, conexión y mensajes de error

            if (!esDialogo && FlgUsaTransacciones)
            {
                // This second finalisation runs instead of the first one. It includes the
                // GRABA_DESPUES and Cazador outcome in the ok it passes.
                if (FlgUsaTransaccionesProcesosDespues)
                {
                    DbFicha.MiConexion.MiTransaccion_Finaliza(ok);
                }
            }

            if (!esDialogo)
            {
                // The connection is closed whatever ok is, matching the open done at the start for
                // non-dialog calls.
                DbFicha.MiConexion.Cerrar();
            }

            string msgError = "";
            if (!ok)
            {
                // msgError holds a resource key, not text. It is translated through
                // Recursos.Internacional.Local.ValorDe only when shown.
                msgError = "FrMant.Msg.NoGraba";
            }

            if (grabarYContinuar)
            {
                // The re-read is attempted only after a successful non-dialog save. If it fails,
                // the message key is replaced and the method returns false even though the record
                // was already written.
                if (ok && !esDialogo)
                {
                    // Vuelve a leer el registro
                    if (!leeRegistro(false))
                    {
                        msgError = "FrMant.Msg.NoRelee";
                        ok = false;
                    }
                }
            }

            // With muestraMensajeError false, the caller learns of a failure only through the
            // return value.
            if (muestraMensajeError && msgError != "")
            {
                Depurar.muestraMensajeError(Recursos.Internacional.Local.ValorDe(msgError));
            }

            #endregion

            #region Modificar la DataTable que provoca las listas

            if (ok && !esDialogo)
            {
                // The current row of the search-result grid is kept in step with the saved record.
                // This only happens when the grid has rows and a current result row is known.
                if (TLis_DataGrid.FilasCantidad >= 1)
                {
                    if (filaActualBusqueda_DataRow != null)
                    {
                        // The flag is saved and forced to true while the row is edited. It is set
                        // back to false only if it was false before, so a caller that had already
                        // set it finds it still set.
                        bool esteFalseEnGrabaRegistro = TLis_DataGrid.Deshabilita_cambiaFichaActualEnFrMantenimiento;
                        TLis_DataGrid.Deshabilita_cambiaFichaActualEnFrMantenimiento = true;
                        Zennerex.SelreRix.Sistema.ConsumeEventos();
                        bool modifica = false;
                        string campo = "";
                        // Each field in DbFicha.ListaCampos is compared with the row's column of
                        // the same name by string form. Example: the row holds "Perez" and the
                        // record holds "Perez Lopez", so the cell is overwritten and modifica
                        // becomes true.
                        for (int i = 0, cuantos = DbFicha.ListaCampos.Length; i < cuantos; i++)
                        {
                            campo = DbFicha.ListaCampos[i];
                            try
                            {
                                // A field the row has no column for makes the DataRow indexer
                                // throw. The exception is traced and the loop goes on with the
                                // next field, so one missing column does not stop the others from
                                // syncing.
                                object enLista = filaActualBusqueda_DataRow[campo];
                                object actual = DbFicha.ElValor[campo].ActualNoNulo;
                                if (enLista.ToString() != actual.ToString())
                                {
                                    modifica = true;
                                    filaActualBusqueda_DataRow[campo] = actual;
                                }
                            }
                            catch (Exception e)
                            {
                                Depurar.trazaMensajeExcepcion(e,
                                    "ZennerexFrMantenimiento. RgGraba. Modifica lista encontradas. Tabla=" +
                                    nombreFichero +
                                    " Campo=" + campo);
                            }

                        }
                        // The row is revalidated and the grid repainted only when at least one
                        // cell changed.
                        if (modifica) 
                        { 
                            Zennerex.SelreRix.Sistema.ConsumeEventos();  
                            TLis_DataGrid.ValidaTodaUnaFila(filaActualBusqueda_Indice); 
                            TLis_DataGrid.Refresh();
                        }
                        Zennerex.SelreRix.Sistema.ConsumeEventos();
                        if (!esteFalseEnGrabaRegistro)
                        {
                            TLis_DataGrid.Deshabilita_cambiaFichaActualEnFrMantenimiento = false;
                        }
                    }
                }
            }

            #endregion

            return ok;
        }

        /// <summary>
        /// Borra el registro actual
        /// </summary>
        /// <returns>Borrado correcto</returns>
        private bool borraRegistro()
        {
            // Wraps borraRegistro_sub with a status message and the DbConexion PorExecute bracket.
            // Callers only ever get true or false back.
            bool ok = true;

            PonMensaje("Borrando ficha..............................", true);

            Depurar.TrazaDepuracion("FrMantenimiento", "borraRegistro");
            #region Abrir conexión / PorExecute

            // A null DbConexion skips both the PorExecute_Ini here and the PorExecute_Fin/Cerrar
            // at the end.
            if (DbConexion != null)
            {
                DbConexion.PorExecute_Ini();
            }

            #endregion

            #region Lamada a método en el formulario

            try
            {
                // Any exception escaping borraRegistro_sub is traced and reported as false instead
                // of propagating.
                ok = borraRegistro_sub();
            }
            catch (Exception e)
            {
                Depurar.trazaMensajeExcepcion(e, "FrMantenimiento borraRegistro");
                ok = false;
            }

            #endregion

            #region Cerrar conexión / PorExecute

            if (DbConexion != null)
            {
                DbConexion.PorExecute_Fin();
                // This closes DbConexion, separately from the DbFicha.MiConexion that
                // borraRegistro_sub opens and closes itself.
                DbConexion.Cerrar();
            }

            #endregion

            this.PonMensaje("", false);
            Depurar.TrazaDepuracion("FrMantenimiento", "  -> borraRegistro", "Borrado=" + ok.ToString());
            return ok;
        }

        /// <summary>
        /// Método que hace la operación borrar registro
        /// </summary>
        /// <returns>Borrado correcto</returns>
        private bool borraRegistro_sub()
        {
            // Same ok chaining as grabaRegistro_sub, but with no dialog mode, so the connection is
            // always opened here.
            bool ok = true;

            #region Abrir conexión y comenzar transacción

            // The connection must be open before the try block, because the finalisation and close
            // below run even after an exception.
            DbFicha.MiConexion.Abrir();
            if (FlgUsaTransacciones)
            {
                DbFicha.MiConexion.MiTransaccion_Instancia();
            }

            #endregion

            // The try covers the before-delete event, the delete and the grid clearing. An
            // exception there sets ok false, and execution still reaches the transaction
            // finalisation and the connection close, which lie outside it.
            try
            {
            #region 1.- Eventos a ejecutar ANTES de borrar

            if (ok)
            {
                // A false answer from a BORRA_ANTES handler prevents RgDelete from running.
                ok = ejecutarEventosFicha(Enumeradores.ENUM_EventoFicha_Tipo.BORRA_ANTES);
            }

            #endregion

            #region 2.- Borrar en las tablas miembro y en la misma F-D

            if (ok)
            {
                // The region heading says RgDelete also deletes in the member tables. Its result
                // alone decides whether the grids are cleared.
                ok = DbFicha.RgDelete();
            }

            #endregion

            #region 3.- Vaciar DataTable de los grids

            if (ok)
            {
                // The grids are emptied first. Then GrabaCambios runs on every ZennerexDataGrid
                // among the modifiable calculated controls.
                vaciaContenidoMisDataGrid(true);
                int esto = ListaControles_Calc_Modificable.Count_Normal;
                // The GrabaCambios results are ignored, so a grid that fails to save does not turn
                // ok false.
                for (int i = (0); i <= (esto - 1); i++)
                {
                    Zennerex.CytaTia.Interfaces.IZennerexControlNormal lControl =
                            ListaControles_Calc_Modificable.DameUnControl_Normal(i);
                    if (lControl is Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid)
                    {
                        lControl.GrabaCambios(false);
                    }
                }
            }

            #endregion

            }
            catch (Exception e)
            {
                Depurar.trazaMensajeExcepcion(e, "FrMantenimiento borraRegistro_sub");
                ok = false;
            }

            #region 4.- Finalizar transacción

            if (FlgUsaTransacciones)
            {
                if (!FlgUsaTransaccionesProcesosDespues)
                {
                    // As in the save, exactly one of the two finalisations runs. This one runs
                    // before BORRA_DESPUES when FlgUsaTransaccionesProcesosDespues is false.
                    DbFicha.MiConexion.MiTransaccion_Finaliza(ok);
                }
            }

            #endregion

            #region 5.- Eventos a ejecutar DESPUES de borrar.

            if (ok)
            {
                try
                {
                    // This try is separate so that an exception from an after-delete handler still
                    // lets the second finalisation and the close run.
                    ok = ejecutarEventosFicha(Enumeradores.ENUM_EventoFicha_Tipo.BORRA_DESPUES);
                }
                catch (Exception e)
                {
                    Depurar.trazaMensajeExcepcion(e, "FrMantenimiento borraRegistro_sub");
                    ok = false;
                }
            }

            #endregion

            #region 6.- Finalizar transacción

            if (FlgUsaTransacciones)
            {
                if (FlgUsaTransaccionesProcesosDespues)
                {
                    // In ProcesosDespues mode the BORRA_DESPUES outcome is part of the ok passed
                    // here.
                    DbFicha.MiConexion.MiTransaccion_Finaliza(ok);
                }
            }

            #endregion

            #region Cerrar conexión

            // The connection is closed whatever ok is.
            DbFicha.MiConexion.Cerrar();

            #endregion

            #region Si borra datos de lista datagrid

            if (ok)
            {
                if (TLis_DataGrid.FilasCantidad >= 1)
                {
                    if (filaActualBusqueda_DataRow != null)
                    {
                        // After a successful delete, the deleted record's row is removed from the
                        // result grid at filaActualBusqueda_Indice.
                        TLis_DataGrid.FilaElimina(filaActualBusqueda_Indice);
                        TLis_DataGrid.Refresh();
                        Zennerex.SelreRix.Sistema.ConsumeEventos();
                    }
                }
            }

            #endregion

            return ok;
        }

        /// <summary>
        /// Busca las fichas y carga el resultado en el objeto ZennerexDataGrid asociado a la lista
        /// </summary>
        /// <returns>Número de fichas leídas</returns>
        private int buscaRegistros()
        {
            // Returns the count reported by TLis_DataGrid.Rellena. A count of zero or less also
            // resets MiEstado to NINGUNO and shows a notice.
            int numFichasLeidas = 0;
            PonMensaje("Buscando fichas..............................", true);

            #region Evento 'BUSQUEDA DESPUES'

            // The BUSQUEDA_DESPUES handler is raised here, before the connection bracket opens and
            // before any SQL is built. It is skipped when nothing is subscribed.
            if (this.EventoBusqueda_Despues_Invoca != null)
            {
                Zennerex.SelreRix.Sistema.ConsumeEventos();
                RespuestaEvento ee = new RespuestaEvento(Enumeradores.ENUM_EventoFicha_Tipo.BUSQUEDA_DESPUES);
                this.EventoBusqueda_Despues_Invoca(this, ee);
            }

            #endregion

            #region Abrir conexión / PorExecute

            if (DbConexion != null)
            {
                DbConexion.PorExecute_Ini();
            }

            #endregion

            #region Buscar

            // MiEstado stays BUSCANDO after a search that finds records. It is set back to NINGUNO
            // only when nothing is found.
            MiEstado = Enumeradores.ENUM_EstadoMantenimiento.BUSCANDO;

            // Si lo ha definido el programador con la propiedad (tiene prioridad)
            string sqlDef = TLis_DataGrid.Calculado_InstruccionSql_ConDatos;

            #region Si existe, método 1 pasos

            // The grid's SQL with data serves two purposes. It is the definition handed to the
            // one-step builder, and it is the statement the result is merged into.
            string sqlFinalCompleto = sqlDef;

            // Nueva opción que se ha incluido el 30/10/2013 para búsqueda de varios pasos por campo destino
            // Si hay campos calculados con "BuscableDosPasos" en su modalidad... entonces hay
            // dos pasos: primero busca en las F-D de los campos calculados y luego en la tabla por defecto

            bool algunaCondicionEnDr = false;

            string diccioMetodoUnPaso = sqlDef;

            bool flgDistinctRow1Pasos = false;

            // Passing false and -1 selects the one-step path. Every non-two-step control in the
            // view-only and modifiable calculated lists contributes joins and conditions, and the
            // record's current values supply the WHERE.
            string sql1Paso = this.contruyeSqlBusqueda(false, -1, false, diccioMetodoUnPaso, ref flgDistinctRow1Pasos, ref algunaCondicionEnDr);
 
            // flgDistinctRow1Pasos, set when any join was added, is passed to the merge together
            // with the two statements.
            string sqlBuscaWhere = Zennerex.SelreRix.AnalizaSqlSelect.MezclaDosInstruccionesSql(
                        sql1Paso, sqlFinalCompleto, false, false, flgDistinctRow1Pasos);


            #endregion

            #region Si existe, método 2 pasos

            // A null result means no two-step control produced a query, so the one-step SQL is
            // used unchanged.
            System.Collections.Generic.SortedList<string, int> diccioResp = contruyeSqlBusqueda_DosPasos();
            if (diccioResp != null)
            {
                // A count of one means the dictionary holds only the "##CuantasListas##" counter
                // and no record keys. The search SQL is then emptied, and Rellena receives an
                // empty string.
                if (diccioResp.Count <= 1)
                {
                    // No hay DOSPASOS
                    sqlBuscaWhere = "";
                }
                else
                {
                    // vecesTotal is the number of two-step queries that returned rows. A key
                    // qualifies only if every one of those queries returned it.
                    int vecesTotal = diccioResp["##CuantasListas##"];
                    string[] losCampos = dbFichero.ListaClaves;

                    ObveMex.ClassWhere claseWhere = new ObveMex.ClassWhere(dbFichero);
                    bool esPrimeraVez = true;
                    bool aniadioAlMenosUnaCondicion = false;
                    for (int i = (0); i < diccioResp.Count; i++)
	                {
                        string clave = diccioResp.Keys[i];
                        if (clave !=  "##CuantasListas##")
                        {
                            int vecesClave = diccioResp.Values[i];
                            // Example: two queries returned rows, so vecesTotal is 2. Key "1|25"
                            // was found by both and has count 2, so it is kept. Key "1|30" was
                            // found only by the first and has count 1, so it is dropped.
                            if ( vecesClave == vecesTotal)
                            {
                                aniadioAlMenosUnaCondicion = true;
                                // Each kept key opens a parenthesis level, the first with
                                // nivelParentesis_Sube and later ones with
                                // nivelParentesis_Sube_OR. It adds one add_AND per key field and
                                // closes the level with nivelParentesis_Baja.
                                if (esPrimeraVez)
                                { claseWhere.nivelParentesis_Sube(); esPrimeraVez = false; }
                                else
                                { claseWhere.nivelParentesis_Sube_OR(); }
                                for (int j = (0); j < losCampos.Length; j++)
                                {
                                    string nCampo = losCampos[j];
                                    // The position j+1 in the '|'-joined key matches the order in
                                    // which contruyeSqlBusqueda_DosPasos joined the values of
                                    // ListaClaves. Example: with keys Empresa and Codigo, "1|25"
                                    // gives Empresa = 1 and Codigo = 25.
                                    string valCampo = Cadena.PickField(clave, '|', j + 1);
                                    claseWhere.add_AND(nCampo, "=", valCampo);
                                }
                                claseWhere.nivelParentesis_Baja();
                            }
                        }
	                }
                    if (!aniadioAlMenosUnaCondicion)
                    {
                        // No key was returned by all the queries, so the search SQL is emptied
                        // just as in the no-keys case.
                        sqlBuscaWhere = "";
                    }
                    else
                    {
                        string sqlA = claseWhere.TextoSql;
                        // The key conditions are merged into the one-step statement, so both the
                        // two-step keys and the one-step conditions apply.
                        string sqlRes = Zennerex.SelreRix.AnalizaSqlSelect.MezclaDosInstruccionesSql(
                            sqlA, sqlBuscaWhere, false, false, false, true);
                        sqlBuscaWhere = sqlRes;
                    }
                }
            }

            #endregion

            Zennerex.SelreRix.Sistema.ConsumeEventos();
            // Rellena runs the final SQL and fills the result grid. Its return value is the record
            // count checked below.
            numFichasLeidas = TLis_DataGrid.Rellena(sqlBuscaWhere);
            Depurar.TrazaDepuracion("FrMantenimiento.buscaRegistros", "sql=" + sqlBuscaWhere
                , "Encontrados" + numFichasLeidas);

            #endregion

            Zennerex.SelreRix.Sistema.ConsumeEventos();
            // Zero or less counts as no match. Only then is the state reset and the notice shown.
            if (numFichasLeidas <= 0)
            {
                Depurar.muestraMensajeAviso(Recursos.Internacional.Local.ValorDe("FrMant.Msg.BuscaNinguna"));
                MiEstado = Enumeradores.ENUM_EstadoMantenimiento.NINGUNO;
            }

            Zennerex.SelreRix.Sistema.ConsumeEventos();

            #region Cerrar conexión / PorExecute

            if (DbConexion != null)
            {
                DbConexion.PorExecute_Fin();
            }

            #endregion

            this.PonMensaje("", false);
            return numFichasLeidas;
        }

        #region Construir el ClassWhere para los métodos DOSPASOS

        /// <summary>
        /// Construir el ClassWhere para los métodos DOSPASOS
        /// </summary>
        /// <returns>
        /// <para>Devuelve un diccionario con tantas entradas como <code>DbFicha</code> sea
        /// miembro del diccionario. El último dato del diccionario es <code>"##CuantasListas##"</code>
        /// y el valor que tiene dice cuantos hay que tener en cuenta para unir con AND.</para>
        /// <para>Cada entrada añade 1 EN LA TABLA VUELTA a la clave que coincida. Si la tabla no
        /// tiene ninguna de las claves de la lista ni en la tabla que aportó los datos no se
        /// crea la entrada al diccionario.</para>
        /// <para>En la clave del diccionario los valores separados por <code>"|"</code></para>
        /// </returns>
        private System.Collections.Generic.SortedList<string, int> contruyeSqlBusqueda_DosPasos()
        {
            // Returns null when no two-step control yields a query. ZennerexDataGrid controls and
            // column controls are not used here.
            System.Collections.Generic.SortedList<string, int> resp = null;

            // Each two-step control is processed by its index. That same index is passed to
            // contruyeSqlBusqueda so that only this control's joins and conditions are used.
            int esto = ListaControles_Buscables_DosPasos.Count_Normal;
            for (int i = (0); i <= (esto - 1); i++)
            {
                #region Si es buscable como "dos pasos"...
                Zennerex.CytaTia.Interfaces.IZennerexControlNormal tipoControl = ListaControles_Buscables_DosPasos.DameUnControl_Normal(i);
                if (tipoControl.EsBuscableDosPasos)
                {
                    // Grids and column controls fall through without building a query.
                    if (tipoControl is Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid)
                    { /* NOPERMITIDOS */ }
                    else if (tipoControl != null && !(tipoControl is Zennerex.CytaTia.Interfaces.IZennerexControlColumna))
                    {
                        // Controles de datos de una sola línea

                        bool esTipoSolo1 = false;

                        // Según propiedad
                        string sqlDef = tipoControl.Calculado_InstruccionSql_SinDatos;

                        // O bien El programador lo ha indicado en el SQL con {{jet.solo1}}
                        if (sqlDef.IndexOf("{{jet.solo1}}") >= 0)
                        {
                            esTipoSolo1 = true;
                        }

                        string diccioMetodo_2Paso = "";

                        #region  Modifica la sql si es TipoSolo1

                        if (esTipoSolo1)
                        {
                            // Intercambia los valores de {} por los valores actuales de ficha para Campo
                            diccioMetodo_2Paso = ZennerexSql.TrataSql_QuitaParametros(sqlDef, true, dbFichero);
                        }
                        else
                        {
                            // SELECT CAMPO FROM Sql_Sin_Datos + Where ...
                            diccioMetodo_2Paso += "SELECT " + dbFichero.NombreTabla + ".* ";
                            // Only the WHERE of the control's SQL is kept, behind a "SELECT
                            // Tabla.*" head. In two-step mode contruyeSqlBusqueda reads nothing
                            // but that WHERE back from this string, so no FROM is needed.
                            string unW = AnalizaSqlSelect.DameWhere(sqlDef);
                            string unW2 = ZennerexSql.TrataSql_QuitaParametros("WHERE " + unW, false, dbFichero);
                            // The WHERE is appended only if something remains once the keyword is
                            // removed. An empty one would leave a bare WHERE.
                            if (unW2.Replace("WHERE", "").Trim() != "")
                            {
                                diccioMetodo_2Paso += unW2;
                            }
                            diccioMetodo_2Paso += " ;";
                        }

                        #endregion

                        bool flgDistinctRow__2P = false;
                        bool algunaCondicionEnDr = false;
                        // algunaCondicionEnDr reports whether the control added any condition.
                        // Without one its query would not restrict anything, so it is not run.
                        string dicResS = contruyeSqlBusqueda(true, i, esTipoSolo1, diccioMetodo_2Paso, ref flgDistinctRow__2P, ref algunaCondicionEnDr);

                        if (algunaCondicionEnDr && dicResS != "")
                        {
                            // Si: 1 que Campo sea Unico
                            #region Si es TipoSOLO1, modificar DicCio

                            if (esTipoSolo1)
                            {
                                // The field list holds this table's key columns. Example: with
                                // keys Empresa and Codigo in Clientes it reads " Clientes.Empresa
                                // , Clientes.Codigo".
                                string campos = "";
                                string campos2 = "";
                                for (int j = (0); j < dbFichero.ListaClaves.Length; j++)
                                {
                                    campos = campos + campos2 + " " + dbFichero.NombreTabla + "." + dbFichero.ListaClaves[j];
                                    campos2 = " ,";
                                }
                                // The subquery condition is wrapped into SELECT keys FROM Tabla
                                // WHERE ... GROUP BY keys. The result then has the same key-only
                                // shape as the other form.
                                string dic = dicResS;
                                dicResS = "";
                                dicResS = dicResS + "SELECT ";
                                dicResS = dicResS + " " + campos;
                                dicResS += " FROM";
                                dicResS = dicResS + " " + dbFichero.NombreTabla;
                                dicResS += " WHERE";
                                dicResS = dicResS + " " + dic;
                                dicResS += " GROUP BY";
                                dicResS = dicResS + " " + campos;
                                dicResS += " ;";
                            }

                            #endregion

                            bool primerBucle = false;
                            #region Creamos diccionario como en SELECT ... Si es primera vez también con total a 0

                            // The first control that yields a query creates the dictionary with
                            // the counter at 0. Only that control's rows add keys, and later
                            // controls can only raise counts. If that first query returns no rows,
                            // no keys are ever added.
                            if (resp == null)
                            {
                                resp = new SortedList<string, int>();
                                resp.Add("##CuantasListas##", 0);
                                primerBucle = true;
                            }

                            #endregion

                            Zennerex.ObveMex.ListaFichas losDatos = new ObveMex.ListaFichas(dbConexion, dicResS);
                            // A query with no rows does not raise the counter, so it does not take
                            // part in the intersection.
                            if (losDatos.LaListaHay)
                            {
                                resp["##CuantasListas##"] = resp["##CuantasListas##"] + 1;
                                losDatos.VeAlInicio();
                                while (losDatos.VeALaSiguiente)
                                {
                                    System.Collections.SortedList laFila = losDatos.DameLaActual;
                                    string claveFila = "";
                                    string palo = "";
                                    // The key text joins the key column values with '|', in
                                    // ListaClaves order. Example: Empresa 1 and Codigo 25 give
                                    // "1|25".
                                    for (int j = (0); j < DbFichero.ListaClaves.Length; j++)
                                    {
                                        string nomCampo = DbFichero.ListaClaves[j];
                                        string valor = laFila[nomCampo].ToString();
                                        claveFila = claveFila + palo + valor;
                                        palo = "|";
                                    }
                                    if (primerBucle)
                                    {
                                        // SortedList.Add throws on a key already present. Both
                                        // query shapes group by the key columns, which returns one
                                        // row per key.
                                        resp.Add(claveFila, 1);
                                    }
                                    else if (resp.ContainsKey(claveFila))
                                    {
                                        // A key that the first list did not return is ignored,
                                        // since it can no longer be in every list.
                                        resp[claveFila] = resp[claveFila] + 1;
                                    }
                                }
                            }
                            // Each result list is disposed as soon as its keys are counted.
                            losDatos.Dispose();
                        }
                    }
                }
                #endregion
            }

            return resp;
        }

        /// <summary>
        /// Construye la select para buscar
        /// </summary>
        /// <param name="esDosPasos">Si el proceso es de DosPasos o no</param>
        /// <param name="queDosPasos">Número de control cuando el proceso es de DosPasos</param>
        /// <param name="esTipoSolo1"></param>
        /// <param name="sqlDef">Sql definición. Solo_1</param>
        /// <param name="flgDistinctRow">FlgDistinctRow</param>
        /// <param name="algunaCondicion">Si se ha añadido alguna condición</param>
        /// <returns></returns>
        private string contruyeSqlBusqueda(bool esDosPasos, int queDosPasos, bool esTipoSolo1, string sqlDef, ref bool flgDistinctRow, ref bool algunaCondicion)
        {
            // Builds one of three statement shapes. One-step is SELECT Tabla.* with joins and the
            // record-value WHERE. Two-step is SELECT keys with GROUP BY and HAVING. Single-value
            // is a parenthesised subquery placed in front of each condition.
            string resp = "";
            string ficheroEste = DbFichero.NombreTabla;

            string campoResp = "";
            if (esDosPasos)
            {
                if (esTipoSolo1)
                {
                    // In single-value mode the table and the shown field come from the control's
                    // SQL. A qualified "Tabla.Campo" is reduced to "Campo", since the table is
                    // prefixed again below.
                    ficheroEste = AnalizaSqlSelect.DameFichero(sqlDef);
                    campoResp = AnalizaSqlSelect.DameCampoMuestra(sqlDef);
                    if (Cadena.PickDcount(campoResp, '.') >= 2)
                    {
                        campoResp = Cadena.PickField(campoResp, '.', 2);
                    }
                }
            }

            string distinc = "";

            System.Collections.ArrayList sqlJoin_Join = new System.Collections.ArrayList();
            System.Collections.ArrayList sqlJoin_Where = new System.Collections.ArrayList();

            if (esDosPasos == false)
            {
                contruyeSqlBusqueda_Join(ficheroEste, this.ListaControles_Calc_SoloVer, esDosPasos, -1, esTipoSolo1, 
                    ref sqlJoin_Join, ref sqlJoin_Where, ref algunaCondicion);
                contruyeSqlBusqueda_Join(ficheroEste, this.ListaControles_Calc_Modificable, esDosPasos, -1, esTipoSolo1, 
                    ref sqlJoin_Join, ref sqlJoin_Where, ref algunaCondicion);
            }
            else
            {
                contruyeSqlBusqueda_Join(ficheroEste, this.ListaControles_Buscables_DosPasos, esDosPasos, queDosPasos, esTipoSolo1, 
                    ref sqlJoin_Join, ref sqlJoin_Where, ref algunaCondicion);
            }

            int cuantosJoin_Join = sqlJoin_Join.Count;
            // The flag is only ever set to true here, never reset, so its final value reflects any
            // join added by this call.
            if (cuantosJoin_Join >= 1) { flgDistinctRow = true; }

            string camposA = "";

            // The single-value form opens a parenthesised subquery marked with {{jet.solo1}}. It
            // is closed further down, after the {{mysql.solo1}} marker.
            if (esDosPasos && esTipoSolo1 != false)
            {
                camposA += " ( SELECT {{jet.solo1}} ";
            }
            else
            {
                camposA = "SELECT ";
            }

            if (esDosPasos)
            {
                if (esTipoSolo1)
                {
                    camposA += " " + ficheroEste + "." + campoResp + " ";
                }
                else
                {
                    // Plain two-step selects this table's key columns, which
                    // contruyeSqlBusqueda_DosPasos reads back by name.
                    string p = "";
                    for (int i = (0); i < DbFichero.ListaClaves.Length; i++)
                    {
                        camposA = camposA + p + " " + DbFichero.NombreTabla + "." + DbFichero.ListaClaves[i];
                        p = " ,";
                    }
                    // " Dicci.CodigoFavor "
                }
            }
            else
            {
                camposA = camposA + distinc + " " + ficheroEste + ".*"; // " Tabla.* "
            }
            string camposB = " FROM "; // " Tabla "

            #region Obtener SqlWhere

            string queWhere = ""; string queWhereOBS = "";
            if (esDosPasos == false)
            {
                // One-step takes its WHERE from the record's current values through DbFicha.
                // Two-step takes it unchanged from the control's SQL, and the other variable stays
                // empty in each case.
                queWhere = DbFicha.DameSqlWhereSegunValoresActuales(sqlDef);
            }
            else
            {
                queWhereOBS = AnalizaSqlSelect.DameWhere(sqlDef);
            }

            #endregion

            #region Sql Where

            resp = resp + " " + camposA;
            resp = resp + " " + camposB; // " FROM Tabla "
            if (cuantosJoin_Join >= 1)
            {
                // One opening parenthesis is written per join before the table name, and each join
                // closes one. Example: with two joins the text becomes "FROM ( ( Tabla J1 ) J2 )".
                for (int i = (0); i < cuantosJoin_Join; i++)
                {
                    resp += " ( ";
                }
            }

            resp = resp + " " + ficheroEste; // " FROM Tabla "
            if (cuantosJoin_Join >= 1)
            {
                for (int i = (0); i < cuantosJoin_Join; i++)
                {
                    string s = (string)sqlJoin_Join[i];
                    resp = resp + " " + s + " ) "; // " Tabla JOIN tabla2 ON ( Campo2 = Valor2 )...
                }
            }

            if (queWhereOBS.Trim() != "")
            {
                resp = resp + " WHERE " + queWhereOBS; // " FROM Tabla WHERE Valor " 
            }

            if (esDosPasos == true)
            {
                if (esTipoSolo1 != false)
                {
                    // The single-value subquery keeps the ORDER BY of the control's SQL.
                    string orderBy = AnalizaSqlSelect.DameOrderBy(sqlDef);
                    if (orderBy.Trim() != "")
                    {
                        resp = resp + " ORDER BY " + orderBy + " ";  // " FROM Tabla WHERE Valor ORDER BY X"
                    }
                }
            }


            if (esDosPasos == true && esTipoSolo1 == false)
            {
                // Grouping by the key columns returns one row per key. The dictionary in
                // contruyeSqlBusqueda_DosPasos relies on that.
                resp += " GROUP BY ";
                string p = "";
                for (int i = (0); i < DbFichero.ListaClaves.Length; i++)
                {
                    resp = resp + p + " " + DbFichero.NombreTabla + "." + DbFichero.ListaClaves[i];
                    p = " ,";
                }
            }

            // " FROM Tabla WHERE Valor GROUP BY Clave "


            resp = resp + " " + queWhere; // " FROM Tabla WHERE Valor GROUP BY Clave Valor2 {{joya.sql:ValorOculto}}"

            #endregion

            #region Sqls con HAVING

            int cuantosJoin_Where = sqlJoin_Where.Count;
            // The join conditions are written here for every shape except the single-value one,
            // which places them after its subquery further down.
            if (esDosPasos == false || esTipoSolo1 == false)
            {
                if (cuantosJoin_Where >= 1)
                {
                    // Plain two-step puts the conditions in HAVING after the GROUP BY. One-step
                    // continues the record WHERE with AND, or starts a WHERE when there was none.
                    if (esDosPasos)
                    {
                        resp = resp + " HAVING "; // " FROM Tabla WHERE Valor GROUP BY Clave Valor2 {{joya.sql:ValorOculto}} HAVING"
                    }
                    else
                    {
                        if (queWhere.Trim() != "")
                        {
                            resp = resp + " AND "; // " FROM Tabla WHERE Valor GROUP BY Clave Valor2 {{joya.sql:ValorOculto}} AND"
                        }
                        else
                        {
                            resp = resp + " WHERE "; // " FROM Tabla WHERE Valor GROUP BY Clave Valor2  WHERE"
                        }
                    }


                    for (int i = (0); i < cuantosJoin_Where; i++)
                    {
                        string s = (string)sqlJoin_Where[i];

                        // A condition that already starts with AND or OR keeps that connector. Any
                        // other condition from the second one on gets AND in front. Example:
                        // "A=1", "B=2", "OR C=3" becomes "A=1 AND B=2 OR C=3".
                        bool esAND = false;
                        if (s.Trim().Length >= 4)
                        {
                            string aux = s.Trim().ToUpper();
                            if (aux.Substring(0, 4) == "AND ") { esAND = true; }
                            if (aux.Substring(0, 3) == "OR ") { esAND = true; }
                        }

                        if (i >= 1 && esAND == false)
                        {
                            resp = resp + " AND "; // " FROM Tabla WHERE Valor GROUP BY Clave Valor2 {{joya.sql:ValorOculto}} HAVING Condi=Valor AND "
                        }

                        resp = resp + " " + s; // " FROM Tabla WHERE Valor GROUP BY Clave Valor2 {{joya.sql:ValorOculto}} HAVING Condi=Valor AND Condi2=Valor"
                    }
                }
            }

            // With no conditions, the single-value result is just the closed subquery.
            if (esDosPasos && esTipoSolo1 != false)
            {
                resp += " {{mysql.solo1}} ";
                resp += " ) ";

                if (cuantosJoin_Where >= 1)
                {
                    // Each condition is placed after a copy of the subquery, which acts as its
                    // left-hand side. Example: conditions "= 5" and "OR > 9" give "(sub) = 5 OR
                    // (sub) > 9".
                    string COPIA = resp;
                    resp = "";
                    for (int i = (0); i < cuantosJoin_Where; i++)
                    {
                        string s = (string)sqlJoin_Where[i];
                        s = s.Trim();
                        string suKond = "";
                        if (i >= 1)
                        {
                            if (s.Length >= 4)
                            {
                                string aux = s.ToUpper();
                                // Cutting three characters removes "AND" and keeps the condition's
                                // leading space. The separately stored connector is written before
                                // the next copy of the subquery.
                                if (aux.Substring(0, 4) == "AND ") { suKond = "AND"; s = s.Substring(3); }
                                else
                                {
                                    if (aux.Substring(0, 3) == "OR ") { suKond = "OR"; s = s.Substring(2); }
                                }
                            }

                            if (suKond == "") { suKond = "AND"; }
                        }

                        resp = resp + " " + suKond + " " + COPIA + " " + s;
                    }
                }
            }
            else
            {
                // Every shape other than the single-value subquery ends with a semicolon.
                resp += ";";
            }

            #endregion

            return resp;
        }

        /// <summary>
        /// Añade a las listas de Tablas y Where lo correspondiente a los controles pasados en la
        /// lista
        /// </summary>
        /// <param name="ficheroEste">Fichero que tiene la propiedad</param>
        /// <param name="lista">Lista de controles IAEolControles_Valores</param>
        /// <param name="esDosPasos">Para controlar que se use completamente en el método 2 pasos o con el 1 paso</param>
        /// <param name="cual">Número de componente en el método 2 pasos</param>
        /// <param name="esTipoSolo1"></param>
        /// <param name="sqlJoin_Join"></param>
        /// <param name="sqlJoin_Where"></param>
        /// <param name="algunaCondicion">Si se ha añadido alguna condición</param>
        private void contruyeSqlBusqueda_Join(string ficheroEste, Zennerex.CytaTia.Clases.ListaIZennerexControles lista, bool esDosPasos, int cual, bool esTipoSolo1
            , ref System.Collections.ArrayList sqlJoin_Join, ref System.Collections.ArrayList sqlJoin_Where, ref bool algunaCondicion)
        {
            // One-step walks every control in the list. Two-step looks only at index cual, so a
            // single control contributes.
            int desde; int hasta;
            if (esDosPasos == false)
            {
                desde = (0);
                hasta = (lista.Count_Normal -1);
            }
            else
            {
                desde = cual;
                hasta = cual;
            }

            for (int i = desde; i <= hasta; i ++) 
            {
                #region Si es buscable ya sea por dos pasos o "normal"
                Zennerex.CytaTia.Interfaces.IZennerexControlNormal control = lista.DameUnControl_Normal(i);
                bool valido = false;
                // The two paths split the controls. Two-step accepts only controls flagged
                // EsBuscableDosPasos, one-step only the rest, so no control is used by both.
                if (esDosPasos == true)
                {
                    valido = control.EsBuscableDosPasos;
                }
                else
                {
                    valido = (control.EsBuscableDosPasos == false);
                }
                #endregion
                if (valido)
                {
                    bool esControlTabla = false;
                    bool esControlNormal = false;
                    bool esControlColumn = false;

                    // A grid is checked first and sent to the table handler. Column controls are
                    // excluded from the normal branch and so add nothing.
                    esControlTabla = (control is Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid) ? true : false;
                    esControlColumn = (control is Zennerex.CytaTia.Interfaces.IZennerexControlColumna) ? true : false;
                    esControlNormal = (control != null) && !esControlColumn;

                    #region Controles de tabla

                    if (esControlTabla)
                    {
                        contruyeSqlBusqueda_Join_TipoTabla(esDosPasos, esTipoSolo1, ficheroEste, 
                            (Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid)control, 
                            ref sqlJoin_Join, ref sqlJoin_Where, ref algunaCondicion);
                    }

                    #endregion

                    #region Controles "normales"
                    else if (esControlNormal)
                    {
                        contruyeSqlBusqueda_Join_TipoTexto(esDosPasos, esTipoSolo1, ficheroEste, 
                            control,
                            ref sqlJoin_Join, ref sqlJoin_Where, ref algunaCondicion);
                    }
                    #endregion

                } // if (valido)
            }
        }

        /// <summary>
        /// Añade a la lista de Wheres lo correspondiente al control que ha
        /// de ser controles 'normales'
        /// </summary>
        /// <param name="esDosPasos">si es DosPasos o no</param>
        /// <param name="esTipoSolo1">si es esTipoSolo1 o no</param>
        /// <param name="ficheroEste">nombre del fichero donde está la variable</param>
        /// <param name="control">Control que se ha de poner</param>
        /// <param name="sqlJoin_Join">lista de Join</param>
        /// <param name="sqlJoin_Where">lista de Wheres</param>
        /// <param name="algunaCondicion">si se ha añadido al menos una condición</param>
        private void contruyeSqlBusqueda_Join_TipoTexto(bool esDosPasos, bool esTipoSolo1, string ficheroEste,
                Zennerex.CytaTia.Interfaces.IZennerexDatos control,
                ref System.Collections.ArrayList sqlJoin_Join, ref System.Collections.ArrayList sqlJoin_Where, ref bool algunaCondicion)
            
        {
            // Only CALCULADO and EXISTENCIA controls add conditions. Checkboxes are searched as
            // AD_BOOL. Any other control must implement IZennerexControlValorTexto, or the cast
            // throws InvalidCastException.
            if (control.Calculado_Tipo == Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO ||
                control.Calculado_Tipo == Enumeradores.ENUM_Prop_Calculado_Tipo.EXISTENCIA)
            {
                string campo = control.NombreCampo;
                string valor = control.Valor;
                string sql = control.Calculado_InstruccionSql_SinDatos;
                Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex tipoCampo;

                if (control is Zennerex.CytaTia.CtrlBasicos.ZennerexCheckBox)
                {
                    tipoCampo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.BOOLEANO;
                }
                else
                {
                    tipoCampo = ((Zennerex.CytaTia.Interfaces.IZennerexControlValorTexto)control).FormatoCampo_Tipo;
                }
                contruyeSqlBusqueda_Join_AnalizaSqlSelect(esDosPasos, esTipoSolo1, false, ficheroEste, campo, sql, valor, tipoCampo,
                    true, ref sqlJoin_Join, ref sqlJoin_Where, ref algunaCondicion);
            }
        }

        /// <summary>
        /// Añade a la lista de Tablas y Wheres lo correspondiente al control que ha
        /// de ser controles 'Tabla'
        /// </summary>
        /// <param name="esDosPasos">si es DosPasos o no</param>
        /// <param name="esTipoSolo1">si es esTipoSolo1 o no</param>
        /// <param name="ficheroEste">nombre del fichero donde está la variable</param>
        /// <param name="elGrid">Control ZennerexDataGrid que se ha de poner</param>
        /// <param name="sqlJoin_Join">lista de Join</param>
        /// <param name="sqlJoin_Where">lista de Wheres</param>
        /// <param name="algunaCondicion">si se ha añadido al menos una condición</param>
        private void contruyeSqlBusqueda_Join_TipoTabla(bool esDosPasos, bool esTipoSolo1, string ficheroEste, 
                    Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid elGrid, ref System.Collections.ArrayList sqlJoin_Join, ref System.Collections.ArrayList sqlJoin_Where, ref bool algunaCondicion)
        {
            // Like the text handler, the grid adds conditions only for the CALCULADO and
            // EXISTENCIA types.
            if (elGrid.Calculado_Tipo == Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO ||
                elGrid.Calculado_Tipo == Enumeradores.ENUM_Prop_Calculado_Tipo.EXISTENCIA)
            {
                // Only the first table style is read. Of its columns, only those implementing
                // IZennerexControlValorTexto contribute a field, value and format.
                System.Windows.Forms.GridColumnStylesCollection losTable = elGrid.TableStyles[0].GridColumnStyles;
                bool acepta1ras = true;
                foreach (System.Windows.Forms.DataGridColumnStyle table in losTable)
                {
                    if (table is Zennerex.CytaTia.Interfaces.IZennerexControlValorTexto)
                    {
                        Zennerex.CytaTia.Interfaces.IZennerexControlValorTexto control = (Zennerex.CytaTia.Interfaces.IZennerexControlValorTexto)table;
                        string campo = table.MappingName;
                        string valor = control.Valor;
                        string sql = elGrid.Calculado_InstruccionSql_SinDatos;
                        Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex tipoCampo = control.FormatoCampo_Tipo;

                        // The star in the grid's SQL is replaced with the column's mapped field,
                        // so each condition selects that column. Example: "SELECT * FROM Lineas"
                        // becomes "SELECT Importe FROM Lineas" for column Importe.
                        sql = sql.Replace(" * ", " " + campo + " ");
                        sql = sql.Replace(" *, ", " " + campo + " , ");
                        sql = sql.Replace(" .* ", " ." + campo + " ");
                        sql = sql.Replace(" .*, ", " ." + campo + " , ");
                        bool aniadioCondicionYa = contruyeSqlBusqueda_Join_AnalizaSqlSelect(esDosPasos, esTipoSolo1, true, ficheroEste, campo, sql, valor, tipoCampo,
                            acepta1ras, ref sqlJoin_Join, ref sqlJoin_Where, ref algunaCondicion);
                        // Once a column has added a condition, the following columns are passed
                        // false instead of true for that argument.
                        if (aniadioCondicionYa)
                        {
                            acepta1ras = false; 
                        }
                    }
                }
            }
        }
        #endregion

        #endregion
    }
}
