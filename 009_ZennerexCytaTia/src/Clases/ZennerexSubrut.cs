/*
 * Static helper routines for the data-bound form controls. They find a control's containing
 * maintenance form, classify the control, and work out which controls mirror it or are calculated
 * from it. When a value changes, they write it into the form's record, copy it to the mirrors and
 * rerun SQL for the calculated controls. Other sections bind grids and combo boxes, set visibility
 * and enablement by state, convert values between display, edit and stored text, limit lengths,
 * filter key presses, validate on enter and leave, and handle navigation to a related form and
 * back. Many routines do nothing in design mode and read the form's MiEstado to decide whether to
 * validate, format or recalculate.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Zennerex.CytaTia.Clases
{
    /// <summary>
    /// Declared abstract and holding only static members, so callers reach every routine through
    /// the type name and never create an instance.
    /// </summary>
    public abstract class ZennerexSubrut
    {
        #region Enumerados de subrutinas
        /// <summary>
        /// Devuelve el tipo de control del interface ENUM_ListaIZennerexControles_Tipo en función del control
        /// Ojo. Si queremos controlar el tipo de control CALC, no funciona porque es multiple
        /// </summary>
        public static Enumeradores.ENUM_ListaIZennerexControles_Tipo DameListaIZennerex_Tipo(Interfaces.IZennerexControlNormal elControl)
        {
            // Both this method and DameListaIZennerex_Clave rerun the full classification in
            // listaIZennerex_Tipo_Clave_Sub. Each picks one of its two results by the selector
            // string and unboxes it, so asking for both repeats the analysis and any message it
            // shows.
            return (Enumeradores.ENUM_ListaIZennerexControles_Tipo)listaIZennerex_Tipo_Clave_Sub(elControl,"TIPO");
        }
        public static string DameListaIZennerex_Clave(Interfaces.IZennerexControlNormal elControl)
        {
            // Returns the name the control is filed under. That is the field name for code and
            // field controls, the control name for calculated ones, and an empty string when no
            // rule applies or in design mode.
            return (string) listaIZennerex_Tipo_Clave_Sub(elControl,"CLAVE");
        }
        #endregion
        #region *** "Formularios"
        /// <summary>
        /// A grid column is not a Windows control itself, so the lookup starts from the grid that
        /// owns the column; a column without a grid ends as null through the overload below.
        /// </summary>
        public static Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento Calcula_FormularioQueMeContiene(Zennerex.CytaTia.Interfaces.IZennerexControlColumna laColumna)
        {
            return Calcula_FormularioQueMeContiene((Zennerex.CytaTia.Interfaces.IZennerex)laColumna.MiDataGrid);
        }
        /// <summary>
        /// Narrows the generic lookup to the maintenance form class. If the containing form is of
        /// some other type, the cast throws; the exception is traced and null is returned instead
        /// of being rethrown.
        /// </summary>
        public static Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento Calcula_FormularioQueMeContiene(Zennerex.CytaTia.Interfaces.IZennerex elControl)
        {
            Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento resultado=null;
            try
            {
                // Any failure inside, including a failed cast, leaves resultado null after
                // tracing.
                resultado=(Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento)calcula_FormularioQueContieneAControl(elControl);
            }
            catch(Exception e)
            {
                Zennerex.SelreRix.Depurar.trazaMensajeExcepcion(e,"Calcula_FormularioQueMeContiene");
                resultado=null;
            }
            return resultado;
        }
        /// <summary>
        /// Unlike the overload above, the form is returned as the generic interface with no further
        /// cast, so forms of any IZennerexFormulario type come back.
        /// </summary>
        public static Zennerex.CytaTia.Interfaces.IZennerexFormulario Calcula_FormularioQueMeContiene(Zennerex.CytaTia.Interfaces.IZennerexBase elControl)
        {
            return calcula_FormularioQueContieneAControl(elControl);
        }
        /// <returns>el formulario que contiene el control. null si no lo encuentra</returns>
        private static Zennerex.CytaTia.Interfaces.IZennerexFormulario calcula_FormularioQueContieneAControl(Zennerex.CytaTia.Interfaces.IZennerexBase elControl)
        {
            Zennerex.CytaTia.Interfaces.IZennerexFormulario resultado=null;
            // In design mode no lookup is tried and null comes back. Otherwise the control must be
            // a Windows Control, and FindForm walks up the parent chain to the top-level form.
            if(!elControl.ModoDiseño)
            {
                try
                {
                    Control miControl=(Control)elControl;
                    // FindForm gives null when the control is not yet placed on a form, and
                    // casting null succeeds, so the result is null. A form that does not implement
                    // IZennerexFormulario throws here instead.
                    resultado=(Zennerex.CytaTia.Interfaces.IZennerexFormulario)miControl.FindForm();
                }
                catch(Exception e)
                {
                    // Any exception, including a control that is not a Windows Control, is traced
                    // and turned into a null result.
                    Zennerex.SelreRix.Depurar.trazaMensajeExcepcion(e,"calcula_FormularioQueContieneAControl");
                    resultado=null;
                }
            }
            return resultado;
        }
        #endregion
        #region *** "Acciones en cambio de valor con operaciones posteriores"
        /// <summary>
        /// Calcula la lista de controles que cumplen que:
        /// 	- No estamos en modoDiseño
        ///     - Tienen la misma tabla (los 5 campos obligatorios en la misma tabla) 
        ///         (si la tabla está formada de distintas conexiones y para la prueba se pondria valor en un campo que no
        ///          tiene conexión se intenta poner el valor en el resto)
        /// </summary>
        public static System.Collections.ArrayList Calcula_ListaIgualesAMi (Interfaces.IZennerexControlNormal elControl)
        {
        // The result stays null rather than an empty list in design mode, or while the form's
        // control lists are not initialised. Callers such as modificaControlesIgualesAMi test for
        // null before use.
        System.Collections.ArrayList resultado=null;
        if(!elControl.ModoDiseño)
        {
        if(elControl.FormularioQueMeContiene.ListaControles_Inicializadas)
        {
            resultado=new System.Collections.ArrayList();
            // Peers from the control's own sublist are added first, then sample controls that
            // point to it. Both helpers add to the same list through ref; the first skips entries
            // already present.
            calcula_ListaIgualesAMi_enListaEnLaQueEstoy(elControl,ref resultado);
            calcula_ListaIgualesAMi_enListaControlesMuestra(elControl,ref resultado);
        }
        }

        return resultado;
        }
        /// <summary>
        /// Scans the sublists of ListaEnLaQueEstoy for the first one that holds the control and
        /// adds every other member of it. Example: with sublists {A,B} and {C,D,E}, for D the first
        /// pass finds nothing in sublist 0, finds D in sublist 1 and adds C and E. After the match,
        /// esLaLista stays true and the remaining sublists are skipped.
        /// </summary>
        private static void calcula_ListaIgualesAMi_enListaEnLaQueEstoy (Interfaces.IZennerexControlNormal elControl, ref System.Collections.ArrayList resultado)
        {
            ListaIZennerexControles listaFormulario=elControl.ListaEnLaQueEstoy;
            if(listaFormulario != null)
            {
                // Count_Normal is the number of sublists, and CuantosControles_Normal gives the
                // size of each one.
                int wListas=listaFormulario.Count_Normal;
                Boolean esLaLista=false;
                for(int lista=0;lista<wListas;lista++)
                {
                    if(!esLaLista)
                    {
                        int wControles=listaFormulario.CuantosControles_Normal(lista);
                        for(int control=0;control<wControles;control++)
                        {
                            // Reference comparison: the match must be the same control instance,
                            // not a control with an equal value.
                            if(elControl==listaFormulario.DameUnControl_Normal(lista,control))
                            {
                                esLaLista=true;
                            }
                        }
                        if(esLaLista)
                        {
                            for(int control=0;control<wControles;control++)
                            {
                                // The control itself is left out, so it never mirrors its value
                                // onto itself.
                                if(elControl!=listaFormulario.DameUnControl_Normal(lista,control))
                                {
                                    Interfaces.IZennerexControlNormal _controlANadir=listaFormulario.DameUnControl_Normal(lista,control);
                                    if(!resultado.Contains(_controlANadir))
                                    {
                                        resultado.Add(_controlANadir);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Looks through every sublist of the form's sample list for IZennerexControlMuestra
        /// entries whose ControlAlQueEsIgual is this very control; empty slots are skipped.
        /// </summary>
        private static void calcula_ListaIgualesAMi_enListaControlesMuestra (Interfaces.IZennerexControlNormal elControl, ref System.Collections.ArrayList resultado)
        {
            ListaIZennerexControles listaFormulario=elControl.FormularioQueMeContiene.ListaControles_Muestra;
            if(listaFormulario!=null)
            {
                // The sample list is walked with the _Muestra counters, not the _Normal ones used
                // for the control's own list.
                int wListas=listaFormulario.Count_Muestra;
                for(int lista=0;lista<wListas;lista++)
                {
                    int wControles=listaFormulario.CuantosControles_Muestra(lista);
                    for(int w_control=0;w_control<wControles;w_control++)
                    {
                        Interfaces.IZennerexControlMuestra w=listaFormulario.DameUnControl_Muestra(lista,w_control);
                        if(w!=null)
                        {
                            if(w.ControlAlQueEsIgual==elControl)
                            {
                                if(resultado.IndexOf(elControl)<0)
                                {
                                    resultado.Add(w);
                                }
                            }
                        }
                    }
                }
            }
        }
        #region "Rutinas para modificar los controles que dependen de otros"
        /// <summary>
        /// Calcula la lista de controles que dependen del Control elControl
        /// Para calcularla utiliza:
        /// ZennerexComboBox:      nombreCampo y nombreControl
        /// ZennerexTextBox:       nombreCampo y nombreControl
        /// </summary>
        /// <param name="elControl">El sudetaller</param>
        public static System.Collections.ArrayList Calcula_ListaDependientesDeMi (Interfaces.IZennerexControlNormal elControl)
        {
            // Null in design mode or before the form's lists are initialised. Only the
            // Calc_Modificable and Calc_SoloVer lists are scanned, so manual calculated controls
            // are never reported as dependents.
            System.Collections.ArrayList resultado=null;
            if(!elControl.ModoDiseño)
            {
                if(elControl.FormularioQueMeContiene.ListaControles_Inicializadas)
                {
                    resultado=new System.Collections.ArrayList();
                    string loBuscado="";
                    Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento miForm=elControl.FormularioQueMeContiene;
                    loBuscado=elControl.NombreCampo;
                    // References of the form This.<field> are matched against the field name.
                    // Example: NombreCampo PRECIO matches a dependent whose Calculado_DependeDe
                    // holds This.PRECIO.
                    Calcula_ListaDependientesDeMi_subNor(loBuscado,"THIS",miForm.ListaControles_Calc_Modificable,ref resultado);
                    Calcula_ListaDependientesDeMi_subNor(loBuscado,"THIS",miForm.ListaControles_Calc_SoloVer,ref resultado);
                    // A second pass matches Control.<control name>, so a dependent may refer to
                    // the source by either name. The same result list is passed on and keeps one
                    // entry per dependent.
                    loBuscado=elControl.NombreControl;
                    Calcula_ListaDependientesDeMi_subNor(loBuscado,"CONTROL",miForm.ListaControles_Calc_Modificable,ref resultado);
                    Calcula_ListaDependientesDeMi_subNor(loBuscado,"CONTROL",miForm.ListaControles_Calc_SoloVer,ref resultado);
                }
            }
            return resultado;
        }
        /// <summary>
        /// Column variant: dependents are searched only among the column styles of the same grid.
        /// Unlike the normal variant, there is no check that the form's lists are initialised.
        /// </summary>
        public static System.Collections.ArrayList Calcula_ListaDependientesDeMi (Interfaces.IZennerexControlColumna elControl)
        {
            System.Collections.ArrayList resultado=null;
            if(!elControl.ModoDiseño)
            {
                resultado=new System.Collections.ArrayList();
                string loBuscado="";
                Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento miForm=elControl.FormularioQueMeContiene;
                loBuscado=elControl.NombreCampo;
                Calcula_ListaDependientesDeMi_subCol(loBuscado,"THIS",elControl.MiColumnStyles,ref resultado);
                loBuscado=elControl.NombreControl;
                Calcula_ListaDependientesDeMi_subCol(loBuscado,"CONTROL",elControl.MiColumnStyles,ref resultado);
            }
            return resultado;
        }
        /// <summary>
        /// Mira en la lista y comprueba el campo que depende, y si aparece con tipo y lo buscado devuelve el control en la lista dependientedeMi
        /// </summary>
        /// <param name="loBuscado">Clave que determina si en el control de lista es dependiente o no (la misma que puede provocar el cambio)</param>
        /// <param name="tipo">En que lugar de la formula debe aparecer las siguientes cadenas:
        /// This-> This.loBuscado
        /// Control-> Control.loBuscado
        /// </param>
        /// <param name="listaAComprobar">Lista a comprobar</param>
        /// <param name="listaARellenar">Lista del resultado</param>
        private static void Calcula_ListaDependientesDeMi_subNor
                    (string loBuscado, string tipo,
                    ListaIZennerexControles listaAComprobar, ref System.Collections.ArrayList listaARellenar)
        {
            // A blank search name stops here, so a control without a field name or without a
            // control name adds nothing in that pass.
            if(loBuscado.Trim()!="")
            {
                if(listaAComprobar!=null)
                {
                    // Every sublist and every control in it is examined; there is no early exit
                    // after a match.
                    int wListas=listaAComprobar.Count_Normal;
                    for(int w_listas=0;w_listas<wListas;w_listas++)
                    {
                        int wControles=listaAComprobar.CuantosControles_Normal(w_listas);
                        for(int w_controles=0;w_controles<wControles;w_controles++)
                        {
                            Zennerex.CytaTia.Interfaces.IZennerexControlNormal thisControl=listaAComprobar.DameUnControl_Normal(w_listas,w_controles);
                            // Calculado_DependeDe holds the references a calculated control
                            // depends on; a null array means it depends on nothing and is passed
                            // over.
                            string[] dependientes=thisControl.Calculado_DependeDe;
                            if(dependientes!=null)
                            {
                                int wDependientes=dependientes.Length;
                                for(int w_dependientes=0;w_dependientes<wDependientes;w_dependientes++)
                                {
                                    string tipoAComprobar="";
                                    // The prefix is the member name of the enum as given by
                                    // ToString, This or Control, chosen by the caller's literal
                                    // tipo.
                                    if(tipo=="CONTROL")
                                    {
                                        tipoAComprobar=Zennerex.CytaTia.Clases.Enumeradores.ENUM_ParametrosSql_Donde.Control.ToString();
                                    }
                                    else
                                    {
                                        tipoAComprobar=Zennerex.CytaTia.Clases.Enumeradores.ENUM_ParametrosSql_Donde.This.ToString();
                                    }
                                    // Each entry is trimmed on both ends, but the comparison is
                                    // exact and case-sensitive: This.PRECIO does not match
                                    // this.precio, nor This. PRECIO with an inner space.
                                    string wThisDependiente=dependientes[w_dependientes].Trim();
                                    string aQuBuscar=tipoAComprobar + "." + loBuscado;
                                    if(wThisDependiente==aQuBuscar)
                                    {
                                        // Contains keeps a control from being listed twice when
                                        // several of its entries match, or when an earlier pass
                                        // already added it.
                                        if(!listaARellenar.Contains(thisControl))
                                        {
                                            listaARellenar.Add(thisControl);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same matching rules as the normal variant, applied to the column styles of a DataGrid
        /// instead of the form's lists.
        /// </summary>
        private static void Calcula_ListaDependientesDeMi_subCol
            (string loBuscado, string tipo,
            System.Windows.Forms.GridColumnStylesCollection listaAComprobar, 
            ref System.Collections.ArrayList listaARellenar)
        {
            // Blank names and a missing column collection both leave the result untouched.
            if(loBuscado.Trim()!="")
            {
                if(listaAComprobar!=null)
                {
                    int wControles=listaAComprobar.Count;
                    for(int w_controles=0;w_controles<wControles;w_controles++)
                    {
                        System.Windows.Forms.DataGridColumnStyle w=listaAComprobar[w_controles];
                        // Plain column styles that do not implement the column interface carry no
                        // formula and are passed over.
                        if( w is Zennerex.CytaTia.Interfaces.IZennerexControlColumna )
                        {
                            Zennerex.CytaTia.Interfaces.IZennerexControlColumna thisColumnControl=(Zennerex.CytaTia.Interfaces.IZennerexControlColumna)listaAComprobar[w_controles];
                            string[] dependientes=thisColumnControl.Calculado_DependeDe;
                            if(dependientes!=null)
                            {
                                int wDependientes=dependientes.Length;
                                for(int w_dependientes=0;w_dependientes<wDependientes;w_dependientes++)
                                {
                                    string tipoAComprobar="";
                                    if(tipo=="CONTROL")
                                    {
                                        tipoAComprobar=Zennerex.CytaTia.Clases.Enumeradores.ENUM_ParametrosSql_Donde.Control.ToString();
                                    }
                                    else
                                    {
                                        tipoAComprobar=Zennerex.CytaTia.Clases.Enumeradores.ENUM_ParametrosSql_Donde.This.ToString();
                                    }
                                    string wThisDependiente=dependientes[w_dependientes].Trim();
                                    if(wThisDependiente==(tipoAComprobar + "." + loBuscado))
                                    {
                                        if(!listaARellenar.Contains(thisColumnControl))
                                        {
                                            listaARellenar.Add(thisColumnControl);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion
        #region "Rutinas para la conexión"
        /// <summary>
        /// Devuelve la conexión del control IZennerexDatos.
        /// La busca en el propio control, a partir del nombre de la tabla a través de lista de conexiones del
        /// formulario del formulario de que depende el control
        /// </summary>
        internal static Zennerex.ObveMex.Conexion DameMiConexionIZennerexDatosSiNulo(Interfaces.IZennerexDatos elControl)
        {
            Zennerex.ObveMex.Conexion resultado=null;
            if(resultado==null)
            {
                // A control with a table name gets the connection registered for that table in the
                // form's connection list. The lookup result is stored on the control's MiConexion
                // even when it is null.
                if(elControl.NombreTabla.Trim()!="")
                {
                    resultado=DameConexionParaControl(elControl);
                    elControl.MiConexion=resultado;
                }
            }
            if(resultado==null)
            {
                // Fallback: the form's own DbConexion is returned but not written back to the
                // control's MiConexion.
                Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento miFormulario=elControl.FormularioQueMeContiene;
                if(miFormulario!=null)
                {
                    resultado=miFormulario.DbConexion;
                }
            }
            return resultado;
        }
        /// <summary>
        /// Devuelve la conexión del control IZennerexDatos a través de su tabla (Realmente va buscando la conexión 
        /// hacia la lista que tiene en el formulario al que pertenece)
        /// Equivale a
        /// elControl.FormularioQueMeContiene.DBConexiones.DameConexionDe (elControl.NombreTabla)
        /// Pero mira que control no sea nulo y que nombreTabla tenga un valor
        /// </summary>
        internal static Zennerex.ObveMex.Conexion DameConexionParaControl
                            (Interfaces.IZennerexDatos elControl)
        {
            Zennerex.ObveMex.Conexion resultado=null;
            // Preconditions: a non-blank table name, a containing form and a connection list;
            // missing any of them gives null rather than an exception.
            string NombreTabla = elControl.NombreTabla;
            if (NombreTabla.Trim()!="")
            {
                Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento formulario = elControl.FormularioQueMeContiene;
                if (formulario != null)
                {
                    // DameConexionDe maps the table name to its connection inside the form's list.
                    Zennerex.ObveMex.ConexionesLista w = formulario.DbConexiones;
                    if (w != null)
                        resultado = w.DameConexionDe(NombreTabla);
                }
            }
            return resultado;
        }
        /// <summary>
        /// Prefers the first control's own connection and falls back to the second's. Either
        /// argument may be null, and null results when neither has a connection.
        /// </summary>
        private static Zennerex.ObveMex.Conexion dameConexionDeControles
            (Zennerex.CytaTia.Interfaces.IZennerexDatos primerControl,
            Zennerex.CytaTia.Interfaces.IZennerexDatos SegundoControl)
        {
            Zennerex.ObveMex.Conexion resultado = null;
            if (resultado == null)
            {
                if (primerControl != null)
                {
                    resultado = primerControl.MiConexion;
                }
            }
            if (resultado == null)
            {
                if (SegundoControl != null)
                {
                    resultado = SegundoControl.MiConexion;
                }
            }
            return resultado;
        }
        /// <summary>
        /// Same rule for normal controls. It is a separate overload because the argument types
        /// differ; CalculaControlCalculado passes a typed null second argument so that this
        /// overload is chosen.
        /// </summary>
        private static Zennerex.ObveMex.Conexion dameConexionDeControles
            (Zennerex.CytaTia.Interfaces.IZennerexControlNormal primerControl,
             Zennerex.CytaTia.Interfaces.IZennerexControlNormal SegundoControl) 
        {
            Zennerex.ObveMex.Conexion resultado = null;
            if (resultado == null)
            {
                if (primerControl != null)
                {
                    resultado = primerControl.MiConexion;
                }
            }
            if (resultado == null)
            {
                if (SegundoControl != null)
                {
                    resultado = SegundoControl.MiConexion;
                }
            }
            return resultado;
        }
        #endregion
        #region "Rutinas auxiliares para refrescar la información por cambios de valor"
        /// <summary>
        /// DESCRIPCIÓN: Al producirse un cambio de valor en un control debe realizar unas acciones y es aquí donde se lleven a cabo estas acciones
        /// 1.- Realiza el cambio en la DataBase
        /// 2.- Realiza los calculos de los controles dependientes
        /// </summary>
        public static void RealizaOperacionesPorCambioDeValor (Zennerex.CytaTia.Interfaces.IZennerexControlNormal elControl,
            Boolean actualizaDbFicha)
        {
        // Nothing happens in design mode. The steps run between ConsumeEventos_Denegar and
        // ConsumeEventos_Permitir, which must stay paired when the body is changed.
        if(!elControl.ModoDiseño)

        {
        //Guardamos si cambiando queremos consumir los mensajes o no
        Zennerex.SelreRix.Sistema.ConsumeEventos_Denegar();
        {
            // The flags build on each other: related work needs a containing form, calculated work
            // also needs a connection, and writing to DbFicha further needs the caller's flag and
            // a record. Example: a form in BUSQUEDA with connection and record writes the literal
            // into DbFicha and updates the mirrors, but esBusquedas blocks the dependent
            // recalculation.
            Boolean esCodigoDeControlesRelaccionados =
                ((elControl.FormularioQueMeContiene != null));
            Boolean esCodigoDeCalculados =
                (esCodigoDeControlesRelaccionados && (elControl.MiConexion != null));
            Boolean loPonemosEnDbFicha =
                (esCodigoDeCalculados &&
                (actualizaDbFicha == true ) &&
                ((elControl.FormularioQueMeContiene.DbFicha != null ))
                );
            // The short-circuit on esCodigoDeControlesRelaccionados keeps MiEstado from being read
            // when there is no containing form.
            Boolean esBusquedas =
                esCodigoDeControlesRelaccionados &&
                (elControl.FormularioQueMeContiene.MiEstado == Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.BUSQUEDA);
            Boolean actualizaRelaccionados=
                esCodigoDeControlesRelaccionados &&
                !esBusquedas;
            //
            // Primero ponemos el valor en dbFicha (si el control lo necesita)
            if (loPonemosEnDbFicha)
            {
                // Order matters: the record is written first, then the mirrored controls, then the
                // calculated dependents.
                ponValorEnDbFicha(elControl, esBusquedas);
            }
            // Ponemos el valor en todos los controles normales que son iguales a mi (Basicamente para gridComboColumna_aControl)
            if(esCodigoDeControlesRelaccionados)
            {
                // Mirrors are refreshed even in search state; only the dependent recalculation is
                // gated by actualizaRelaccionados.
                modificaControlesIgualesAMi (elControl); 
            }
            // Realiza la llamada para los calculados
            if (actualizaRelaccionados)
            {
                // The normal control is passed on as IZennerexDatos, and the overload used
                // supplies -99 as the row, meaning no grid row.
                calculaLosDependientesDeMi((Zennerex.CytaTia.Interfaces.IZennerexDatos)elControl);  
            }
            //Recuperamos si cambiando queremos consumir los mensajes o no
            Zennerex.SelreRix.Sistema.ConsumeEventos_Permitir();
        }
        }
        }
        /// <summary>
        /// DESCRIPCIÓN: Al producirse un cambio de valor en un control debe realizar unas acciones y es aquí donde se lleven a cabo estas acciones
        /// 1.- Realiza el cambio en el correspondiente dataColumn
        /// 2.- Realiza los calculos de los controles dependientes
        /// </summary>
        public static void RealizaOperacionesPorCambioDeValor (Zennerex.CytaTia.Interfaces.IZennerexControlColumna elControl, int queFila)
        {
        // Column variant: there is no DbFicha step and no mirror step. Outside search state, the
        // dependents are recalculated for one grid row.
        if(!elControl.ModoDiseño)
        {
        //Guardamos si cambiando queremos consumir los mensajes o no
        Zennerex.SelreRix.Sistema.ConsumeEventos_Denegar();
        {
        //
            Boolean esCodigoDeControlesRelaccionados =
                ((elControl.FormularioQueMeContiene != null));
            Boolean esCodigoDeCalculados =
                (esCodigoDeControlesRelaccionados && (elControl.MiConexion != null));
            // Search state is detected the same way as for normal controls and suppresses the
            // recalculation.
            Boolean esBusquedas =
                esCodigoDeControlesRelaccionados &&
                (elControl.FormularioQueMeContiene.MiEstado == Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.BUSQUEDA);
            Boolean actualizaRelaccionados=
                esCodigoDeControlesRelaccionados &&
                !esBusquedas;
            if (actualizaRelaccionados)
            {
                // -99 marks 'no row given' and is replaced by the grid's current row. Example:
                // with the cursor on the fourth row, RowNumber is 3 and the dependents are
                // computed for row 3. Without a grid, -99 stays and the control's plain Valor is
                // used.
                if(queFila==-99)
                {
                    if(elControl.MiDataGrid!=null)
                    {
                        queFila=elControl.MiDataGrid.CurrentCell.RowNumber;
                    }
                }
                calculaLosDependientesDeMi((Zennerex.CytaTia.Interfaces.IZennerexDatos)elControl,queFila);
            }
        //
        //Recuperamos si cambiando queremos consumir los mensajes o no
        Zennerex.SelreRix.Sistema.ConsumeEventos_Permitir();
        }
        }
        }
        /// <summary>
        /// Writes the control's text into the record field named by NombreCampo. A blank field name
        /// or a missing record skips the write.
        /// </summary>
        private static void ponValorEnDbFicha(Zennerex.CytaTia.Interfaces.IZennerexControlNormal elControl, Boolean esBusquedas)
        {
            // The field name is read once and used both as the record key and in the error text.
            string nombreCampo = elControl.NombreCampo;
            if (nombreCampo.Trim() != "" && elControl.FormularioQueMeContiene.DbFicha != null)
            {
                string elValor=elControl.Valor;
                try
                {
                    if (esBusquedas)
                    {
                        // In search state the value is stored through Actual_Act_Literal;
                        // otherwise it goes into Actual.
                        elControl.FormularioQueMeContiene.DbFicha.ElValor[nombreCampo].Actual_Act_Literal = elValor;
                    }
                    else
                    {
                        elControl.FormularioQueMeContiene.DbFicha.ElValor[nombreCampo].Actual = elValor;
                    }
                }
                catch(Exception e)
                {
                    // A failed write, for example a field missing from the record, is traced with
                    // table, field and value and is not rethrown, so the caller carries on with
                    // mirrors and dependents.
                    string errr="";
                    errr=errr+"PonValorEnDbFicha ("
                        +" Fichero="+elControl.FormularioQueMeContiene.DbFicha.MiFichero.NombreTabla
                        +" Campo="+nombreCampo
                        +" Valor="+elValor.ToString ()
                        +")";
                    Zennerex.SelreRix.Depurar.trazaMensajeExcepcion(e,errr);
                }
            }
        }
        /// <summary>
        /// Copies the current value to each mirror from ListaIgualesAMi. Normal controls receive it
        /// through Valor_NO_Controlado, sample controls through Valor, and entries of any other
        /// type are ignored.
        /// </summary>
        private static void modificaControlesIgualesAMi(Interfaces.IZennerexControlNormal elControl)
        {
            System.Collections.ArrayList laLista=elControl.ListaIgualesAMi;
            if(laLista!=null)
            {
                for(int lista=0;lista<laLista.Count;lista++)
                {
                    Object control=laLista[lista];
                    if(control is Zennerex.CytaTia.Interfaces.IZennerexControlNormal)
                    {
                        ((Zennerex.CytaTia.Interfaces.IZennerexControlNormal)control).Valor_NO_Controlado = elControl.Valor;
                    }
                    else if(control is Zennerex.CytaTia.Interfaces.IZennerexControlMuestra)
                    {
                        ((Zennerex.CytaTia.Interfaces.IZennerexControlMuestra)control).Valor=elControl.Valor;
                    }
                }
            }
        }
        /// <summary>
        /// Recalculates dependents for every normal control found anywhere on the form; the caller
        /// decides whether single-value and table dependents are included. One listaCalculados is
        /// shared across all controls, so each dependent, identified by control name, is computed
        /// at most once per call even if it depends on several controls.
        /// </summary>
        public static void CalculaLosDependientesDeTodos
            (Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento formulario,
             Boolean calculaValorUnico,
             Boolean calculaTablas)
        {
            //Desactivamos eventos
            Zennerex.SelreRix.Sistema.ConsumeEventos_Denegar();
            //
            System.Collections.ArrayList laListaDeTodosLosControles =
                      Zennerex.SelreRix.InfoControl.dameListaControlesEn((System.Windows.Forms.Control)formulario);
            // The shared list starts empty for each call, so a second call recomputes everything
            // again.
            System.Collections.ArrayList listaCalculados=new System.Collections.ArrayList();
            for(int w=0;w<laListaDeTodosLosControles.Count;w++)
            {
                // Every entry of the list is cast to Control; the cast assumes the list holds
                // Windows controls only.
                Control wControl=(Control)laListaDeTodosLosControles[w];
                if(wControl is Zennerex.CytaTia.Interfaces.IZennerexControlNormal)
                {
                    // -99 means each source supplies its plain value rather than a grid cell.
                    calculaLosDependientesDeMi((Zennerex.CytaTia.Interfaces.IZennerexDatos)(Zennerex.CytaTia.Interfaces.IZennerexControlNormal)wControl,
                                               -99,
                                                calculaValorUnico ,
                                                calculaTablas,
                                                ref listaCalculados);
                }
            }
            //Activamos eventos
            Zennerex.SelreRix.Sistema.ConsumeEventos_Permitir();
        }
        /// <summary>
        /// Entry point with no grid row.
        /// </summary>
        private static void calculaLosDependientesDeMi(Zennerex.CytaTia.Interfaces.IZennerexDatos elControl)
        {
            calculaLosDependientesDeMi(elControl,-99);
        }
        private static void calculaLosDependientesDeMi(Zennerex.CytaTia.Interfaces.IZennerexDatos elControl,int queFila)
        {
            // The state of the containing form decides what is recalculated. Example: in NINGUNO
            // single-value dependents are computed but tables are not; in BUSQUEDA neither is, so
            // the dependency list is not even read.
            Boolean calculaValorUnico = compruebaSi_Control_CalcularDependientes_ValorUnico ((Zennerex.CytaTia.Interfaces.IZennerex)elControl);
            Boolean calculaTablas = compruebaSi_Control_CalcularDependientes_Tabla((Zennerex.CytaTia.Interfaces.IZennerex)elControl);
            if(calculaValorUnico||calculaTablas)
            {
            // A fresh list per change means repeated changes of the same control recompute its
            // dependents every time.
            System.Collections.ArrayList listaCalculados=new System.Collections.ArrayList(0);
            //
            calculaLosDependientesDeMi(elControl,queFila,calculaValorUnico,calculaTablas,ref listaCalculados);
            }

            }
        /// <summary>
        /// Walks ListaDependientesDeMi once. A dependent whose name is already in listaCalculados
        /// is skipped. Single-value dependents get a scalar query and the rest, when table
        /// recalculation is on, refill a grid.
        /// </summary>
        private static void calculaLosDependientesDeMi
            (Zennerex.CytaTia.Interfaces.IZennerexDatos elControl,int queFila,
              Boolean calculaValorUnico,Boolean calculaTablas,
            ref System.Collections.ArrayList listaCalculados)
        {
            // The list is cast element by element to IZennerexDatos; a null list means no
            // dependents.
            System.Collections.ArrayList listaLasDependencias = elControl.ListaDependientesDeMi;
            if (listaLasDependencias != null)
            {
                for(int w_control = 0; w_control < listaLasDependencias.Count; w_control++)
                {
                    Zennerex.CytaTia.Interfaces.IZennerexDatos control =
                        (Zennerex.CytaTia.Interfaces.IZennerexDatos)listaLasDependencias[w_control];
                    string quien = control.NombreControl;
                    // Solo se hacen los que no estan en lista de recalculados
                    Boolean calcula=true;
                    // Names are compared by value, so two distinct controls sharing a
                    // NombreControl count as one. A name is recorded even when the flags then skip
                    // that dependent, so later sources in the same run will not compute it either.
                    if(listaCalculados.Contains(quien))
                    {
                        calcula=false;
                    }
                    else
                    {
                        listaCalculados.Add(quien);
                    }
                    //------------------------------------------------------
                    if(calcula)
                    {
                        // EsDeValorUnico splits dependents into single values, which get a scalar
                        // query, and multi-value controls, which get a grid refill.
                        if(control.EsDeValorUnico)
                        {
                            if(calculaValorUnico)
                            {
                                calculaLosDependientesDeMi_DeValorSimple(elControl,queFila,control);
                            }
                        }
                        else
                        {
                            if (calculaTablas)
                            {
                                calculaLosDependientesDeMi_DeValorMultiple(elControl,queFila,control);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Returns the value that drives the recalculation. Example: queFila 2 on a grid column
        /// reads DameValorEn(2), while -99 on the same column, or any normal control, reads Valor.
        /// </summary>
        private static string calculaLosDependientesDeMi_DameValorCalcular(Zennerex.CytaTia.Interfaces.IZennerexDatos elControl,int queFila)
        {
            string resultado="";
            if(queFila!=-99 && elControl is Zennerex.CytaTia.Interfaces.IZennerexControlColumna)
            {
                resultado=( (Zennerex.CytaTia.Interfaces.IZennerexControlColumna)elControl).DameValorEn(queFila);
            }
            else
            {
                resultado=elControl.Valor;
            }
            return resultado;
        }
        /// <summary>
        /// Sets one dependent from a scalar SQL query. If there is no connection or the source
        /// value is empty, the dependent is set to an empty string rather than left unchanged. A
        /// null query result also gives an empty string.
        /// </summary>
        private static void calculaLosDependientesDeMi_DeValorSimple(
                Zennerex.CytaTia.Interfaces.IZennerexDatos elControl,
                int queFila,
                Zennerex.CytaTia.Interfaces.IZennerexDatos elDependiente)
        {
            string elControlDependiente = elDependiente.NombreControl;
            string valorFinal = "";
            //
            Boolean esFilaSolicitada=false;
            Zennerex.CytaTia.Interfaces.IZennerexControlColumna dependienteControlColumna=null;
            // The row-specific path is taken only when a row is given and the dependent is itself
            // a grid column; then both the SQL text and the write use that row.
            if(queFila!=-99 && elDependiente is Zennerex.CytaTia.Interfaces.IZennerexControlColumna)
            {
                dependienteControlColumna=(Zennerex.CytaTia.Interfaces.IZennerexControlColumna)elDependiente;
                esFilaSolicitada=true;
            }
            //
            Zennerex.ObveMex.Conexion conex = dameConexionDeControles (elDependiente, elControl);
            if (conex != null)
            {
                // An empty source value skips the query entirely.
                string valorACalcular=calculaLosDependientesDeMi_DameValorCalcular(elControl,queFila);
                if(valorACalcular!="")
                {
                    string instruccionSql="";
                    if(esFilaSolicitada)
                    {
                        // For a column the SQL is built with the data of the requested row;
                        // otherwise the control's own filled-in instruction is used.
                        instruccionSql = dependienteControlColumna.Calculado_InstruccionSql_ConDatosDeFila(queFila);
                    }
                    else
                    {
                        instruccionSql = elDependiente.Calculado_InstruccionSql_ConDatos;
                    }
                    // The scalar comes back as an object, and its ToString becomes the dependent's
                    // text.
                    object elValor = Zennerex.ObveMex.Rutinas.EjecutaSqlSelectValorUnico(conex,instruccionSql);
                    if (elValor != null)
                        valorFinal = elValor.ToString();
                    }
                }
                //
                if(esFilaSolicitada)
                {
                    dependienteControlColumna.PonValorEn(queFila,valorFinal);
                }
                else
                {
                    elDependiente.Valor=valorFinal;
                }
        }
        /// <summary>
        /// Only dependents that are ZennerexDataGrid are handled; other multi-value controls are
        /// left as they are.
        /// </summary>
        private static void calculaLosDependientesDeMi_DeValorMultiple(
            Zennerex.CytaTia.Interfaces.IZennerexDatos elControl,
            int queFila, 
            Zennerex.CytaTia.Interfaces.IZennerexDatos elDependiente)
        {
            if(elDependiente is Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid)
            {
                string instruccion="";
                string valorACalcular=calculaLosDependientesDeMi_DameValorCalcular(elControl,queFila);
                // An empty source value leaves the instruction empty, and Rellena is still called
                // with it.
                if(valorACalcular!="")
                {
                    instruccion=elDependiente.Calculado_InstruccionSql_ConDatos;
                }
                ( (Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid)elDependiente).Rellena(instruccion);
            }
        }
        #endregion
        /// <summary>
        /// Recomputes one calculated control from its own connection only; the typed null picks the
        /// IZennerexControlNormal overload of dameConexionDeControles.
        /// </summary>
        public static void CalculaControlCalculado(Interfaces.IZennerexControlNormal elControl)
        {
            string resultado_valorFinal = "";
            Zennerex.ObveMex.Conexion conex = dameConexionDeControles(elControl,(Interfaces.IZennerexControlNormal)null);
            if (conex != null)
            {
                // The instruction is taken already filled with data from the control.
                string instruccionSql = elControl.Calculado_InstruccionSql_ConDatos;
                object elValor = Zennerex.ObveMex.Rutinas.EjecutaSqlSelectValorUnico(conex, instruccionSql);
                if (elValor != null)
                    resultado_valorFinal = elValor.ToString();
            }
            // With no connection or a null result, the control is set to an empty string, so the
            // previous value is not kept.
            elControl.Valor = resultado_valorFinal;
        }
        #endregion
        public static void VaciaDataSource (Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox elControl)
        {
            if(!elControl.ModoDiseño)
            {
            }
        }
        public static void VaciaDataSource (Zennerex.CytaTia.CtrlBasicos.ZennerexRichTextBox elControl)
        {
            if(!elControl.ModoDiseño)
            {
            }
        }
        public static void VaciaDataSource(Zennerex.CytaTia.CtrlBasicos.ZennerexCheckBox elControl)
        {
            if(!elControl.ModoDiseño)
            {
            }
        }
        public static void VaciaDataSource(Zennerex.CytaTia.CtrlBasicos.ZennerexRadioButton elControl)
        {
            if(!elControl.ModoDiseño)
            {
            }
        }
        /// <summary>
        /// Clearing a combo passes a null list, which EstableceDataSource turns into empty member
        /// names and cleared bindings.
        /// </summary>
        public static void VaciaDataSource(Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox elControl)
        {
            if(!elControl.ModoDiseño)
            {
                EstableceDataSource(elControl, null, "", "");
            }
        }
        public static void VaciaDataSource(Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid elControl)
        {
            if(!elControl.ModoDiseño)
            {
                // The cast to DataSet chooses the DataSet overload, and the null then clears the
                // grid.
                EstableceDataSource(elControl,(System.Data.DataSet)null, "");
            }
        }
        /// <summary>
        /// Plain grids are cleared with no design-mode check.
        /// </summary>
        public static void VaciaDataSource (System.Windows.Forms.DataGrid elControl)
        {
            EstableceDataSource(elControl,(System.Data.DataSet)null, "");
        }
        /// <summary>
        /// The DataSet overloads bind to a named table of the set; the DataView overloads below
        /// bind with an empty member. All of them end in estableceDataSource.
        /// </summary>
        public static void EstableceDataSource (Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid elGrid, System.Data.DataSet elDataSet, string elDataMember)
        {
            estableceDataSource(elGrid, elDataSet, elDataMember);
        }
        public static void EstableceDataSource(Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid elGrid, System.Data.DataView elDataView)
        {
            estableceDataSource(elGrid, elDataView, "");
        }
        public static void EstableceDataSource(System.Windows.Forms.DataGrid elGrid, System.Data.DataSet elDataSet, string elDataMember)
        {
            estableceDataSource(elGrid, elDataSet, elDataMember);
        }
        public static void EstableceDataSource(System.Windows.Forms.DataGrid elGrid, System.Data.DataView elDataView)
        {
            estableceDataSource(elGrid, elDataView, "");
        }
        /// <summary>
        /// Esta subrutina pone el Datos y DataMember del Grid
        /// </summary>
        /// <param name="elGrid">Grid al que se cambiara el datasouce</param>
        /// <param name="losDatos">datos nuevos del dataouce (puede ser un dataset, dataview o null -> Elimina los datos)</param>
        /// <param name="elDataMember">nombre de la tabla en el dataset</param>
        private static void estableceDataSource(System.Windows.Forms.DataGrid elGrid, Object losDatos, string elDataMember)
        {
            // BeginInit and EndInit bracket the change. Both binding branches catch their own
            // exceptions, so EndInit is reached after either of them.
            elGrid.BeginInit();
            // Manejo supremamente extraño para que funcione el Nullo o vacio
            //
            if (elGrid.DataSource != null && elGrid.DataSource is System.Data.DataSet)
            {
                ((System.Data.DataSet)elGrid.DataSource).RejectChanges();
                ((System.Data.DataSet)elGrid.DataSource).Dispose();
            }
            //
            if (losDatos == null)
            {
                try
                {
                    // Clearing drops the grid's DataBindings and then unbinds with a null source
                    // and an empty member.
                    elGrid.DataBindings.Clear();
                    elGrid.SetDataBinding(null, "");
                }
                catch (Exception e)
                {
                    Zennerex.SelreRix.Depurar.trazaMensajeExcepcion(e, "ZennerexSubrut.EstableceDataSource tipo clear. grid=" + elGrid.Name);
                }
            }
            else
            {
                try
                {
                    // SetDataBinding sets source and member in one call.
                    elGrid.SetDataBinding(losDatos, elDataMember);
                }
                catch (Exception e)
                {
                    // If it throws, the error is only traced and a second attempt sets the two
                    // properties one after the other.
                    Zennerex.SelreRix.Depurar.trazaMensajeExcepcion(e, "ZennerexSubrut.EstableceDataSource tipo SetDataBinding. grid=" + elGrid.Name);
                    try
                    {
                        elGrid.DataSource = losDatos;
                        elGrid.DataMember = elDataMember;
                    }
                    catch (Exception e2)
                    {
                        // Failure of the second attempt is shown to the user rather than only
                        // traced.
                        Zennerex.SelreRix.Depurar.muestraMensajeExcepcion(e2, "ZennerexSubrut.EstableceDataSource tipo DataSource,DataMember. grid=" + elGrid.Name);
                    }
                }
            }
            //Realizamos los enable,refresh necesarios
            elGrid.EndInit();
            Zennerex.SelreRix.Sistema.ConsumeEventos();
        }
        /// <summary>
        /// Rebinds only when the value member, display member or list differ. The list is compared
        /// by reference, so passing the same ArrayList after changing its items does not rebind,
        /// and then even ConsumeEventos is not called.
        /// </summary>
        public static void EstableceDataSource(Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox elCombo, System.Collections.ArrayList laLista, string elValueMember, string elDisplayMember)
        {
            Boolean cambiar=false;
            if(!cambiar)
            {
                if (elCombo.ValueMember != elValueMember )
                {
                    cambiar = true;
                }
            }
            if(!cambiar)
            {
                if (elCombo.DisplayMember != elDisplayMember )
                {
                    cambiar = true;
                }
            }
            if(!cambiar)
            {
                // Reference comparison between the current DataSource and the new list.
                if (elCombo.DataSource != laLista)
                {
                    cambiar = true;
                }
            }
            if(cambiar)
            {
                try
                {
                    if (laLista == null)
                    {
                        // A null list resets the source and both member names and removes every
                        // data binding of the combo.
                        elCombo.DataSource = null;
                        elCombo.ValueMember = "";
                        elCombo.DisplayMember ="";
                        elCombo.DataBindings.Clear();
                    }
                    else
                    {
                        // Member names are set before DataSource, so the new list is attached with
                        // the new names already in place.
                        elCombo.ValueMember = elValueMember;
                        elCombo.DisplayMember = elDisplayMember;
                        elCombo.DataSource = laLista;
                    }

                }
                catch(Exception e)
                {
                    // Failures are shown with a note saying whether the list was null.
                    Zennerex.SelreRix.Depurar.muestraMensajeExcepcion (e,"EstableceDataSource->ZennerexComboBox "+(laLista==null).ToString());
                }
                Zennerex.SelreRix.Sistema.ConsumeEventos();
            }
        }
        #region "Enable visible de controles (incluyendo jugada de enable ocultar de padre)"
        /// <summary>
        /// Se asocia a todos los métodos que permiten ocultar totalmente un control
        /// Hace la llamada al de activo para evitar la jugada de la visibilidad
        /// </summary>
        public static void control_PonVisibleEnabled(System.Windows.Forms.Control elControl, Boolean aVisible, Boolean aEnabled)
        {
            // Enabled
            if (elControl is Zennerex.CytaTia.Interfaces.IZennerexBase)
            {
                ((Zennerex.CytaTia.Interfaces.IZennerexBase)elControl).Enabled = aEnabled;
            }
            else
            {
                // Plain controls only get Enabled written when it changes. IZennerexBase controls
                // always receive the assignment through their interface property.
                if (elControl.Enabled != aEnabled)
                {
                    elControl.Enabled = aEnabled;
                }
            }
            // Visible
            // Cambiamos si el destino es distinto
            if (elControl.Visible != aVisible)
            {
                // Hiding always applies. Showing an IZennerex control applies only when its
                // EsEnabled is true. Example: a Zennerex control with EsEnabled false asked to
                // become visible keeps Visible false, while a plain control is shown.
                if (!aVisible)
                {
                    // Si queremos ocultarlo, lo ocultamos directamente
                    elControl.Visible = aVisible;
                }
                else
                {
                    // Queremos hacerlo visible. (Si el padre está invisible no hacemos nada)
                    if (elControl is Zennerex.CytaTia.Interfaces.IZennerex)
                    {
                        if (((Zennerex.CytaTia.Interfaces.IZennerex)elControl).EsEnabled)
                        {
                            elControl.Visible = aVisible;
                        }
                    }
                    else
                    {
                        elControl.Visible = aVisible;
                    }
                }
            }
        }
        /// <summary>
        /// Ponemos a invisible y enabled false
        /// </summary>
        public static void control_Oculto(System.Windows.Forms.Control elControl)
        {
            // Hidden and disabled in one call.
            control_PonVisibleEnabled(elControl, false, false);
        }
        /// <summary>
        /// Ponemos a visible y enabled true
        /// </summary>
        public static void control_Activo(System.Windows.Forms.Control elControl)
        {
            // Visible and enabled.
            control_PonVisibleEnabled(elControl, true, true);
        }
        /// <summary>
        /// Ponemos a visible y enabled false
        /// </summary>
        public static void control_Inactivo(System.Windows.Forms.Control elControl)
        {
            // Visible but disabled, so the user sees the value and cannot edit it.
            control_PonVisibleEnabled(elControl, true, false);
        }
        /// <summary>
        /// Ponemos a visible y enabled true. Ponemos el texto
        /// </summary>
        public static void control_Activo(System.Windows.Forms.Control elControl, string texto)
        {
            // Activation comes first, then the text. Zennerex normal controls take it through
            // Valor, so their own value handling runs; other controls take it through Text.
            control_Activo(elControl);
            if(elControl is Zennerex.CytaTia.Interfaces.IZennerexControlNormal)
            {
                ((Zennerex.CytaTia.Interfaces.IZennerexControlNormal) elControl).Valor=texto;
            }
            else
            {
                elControl.Text=texto;
            }
        }
        /// <summary>
        /// Ponemos a visible y enabled false. Ponemos el texto
        /// </summary>
        public static void control_Inactivo(System.Windows.Forms.Control elControl, string texto)
        {
            // Same order as control_Activo with text: visibility first, then the value.
            control_Inactivo(elControl);
            if(elControl is Zennerex.CytaTia.Interfaces.IZennerexControlNormal)
            {
                ((Zennerex.CytaTia.Interfaces.IZennerexControlNormal) elControl).Valor=texto;
            }
            else
            {
                elControl.Text=texto;
            }
        }
        /// <summary>
        /// Activa un control en base a la variable booleana
        /// </summary>
        public static void control_Activar (System.Windows.Forms.Control elControl, Boolean ponActivo)
        {
            // true gives visible and enabled; false gives visible but disabled, never hidden.
            if (ponActivo)
            {
                control_Activo(elControl);
            }
            else
            {
                control_Inactivo(elControl);
            }
        }
        /// <summary>
        /// Rutina global para activar o desactivar un ZennerexControl segun il estado del control
        /// </summary>
        public static void ControlZennerex_ActivarSegunEstado(Zennerex.CytaTia.Interfaces.IZennerexControlNormal elControl)
        {
            // Only NORMAL, INACTIVO and BUSQUEDA are handled; any other state leaves visibility
            // and enablement unchanged.
            switch(elControl.EstadoControl)
            {
                case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoControl.NORMAL:
                    {
                        control_Activar((Control)elControl,true);
                    }
                    break;
                case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoControl.INACTIVO:
                    {
                        control_Activar((Control) elControl, false);
                    }
                    break;
                case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoControl.BUSQUEDA:
                    {
                        // In search state, manual calculated controls are disabled and every other
                        // control is enabled, so the user can type search values in them.
                        if ((elControl.Calculado_Tipo == Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.MANUAL))
                        {
                            control_Activar((Control) elControl, false);
                        }
                        else
                        {
                            control_Activar((Control) elControl, true);
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Rutina global para activar o desactivar un ZennerexControlAuxiliar segun il estado del control
        /// </summary>
        public static void ControlZennerex_ActivarSegunEstado(Zennerex.CytaTia.Interfaces.IZennerexControlAuxiliar elControl, Boolean esBuscable)
        {
            // Auxiliary variant with the same NORMAL and INACTIVO handling; other states change
            // nothing.
            switch(elControl.EstadoControl)
            {
                case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoControl.NORMAL:
                    {
                        control_Activar((Control)elControl,true);
                    }
                    break;
                case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoControl.INACTIVO:
                    {
                        control_Activar((Control) elControl, false);
                    }
                    break;
                case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoControl.BUSQUEDA:
                    {
                        // In search state sample controls are disabled, and the rest follow the
                        // caller's esBuscable.
                        if (elControl is Zennerex.CytaTia.Interfaces.IZennerexControlMuestra)
                        {
                            control_Activar((Control) elControl, false);
                        }
                        else
                        {
                            control_Activar((Control) elControl, esBuscable);
                        }
                    }
                    break;
            }
        }
        #endregion
        #region "Focus"
        /// <summary>
        /// Pone el foco en el control. SOLO Y UNICAMENTE EN ESE CONTROL. NO PONE EL FOCO EN EL FORM
        /// Para los ZennerexDataGrid muestra el control y coloca el Row en la fila elegida
        /// </summary>
        public static void ControlZennerex_PonFoco (Zennerex.CytaTia.Interfaces.IZennerexDatos elControl)
        {
            // A null control only pumps events. Focus is set through the form's ActiveControl and
            // the form itself is not focused.
            if (elControl != null)
            {
                if(elControl is Zennerex.CytaTia.Interfaces.IZennerexControlColumna)
                {
                    Zennerex.CytaTia.Interfaces.IZennerexControlColumna elColumnControl=(Zennerex.CytaTia.Interfaces.IZennerexControlColumna)elControl;
                    if(elColumnControl.MiDataGrid!=null)
                    {
                        // For a grid column the grid becomes active. Events are processed before
                        // reading the current row, and the row is selected only when its index is
                        // 0 or more.
                        elControl.FormularioQueMeContiene.ActiveControl=elColumnControl.MiDataGrid ;
                        Zennerex.SelreRix.Sistema.ConsumeEventos();
                        int filada=elColumnControl.MiDataGrid.FilaActual_Indice;
                        if(filada>=0)
                        {
                            elColumnControl.MiDataGrid.Select(filada);
                        }
                    }
                }
                else if(elControl is Control)
                {
                    // Other Windows controls become the form's ActiveControl directly; a control
                    // that is neither a column nor a Control is ignored.
                    elControl.FormularioQueMeContiene.ActiveControl=(Control) elControl;
                }
            }
            Zennerex.SelreRix.Sistema.ConsumeEventos();
        }
        #endregion
        #region "Obtención de controles"
        /// <summary>
        /// Resolves a control by name, returning null for a blank name.
        /// </summary>
        public static Zennerex.CytaTia.Interfaces.IZennerexDatos DameControlDeUnForm(
              Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento elForm,
              Boolean tipoThis,
              string nombreControl,
              Boolean consideraCalculados)
        {
            Zennerex.CytaTia.Interfaces.IZennerexDatos resultado = null;
            if (nombreControl.Trim() != "")
            {
                // With tipoThis the lists are searched in a fixed order, and the first hit wins:
                // codes, fields, then, if asked, manual, modifiable and view-only calculated
                // controls. A code control therefore shadows a field control of the same name.
                if (tipoThis)
                {
                    if (resultado == null)
                    {
                        resultado = elForm.ListaControles_Codigos.DameUnControl_Normal(nombreControl);
                    }
                    if (resultado == null)
                    {
                        resultado = elForm.ListaControles_Campos.DameUnControl_Normal(nombreControl);
                    }
                    if (consideraCalculados)
                    {
                        if (resultado == null)
                        {
                            resultado = elForm.ListaControles_Calc_Manual.DameUnControl_Normal(nombreControl);
                        }
                        if (resultado == null)
                        {
                            resultado = elForm.ListaControles_Calc_Modificable.DameUnControl_Normal(nombreControl);
                        }
                        if (resultado == null)
                        {
                            resultado = elForm.ListaControles_Calc_SoloVer.DameUnControl_Normal(nombreControl);
                        }
                    }
                }
                else
                {
                    // Without tipoThis the lookup is by control name through Utiles, and
                    // consideraCalculados plays no part.
                    resultado = Zennerex.CytaTia.Clases.Utiles.DameZennerexControlDeNombre(elForm, nombreControl);
                }
            }
            return resultado;
        }
        #endregion
        #region "Manejo de tipos y formatos de cadenas"
        #region "Dame los formatos de los controles"
        /// <summary>
        /// Returns the table definition of the control's field. It is null in design mode, with no
        /// field name, for CALCULADO or MANUAL controls, when no table is known, or when the name
        /// is not a field of the table.
        /// </summary>
        private static Zennerex.ObveMex.ClassCampoDeTabla dameDefCampo(
            Zennerex.CytaTia.Interfaces.IZennerexDatos elControl)
        {
            Zennerex.ObveMex.ClassCampoDeTabla resultado = null;
            if (!elControl.ModoDiseño)
            {
                string elCampo = elControl.NombreCampo;
                if (elCampo != "")
                {
                    Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo tipo = elControl.Calculado_Tipo;
                    Boolean esCampoReal = false;
                    // Calculated and manual controls are excluded here even when they carry a
                    // field name.
                    if (tipo == Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO)
                    {
                        esCampoReal = true;
                    }
                    if (tipo == Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.MANUAL)
                    {
                        esCampoReal = true;
                    }
                    if (!esCampoReal)
                    {
                        Zennerex.ObveMex.Fichero elFichero = null;
                        // Grid columns use their grid's table and others use the form's table;
                        // MiDataGrid is read without a check, so a column must belong to a grid at
                        // this point.
                        if (elControl is Zennerex.CytaTia.Interfaces.IZennerexControlColumna)
                        {
                            elFichero = ((Zennerex.CytaTia.Interfaces.IZennerexControlColumna)elControl).MiDataGrid.MiDbFichero;
                        }
                        else
                        {
                            Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento elForm = elControl.FormularioQueMeContiene;
                            if (elForm != null)
                            {
                                elFichero = elForm.DbFichero;
                            }
                        }
                        if (elFichero != null && elFichero.EsCampo(elCampo))
                        {
                            try
                            {
                                // Indexer failures are traced and give null.
                                resultado = elFichero.ElCampo[elCampo];
                            }
                            catch (Exception e)
                            {
                                Zennerex.SelreRix.Depurar.trazaMensajeExcepcion(e, "DameDefCampo");
                                resultado = null;
                            }
                        }
                    }
                }
            }
            return resultado;
        }
        public static Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex DameTipoCampo(
            Zennerex.CytaTia.Interfaces.IZennerexControlValorTexto elControl)
        {
            // The design-time type wins; only when it is the zero value is the type derived from
            // the field definition. Example: design type zero on a FECHA field gives the FECHA
            // control type.
            Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex resultado = elControl.FormatoCampo_Tipo_Diseño; // En todos los casos es tipo diseño obligatorio
            if (!elControl.ModoDiseño)
            {
                string nombreCampo = elControl.NombreCampo;
                // Without a field definition the zero value is returned unchanged.
                if (resultado == (Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex)0)
                {
                    Zennerex.ObveMex.ClassCampoDeTabla elCampo = dameDefCampo(elControl);
                    if (elCampo != null)
                    {
                        // The database field kind is translated to the control kind of the same name;
                        // unmapped kinds give zero.
                        switch (elCampo.TipoZennerex)
                        {
                            case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_DataBase.FECHA_HORA:
                                {
                                    resultado =
                                        Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA_HORA;
                                }break;
                            case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_DataBase.FECHA:
                                {
                                    resultado =
                                        Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA;
                                }break;
                            case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_DataBase.HORA:
                                {
                                    resultado =
                                        Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.HORA;
                                }break;
                            case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_DataBase.TEXTO:
                                {
                                    resultado =
                                        Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.TEXTO;
                                }break;
                            case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_DataBase.MEMO:
                                {
                                    resultado =
                                        Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.MEMO;
                                }break;
                            case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_DataBase.NUMERO_REAL:
                                {
                                    resultado =
                                        Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_REAL;
                                }break;
                            case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_DataBase.NUMERO_ENTERO:
                                {
                                    resultado =
                                        Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO;
                                }break;
                            case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_DataBase.NUMERO_DECIMAL:
                                {
                                    resultado =
                                        Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_DECIMAL;
                                }break;
                            case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_DataBase.NUMERO:
                                {
                                    resultado =
                                        Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO;
                                }break;
                            default:
                                {
                                    resultado =
                                        (Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex)0;

                                }break;
                        }
                    }
                }
            }
            return resultado;
        }
        public static int DameDecimalesCampo(
            Zennerex.CytaTia.Interfaces.IZennerexControlValorTexto elControl)
        {
            // A design value of 0 or more is kept, and a negative one means 'take it from the
            // field'. Example: -1 on a field with 2 decimals gives 2. Without a field definition
            // the negative design value comes back as is.
            int resultado = elControl.FormatoCampo_Decimales_Diseño;
            if (!elControl.ModoDiseño)
            {
                if (resultado < 0)
                {
                    Zennerex.ObveMex.ClassCampoDeTabla elCampo = dameDefCampo(elControl);
                    if (elCampo != null)
                    {
                        resultado = elCampo.DecimalesZennerex;
                    }
                }
            }
            return resultado;
        }
        public static string DameFormatoMostrarValor(
            Zennerex.CytaTia.Interfaces.IZennerexControlValorTexto elControl)
        {
            // A non-empty design format is kept. Otherwise the format is built from the effective
            // type and decimals; text, memo and unknown types keep the empty string.
            string resultado = elControl.FormatoCampo_Fmt_Diseño;
            if (!elControl.ModoDiseño)
            {
                if (resultado == "")
                {
                    // These are the effective properties, which may themselves come from
                    // DameTipoCampo and DameDecimalesCampo.
                    Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex tipo = elControl.FormatoCampo_Tipo;
                    int decimales = elControl.FormatoCampo_Decimales;
                    switch (tipo)
                    {
                        case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.TEXTO:
                        case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.MEMO:
                            {
                            }
                            break;
                        case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA_HORA:
                            {
                                // G, d and T are the standard .NET general date-time, short date
                                // and long time patterns, so they follow the current culture.
                                resultado = "G";
                            }
                            break;
                        case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA:
                            {
                                resultado = "d";
                            }
                            break;
                        case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.HORA:
                            {
                                resultado = "T";
                            }
                            break;
                        case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.HORA_MINUTOS:
                            {
                                // Custom pattern: two-digit 24-hour hours and minutes, for example
                                // 09:05.
                                resultado = "HH:mm";
                            }
                            break;
                        case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO_TEXTO :
                            {
                            // Only # placeholders, so no group separators and no forced zero; a
                            // value of 0 is shown as empty text.
                            resultado = "###############################";
                            }
                            break;
                        case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO:
                            {
                                // Group separators with at least one digit. Example: 1234567 shows
                                // as 1,234,567 where the culture groups with commas, and 0 shows
                                // as 0.
                                resultado = "###,###,###,###,###,###,###,##0";
                            }
                            break;
                        case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_DECIMAL:
                            {
                                resultado = "###,###,###,###,###,###,###,##0";
                                // Fixed decimals. Example: with 2 decimals the pattern ends in
                                // .00, so 3.5 shows as 3.50; with 0 decimals the pattern stays
                                // integer.
                                if (decimales >= 1)
                                {
                                    resultado = resultado + ".";
                                    for (int wDecimales = 0; wDecimales < decimales; wDecimales++)
                                    {
                                        resultado = resultado + "0";
                                    }
                                }
                            }
                            break;
                        case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_REAL:
                        case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO:
                            {
                                resultado = "###,###,###,###,###,###,###,##0";
                                if (decimales >= 1)
                                {
                                    resultado = resultado + ".";
                                    for (int wDecimales = 0; wDecimales < decimales; wDecimales++)
                                    {
                                        resultado = resultado + "0";
                                    }
                                }
                                else
                                {
                                    // With no decimal count, up to thirteen optional decimals are
                                    // shown and trailing zeros dropped. Example: 2.50 shows as
                                    // 2.5.
                                    resultado = resultado + ".#############";
                                }
                            }
                            break;
                        default:
                            {
                            }
                            break;
                    }
                }
            }
            return resultado;
        }
        #endregion
        #region "Dar formato a las cadenas"
        /// <summary>
        /// Da el formato solicitado al valor en cadena solicitado
        /// Valor puede venit '' o null
        /// </summary>
        public static string DameValorSiFormateadoParaMostrar
            (string valor, Interfaces.IZennerexControlValorTexto elControl)
        {
            // The value is returned untouched in design mode, when the form state does not call
            // for formatting, or when the format is empty. The value may be empty or null, and the
            // converters receive it as given.
            string resultado = valor;
            if (!elControl.ModoDiseño)
            {
                Boolean hayQueFormatear = CompruebaSi_Control_HayQueFormatear(elControl.FormularioQueMeContiene);
                if (hayQueFormatear)
                {
                    string formato = "";
                    formato = elControl.FormatoCampo_Fmt;
                    if (formato != "")
                    {
                        Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex tipo = elControl.FormatoCampo_Tipo;
                        try
                        {
                            // Each type goes to its Cadena *_SiFmt converter. Types without a
                            // case, such as TEXTO and MEMO, keep the raw value.
                            switch (tipo)
                            {
                                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA_HORA:
                                    {
                                        resultado = Zennerex.SelreRix.Cadena.ConvierteA_FechaHora_SiFmt(valor, formato);
                                    }
                                    break;
                                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA:
                                    {
                                        resultado = Zennerex.SelreRix.Cadena.ConvierteA_Fecha_SiFmt(valor, formato);
                                    }
                                    break;
                                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.HORA:
                                    {
                                        resultado = Zennerex.SelreRix.Cadena.ConvierteA_Hora_SiFmt(valor, formato);
                                    }
                                    break;
                                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.HORA_MINUTOS:
                                    {
                                        resultado = Zennerex.SelreRix.Cadena.ConvierteA_Hora_SiFmt(valor, formato);
                                    }
                                    break;
                                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO:
                                     resultado = Zennerex.SelreRix.Cadena.ConvierteA_Entero_SiFmt(valor, formato);
                                    break;
                                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO_TEXTO:
                                    resultado = Zennerex.SelreRix.Cadena.ConvierteA_Entero_SiFmt(valor, formato);
                                    break;
                                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_DECIMAL:
                                    resultado = Zennerex.SelreRix.Cadena.ConvierteA_Decimal_SiFmt(valor, formato);
                                    break;
                                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_REAL:
                                    resultado = Zennerex.SelreRix.Cadena.ConvierteA_Real_SiFmt(valor, formato);
                                    break;
                                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO:
                                    resultado = Zennerex.SelreRix.Cadena.ConvierteA_Real_SiFmt(valor, formato);
                                    break;
                            }
                        }
                        catch(Exception e)
                        {
                            // Any conversion exception restores the raw value after tracing, so
                            // display never fails because of a bad value.
                            resultado = valor;
                            Zennerex.SelreRix.Depurar.trazaMensajeExcepcion(e,
                                "DameValorFormateadoParaMostrar Valor="+valor+ " formato="+formato);
                        }
                    }
                }
            }
            return resultado;
        }
        public static string DameValorSiFormateadoParaEditar
            (string valor, 
            Interfaces.IZennerexControlValorTexto elControl)
        {
            string resultado = valor;
            if (!elControl.ModoDiseño)
            {
                Boolean hayQueFormatear = CompruebaSi_Control_HayQueFormatear(elControl.FormularioQueMeContiene);
                if (hayQueFormatear)
                {
                    string formato = "";
                    formato = elControl.FormatoCampo_Fmt;
                    if (formato != "")
                    {
                        Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex tipo = elControl.FormatoCampo_Tipo;
                        try
                        {
                            // Only date and time types are rewritten for editing; every numeric
                            // and text case leaves the value as received.
                            switch (tipo)
                            {
                                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA:
                                    {
                                        // Los tipos fecha se editan como si fuesen a mostrar
                                        resultado = Zennerex.SelreRix.Cadena.ConvierteA_FechaHora_SiFmt(valor, formato);
                                    }
                                    break;
                                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.HORA:
                                    {
                                        // Los tipos fecha se editan como si fuesen a mostrar
                                        resultado = Zennerex.SelreRix.Cadena.ConvierteA_FechaHora_SiFmt(valor, formato);
                                    }
                                    break;
                                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.HORA_MINUTOS:
                                    {
                                        // Los tipos fecha se editan como si fuesen a mostrar
                                        resultado = Zennerex.SelreRix.Cadena.ConvierteA_FechaHora_SiFmt(valor, formato);
                                    }
                                    break;
                                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO:
                                    break;
                                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO_TEXTO:
                                    break;
                                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_DECIMAL:
                                    break;
                                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_REAL:
                                    break;
                                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO:
                                    break;
                                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.MEMO:
                                    break;
                                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.TEXTO:
                                    break;
                                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA_HORA:
                                    break;
                            }
                        }
                        catch (Exception e)
                        {
                            // A failed conversion falls back to the raw value, as in the display
                            // routine.
                            resultado = valor;
                            Zennerex.SelreRix.Depurar.trazaMensajeExcepcion(e,
                                "DameValorSiFormateadoParaEditar Valor=" + valor + " formato=" + formato);
                        }
                    }
                }
            }
            return resultado;
        }
        public static string DameValorNoFormateadoParaGuardar(
            string valor, Interfaces.IZennerexControlValorTexto elControl)
        {
            string resultado = valor;
            if (!elControl.ModoDiseño)
            {
                Boolean hayQueFormatear = CompruebaSi_Control_HayQueFormatear(elControl.FormularioQueMeContiene);
                if (hayQueFormatear)
                {
                    string formato = "";
                    formato = elControl.FormatoCampo_Fmt;
                    if (formato != "")
                    {
                        Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex tipo = elControl.FormatoCampo_Tipo;
                        try
                        {
                            // Reverses the display formatting before storage. Each date, time and
                            // number type goes through its Cadena *_NoFmt converter, which takes
                            // no format argument; text types stay unchanged. The conversion runs
                            // under the same conditions as the display routine, a formatting state
                            // and a non-empty format.
                            switch (tipo)
                            {
                                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA_HORA:
                                    {
                                        resultado = Zennerex.SelreRix.Cadena.ConvierteA_FechaHora_NoFmt(valor);
                                    }
                                    break;
                                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA:
                                    {
                                        resultado = Zennerex.SelreRix.Cadena.ConvierteA_Fecha_NoFmt(valor);
                                    }
                                    break;
                                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.HORA:
                                    {
                                        resultado = Zennerex.SelreRix.Cadena.ConvierteA_Hora_NoFmt(valor);
                                    }
                                    break;
                                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.HORA_MINUTOS:
                                    {
                                        resultado = Zennerex.SelreRix.Cadena.ConvierteA_Hora_NoFmt(valor);
                                    }
                                    break;
                                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO:
                                    resultado = Zennerex.SelreRix.Cadena.ConvierteA_Entero_NoFmt(valor);
                                    break;
                                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO_TEXTO:
                                    resultado = Zennerex.SelreRix.Cadena.ConvierteA_Entero_NoFmt(valor);
                                    break;
                                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_DECIMAL:
                                    resultado = Zennerex.SelreRix.Cadena.ConvierteA_Decimal_NoFmt(valor);
                                    break;
                                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_REAL:
                                    resultado = Zennerex.SelreRix.Cadena.ConvierteA_Real_NoFmt(valor);
                                    break;
                                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO:
                                    resultado = Zennerex.SelreRix.Cadena.ConvierteA_Real_NoFmt(valor);
                                    break;
                                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.MEMO:
                                    break;
                                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.TEXTO:
                                    break;
                            }
                        }
                        catch (Exception e)
                        {
                            // On failure the value is stored as typed.
                            resultado = valor;
                            Zennerex.SelreRix.Depurar.trazaMensajeExcepcion(e,
                                "DameValorFormateadoParaMostrar Valor=" + valor + " formato=" + formato);
                        }
                    }
                }
            }
            return resultado;
        }
        #endregion
        #region "Limitar la longitud máxima de los controles"
        /// <summary>
        /// Coloca la longitud máxima de un control en base a su posible definición de campo
        /// Asume que la longitud actual será como mucho si tiene menos puede poner este
        /// </summary>
        public static void PonLongitudMaxima(Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox control)
        {
            // A negative result from dameLongitudMaxima means the current MaxLength stays as it
            // is.
            int longMaxCal = dameLongitudMaxima(control, control.MaxLength);
            if (longMaxCal >= 0)
            {
                control.MaxLength = longMaxCal;
            }
        }
        /// <summary>
        /// Coloca la longitud máxima de un control en base a su posible definición de campo
        /// Asume que la longitud actual será como mucho si tiene menos puede poner este
        /// </summary>
        public static void PonLongitudMaxima(Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox control)
        {
            // Same rule for combo boxes.
            int longMaxCal = dameLongitudMaxima(control, control.MaxLength);
            if (longMaxCal >= 0)
            {
                control.MaxLength = longMaxCal;
            }
        }
        /// <summary>
        /// Coloca la longitud máxima de un control en base a su posible definición de campo
        /// Asume que la longitud actual será como mucho si tiene menos puede poner este
        /// </summary>
        public static void PonLongitudMaxima(Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn control)
        {
            // Grid text columns apply the limit to their editing TextBox.
            int longMaxCal = dameLongitudMaxima(control, control.TextBox.MaxLength);
            if (longMaxCal >= 0)
            {
                control.TextBox.MaxLength = longMaxCal;
            }
        }
        /// <summary>
        /// Coloca la longitud máxima de un control en base a su posible definición de campo
        /// Asume que la longitud actual será como mucho si tiene menos puede poner este
        /// </summary>
        public static void PonLongitudMaxima(Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridComboBoxColumn control)
        {
            // Grid combo columns apply the limit to their inner combo box.
            int longMaxCal = dameLongitudMaxima(control, control.MiComboBox.MaxLength);
            if (longMaxCal >= 0)
            {
                control.MiComboBox.MaxLength = longMaxCal;
            }
        }
        private static int dameLongitudMaxima(Interfaces.IZennerexControlValorTexto control, int longActual)
        {
            // Design mode returns -1, so nothing changes at design time.
            int resultado = -1;
            if (!control.ModoDiseño)
            {
                // 32767 is the wide limit used here. It is returned when there is no form, for
                // searchable controls in search state, and for controls without a field name.
                int longNormal = 32767;
                string nombreCampo = control.NombreCampo;
                Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento miFormulario = control.FormularioQueMeContiene;

                if (miFormulario == null)
                {
                    resultado = longNormal;
                }
                else if (miFormulario.MiEstado == Clases.Enumeradores.ENUM_EstadoMantenimiento.BUSQUEDA)
                {
                    // In search state only searchable normal controls get the wide limit;
                    // everything else returns -1 and keeps its current MaxLength.
                    Boolean esBuscable = false;
                    if (control is Interfaces.IZennerexControlNormal)
                    {
                        esBuscable = ((Interfaces.IZennerexControlNormal)(control)).EsBuscable;
                    }
                    if (esBuscable)
                    {
                        resultado = longNormal;
                    }
                    else
                    {
                        resultado = -1;
                    }
                }
                else
                {
                    Boolean esCampoReal = false;
                    if (control.Calculado_Tipo == Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO)
                    {
                        esCampoReal = true;
                    }
                    if (control.Calculado_Tipo == Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.MANUAL)
                    {
                        esCampoReal = true;
                    }
                    // CALCULADO and MANUAL controls keep their current limit.
                    if (esCampoReal)
                    {
                        resultado = -1;
                    }
                    else if (nombreCampo.Trim() == "")
                    {
                        resultado = longNormal;
                    }
                    else
                    {
                        resultado = longNormal;
                        Zennerex.ObveMex.ClassCampoDeTabla elCampo = dameDefCampo(control);
                        if (elCampo != null)
                        {
                            int w = elCampo.LongitudZennerex_Int;
                            //
                            if (longActual >= longNormal)
                            {
                                if (w > 0)
                                {
                                    resultado = w;
                                }
                            }
                            else
                            {
                                if (w <= 0)
                                {
                                    resultado = longActual;
                                }
                                else
                                {
                                    if (longActual <= 0)
                                    {
                                        resultado = w;
                                    }
                                    else
                                    {
                                        if (longActual <= w)
                                        {
                                            resultado = longActual;
                                        }
                                        else
                                        {
                                            if (longActual > w)
                                            {
                                                resultado = w;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return resultado;
        }
        #endregion
        /// <summary>
        /// Trata la pulsación de una tecla del control en base a todos los mecanismos del control de longitudes y tipos
        /// </summary>
        public static void TrataEvento_KeyPress(Interfaces.IZennerexControlValorTexto control, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Filters typed characters by the effective field type. Each type gets a set of
            // accepted characters; an empty set, as for text, memo and unknown types, turns
            // filtering off.
            string aceptar = ""; 
            string sustituir = "";
            Boolean esDecimal = false;
            // Decimal types accept the culture's decimal separator as returned by
            // dameSeparadorDecimal, in addition to digits and the minus sign.
            string separadorDecimal=Zennerex.SelreRix.Sistema.dameSeparadorDecimal();
            //
            switch(control.FormatoCampo_Tipo)
            {
                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA_HORA:
                {
                    // Date and time types accept digits and the separators listed, not letters;
                    // full validation happens later on leave.
                    aceptar="0123456789/-: ";
                    esDecimal=false;
                }break;
                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA:
                {
                    aceptar="0123456789/-";
                    esDecimal=false;
                }break;
                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.HORA:
                {
                    aceptar="0123456789:";
                    esDecimal=false;
                }break;
                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.HORA_MINUTOS:
                {
                    aceptar="0123456789:";
                    esDecimal=false;
                }break;
                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.TEXTO:
                {
                    aceptar="";
                    esDecimal=false;
                }break;
                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.MEMO :
                {
                    aceptar="";
                    esDecimal=false;
                }break;
                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO :
                {
                    // Numeric types accept digits and the minus sign; the types with decimals also
                    // accept the separator.
                    aceptar="0123456789-"+separadorDecimal;
                    esDecimal=true;
                }break;
                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO_TEXTO:
                {
                    aceptar="0123456789-";
                    esDecimal=true;
                }break;
                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO :
                {
                    aceptar="0123456789-";
                    esDecimal=true;
                }break;
                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_DECIMAL:
                {
                    aceptar="0123456789-"+separadorDecimal;
                    esDecimal=true;
                }break;
                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_REAL:
                {
                    aceptar="0123456789-"+separadorDecimal;
                    esDecimal=true;
                }break;
                default :
                {
                    aceptar="";
                    esDecimal=false;
                }break;
            }
            //
            if (aceptar!="")
            {
                char unaLetra = e.KeyChar;
                // Characters with codes below 32, such as backspace, are never filtered, so
                // editing keys keep working.
                if (System.Convert.ToInt16(unaLetra) >= 32)
                {
                    Boolean valido = true;
                    if (valido)
                    {
                        // On numeric types a typed period is replaced by the culture separator
                        // when they differ. Example: with separator ',', the period is suppressed
                        // and ',' is sent through SendKeys, which produces a new key press that
                        // this same filter then checks.
                        if (esDecimal && unaLetra == '.')
                        {
                            if (unaLetra != separadorDecimal[0])
                            {
                                valido = false;
                                sustituir = separadorDecimal;
                            }
                        }
                    }
                    if (valido)
                    {
                        if (aceptar != "")
                        {
                            // Any character not in the accepted set is rejected.
                            valido = aceptar.IndexOf(unaLetra) >= 0;
                        }
                    }
                    if (!valido)
                    {
                        // Marking the key as handled stops the control from receiving it.
                        e.Handled = true;
                        Zennerex.SelreRix.Sistema.ConsumeEventos();
                        if (sustituir != "")
                        {
                            System.Windows.Forms.SendKeys.Send(sustituir);
                            Zennerex.SelreRix.Sistema.ConsumeEventos();
                        }
                    }
                }
            }
        }
        #endregion
        #region "Subrutinas zennerexTextBox"
        #region "Manejo de la navegación"
        public static void NavegaAFormulario_Click(
            Interfaces.IZennerexBotonNavega elBoton,
            Boolean muestraErrNoNavega)
        {

            // A button without an associated control does nothing.
            Interfaces.IZennerexDatos control = elBoton.ControlAsociado;
            if (control != null)
            {
                Boolean recalculaDependientesDespuesNavegar = elBoton.RecalculaDependientesDespuesNavegar;
                Boolean puedeModificarFichaNavegada = elBoton.PuedeModificarFichaNavegada;
                Boolean recalculaDataGridDespuesNavegar = false;
                // The option to refill a DataGrid exists only on grid navigation buttons and is
                // false for every other button.
                if(elBoton is Zennerex.CytaTia.CtrlNavega.ZennerexDataGridBotonNavega)
                {
                    recalculaDataGridDespuesNavegar=((Zennerex.CytaTia.CtrlNavega.ZennerexDataGridBotonNavega) elBoton).RecalculaDataGridDespuesNavegar;
                }
                // true is passed as the last argument, so missing navigation data is reported to
                // the user.
                navegaAFormulario_DoubleClick(control,
                                              recalculaDependientesDespuesNavegar,
                                              recalculaDataGridDespuesNavegar ,
                                              puedeModificarFichaNavegada,
                                              true);
            }
        }
        private static void navegaAFormulario_DoubleClick(
            Interfaces.IZennerexDatos elControl,
            Boolean recalculaDependientes,
            Boolean recalculaDataGrid,
            Boolean puedeModificar,
            Boolean muestraErrNoNavega)
        {
            // Navigation needs a non-empty formula and a target form name; otherwise at most the
            // localized Subrut.Err.NoNavega warning is shown.
            if (elControl != null)
            {
                string[] FormulaNavega = elControl.NavegaFormula;
                string[] NavegaRelacionCampos = elControl.NavegaRelacionCampos; 
                string NavegaVaAFormulario = elControl.NavegaVaAFormulario;
                if (FormulaNavega == null || FormulaNavega.Length <= 0 || NavegaVaAFormulario.Trim()=="")
                {
                    if (muestraErrNoNavega)
                    {
                        Zennerex.SelreRix.Depurar.muestraMensajeAviso(
                            Zennerex.CytaTia.Recursos.Internacional.Local.ValorDe("Subrut.Err.NoNavega"));
                    }
                }
                else
                {
                    Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento miFormulario = elControl.FormularioQueMeContiene;
                    // The calling form is disabled before the navigated form is created, and
                    // MuestraNavegaZennerex_Finaliza is called on it afterwards.
                    miFormulario.Enabled=false ;
                    Zennerex.SelreRix.Sistema.ConsumeEventos();
                    //
                    Zennerex.CytaTia.Interfaces.IZennerexDatos controlAFocalizar = null;
                    System.Collections.SortedList navegacionActual_FormulaSortedList=new SortedList();
                    // The navigated form is created by MuestraNavegaZennerex_Instancia and
                    // disposed by the using block. The sorted list is created here and handed to
                    // both Utiles calls.
                    using (Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento suForm = 
                               Zennerex.CytaTia.Clases.Utiles.MuestraNavegaZennerex_Instancia(miFormulario, NavegaVaAFormulario, elControl ,navegacionActual_FormulaSortedList))
                    {
                        // A null instance skips the dialog but still reaches Finaliza and the
                        // focus step.
                        if (suForm != null)
                        {
                            DialogResult resul = Zennerex.CytaTia.Clases.Utiles.MuestraNavegaZennerex_Muestra(miFormulario, suForm, puedeModificar , navegacionActual_FormulaSortedList);
                            //
                            Zennerex.SelreRix.Sistema.ConsumeEventos();
                            //
                            if (resul == DialogResult.OK)
                            {
                                // Values are copied back only when the dialog ends with OK. The
                                // focus target is read from the navigated form whatever the
                                // result, before the form is disposed.
                                navegaAFormulario_ModificarEsteForm(elControl, suForm, recalculaDependientes, recalculaDataGrid);
                            }
                            //
                            controlAFocalizar = navegaAFormulario_AveriguaControlAFocalizar(suForm);
                        }
                    }
                    // antes de desaparecer el formulario hay que quitar prioridades
                    Zennerex.SelreRix.Sistema.ConsumeEventos();
                    // Finaliza runs after the using block, so the navigated form is already
                    // disposed by then.
                    Zennerex.CytaTia.Clases.Utiles.MuestraNavegaZennerex_Finaliza(miFormulario);
                    //
                    ControlZennerex_PonFoco(controlAFocalizar);
                }
            }
            Zennerex.SelreRix.Sistema.ConsumeEventos();
            elControl.FormularioQueMeContiene.Focus();
            Zennerex.SelreRix.Sistema.ConsumeEventos();
        }
        /// <summary>
        /// Applies a confirmed navigation to the calling form. Each pair copies the navigated key's
        /// value into the calling control, then the flags decide whether the grid is refilled and
        /// whether dependents or the current grid row are updated. Finally the calling control, or
        /// its grid, becomes active.
        /// </summary>
        private static void navegaAFormulario_ModificarEsteForm(
            Interfaces.IZennerexDatos elControl, Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento formularioNavegado,
            Boolean recalculaDependientes,Boolean recalculaDataGrid)
        {
            //Extraemos de this (y si no es this del control asociado) el nombre del campo y control
            Zennerex.CytaTia.Interfaces.IZennerexControlNormal NormalControl=null;
            Zennerex.CytaTia.Interfaces.IZennerexControlColumna ColumnControl=null;
            Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid DataGridControl=null;
            // A control may be normal or a grid column; only a column brings a DataGrid, which
            // both grid steps use.
            if(elControl is Zennerex.CytaTia.Interfaces.IZennerexControlNormal)
            {
                NormalControl=(Zennerex.CytaTia.Interfaces.IZennerexControlNormal)elControl;
            }
            if(elControl is Zennerex.CytaTia.Interfaces.IZennerexControlColumna)
            {
                ColumnControl=(Zennerex.CytaTia.Interfaces.IZennerexControlColumna)elControl;
                DataGridControl=ColumnControl.MiDataGrid;
            }
            // Pairs with a null side are skipped, and events are processed after each pair.
            for(int linea=0;linea<formularioNavegado.NavegacionActual_FormulaTratada_Completa.Length;linea++)
            {
                Zennerex.CytaTia.Interfaces.IZennerexDatos clave=formularioNavegado.NavegacionActual_FormulaTratada_Completa[linea].Clave;
                Zennerex.CytaTia.Interfaces.IZennerexDatos control=formularioNavegado.NavegacionActual_FormulaTratada_Completa[linea].Control;
                if(control!=null)
                {
                    if(clave!=null)
                    {
                        // Values are compared as text, and unchanged values are not reassigned.
                        if(control.Valor!=clave.Valor)
                        {
                            control.Valor=clave.Valor;
                        }
                    }
                }
                Zennerex.SelreRix.Sistema.ConsumeEventos();
            }
            //
            // Hacemos lo de la navegación
            //--------------------------------
            // Si recalculaDataGrid->Lo rellenamos con lo que haya de la nueva navegación
            if(recalculaDataGrid)
            {
                if(DataGridControl!=null)
                {
                    // Rellena without arguments refills the grid for the new navigation.
                    DataGridControl.Rellena();  
                }
            }
            //--------------------------------
            // Si recalculaDependientes todos los dependientes del control se van a actualizar
            if(recalculaDependientes)
            {
                if(NormalControl!=null)
                {
                    System.Collections.ArrayList listaCalculados=new System.Collections.ArrayList(0);
                    // Both flags are passed as true directly, so the form-state checks used in
                    // other recalculations are not applied here.
                    calculaLosDependientesDeMi((Zennerex.CytaTia.Interfaces.IZennerexDatos)NormalControl,-99,true,true,ref listaCalculados);
                }
                //-------------------------------
                //Ponemos los valores en el datarow (utilizado en el caso de que no se hayan recalculado manualmente
                if(!recalculaDataGrid)
                {
                    if(DataGridControl!=null)
                    {
                        Zennerex.ObveMex.Ficha elFicha=formularioNavegado.DbFicha;
                        Zennerex.ObveMex.Fichero elFichero=elFicha.MiFichero;
                        // Columns that are not fields of the navigated table are skipped, so
                        // grid-only columns keep their values.
                        for(int columna=0;columna<DataGridControl.ColumnasCantidad_MiTabla;columna++)
                        {
                            string nombreColumna=DataGridControl.ColumnaNombre_MiTabla(columna);
                            // Solo lo hacemos si existe en la tabla
                            if(elFichero.EsCampo(nombreColumna))
                            {
                                object elResultado=elFicha.ElValor[nombreColumna].Actual;
                                DataGridControl.FilaActual_PonValor(nombreColumna,elResultado);
                            }
                        }
                        // The whole row is validated after all copies, not after each cell.
                        DataGridControl.ValidaTodaUnaFila();
                        string losDatosFusionados=DataGridControl.NombreFicheroDondeGrabarLineas();
                        string elFormulario=formularioNavegado.NombreFichero;
                        // When the grid saves its lines to the navigated form's own table,
                        // AcceptChanges clears the pending change state of the current row.
                        if(losDatosFusionados==elFormulario)
                        {
                            DataGridControl.FilaActual_AcceptChanges();
                        }
                        else
                        {
                            System.Data.DataRow filaActual=DataGridControl.FilaActual;
                            System.Data.DataRowState estado=filaActual.RowState;
                        }
                    }
                }
            }
            //----------------------------------
            // Ponemos el focus en el control que ejecuto la llamada
            Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento miFormulario=elControl.FormularioQueMeContiene;
            if(miFormulario!=null)
            {
                // Focus returns to the calling control; for a column it goes to the grid that
                // holds it.
                if(NormalControl!=null)
                {
                    if(NormalControl is System.Windows.Forms.Control)
                    {
                        miFormulario.ActiveControl=(System.Windows.Forms.Control) NormalControl;
                    }
                }
                else if(ColumnControl!=null)
                {
                    if(DataGridControl!=null)
                    {
                        if(DataGridControl!=null)
                        {
                            miFormulario.ActiveControl=DataGridControl  ;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Buscamos a que control hay que donde poner el foco
        /// </summary>
        private static Zennerex.CytaTia.Interfaces.IZennerexDatos navegaAFormulario_AveriguaControlAFocalizar(Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento formularioNavegado)
        {
            Zennerex.CytaTia.Interfaces.IZennerexDatos controlAFocalizar=null ;
            // Returns the last non-null Control among the code-only navigation pairs. Example:
            // pairs whose controls are A, null and C give C; null comes back when every control is
            // null or the array is empty.
            for(int linea=0;linea<formularioNavegado.NavegacionActual_FormulaTratada_SoloCod.Length;linea++)
            {
                Zennerex.CytaTia.Interfaces.IZennerexDatos control=formularioNavegado.NavegacionActual_FormulaTratada_SoloCod[linea].Control;
                if(control!=null)
                {
                    controlAFocalizar=control;
                }
            }
            return controlAFocalizar;
        }
        #endregion
        #region "Manejo de lo eventos leave en los datos normales"
        /// <summary>
        /// Devuelve la cadena de texto AeoTextBox formateada, si : esta correctamente formateada, esta bien validada.
        /// </summary>
        public static string Valida_Control_SiBienFormateado (Zennerex.CytaTia.Interfaces.IZennerexControlValorTexto elControl,string entra)
        {
            // A null input is treated as empty text, and outside validation states the input comes
            // back unchanged.
            if(entra==null){entra="";}
            string resultado=entra;
            //
            {
            if (CompruebaSi_Control_HayQueValidar((Zennerex.CytaTia.Interfaces.IZennerex)elControl))
            {
                Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex elTipo = elControl.FormatoCampo_Tipo;
                int _elValiDecimales = elControl.FormatoCampo_Decimales;
                string valor = entra;
                // Dates and times are completed first, then converted to their stored string form;
                // the other cases pass the value on unchanged.
                switch (elTipo)
                {
                    case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA_HORA :
                        {
                            valor = Zennerex.SelreRix.Cadena.Completa_FechaHora(valor);
                        } break;
                    case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA :
                        {
                            valor = Zennerex.SelreRix.Cadena.Completa_Fecha(valor);
                        } break;
                    case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.HORA :
                        {
                            valor = Zennerex.SelreRix.Cadena.Completa_Hora(valor);
                        } break;
                    case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.HORA_MINUTOS :
                        {
                            valor = Zennerex.SelreRix.Cadena.Completa_Hora(valor);
                        } break;
                    case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.MEMO :
                        {
                        } break;
                    case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.TEXTO :
                        {
                        } break;
                    case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO :
                        {
                        } break;
                    case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO_TEXTO :
                        {
                        } break;
                    case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_DECIMAL :
                        {
                        } break;
                    case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_REAL :
                        {
                        } break;
                    case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO :
                        {
                        } break;
                }
                Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex eltipoGuardar = elTipo;
                // Numbers are converted directly by the matching Cadena routine, while text and
                // memo are returned as given.
                switch (eltipoGuardar)
                {
                    case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.MEMO :
                        {
                        } break;
                    case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.TEXTO :
                        { }
                        break;
                    case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA_HORA :
                        {
                            resultado = Zennerex.SelreRix.Cadena.ConvierteA_Str_FechaHora(valor);
                        }
                        break;
                    case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA :
                        {
                            resultado = Zennerex.SelreRix.Cadena.ConvierteA_Str_Fecha(valor);
                        }
                        break;
                    case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.HORA :
                        {
                            resultado = Zennerex.SelreRix.Cadena.ConvierteA_Str_Hora(valor);
                        }
                        break;
                    case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.HORA_MINUTOS :
                        {
                            resultado = Zennerex.SelreRix.Cadena.ConvierteA_Str_Hora(valor);
                        }
                        break;
                    case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO:
                        {
                            resultado = Zennerex.SelreRix.Cadena.ConvierteA_Str_Entero(valor);
                        }
                        break;
                    case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO_TEXTO:
                        {
                            resultado = Zennerex.SelreRix.Cadena.ConvierteA_Str_Entero(valor);
                        }
                        break;
                    case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_REAL :
                        {
                            resultado = Zennerex.SelreRix.Cadena.ConvierteA_Str_Real(valor);
                        }
                        break;
                    case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO:
                        {
                            resultado = Zennerex.SelreRix.Cadena.ConvierteA_Str_Real(valor);
                        }
                        break;
                    case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_DECIMAL:
                        {
                            resultado = Zennerex.SelreRix.Cadena.ConvierteA_Str_Decimal(valor);
                        }
                        break;
                }
            }
            }
            return resultado;
        }
        /// <summary>
        /// Subrutina que hace la siegnt aefunción:
        /// 1) Mira si este es un control normal
        /// 2) Comprueba que las validaciones deben estar activas
        ///   Comprobamos que la BD está vinculada
        ///   y que el estado del mantenimiento no está en:
        ///		Indeterminado,
        ///		Ninguno
        /// 3) Comprueba que es valida la validación entrar o salir
        ///   y en base a ellas ejecuta o no la validación
        /// </summary>
        public static bool Valida_Control_Enter (Zennerex.CytaTia.Interfaces.IZennerexControlValorTexto elControl, Boolean muestraError)
        {
            // Applies the entry default value only when validation is active; the result is always
            // true.
            bool resultado=true;
            // Solo realizamos las comprobaciones si estamos en un formulario de mantenimiento
            Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento existeFormulario=elControl.FormularioQueMeContiene ;
           if (CompruebaSi_Control_HayQueValidar(existeFormulario))
            {
                valida_Control_PorSuValor_SegunValorDefecto_Entrar(elControl);
            }
            return resultado; 
        }
        public static bool Valida_Control_Leave(Zennerex.CytaTia.Interfaces.IZennerexControlValorTexto elControl, Boolean muestraError)
        {
            bool resultado=true;
            // Leave runs the full value validation and reports its result.
            resultado=valida_Control_PorSuValor(elControl,muestraError);
            return resultado;
        }
        private static bool valida_Control_PorSuValor(Zennerex.CytaTia.Interfaces.IZennerexControlValorTexto elControl,Boolean muestraError)
        {
            bool resultado=true;
            // Solo realizamos las comprobaciones si estamos en un formulario de mantenimiento
            Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento existeFormulario=elControl.FormularioQueMeContiene ;
            // Checks run in this order, each only while the previous ones passed: type format,
            // minimum and maximum, existence of the related record. The leave default is applied
            // in between in every case. A default can thus fill an empty field even after a failed
            // check, and the existence test then sees that default.
            if (CompruebaSi_Control_HayQueValidar(existeFormulario))
            {
                // Realizamos el tratamiento segun el tipo
                if(resultado)
                {
                    resultado=valida_Control_PorSuValor_SegunTipoCampo(elControl, muestraError);
                }
                // Realizamos el tratamiento segun el minimo y el maximo
                if(resultado)
                {
                    resultado=valida_Control_PorSuValor_SegunMinimoMaximo(elControl, muestraError);
                }
                //
                // Realizamos el tratamiento del tratamiento segun el valor por defecto (debe ir en todo caso)
                valida_Control_PorSuValor_SegunValorDefecto_Salir(elControl);
                // Realizamos el tratamiento de la existencia de la navegación
                if (resultado)
                {
                    resultado = valida_Control_PorNavega_ExistirRelacionada(elControl, muestraError);
                }
            }
            return resultado;
        }
        private static Boolean valida_Control_PorSuValor_SegunTipoCampo(Interfaces.IZennerexControlValorTexto elControl,Boolean muestraError)
        {
            string er1 = "";
            string er2 = "";
            // Completes partial dates and times, writes the completed text back into the control
            // when it differs, then checks the format.
            string valor = elControl.Valor;
            string valorEdicion = valor;
            Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex eltipo = elControl.FormatoCampo_Tipo;
            int _elValiDecimales = elControl.FormatoCampo_Decimales;
            switch (eltipo)
            {
                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA_HORA :
                    {
                        valorEdicion = Zennerex.SelreRix.Cadena.Completa_FechaHora(valor);
                    } break;
                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA :
                    {
                        valorEdicion = Zennerex.SelreRix.Cadena.Completa_Fecha(valor);
                    } break;
                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.HORA :
                    {
                        valorEdicion = Zennerex.SelreRix.Cadena.Completa_Hora(valor);
                    } break;
                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.HORA_MINUTOS :
                    {
                        valorEdicion = Zennerex.SelreRix.Cadena.Completa_Hora(valor);
                    } break;
                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.MEMO :
                    {
                    } break;
                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.TEXTO  :
                    {
                    } break;
                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO :
                    {
                    } break;
                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO_TEXTO :
                    {
                    } break;
                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_DECIMAL :
                    {
                    } break;
                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_REAL :
                    {
                    } break;
                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO :
                    {
                    }break;
            }
            // Writing back only on change keeps the control's value from being reset to the same
            // text.
            if (valor != valorEdicion)
            {
                elControl.Valor = valorEdicion;
                valor = valorEdicion;
            }
            // Numbers use the integer or decimal format check, while text and memo have no case
            // and pass.
            switch (eltipo)
            {
                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA_HORA :
                    {
                        Zennerex.SelreRix.Cadena.bienFormateado_FechaHora(valor, ref er1, ref er2);
                    } break;
                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA :
                    {
                        Zennerex.SelreRix.Cadena.bienFormateado_Fecha(valor, ref er1, ref er2);
                    } break;
                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.HORA :
                    {
                        Zennerex.SelreRix.Cadena.bienFormateado_Hora(valor, ref er1, ref er2);
                    } break;
                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.HORA_MINUTOS :
                    {
                        Zennerex.SelreRix.Cadena.bienFormateado_Hora(valor, ref er1, ref er2);
                    } break;
                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO :
                    {
                        Zennerex.SelreRix.Cadena.bienFormateado_Entero(valor, ref er1, ref er2);
                    } break;
                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO_TEXTO :
                    {
                        Zennerex.SelreRix.Cadena.bienFormateado_Entero(valor, ref er1, ref er2);
                    } break;
                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_REAL :
                    {
                        Zennerex.SelreRix.Cadena.bienFormateado_Decimal(valor, ref er1, ref er2);
                    } break;
                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO :
                    {
                        Zennerex.SelreRix.Cadena.bienFormateado_Decimal(valor, ref er1, ref er2);
                    } break;
                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_DECIMAL :
                    {
                        Zennerex.SelreRix.Cadena.bienFormateado_Decimal(valor, ref er1, ref er2);
                    } break;
            }
            //
            Boolean bienFormateado = true;
            // An error in er1 fails the check; a warning in er2 is shown but the value still
            // passes.
            if (er1 != "")
            {
                if (muestraError)
                {
                    Zennerex.SelreRix.Depurar.muestraMensajeError(er1);
                }
                bienFormateado = false;
            }
            else
            {
                if (er2 != "")
                {
                    if (muestraError)
                    {
                        Zennerex.SelreRix.Depurar.muestraMensajeAviso(er2);
                    }
                    bienFormateado = true;
                }
                else
                {
                    bienFormateado = true;
                }
            }
            return bienFormateado;
        }
        private static Boolean valida_Control_PorSuValor_SegunMinimoMaximo(Zennerex.CytaTia.Interfaces.IZennerexControlValorTexto elControl, Boolean muestraError)
        {
            string er1 = "";
            string er2 = "";
            // Dates and times only get the format check again, with no range. Text and memo use
            // the string minimum and maximum check, and numbers the integer or decimal one.
            string valor = elControl.Valor;
            Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex eltipo = elControl.FormatoCampo_Tipo;
            int _elValiDecimales = elControl.FormatoCampo_Decimales;
            switch (eltipo)
            {
                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA_HORA :
                    {
                        Zennerex.SelreRix.Cadena.bienFormateado_FechaHora(valor, ref er1, ref er2);
                    } break;
                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA :
                    {
                        Zennerex.SelreRix.Cadena.bienFormateado_Fecha(valor, ref er1, ref er2);
                    } break;
                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.HORA :
                    {
                        Zennerex.SelreRix.Cadena.bienFormateado_Hora(valor, ref er1, ref er2);
                    } break;
                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.HORA_MINUTOS :
                    {
                        Zennerex.SelreRix.Cadena.bienFormateado_Hora(valor, ref er1, ref er2);
                    } break;
                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.MEMO :
                    {
                        Zennerex.SelreRix.Cadena.bienFormateado_String_MinimoMaximo(
                                        valor,
                                        elControl.Validar_ValorMinimo ,
                                        elControl.Validar_ValorMaximo ,
                                        ref er1, ref er2);
                    } break;
                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.TEXTO  :
                    {
                        Zennerex.SelreRix.Cadena.bienFormateado_String_MinimoMaximo(
                                        valor,
                                        elControl.Validar_ValorMinimo ,
                                        elControl.Validar_ValorMaximo ,
                                        ref er1, ref er2);
                    } break;
                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO :
                    {
                        Zennerex.SelreRix.Cadena.bienFormateado_Entero_MinimoMaximo(
                                                        valor,
                                                        elControl.Validar_ValorMinimo ,
                                                        elControl.Validar_ValorMaximo ,
                                                        ref er1, ref er2);
                    } break;
                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO_TEXTO :
                    {
                        Zennerex.SelreRix.Cadena.bienFormateado_Entero_MinimoMaximo(
                                                        valor,
                                                        elControl.Validar_ValorMinimo ,
                                                        elControl.Validar_ValorMaximo ,
                                                        ref er1, ref er2);
                    } break;
                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_DECIMAL :
                    {
                        Zennerex.SelreRix.Cadena.bienFormateado_Decimal_MinimoMaximo(
                                                        valor, 
                                                        elControl.Validar_ValorMinimo ,
                                                        elControl.Validar_ValorMaximo ,
                                                        ref er1, ref er2);
                    } break;
                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_REAL :
                    {
                        Zennerex.SelreRix.Cadena.bienFormateado_Decimal_MinimoMaximo(
                                                        valor, 
                                                        elControl.Validar_ValorMinimo ,
                                                        elControl.Validar_ValorMaximo ,
                                                        ref er1, ref er2);
                    } break;
                case Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO :
                    {
                        Zennerex.SelreRix.Cadena.bienFormateado_Decimal_MinimoMaximo(
                                                        valor, 
                                                        elControl.Validar_ValorMinimo ,
                                                        elControl.Validar_ValorMaximo ,
                                                        ref er1, ref er2);
                    } break;
            }
            //
            Boolean bienFormateado = true;
            // Unlike the type check, a warning in er2 also fails here.
            if (er1 != "")
            {
                if (muestraError)
                {
                    Zennerex.SelreRix.Depurar.muestraMensajeError(er1);
                }
                bienFormateado = false;
            }
            else
            {
                if (er2 != "")
                {
                    if (muestraError)
                    {
                        Zennerex.SelreRix.Depurar.muestraMensajeAviso(er2);
                    }
                    bienFormateado = false;
                }
                else
                {
                    bienFormateado = true;
                }
            }
            return bienFormateado;
        }
        private static void valida_Control_PorSuValor_SegunValorDefecto_Entrar(Zennerex.CytaTia.Interfaces.IZennerexControlValorTexto elControl)
        {
            valida_Control_PorSuValor_SegunValorDefecto_Sub(elControl,true );
        }
        private static void valida_Control_PorSuValor_SegunValorDefecto_Salir(Zennerex.CytaTia.Interfaces.IZennerexControlValorTexto elControl)
        {
            valida_Control_PorSuValor_SegunValorDefecto_Sub(elControl,false );
        }
        private static void valida_Control_PorSuValor_SegunValorDefecto_Sub
                                (Zennerex.CytaTia.Interfaces.IZennerexControlValorTexto elControl, Boolean esEntraControl)
        {
            // A default applies only when it is non-blank and the control is empty according to
            // Tests.SuValorEsVacio, so an existing value is never overwritten.
            string valor = elControl.Valor;
            //
            string valorDefecto="";
            // Entry and leave defaults are configured separately on the control.
            if (esEntraControl)
            {
                valorDefecto = elControl.Validar_ValorDefecto_Entrar;
            }
            else
            {
                valorDefecto = elControl.Validar_ValorDefecto_Salir ;
            }
            if(valorDefecto.Trim()!="" && 
               Zennerex.CytaTia.SubrutZennerexCtrl.Tests.SuValorEsVacio(elControl))
            {
                valorDefecto=trataStrDefecto(valorDefecto);
                elControl.Valor = valorDefecto;
            }
        }
        /// <summary>
        /// Three tokens are replaced by the current date, date-time or time text from FechaHora.
        /// The whole default must equal a token, so 'Hoy $FECHA_ACTUAL$' is used literally.
        /// </summary>
        private static string trataStrDefecto(string entra)
        {
            string resultado="";
            switch(entra)
            {
                case "$FECHA_ACTUAL$" :
                    {
                        resultado=Zennerex.SelreRix.FechaHora.FechaActual_Str_aaaa_mm_dd;
                    }break;
                case "$FECHAHORA_ACTUAL$" :
                    {
                        resultado=Zennerex.SelreRix.FechaHora.FechaHoraActual_Str_aaaa_mm_dd_hh_mm_ss;
                    }break;
                case "$HORA_ACTUAL$" :
                    {
                        resultado=Zennerex.SelreRix.FechaHora.HoraActual_Str_hh_mm_ss;
                    }break;
            default :
                {
                    resultado=entra;
                }break;
            }
            return resultado;
        }
        #endregion
        #region "Validaciones de la exitencia de otra ficha en navegación"
        /// <summary>
        /// Prueba si el campo es un campo a validar por el campo de navegación y su fichero
        /// </summary>
        private static Boolean valida_Control_PorNavega_ExistirRelacionada(Interfaces.IZennerexControlValorTexto elControl, Boolean muestraError)
        {
            // Checks that the record a navigation points to exists. It applies only to non-empty
            // controls with Navega_FichaRelacionada_HaDeExistir set, a formula and a related
            // table; in every other case the result is true.
            string er1 = "";
            string er2 = "";
            Boolean bienFormateado = true;
            //
            Boolean valida = !Zennerex.CytaTia.SubrutZennerexCtrl.Tests.SuValorEsVacio(elControl);
            if (valida)
            {
                if (elControl.Navega_FichaRelacionada_HaDeExistir)
                {
                    string[] formulaNavega = elControl.NavegaFormula ;
                    string ficheroRelacionado = elControl.Navega_FicheroRelacionado ;
                    //
                    if (formulaNavega != null && formulaNavega.Length >= 1)
                    {
                        if (ficheroRelacionado.Trim() != "")
                        {
                        //
                            Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento formulario = null;
                            Zennerex.ObveMex.Fichero elFichero = null;
                            Zennerex.ObveMex.ClassWhere elWhere = null;
                            //
                            if (bienFormateado)
                            {
                                formulario = elControl.FormularioQueMeContiene;
                                //
                                elFichero = formulario.DbConexiones.DameOpe(ficheroRelacionado);
                                if (elFichero == null)
                                {
                                    bienFormateado = false;
                                    er1 = "No puedo abrir el fichero relacionado. (" + ficheroRelacionado + ")";
                                }
                            }
                            if (bienFormateado)
                            {
                                elWhere = new Zennerex.ObveMex.ClassWhere(elFichero);
                                if (elWhere == null)
                                {
                                    bienFormateado = false;
                                    er1 = "No puedo abrir el fichero relacionado para seleccion. (" + ficheroRelacionado + ")";
                                }
                            }
                            if (bienFormateado)
                            {
                                // Each formula line adds an AND equality on the navigated column
                                // with the value of the source control.
                                for (int wLinea = 0; wLinea < formulaNavega.Length; wLinea++)
                                {
                                    //
                                    string lineaOrigen = "";
                                    string controlNavega = "";
                                    Boolean tipoThis = true;
                                    Boolean origenEsControlAsociado = false;
                                    Boolean origenEsDataRow = false;
                                    bool analiza =
                                        analizaFormulaNavega_UnaLinea(formulaNavega[wLinea],
                                                                        ref lineaOrigen, ref controlNavega,
                                                                        ref tipoThis, ref origenEsControlAsociado ,ref origenEsDataRow,
                                                                        ref er1);
                                    if (analiza)
                                    {
                                        //
                                        Zennerex.CytaTia.Interfaces.IZennerexDatos valorControl = null;
                                        //
                                        if (valorControl == null)
                                        {
                                            if (tipoThis)
                                            {
                                                // For associated origins the source name becomes the
                                                // control's own field name, looked up as a code,
                                                // field or calculated control.
                                                if (origenEsControlAsociado)
                                                {
                                                    lineaOrigen = elControl.NombreCampo;
                                                }
                                            }
                                            valorControl = DameControlDeUnForm(formulario, tipoThis, lineaOrigen, true);
                                        }
                                        // If no control with that name exists, the validated
                                        // control itself supplies the value.
                                        if (valorControl == null)
                                        {
                                            if (tipoThis)
                                            {
                                                if (origenEsControlAsociado)
                                                {
                                                    valorControl = elControl;
                                                }
                                            }
                                        }
                                        // Lines that fail to parse, or whose source control is
                                        // missing, add no condition.
                                        if (valorControl != null)
                                        {
                                            object elValor = valorControl.Valor;
                                            elWhere.add_AND(controlNavega, "=", elValor);
                                        }
                                    }
                                }
                                string elSelectMode = elWhere.TextoWhere;
                                string elSelectComando = "";
                                // The statement is SELECT * FROM <related table> WHERE <clause
                                // built by ClassWhere>, ending in a semicolon.
                                elSelectComando = elSelectComando + "SELECT * FROM " + ficheroRelacionado;
                                elSelectComando = elSelectComando + " WHERE " + elSelectMode;
                                elSelectComando = elSelectComando + ";";
                                int cuantasFichasConEsaLLave = 0;
                                try
                                {
                                    // The query runs on the related table's own connection; an
                                    // exception is traced and counted as zero matches.
                                    cuantasFichasConEsaLLave = Zennerex.ObveMex.Rutinas.EjecutaSqlExisteCuantas(elFichero.MiConexion, elSelectComando);
                                }
                                catch (Exception e)
                                {
                                    cuantasFichasConEsaLLave = 0;
                                    Zennerex.SelreRix.Depurar.trazaMensajeExcepcion(e, "Valida_Control_PorNavega_ExistirRelacionada");
                                }
                                //
                                if (cuantasFichasConEsaLLave <= 0)
                                {
                                    // Error, la ficha relacionada no existe
                                    string mensaje = "";
                                    mensaje = "La ficha relacionada no existe. (" + ficheroRelacionado + ")";
                                    er2 = mensaje;
                                }

                            }
                        }
                    }
                }
            }
            //
            if (er1 != "")
            {
                // er1 is shown as an error and er2 as a warning; both give false.
                if (muestraError)
                {
                    Zennerex.SelreRix.Depurar.muestraMensajeError(er1);
                }
                bienFormateado = false;
            }
            else
            {
                if (er2 != "")
                {
                    if (muestraError)
                    {
                        Zennerex.SelreRix.Depurar.muestraMensajeAviso(er2);
                    }
                    bienFormateado = false;
                }
                else
                {
                    bienFormateado = true;
                }
            }
            return bienFormateado;
        }
        /// <summary>
        /// Trata la navegación actual formula tratada y modifica el array insertando la lectura de los campos en
        /// FormulasLinks pasando a Clave los datos como valor y a control el control de esta forma
        /// </summary>
        public static Zennerex.CytaTia.Clases.Listas.ParDeIAeoDatos[] TrataNavegacionActual_Formula (
            string[] navegaFormula,
            string[] navegaRelacionCampos,
            Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento navegaForm,
            Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento origenForm)
        {
            // Builds the key/control pairs for a navigation by parsing the formula lines and then
            // the field-relation lines, and returns them in one array in that order.
            Zennerex.CytaTia.Clases.Listas.ParDeIAeoDatos[] resultado;
            //
            Zennerex.CytaTia.Clases.Listas.ParDeIAeoDatos[] primeraParte=
                trataNavegacionActual_Formula_sub(navegaFormula,navegaForm,origenForm);
            Zennerex.CytaTia.Clases.Listas.ParDeIAeoDatos[] segundaParte=
                trataNavegacionActual_Formula_sub(navegaRelacionCampos,navegaForm,origenForm);
            //
            int primeraParteCant=primeraParte.Length;
            int segundaParteCant=segundaParte.Length;
            //
            resultado=new Zennerex.CytaTia.Clases.Listas.ParDeIAeoDatos[primeraParteCant+segundaParteCant];
            //
            int wDatos=-1;
            //primera parte
            {
                for(int wPrimera=0;wPrimera<primeraParteCant;wPrimera++)
                {
                    wDatos++;
                    resultado[wDatos]=primeraParte[wPrimera];
                }
            }
            //segunda parte
            {
                for(int wSegunda=0;wSegunda<segundaParteCant;wSegunda++)
                {
                    wDatos++;
                    resultado[wDatos]=segundaParte[wSegunda];
                }
            }
            return resultado;
        }
        /// <summary>
        /// Parses each line into a pair: the key control on the navigated form and the source
        /// control on the calling form.
        /// </summary>
        public static Zennerex.CytaTia.Clases.Listas.ParDeIAeoDatos[] trataNavegacionActual_Formula_sub(
                string[] formula,
                Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento navegaForm,
                Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento origenForm)
        {
            Zennerex.CytaTia.Clases.Listas.ParDeIAeoDatos[] resultado;
            //
            int lineas=0;
            if(formula!=null)
            {
                lineas=formula.Length ;
            }
            // A null array, or a single line equal to the Null member name, yields an empty array.
            if(lineas==1)
            {
                if(formula[0]==Zennerex.CytaTia.Clases.Enumeradores.ENUM_FormulaNavega.Null.ToString())
                {
                    lineas=0;
                }
            }
            if(lineas<=0)
            {
                resultado=new Zennerex.CytaTia.Clases.Listas.ParDeIAeoDatos[0];
            }
            else
            {
                resultado=new Zennerex.CytaTia.Clases.Listas.ParDeIAeoDatos[lineas];
                string error="";
                for(int linea=0;linea<lineas;linea++)
                {
                    string lineaOrigen="";
                    string lineaDestino="";
                    Boolean tipoThis=true;
                    Boolean origenEsControlAsociado=false;
                    Boolean origenEsDataRow=false;
                    bool analiza =
                            analizaFormulaNavega_UnaLinea(formula[linea],
                            ref lineaOrigen, ref lineaDestino,
                            ref tipoThis, ref origenEsControlAsociado,ref origenEsDataRow ,
                            ref error);
                    // A line that fails to parse leaves its slot null.
                    if(analiza)
                    {
                        // ThisDataRow lines carry no controls and get an empty pair.
                        if(tipoThis && origenEsDataRow)
                        {
                            resultado[linea]=new Zennerex.CytaTia.Clases.Listas.ParDeIAeoDatos();
                        }
                        else
                        {
                            Zennerex.CytaTia.Interfaces.IZennerexDatos miClave=null;
                            Zennerex.CytaTia.Interfaces.IZennerexDatos miControl=null;
                            // Associated origins take the control the navigation started from, as
                            // stored on the navigated form. Otherwise the source is found by name
                            // on the calling form, calculated controls included.
                            if(tipoThis && origenEsControlAsociado)
                            {
                                miControl=navegaForm.NavegacionActual_VieneDeControl;
                            }
                            else
                            {
                                miControl=DameControlDeUnForm(origenForm,tipoThis,lineaOrigen,true);
                            }
                            // The key on the navigated form is searched among code and field
                            // controls only, not calculated ones.
                            miClave=DameControlDeUnForm(navegaForm,true,lineaDestino,false);
                            if(miControl==null)
                            {
                                error="Fórmula navegación mal formateada. controlOrigen=null";
                            }
                            if(miClave==null)
                            {
                                error="Fórmula navegación mal formateada. controlNavega=null";
                            }
                            // The pair is stored even when one side is null; the error text is
                            // recorded for display.
                            Zennerex.CytaTia.Clases.Listas.ParDeIAeoDatos dato=new Zennerex.CytaTia.Clases.Listas.ParDeIAeoDatos(miClave,miControl);
                            resultado[linea]=dato;
                        }
                    }
                }
                // A message still held after the loop is shown once as an error.
                if(error!="")
                {
                    Zennerex.SelreRix.Depurar.muestraMensajeError(error,true);
                }
            }
            return resultado;
        }
        /// <summary>
        /// analizaFormulaNavega_UnaLinea:
        /// Intenta realizar el desglose de la formula en los siguentes elementos:
        /// Formato linea=[This|Control].[Campo|Codigo][*][>]this.Campo|Codigo
        /// O:
        /// Formato linea=#DataRow[>]Codigo
        /// </summary>
        private static Boolean analizaFormulaNavega_UnaLinea(
                                     string lineaFormula,
                                     ref string claveOrigen,
                                     ref string claveNavega,
                                     ref Boolean tipoThis,
                                     ref Boolean origenEsControlAsociado,
                                     ref Boolean origenEsDataRow,
                                     ref string error)
        {
            Boolean resultado=true;
            //
            claveOrigen="";
            claveNavega="";
            error="";
            tipoThis=true;
            origenEsControlAsociado=false;
            origenEsDataRow=false;
            string[] formula;
            string[] origen;
            string[] destino;
            //
            try
            {
                // Splits at '>' into origin and destination, each then split at '.'. A line
                // without '>' fails when reading formula[1]; the exception is traced and the line
                // rejected.
                formula=lineaFormula.Split('>');
                origen=formula[0].Trim().Split('.');
                destino=formula[1].Trim().Split('.');
            }
            catch(Exception e)
            {
                Zennerex.SelreRix.Depurar.trazaMensajeExcepcion (e,"analizaFormulaNavega_UnaLinea");
                resultado=false;
                error="Formula navegacion mal formateada.";
                formula=new string[0];
                origen=new string[0];
                destino=new string[0];
            }
            //
            if(resultado)
            {
                string tipoOrigen=origen[0].Trim();
                // Example: 'This.CLIENTE>Navega.CODIGO' gives claveOrigen CLIENTE, claveNavega
                // CODIGO and tipoThis true, while 'Control.txtCli>Navega.CODIGO' gives tipoThis
                // false. Kinds are compared against enum member names, case-sensitively.
                if(tipoOrigen==Enumeradores.ENUM_FormulaNavega.This.ToString())
                {
                    resultado=true;
                    tipoThis=true;
                }
                else if(tipoOrigen==Enumeradores.ENUM_FormulaNavega.ThisAsociado.ToString())
                {
                    resultado=true;
                    tipoThis=true;
                    origenEsControlAsociado=true;
                }
                else if(tipoOrigen==Enumeradores.ENUM_FormulaNavega.ThisDataRow.ToString())
                {
                    resultado=true;
                    tipoThis=true;
                    origenEsDataRow=true;
                }
                else if(tipoOrigen==Enumeradores.ENUM_FormulaNavega.Control.ToString())
                {
                    resultado=true;
                    tipoThis=false;
                }
                else
                {
                    resultado=false;
                    error="Fórmula navegación mal formateada. TipoOrigen="+tipoOrigen;
                }
            }
            if(resultado)
            {
                // The destination kind must be the Navega member name; anything else rejects the
                // line.
                string tipoNavega=destino[0].Trim();
                if(tipoNavega==Enumeradores.ENUM_FormulaNavega.Navega.ToString())
                {
                    resultado=true;
                }
                else
                {
                    resultado=false;
                    error="Fórmula navegación mal formateada. TipoNavega="+tipoNavega;
                }
            }
            if(resultado)
            {
            if(origenEsControlAsociado)
            {
                // Special origins get fixed keys: '*' for the associated control and '#' for the
                // data row. A plain origin written as '*' is also treated as associated.
                claveOrigen="*";
            }
            else if(origenEsDataRow)
            {
                claveOrigen="#";
            }
            else
            {
                claveOrigen = origen[1].Trim();
                if (claveOrigen == "*")
                {
                    origenEsControlAsociado = true;
                }
            }
                // A blank origin name rejects the line.
                if (claveOrigen.Trim()=="")
                {
                    claveOrigen="";
                    resultado=false;
                    error="Fórmula navegación mal formateada. LineaOrigen="+formula[0];
                }
            }
            if(resultado)
            {
                // The navigated key is the text after the first '.' of the destination, trimmed.
                claveNavega=destino[1].Trim();
                if (claveNavega.Trim()=="")
                {
                    claveNavega="";
                    resultado=false;
                    error="Fórmula navegación mal formateada. LineaNavega="+formula[1];
                }
            }
            if(resultado)
            {
                // A ThisDataRow origin requires '*' as the navigated key, as in
                // 'ThisDataRow.x>Navega.*'; any other key rejects the line.
                if(origenEsDataRow)
                {
                    if(claveNavega.Trim()!="*")
                    {
                        claveNavega="";
                        resultado=false;
                        error="Fórmula navegación mal formateada. ThisDataRow con claveNavega<>*";
                    }
                }
            }
            return resultado;
        }
        #endregion
        #endregion
        #region "Subrutinas automaticas USO INTERNO"
        /// <summary>
        /// Classifies a normal control for the form's lists and returns its type or key, as chosen
        /// by cual.
        /// </summary>
        private static object listaIZennerex_Tipo_Clave_Sub(Interfaces.IZennerexControlNormal elControl,string cual)
        {
            Enumeradores.ENUM_ListaIZennerexControles_Tipo _Tipo = Enumeradores.ENUM_ListaIZennerexControles_Tipo.INDETERMINADO;
            string _Clave = "";
            if (!elControl.ModoDiseño)
            {
                //
                {
                    Zennerex.ObveMex.Fichero elFichero=elControl.FormularioQueMeContiene.DbFichero;
                    Boolean esFormularioDialogo=elControl.FormularioQueMeContiene.FlgEsDialogo;
                    string errores="";
                    // A missing table is an error only on non-dialog forms; dialog forms work
                    // without one.
                    if(elFichero==null && !esFormularioDialogo)
                    {
                        errores=errores+"Fichero no instanciado.";
                    }
                    if(errores=="")
                    {
                        string campo=elControl.NombreCampo;
                        if(campo!="" && elFichero!=null)
                        {
                            if (elFichero.EsCampo(campo))
                            {
                                // A field of the form's table becomes CODIGO when the table marks
                                // it as a code, otherwise CAMPO, keyed by field name.
                                if (elFichero.EsCodigo(campo))
                                {
                                    _Tipo = Enumeradores.ENUM_ListaIZennerexControles_Tipo.CODIGO;
                                    _Clave = campo;
                                }
                                else
                                {
                                    _Tipo = Enumeradores.ENUM_ListaIZennerexControles_Tipo.CAMPO;
                                    _Clave = campo;
                                }
                            }
                            else
                            {
                                // A field name that is not in the table is reported, and the
                                // calculated rules below are still tried because the key is still
                                // empty.
                                errores = errores + "Campo " + campo;
                                errores = errores + " no es una nombre de campo valido de la tabla " + elFichero.NombreTabla;
                                errores=errores+".";
                            }
                        }
                        if (_Clave == "")
                        {
                            
                            Enumeradores.ENUM_Prop_Calculado_Tipo Calculado_Tipo=elControl.Calculado_Tipo ;
                            string Calculado_InstruccionSql_SinDatos=elControl.Calculado_InstruccionSql_SinDatos;
                            // Without a field key, MANUAL becomes CALC_MANUAL. A formula with
                            // CALCULADO becomes CALC_SOLOVER and one with EXISTENCIA becomes
                            // CALC_MODIF; all of these are keyed by control name.
                            if(Calculado_Tipo==Enumeradores.ENUM_Prop_Calculado_Tipo.MANUAL)
                            {
                                _Tipo=Enumeradores.ENUM_ListaIZennerexControles_Tipo.CALC_MANUAL;
                                _Clave=elControl.NombreControl;
                            }
                            else if(Calculado_InstruccionSql_SinDatos!="")
                            {
                                switch(Calculado_Tipo)
                                {
                                    case Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO :
                                    {
                                        _Tipo=Enumeradores.ENUM_ListaIZennerexControles_Tipo.CALC_SOLOVER;
                                        _Clave=elControl.NombreControl;
                                    }break;
                                    case Enumeradores.ENUM_Prop_Calculado_Tipo.EXISTENCIA :
                                    {
                                        _Tipo=Enumeradores.ENUM_ListaIZennerexControles_Tipo.CALC_MODIF;
                                        _Clave=elControl.NombreControl;
                                    }break;
                                    default :
                                    {
                                        errores=errores+"Tiene formula pero no declarado el tipo de calculo. (Formula="+Calculado_InstruccionSql_SinDatos+")";
                                    } break;
                                }
                            }
                            else
                            {
                                // On a dialog form, a control with neither a field nor a formula
                                // is filed as manual instead of raising an error.
                                if(esFormularioDialogo)
                                {
                                    _Tipo=Enumeradores.ENUM_ListaIZennerexControles_Tipo.CALC_MANUAL;
                                    _Clave=elControl.NombreControl;
                                }
                                else
                                {
                                    errores=errores+"No tiene nombre de campo ni formula.";
                                }
                            }
                        }
                    }
                    // All collected problems are shown together as an exception message naming the
                    // control. The type and key keep whatever a rule set, INDETERMINADO and empty
                    // otherwise.
                    if(errores!="")
                    {
                        string txtError="";
                        txtError="Control "+elControl.NombreControl+" -> "+errores+".";
                        Exception e=new Exception(txtError);
                        Zennerex.SelreRix.Depurar.muestraMensajeExcepcion (e,"CytaTia.Clases.ZennerexSubrut.listaIZennerex_Tipo_Clave_Sub");
                    }
                }
            }
            // The selector is exact: TIPO returns the boxed enum, CLAVE the string, and anything
            // else null.
            switch(cual)
            {
                case "TIPO" :
                    {
                        return _Tipo;
                    }
                case "CLAVE" :
                    {
                        return _Clave;
                    }
                default :
                    {
                        return null;
                    }
            }
        }
        public static Boolean CompruebaSi_Control_HayQueValidar(Zennerex.CytaTia.Interfaces.IZennerex elControl)
        {
            return CompruebaSi_Control_HayQueValidar(elControl.FormularioQueMeContiene);
        }
        public static Boolean CompruebaSi_Control_HayQueValidar(Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento formulario)
        {
            // With no form there is no validation. Validation is off in INDETERMINADO,
            // NINGUNO_CON_ENCONTRADAS, BUSQUEDA, BUSCANDO and FICHA_ACT_CAMBIANDO; every other
            // state, including unlisted ones, validates.
            Boolean validar = false;
            if (formulario != null)
            {
                switch (formulario.MiEstado)
                {
                    case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.INDETERMINADO:
                        {
                            validar = false;
                        } break;
                    case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.DIALOGO:
                        {
                            validar = true;
                        } break;
                    case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.NINGUNO:
                        {
                            validar = true;
                        } break;
                    case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.NINGUNO_CON_ENCONTRADAS:
                        {
                            validar = false;
                        } break;
                    case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.BUSQUEDA:
                        {
                            validar = false;
                        } break;
                    case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.BUSCANDO:
                        {
                            validar = false;
                        } break;
                    case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.FICHA_ACT_CAMBIANDO:
                        {
                            validar = false;
                        }break;
                    case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.FICHA_ACT_CAMBIADA:
                        {
                            validar = true;
                        }break;
                    case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.MANT_ALTA :
                        {
                            validar = true;
                        }break;
                    case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.MANT_MODIFICA :
                        {
                            validar = true;
                        }break;
                    case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.MANT_SOLOVER :
                        {
                            validar = true;
                        }break;
                    default:
                        {
                            validar = true;
                        } break;
                }
            }
            return validar;
        }
        public static Boolean CompruebaSi_Control_HayQueFormatear(Zennerex.CytaTia.Interfaces.IZennerex elControl)
        {
            return CompruebaSi_Control_HayQueFormatear(elControl.FormularioQueMeContiene);
        }
        public static Boolean CompruebaSi_Control_HayQueFormatear(Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento formulario)
        {
            // Formatting is off only without a form and in INDETERMINADO, BUSQUEDA and BUSCANDO.
            // It stays on in FICHA_ACT_CAMBIANDO, where validation is off.
            Boolean formatear = false;
            if (formulario != null)
            {
                switch (formulario.MiEstado)
                {
                    case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.INDETERMINADO:
                        {
                            formatear = false;
                        } break;
                    case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.DIALOGO:
                        {
                            formatear = true;
                        } break;
                    case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.NINGUNO:
                        {
                            formatear = true;
                        } break;
                    case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.NINGUNO_CON_ENCONTRADAS:
                        {
                            formatear = true;
                        } break;
                    case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.BUSQUEDA:
                        {
                            formatear = false;
                        } break;
                    case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.BUSCANDO:
                        {
                            formatear = false;
                        } break;
                    case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.FICHA_ACT_CAMBIANDO:
                        {
                            formatear = true;
                        }break;
                    case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.FICHA_ACT_CAMBIADA:
                        {
                            formatear = true;
                        }break;
                    case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.MANT_ALTA :
                        {
                            formatear = true;
                        }break;
                    case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.MANT_MODIFICA :
                        {
                            formatear = true;
                        }break;
                    case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.MANT_SOLOVER :
                        {
                            formatear = true;
                        }break;
                    default:
                        {
                            formatear = true;
                        } break;
                }
            }
            return formatear;
        }
        private static Boolean compruebaSi_Control_CalcularDependientes_ValorUnico(Zennerex.CytaTia.Interfaces.IZennerex elControl)
        {
            return compruebaSi_Control_CalcularDependientes_ValorUnico(elControl.FormularioQueMeContiene);
        }
        private static Boolean compruebaSi_Control_CalcularDependientes_ValorUnico(Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento formulario)
        {
            // Single-value dependents are computed in DIALOGO, NINGUNO, NINGUNO_CON_ENCONTRADAS,
            // the three MANT states and unlisted states. They are not computed in INDETERMINADO,
            // in the two search states, or in FICHA_ACT_CAMBIANDO and FICHA_ACT_CAMBIADA.
            Boolean calcular = false;
            if (formulario != null)
            {
                switch (formulario.MiEstado)
                {
                    case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.INDETERMINADO:
                        {
                            calcular = false;
                        } break;
                    case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.DIALOGO:
                        {
                            calcular = true;
                        } break;
                    case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.NINGUNO:
                        {
                            calcular = true;
                        } break;
                    case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.NINGUNO_CON_ENCONTRADAS:
                        {
                            calcular = true;
                        } break;
                    case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.BUSQUEDA:
                        {
                            calcular = false;// Limitación para no hacer todo el rato la instrucciones de 
                                             // los calculados en estado busqueda
                        } break;
                    case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.BUSCANDO:
                        {
                            calcular = false;
                        } break;
                    case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.FICHA_ACT_CAMBIANDO:
                        {
                            calcular = false;
                        }break;
                    case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.FICHA_ACT_CAMBIADA:
                        {
                            calcular = false;
                        }break;
                    case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.MANT_ALTA :
                        {
                            calcular = true;
                        }break;
                    case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.MANT_MODIFICA :
                        {
                            calcular = true;
                        }break;
                    case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.MANT_SOLOVER :
                        {
                            calcular = true;
                        }break;
                    default:
                        {
                            calcular = true;
                        } break;
                }
            }
            return calcular;
        }
        private static Boolean compruebaSi_Control_CalcularDependientes_Tabla(Zennerex.CytaTia.Interfaces.IZennerex elControl)
        {
            return compruebaSi_Control_CalcularDependientes_Tabla(elControl.FormularioQueMeContiene);
        }
        private static Boolean compruebaSi_Control_CalcularDependientes_Tabla(Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento formulario)
        {
            // Table dependents follow the single-value rule, except that NINGUNO and
            // NINGUNO_CON_ENCONTRADAS also switch them off. Grids are therefore refilled only in
            // DIALOGO, the MANT states and unlisted states.
            Boolean calcular = false;
            if (formulario != null)
            {
                switch (formulario.MiEstado)
                {
                    case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.INDETERMINADO:
                        {
                            calcular = false;
                        } break;
                    case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.DIALOGO:
                        {
                            calcular = true;
                        } break;
                    case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.NINGUNO:
                        {
                            calcular = false;
                        } break;
                    case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.NINGUNO_CON_ENCONTRADAS:
                        {
                            calcular = false;
                        } break;
                    case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.BUSQUEDA:
                        {
                            calcular = false; // Limitación para no hacer todo el rato la instrucciones de 
                                              // los calculados en estado busqueda
                        } break;
                    case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.BUSCANDO:
                        {
                            calcular = false;
                        } break;
                    case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.FICHA_ACT_CAMBIANDO:
                        {
                            calcular = false;
                        }break;
                    case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.FICHA_ACT_CAMBIADA:
                        {
                            calcular = false;
                        }break;
                    case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.MANT_ALTA :
                        {
                            calcular = true;
                        }break;
                    case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.MANT_MODIFICA :
                        {
                            calcular = true;
                        }break;
                    case Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.MANT_SOLOVER :
                        {
                            calcular = true;
                        }break;
                    default:
                        {
                            calcular = true;
                        } break;
                }
            }
            return calcular;
        }
        #endregion
    }
}
