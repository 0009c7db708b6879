/*
 * Keeps a form's controls grouped by string key in four sorted lists: one combined list with every
 * control, and three lists that hold the same controls split by kind (display, auxiliary, normal).
 * Each key maps to an ArrayList, so several controls can share one key. Pon files a control into
 * its kind list and then into the combined list, where it also gives the control a back-reference
 * to this object and may record it as the principal control. Lookups go from a key to its sorted
 * position through DameIndiceDe*, then to the group and a slot within it. Bulk methods walk these
 * nested groups to set state, fill or clear values, and detect changes.
 */
using System;
using System.Collections;
using Zennerex.SelreRix;
using Zennerex.CytaTia.Interfaces;

namespace Zennerex.CytaTia.Clases
{
	public class ListaIZennerexControles
	{
		/// <summary>
		/// Holds every control added through Pon, whatever its kind. Each value is an ArrayList of
		/// controls in the order they were added. Because SortedList keeps its keys sorted, an
		/// index names the i-th key in that order, and the index of an existing key shifts when a
		/// smaller key is added.
		/// </summary>
		private SortedList lista;
		/// <summary>
		/// Hold the same controls as lista, filtered by kind in Pon. Positions here differ from
		/// positions in lista, so an index from one list must not be used on another.
		/// </summary>
		private SortedList lista_Normal;
		private SortedList lista_Auxiliar;
		private SortedList lista_Muestra;

		private Enumeradores.ENUM_ListaIZennerexControles_Tipo tipo;

		/// <summary>
		/// Set by pon_Sub to the latest normal control whose TabIndexPrincipal is true; a later
		/// flagged control replaces an earlier one.
		/// </summary>
		private IZennerexControlNormal controlPrincipal;
		
		public ListaIZennerexControles(Enumeradores.ENUM_ListaIZennerexControles_Tipo elTipo)
		{
			tipo=elTipo;

			lista=new SortedList();
			lista_Normal=new SortedList();
			lista_Auxiliar=new SortedList();
			lista_Muestra=new SortedList();

			controlPrincipal=null;
		}

		/// <summary>
		/// Counts distinct keys, not controls: two controls added under "a" give Count 1 and
		/// CuantosControles("a") 2.
		/// </summary>
		public int Count
		{
			get
			{
				return this.lista.Count;
			}
		}

		public int Count_Normal
		{
			get
			{
				return this.lista_Normal.Count;
			}
		}
		public int Count_Auxiliar
		{
			get
			{
				return this.lista_Auxiliar.Count;
			}
		}
		public int Count_Muestra
		{
			get
			{
				return this.lista_Muestra.Count;
			}
		}
		public Enumeradores.ENUM_ListaIZennerexControles_Tipo Tipo
		{
			get
			{
				return tipo;
			}
		}

		/// <summary>
		/// Checks only normal controls. Once one reports Valor_HaCambiado, the loops still run to
		/// the end but skip further calls, so the result is true if any normal control has changed,
		/// and false when there are none.
		/// </summary>
		public bool AlgunoHaCambiadoData
		{
			get
			{
				bool ret=false;
				int cuantosG=Count_Normal;
				for(int i=0; i<cuantosG; i++)
				{
					// Para poder salir a primera opción
					if(!ret)
					{
						int cuantosC=CuantosControles_Normal(i);
						for(int c=0; c<cuantosC; c++)
						{
							// Para poder salir a primera opción
							if(!ret)
							{
								ret=DameUnControl_Normal(i,c).Valor_HaCambiado;
							}
						}
					}
				}
				return ret;
			}
		}

		/// <summary>
		/// A null control, or a key that is empty or only whitespace, is ignored. The key is stored
		/// untrimmed, so " a" and "a" are different groups. The display kind is tested first, then
		/// auxiliary, then normal, so a control that implements several kinds goes only to the
		/// first match. A control of none of these kinds goes only into the combined list.
		/// </summary>
		public void Pon(string clave, IZennerexControlFormulario elControl)
		{
			if(clave.Trim()!="" && elControl!=null)
			{
				SortedList wrkLista=null;
				if(elControl is IZennerexControlMuestra)
				{
					wrkLista=this.lista_Muestra;
				}
				else
				{
					if(elControl is IZennerexControlAuxiliar)
					{
						wrkLista=this.lista_Auxiliar;
					}
					else
					{
						if(elControl is IZennerexControlNormal)
						{
							wrkLista=this.lista_Normal;
						}
					}
				}
				if(wrkLista!=null)
				{
					pon_Sub(false,clave,elControl,ref wrkLista);
				}

				pon_Sub(true,clave,elControl,ref this.lista);
			}
		}
		/// <summary>
		/// Reuses the key's existing group or starts a new one, then appends the control, so adding
		/// the same control twice under one key lists it twice. Pon passes true only for the
		/// combined list, so the back-reference and the principal check run once per control.
		/// </summary>
		private void pon_Sub(bool actualizarControl, string clave, IZennerexControlFormulario elControl, ref SortedList wrkLista)
		{
			ArrayList wrkArr;
			int indice=wrkLista.IndexOfKey(clave);
			if(indice<0)
			{
				wrkArr=new ArrayList();
			}
			else
			{
				wrkArr=(ArrayList)wrkLista[clave];
			}
			wrkArr.Add(elControl);
			wrkLista[clave]=wrkArr;

			if(actualizarControl)
			{
				elControl.ListaEnLaQueEstoy=this;

				// Si es normal, comprueba si es el principal
				if(elControl is IZennerexControlNormal)
				{
					IZennerexControlNormal wrkControl=(IZennerexControlNormal)elControl;
					if(wrkControl.TabIndexPrincipal)
					{
						this.controlPrincipal=wrkControl;
					}
				}
			}
		}

		public ArrayList DameLosControles(string clave)
		{
			return DameLosControles(DameIndiceDe(clave));
		}
		public ArrayList DameLosControles(int indice)
		{
			return dameLosControles(indice, this.lista);
		}
		public ArrayList DameLosControles_Normal(string clave)
		{
			return DameLosControles_Normal(DameIndiceDe_Normal(clave));
		}
		public ArrayList DameLosControles_Normal(int indice)
		{
			return dameLosControles(indice, this.lista_Normal);
		}
		public ArrayList DameLosControles_Auxiliar(string clave)
		{
			return DameLosControles_Auxiliar(DameIndiceDe_Auxiliar(clave));
		}
		public ArrayList DameLosControles_Auxiliar(int indice)
		{
			return dameLosControles(indice, this.lista_Auxiliar);
		}
		public ArrayList DameLosControles_Muestra(string clave)
		{
			return DameLosControles_Muestra(DameIndiceDe_Muestra(clave));
		}
		public ArrayList DameLosControles_Muestra(int indice)
		{
			return dameLosControles(indice, this.lista_Muestra);
		}
		/// <summary>
		/// Returns the stored ArrayList itself, so a caller that changes it changes the group. An
		/// index outside 0..Count-1 gives null.
		/// </summary>
		private ArrayList dameLosControles(int indice, SortedList wrkLista)
		{
			ArrayList ret=null;
			if(indice>=0 && wrkLista!=null && indice<wrkLista.Count)
			{
				ret=(ArrayList)wrkLista.GetByIndex(indice);
			}
			return ret;
		}

		/// <summary>
		/// If the recorded principal is not EnabledReal, or none was recorded, it falls back to
		/// DameControlPrimero. For example, a disabled principal with an enabled first control
		/// returns that first control.
		/// </summary>
		public IZennerexControlNormal DameControlPrincipal
		{
			get
			{
				IZennerexControlNormal ret=controlPrincipal;

				// Si ctrlPrincipal NO está Enabled, lo setea a null para que busque otro
				if(ret!=null && !ret.EnabledReal)
				{
					ret=null;
				}

				// Si ctrlPrincipal NO está seteado, coger el Primero
				if(ret==null)
				{
					ret=this.DameControlPrimero;
				}

				return ret;
			}
		}

		/// <summary>
		/// Looks only at slot 0 of each normal group, in key order, and stops taking new candidates
		/// once one is EnabledReal. A group whose first control is disabled is skipped even if a
		/// later control in it is enabled. The result is null when no control qualifies.
		/// </summary>
		public IZennerexControlNormal DameControlPrimero
		{
			get
			{
				IZennerexControlNormal ret=null;

				int cuantosG=this.Count_Normal;
				for(int i=0; i<cuantosG; i++)
				{
					if(ret==null)
					{
						ret=DameUnControl_Normal(i);

						// Si el control NO está Enabled, lo setea a null para seguir la búsqueda
						if(ret!=null && !ret.EnabledReal)
						{
							ret=null;
						}
					}
				}
				return ret;
			}
		}
	
		public IZennerexControlFormulario DameUnControl(string clave)
		{
			return DameUnControl(clave, 0);
		}
		public IZennerexControlFormulario DameUnControl(string clave, int cual)
		{
			return DameUnControl(DameIndiceDe(clave), cual);
		}
		public IZennerexControlFormulario DameUnControl(int indice)
		{
			return DameUnControl(indice, 0);
		}
		public IZennerexControlFormulario DameUnControl(int indice, int cual)
		{
			IZennerexControlFormulario ret=null;
			IZennerexControlFormulario wrk=this.dameUnControl(indice, cual, this.lista);
			if(wrk!=null)
			{
				ret=wrk;
			}
			return ret;
		}
		public IZennerexControlNormal DameUnControl_Normal(string clave)
		{
			return DameUnControl_Normal(clave, 0);
		}
		public IZennerexControlNormal DameUnControl_Normal(string clave, int cual)
		{
			return DameUnControl_Normal(DameIndiceDe_Normal(clave), cual);
		}
		public IZennerexControlNormal DameUnControl_Normal(int indice)
		{
			return DameUnControl_Normal(indice, 0);
		}
		/// <summary>
		/// The cast holds because Pon puts only IZennerexControlNormal instances into lista_Normal.
		/// The auxiliary and display overloads below rely on the same filing.
		/// </summary>
		public IZennerexControlNormal DameUnControl_Normal(int indice, int cual)
		{
			IZennerexControlNormal ret=null;
			IZennerexControlFormulario wrk=this.dameUnControl(indice, cual, this.lista_Normal);
			if(wrk!=null)
			{
				ret=(IZennerexControlNormal)wrk;
			}
			return ret;
		}
		public IZennerexControlAuxiliar DameUnControl_Auxiliar(string clave)
		{
			return DameUnControl_Auxiliar(clave, 0);
		}
		public IZennerexControlAuxiliar DameUnControl_Auxiliar(string clave, int cual)
		{
			return DameUnControl_Auxiliar(DameIndiceDe_Auxiliar(clave), cual);
		}
		public IZennerexControlAuxiliar DameUnControl_Auxiliar(int indice)
		{
			return DameUnControl_Auxiliar(indice, 0);
		}
		public IZennerexControlAuxiliar DameUnControl_Auxiliar(int indice, int cual)
		{
			IZennerexControlAuxiliar ret=null;
			IZennerexControlFormulario wrk=this.dameUnControl(indice, cual, this.lista_Auxiliar);
			if(wrk!=null)
			{
				ret=(IZennerexControlAuxiliar)wrk;
			}
			return ret;
		}
		public IZennerexControlMuestra DameUnControl_Muestra(string clave)
		{
			return DameUnControl_Muestra(clave, 0);
		}
		public IZennerexControlMuestra DameUnControl_Muestra(string clave, int cual)
		{
			return DameUnControl_Muestra(DameIndiceDe_Muestra(clave), cual);
		}
		public IZennerexControlMuestra DameUnControl_Muestra(int indice)
		{
			return DameUnControl_Muestra(indice, 0);
		}
		public IZennerexControlMuestra DameUnControl_Muestra(int indice, int cual)
		{
			IZennerexControlMuestra ret=null;
			IZennerexControlFormulario wrk=this.dameUnControl(indice, cual, this.lista_Muestra);
			if(wrk!=null)
			{
				ret=(IZennerexControlMuestra)wrk;
			}
			return ret;
		}
		/// <summary>
		/// Both levels are bounds-checked. For example, a group of 2 controls with cual=2 gives
		/// null rather than an exception.
		/// </summary>
		private IZennerexControlFormulario dameUnControl(int indice, int cual, SortedList wrkLista)
		{
			IZennerexControlFormulario ret=null;
			if(indice>=0 && cual>=0 && wrkLista!=null && indice<wrkLista.Count)
			{
				ArrayList arr=this.dameLosControles(indice, wrkLista);
				if(arr!=null && cual<arr.Count)
				{
					ret=(IZennerexControlFormulario)arr[cual];
				}
			}
			return ret;
		}

		/// <summary>
		/// Walks the combined list, so every control gets a state. When forcing is on and the state
		/// is INACTIVO, controls that report EstaEn_GrCodigos get NORMAL instead. With INACTIVO and
		/// forcing, a GrCodigos control ends NORMAL while the rest end INACTIVO.
		/// </summary>
		public void PonEstadoAControles(Enumeradores.ENUM_EstadoControl elEstado, bool fuerzaEstadoNormalSiEnGrCodigos)
		{
			int cuantosG=this.Count;
			for(int i=0; i<cuantosG; i++)
			{
				int cuantosC=this.CuantosControles(i);
				for(int c=0; c<cuantosC; c++)
				{
					// Coge a elControl
					IZennerexControlFormulario wrkControl=this.dameUnControl(i, c, this.lista);

					// Setea elEstado
					Enumeradores.ENUM_EstadoControl wrkEstado=elEstado;
					if(fuerzaEstadoNormalSiEnGrCodigos && wrkEstado==Enumeradores.ENUM_EstadoControl.INACTIVO)
					{
						if(wrkControl.EstaEn_GrCodigos)
						{
							wrkEstado=Enumeradores.ENUM_EstadoControl.NORMAL;
						}
					}

					// Le pone el estado
					wrkControl.EstadoControl=wrkEstado;
				}
			}
		}

		/// <summary>
		/// The index is a position in the normal list. An invalid index gives a count of 0, so
		/// nothing is written. Every control in that group receives the same string in
		/// Valor_LoLeido.
		/// </summary>
		public void RellenaContenidoAControles_Normal(int indice, string valor)
		{
			if(this.lista_Normal!=null)
			{
				int cuantosC=this.CuantosControles_Normal(indice);
				for(int c=0; c<cuantosC; c++)
				{
					IZennerexControlNormal wrkControl=DameUnControl_Normal(indice, c);
					if(wrkControl!=null)
					{
						wrkControl.Valor_LoLeido=valor;
					}
				}
			}
		}

		/// <summary>
		/// Calls Vacia(false) on every normal control in every group.
		/// </summary>
		public void VaciaContenidoAControles_Normal()
		{
			if(this.lista_Normal!=null)
			{
				int cuantosG=this.Count_Normal;
				for(int i=0; i<cuantosG; i++)
				{
					int cuantosC=this.CuantosControles_Normal(i);
					for(int c=0; c<cuantosC; c++)
					{
						// Coge elControl
						IZennerexControlNormal wrkControl=this.DameUnControl_Normal(i, c);
						if(wrkControl!=null)
						{
							wrkControl.Vacia(false);
						}
					}
				}
			}
		}

		public void BorraContenidoAControles_DataGrid()
		{
			if(this.lista_Normal!=null)
			{
				int cuantosG=this.Count_Normal;
				for(int i=0; i<cuantosG; i++)
				{
					int cuantosC=this.CuantosControles_Normal(i);
					for(int c=0; c<cuantosC; c++)
					{
						// Coge elControl
						IZennerexControlNormal wrkControl=this.DameUnControl_Normal(i, c);
						if(wrkControl!=null)
						{
							// Only Normal controls that are ZennerexDataGrid lose their lines.
							// Other controls keep their values.
							if(wrkControl is CtrlBasicos.ZennerexDataGrid)
							{
								((CtrlBasicos.ZennerexDataGrid)wrkControl).BorraLineas();
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Clears display controls with their parameterless Vacia. Normal and auxiliary controls
		/// are left as they are.
		/// </summary>
		public void VaciaContenidoAControles_Muestra()
		{
			if(this.lista_Muestra!=null)
			{
				int cuantosG=this.Count_Muestra;
				for(int i=0; i<cuantosG; i++)
				{
					int cuantosC=this.CuantosControles_Muestra(i);
					for(int c=0; c<cuantosC; c++)
					{
						// Coge elControl
						IZennerexControlMuestra wrkControl=this.DameUnControl_Muestra(i, c);
						if(wrkControl!=null)
						{
							wrkControl.Vacia();
						}
					}
				}
			}
		}

		public bool HaCambiadoElControl(string clave)
		{
			return HaCambiadoElControl(clave, 0);
		}
		/// <summary>
		/// The key is resolved against the normal list, so a missing key, or a key whose controls
		/// are not normal, gives false.
		/// </summary>
		public bool HaCambiadoElControl(string clave, int cual)
		{
			return HaCambiadoElControl(DameIndiceDe_Normal(clave), cual);
		}
		public bool HaCambiadoElControl(int indice)
		{
			return HaCambiadoElControl(indice, 0);
		}
		public bool HaCambiadoElControl(int indice, int cual)
		{
			bool ret=false;
			IZennerexControlNormal wrkControl=DameUnControl_Normal(indice, cual);
			if(wrkControl!=null)
			{
				ret=wrkControl.Valor_HaCambiado;
			}
			return ret;
		}

		public int CuantosControles(string clave)
		{
			return CuantosControles(DameIndiceDe(clave));
		}
		public int CuantosControles(int indice)
		{
			return this.cuantosControles(indice, this.lista);
		}
		public int CuantosControles_Normal(string clave)
		{
			return CuantosControles_Normal(DameIndiceDe_Normal(clave));
		}
		public int CuantosControles_Normal(int indice)
		{
			return this.cuantosControles(indice, this.lista_Normal);
		}
		public int CuantosControles_Auxiliar(string clave)
		{
			return CuantosControles_Auxiliar(DameIndiceDe_Auxiliar(clave));
		}
		public int CuantosControles_Auxiliar(int indice)
		{
			return this.cuantosControles(indice, this.lista_Auxiliar);
		}
		public int CuantosControles_Muestra(string clave)
		{
			return CuantosControles_Muestra(DameIndiceDe_Muestra(clave));
		}
		public int CuantosControles_Muestra(int indice)
		{
			return this.cuantosControles(indice, this.lista_Muestra);
		}
		/// <summary>
		/// Returns 0 for an invalid index, so callers' loops simply do not run.
		/// </summary>
		private int cuantosControles(int indice, SortedList wrkLista)
		{
			int ret=0;
			ArrayList wrkArr=this.dameLosControles(indice, wrkLista);
			if(wrkArr!=null)
			{
				ret=wrkArr.Count;
			}
			return ret;
		}

		public int DameIndiceDe(string clave)
		{
			return this.dameIndiceDe(clave, this.lista);
		}
		public int DameIndiceDe_Normal(string clave)
		{
			return this.dameIndiceDe(clave, this.lista_Normal);
		}
		public int DameIndiceDe_Auxiliar(string clave)
		{
			return this.dameIndiceDe(clave, this.lista_Auxiliar);
		}
		public int DameIndiceDe_Muestra(string clave)
		{
			return this.dameIndiceDe(clave, this.lista_Muestra);
		}
		/// <summary>
		/// An empty key returns -1 without a lookup. A null key passes the check, IndexOfKey
		/// throws, and the exception is traced and turned into -1. A whitespace key is just not
		/// found, since Pon never stores one.
		/// </summary>
		private int dameIndiceDe(string clave, SortedList wrkLista)
		{
			int ret=-1;
			if(clave!="" && wrkLista!=null)
			{
				try
				{
					ret=wrkLista.IndexOfKey(clave);
				}
				catch(Exception ex)
				{
					Depurar.trazaMensajeExcepcion(ex, "dameIndiceDe");
					ret=-1;
				}
			}
			return ret;
		}

		public string DameClaveDe(int indice)
		{
			return this.dameClaveDe(indice, this.lista);
		}
		public string DameClaveDe_Normal(int indice)
		{
			return this.dameClaveDe(indice, this.lista_Normal);
		}
		public string DameClaveDe_Auxiliar(int indice)
		{
			return this.dameClaveDe(indice, this.lista_Auxiliar);
		}
		public string DameClaveDe_Muestra(int indice)
		{
			return this.dameClaveDe(indice, this.lista_Muestra);
		}
		/// <summary>
		/// An out-of-range index returns "". The cast to string holds because Pon only ever stores
		/// string keys.
		/// </summary>
		private string dameClaveDe(int indice, SortedList wrkLista)
		{
			string ret="";
			if(indice>=0 && wrkLista!=null && indice<wrkLista.Count)
			{
				ret=(string)wrkLista.GetKey(indice);
			}
			return ret;
		}
	}
}
