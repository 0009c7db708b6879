using System;
using System.Windows.Forms;
using System.Collections;

using Zennerex.SelreRix;
using Zennerex.CytaTia.Interfaces;
using Zennerex.CytaTia.CtrlBasicos;
using Zennerex.ObveMex;

using CtrlFrm = Zennerex.CytaTia.CtrlFromulario;
using c0 = Zennerex.CytaTia.SubrutZennerexCtrl;

namespace Zennerex.CytaTia.Clases
{
    /// <summary>
    /// Implementa la clase de m?todos est?ticos <c>Utiles</c>, del proyecto CytaTia,
	/// dedicado a operar con formularios.
	/// </summary>
    public abstract class Utiles
    {
        #region "Muestra Menu"

        /// <summary>
		/// Muestra un men?pasancdo su identificador y la conexion
		/// </summary>
        /// <param name="elFormQueLlama">EL formulrio que lo llama</param>
        /// <param name="elMenuAMostrar">Nombre del men?a mostrar</param>
        /// <param name="laConexion">La conexi?n</param>
		/// <param name="permisosUsuario">Los permisos del usiario</param>
		/// <param name="flags">Resto de parametros a pasar al men?</param>
		/// <param name="frInicio">Formulario que soporta el menu (por ejemplo fr.Inicio)</param>
        /// <returns></returns>
        /// 
		/// <remarks>
		/// Se supone que el formulario que pasamos ya tiene rellenada la Conexion
		/// de base de datos (formulario.DbConexiones), por lo que no se vuelve a setear.
		/// </remarks>
        public static DialogResult MuestraMenuZennerex (Form elFormQueLlama, string elMenuAMostrar
			, Conexion laConexion, Permisos permisosUsuario, SortedList flags, Form frInicio)
		{
			return MuestraMenuZennerex(elFormQueLlama, elMenuAMostrar, Utiles.contruyeLasConexiones(laConexion)
				, permisosUsuario, flags, frInicio);
        }


		/// <summary>
		/// Muestra un men?pasancdo su identificador y la conexion
		/// </summary>
        /// <param name="elFormQueLlama">EL formulrio que lo llama</param>
        /// <param name="elMenuAMostrar">Nombre del men?a mostrar</param>
        /// <param name="lasConexiones">La conexi?n</param>
		/// <param name="permisosUsuario">Los permisos del usiario</param>
		/// <param name="flags">Resto de parametros a pasar al men?</param>
		/// <param name="frInicio">Formulario que soporta el menu (por ejemplo fr.Inicio)</param>
        /// <returns></returns>
        /// 
		/// <remarks>
		/// Se supone que el formulario que pasamos ya tiene rellenada la Conexion
		/// de base de datos (formulario.DbConexiones), por lo que no se vuelve a setear.
		/// </remarks>
        public static DialogResult MuestraMenuZennerex(Form elFormQueLlama, string elMenuAMostrar, ConexionesLista lasConexiones
			, Permisos permisosUsuario, SortedList flags, Form frInicio)
		{
			DialogResult respuesta = DialogResult.None;
            // The using block disposes the menu when it returns. The polling loop in mostrarMenu
            // has already waited for disposal by then, so the Dispose here covers menus that were
            // never shown or did not close themselves.
            using (CtrlFrm.ZennerexFrMenu elMenuAMostrarMenu = InstanciaUnMenuZennerex(elMenuAMostrar, elFormQueLlama))
            {
                if (elMenuAMostrarMenu != null)
                    respuesta = Utiles.MuestraMenuZennerex(elFormQueLlama, elMenuAMostrarMenu, lasConexiones, permisosUsuario, flags, frInicio);
            }
            return respuesta;
		}


		/// <summary>
		/// Muestra un men?pasancdo el men?y la conexion
		/// </summary>
        /// <param name="elFormQueLlama">EL formulrio que lo llama</param>
        /// <param name="elMenuAMostrar">Men?a mostrar</param>
        /// <param name="laConexion">La conexi?n</param>
		/// <param name="permisosUsuario">Los permisos del usiario</param>
		/// <param name="flags">Resto de parametros a pasar al men?</param>
		/// <param name="frInicio">Formulario que soporta el menu (por ejemplo fr.Inicio)</param>
        /// <returns></returns>
        /// 
		/// <remarks>
		/// Se supone que el formulario que pasamos ya tiene rellenada la Conexion
		/// de base de datos (formulario.DbConexiones), por lo que no se vuelve a setear.
		/// </remarks>
        public static DialogResult MuestraMenuZennerex (Form elFormQueLlama, CtrlFrm.ZennerexFrMenu elMenuAMostrar
			, Conexion laConexion, Permisos permisosUsuario, SortedList flags, Form frInicio)
		{
			return MuestraMenuZennerex(elFormQueLlama, elMenuAMostrar, Utiles.contruyeLasConexiones(laConexion)
				, permisosUsuario, flags, frInicio);
        }


        /// <summary>
        /// Muestra un men?pasancdo su el men?y la conexion
        /// </summary>
        /// <param name="elFormQueLlama">EL formulrio que lo llama</param>
        /// <param name="elMenuAMostrar">Men?a mostrar</param>
        /// <param name="lasConexiones">La conexi?n</param>
		/// <param name="permisosUsuario">Los permisos del usiario</param>
		/// <param name="flags">Resto de parametros a pasar al men?</param>
		/// <param name="frInicio">Formulario que soporta el menu (por ejemplo fr.Inicio)</param>
        /// <returns></returns>
        /// 
        /// <remarks>
        /// Se supone que el formulario que pasamos ya tiene rellenada la Conexion
        /// de base de datos (formulario.DbConexiones), por lo que no se vuelve a setear.
        /// </remarks>
        public static DialogResult MuestraMenuZennerex(Form elFormQueLlama, CtrlFrm.ZennerexFrMenu elMenuAMostrar, ConexionesLista lasConexiones
			, Permisos permisosUsuario, SortedList flags, Form frInicio)
		{
			return muestraMenuZennerex_Haz(elFormQueLlama, elMenuAMostrar, lasConexiones, permisosUsuario
				, flags, frInicio);
		}

		

		/// <summary>
		/// Muestra un men?pasando el men? y la conexion
		/// </summary>
        /// <param name="elFormQueLlama">EL formulrio que lo llama</param>
        /// <param name="elMenuAMostrar">Men?a mostrar</param>
        /// <param name="lasConexiones">Conexi?n</param>
		/// <param name="permisosUsuario">Los permisos del usiario</param>
		/// <param name="flags">Resto de parametros a pasar al men?</param>
		/// <param name="frInicio">Formulario que soporta el menu (por ejemplo fr.Inicio)</param>
        /// <returns></returns>
		/// 
		/// <remarks>
		/// Se supone que el formulario que pasamos ya tiene rellenada la Conexion
		/// de base de datos (formulario.DbConexiones), por lo que no se vuelve a setear.
		/// </remarks>
        private static DialogResult muestraMenuZennerex_Haz(Form elFormQueLlama, CtrlFrm.ZennerexFrMenu elMenuAMostrar, ConexionesLista lasConexiones
			, Permisos permisosUsuario, SortedList flags, Form frInicio)
		{
			// Se encarga de la apertura de un Men? _Zennerex 
			DialogResult respuesta = DialogResult.None;
			// The enabled state must be read before _Previo disables the caller. The restore in
			// _Finaliza puts back this captured value rather than forcing the caller to enabled.
			bool elFormQueLlamaEstabaEnabled = formularioQueLlama_EstabaEnabled(elFormQueLlama);

			Utiles.muestraMenuZennerex_Previo(elFormQueLlama, elMenuAMostrar, lasConexiones, permisosUsuario
				, flags, frInicio, elFormQueLlamaEstabaEnabled);

			respuesta = Utiles.muestraMenuZennerex_Muestra(elFormQueLlama, elMenuAMostrar, lasConexiones, permisosUsuario
				, flags, frInicio, elFormQueLlamaEstabaEnabled);

			Utiles.muestraMenuZennerex_Finaliza(elFormQueLlama, elMenuAMostrar, lasConexiones, permisosUsuario
				, flags, frInicio, elFormQueLlamaEstabaEnabled);

			return respuesta;
		}


		/// <summary>
		/// Sub rting de apoyo para la muestra de una ayuda, se encarga 
		///  de las actividades previas a la muestra del men?proceso
		/// </summary> 
		/// <param name="elFormQueLlama">EL formulrio que lo llama</param>
		/// <param name="elMenuAMostrar">Men?a mostrar</param>
		/// <param name="lasConexiones">Conexi?n</param>
		/// <param name="permisosUsuario">Los permisos del usiario</param>
		/// <param name="flags">Resto flags a pasar al men?</param>
		/// <param name="frInicio">Formulario que soporta el menu (por ejemplo fr.Inicio)</param>
		/// <param name="elFormQueLlamaEstabaEnabled">Formulario que lo llama</param>
		private static void muestraMenuZennerex_Previo(Form elFormQueLlama
			, CtrlFrm.ZennerexFrMenu elMenuAMostrar, ConexionesLista lasConexiones, Permisos permisosUsuario
			, SortedList flags, Form frInicio, bool elFormQueLlamaEstabaEnabled)
		{
			// Previo
			Sistema.ConsumeEventos_Denegar();

			// The order is disable the caller, copy its maximised state, show the child
			// temporarily, and only then hide the caller. This way there is always a window on
			// screen while the switch happens.
			Utiles.formularioQueLlama_Dehabilitar(elFormQueLlama);
			Utiles.ponerEstadoMaximizado(elFormQueLlama, elMenuAMostrar);
			elMenuAMostrar.Inicializacion_MuestraTemporalmente();

			// The caller is hidden for the whole time the menu is open and is shown again only in
			// muestraMenuZennerex_Finaliza.
			Utiles.formularioQueLlama_Ocultar(elFormQueLlama);

			elMenuAMostrar.FormularioPadre = elFormQueLlama;
			elMenuAMostrar.FormularioInicio = frInicio;

			elMenuAMostrar.Inicializacion_AntesInicializar(flags);
			// Connections are assigned directly here, after Inicializacion_AntesInicializar.
			// Unlike forms, menus do not go through inicializarForm_Conexion.
			elMenuAMostrar.DbConexiones = lasConexiones;

			elMenuAMostrar.MisPermisos = permisosUsuario;

			Sistema.ConsumeEventos_Permitir();
		}


		/// <summary>
		/// Sub rting de apoyo para la muestra de una ayuda, se encarga 
		///  de del proceso de muestra
		/// </summary>
		/// <param name="elFormQueLlama">EL formulrio que lo llama</param>
		/// <param name="elMenuAMostrar">Men?a mostrar</param>
		/// <param name="lasConexiones">Conexi?n</param>
		/// <param name="permisosUsuario">Los permisos del usiario</param>
		/// <param name="flags">Resto flags a pasar al men?</param>
		/// <param name="frInicio">Formulario que soporta el menu (por ejemplo fr.Inicio)</param>
		/// <param name="elFormQueLlamaEstabaEnabled">Formulario que lo llama</param>
		private static DialogResult muestraMenuZennerex_Muestra(Form elFormQueLlama
			, CtrlFrm.ZennerexFrMenu elMenuAMostrar, ConexionesLista lasConexiones, Permisos permisosUsuario
			, SortedList flags, Form frInicio, bool elFormQueLlamaEstabaEnabled)
		{
			// Se encarga de la muestra
			DialogResult respuesta = DialogResult.None;
			// Each initialisation and finalisation hook is wrapped in deny/allow, so queued events
			// are not consumed while a hook runs. They are released again before the form is
			// shown.
			Sistema.ConsumeEventos_Denegar();
			elMenuAMostrar.Inicializacion_DespuesInicializar();
			Sistema.ConsumeEventos_Permitir();

			respuesta = Utiles.mostrarMenu(elFormQueLlama, elMenuAMostrar);

			Sistema.ConsumeEventos_Denegar();
 			elMenuAMostrar.Finalizacion_DespuesDeSalir();
			Sistema.ConsumeEventos_Permitir();

			return respuesta;
		}


		/// <summary>
		/// Sub rting de apoyo para la muestra de una ayuda, se encarga 
		///  de del final posterior a la muestra del men?proceso
		/// </summary>
		/// <param name="elFormQueLlama">EL formulrio que lo llama</param>
		/// <param name="elMenuAMostrar">Men?a mostrar</param>
		/// <param name="lasConexiones">Conexi?n</param>
		/// <param name="permisosUsuario">Los permisos del usiario</param>
		/// <param name="flags">Resto flags a pasar al men?</param>
		/// <param name="frInicio">Formulario que soporta el menu (por ejemplo fr.Inicio)</param>
		/// <param name="elFormQueLlamaEstabaEnabled">Formulario que lo llama</param>
		private static void muestraMenuZennerex_Finaliza(Form elFormQueLlama
			, CtrlFrm.ZennerexFrMenu elMenuAMostrar, ConexionesLista lasConexiones, Permisos permisosUsuario
			, SortedList flags, Form frInicio, bool elFormQueLlamaEstabaEnabled)
		{
			// Finaliza
			Sistema.ConsumeEventos_Denegar();
			Utiles.formularioQueLlama_Mostrar(elFormQueLlama, elFormQueLlamaEstabaEnabled);
			Sistema.ConsumeEventos_Permitir();
		}

		#endregion "Muestra Menu"



        #region "Muestra Formulario"

        /// <summary>
        /// Muestra un formulario pasando la conexion
        /// </summary>
        /// <param name="elFormQueLlama">EL formulrio que lo llama</param>
        /// <param name="nombreFormularioAMostrar">Nombre del formulario a mostrar</param>
		/// <returns></returns>
        public static DialogResult MuestraFormularioZennerex(CtrlFrm.ZennerexFrMantenimiento elFormQueLlama, string nombreFormularioAMostrar)
		{
            DialogResult respuesta = DialogResult.None;
            // A form created by name is owned and disposed here. The overloads that take an
            // existing instance leave disposal to their caller.
            using (CtrlFrm.ZennerexFrMantenimiento elFormAMostrar = InstanciaUnFormZennerex(nombreFormularioAMostrar, elFormQueLlama))
            {
                respuesta = Utiles.MuestraFormularioZennerex(elFormQueLlama, elFormAMostrar);
            }
            return respuesta;
        }


		/// <summary>
		/// Muestra un formulario, dejando el control del mismo llamador, pasando su conexion a base de datos
		/// </summary>
        /// <param name="elFormQueLlama">EL formulrio que lo llama</param>
        /// <param name="elFormAMostrar">EL formulrio que se muestra</param>
		/// <returns></returns>
		public static DialogResult MuestraFormularioZennerex(CtrlFrm.ZennerexFrMantenimiento elFormQueLlama, CtrlFrm.ZennerexFrMantenimiento elFormAMostrar)
		{
			// A caller holding at least one connection in its list passes the whole list.
			// Otherwise it falls back to its single DbConexion, which is wrapped into a one-entry
			// list under the fixed key "MuestraFormularioZennerex".
			if (elFormQueLlama.DbConexiones.CantidadConexiones >= 1)
				return Utiles.MuestraFormularioZennerex(elFormQueLlama, elFormAMostrar, elFormQueLlama.DbConexiones);
			else
				return Utiles.MuestraFormularioZennerex(elFormQueLlama, elFormAMostrar, elFormQueLlama.DbConexion);
		}

        
        

        /// <summary>
        /// Muestra un formulario
        /// </summary>
        /// <param name="elFormQueLlama">EL formulrio que lo llama</param>
        /// <param name="nombreFormularioAMostrar">Nombre del formulario a mostrar</param>
        /// <param name="laConexion">La conexi?n</param>
        /// <returns></returns>
        public static DialogResult MuestraFormularioZennerex(Form elFormQueLlama, string nombreFormularioAMostrar, Conexion laConexion)
		{
			return Utiles.MuestraFormularioZennerex(elFormQueLlama, nombreFormularioAMostrar, Utiles.contruyeLasConexiones(laConexion));
        }


		/// <summary>
		/// Muestra un formulario pasando la conexion
		/// </summary>
        /// <param name="elFormQueLlama">EL formulrio que lo llama</param>
        /// <param name="nombreFormularioAMostrar">Nombre del formulario a mostrar</param>
        /// <param name="lasConexiones">La conexi?n</param>
		/// <returns></returns>
        public static DialogResult MuestraFormularioZennerex(Form elFormQueLlama, string nombreFormularioAMostrar, ConexionesLista lasConexiones)
		{
            DialogResult respuesta = DialogResult.None;
            using (CtrlFrm.ZennerexFrMantenimiento elFormAMostrar = InstanciaUnFormZennerex(nombreFormularioAMostrar, elFormQueLlama))
            {
                respuesta = Utiles.MuestraFormularioZennerex(elFormQueLlama, elFormAMostrar, lasConexiones);
            }
            return respuesta;
        }


		/// <summary>
		/// Muestra un formulario, dejando el control del mismo llamador, pasando su conexion a base de datos
		/// </summary>
        /// <param name="elFormQueLlama">EL formulrio que lo llama</param>
        /// <param name="elFormAMostrar">EL formulrio que se muestra</param>
        /// <param name="laConexion">La conexi?n</param>
		/// <returns></returns>
        public static DialogResult MuestraFormularioZennerex(Form elFormQueLlama, CtrlFrm.ZennerexFrMantenimiento elFormAMostrar, Conexion laConexion)
		{
			return Utiles.MuestraFormularioZennerex(elFormQueLlama, elFormAMostrar, Utiles.contruyeLasConexiones(laConexion));
        }


		/// <summary>
		/// Muestra un formulario, dejando el control del mismo llamador, pasando su conexion a base de datos
		/// </summary>
        /// <param name="elFormQueLlama">EL formulrio que lo llama</param>
        /// <param name="elFormAMostrar">EL formulrio que se muestra</param>
        /// <param name="lasConexiones">La conexi?n</param>
		/// <returns></returns>
        public static DialogResult MuestraFormularioZennerex(Form elFormQueLlama, CtrlFrm.ZennerexFrMantenimiento elFormAMostrar, ConexionesLista lasConexiones)
		{
			// An empty list is passed instead of null, so the flag code always receives a
			// SortedList.
			return Utiles.MuestraFormularioZennerex(elFormQueLlama, elFormAMostrar, lasConexiones, new SortedList(0));
		}

        

        /// <summary>
        /// Muestra un formulario
        /// </summary>
        /// <param name="elFormQueLlama">EL formulrio que lo llama</param>
        /// <param name="nombreFormularioAMostrar">Nombre del formulario a mostrar</param>
        /// <param name="lasConexiones">la conexi?</param>
        /// <param name="flags">Resto de parametros a pasar al formulario</param>
		/// <returns></returns>
        public static DialogResult MuestraFormularioZennerex(Form elFormQueLlama, string nombreFormularioAMostrar
			, ConexionesLista lasConexiones, SortedList flags)
		{
            DialogResult respuesta = DialogResult.None;
            using (CtrlFrm.ZennerexFrMantenimiento elFormAMostrar = InstanciaUnFormZennerex(nombreFormularioAMostrar, elFormQueLlama))
            {
                respuesta = Utiles.MuestraFormularioZennerex(elFormQueLlama, elFormAMostrar, lasConexiones, flags);
            }
            return respuesta;
        }


		/// <summary>
		/// Muestra un formulario, dejando el control del mismo llamador
		/// </summary>
        /// <param name="elFormQueLlama">EL formulrio que lo llama</param>
        /// <param name="elFormAMostrar">EL formulrio que se muestra</param>
        /// <param name="lasConexiones">la conexi?</param>
		/// <returns></returns>
        public static DialogResult MuestraFormularioZennerex(Form elFormQueLlama, CtrlFrm.ZennerexFrMantenimiento elFormAMostrar
			, ConexionesLista lasConexiones, SortedList flags)
		{
			// An empty code string leaves the code list empty, so no record key is handed to the
			// form.
			return Utiles.MuestraFormularioZennerex(elFormQueLlama, elFormAMostrar, lasConexiones, "", flags);
		}


        /// <summary>
        /// Muestra un formulario
        /// </summary>
        /// <param name="elFormQueLlama">EL formulrio que lo llama</param>
        /// <param name="nombreFormularioAMostrar">Nombre del formulario a mostrar</param>
        /// <param name="codigo">Cadena con las claves que hay que mantener</param>
		/// <returns></returns>
        public static DialogResult MuestraFormularioZennerex(CtrlFrm.ZennerexFrMantenimiento elFormQueLlama, string nombreFormularioAMostrar
			, string codigo)
		{
            DialogResult respuesta = DialogResult.None;
            using (CtrlFrm.ZennerexFrMantenimiento elFormAMostrar = InstanciaUnFormZennerex(nombreFormularioAMostrar, elFormQueLlama))
            {
                respuesta = Utiles.MuestraFormularioZennerex(elFormQueLlama, elFormAMostrar, codigo);
            }
            return respuesta;
        }

		/// <summary>
		/// Muestra un formulario, dejando el control del mismo llamador, pasando el "codigo" de
		/// creaci?del mismo
		/// </summary>
        /// <param name="elFormQueLlama">EL formulrio que lo llama</param>
        /// <param name="elFormAMostrar">EL formulrio que se muestra</param>
        /// <param name="codigo">Cadena con las claves que hay que mantener</param>
		/// <returns></returns>
        public static DialogResult MuestraFormularioZennerex(CtrlFrm.ZennerexFrMantenimiento elFormQueLlama
			, CtrlFrm.ZennerexFrMantenimiento elFormAMostrar, string codigo)
		{
			if (elFormQueLlama.DbConexiones.CantidadConexiones >= 1)
				return Utiles.MuestraFormularioZennerex(elFormQueLlama, elFormAMostrar, elFormQueLlama.DbConexiones, codigo);
			else
				return Utiles.MuestraFormularioZennerex(elFormQueLlama, elFormAMostrar, elFormQueLlama.DbConexion, codigo);
        }



        /// <summary>
        /// Muestra un formulario
        /// </summary>
        /// <param name="elFormQueLlama">EL formulrio que lo llama</param>
        /// <param name="nombreFormularioAMostrar">Nombre del formulario a mostrar</param>
        /// <param name="laConexion">La conexi?n</param>
        /// <param name="codigo">Cadena con las claves que hay que mantener</param>
		/// <returns></returns>
        public static DialogResult MuestraFormularioZennerex(Form elFormQueLlama, string nombreFormularioAMostrar
			, Conexion laConexion, string codigo)
		{
            DialogResult respuesta = DialogResult.None;
            using (CtrlFrm.ZennerexFrMantenimiento elFormAMostrar = InstanciaUnFormZennerex(nombreFormularioAMostrar, elFormQueLlama))
            {
                respuesta = Utiles.MuestraFormularioZennerex(elFormQueLlama, elFormAMostrar, laConexion, codigo);
            }
            // Events are pumped once more after the using block, so messages raised by disposing
            // the form are processed before returning to the caller.
            SelreRix.Sistema.ConsumeEventos();
			return respuesta;
        }
        
        

        /// <summary>
        /// Muestra un formulario, dejando el control del mismo llamador, pasando el "codigo" de
        /// creaci?del mismo
        /// </summary>
        /// <param name="elFormQueLlama">EL formulrio que lo llama</param>
        /// <param name="elFormAMostrar">EL formulrio que se muestra</param>
        /// <param name="laConexion">La conexi?n</param>
        /// <param name="codigo">Cadena con las claves que hay que mantener</param>
		/// <returns></returns>
        public static DialogResult MuestraFormularioZennerex(Form elFormQueLlama, CtrlFrm.ZennerexFrMantenimiento elFormAMostrar
			, Conexion laConexion, string codigo)
		{
			return Utiles.MuestraFormularioZennerex(elFormQueLlama, elFormAMostrar, Utiles.contruyeLasConexiones(laConexion), codigo);
        }

		/// <summary>
		/// Muestra un formulario, dejando el control del mismo llamador, pasando el "codigo" de
		/// creaci?del mismo
		/// </summary>
        /// <param name="elFormQueLlama">EL formulrio que lo llama</param>
        /// <param name="elFormAMostrar">EL formulrio que se muestra</param>
        /// <param name="lasConexiones">La conexi?n</param>
        /// <param name="codigo">Cadena con las claves que hay que mantener</param>
		/// <returns></returns>
        public static DialogResult MuestraFormularioZennerex(Form elFormQueLlama, CtrlFrm.ZennerexFrMantenimiento elFormAMostrar
			, ConexionesLista lasConexiones, string codigo)
		{
			return Utiles.MuestraFormularioZennerex(elFormQueLlama, elFormAMostrar, lasConexiones, codigo, new SortedList(0));
		}

        
        /// <summary>
        /// Muestra un formulario, dejando el control del mismo llamador, pasando el "codigo" de
        /// creaci?del mismo
        /// </summary>
        /// <param name="elFormQueLlama">EL formulrio que lo llama</param>
        /// <param name="elFormAMostrar">EL formulrio que se muestra</param>
        /// <param name="lasConexiones">La conexi?n</param>
        /// <param name="codigo">Cadena con las claves que hay que mantener</param>
        /// <param name="flags">Resto de parametros a pasar al formulario</param>
		/// <returns></returns>
        public static DialogResult MuestraFormularioZennerex(Form elFormQueLlama, CtrlFrm.ZennerexFrMantenimiento elFormAMostrar
			, ConexionesLista lasConexiones, string codigo, SortedList flags)
		{
			SortedList listaCodigos = new SortedList();
            // A non-empty single code is stored under the first key name of the file that the form
            // edits. For example, with NombreFichero "X" whose ListaClaves[0] is "Codigo", a
            // codigo of "123" becomes {Codigo: "123"}. An empty code leaves the list empty, so the
            // form gets no key to open.
            if (!c0.Tests.SuValorEsVacio_Str(codigo))
            {
                string nombreFichero = elFormAMostrar.NombreFichero;
                // The file definition must exist in lasConexiones and have at least one key.
                // Otherwise ope or ListaClaves[0] fails before the form is shown.
                Fichero ope = lasConexiones.DameOpe(nombreFichero);
                string nombreClave = ope.ListaClaves[0];
                listaCodigos[nombreClave] = codigo;
            }

            // The single-string overload always ends up here with a SortedList, so both code forms
            // share one display path.
            return Utiles.MuestraFormularioZennerex(elFormQueLlama, elFormAMostrar, lasConexiones, listaCodigos, flags);
        }


        /// <summary>
        /// Muestra un formulario
        /// </summary>
        /// <param name="elFormQueLlama">EL formulrio que lo llama</param>
        /// <param name="nombreFormularioAMostrar">Nombre del formulario a mostrar</param>
        /// <param name="codigo">Claves que hay que mantener</param>
        /// <param name="flags">Resto de parametros a pasar al formulario</param>
		/// <returns></returns>
        public static DialogResult MuestraFormularioZennerex(CtrlFrm.ZennerexFrMantenimiento elFormQueLlama, string nombreFormularioAMostrar
			, SortedList codigo, SortedList flags)
		{
            DialogResult respuesta = DialogResult.None;
            using (CtrlFrm.ZennerexFrMantenimiento elFormAMostrar = InstanciaUnFormZennerex(nombreFormularioAMostrar, elFormQueLlama))
            {
                respuesta = Utiles.MuestraFormularioZennerex(elFormQueLlama, elFormAMostrar, codigo, flags);
            }
            SelreRix.Sistema.ConsumeEventos();
			return respuesta;
        }


		/// <summary>
		/// Muestra un formulario, dejando el control del mismo llamador, pasando su conexion a base de datos
		/// y las claves de creaci?del mismo
		/// </summary>
        /// <param name="elFormQueLlama">EL formulrio que lo llama</param>
        /// <param name="elFormAMostrar">EL formulrio que se muestra</param>
        /// <param name="codigo">Claves que hay que mantener</param>
        /// <param name="flags">Resto de parametros a pasar al formulario</param>
		/// <returns></returns>
        public static DialogResult MuestraFormularioZennerex(CtrlFrm.ZennerexFrMantenimiento elFormQueLlama
			, CtrlFrm.ZennerexFrMantenimiento elFormAMostrar, SortedList codigo, SortedList flags)
		{
			if (elFormQueLlama.DbConexiones.CantidadConexiones >= 1)
				return Utiles.MuestraFormularioZennerex((Form) elFormQueLlama, elFormAMostrar, elFormQueLlama.DbConexiones, codigo, flags);
			else
				return Utiles.MuestraFormularioZennerex((Form) elFormQueLlama, elFormAMostrar, elFormQueLlama.DbConexion, codigo, flags);
        }

        
        /// <summary>
        /// Muestra un formulario, dejando el control del mismo llamador, pasando el "codigo" de
        /// creaci?del mismo
        /// </summary>
        /// <param name="elFormQueLlama">EL formulrio que lo llama</param>
        /// <param name="nombreFormularioAMostrar">Nombre del formulario a mostrar</param>
        /// <param name="laConexion">La conexi?n</param>
        /// <param name="codigo">Cadena con las claves que hay que mantener</param>
        /// <param name="flags">Resto de parametros a pasar al formulario</param>
		/// <returns></returns>
        public static DialogResult MuestraFormularioZennerex(Form elFormQueLlama, string nombreFormularioAMostrar
			, Conexion laConexion, SortedList codigo, SortedList flags)
		{
			return Utiles.MuestraFormularioZennerex(elFormQueLlama, nombreFormularioAMostrar, Utiles.contruyeLasConexiones(laConexion), codigo, flags);
		}


		/// <summary>
		/// Muestra un formulario, dejando el control del mismo llamador, pasando el "codigo" de
		/// creaci?del mismo
		/// </summary>
        /// <param name="elFormQueLlama">EL formulrio que lo llama</param>
        /// <param name="nombreFormularioAMostrar">Nombre del formulario a mostrar</param>
        /// <param name="lasConexiones">La conexi?n</param>
        /// <param name="codigo">Cadena con las claves que hay que mantener</param>
        /// <param name="flags">Resto de parametros a pasar al formulario</param>
		/// <returns></returns>
        public static DialogResult MuestraFormularioZennerex(Form elFormQueLlama, string nombreFormularioAMostrar
			, ConexionesLista lasConexiones, SortedList codigo, SortedList flags)
		{
            DialogResult respuesta = DialogResult.None;
            using (CtrlFrm.ZennerexFrMantenimiento elFormAMostrar = InstanciaUnFormZennerex(nombreFormularioAMostrar, elFormQueLlama))
            {
                respuesta = Utiles.MuestraFormularioZennerex(elFormQueLlama, elFormAMostrar, lasConexiones, codigo, flags);
            }
            SelreRix.Sistema.ConsumeEventos();
			return respuesta;
        }
        
        

        /// <summary>
        /// Muestra un formulario, dejando el control del mismo llamador, pasando el "codigo" de
        /// creaci?del mismo
        /// </summary>
        /// <param name="elFormQueLlama">EL formulrio que lo llama</param>
        /// <param name="elFormAMostrar">EL formulrio que se muestra</param>
        /// <param name="laConexion">La conexi?n</param>
        /// <param name="codigo">Cadena con las claves que hay que mantener</param>
        /// <param name="flags">Resto de parametros a pasar al formulario</param>
		/// <returns></returns>
        public static DialogResult MuestraFormularioZennerex(Form elFormQueLlama, CtrlFrm.ZennerexFrMantenimiento elFormAMostrar
			, Conexion laConexion, SortedList codigo, SortedList flags)
		{
			return MuestraFormularioZennerex(elFormQueLlama, elFormAMostrar, contruyeLasConexiones(laConexion)
				, codigo, flags);
        }

		/// <summary>
		/// Muestra un formulario, dejando el control del mismo llamador, pasando el "codigo" de
		/// creaci?del mismo
		/// </summary>
        /// <param name="elFormQueLlama">EL formulrio que lo llama</param>
        /// <param name="elFormAMostrar">EL formulrio que se muestra</param>
        /// <param name="lasConexiones">La conexi?n</param>
        /// <param name="codigo">Cadena con las claves que hay que mantener</param>
        /// <param name="flags">Resto de parametros a pasar al formulario</param>
		/// <returns></returns>
        public static DialogResult MuestraFormularioZennerex(Form elFormQueLlama, CtrlFrm.ZennerexFrMantenimiento elFormAMostrar
			, ConexionesLista lasConexiones, SortedList codigo, SortedList flags)
		{
			return muestraFormularioZennerex_Haz(elFormQueLlama, elFormAMostrar, lasConexiones
				, codigo, flags);
		}

		/// <summary>
		/// Sub rting de apoyo para la muestra de un men? se encarga 
		///  de la apertura.
		/// </summary>
		/// <param name="elFormQueLlama">EL formulrio que lo llama</param>
		/// <param name="elFormAMostrar">EL formulrio que se muestra</param>
		/// <param name="lasConexiones">La conexi?n</param>
		/// <param name="codigo">Cadena con las claves que hay que mantener</param>
		/// <param name="flags">Resto de parametros a pasar al formulario</param>
		/// <returns></returns>
        private static DialogResult muestraFormularioZennerex_Haz(Form elFormQueLlama, CtrlFrm.ZennerexFrMantenimiento elFormAMostrar
			, ConexionesLista lasConexiones, SortedList codigo, SortedList flags)
		{
			DialogResult respuesta = DialogResult.None;
			// The enabled state is captured before the caller is disabled, so that
			// formularioQueLlama_Mostrar can return it to exactly how it was.
			bool elFormQueLlamaEstabaEnabled = formularioQueLlama_EstabaEnabled(elFormQueLlama);

			try
			{
				Utiles.muestraFormularioZennerex_Previo(elFormQueLlama, elFormAMostrar, lasConexiones
					, codigo, flags, elFormQueLlamaEstabaEnabled);

				respuesta = Utiles.muestraFormularioZennerex_Muestra(elFormQueLlama, elFormAMostrar, lasConexiones
					, codigo, flags, elFormQueLlamaEstabaEnabled);
			}
			finally
			{
				Utiles.muestraFormularioZennerex_Finaliza(elFormQueLlama, elFormAMostrar, lasConexiones
					, codigo, flags, elFormQueLlamaEstabaEnabled);
			}

			return respuesta;
		}

		/// <summary>
		/// Sub rting de apoyo para la muestra de un mantenimiento se encarga 
		///  de las actividades previas a la muestra del mantenimiento.
		/// </summary>
		/// <param name="elFormQueLlama">EL formulrio que lo llama</param>
		/// <param name="elFormAMostrar">EL formulrio que se muestra</param>
		/// <param name="lasConexiones">La conexi?n</param>
		/// <param name="codigo">Cadena con las claves que hay que mantener</param>
		/// <param name="flags">Resto de parametros a pasar al formulario</param>
		/// <param name="elFormQueLlamaEstabaEnabled">Antes el formualrio estaba deshabilitado</param>
		private static void muestraFormularioZennerex_Previo(Form elFormQueLlama, CtrlFrm.ZennerexFrMantenimiento elFormAMostrar
			, ConexionesLista lasConexiones, SortedList codigo, SortedList flags, bool elFormQueLlamaEstabaEnabled)
		{
			// Previo
			Sistema.ConsumeEventos_Denegar();

			// FlgEsDialogo is reset to false first. pasaFlagsAlFormulario, called further down,
			// may override it with "Flag.EsDialogo", and _Muestra reads the final value to choose
			// modal or non-modal display.
			elFormAMostrar.FlgEsDialogo = false;
			Utiles.formularioQueLlama_Dehabilitar(elFormQueLlama);
			Utiles.ponerEstadoMaximizado(elFormQueLlama, elFormAMostrar);
			elFormAMostrar.Inicializacion_MuestraTemporalmente();

			Utiles.formularioQueLlama_Ocultar(elFormQueLlama);

			elFormAMostrar.FormularioPadre = elFormQueLlama;
			elFormAMostrar.FormularioInicio = null;

			elFormAMostrar.Inicializacion_AntesInicializar(flags);

			// Flags are applied after Inicializacion_AntesInicializar, so values from the flag
			// list win over anything the form set in that step.
			Utiles.pasaFlagsAlFormulario(elFormAMostrar, flags);

			elFormAMostrar.Inicializacion_PorMantenimiento_AntesInicializar();

			Utiles.inicializarForm_Conexion(elFormQueLlama, elFormAMostrar, lasConexiones, codigo);

			Sistema.ConsumeEventos_Permitir();
		}


		/// <summary>
		/// Sub rting de apoyo para la muestra de un mantenimiento se encarga 
		///  de la muestra del mantenimiento.
		/// </summary>
		/// <param name="elFormQueLlama">EL formulrio que lo llama</param>
		/// <param name="elFormAMostrar">EL formulrio que se muestra</param>
		/// <param name="lasConexiones">La conexi?n</param>
		/// <param name="codigo">Cadena con las claves que hay que mantener</param>
		/// <param name="flags">Resto de parametros a pasar al formulario</param>
		/// <param name="elFormQueLlamaEstabaEnabled">Antes el formualrio estaba deshabilitado</param>
		private static DialogResult muestraFormularioZennerex_Muestra(Form elFormQueLlama, CtrlFrm.ZennerexFrMantenimiento elFormAMostrar
			, ConexionesLista lasConexiones, SortedList codigo, SortedList flags, bool elFormQueLlamaEstabaEnabled)
		{
			// Muestra
			DialogResult respuesta = DialogResult.None;
			Sistema.ConsumeEventos_Denegar();
			elFormAMostrar.Inicializacion_PorMantenimiento_DespuesInicializar();

			elFormAMostrar.Inicializacion_DespuesInicializar();
			Sistema.ConsumeEventos_Permitir();

			bool tipoDialogo = elFormAMostrar.FlgEsDialogo;
			respuesta = Utiles.mostrarFormulario(elFormQueLlama, elFormAMostrar, tipoDialogo);

			Sistema.ConsumeEventos_Denegar();
			// Teardown mirrors setup: the mode-specific finaliser runs before the general
			// Finalizacion_DespuesDeSalir.
			elFormAMostrar.Finalizacion_PorMantenimiento_DespuesDeSalir();
			elFormAMostrar.Finalizacion_DespuesDeSalir();
			Sistema.ConsumeEventos_Permitir();

			return respuesta;
		}


		/// <summary>
		/// Sub rting de apoyo para la muestra de un mantenimiento se encarga 
		///  de la finalizaci?de un mantenimiento.
		/// </summary>
		/// <param name="elFormQueLlama">EL formulrio que lo llama</param>
		/// <param name="elFormAMostrar">EL formulrio que se muestra</param>
		/// <param name="lasConexiones">La conexi?n</param>
		/// <param name="codigo">Cadena con las claves que hay que mantener</param>
		/// <param name="flags">Resto de parametros a pasar al formulario</param>
		/// <param name="elFormQueLlamaEstabaEnabled">Antes el formualrio estaba deshabilitado</param>
		private static void muestraFormularioZennerex_Finaliza(Form elFormQueLlama, CtrlFrm.ZennerexFrMantenimiento elFormAMostrar
			, ConexionesLista lasConexiones, SortedList codigo, SortedList flags, bool elFormQueLlamaEstabaEnabled)
		{
			// Finaliza
			Sistema.ConsumeEventos_Denegar();
			formularioQueLlama_Mostrar(elFormQueLlama, elFormQueLlamaEstabaEnabled);
			Sistema.ConsumeEventos_Permitir();
		}

		#endregion "Muestra Formulario"


        #region "Muestra Navega Auxiliar"

        /// <summary>
        /// Muestra un Navega Auxiliar, y realiza la instanciaci?, al ser una "navegaci?sera ?nica
        /// </summary>
        /// <param name="elFormQueLlama">EL formulrio que lo llama</param>
        /// <param name="nombreFormularioAMostrar">Nombre del formulario a mostrar</param>
        /// <param name="elControlOrigen">El control desde el que llama (repuesto, paragrafo....)</param>
        /// <param name="flags">Resto de parametros a pasar al formulario</param>
        /// <returns></returns>
        public static CtrlFrm.ZennerexFrMantenimiento MuestraNavegaZennerex_Instancia(CtrlFrm.ZennerexFrMantenimiento elFormQueLlama, string nombreFormularioAMostrar, IZennerexDatos elControlOrigen, SortedList flags)
        {
            if (elFormQueLlama.DbConexiones.CantidadConexiones >= 1)
                return Utiles.muestraNavegaZennerex_Instancia(elFormQueLlama, nombreFormularioAMostrar, elControlOrigen, elFormQueLlama.DbConexiones, flags);
            else
                return Utiles.muestraNavegaZennerex_Instancia(elFormQueLlama, nombreFormularioAMostrar, elControlOrigen, elFormQueLlama.DbConexion, flags);
        }

        
        /// <summary>
        /// Muestra un Navega Auxiliar, y realiza la instanciaci?, al ser una "navegaci?sera ?nica
        /// </summary>
        /// <param name="elFormQueLlama">EL formulrio que lo llama</param>
        /// <param name="nombreFormularioAMostrar">Nombre del formulario a mostrar</param>
        /// <param name="elControlOrigen">El control desde el que llama (repuesto, paragrafo....)</param>
        /// <param name="laConexion">La conexi?n</param>
        /// <param name="flags">Resto de parametros a pasar al formulario</param>
        /// <returns></returns>
        private static CtrlFrm.ZennerexFrMantenimiento muestraNavegaZennerex_Instancia(CtrlFrm.ZennerexFrMantenimiento elFormQueLlama, string nombreFormularioAMostrar, IZennerexDatos elControlOrigen, Conexion laConexion, SortedList flags)
        {
            return Utiles.muestraNavegaZennerex_Instancia(elFormQueLlama, nombreFormularioAMostrar, elControlOrigen, Utiles.contruyeLasConexiones(laConexion), flags);
        }


        /// <summary>
        /// Muestra un Navega Auxiliar, y realiza la instanciaci?, al ser una "navegaci?sera ?nica
        /// </summary>
        /// <param name="elFormQueLlama">EL formulrio que lo llama</param>
        /// <param name="nombreFormularioAMostrar">Nombre del formulario a mostrar</param>
        /// <param name="elControlOrigen">El control desde el que llama (repuesto, paragrafo....)</param>
        /// <param name="lasConexiones">La conexi?n</param>
        /// <param name="flags">Resto de parametros a pasar al formulario</param>
        /// <returns></returns>
        private static CtrlFrm.ZennerexFrMantenimiento muestraNavegaZennerex_Instancia(CtrlFrm.ZennerexFrMantenimiento elFormQueLlama, string nombreFormularioAMostrar, IZennerexDatos elControlOrigen, ConexionesLista lasConexiones, SortedList flags)
        {
            // The navigator is returned undisposed and not yet shown. The caller must then call
            // MuestraNavegaZennerex_Muestra and MuestraNavegaZennerex_Finaliza, and dispose the
            // form itself.
            CtrlFrm.ZennerexFrMantenimiento elNavegaAMostrar = Utiles.InstanciaUnFormZennerex(nombreFormularioAMostrar, elFormQueLlama);
            // If the name does not resolve to a ZennerexFrMantenimiento, null is returned and no
            // preparation is done. The caller must check for null.
            if (elNavegaAMostrar != null)
            {
                Utiles.muestraNavegaZennerex_Previo(elFormQueLlama, elNavegaAMostrar, elControlOrigen, lasConexiones, flags);                
            }
            return elNavegaAMostrar;
        }


        /// <summary>
        /// Subrtina de apoyo para "muestra Zennerex Navega" en su parte comprendida entre la instanciaci?
        /// y la de la muestra
        /// </summary>
        /// <param name="elFormQueLlama">EL formulrio que lo llama</param>
        /// <param name="elNavegaAMostrar">Navega a mostrar</param>
        /// <param name="elControlOrigen">El control desde el que llama (repuesto, paragrafo....)</param>
        /// <param name="lasConexiones">La conexi?n</param>
        private static void muestraNavegaZennerex_Previo(CtrlFrm.ZennerexFrMantenimiento elFormQueLlama, CtrlFrm.ZennerexFrMantenimiento elNavegaAMostrar, IZennerexDatos elControlOrigen, ConexionesLista lasConexiones, SortedList flags)
        {
            Sistema.ConsumeEventos_Denegar();
            elNavegaAMostrar.FlgEsDialogo = false;

            // The navigator disables the caller but never hides or maximises it, unlike forms and
            // menus. The caller stays visible behind it.
            formularioQueLlama_Dehabilitar(elFormQueLlama);
            elNavegaAMostrar.Inicializacion_MuestraTemporalmente();

            elNavegaAMostrar.FormularioPadre = elFormQueLlama;
            elNavegaAMostrar.FormularioInicio = null;

            elNavegaAMostrar.Inicializacion_AntesInicializar(flags);
            elNavegaAMostrar.Inicializacion_PorNavegacion_AntesInicializar();

            // The query formulas must be in place before inicializarForm_Conexion. That call runs
            // Inicializacion_DespuesDeConectar, which may already use them.
            Utiles.muestraNavegaZennerex_PasarFormulas(elFormQueLlama, elNavegaAMostrar, elControlOrigen);

            // A navigator never receives record codes. Passing null keeps whatever
            // MantFichaDeCodigo the navigator sets for itself.
            Utiles.inicializarForm_Conexion(elFormQueLlama, elNavegaAMostrar, lasConexiones, null);

            Sistema.ConsumeEventos_Permitir();
        }


        /// <summary>
        /// Subrtina de apoyo para "muestra Zennerex Navega" en su parte posterior a la instanciaci?que es
        /// la de realizar la muestra.
        /// </summary>
        /// <param name="elFormQueLlama">EL formulrio que lo llama</param>
        /// <param name="elNavegaAMostrar">Navega a mostrar</param>
        /// <param name="puedeModificar">Se puede modificar</param>
        /// <param name="flags">Resto de parametros a pasar al formulario</param>
        /// <returns></returns>
        public static DialogResult MuestraNavegaZennerex_Muestra(Form elFormQueLlama, CtrlFrm.ZennerexFrMantenimiento elNavegaAMostrar, bool puedeModificar, SortedList flags)
        {
            // Muestra
            DialogResult respuesta = DialogResult.None;

			Sistema.ConsumeEventos_Denegar();

			elNavegaAMostrar.Inicializacion_PorNavegacion_DespuesInicializar();
            // Read-only state is applied before Inicializacion_DespuesInicializar, so the final
            // initialisation step already runs in view-only mode.
            if (!puedeModificar) elNavegaAMostrar.MiEstado_SOLOVER_PorNavegacion();

            elNavegaAMostrar.Inicializacion_DespuesInicializar();
			Sistema.ConsumeEventos_Permitir();

			// Navigators are always shown as dialogs, whatever FlgEsDialogo holds.
			bool esDialogo = true;
			respuesta =  Utiles.mostrarFormulario(elFormQueLlama, elNavegaAMostrar, esDialogo);

			Sistema.ConsumeEventos_Denegar();
			elNavegaAMostrar.Finalizacion_PorNavegacion_DespuesDeSalir();
			elNavegaAMostrar.Finalizacion_DespuesDeSalir();
			Sistema.ConsumeEventos_Permitir();

			return respuesta;
        }

        /// <summary>
        /// Finaliza la muestra de un Navega, restableciendo el formulario que lo llama
        /// </summary>
        /// <param name="elFormQueLlama">EL formulrio que lo llama</param>
        public static void MuestraNavegaZennerex_Finaliza(Form elFormQueLlama)
        {
            // Finaliza
            Sistema.ConsumeEventos_Denegar();
			// On finishing, the caller is always re-enabled, because the enabled state was never
			// captured for navigators. A caller that was disabled beforehand comes back enabled.
			Utiles.formularioQueLlama_Mostrar(elFormQueLlama, true);
			Sistema.ConsumeEventos_Permitir();
        }



        /// <summary>
        /// Subrtina de apoyo para "muestra Navega" en su parte que pasa las f?mulas de consulta del original
        /// al mostrado
        /// </summary>
        /// <param name="elFormQueLlama">EL formulrio que lo llama</param>
        /// <param name="elNavegaAMostrar">Navega a mostrar</param>
        /// <param name="elControlOrigen">El control desde el que llama</param>
        private static void muestraNavegaZennerex_PasarFormulas(CtrlFrm.ZennerexFrMantenimiento elFormQueLlama, CtrlFrm.ZennerexFrMantenimiento elNavegaAMostrar, IZennerexDatos elControlOrigen)
        {
            string[] formulas;
            string[] relCampos;
            if (elControlOrigen != null)
            {
                formulas = elControlOrigen.NavegaFormula;
                relCampos = elControlOrigen.NavegaRelacionCampos;
            }
            else
            {
                // With no source control, the literal string "Null" is stored as the only formula
                // and the only field relation, so both arrays are never null.
                formulas = new string[] { "Null" };
                relCampos = new string[] { "Null" };
            }

            elNavegaAMostrar.NavegacionActual_Formula = formulas;
            elNavegaAMostrar.NavegacionActual_RelacionCampos = relCampos;

            elNavegaAMostrar.NavegacionActual_VieneDeFormulario = elFormQueLlama;
            elNavegaAMostrar.NavegacionActual_VieneDeControl = elControlOrigen;
        }

        #endregion "Muestra Navega Auxiliar"


        #region "Muestra Dialogo"


        /// <summary>
        /// Muestra un dialago pasnado los parametros, DB?Conexion, int, string, string
        /// </summary>
        /// <param name="elFormQueLlama">EL formulrio que lo llama</param>
        /// <param name="nombreFormularioAMostrar">Nombre del dialogo a mostrar</param>
        /// <returns></returns>
        public static CtrlFrm.ZennerexFrMantenimiento MuestraDialogoZennerex_Instancia(CtrlFrm.ZennerexFrMantenimiento elFormQueLlama, string nombreFormularioAMostrar)
        {
            if (elFormQueLlama.DbConexiones.CantidadConexiones >= 1)
                return Utiles.MuestraDialogoZennerex_Instancia(elFormQueLlama, nombreFormularioAMostrar, elFormQueLlama.DbConexiones);
            else
                return Utiles.MuestraDialogoZennerex_Instancia(elFormQueLlama, nombreFormularioAMostrar, elFormQueLlama.DbConexion);
        }


		/// <summary>
		/// Muestra un dialago instanci?que es exactamente lo mismo que muestraDialogoZennerex
		/// </summary>
        /// <param name="elFormQueLlama">EL formulrio que lo llama</param>
        /// <param name="nombreFormularioAMostrar">Nombre del dialogo a mostrar</param>
		/// <param name="laConexion">Conexi?n</param>
		/// <returns></returns>
        public static CtrlFrm.ZennerexFrMantenimiento MuestraDialogoZennerex_Instancia(Form elFormQueLlama, string nombreFormularioAMostrar, Conexion laConexion)
		{
			return Utiles.MuestraDialogoZennerex_Instancia(elFormQueLlama, nombreFormularioAMostrar, Utiles.contruyeLasConexiones(laConexion));
		}


		/// <summary>
		/// Muestra un dialago instanci?que es exactamente lo mismo que muestraDialogoZennerex
		/// </summary>
        /// <param name="elFormQueLlama">EL formulrio que lo llama</param>
        /// <param name="nombreFormularioAMostrar">Nombre del dialogo a mostrar</param>
        /// <param name="lasConexiones">Conexi?n</param>
		/// <returns></returns>
        public static CtrlFrm.ZennerexFrMantenimiento MuestraDialogoZennerex_Instancia(Form elFormQueLlama, string nombreFormularioAMostrar, ConexionesLista lasConexiones)
		{
			// Null flags are passed on as they are, so Inicializacion_AntesInicializar has to
			// accept null here.
			return Utiles.MuestraDialogoZennerex_Instancia(elFormQueLlama, nombreFormularioAMostrar, lasConexiones, null);
		}


        /// <summary>
        /// Muestra un dialago instanci?que es exactamente lo mismo que muestraDialogoZennerex
        /// </summary>
        /// <param name="elFormQueLlama">EL formulrio que lo llama</param>
        /// <param name="nombreFormularioAMostrar">Nombre del dialogo a mostrar</param>
        /// <param name="lasConexiones">Conexi?n</param>
        /// <param name="flags">Resto de par?etros</param>
        /// <returns></returns>
        public static CtrlFrm.ZennerexFrMantenimiento MuestraDialogoZennerex_Instancia(Form elFormQueLlama, string nombreFormularioAMostrar, ConexionesLista lasConexiones, SortedList flags)
        {
            return Utiles.muestraDialogoZennerex_Haz(elFormQueLlama, nombreFormularioAMostrar, lasConexiones, flags);
        }
        

		/// <summary>
		/// Subrtina de apoyo para "muestra Dialogo" en su parte comprendida entre la apertura
		///  y de la muestra
		/// </summary>
        /// <param name="elFormQueLlama">EL formulrio que lo llama</param>
        /// <param name="nombreFormularioAMostrar">Nombre del dialogo a mostrar</param>
		/// <param name="lasConexiones">Conexi?n</param>
		/// <param name="flags">Resto de par?etros</param>
		/// <returns></returns>
        private static CtrlFrm.ZennerexFrMantenimiento muestraDialogoZennerex_Haz(Form elFormQueLlama, string nombreFormularioAMostrar
			, ConexionesLista lasConexiones, SortedList flags)
		{
			// As with navigators, the dialog is returned undisposed and must later be passed to
			// MuestraDialogoZennerex_Muestra. The caller disposes it.
			CtrlFrm.ZennerexFrMantenimiento elDialogoAMostrar = Utiles.InstanciaUnFormZennerex(nombreFormularioAMostrar, elFormQueLlama);
			if (elDialogoAMostrar != null)
			{
				Utiles.muestraDialogoZennerex_Previo(elFormQueLlama, elDialogoAMostrar, lasConexiones, flags);
			}
			return elDialogoAMostrar;
		}



		/// <summary>
		/// Subrtina de apoyo para "muestra", es la muestra
		/// </summary>
        /// <param name="elFormQueLlama">EL formulrio que lo llama</param>
		/// <param name="elDialogoAMostrar">El dialogo a mostrar</param>
        /// <param name="lasConexiones">Conexi?n</param>
		/// <param name="flags">Flags</param>
		/// <returns></returns>
        private static void muestraDialogoZennerex_Previo(Form elFormQueLlama, CtrlFrm.ZennerexFrMantenimiento elDialogoAMostrar
			, ConexionesLista lasConexiones, SortedList flags)
		{
			// Previo
			Sistema.ConsumeEventos_Denegar();
			// Dialogs are flagged as dialogs, and flags are not run through pasaFlagsAlFormulario,
			// so this value is never overridden.
			elDialogoAMostrar.FlgEsDialogo = true;

			Utiles.formularioQueLlama_Dehabilitar(elFormQueLlama);
			elDialogoAMostrar.Inicializacion_MuestraTemporalmente();

			elDialogoAMostrar.FormularioPadre = elFormQueLlama;
			elDialogoAMostrar.FormularioInicio = null;

			elDialogoAMostrar.Inicializacion_AntesInicializar(flags);
			elDialogoAMostrar.Inicializacion_PorDialog_AntesInicializar();

			Utiles.inicializarForm_Conexion(elFormQueLlama, elDialogoAMostrar, lasConexiones, null);
			Sistema.ConsumeEventos_Permitir();
		}


		/// <summary>
		/// Subrtina de apoyo para "muestra Dialogo" en su parte que es la muestra
		/// </summary>
        /// <param name="elFormQueLlama">EL formulrio que lo llama</param>
		/// <param name="elDialogoAMostrar">El dialogo a mostrar</param>
		/// <param name="flags">Flags</param>
		/// <returns></returns>
        public static DialogResult MuestraDialogoZennerex_Muestra(Form elFormQueLlama, CtrlFrm.ZennerexFrMantenimiento elDialogoAMostrar, SortedList flags)
		{
			// Muestra
			DialogResult respuesta = DialogResult.None;

			Sistema.ConsumeEventos_Denegar();

			// The dialog-specific step runs before the general Inicializacion_DespuesInicializar.
			// The same order holds for maintenance forms and navigators.
			elDialogoAMostrar.Inicializacion_PorDialog_DespuesInicializar();
			elDialogoAMostrar.Inicializacion_DespuesInicializar();
			Sistema.ConsumeEventos_Permitir();

			respuesta = Utiles.mostrarFormulario(elFormQueLlama, elDialogoAMostrar, true);

			Sistema.ConsumeEventos_Denegar();
			elDialogoAMostrar.Finalizacion_PorDialog_DespuesDeSalir();
			elDialogoAMostrar.Finalizacion_DespuesDeSalir();
			// For dialogs, restoring the caller is part of the show step itself. Unlike
			// navigators, there is no separate public finish call to make.
			muestraDialogoZennerex_Finaliza(elFormQueLlama, elDialogoAMostrar);
			Sistema.ConsumeEventos_Permitir();

			return respuesta;
        }


		/// <summary>
		/// Subrtina de apoyo para "muestra Dialogo" en su parte comprendida entre la apertura
		/// y la finalizaci?
		/// </summary>
        /// <param name="elFormQueLlama">EL formulrio que lo llama</param>
        /// <param name="elDialogoAMostrar">El dialogo a mostrar</param>
		/// <returns></returns>
        private static void muestraDialogoZennerex_Finaliza(Form elFormQueLlama, CtrlFrm.ZennerexFrMantenimiento elDialogoAMostrar)
		{
			// Finaliza
			Sistema.ConsumeEventos_Denegar();
			// Like navigators, dialogs always re-enable the caller instead of restoring a captured
			// state.
			Utiles.formularioQueLlama_Mostrar(elFormQueLlama, true);
			Sistema.ConsumeEventos_Permitir();
		}
		#endregion "Muestra Dialogo"




        #region "Utilidades sobre Formulario"

 
		/// <summary>
		/// Instancia un formulario Zennerex
		/// </summary>
		public static CtrlFrm.ZennerexFrMantenimiento InstanciaUnFormZennerex(string nombreFormulario, Form Pon_this)
        {
            CtrlFrm.ZennerexFrMantenimiento respuesta = null;
			Sistema.ConsumeEventos_Denegar();

			// A form that exists but is not a ZennerexFrMantenimiento is discarded, and null is
			// returned.
			Form form = InfoControl.InstanciaUnForm(nombreFormulario, Pon_this);
			if (form != null)
				if (form is CtrlFrm.ZennerexFrMantenimiento)
					respuesta = (CtrlFrm.ZennerexFrMantenimiento) form;

			Sistema.ConsumeEventos_Permitir();
			return respuesta;
		}


		/// <summary>
		/// Instancia un formulario CytaTia
		/// </summary>
		public static CtrlFrm.ZennerexFrMenu InstanciaUnMenuZennerex(string nombreFormulario, Form Pon_this)
		{
            CtrlFrm.ZennerexFrMenu respuesta = null;
			Sistema.ConsumeEventos_Denegar();

			// A form of any other type yields null. The using blocks that show a menu then hold a
			// null menu.
			Form form = InfoControl.InstanciaUnForm(nombreFormulario, Pon_this);
			if (form != null)
				if (form is CtrlFrm.ZennerexFrMenu)
					respuesta = (CtrlFrm.ZennerexFrMenu) form;
			
			Sistema.ConsumeEventos_Permitir();
			return respuesta;
		}


		/// <summary>
		/// Sub rting de apoyo para poner los string de conexi?n
		/// </summary>
        /// <param name="laConexion">N?del form</param>
		private static ConexionesLista contruyeLasConexiones(Conexion laConexion)
		{
			// A null connection yields an empty list. Callers further down then skip assigning
			// DbConexiones, because CantidadConexiones is 0.
			ConexionesLista respuesta = new ConexionesLista(false);
			if (laConexion != null)
				respuesta["MuestraFormularioZennerex"] = laConexion;
			return respuesta;
		}

		
		/// <summary>
		/// Mecanismo para que el hijo se muestre maximizado, siempre que el padre lo estuviera
		/// </summary>
		/// <param name="elQueLlama">Identificador del que llama</param>
		/// <param name="elAMostrar">Identificador del que est?por mostrar</param>
		private static void ponerEstadoMaximizado(Form elQueLlama, Form elAMostrar)
		{
			// The child is only ever switched to maximised. A caller that is not maximised leaves
			// the child's own designed state untouched.
			if (elQueLlama != null)
				if (elQueLlama.WindowState == FormWindowState.Maximized)
					elAMostrar.WindowState = FormWindowState.Maximized;
		}

		
		/// <summary>
		/// Nos dice si el form que llama, al llamar al nuevo form.ShowDialog() estaba enabled antes
		/// o no.
		/// </summary>
        /// <param name="elFormQueLlama">N?del form</param>
        /// <returns></returns>
        private static bool formularioQueLlama_EstabaEnabled(Form elFormQueLlama)
        {
            bool respuesta = false;
            // A null caller is reported as not enabled. formularioQueLlama_Mostrar ignores a null
            // caller, so this value is never applied.
            if (elFormQueLlama != null)
                respuesta = elFormQueLlama.Enabled;
            return respuesta;
        }


        /// <summary>
        /// Deshabilitado del formulario q?llama
        /// lo ponemos Disabled,refresh Y sigue con los eventos
        /// </summary>
        /// <param name="elFormQueLlama">El formulario que llama</param>
        private static void formularioQueLlama_Dehabilitar(Form elFormQueLlama)
        {
            if (elFormQueLlama != null)
            {
                // Refresh and event pumping make the disabled look paint at once, before the new
                // form takes over the message loop.
                elFormQueLlama.Enabled = false;
                elFormQueLlama.Refresh();
				Sistema.ConsumeEventos();
            }
        }


		/// <summary>
        /// Ocultamiento del formulario que llama
        /// lo ponemos Hide,refresh Y sigue con los eventos
		/// </summary>
        /// <param name="elFormQueLlama">El formulario que llama</param>
        private static void formularioQueLlama_Ocultar(Form elFormQueLlama)
        {
            if (elFormQueLlama != null)
            {
                elFormQueLlama.Hide();
                elFormQueLlama.Refresh();
				Sistema.ConsumeEventos();
			}
		}




        /// <summary>
        /// Restablece las propiedades del formulario (visible y enable) cuando el menu que lo
        /// estaba llamando ya ha sido cerrado.
        /// Resetea el formulario como visible, le devuelve su estado enabled, refresh y sigue con los eventos
        /// </summary>
        /// <param name="elFormQueLlama">El formulario que llama</param>
        private static void formularioQueLlama_Mostrar(Form elFormQueLlama, bool elFormQueLlamaEstabaEnabled)
        {
            if (elFormQueLlama != null)
            {
                // The caller is shown before its enabled state is restored, and then refreshed, so
                // it reappears in its final state.
                elFormQueLlama.Show();
                // Dejarlo como estaba
                elFormQueLlama.Enabled = elFormQueLlamaEstabaEnabled;
                elFormQueLlama.Refresh();
				Sistema.ConsumeEventos();
			}
		}


		/// <summary>
		/// Efectua la configuraci?	de la conexi?de un formulario, tanto si es
		/// pasada como parametro en todas sus versiones, o bien por copia de  la conexi?	
		///  de su form que llama.
		/// </summary>
		/// <param name="elFormQueLlama">El que llama (en caso de que lo haya)</param>
		/// <param name="elFormAMostrar">El formulario a mostrar</param>
		/// <param name="lasConexiones">Conexi?n</param>
		/// <param name="codigo">Codigo de la persona a editar (puede venir vacio)</param>
		private static void inicializarForm_Conexion(Form elFormQueLlama, CtrlFrm.ZennerexFrMantenimiento elFormAMostrar
			, ConexionesLista lasConexiones, SortedList codigo)
		{
			// Damos valor al atributo Permisos
			if (elFormQueLlama != null)
				if (elFormQueLlama is IZennerexFormulario)
				{
					// Permissions are inherited only from callers that implement
					// IZennerexFormulario. Any other caller leaves MisPermisos untouched.
					IZennerexFormulario elFormQueLlamaZennerex = (IZennerexFormulario) elFormQueLlama;
					elFormAMostrar.MisPermisos = elFormQueLlamaZennerex.MisPermisos;
				}

			// Codes are assigned only when at least one is present. An empty or null list leaves
			// whatever MantFichaDeCodigo the form already had.
			if (codigo != null)
				if (codigo.Count >= 1)
					elFormAMostrar.MantFichaDeCodigo = codigo;

			// An empty or null connection list does not overwrite the form's own DbConexiones, so
			// a form keeps its default connections when the caller passes none.
			if (lasConexiones != null)
				if (lasConexiones.CantidadConexiones >= 1)
					elFormAMostrar.DbConexiones = lasConexiones;
			
			// Permissions, codes and connections are all set before this call, so the form's
			// connected initialisation already sees them. Moving it earlier would let the form
			// initialise without them.
			elFormAMostrar.Inicializacion_DespuesDeConectar();
			Sistema.ConsumeEventos();
		}


		/// <summary>
		/// Subrtina de apoyo para a nuestra clase, para efectuar el paso de todos los flags
		/// que hubiera
		/// </summary>
        /// <param name="elFormAMostrar">formulario a mostrar</param>
        /// <param name="flags">Flags</param>
		private static void pasaFlagsAlFormulario(CtrlFrm.ZennerexFrMantenimiento elFormAMostrar, SortedList flags)
		{
			if (flags != null)
			{
				int iPos = 0;
				bool valor = false;
				
				// FlgEntraModoBusqueda
				iPos = flags.IndexOfKey("Flag.EntraModoBusqueda");
				if (iPos >= 0)
				{
					// A value that cannot be converted counts as false, so a malformed flag turns
					// the permission off rather than leaving the form's default.
					valor = Convertir.ABooleano(flags.GetByIndex(iPos), false);
					elFormAMostrar.FlgEntraModoBusqueda = valor;
				}

				// FlgPuedeModificar
				iPos = flags.IndexOfKey("Flag.PuedeModificar");
				if (iPos >= 0)
				{
					valor = Convertir.ABooleano(flags.GetByIndex(iPos), false);
					elFormAMostrar.FlgPuedeModificar = valor;
				}
				
				// FlgPuedeAlta
				iPos = flags.IndexOfKey("Flag.PuedeAlta");
				if (iPos >= 0)
				{
					valor = Convertir.ABooleano(flags.GetByIndex(iPos), false);
					elFormAMostrar.FlgPuedeAlta = valor;
				}

				// FlgPuedeBaja
				iPos = flags.IndexOfKey("Flag.PuedeBaja");
				if (iPos >= 0)
				{
					valor = Convertir.ABooleano(flags.GetByIndex(iPos), false);
					elFormAMostrar.FlgPuedeBaja = valor;
				}

				// FlgEsDialogo
				iPos = flags.IndexOfKey("Flag.EsDialogo");
				if (iPos >= 0)
				{
					valor = Convertir.ABooleano(flags.GetByIndex(iPos), false);
					elFormAMostrar.FlgEsDialogo = valor;
				}

				// FlgPuedeModifDialogo
				iPos = flags.IndexOfKey("Flag.PuedeModifDialogo");
				if (iPos >= 0)
				{
					valor = Convertir.ABooleano(flags.GetByIndex(iPos), false);
					elFormAMostrar.FlgPuedeModifDialogo = valor;
				}
			}
		}


		/// <summary>
		/// Parte de "muestra formulario" que se encarga de mostrar el formulario y esperar
		/// a su cierre
		/// </summary>
        /// <param name="elFormQueLlama">El formulario que llama</param>
        /// <param name="elFormAMostrar">El formulario a mostrar</param>
		/// <param name="tipoDialogo">Si se muestra como dialogo</param>
		private static DialogResult mostrarFormulario(Form elFormQueLlama, CtrlFrm.ZennerexFrMantenimiento elFormAMostrar
			, bool tipoDialogo)
        {
			// Mostrar
			DialogResult respuesta = DialogResult.None;
			// For non-modal display, event consumption is denied around ShowDialog_Haz and allowed
			// again straight after. Only then is ConsumeEventos(tiempoEspera) called, so the
			// pumping it does is not blocked.
			if (!tipoDialogo)
				Sistema.ConsumeEventos_Denegar();

			// A form that is already flagged as exiting, for instance one that closed itself
			// during initialisation, is never shown. The result stays DialogResult.None and the
			// wait loop is skipped.
			if (!elFormAMostrar.Saliendo)
			{
				respuesta = elFormAMostrar.ShowDialog_Haz(tipoDialogo);
				if (!tipoDialogo)
					Sistema.ConsumeEventos_Permitir();
				Sistema.ConsumeEventos(tiempoEspera);
			
				// In non-modal mode ShowDialog_Haz returns at once. This loop then keeps the call
				// blocked, pumping events every tiempoEspera, until the shown form is disposed.
				// Callers therefore get control back only after the form has really closed, just
				// as with a modal dialog.
				if (!tipoDialogo)
				{
					bool bucle = true;
					while(bucle)
					{
						try
						{
							// Reading IsDisposed can itself throw, for example if the form is torn
							// down while events are being pumped. In that case the trace is
							// written and the loop ends, so the wait never hangs on a broken form.
							if (bucle) if (elFormAMostrar == null) bucle = false;
							if (bucle) if (elFormAMostrar.IsDisposed) bucle = false;
						}
						catch(Exception ex)
						{
							Depurar.trazaMensajeExcepcion(ex, "mostrarFormulario");
							bucle = false;
						}
						
						Sistema.ConsumeEventos(tiempoEspera);
					}
				}
			}

			return respuesta;
		}

		/// <summary>
		/// This is the wait passed to Sistema.ConsumeEventos after showing a form and on every pass
		/// of the dispose-polling loops in mostrarFormulario and mostrarMenu.
		/// </summary>
		private const int tiempoEspera = 50;
		
		
		/// <summary>
		/// Parte de "muestra menu" que se encarga de mostrar el menu y esperar
		/// a su cierre
		/// </summary>
        /// <param name="elFormQueLlama">El formulario que llama</param>
        /// <param name="elMenuAMostrar">Menu a mostrar</param>
		private static DialogResult mostrarMenu(Form elFormQueLlama, CtrlFrm.ZennerexFrMenu elMenuAMostrar)
		{
			// Mostrar
			DialogResult respuesta = DialogResult.None;
			// The branches below depend on esDialogo, but it is constant, so every menu takes the
			// non-modal path followed by the dispose-wait loop.
			bool esDialogo = false;
			if (!esDialogo)
				Sistema.ConsumeEventos_Denegar();

			respuesta = elMenuAMostrar.ShowDialog_Haz(esDialogo);
			if (!esDialogo)
				Sistema.ConsumeEventos_Permitir();
			Sistema.ConsumeEventos(tiempoEspera);
			
			// The menu is always shown non-modally, because esDialogo is fixed to false above.
			// This polling loop is therefore the only way mostrarMenu waits for the menu to close.
			if (!esDialogo)
			{
				bool bucle = true;
				while(bucle)
				{
					try
					{
						if (bucle) if (elMenuAMostrar == null) bucle = false;
						if (bucle) if (elMenuAMostrar.IsDisposed) bucle = false;
					}
					catch(Exception ex)
					{
						Depurar.trazaMensajeExcepcion(ex, "mostrarMenu");
						bucle = false;
					}
						
					Sistema.ConsumeEventos(tiempoEspera);
				}
			}

			return respuesta;
		}

		#endregion "Utilidades sobre Formulario"


		#region "Utilidades ArrayList DameLista"

		/// <summary>
		/// Rellena un ArrayList con todos los objetos "IZennerexControlFormulario" que pueda haber, incluidos
		/// en los controles hijos
		/// </summary>
        /// <param name="elFormato">Un formulario, o cualquier control que pueda contener controles hijos</param>
        /// <returns></returns>
        public static ArrayList DameLista_IZennerexControlFormulario_En(Control elFormato)
        {
            ArrayList respuesta = new ArrayList();

            foreach (Control c1 in elFormato.Controls)
            {
                // The search stops descending at a matching control, so IZennerexControlFormulario
                // controls nested inside another match are not listed.
                if (c1 is IZennerexControlFormulario)
                    respuesta.Add((IZennerexControlFormulario)c1);
                else
                {
                    if (c1.Controls.Count >= 1)
                    {
                        ArrayList form2 = DameLista_IZennerexControlFormulario_En(c1);
                        for (int i = 0; i < form2.Count; i++)
                            respuesta.Add((IZennerexControlFormulario)form2[i]);
                    }
                }
            }
            return respuesta;
		}


		/// <summary>
		/// Rellena un ArrayList con todos los objetos "IZennerexControlNormal" que pueda haber, incluidos
		/// en los controles hijos
		/// </summary>
        /// <param name="elFormato">Un formulario, o cualquier control que pueda contener controles hijos</param>
        /// <returns></returns>
        public static ArrayList DameLista_IZennerexControlNormal_En(Control elFormato)
        {
            ArrayList respuesta = new ArrayList();

            foreach (Control c1 in elFormato.Controls)
            {
                // As with the form-control list, children of a matching control are not searched.
                if (c1 is IZennerexControlNormal)
                    respuesta.Add((IZennerexControlNormal)c1);
                else
                {
                    if (c1.Controls.Count >= 1)
                    {
                        ArrayList form2 = DameLista_IZennerexControlNormal_En(c1);
                        for (int i = 0; i < form2.Count; i++)
                            respuesta.Add((IZennerexControlNormal)form2[i]);
                    }
                }
            }
            return respuesta;
		}


		/// <summary>
		/// Rellena un ArrayList con todos los objetos "IZennerexControlAuxiliar" que pueda haber, incluidos
		/// en los controles hijos
		/// </summary>
		/// <param name="elFormato">Un formulario, o cualquier control que pueda contener controles hijos</param>
		/// <returns></returns>
		public static ArrayList DameLista_IZennerexControlAuxiliar_En(Control elFormato)
		{
			ArrayList respuesta = new ArrayList();

			foreach (Control c1 in elFormato.Controls)
			{
				// Unlike the other two lists, this one also descends into matching controls, so
				// auxiliary controls nested inside one another are all collected. A parent is
				// listed before its children.
				if (c1 is IZennerexControlAuxiliar)
					respuesta.Add((IZennerexControlAuxiliar)c1);

				if (c1.Controls.Count >= 1)
				{
					ArrayList form2 = DameLista_IZennerexControlAuxiliar_En(c1);
					for (int i=0; i<form2.Count; i++)
						respuesta.Add((IZennerexControlAuxiliar) form2[i]);
				}
			}
			return respuesta;
		}


		/// <summary>
		/// Devuelve un IZennerexDatos a partir de su nombre de control, en este ?mbitotambien busca en los control data_grid
		/// </summary>
        /// <param name="elFormato">Formulario inicial donde buscar</param>
        /// <param name="nombreControl">Nombre del control a buscar</param>
        /// <returns></returns>
        public static IZennerexDatos DameZennerexControlDeNombre(Control elFormato, string nombreControl)
        {
            IZennerexDatos respuesta = null;

            if (respuesta == null)
            {
                // A direct search by name comes first. Grid column styles are only checked if no
                // control with that name implements IZennerexDatos.
                Control control = InfoControl.dameControlDeNombre(elFormato, nombreControl);
                if (control != null)
                    if (control is IZennerexDatos)
                        respuesta = (IZennerexDatos)control;
            }

            if (respuesta == null)
            {
                foreach (Control c1 in elFormato.Controls)
                {
                    if (respuesta == null)
                    {
                        if (c1 is ZennerexDataGrid)
                        {
                            ZennerexDataGrid gird = (ZennerexDataGrid)c1;
                            if (gird.TableStyles.Count >= 1)
                            {
                                // Only the first table style of each grid is searched. Columns in
                                // later styles are never found.
                                GridColumnStylesCollection tab = gird.TableStyles[0].GridColumnStyles;
                                if (tab.Count >= 1)
                                {
                                    for (int i = 0; i < tab.Count; i++)
                                    {
                                        if (respuesta == null)
                                        {
                                            if (tab[i] is IZennerexDatos)
                                            {
                                                IZennerexDatos dato = (IZennerexDatos)tab[i];
                                                // The name comparison is exact and case-sensitive,
                                                // and the first match wins.
                                                if (dato.NombreControl == nombreControl)
                                                    respuesta = dato;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                            respuesta = DameZennerexControlDeNombre(c1, nombreControl);
                    }
                }
            }

            return respuesta;
		}

		#endregion "Utilidades ArrayList DameLista"
    }
    
}
