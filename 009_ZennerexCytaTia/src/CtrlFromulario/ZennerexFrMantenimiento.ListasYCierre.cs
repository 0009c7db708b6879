using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Zennerex.ObveMex;
using Zennerex.ObveMex.Enumeradores;
using Zennerex.SelreRix;

using Zennerex.CytaTia.CtrlVarios;
using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia.Clases.Enumeradores;
using Zennerex.CytaTia.Interfaces;
using Zennerex.CytaTia.Recursos;
using Zennerex.CytaTia.SubrutZennerexCtrl;

namespace Zennerex.CytaTia.CtrlFromulario
{
	/// <summary>
	/// ZennerexFrMantenimiento es un formulario CytaTia de mantenimiento de fichas.<br></br>
	/// Es formulario de mantenimiento que se le puede crear manualmente, o generalmente se le crea con un asistente.<br></br>
	/// En modo diseño (diseño formulario Windows) se le pone Data Base, Tabla del servidor y así puede ir el ZennerexFrMantenimiento colocando
	/// Controles del formulario
	/// </summary>
	public partial class ZennerexFrMantenimiento : ZennerexFrGenerico, IZennerexFormulario
	{
		#region (Parte 1 de 10) - BusquedaSql - Dos Pasos - Analiza sql select
		/// <summary>
		/// Analiza un sql select de busqueda, obteniendo las condiciones a meter en la consulta principal
		/// y sus respectivos joins.
		/// </summary>
		/// <param name="esDosPasos">de dos pasos</param>
		/// <param name="esTipoSolo1">la condicion se pone sin el campo de busqueda (solo operador y valor)</param>
		/// <param name="esDataGrid">es tipo data grid</param>
		/// <param name="ficheroEste">fichero del formulario, sustituye "This." en los campos de join</param>
		/// <param name="nombreCampo">nombre del campo del control</param>
		/// <param name="sqlCalc">sql select desde el que se obtienen las condiciones</param>
		/// <param name="elValor">el valor de busqueda introducido en el control</param>
		/// <param name="tipoCampo">tipo de campo del control</param>
		/// <param name="añadeJoin">si se añade el join</param>
		/// <param name="sqlJoin_Join">lista donde se van añadiendo los join's</param>
		/// <param name="sqlJoin_Where">donde se añaden las condiciones</param>
		/// <param name="algunaCondicion">si ha habido alguna condicion</param>
		/// <returns>true si se ha añadido un join nuevo</returns>
		private bool contruyeSqlBusqueda_Join_AnalizaSqlSelect(
			bool esDosPasos, bool esTipoSolo1, bool esDataGrid, string ficheroEste,
			string nombreCampo, string sqlCalc, string elValor, ENUM_CampoTipo_Zennerex tipoCampo,
			bool añadeJoin, ref ArrayList sqlJoin_Join, ref ArrayList sqlJoin_Where, ref bool algunaCondicion)
		{
			bool enVariosNiveles = false;

			bool tieneCalc = !Tests.SuValorEsVacio_FormatoCampo(elValor, tipoCampo);

			if (sqlCalc.Trim()!="" && tieneCalc)
			{
				string elFichero = AnalizaSqlSelect.DameFichero(sqlCalc);
				string elJoin = AnalizaSqlSelect.DameJoin(sqlCalc);
				string elCampoBusqueda="";
				if (esDataGrid)
					elCampoBusqueda = nombreCampo;
				else
					elCampoBusqueda = AnalizaSqlSelect.DameCampoMuestra(sqlCalc);
				
				
				elFichero=elFichero.Trim();
				elCampoBusqueda=elCampoBusqueda.Trim();

				if(elFichero.Trim()!="" && elCampoBusqueda.Trim()!="")
				{
					algunaCondicion = true;

					if(elCampoBusqueda.IndexOf(" ")<0 && elCampoBusqueda.IndexOf("(")<0 && elCampoBusqueda.IndexOf(".")<0)
						elCampoBusqueda = elFichero + "." + elCampoBusqueda;
					int pAS = elCampoBusqueda.ToUpper().IndexOf(" AS ");
					if(pAS>0)
						elCampoBusqueda = elCampoBusqueda.Substring(0,pAS);


					if (añadeJoin)
					{
						string sqlWhereJoin="";
						string andJoin="";

						ArrayList parejaFichCamp = Zennerex.CytaTia.Clases.ZennerexSql.Param_DameLista_Parejas(sqlCalc);
						int cuantasPar = parejaFichCamp.Count;
						for(int qPar=0;qPar<cuantasPar;qPar++)
						{
							string [] elArray = (string [])parejaFichCamp[qPar];

							string elFichHijo = elArray[0];
							string laParejaNueva = elArray[1];
						
							string elFichPadre="";
							if (elFichHijo.IndexOf(".")<=0)
								elFichHijo = elFichero + "." + elFichHijo;
					
							elFichPadre = Zennerex.SelreRix.Cadena.PickField(laParejaNueva,'|',2);

							if(Cadena.Izquierda(elFichPadre,5)=="This.")
							{
								elFichPadre = elFichPadre.Replace("This.",ficheroEste + ".");

								sqlWhereJoin = sqlWhereJoin + " " + andJoin + " " + elFichHijo + " = " + elFichPadre;
								andJoin=" AND ";
							}
						}

						if (sqlWhereJoin.Trim()!="")
						{
							if(esDosPasos || elFichero!=ficheroEste)
							{
								string joinConEstos = "";
								if(elFichero==ficheroEste)
								{
									joinConEstos = joinConEstos + ficheroEste + " " + elJoin;
								}
								else
								{		
									joinConEstos = "INNER JOIN ";
								
									if(elJoin=="")
										joinConEstos+=elFichero;
									else
										joinConEstos+= " ( "+elFichero+" "+elJoin+" ) ";

									joinConEstos = joinConEstos + " ON " + sqlWhereJoin;
								}

								int indexJoin = sqlJoin_Join.IndexOf(joinConEstos);
							
								if (indexJoin<0)
								{
									sqlJoin_Join.Add( joinConEstos );
									
									enVariosNiveles = true;
								}
							}
						}
					}



					ArrayList listaOperadores =new ArrayList();
					ArrayList listaNoIgual=new ArrayList();
					ArrayList listaValor=new ArrayList();

					if(!ObveMex.Rutinas.AnalizaCondicionBusqueda(elValor,
						ref listaOperadores,ref listaNoIgual,ref listaValor))
					{
						listaOperadores.Clear();
						listaNoIgual.Clear();
						listaValor.Clear();
			
						listaOperadores.Add(true);
						listaNoIgual.Add("");
						listaValor.Add(elValor);
					}

					string sqlWhere="";
					string sqlWhere2="";
					for (int d=0; d<listaOperadores.Count;d++)
					{
						string suOperando = (string)listaNoIgual[d];
						string suValor    = (string)listaValor[d];
						bool Y = (bool)listaOperadores[d];

						bool PONLIKE=false;
						bool testIgual = suOperando=="=";

						if (suOperando=="")
							suOperando="=";						

						if (suOperando=="=")
						{
							#region bloque de =
							switch(tipoCampo)
							{
								case ENUM_CampoTipo_Zennerex.TEXTO:
									PONLIKE=true;
									suOperando="Like";
									break;
								case ENUM_CampoTipo_Zennerex.MEMO:
									PONLIKE=true;
									suOperando="Like";
									break;
								case ENUM_CampoTipo_Zennerex.Indeterminado:
									if (!testIgual)
									{
										PONLIKE=true;
									}
									suOperando="Like";
									break;
								case ENUM_CampoTipo_Zennerex.BOOLEANO:
									suOperando="{{=bool}}";
									break;
							}
							#endregion
						}

						if (suOperando=="<>")
						{
							switch(tipoCampo)
							{
								case ENUM_CampoTipo_Zennerex.BOOLEANO:
									suOperando="{{<>bool}}";
									break;
							}

						}

						if (suOperando=="Like")
						{
							if (PONLIKE)
							{
								suValor= dbConexion.ConvierteTextoBusquedasParaLike(suValor);
								suValor="{{*}}" + suValor + "{{*}}";
							}
						}
			
						string sqlAndOr = "";
						if (sqlWhere.Trim()!="")
						{
							if(Y)
								sqlAndOr=" AND ";
							else
								sqlAndOr=" OR ";
						}

						#region valor a poner en el where, condicionada por el tipo de campo y el valor que tiene (formato forzado)
						string valorAPonerEnWhere="";
						string valorAPonerEnWhere2="";
						string suOperando2="";
						string cornillaOpcional2="";
						switch(tipoCampo)
						{
							case ENUM_CampoTipo_Zennerex.BOOLEANO:
								valorAPonerEnWhere=suValor;
								cornillaOpcional2="";
								break;
							case ENUM_CampoTipo_Zennerex.FECHA_HORA:
							case ENUM_CampoTipo_Zennerex.FECHA:
								DateTime fChkZennerex = Zennerex.SelreRix.Convertir.AFechaHora(suValor,false);
								valorAPonerEnWhere = FechaHora.Fmt_aaaa_mm_dd(fChkZennerex);
								cornillaOpcional2 = TrataTxt.DameSqlSelect_SeparadorFecha(DbConexion);
								if (tipoCampo==ENUM_CampoTipo_Zennerex.FECHA && !testIgual && suOperando=="=")
								{
									if (fChkZennerex.Hour==0 && fChkZennerex.Minute==0 && fChkZennerex.Second==0)
									{
										suOperando=">=";
										suOperando2="<";
										valorAPonerEnWhere2 = FechaHora.Fmt_aaaa_mm_dd(fChkZennerex.AddDays(1));
									}
								}
								break;
							case ENUM_CampoTipo_Zennerex.HORA:
							case ENUM_CampoTipo_Zennerex.HORA_MINUTOS:
								DateTime fZennerex = Zennerex.SelreRix.Convertir.AFechaHora(suValor,false);
								valorAPonerEnWhere = FechaHora.Fmt_aaaa_mm_dd(fZennerex);// por ahora lo convierte tambien como fecha
								cornillaOpcional2 = TrataTxt.DameSqlSelect_SeparadorFecha(DbConexion);

								break;
							case ENUM_CampoTipo_Zennerex.NUMERO_ENTERO:
							case ENUM_CampoTipo_Zennerex.NUMERO_ENTERO_TEXTO:
							case ENUM_CampoTipo_Zennerex.NUMERO_REAL:
							case ENUM_CampoTipo_Zennerex.NUMERO:
							case ENUM_CampoTipo_Zennerex.NUMERO_DECIMAL:
								if (suValor!="") valorAPonerEnWhere=Cadena.ConvierteA_Decimal(suValor).ToString(System.Globalization.CultureInfo.InvariantCulture);
								cornillaOpcional2="";
								break;
							case ENUM_CampoTipo_Zennerex.TEXTO:
							case ENUM_CampoTipo_Zennerex.Indeterminado:
							case ENUM_CampoTipo_Zennerex.MEMO:
								valorAPonerEnWhere=ObveMex.Rutinas.trataComillas_sqlVal(DbConexion.TipoConexion, suValor, true);
								cornillaOpcional2 = "\"";
								break;
						}
						#endregion
					
						if (valorAPonerEnWhere!="")
						{
							if (esDosPasos && esTipoSolo1!=false)
							{
								#region fichero tipo solo1
								sqlWhere=sqlWhere + " " 
									+ suOperando + " " + cornillaOpcional2 + valorAPonerEnWhere + cornillaOpcional2 + " ";
								if(valorAPonerEnWhere2!="")
								{
									sqlWhere2=sqlWhere2 + " " + sqlAndOr + " " 
										+ suOperando2 + " " + cornillaOpcional2 + valorAPonerEnWhere2 + cornillaOpcional2 + " ";
								}
								#endregion
							}
							else
							{
								#region fichero tipo normal con la tabla
								sqlWhere=sqlWhere + " " + sqlAndOr + " " 
									+ elCampoBusqueda + " " + suOperando + " " + cornillaOpcional2 + valorAPonerEnWhere + cornillaOpcional2 + " ";
								if(valorAPonerEnWhere2!="")
								{
									sqlWhere2=sqlWhere2 + " " + sqlAndOr + " " 
										+ elCampoBusqueda + " " + suOperando2 + " " + cornillaOpcional2 + valorAPonerEnWhere2 + cornillaOpcional2 + " ";
								}
								#endregion
							}
						}


						// The field's conditions go as one group once all are joined; in the solo1
						// form each condition goes by itself, as the subquery is repeated before it.
						if (sqlWhere.Trim()!="" && (d==listaOperadores.Count-1 || (esDosPasos && esTipoSolo1)))
						{
							string paP1="";
							string paP2="";
							if (!esDosPasos || !esTipoSolo1) {paP1=" ( "; paP2=" ) ";}
							sqlJoin_Where.Add( paP1 + sqlWhere + paP2 );
							if (sqlWhere2.Trim()!="")
							{
								sqlJoin_Where.Add( paP1 + sqlWhere2 + paP2 );
							}
							sqlWhere="";
							sqlWhere2="";
						}
					}
				}
			}

			return enVariosNiveles;
		}


		#endregion

		#region (Parte 2 de 10) - RellenaListasFichaConControles() + MenusZennerexFr()
		/// <summary>
		/// Inicializa los menus del mantenimiento segun los permisos
		/// </summary>
		private void inicializaMenuZennerexFr()
		{
			Menu.MenuItemCollection lISuperiores = this.MenuZennerexFr.MenuItems;
			int canti = lISuperiores.Count;
			for (int d=0; d<canti; d++)
			{
				MenuItem unSup = lISuperiores[d];
				inicializaItems_MenuZennerexFr(unSup);
			}
		}
		/// <summary>
		/// Parte recursiva de inicializaMenuZennerexFr() para tratar los permisos de cada item y de sus subitems.
		/// </summary>
		private void inicializaItems_MenuZennerexFr(MenuItem unMenuItem)
		{
			if(unMenuItem is ZennerexMenuItem)
			{
				ZennerexMenuItem unZennerexMenu = (ZennerexMenuItem)unMenuItem;
				unZennerexMenu.TrataPermisos_MenuItem(this);
			}
			Menu.MenuItemCollection lISuperiores = unMenuItem.MenuItems;
			int canti = lISuperiores.Count;
			for (int d=0; d<canti; d++)
			{
				MenuItem unSup = lISuperiores[d];
				inicializaItems_MenuZennerexFr(unSup);
			}
		}

		/// <summary>
		/// Rellena las listas ListaControles_Codigos, ListaControles_Campos, ListaControles_Calc_* y las auxiliares,
		/// buscando los controles dentro del tabFicha.
		/// </summary>
		private void rellenaListasFichaConControles()
		{
			listaCtrlEn_GrCodigos = Utiles.DameLista_IZennerexControlFormulario_En(this.TFic_GrCodigos);
		
			listaControles_Codigos = new ListaIZennerexControles(ENUM_ListaIZennerexControles_Tipo.CODIGO);
			listaControles_Campos = new ListaIZennerexControles(ENUM_ListaIZennerexControles_Tipo.CAMPO);
			listaControles_Calc_SoloVer = new ListaIZennerexControles(ENUM_ListaIZennerexControles_Tipo.CALC_SOLOVER);
			listaControles_Calc_Modificable = new ListaIZennerexControles(ENUM_ListaIZennerexControles_Tipo.CALC_MODIF);
			listaControles_Calc_Manual = new ListaIZennerexControles(ENUM_ListaIZennerexControles_Tipo.CALC_MANUAL);
			listaControles_Buscables_DosPasos = new ListaIZennerexControles(ENUM_ListaIZennerexControles_Tipo.BUSCABLE_DOSPASOS);
			listaControles_Auxiliares_Panel = new ListaIZennerexControles(ENUM_ListaIZennerexControles_Tipo.AUXILIAR_PANEL);
			listaControles_Auxiliares_Ctrl = new ListaIZennerexControles(ENUM_ListaIZennerexControles_Tipo.AUXILIAR_CONTROL);
			listaControles_Muestra = new ListaIZennerexControles(ENUM_ListaIZennerexControles_Tipo.MUESTRA);

			#region Busca entre los controles Normales
			ArrayList lIZennerexNormal = Utiles.DameLista_IZennerexControlNormal_En(this.tabFicha);

			for(int d=0; d<lIZennerexNormal.Count;d++)
			{
				IZennerexControlNormal control = (IZennerexControlNormal)lIZennerexNormal[d];

				ENUM_ListaIZennerexControles_Tipo laIZennerexTipo = control.ListaIZennerex_Tipo;
				string laIZennerexClave = control.ListaIZennerex_Clave;
				if (laIZennerexTipo != ENUM_ListaIZennerexControles_Tipo.INDETERMINADO && laIZennerexClave!="")
				{
					switch(laIZennerexTipo)
					{
						case ENUM_ListaIZennerexControles_Tipo.CODIGO:
							ponControlEnLista(listaControles_Codigos,laIZennerexClave,control);
							break;
						case ENUM_ListaIZennerexControles_Tipo.CAMPO:
							ponControlEnLista(listaControles_Campos,laIZennerexClave,control);
							break;
						case ENUM_ListaIZennerexControles_Tipo.CALC_SOLOVER:
							ponControlEnLista(listaControles_Calc_SoloVer,laIZennerexClave,control);
							break;
						case ENUM_ListaIZennerexControles_Tipo.CALC_MODIF:
							ponControlEnLista(listaControles_Calc_Modificable,laIZennerexClave,control);
							break;
						case ENUM_ListaIZennerexControles_Tipo.CALC_MANUAL:
							ponControlEnLista(listaControles_Calc_Manual,laIZennerexClave,control);
							break;			
					}
				}
				//Los controles que son para buscar en dos pasos se añaden tambien a otra lista
				if(control.EsBuscable && control.EsBuscableDosPasos)
				{
					ponControlEnLista(this.listaControles_Buscables_DosPasos,laIZennerexClave,control);
				}


			}
			
			#endregion

			#region  Busca entre los controles Auxiliares
			ArrayList lIZennerexAux = Utiles.DameLista_IZennerexControlAuxiliar_En(this.tabFicha);
			for(int d=0; d<lIZennerexAux.Count;d++)
			{
				IZennerexControlAuxiliar control = (IZennerexControlAuxiliar)lIZennerexAux[d];

				ENUM_ListaIZennerexControles_Tipo laIZennerexTipo = control.ListaIZennerex_Tipo;
				string laIZennerexClave = control.ListaIZennerex_Clave;
				if (laIZennerexTipo != ENUM_ListaIZennerexControles_Tipo.INDETERMINADO && laIZennerexClave!="")
				{
					switch(laIZennerexTipo)
					{
						case ENUM_ListaIZennerexControles_Tipo.MUESTRA:
							ponControlEnLista(listaControles_Muestra,laIZennerexClave,control);
							break;
						case ENUM_ListaIZennerexControles_Tipo.AUXILIAR_PANEL:
							ponControlEnLista(listaControles_Auxiliares_Panel,laIZennerexClave,control);
							break;
						case ENUM_ListaIZennerexControles_Tipo.AUXILIAR_CONTROL:
							ponControlEnLista(listaControles_Auxiliares_Ctrl,laIZennerexClave,control);
							break;
					}
				}
			}
			#endregion


			this.listaControles_Inicializadas = true;

		}

		/// <summary>
		/// Añade el control a la lista con ese ID y le pide que se inicialice por el FrMantenimiento.
		/// </summary>
		/// <param name="laLista"></param>
		/// <param name="ID"></param>
		/// <param name="elControl"></param>
		private void ponControlEnLista(ListaIZennerexControles laLista, string ID, IZennerexControlNormal elControl)
		{
			laLista.Pon(ID,elControl);
			elControl.InicializaPorFrMantenimiento();
		}
		/// <summary>
		/// Lo mismo que ponControlEnLista pero para tratar un Control Auxiliar no directamente enlazado con los campos
		/// </summary>
		/// <param name="laLista"></param>
		/// <param name="ID"></param>
		/// <param name="elControl"></param>
		private void ponControlEnLista(ListaIZennerexControles laLista, string ID, IZennerexControlAuxiliar elControl)
		{
			laLista.Pon(ID,elControl);
			elControl.InicializaPorFrMantenimiento();
		}

		
		/// <summary>
		/// Rellena los controles de la lista con los valores actuales de la ficha.
		/// </summary>
		/// <param name="listaCampos"></param>
		private void rellenaListaControles_ConRg(ListaIZennerexControles listaCampos)
		{
			if(!this.ModoDiseño) 
			{
				int cuantos = listaCampos.Count_Normal;
				for(int d=0; d<cuantos;d++)
				{
					string claveIn = listaCampos.DameClaveDe_Normal(d);
					string laString = DbFicha.ElValor[claveIn].Actual_String;
					listaCampos.RellenaContenidoAControles_Normal(d, laString);
				}
			}
		}

		/// <summary>
		/// vaciaContenidoMisDataGrid: Esto limpia el contenido de los data grid.
		/// Si el parametro es false, vacia todos los tipos de controles, si true solo vaciaria 
		/// los controles tipo Calc_modificable.
		/// </summary>
		/// <param name="soloCalcModificable"></param>
		private void vaciaContenidoMisDataGrid(bool soloCalcModificable)
		{
			if(!ModoDiseño)
			{
				if (!soloCalcModificable)
				{
					borraListaControlesDataGrid(this.ListaControles_Campos);
					borraListaControlesDataGrid(this.ListaControles_Calc_SoloVer);
				}
				borraListaControlesDataGrid(this.ListaControles_Calc_Modificable);
				if (!soloCalcModificable)
					borraListaControlesDataGrid(this.ListaControles_Calc_Manual);
			}
		}

		
		/// <summary>
		/// vaciaTodo : Esto vacia todos los controles Zennerex que haya en el formulario,
		/// pero no los deshabilita.
		/// </summary>
		private void vaciaTodo(bool vaciarEncontrados)
		{
			if(!ModoDiseño)
			{
				//Esto hay que meterlo asi ya que si no el Diseñador da problemas porque las listas estan a null
				Zennerex.SelreRix.Sistema.ConsumeEventos();
				if (vaciarEncontrados)
					vaciaListaEncontradas();
				if (this.DbFichero!=null)
				{
					dbFicha = null;
					dbFicha = new Ficha(this.DbFichero);
				}
				vaciaListaControles(this.ListaControles_Codigos);
				vaciaListaControles(this.ListaControles_Campos);
				vaciaListaControles(this.ListaControles_Calc_SoloVer);
				vaciaListaControles(this.ListaControles_Calc_Modificable);
				vaciaListaControles(this.ListaControles_Calc_Manual);
				vaciaListaControlesMuestra(this.ListaControles_Muestra);
				Zennerex.SelreRix.Sistema.ConsumeEventos();

				if (this.EventoFicha_FormularioVaciado_Invoca!=null)
				{
					RespuestaEvento respo = new RespuestaEvento(ENUM_EventoFicha_Tipo.FORMULARIO_VACIADO);
					this.EventoFicha_FormularioVaciado_Invoca(this,respo);
					Zennerex.SelreRix.Sistema.ConsumeEventos();
				}
			}
		}
		/// <summary>
		/// Vacia la lista de controles con todos los controles
		/// </summary>
		/// <param name="lista"></param>
		private void vaciaListaControles(ListaIZennerexControles lista)
		{
			lista.VaciaContenidoAControles_Normal();
		}

		/// <summary>
		/// Vacia la lista de controles para el tipo muestra.
		/// </summary>
		/// <param name="lista"></param>
		private void vaciaListaControlesMuestra(ListaIZennerexControles lista)
		{
			lista.VaciaContenidoAControles_Muestra();
		}

		/// <summary>
		/// Limpia la lista de controles de un DataGrid en toda su lista de controles
		/// </summary>
		/// <param name="lista"></param>
		private void borraListaControlesDataGrid(ListaIZennerexControles lista)
		{
			lista.BorraContenidoAControles_DataGrid();
		}

		/// <summary>
		/// Vacia la lista Data grid TLis_DataGrid
		/// </summary>		
		private void vaciaListaEncontradas()
		{
			bool loHabilitado = TLis_DataGrid.Deshabilita_cambiaFichaActualEnFrMantenimiento;
			TLis_DataGrid.Deshabilita_cambiaFichaActualEnFrMantenimiento=true;
			ZennerexSubrut.VaciaDataSource(TLis_DataGrid);
			if(!loHabilitado)
				TLis_DataGrid.Deshabilita_cambiaFichaActualEnFrMantenimiento=false;
			Sistema.ConsumeEventos();

		}

		#endregion

		#region (Parte 3 de 10) - ZennerexFrMantenimiento_EntroEnUnControl: para los controles que estan en la ficha y son codigos
		/// <summary>
		/// Leer/cambiar si está desactivado este evento, este evento te dice si has entrado en un control nuevo
		/// </summary>
		public bool DesactivadoEvento_EntroEnUnControl
		{
			get{return desactivadoEvento_EntroEnUnControl;}
			set{desactivadoEvento_EntroEnUnControl=value;}
		}
		/// <summary>
		/// añadirEventoEnterATodo: añade el evento Enter a todos los controles del formulario (solo una vez)
		/// </summary>
		private void añadirEventoEnterATodo()
		{
			if(!añadidoEventoEnter)
				añadirEventoEnterATodo((System.Windows.Forms.Control)this);
			añadidoEventoEnter=true;
		}

		/// <summary>
		/// añadirEventoEnterATodo
		/// </summary>
		/// <param name="controlBase"></param>
		private void añadirEventoEnterATodo(System.Windows.Forms.Control controlBase)
		{
			controlBase.Enter += new EventHandler(zennerexFrMantenimiento_EntroEnUnControl);
			foreach(Control controlHijo in controlBase.Controls)
			{
				añadirEventoEnterATodo(controlHijo);
			}
		}
		/// <summary>
		/// Cada vez que se entra en un control cualquiera de la ficha: si el control activo no esta validado se vuelve a el,
		/// y si el anterior era del grupo de codigos y el nuevo no, se validan los codigos con grCodigos_Validated_Haz().
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void zennerexFrMantenimiento_EntroEnUnControl(object sender, System.EventArgs e)
		{
			if(!ModoDiseño)
			{
				if(!DesactivadoEvento_EntroEnUnControl)
				{
					DesactivadoEvento_EntroEnUnControl = true;

					Zennerex.SelreRix.Sistema.ConsumeEventos();
					try
					{
						Control controlEvento = (Control)sender;
						// Bajo Mono el Enter llega tambien al contenedor al pasar entre sus controles: el foco no ha salido de el.
						if(controlEvento != miControlActivo && !controlEvento.Contains(miControlActivo))
						{
							bool controlValidado = true;
							if (miControlActivo is IZennerexControlNormal)
								controlValidado = ((IZennerexControlNormal)miControlActivo).Validado;
						
							if(!controlValidado)
							{
								bool hagoSelect=true;
								if(this.ActiveControl==TFic_BtBusquedas)
									hagoSelect=false;
								if(this.ActiveControl==TFic_BtCancelar && !MiEstado_EsMantenimientoFicha)
									hagoSelect=false;
								if(hagoSelect)
									this.ActiveControl = miControlActivo;
								else
									miControlActivo=this.ActiveControl ;
							}
							else
							{
								miControlAnterior = miControlActivo;
								miControlActivo = controlEvento;
								if(miControlAnterior != null && miControlActivo != null)
									if(miControlAnterior != miControlActivo)
									{
										bool esCodigoAnterior = this.esDeGrupoCodigo(miControlAnterior);
										bool esCodigoActivo = this.esDeGrupoCodigo(miControlActivo);

										if(esCodigoAnterior && !esCodigoActivo) 
											grCodigos_Validated_Haz();
									}
							}
						}					
					}
					catch (Exception exc)
					{
						string [] info=new string[]{"zennerexFrMantenimiento_EntroEnUnControl"};
						Depurar.muestraMensajeExcepcion(exc,info);
					}
					DesactivadoEvento_EntroEnUnControl = false;
				}
				Zennerex.SelreRix.Sistema.ConsumeEventos();
			}
		}

		#endregion

		#region (Parte 4 de 10) - Eventos del form + Salir + testPuedoCerrarFormato + ..
	

		/// <summary>
		/// Indica si el formulario esta saliendo
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		Description("Si se esta saliendo del formulario")]	
		public bool Saliendo {get{return saliendo;}}
		/// <summary>
		/// Cierra el formulario:<br></br>
		/// - poniendo el this.DialogResult a OK/Cancel<br></br>
		/// - el bool saliendo a true,<br></br>
		/// - Close del formulario.
		/// </summary>
		/// <param name="dialogoResultadoOK"></param>
		protected void Salir(bool dialogoResultadoOK)
		{
			EsEnabled=false;
			saliendo=true;
			forzarCierreFormulario = true;

			try
			{
				Sistema.ConsumeEventos();
			}			
			catch(Exception exSalir)
			{
				Depurar.trazaMensajeExcepcion(exSalir,new string[]{"ZennerexFrMantenimiento Salir("+dialogoResultadoOK+") en consumeEventos"});
			}
			
			try
			{
				if (dialogoResultadoOK)
					this.DialogResult=System.Windows.Forms.DialogResult.OK;
				else
					this.DialogResult=System.Windows.Forms.DialogResult.Cancel;
			}			
			catch(Exception exSalir)
			{
				Depurar.trazaMensajeExcepcion(exSalir,new string[]{"ZennerexFrMantenimiento Salir("+dialogoResultadoOK+") en DialogResult"});
				EsEnabled=true;
			}
			
			try
			{
				Close();
			}
			catch(Exception exSalir)
			{
				Depurar.trazaMensajeExcepcion(exSalir,new string[]{"ZennerexFrMantenimiento Salir("+dialogoResultadoOK+") en Close"});
				EsEnabled=true;
				saliendo=false;
			}
		}
		/// <summary>
		/// Test para preguntar si puede cerrar el formulario.<br></br>
		/// Lo hace cdo el usuario selecciona el boton que cierra o la cruz del formulario.<br></br>
		/// </summary>
		/// <returns></returns>
		private bool testPuedoCerrarFormato(bool forzando)
		{
			bool puedoCerrar =false;
			bool pongoEstadoPorSiWnd = false;
			bool fMod = testFichaModificada();
			if (fMod)
			{
				puedoCerrar=false;
				pongoEstadoPorSiWnd=false;

				if (testPuedoAbandonarFicha(false, fMod))
				{
					pongoEstadoPorSiWnd=true;
				}
				if (forzando)
				{
					if (pongoEstadoPorSiWnd)
						puedoCerrar=true;
				}
			}
			else if (forzarCierreFormulario)
			{
				puedoCerrar = true;
				pongoEstadoPorSiWnd=false;
			}
			else
			{
				pongoEstadoPorSiWnd=true;

				switch(MiEstado)
				{
					case ENUM_EstadoMantenimiento.INDETERMINADO:
						puedoCerrar=true;
						break;
					case ENUM_EstadoMantenimiento.DIALOGO: 
						puedoCerrar=true;
						break;
					case ENUM_EstadoMantenimiento.NINGUNO: 
						puedoCerrar=true;
						break;
					case ENUM_EstadoMantenimiento.NINGUNO_CON_ENCONTRADAS:
						puedoCerrar=true;
						break;
					case ENUM_EstadoMantenimiento.FICHA_ACT_CAMBIANDO: 
						puedoCerrar=true;
						break;
					case ENUM_EstadoMantenimiento.FICHA_ACT_CAMBIADA: 
						puedoCerrar=true;
						break;
					case ENUM_EstadoMantenimiento.MANT_ALTA: 
						puedoCerrar=forzando;
						break;
					case ENUM_EstadoMantenimiento.MANT_MODIFICA:
						puedoCerrar=forzando;
						break;
					case ENUM_EstadoMantenimiento.MANT_SOLOVER:
						puedoCerrar=true;
						break;
					case ENUM_EstadoMantenimiento.BUSQUEDA: 
						puedoCerrar=true;
						break;
					case ENUM_EstadoMantenimiento.BUSCANDO: 
						puedoCerrar=true;
						break;
					default:
						puedoCerrar=true;
						break;
				}
			}
			if (pongoEstadoPorSiWnd)
				MiEstado=ENUM_EstadoMantenimiento.NINGUNO;
			return puedoCerrar;

		}
		/// <summary>
		/// Si está modificada la ficha, se pregunta si se desea guardar
		/// </summary>
		/// <param name="soloBotonesSiNo">Si se muestran solo 2 botones SiNo</param>
		/// <param name="fichaModificada">Si la ficha está modificada</param>
		/// <returns></returns>
		private bool testPuedoAbandonarFicha(bool soloBotonesSiNo, bool fichaModificada)
		{
			bool si=true;
			if (fichaModificada)
			{
				string conQueMsg="";
				switch(MiEstado)
				{
					case ENUM_EstadoMantenimiento.MANT_ALTA: 
						conQueMsg=Internacional.Local.ValorDe("FrMant.Msg.DeseaGuardar1");
						break;
					case ENUM_EstadoMantenimiento.MANT_MODIFICA:
						conQueMsg=Internacional.Local.ValorDe("FrMant.Msg.DeseaGuardar2");
						break;
				}
				if (conQueMsg!="")
				{
					DialogResult dlgRes = DialogResult.None;
					if (soloBotonesSiNo)
					{
						if (Depurar.muestraMensajeSiNo(conQueMsg , false))
							dlgRes = DialogResult.Yes;
						else
							dlgRes = DialogResult.No;
					}
					else
						dlgRes=Depurar.muestraMensajeSiNoCancel(conQueMsg , false);

					switch(dlgRes)
					{
						case DialogResult.Yes:
							si=grabaRegistro(true, false);
							break;
						case DialogResult.No:
							si=true;
							break;
						case DialogResult.Cancel:
							si=false;
							break;
						default:
							si=true;
							break;
					}
				}
			}
			return si;
		}

		/// <summary>
		/// testFichaModificada: testea la ficha para saber si está modificada
		/// </summary>
		private bool testFichaModificada()
		{
			bool siMod=false;
			if (!siMod && DbFicha!=null)
				if (DbFicha.Modificada)
					siMod=true;
			if (!siMod)
				if (ListaControles_Calc_Modificable != null && ListaControles_Calc_Modificable.AlgunoHaCambiadoData )
					siMod=true;
			
			return siMod;
		}
		#endregion
	}
}
