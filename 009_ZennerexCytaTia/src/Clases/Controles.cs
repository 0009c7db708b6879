using System.Windows.Forms;



namespace Zennerex.CytaTia.Clases
{
	/// <summary>
	/// Summary description for Controles.
	/// </summary>
	public abstract class Controles
	{

		#region mi Enabled

		// Proceso para determinar/controlar el "Enabled" ... de un Control

		public static bool ControlarValorEnabled(Zennerex.CytaTia.Interfaces.IZennerexBase elControl, bool valor)
		{
			// Starts from the requested value; each branch below can only force true or false, so
			// the caller's value survives when no rule applies.
			bool elValor = valor;

			// Design mode wins over every other rule so controls stay editable in the designer.
			if (elControl.ModoDiseño) {
				// en modo diseño estan todos disponibles
				elValor = true;
			}
			else if (elControl is Zennerex.CytaTia.Interfaces.IZennerexControlNormal) {

				Zennerex.CytaTia.Interfaces.IZennerexControlNormal control = (Zennerex.CytaTia.Interfaces.IZennerexControlNormal) elControl;

				Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento elForm = control.FormularioQueMeContiene;

				// With no containing form, or a form not yet bound, the requested value passes
				// through unchanged.
				if (elForm != null && elForm.MiEstado != Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.INDETERMINADO) {

					bool esDataGrid = false;
					bool esDataGridBusqueda = false;

					if (elControl is Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid) {
						esDataGrid = true;
						esDataGridBusqueda = ((Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid)elControl).EsParaBusquedas;
					}
					
					// A search grid is forced enabled in every bound state, ahead of the
					// fixed-value and search-mode rules.
					if (esDataGrid && esDataGridBusqueda != false) {
						// es un data grid normal... donde se haran los visualizados en bbdd... lo mostramos en estado busqueda
						elValor = true;
					}
					else if (!esDataGrid && control.Valor_Obligado != ""
						&& elForm.MiEstado != Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.BUSQUEDA) {
						// si es un control normal y tiene un valor obligado...
						// deberemos de mostrarlo deshabilitado siempre menos en el modo busqueda...
						elValor = false;
					}
					else if (elForm.MiEstado == Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.BUSQUEDA) {
						// si estamos en modo busqueda...
						if (!control.EsBuscable) {
							// In search mode a non-searchable control is disabled even if
							// EsEnabled is true; a searchable one keeps the requested value.
							elValor = false;
						}
					}
					else if (elForm.MiEstado != Zennerex.CytaTia.Clases.Enumeradores.ENUM_EstadoMantenimiento.BUSQUEDA 
						&& !elControl.EsEnabled)
					{
						// Outside search mode EsEnabled acts as a veto: false always disables,
						// true leaves the requested value.
						elValor = false;
					}
				}
			}
			else if (!elControl.EsEnabled) {
				// si es un control "especial", no tenemos nada mas que no sea su "EsEnabled"
				// para ver si lo podemos estar en verdadero
				elValor = false;
			}

			return elValor;
		}

		/// <summary>
		/// Computes the design-time flag once and caches it through the ref pair; later calls
		/// return without touching it.
		/// </summary>
		internal static void CalcularEnTiempoDeDiseño_CtrlNormal(Control elControl, bool baseDesignMode, 
			ref bool enTiempoDeDiseño_Calc, ref bool enTiempoDeDiseño)
		{

			if (!enTiempoDeDiseño_Calc) {

				if (baseDesignMode) {
					enTiempoDeDiseño = true;
				}
				else {
					// DesignMode is false for controls nested inside user controls, so a
					// process-wide check is used as the fallback.
					enTiempoDeDiseño = Zennerex.SelreRix.Sistema.ModoDiseño;
				}

				enTiempoDeDiseño_Calc = true;
			}
		}

		/// <summary>
		/// Same caching as the normal variant, but the flag comes from the owning grid; with no
		/// grid the flag stays false and is still marked calculated, so it never recomputes.
		/// </summary>
		internal static void CalcularEnTiempoDeDiseño_CtrlColumna(Zennerex.CytaTia.CtrlBasicos.ZennerexDataGrid miDataGrid, bool baseDesignMode, 
			ref bool enTiempoDeDiseño_Calc, ref bool enTiempoDeDiseño)
		{

			if (!enTiempoDeDiseño_Calc) {

				if (baseDesignMode) {
					enTiempoDeDiseño = true;
				}
				else if (miDataGrid != null) {
					enTiempoDeDiseño = miDataGrid.ModoDiseño;
				}

				enTiempoDeDiseño_Calc = true;
			}
		}

		#endregion



		#region mis funciones de apoyo

		/// <summary>
		/// METODO publico, sin instancias, para animar los botones cuando le pasamos elBoton
		/// y ElRatonSobreElCuadrado... Se calcula con el proceso.
		/// 
		/// Hay que generarse una lista de imagenes que tenga...
		/// 
		///		0=No ratoneado sobre el cuadrado.
		///		1=Ratoneado sobre el cuadrado.
		///		(opcional)2=Ratoneado sobre el cuadrado pero es como si estubiera "Apretado"
		///			
		/// Se puede ver en el metodo interno las opciones posibles... y los flags (Valores retornados pa las imagenes)
		/// </summary>
		public static void Boton_AnimaListaImagenes(System.Windows.Forms.Button elBoton, bool ratonEnCuadrado)
		{
			// MIRAMOS SI TENEMOS ACTIVIDAD EN EL IMAGELIST
			if (elBoton.ImageList != null) {

				// Image index mapping: with 2 images, out is 0 and over is 1; with 3 images, out
				// is 1 and over is 2. Disabled or hidden always shows 0.
				int listaImagenesCantidad = elBoton.ImageList.Images.Count;

				// mirar solo si tenemos dos imagenes mínimo...
				if (listaImagenesCantidad >= 2) {

					int valorDevuelto = 0;

					// miramos si el control esta habilitado por si acaso
					bool elValor = true;
					if (elBoton is Zennerex.CytaTia.Interfaces.IZennerexBase) {
						Zennerex.CytaTia.Interfaces.IZennerexBase control = (Zennerex.CytaTia.Interfaces.IZennerexBase)elBoton;

						// For these controls EnabledReal is read because their Enabled is shadowed
						// and may differ from the base value.
						elValor = control.EnabledReal;
					}
					else {
						elValor = elBoton.Enabled;
					}

					if (!elValor) {
						// Estado no habilitado
						valorDevuelto = 0;
					}
					else if (!elBoton.Visible) {
						// No invisible
						valorDevuelto = 0;
					}
					else if (ratonEnCuadrado && listaImagenesCantidad >= 3) {
						// estado cuadrado; y tenemos la imgen del "apretado"... devolvemos 2 
						valorDevuelto = 2;
					}
					else if (ratonEnCuadrado && listaImagenesCantidad < 3) {
						// estado cuadrado; y no tenemos la imgen del "apretado"... devolvemos 1 
						valorDevuelto = 1;
					}
					else if (!ratonEnCuadrado && listaImagenesCantidad >= 3) {
						// estado no cuadrado; y tenemos la imgen del "apretado"... devolvemos 1 
						valorDevuelto = 1;
					}
					else if (!ratonEnCuadrado && listaImagenesCantidad < 3) {
						// estado no cuadrado; y no tenemos la imgen del "apretado"... devolvemos 0 
						valorDevuelto = 0;
					}

					// la propiedad "ratonEnCuadrado" que se le pasa se calcula en el control

					elBoton.ImageIndex = valorDevuelto;
					// Forces an immediate repaint so the new image shows without waiting for the
					// message queue.
					elBoton.Refresh();
				}
			}
		}

		#endregion

	} // Fin Clase
} // fin namespace Zennerex.CytaTia.Clases
