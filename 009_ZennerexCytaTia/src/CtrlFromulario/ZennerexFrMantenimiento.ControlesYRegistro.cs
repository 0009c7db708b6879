/*
 * Maps the form's maintenance state (MiEstado) onto the buttons and the eight ListaControles_*
 * groups, setting each one active, inactive or hidden and choosing its caption. It also moves
 * focus to the first code or data control and brackets record reads and saves with the database
 * connection. muestraControlesSegunMiEstado_Botones and muestraControlesSegunMiEstado_Controles
 * each switch on MiEstado, and the buttons routine ends by calling the Borrar routine. Each
 * controlesActivos_* helper sets all eight lists through listaControles_PonEnabled and then calls
 * Sistema.ConsumeEventos. Focus changes go through PonFocoEnUnControl, which a busy flag keeps
 * from running nested.
 */
using System;
using System.Windows.Forms;
using Zennerex.SelreRix;
using Zennerex.CytaTia.CtrlBase;

using Zennerex.CytaTia.Interfaces;
using Zennerex.CytaTia.Clases;
using Enumeradores = Zennerex.CytaTia.Clases.Enumeradores;


namespace Zennerex.CytaTia.CtrlFromulario
{
	/// <summary>
	/// Summary description for ZennerexFRmantenimiento.
	/// </summary>
	public partial class ZennerexFrMantenimiento : ZennerexFrGenerico, IZennerexFormulario 
	{

    #region mensajes de clase

    #endregion
    #region mensajes por codigo internos de la clase ************ EVENTOS DE INFORMACION
    #endregion
    #region -mensajes de la clase - Metodos de la clase MUESTRA CONTROLES

    /// <summary>
    /// Sets Aceptar, Cancelar, Anterior, Siguiente, Búsquedas and Nueva from MiEstado, reading
    /// captions from Recursos.Internacional.Local by key. A state with no case here, such as
    /// FICHA_ACT_CAMBIADA, leaves these buttons as they were, but the Borrar button is still
    /// updated at the end.
    /// </summary>
    private void muestraControlesSegunMiEstado_Botones()
    {
      Enumeradores.ENUM_EstadoMantenimiento miEstado = this.MiEstado;
      // estado de los botones 
      switch (miEstado)
      {
        case Enumeradores.ENUM_EstadoMantenimiento.INDETERMINADO:
          boton_Inactivo(TFic_BtAceptar, Recursos.Internacional.Local.ValorDe("FrMant.BtAceptar"));
          boton_Activo(TFic_BtCancelar, Recursos.Internacional.Local.ValorDe("FrMant.BtSalir"));
          boton_Oculto(TFic_BtAnterior);
          boton_Oculto(TFic_BtSiguiente);
          boton_Oculto(TFic_BtBusquedas);
          // Nueva is touched only when FlgBotonNuevaActivable is set; otherwise it keeps whatever
          // state it already had.
          if (this.FlgBotonNuevaActivable)
          {
            boton_Inactivo(TFic_BtNueva);
          }
          break;

        case Enumeradores.ENUM_EstadoMantenimiento.DIALOGO:
          // In dialog mode the resource captions are defaults, replaced by
          // FlgEsDialogo_BotonOK_Texto and FlgEsDialogo_BotonCancel_Texto when those are not
          // blank; a text of "  " trims to "" and so keeps the default.
          string texBotonOK = Recursos.Internacional.Local.ValorDe("FrMant.BtAceptar");
          string texBotonCancel = Recursos.Internacional.Local.ValorDe("FrMant.BtCancelar");
          if (FlgEsDialogo_BotonOK_Texto.Trim() != "")
          {
            texBotonOK = FlgEsDialogo_BotonOK_Texto;
          }
          if (FlgEsDialogo_BotonCancel_Texto.Trim() != "")
          {
            texBotonCancel = FlgEsDialogo_BotonCancel_Texto;
          }
          // Each dialog button is either shown active with its caption or hidden, never left
          // visible and disabled.
          bool verBotonOK = FlgEsDialogo_BotonOK_Muestra;
          bool verBotonCancel = FlgEsDialogo_BotonCancel_Muestra;
          if (verBotonOK)
          {
            boton_Activo(TFic_BtAceptar, texBotonOK);
          }
          else
          {
            boton_Oculto(TFic_BtAceptar);
          }
          if (verBotonCancel)
          {
            boton_Activo(TFic_BtCancelar, texBotonCancel);
          }
          else
          {
            boton_Oculto(TFic_BtCancelar);
          }
          boton_Oculto(TFic_BtAnterior);
          boton_Oculto(TFic_BtSiguiente);
          // Búsquedas in a dialog follows FlgPermiteBusquedas, unlike the other states, which fix
          // it.
          if (FlgPermiteBusquedas)
          {
            boton_Activo(TFic_BtBusquedas);
          }
          else
          {
            boton_Oculto(TFic_BtBusquedas);
          }
          // Unlike every other state, the dialog hides Nueva without checking
          // FlgBotonNuevaActivable.
          boton_Oculto(TFic_BtNueva);
          break;

        case Enumeradores.ENUM_EstadoMantenimiento.NINGUNO:
        case Enumeradores.ENUM_EstadoMantenimiento.NINGUNO_CON_ENCONTRADAS:
          // NINGUNO and NINGUNO_CON_ENCONTRADAS share the same button setup and differ only in
          // Nueva: active with no found records, inactive once records have been found.
          bool esNinguno_CON_ENCONTRADAS = (miEstado == Enumeradores.ENUM_EstadoMantenimiento.NINGUNO_CON_ENCONTRADAS);
          boton_Inactivo(TFic_BtAceptar, Recursos.Internacional.Local.ValorDe("FrMant.BtAceptar"));
          boton_Activo(TFic_BtCancelar, Recursos.Internacional.Local.ValorDe("FrMant.BtSalir"));
          boton_Oculto(TFic_BtAnterior);
          boton_Oculto(TFic_BtSiguiente);
          boton_Activo(TFic_BtBusquedas);
          if (this.FlgBotonNuevaActivable)
          {
            if (esNinguno_CON_ENCONTRADAS)
            {
              boton_Inactivo(TFic_BtNueva);
            }
            else
            {
              boton_Activo(TFic_BtNueva);
            }
          }
          break;

        // While the current record is changing, the confirm and navigation buttons stay visible
        // but disabled, and Búsquedas is hidden.
        case Enumeradores.ENUM_EstadoMantenimiento.FICHA_ACT_CAMBIANDO:
          boton_Inactivo(TFic_BtAceptar);
          boton_Inactivo(TFic_BtCancelar);
          boton_Inactivo(TFic_BtAnterior);
          boton_Inactivo(TFic_BtSiguiente);
          boton_Oculto(TFic_BtBusquedas);
          if (this.FlgBotonNuevaActivable)
          {
            boton_Inactivo(TFic_BtNueva);
          }
          break;

        case Enumeradores.ENUM_EstadoMantenimiento.BUSCANDO:
          boton_Oculto(TFic_BtAceptar);
          // While searching, Cancelar is the only visible button of this group, and it is shown
          // disabled with the Salir caption.
          boton_Inactivo(TFic_BtCancelar, Recursos.Internacional.Local.ValorDe("FrMant.BtSalir"));
          boton_Oculto(TFic_BtAnterior);
          boton_Oculto(TFic_BtSiguiente);
          boton_Oculto(TFic_BtBusquedas);
          if (this.FlgBotonNuevaActivable)
          {
            boton_Inactivo(TFic_BtNueva);
          }
          break;

        case Enumeradores.ENUM_EstadoMantenimiento.BUSQUEDA:
          // In search-condition entry, Aceptar takes the Buscar caption, so the same button
          // launches the search.
          boton_Activo(TFic_BtAceptar, Recursos.Internacional.Local.ValorDe("FrMant.BtBuscar"));
          boton_Activo(TFic_BtCancelar, Recursos.Internacional.Local.ValorDe("FrMant.BtSalir"));
          boton_Oculto(TFic_BtAnterior);
          boton_Oculto(TFic_BtSiguiente);
          boton_Oculto(TFic_BtBusquedas);
          if (this.FlgBotonNuevaActivable)
          {
            boton_Inactivo(TFic_BtNueva);
          }
          break;

        case Enumeradores.ENUM_EstadoMantenimiento.MANT_ALTA:
          // MANT_ALTA also enables the data controls here and again in
          // muestraControlesSegunMiEstado_Controles. Aceptar always shows the Crear caption but is
          // enabled only with FlgPuedeAlta; Anterior and Siguiente are not touched in the three
          // MANT_ states.
          this.controlesActivos_SoloDatos(true);
          if (this.FlgPuedeAlta)
          {
            boton_Activo(TFic_BtAceptar, Recursos.Internacional.Local.ValorDe("FrMant.BtCrear"));
          }
          else
          {
            boton_Inactivo(TFic_BtAceptar, Recursos.Internacional.Local.ValorDe("FrMant.BtCrear"));
          }
          boton_Activo(TFic_BtCancelar, Recursos.Internacional.Local.ValorDe("FrMant.BtCancelar"));
          boton_Oculto(TFic_BtBusquedas);
          if (this.FlgBotonNuevaActivable)
          {
            boton_Inactivo(TFic_BtNueva);
          }
          break;

        case Enumeradores.ENUM_EstadoMantenimiento.MANT_MODIFICA:
          // Without FlgPuedeModificar, Aceptar is shown disabled with the Guardar caption. With
          // it, Aceptar is enabled, using the Aceptar caption when NavegaEs and Guardar otherwise.
          if (!this.FlgPuedeModificar)
          {
            boton_Inactivo(TFic_BtAceptar, Recursos.Internacional.Local.ValorDe("FrMant.BtGuardar"));
          }
          else if (this.NavegaEs)
          {
            boton_Activo(TFic_BtAceptar, Recursos.Internacional.Local.ValorDe("FrMant.BtAceptar"));
          }
          else
          {
            boton_Activo(TFic_BtAceptar, Recursos.Internacional.Local.ValorDe("FrMant.BtGuardar"));
          }
          boton_Activo(TFic_BtCancelar, Recursos.Internacional.Local.ValorDe("FrMant.BtCancelar"));
          boton_Oculto(TFic_BtBusquedas);
          if (this.FlgBotonNuevaActivable)
          {
            boton_Inactivo(TFic_BtNueva);
          }
          break;

        case Enumeradores.ENUM_EstadoMantenimiento.MANT_SOLOVER:
          // Each of the three branches sets Aceptar active with the Continuar caption, so
          // FlgPuedeModifDialogo and NavegaEs make no difference to the buttons in this state.
          if (!this.FlgPuedeModifDialogo)
          {
            boton_Activo(TFic_BtAceptar, Recursos.Internacional.Local.ValorDe("FrMant.BtContinuar"));
          }
          else if (this.NavegaEs)
          {
            boton_Activo(TFic_BtAceptar, Recursos.Internacional.Local.ValorDe("FrMant.BtContinuar"));
          }
          else
          {
            boton_Activo(TFic_BtAceptar, Recursos.Internacional.Local.ValorDe("FrMant.BtContinuar"));
          }
          boton_Activo(TFic_BtCancelar, Recursos.Internacional.Local.ValorDe("FrMant.BtCancelar"));
          boton_Oculto(TFic_BtBusquedas);
          if (this.FlgBotonNuevaActivable)
          {
            boton_Inactivo(TFic_BtNueva);
          }
          break;
      }
      // BORRAR
      this.muestraControlesSegunMiEstado_BotonBorrar();
    }


    /// <summary>
    /// Sets the Borrar button on its own. It is hidden in every state without a loaded record and
    /// disabled while the record is changing. In MANT_MODIFICA and MANT_SOLOVER it depends on the
    /// checks below, and FICHA_ACT_CAMBIADA leaves it unchanged.
    /// </summary>
    private void muestraControlesSegunMiEstado_BotonBorrar()
    {
      Enumeradores.ENUM_EstadoMantenimiento miEstado = this.MiEstado;
      // estado de los botones 
      switch (miEstado)
      {
        case Enumeradores.ENUM_EstadoMantenimiento.INDETERMINADO:
        case Enumeradores.ENUM_EstadoMantenimiento.DIALOGO:
        case Enumeradores.ENUM_EstadoMantenimiento.NINGUNO:
        case Enumeradores.ENUM_EstadoMantenimiento.NINGUNO_CON_ENCONTRADAS:
        case Enumeradores.ENUM_EstadoMantenimiento.BUSCANDO:
        case Enumeradores.ENUM_EstadoMantenimiento.BUSQUEDA:
        case Enumeradores.ENUM_EstadoMantenimiento.MANT_ALTA:
          boton_Oculto(TFic_BtBorrar);
          break;

        case Enumeradores.ENUM_EstadoMantenimiento.FICHA_ACT_CAMBIANDO:
          boton_Inactivo(TFic_BtBorrar);
          break;

        case Enumeradores.ENUM_EstadoMantenimiento.MANT_MODIFICA:
        case Enumeradores.ENUM_EstadoMantenimiento.MANT_SOLOVER:
          // The checks run in order. A dialog always hides Borrar; then more than one grid row
          // shows it disabled even with FlgPuedeBaja. For example, FilasCantidad 2 gives inactive,
          // while 1 or 0 with FlgPuedeBaja gives active and without it gives hidden.
          if (FlgEsDialogo)
          {
            boton_Oculto(TFic_BtBorrar);
          }
          else if (TLis_DataGrid.FilasCantidad > 1)
          {
            boton_Inactivo(TFic_BtBorrar, Recursos.Internacional.Local.ValorDe("FrMant.BtBorrar"));
          }
          else if (FlgPuedeBaja)
          {
            boton_Activo(TFic_BtBorrar, Recursos.Internacional.Local.ValorDe("FrMant.BtBorrar"));
          }
          else
          {
            boton_Oculto(TFic_BtBorrar);
          }
          break;

        case Enumeradores.ENUM_EstadoMantenimiento.FICHA_ACT_CAMBIADA:
          // No hace nada en este caso
          break;
      }
    }


    /// <summary>
    /// Sets which control groups are editable, whether wrkControlParaPoderSalirDeGrCodigos is
    /// available, and whether fields are emptied, all by MiEstado. FICHA_ACT_CAMBIADA changes
    /// nothing.
    /// </summary>
    private void muestraControlesSegunMiEstado_Controles()
    {
      Enumeradores.ENUM_EstadoMantenimiento miEstado = this.MiEstado;
      // estado de los botones 
      switch (miEstado)
      {
        case Enumeradores.ENUM_EstadoMantenimiento.INDETERMINADO:
          wrkControl_Activo();
          break;

        // A dialog enables every group, hides the work control and takes the list tab out of
        // tabsMant.
        case Enumeradores.ENUM_EstadoMantenimiento.DIALOGO:
          controlesActivos_Todos(true);
          wrkControl_Oculto();
          tabLista_Oculta();
          break;

        case Enumeradores.ENUM_EstadoMantenimiento.NINGUNO:
        case Enumeradores.ENUM_EstadoMantenimiento.NINGUNO_CON_ENCONTRADAS:
          // vaciaTodo receives false when records have been found and true otherwise. After that
          // only the code controls are editable, with focus on the first one.
          bool esNinguno_CON_ENCONTRADAS = (miEstado == Enumeradores.ENUM_EstadoMantenimiento.NINGUNO_CON_ENCONTRADAS);
          controlesActivos_Ninguno();
          if (esNinguno_CON_ENCONTRADAS)
          {
            vaciaTodo(false);
          }
          else
          {
            vaciaTodo(true);
          }
          controlesActivos_SoloCodigo(true);
          wrkControl_Activo();
          break;

        case Enumeradores.ENUM_EstadoMantenimiento.FICHA_ACT_CAMBIANDO:
          // While the record is changing, fields are emptied with false and the form goes back to
          // code entry only.
          vaciaTodo(false);
          controlesActivos_SoloCodigo(true);
          wrkControl_Activo();
          break;

        case Enumeradores.ENUM_EstadoMantenimiento.BUSCANDO:
          wrkControl_Oculto();
          break;

        // Search entry follows a fixed order: empty everything, enable all groups with focus on
        // the first data field, switch each list to the BUSQUEDA control state, hide the work
        // control, and finally fill the fields from the "BUSQUEDA" navigation record.
        case Enumeradores.ENUM_EstadoMantenimiento.BUSQUEDA:
          this.vaciaTodo(true);
          controlesActivos_Todos(true);
          this.controlesPreparaPara_Busqueda();
          this.wrkControl_Oculto();
          // poner el registro de busca en todos los campos del formulario
          // para trabajar con los datos
          this.rellenaTodosLosCampos_PorNavegacion("BUSQUEDA");
          break;

        case Enumeradores.ENUM_EstadoMantenimiento.MANT_ALTA:
          this.controlesActivos_SoloDatos(true);
          wrkControl_Oculto();
          break;

        case Enumeradores.ENUM_EstadoMantenimiento.MANT_MODIFICA:
          this.controlesActivos_SoloDatos(true);
          wrkControl_Oculto();
          break;

        // View-only records become editable with FlgPuedeModifDialogo. When NavegaEs is set, only
        // the auxiliary panels are enabled; otherwise every group is disabled.
        case Enumeradores.ENUM_EstadoMantenimiento.MANT_SOLOVER:
          if (FlgPuedeModifDialogo)
          {
            this.controlesActivos_SoloDatos(true);
          }
          else if (NavegaEs)
          {
            this.controlesActivos_SoloPaneles();
          }
          else
          {
            controlesActivos_Ninguno();
          }
          wrkControl_Oculto();
          break;

        case Enumeradores.ENUM_EstadoMantenimiento.FICHA_ACT_CAMBIADA:
          // No hace nada en este caso
          break;
      }
    }



    /// <summary>
    /// Disables and hides wrkControlParaPoderSalirDeGrCodigos together, so it can neither be seen
    /// nor take focus; wrkControl_Activo below reverses both.
    /// </summary>
    private void wrkControl_Oculto()
    {
      this.wrkControlParaPoderSalirDeGrCodigos.Enabled = false;
      this.wrkControlParaPoderSalirDeGrCodigos.Visible = false;
    }


    private void wrkControl_Activo()
    {
      this.wrkControlParaPoderSalirDeGrCodigos.Enabled = true;
      this.wrkControlParaPoderSalirDeGrCodigos.Visible = true;
    }

    /// <summary>
    /// Thin wrappers over ZennerexSubrut; of these, only the captioned boton_Activo also sets the
    /// button's tooltip.
    /// </summary>
    private void boton_Oculto(ZennerexBase_Button elBoton)
    {
      ZennerexSubrut.control_Oculto(elBoton);
    }

    private void boton_Activo(ZennerexBase_Button elBoton)
    {
      ZennerexSubrut.control_Activo(elBoton);
    }

    private void boton_Inactivo(ZennerexBase_Button elBoton)
    {
      ZennerexSubrut.control_Inactivo(elBoton);
    }

    private void boton_Activo(ZennerexBase_Button elBoton, string texto)
    {
      ZennerexSubrut.control_Activo(elBoton, texto);
      ponToolTipBotonesStandard(elBoton, texto);
    }

    /// <summary>
    /// The captioned inactive overload does not call ponToolTipBotonesStandard, so it leaves the
    /// tooltip as it is.
    /// </summary>
    private void boton_Inactivo(ZennerexBase_Button elBoton, string texto)
    {
      ZennerexSubrut.control_Inactivo(elBoton, texto);
    }


    /// <summary>
    /// Puts all eight lists in the INACTIVO state without the force flag, then calls
    /// Sistema.ConsumeEventos.
    /// </summary>
    private void controlesActivos_Ninguno()
    {
      listaControles_PonEnabled(this.ListaControles_Codigos, false, false);
      listaControles_PonEnabled(this.ListaControles_Campos, false, false);
      listaControles_PonEnabled(this.ListaControles_Calc_SoloVer, false, false);
      listaControles_PonEnabled(this.ListaControles_Calc_Modificable, false, false);
      listaControles_PonEnabled(this.ListaControles_Calc_Manual, false, false);
      listaControles_PonEnabled(this.ListaControles_Auxiliares_Panel, false, false);
      listaControles_PonEnabled(this.ListaControles_Auxiliares_Ctrl, false, false);
      listaControles_PonEnabled(this.ListaControles_Muestra, false, false);

      Sistema.ConsumeEventos();
    }

    /// <summary>
    /// Puts all eight lists in the NORMAL state and, when ponFoco is true, focuses the principal
    /// data control after Sistema.ConsumeEventos.
    /// </summary>
    private void controlesActivos_Todos(bool ponFoco)
    {
      listaControles_PonEnabled(this.ListaControles_Codigos, true, false);
      listaControles_PonEnabled(this.ListaControles_Campos, true, false);
      listaControles_PonEnabled(this.ListaControles_Calc_SoloVer, true, false);
      listaControles_PonEnabled(this.ListaControles_Calc_Modificable, true, false);
      listaControles_PonEnabled(this.ListaControles_Calc_Manual, true, false);
      listaControles_PonEnabled(this.ListaControles_Auxiliares_Panel, true, false);
      listaControles_PonEnabled(this.ListaControles_Auxiliares_Ctrl, true, false);
      listaControles_PonEnabled(this.ListaControles_Muestra, true, false);

      Sistema.ConsumeEventos();
      if (ponFoco)
      {
        PonFocoPrimerCampoDatos();
      }
    }

    /// <summary>
    /// Only ListaControles_Auxiliares_Panel stays active; every other list is set inactive.
    /// </summary>
    private void controlesActivos_SoloPaneles()
    {
      listaControles_PonEnabled(this.ListaControles_Codigos, false, false);
      listaControles_PonEnabled(this.ListaControles_Campos, false, false);
      listaControles_PonEnabled(this.ListaControles_Calc_SoloVer, false, false);
      listaControles_PonEnabled(this.ListaControles_Calc_Modificable, false, false);
      listaControles_PonEnabled(this.ListaControles_Calc_Manual, false, false);
      listaControles_PonEnabled(this.ListaControles_Auxiliares_Panel, true, false);
      listaControles_PonEnabled(this.ListaControles_Auxiliares_Ctrl, false, false);
      listaControles_PonEnabled(this.ListaControles_Muestra, false, false);

      Sistema.ConsumeEventos();
    }


    /// <summary>
    /// Codes are the only editable group. The force flag is passed true for Codigos and for the
    /// inactive Auxiliares and Muestra lists but false for Campos and the Calc lists. ponFoco false
    /// is what lets ponFocoPrimerCampoCodigos call this without calling back into itself.
    /// </summary>
    private void controlesActivos_SoloCodigo(bool ponFoco)
    {
      listaControles_PonEnabled(this.ListaControles_Codigos, true, true);
      listaControles_PonEnabled(this.ListaControles_Campos, false, false);
      listaControles_PonEnabled(this.ListaControles_Calc_SoloVer, false, false);
      listaControles_PonEnabled(this.ListaControles_Calc_Modificable, false, false);
      listaControles_PonEnabled(this.ListaControles_Calc_Manual, false, false);
      listaControles_PonEnabled(this.ListaControles_Auxiliares_Panel, false, true);
      listaControles_PonEnabled(this.ListaControles_Auxiliares_Ctrl, false, true);
      listaControles_PonEnabled(this.ListaControles_Muestra, false, true);

      Sistema.ConsumeEventos();
      if (ponFoco)
      {
        ponFocoPrimerCampoCodigos();
      }
    }


    /// <summary>
    /// The counterpart of SoloCodigo: every list except Codigos is set NORMAL, and none gets the
    /// force flag.
    /// </summary>
    private void controlesActivos_SoloDatos(bool ponFoco)
    {
      listaControles_PonEnabled(this.ListaControles_Codigos, false, false);
      listaControles_PonEnabled(this.ListaControles_Campos, true, false);
      listaControles_PonEnabled(this.ListaControles_Calc_SoloVer, true, false);
      listaControles_PonEnabled(this.ListaControles_Calc_Modificable, true, false);
      listaControles_PonEnabled(this.ListaControles_Calc_Manual, true, false);
      listaControles_PonEnabled(this.ListaControles_Auxiliares_Panel, true, false);
      listaControles_PonEnabled(this.ListaControles_Auxiliares_Ctrl, true, false);
      listaControles_PonEnabled(this.ListaControles_Muestra, true, false);
      
      Sistema.ConsumeEventos();
      if (ponFoco)
      {
        PonFocoPrimerCampoDatos();
      }
    }

    /// <summary>
    /// Maps true to NORMAL and false to INACTIVO and passes fuerzaEnabledSiEnGrCodigos through to
    /// PonEstadoAControles unchanged.
    /// </summary>
    private void listaControles_PonEnabled(ListaIZennerexControles lista, bool ponActivado, bool fuerzaEnabledSiEnGrCodigos)
    {
      if (ponActivado)
      {
        lista.PonEstadoAControles(Enumeradores.ENUM_EstadoControl.NORMAL, fuerzaEnabledSiEnGrCodigos);
      }
      else
      {
        lista.PonEstadoAControles(Enumeradores.ENUM_EstadoControl.INACTIVO, fuerzaEnabledSiEnGrCodigos);
      }
    }

    /// <summary>
    /// Picks a fixed tooltip by the upper-cased caption. For example, the caption "Guardar" becomes
    /// "GUARDAR" and gets the save text. Any caption outside these words, including a translated
    /// one, gets "" through default, and SetToolTip is still called with it, replacing the earlier
    /// tooltip.
    /// </summary>
    private void ponToolTipBotonesStandard(ZennerexBase_Button elBoton, string texto)
    {
      // mira de poner el mismo texto por defecto en toolTip de los botones
      string textoTooltip = "";
      switch (texto.ToUpper())
      {
        case "SALIR":
          textoTooltip = "Salir del mantenimiento de fichas.";
          break;

        case "ACEPTAR":
          textoTooltip = "";
          break;

        case "BUSCAR":
          textoTooltip = "Buscar fichas con las condiciones dadas. Si no se ha introducido ninguna condición buscará todas.";
          break;

        case "CREAR":
          textoTooltip = "Crear una nueva ficha.";
          break;

        case "GUARDAR":
          textoTooltip = "Guardar las modificaciones realizadas en esta ficha.";
          break;

        case "CONTINUAR":
          textoTooltip = "";
          break;

        case "CANCELAR":
          // The Cancelar tooltip depends on whether the form is in search-condition entry when the
          // caption is set.
          if (this.MiEstado == Enumeradores.ENUM_EstadoMantenimiento.BUSQUEDA)
          {
            textoTooltip = "No realizar la búsqueda con las condiciones dadas y continuar.";
          }
          else
          {
            textoTooltip = "No guarda las modificaciones realizadas sobre la ficha actual.";
          }
          break;

        default:
          textoTooltip = "";
          break;
      }
      this.toolTipZennerexFrMant.SetToolTip(elBoton, textoTooltip);
    }

    /// <summary>
    /// tabListaEnTabsMant records whether tabLista is currently in tabsMant, so each of these two
    /// methods removes or adds it at most once and does nothing on repeated calls.
    /// </summary>
    private void tabLista_Oculta()
    {
      if (tabListaEnTabsMant == true)
      {
        tabListaEnTabsMant = false;
        tabsMant.Controls.Remove(tabLista);
      }
    }

    private void tabLista_Activa()
    {
      if (tabListaEnTabsMant == false)
      {
        tabListaEnTabsMant = true;
        tabsMant.Controls.Add(tabLista);
      }
    }

    /// <summary>
    /// Shows a waiting message while every list is switched to its BUSQUEDA control state, then
    /// clears the message with "".
    /// </summary>
    private void controlesPreparaPara_Busqueda()
    {
      // los controles que sean del tipo busqueda, se pone su estado busquda
      //    por defecto los que se pueden buscar.
      this.PonMensaje("Preparando para busquedas ..............................", true);
      this.listaControles_IniParaBusqueda(this.ListaControles_Codigos);
      this.listaControles_IniParaBusqueda(this.ListaControles_Campos);
      this.listaControles_IniParaBusqueda(this.ListaControles_Calc_SoloVer);
      this.listaControles_IniParaBusqueda(this.ListaControles_Calc_Modificable);
      this.listaControles_IniParaBusqueda(this.ListaControles_Calc_Manual);
      this.listaControles_IniParaBusqueda(this.ListaControles_Auxiliares_Panel);
      this.listaControles_IniParaBusqueda(this.ListaControles_Auxiliares_Ctrl);
      this.listaControles_IniParaBusqueda(this.ListaControles_Muestra);

      this.PonMensaje("", false);
    }


    private void listaControles_IniParaBusqueda(ListaIZennerexControles lista)
    {
      lista.PonEstadoAControles(Enumeradores.ENUM_EstadoControl.BUSQUEDA, false);
    }

    /// <summary>
    /// The default overload validates the code group through grCodigosValida when no principal code
    /// control is available.
    /// </summary>
    private bool ponFocoPrimerCampoCodigos()
    {
      return ponFocoPrimerCampoCodigos(true);
    }

    /// <summary>
    /// Acts only outside design mode, with EsEnabled true and ListaControles_Codigos set. A
    /// principal code control is focused directly. Without one, either the code group is validated,
    /// or the form is enabled, the code lists are re-enabled without focus, and the principal
    /// control is fetched again. The result is true only when focus actually landed on a control.
    /// </summary>
    private bool ponFocoPrimerCampoCodigos(bool validarGrCodigosSiNoHayControlActivo)
    {
      bool lErrorEnFoco = false;
      Sistema.ConsumeEventos();
      if ((this.ModoDiseño == false) && this.EsEnabled == true && this.ListaControles_Codigos != null)
      {
        IZennerexControlNormal primero = this.ListaControles_Codigos.DameControlPrincipal;
        if (primero != null)
        {
          lErrorEnFoco = PonFocoEnUnControl(primero);
        }
        else if (validarGrCodigosSiNoHayControlActivo == true)
        {
          grCodigosValida();
        }
        else
        {
          if (this.Enabled == false)
          {
            this.Enabled = true;
          }
          controlesActivos_SoloCodigo(false);
          primero = this.ListaControles_Codigos.DameControlPrincipal;
          if (primero != null)
          {
            lErrorEnFoco = PonFocoEnUnControl(primero);
          }
        }
      }
      return lErrorEnFoco;
    }

    /// <summary>
    /// Focuses the principal control of ListaControles_Campos. It returns false in design mode,
    /// when the list is null or has no principal control, or when the focus change does not take.
    /// </summary>
    public bool PonFocoPrimerCampoDatos()
    {
      bool lErrorEnFoco = false;
      if ((this.ModoDiseño == false) && this.ListaControles_Campos != null)
      {
        IZennerexControlNormal primero = null;
        if (primero == null)
        {
          primero = this.ListaControles_Campos.DameControlPrincipal;
        }
        if (primero != null)
        {
          lErrorEnFoco = PonFocoEnUnControl(primero);
        }
      }
      return lErrorEnFoco;
    }


    /// <summary>
    /// The interface instance is cast to Control, so an implementation that is not a Control throws
    /// InvalidCastException here, outside the try below.
    /// </summary>
    public bool PonFocoEnUnControl(IZennerexControlNormal unControl)
    {
      bool esOk = false;
      if (unControl != null)
      {
        esOk = PonFocoEnUnControl((Control)((object)unControl));
      }
      return esOk;
    }


    public bool PonFocoEnUnControl(Control unControl)
    {
      bool lErrorEnFoco = false;
      // estoyOcupado_PoniendoFocoEnUnControl blocks re-entry, so a nested call made while one is
      // running (for example from an event raised by the focus change) returns false without
      // acting. The flag is cleared after the try.
      if (this.EsEnabled == true && unControl != null && this.estoyOcupado_PoniendoFocoEnUnControl == false)
      {
        this.estoyOcupado_PoniendoFocoEnUnControl = true;
        Sistema.ConsumeEventos();
        try
        {
          // The result is true when the control was already active, or when ActiveControl equals
          // it after assignment and Sistema.ConsumeEventos. If the focus change does not stick,
          // the result is false.
          if (this.ActiveControl == unControl)
          {
            lErrorEnFoco = true;
          }
          else
          {
            this.ActiveControl = unControl;
            Sistema.ConsumeEventos();
            lErrorEnFoco = (this.ActiveControl == unControl);
          }
          Sistema.ConsumeEventos();
        }
        catch (System.Exception e)
        {
          // An exception is shown through Depurar and the result stays false.
          Depurar.muestraMensajeExcepcion(e, "ZennerexFrMantenimiento.PonFocoEnUnControl");
        }
        this.estoyOcupado_PoniendoFocoEnUnControl = false;
      }
      return lErrorEnFoco;
    }

    public override void PonMensaje(string texto, bool esperar, bool enInfo)
    {
      // The form's Enabled state is sampled before the base call. When a non-waiting message
      // arrives while the form is disabled, focus is returned to the first data field afterwards.
      bool estabadesactiva = false;
      if ((esperar == false) && (this.Enabled == false))
      {
        estabadesactiva = true;
      }
      base.PonMensaje(texto, esperar, enInfo);
      if (estabadesactiva == true)
      {
        PonFocoPrimerCampoDatos();
      }
    }



    /// <summary>
    /// Acts only outside design mode and with a non-blank NombreFichero. The connection is looked
    /// up in DbConexiones only while dbConexion is null, so it is fetched once and reused.
    /// dbFichero is reopened only when there is none or its NombreTabla differs from nombreFichero;
    /// a second call for the same table keeps the existing one.
    /// </summary>
    private void dbAbreFichero()
    {
      if (this.ModoDiseño == false && this.NombreFichero != null && this.NombreFichero.Trim() != "")
      {
        this.PonMensaje("CONEXION: Conectando con bases de datos .......");
        if ((this.dbConexion == null) && (this.DbConexiones != null))
        {
          this.PonMensaje("CONEXION: Averiguando la conexion necesaria ...... ");
          dbConexion = this.DbConexiones.DameConexionDe(this.NombreFichero);
        }
        if (dbConexion != null)
        {
          bool abrirFichero = true;
          if (this.dbFichero != null && this.dbFichero.NombreTabla == this.nombreFichero)
          {
            abrirFichero = false;
          }
          if (abrirFichero == true)
          {
            this.PonMensaje("CONEXION: Abriendo tabla de bases de datos ...... ");
            dbFichero = DbConexion.DameOpe(nombreFichero);
          }
        }
        Sistema.ConsumeEventos();
        // The progress messages end with PonMensaje_Vacia whether or not a connection was found.
        this.PonMensaje_Vacia();
      }
    }

    /// <summary>
    /// Read and save both bracket their work with PorExecute_Ini/PorExecute_Fin and always close
    /// the connection afterwards, including when the inner step throws. An exception is traced
    /// and returned as a failed read or save.
    /// </summary>
    private bool leeRegistro(bool ponerEstadoMantenimiento)
    {
      bool okLeido = true;

      // The waiting message stays up through the whole read and is cleared with "" afterwards, on
      // success or failure.
      this.PonMensaje("Leyendo ficha..............................", true);

      Depurar.TrazaDepuracion("FrMantenimiento", "leeRegistro");
      if (this.DbConexion != null)
      {
        DbConexion.PorExecute_Ini();
      }
      try
      {
        okLeido = leeRegistro_Sub(ponerEstadoMantenimiento);
      }
      catch (System.Exception ex)
      {
        Depurar.trazaMensajeExcepcion(ex, "FrMantenimiento leeRegistro");
        okLeido = false;
      }
      if (this.DbConexion != null)
      {
        DbConexion.PorExecute_Fin();
        DbConexion.Cerrar();
      }
      this.PonMensaje("", false);
      Depurar.TrazaDepuracion("FrMantenimiento", "  -> leeRegistro", "leido=" + okLeido);
      return okLeido;
    }

    /// <summary>
    /// Runs a chain in which each step runs only if every earlier step succeeded. First the
    /// LEE_ANTES events, then DbFicha.RgRead, then the Campos controls are filled and all
    /// dependents recalculated. Then MiEstado becomes MANT_MODIFICA when requested, and the
    /// LEE_DESPUES events run last.
    /// </summary>
    private bool leeRegistro_Sub(bool ponerEstadoMantenimiento)
    {
      bool okLeido = true;
      if (okLeido) okLeido = ejecutarEventosFicha(Enumeradores.ENUM_EventoFicha_Tipo.LEE_ANTES);
      if (okLeido) okLeido = DbFicha.RgRead();
      if (okLeido)
      {
        // poner los datos del registro en los controles de los campos
        this.rellenaListaControles_ConRg(this.ListaControles_Campos);

        // Calcula todos los valores del formulario
        ZennerexSubrut.CalculaLosDependientesDeTodos(this, true, true);
      }
      if (okLeido)
      {
        if (ponerEstadoMantenimiento == true)
        {
          // The state changes before the LEE_DESPUES events run, so those handlers already see
          // MANT_MODIFICA.
          this.MiEstado = Enumeradores.ENUM_EstadoMantenimiento.MANT_MODIFICA;
        }
      }
      if (okLeido) okLeido = ejecutarEventosFicha(Enumeradores.ENUM_EventoFicha_Tipo.LEE_DESPUES);
      return okLeido;
    }


    /// <summary>
    /// A new record runs only the LEE_ANTES and LEE_DESPUES events, with no database read, stopping
    /// at the first one that returns false.
    /// </summary>
    private bool altaRegistro()
    {
      bool okAlta = true;

      // Ejecutar los eventos del evento antes de que lea el formulario
      if (okAlta) okAlta = ejecutarEventosFicha(Enumeradores.ENUM_EventoFicha_Tipo.LEE_ANTES);

      // eventos de despues de leido
      if (okAlta) okAlta = ejecutarEventosFicha(Enumeradores.ENUM_EventoFicha_Tipo.LEE_DESPUES);

      return okAlta;
    }

    /// <summary>
    /// ocupadoGrabaYContinua is true for the length of the call. Outside a record-maintenance state
    /// the method returns false without saving. A record already marked Grabada counts as saved
    /// without being written again.
    /// </summary>
    public bool GrabaRegistroYContinua()
    {
      this.ocupadoGrabaYContinua = true;
      bool salvado = false;
      if (this.MiEstado_EsMantenimientoFicha == true)
      {
        if (DbFicha.Grabada == true)
        {
          salvado = true;
        }
        else
        {
          salvado = grabaRegistro(true, true);
          // A new record switches to MANT_MODIFICA after grabaRegistro, whatever grabaRegistro
          // returned.
          if (this.MiEstado == Enumeradores.ENUM_EstadoMantenimiento.MANT_ALTA)
          {
            this.MiEstado = Enumeradores.ENUM_EstadoMantenimiento.MANT_MODIFICA;
          }
        }
      }
      this.ocupadoGrabaYContinua = false;
      return salvado;
    }

    public void GrabaRegistroYSalirFicha()
    {
      // Saving and leaving the record goes through the same path as clicking Aceptar.
      TFic_BtAceptar_HazClick();
    }

    private bool grabaRegistro(bool muestraMensajeError, bool grabarYContinuar)
    {
      bool okSalvado = true;

      this.PonMensaje("Grabando ficha..............................", true);

      Depurar.TrazaDepuracion("FrMantenimiento", "grabaRegistro");
      // The save is treated as a dialog save when FlgEsDialogo is set or MiEstado is DIALOGO, and
      // grabaRegistro_sub receives that along with both caller flags.
      bool esDialogo = (FlgEsDialogo || (this.MiEstado == Enumeradores.ENUM_EstadoMantenimiento.DIALOGO));

      if (this.DbConexion != null)
      {
        DbConexion.PorExecute_Ini();
      }
      try
      {
        okSalvado = grabaRegistro_sub(esDialogo, muestraMensajeError, grabarYContinuar);
      }
      catch (System.Exception ex)
      {
        Depurar.trazaMensajeExcepcion(ex, "FrMantenimiento grabaRegistro");
        okSalvado = false;
      }
      if (this.DbConexion != null)
      {
        DbConexion.PorExecute_Fin();
        DbConexion.Cerrar();
      }
      this.PonMensaje("", false);
      Depurar.TrazaDepuracion("FrMantenimiento", "  -> grabaRegistro", "grabado=" + okSalvado);

      return okSalvado;
    }




    #endregion

  }
}
