using System;
using System.Collections;
using Zennerex.SelreRix;
using Zennerex.ObveMex.Enumeradores;

namespace Zennerex.ObveMex
{
	/// <summary>
	/// Resumen de FOR T10_Ficha_lib_ClassValor: Datos en memoria de valores del registro
	/// valor[ClassValor] es el dato asociado de un campo de una tabla, y puede tener dos valores
	/// distintos: el valor en memoria y el valor guardado en la BD. 
	/// </summary>
	public class ClassValorDeFicha
	{
		/// <summary>
		/// Holds two slots, "VALOR_ACTUAL" (being edited) and "VALOR_VIEJO" (as loaded); both start
		/// as null.
		/// </summary>
		SortedList valor;
		Ficha miFicha;
		/// <summary>
		/// Stays null when the field is not in the file and an empty value was requested; any
		/// member that switches on TipoZennerex then throws.
		/// </summary>
		ClassCampoDeTabla defCampo; 
		String miNombreCampo;

		public ClassValorDeFicha(Ficha estaFicha, String nombreCampo): this(estaFicha, nombreCampo, false)
		{
		} //fin constructor sin le segundo parámetro

		public ClassValorDeFicha(Ficha estaFicha, String nombreCampo, bool devolverVacioSiNoExiste)
		{
			instanciar(estaFicha, nombreCampo, devolverVacioSiNoExiste);

		} //fin constructor

		/**
			* PREPARA EL VALOR DE UN CAMPO DE LA FICHA, VACÍO
			* PARAMS: estaFicha [OBJECT Ficha], nombreCampo [STRING], devolverVacioSiNoExiste [BOOL]
			* RETURN: Nada
			*/
		private void instanciar(Ficha estaFicha, String nombreCampo, bool devolverVacioSiNoExiste)
		{
			valor = new SortedList(2);  // Viejo y actual

			// Datos del campo en mi ficha, necesario para saber el tipo de campo que es cada campo...
			miFicha = estaFicha;
			miNombreCampo = nombreCampo;

			bool estaEnFichero = miFicha.MiFichero.EsCampo(nombreCampo);

			// A field outside the file is looked up anyway when devolverVacioSiNoExiste is false,
			// so the lookup decides what happens for unknown names.
			if (estaEnFichero == true
			||	devolverVacioSiNoExiste == false
			)
			{
				defCampo = estaFicha.MiFichero.ElCampo[nombreCampo];
			}

			// Both slots are set to null so readers see an empty value before zRead fills it.
			zVacia();
		} //fin función

		public Object Actual 
		{
			get 
			{
				return daValor_OBJECT((Object) this.valor["VALOR_ACTUAL"], true);
			} //fin get

			set 
			{
				// Converts by field type and may mark the record modified; use Actual_Act_Literal
				// to store a value untouched.
				actualizaValorActualSegunTipoCampo(value);
			} //fin set
		} //fin función get y set dato con valor actual del campo

		public Object ActualNoNulo
		{
			get 
			{
				return daValor_OBJECT((Object) this.valor["VALOR_ACTUAL"], false); // Admite nulo falso
			} //fin get
		} //fin función get dato con valor actual del campo, con valor por defecto en vez de nulo
		
		public Object Actual_Act_Literal
		{
			set
			{
				// Stores the raw value with no conversion and without marking the record as
				// modified.
				valor["VALOR_ACTUAL"] = value;
			}//fin del set    
		}//fin de Actual_Lit

		public bool Actual_EsVacio
		{
			get 
			{
				bool esVacio = false;
				// Null and DBNull count as empty before the type check, which also keeps defCampo
				// unread in that case.
				Object miValor = this.Actual;

				if (esVacio == false && miValor is System.DBNull)
				{
					esVacio = true;
				}
				if (esVacio == false && miValor == null)
				{
					esVacio = true;
				}
				
				if (esVacio == false)
				{
					// Dependiendo del tipo de campo...
					switch (this.defCampo.TipoZennerex)
					{
						case (ENUM_CampoTipo_DataBase.BOOLEANO):
							// A boolean is never empty once set: false is a value, not blank.
							break;
						case (ENUM_CampoTipo_DataBase.NUMERO_ENTERO):
							esVacio = (this.Actual_Entero == 0);
							break;
						case (ENUM_CampoTipo_DataBase.NUMERO_DECIMAL):
							esVacio = (this.Actual_Decimal == 0);
							break;
						case (ENUM_CampoTipo_DataBase.NUMERO):
							esVacio = (this.Actual_Decimal == 0);
							break;
						case (ENUM_CampoTipo_DataBase.NUMERO_REAL):
							esVacio = (this.Actual_Decimal == 0);
							break;
						case (ENUM_CampoTipo_DataBase.FECHA_HORA):
							// Dates are held as strings; one that fails to parse also reads as
							// 0001-01-01 and so counts as empty.
							esVacio = (this.Actual_DateTime <= new DateTime(0001, 1, 1));
							break;
						case (ENUM_CampoTipo_DataBase.FECHA):
							esVacio = (this.Actual_DateTime <= new DateTime(0001, 1, 1));
							break;
						case (ENUM_CampoTipo_DataBase.HORA):
							esVacio = (this.Actual_DateTime <= new DateTime(0001, 1, 1));
							break;
						case (ENUM_CampoTipo_DataBase.MEMO):
							// Whitespace-only text counts as empty, e.g. "  " is empty.
							esVacio = (this.Actual_String.Trim() == "");
							break;
						case (ENUM_CampoTipo_DataBase.TEXTO):
							esVacio = (this.Actual_String.Trim() == "");
							break;
						default:
							esVacio = (this.Actual_String.Trim() == "");
							break;
					} //fin switch
				} //fin if
				return esVacio;
			} //fin get
		} //fin función get true FALSE de si está o no vacío en el actual					

		public Object Viejo 
		{
			get 
			{
				return daValor_OBJECT((Object) this.valor["VALOR_VIEJO"], true);
			} //fin get
		} //fin función get dato con valor viejo del campo

		public Object ViejoNoNulo 
		{
			get 
			{
				return daValor_OBJECT((Object) this.valor["VALOR_VIEJO"], false);
			} //fin get
		} //fin función get dato con valor viejo del campo, con valor por defecto en vez de nulo

		public bool Viejo_EsVacio
		{
			get 
			{
				bool esVacio = false;
				Object miValor = this.Viejo;

				if (esVacio == false && miValor is System.DBNull)
				{
					esVacio = true;
				}
				if (esVacio == false && miValor == null)
				{
					esVacio = true;
				}
				
				if (esVacio == false)
				{
					// Dependiendo del tipo de campo...
					switch (this.defCampo.TipoZennerex)
					{
						case (ENUM_CampoTipo_DataBase.BOOLEANO):
							break;
						case (ENUM_CampoTipo_DataBase.NUMERO_ENTERO):
							esVacio = (this.Viejo_Entero == 0);
							break;
						case (ENUM_CampoTipo_DataBase.NUMERO_DECIMAL):
							esVacio = (this.Viejo_Decimal == 0);
							break;
						case (ENUM_CampoTipo_DataBase.NUMERO):
							esVacio = (this.Viejo_Decimal == 0);
							break;
						case (ENUM_CampoTipo_DataBase.NUMERO_REAL):
							esVacio = (this.Viejo_Decimal == 0);
							break;
						case (ENUM_CampoTipo_DataBase.FECHA_HORA):
							esVacio = (this.Viejo_DateTime <= new DateTime(0001, 1, 1));
							break;
						case (ENUM_CampoTipo_DataBase.FECHA):
							esVacio = (this.Viejo_DateTime <= new DateTime(0001, 1, 1));
							break;
						case (ENUM_CampoTipo_DataBase.HORA):
							esVacio = (this.Viejo_DateTime <= new DateTime(0001, 1, 1));
							break;
						case (ENUM_CampoTipo_DataBase.MEMO):
							esVacio = (this.Viejo_String.Trim() == "");
							break;
						case (ENUM_CampoTipo_DataBase.TEXTO):
							esVacio = (this.Viejo_String.Trim() == "");
							break;
						default:
							esVacio = (this.Viejo_String.Trim() == "");
							break;
					} //fin switch
				} //fin if
				return esVacio;
			} //fin get
		} //fin función get true FALSE de si está o no vacío en el viejo

		
		// VERSIONES DE LOS DATOS COMO STRING
		public String Viejo_String 
		{
			get 
			{
				return daValor_TEXTO((Object) this.valor["VALOR_VIEJO"]);
			} //fin get
		} //fin función get dato con valor viejo del campo
		
		public String Actual_String 
		{
			get 
			{
				return daValor_TEXTO((Object) this.valor["VALOR_ACTUAL"]);
			} //fin get
		} //fin función get dato con valor actual del campo


		
		// VERSIONES DE LOS DATOS COMO INT
		public int Viejo_Int 
		{
			get 
			{
				return daValor_INT(this.valor["VALOR_VIEJO"]);
			} //fin get
		} //fin función get dato con valor viejo del campo
		
		public int Actual_Int
		{
			get 
			{
				return daValor_INT(this.valor["VALOR_ACTUAL"]);
			} //fin get
		} //fin función get dato con valor actual del campo

		
		// VERSIONES DE LOS DATOS COMO ENTERO
		public long Viejo_Entero 
		{
			get 
			{
				return daValor_ENTERO((Object) this.valor["VALOR_VIEJO"]);
			} //fin get
		} //fin función get dato con valor viejo del campo

		public long Actual_Entero
		{
			get 
			{
				return daValor_ENTERO((Object) this.valor["VALOR_ACTUAL"]);
			} //fin get
		} //fin función get dato con valor actual del campo

		
		// VERSIONES DE LOS DATOS COMO DECIMAL
		public decimal Viejo_Decimal 
		{
			get 
			{
				return daValor_DECIMAL((Object) this.valor["VALOR_VIEJO"]);
			} //fin get
		} //fin función get dato con valor viejo del campo

		public decimal Actual_Decimal
		{
			get 
			{
				return daValor_DECIMAL((Object) this.valor["VALOR_ACTUAL"]);
			} //fin get
		} //fin función get dato con valor actual del campo
			 

		// VERSIONES DEL DATO COMO BOOL
		public bool Viejo_Bool 
		{
			get 
			{
				return daValor_BOOL(this.valor["VALOR_VIEJO"]);
			} //fin get
		} //fin función get dato con valor viejo del campo

		public bool Actual_Bool 
		{
			get 
			{
				return daValor_BOOL(this.valor["VALOR_ACTUAL"]);
			} //fin get
		} //fin función get dato con valor actual del campo
	

		// VERSIONES DEL DATO COMO MEMO
		public String Viejo_Memo
		{
			get 
			{
				return daValor_MEMO(this.valor["VALOR_VIEJO"]);
			} //fin get
		} //fin función get dato con valor viejo del campo

		public String Actual_Memo
		{
			get 
			{
				return daValor_MEMO(this.valor["VALOR_ACTUAL"]);
			} //fin get
		} //fin función get dato con valor actual del campo
		

		// VERSIONES DEL DATO COMO FECHA HORA
		public String Viejo_FechaHora 
		{
			get 
			{
				return daValor_FECHA(this.valor["VALOR_VIEJO"]);
			} //fin get
		} //fin función get dato con valor viejo del campo
		
		public String Actual_FechaHora
		{
			get 
			{
				return daValor_FECHA(this.valor["VALOR_ACTUAL"]);
			} //fin get
		} //fin función get dato con valor actual del campo


		// VERSIONES DEL DATO COMO DATE TIME
		public DateTime Viejo_DateTime
		{
			get 
			{
				return daValor_DATE(this.valor["VALOR_VIEJO"]);
			} //fin get
		} //fin función get dato con valor viejo del campo y su representación de tiempo

		
		public DateTime Actual_DateTime 
		{
			get 
			{
				return daValor_DATE(this.valor["VALOR_ACTUAL"]);
			} //fin get
		} //fin función get dato con valor actual del campo y su representación de tiempo


		// SABER SI SE HA MODIFICADO EL DATO DE ESTE CAMPO RESPECTO DE SU VALOR VIEJO ==  COMPARO SI ...Viejo() es IGUAL A ...Actual() y CIERTO... 
		public bool ModificadoCampo
		{
			get 
			{
				// DEPENDE DEL TIPO DE CAMPO...
				bool laRespuesta = false;
				switch (this.defCampo.TipoZennerex)
				{
					case (ENUM_CampoTipo_DataBase.NUMERO_ENTERO):
						laRespuesta = (this.Viejo_Entero != this.Actual_Entero);
						break;
					case (ENUM_CampoTipo_DataBase.NUMERO_DECIMAL):
						laRespuesta = (this.Viejo_Decimal != this.Actual_Decimal);
						break;
					case (ENUM_CampoTipo_DataBase.NUMERO):
						laRespuesta = (this.Viejo_Decimal != this.Actual_Decimal);
						break;
					case (ENUM_CampoTipo_DataBase.NUMERO_REAL):
						laRespuesta = (this.Viejo_Decimal != this.Actual_Decimal);
						break;
					case (ENUM_CampoTipo_DataBase.FECHA):
						// Dates compare by their normalized string form, so the same instant
						// written two ways, e.g. with or without seconds, compares equal once
						// converted.
						laRespuesta = (this.Viejo_FechaHora != this.Actual_FechaHora);
						break;
					case (ENUM_CampoTipo_DataBase.HORA):
						laRespuesta = (this.Viejo_FechaHora != this.Actual_FechaHora);
						break;
					case (ENUM_CampoTipo_DataBase.FECHA_HORA):
						laRespuesta = (this.Viejo_FechaHora != this.Actual_FechaHora);
						break;
					case (ENUM_CampoTipo_DataBase.BOOLEANO):
						laRespuesta = (this.Viejo_Bool != this.Actual_Bool);
						break;
					case (ENUM_CampoTipo_DataBase.MEMO):
						laRespuesta = (this.Viejo_Memo != this.Actual_Memo);
						break;
					case (ENUM_CampoTipo_DataBase.TEXTO):
						// Null and DBNull both convert to "", so a field going from null to "" is
						// not seen as modified.
						laRespuesta = (this.Viejo_String != this.Actual_String);
						break;
					default:
						laRespuesta = (this.Viejo_String != this.Actual_String);
						break;
				} //fin switch

				return laRespuesta;
			} //fin get
		} //fin función get... SABER SI SE HA MODIFICADO EL DATO DE ESTE CAMPO RESPECTO DE SU VALOR VIEJO == COMPARO SI ...Viejo() es IGUAL A ...Actual() y CIERTO...




		/**
		 * PRIVATE: Actualiza el valor actual, SEGÚN EL TIPO QUE SEA... Y MARCA LA FICHA COMO MODIFICADA SI EL CAMPO CAMBIA.
		 * PARAMS: elValor
		 * RETURN: Nada
		 * ERROR: Nada
		 */
		private void actualizaValorActualSegunTipoCampo(Object elValor)
		{
			bool esVacio = false;
			// Null, DBNull and anything whose text is "" all count as an empty input.
			if (elValor is System.DBNull)
			{
				esVacio = true;
			}
			else if (elValor == null)
			{
				esVacio = true;
			}
			else if (elValor.ToString() == "")
			{
				esVacio = true;
			}
				
			bool miValorEsVacio = false;
			if (this.valor == null)
			{
				miValorEsVacio = true;
			}
			else if (this.valor["VALOR_ACTUAL"] is System.DBNull)
			{
				miValorEsVacio = true;
			}
			else if (this.valor["VALOR_ACTUAL"] == null)
			{
				miValorEsVacio = true;
			}
			else if ((this.valor["VALOR_ACTUAL"]).ToString() == "")
			{
				miValorEsVacio = true;
			}
			// Empty over empty returns early, so neither the slot nor the record's modified flag
			// changes.
			if (esVacio)
			{
				if (miValorEsVacio)
				{
					// Al intentar darle un valor vacío a un campo YA vacío no se hace nada
					return;
				} //fin if
			} //fin if

			// Específico para datos tipo DATE, que NO me rellene con fechas los datos vacíos de string, SINO QUE LE DE EL VALOR DB.NULL
			switch (this.defCampo.TipoZennerex)
			{
				case (ENUM_CampoTipo_DataBase.NUMERO_ENTERO):
					this.valor["VALOR_ACTUAL"] = (Object) this.daValor_ENTERO((Object) elValor);
					break;
				case (ENUM_CampoTipo_DataBase.NUMERO_DECIMAL):
					this.valor["VALOR_ACTUAL"] = (Object) this.daValor_DECIMAL((Object) elValor);
					break;
				case (ENUM_CampoTipo_DataBase.NUMERO):
					this.valor["VALOR_ACTUAL"] = (Object) this.daValor_DECIMAL((Object) elValor);
					break;
				case (ENUM_CampoTipo_DataBase.NUMERO_REAL):
					this.valor["VALOR_ACTUAL"] = (Object) this.daValor_DECIMAL((Object) elValor);
					break;
				case (ENUM_CampoTipo_DataBase.FECHA):
					// Empty dates are stored as DBNull rather than converted, so no default date
					// is written for a blank entry.
					if (esVacio)
					{
						this.valor["VALOR_ACTUAL"] = System.DBNull.Value;
					} //fin if
					else
					{
						this.valor["VALOR_ACTUAL"] = this.daValor_FECHA((Object) elValor);
					}//fin else
					break;
				case (ENUM_CampoTipo_DataBase.HORA):
					if (esVacio)
					{
						this.valor["VALOR_ACTUAL"] = System.DBNull.Value;
					} //fin if
					else
					{
						this.valor["VALOR_ACTUAL"] = this.daValor_FECHA((Object) elValor);
					}
					break;
				case (ENUM_CampoTipo_DataBase.FECHA_HORA):
					if (esVacio)
					{
						this.valor["VALOR_ACTUAL"] = System.DBNull.Value;
					} //fin if
					else
					{
						this.valor["VALOR_ACTUAL"] = this.daValor_FECHA((Object) elValor);
					}
					break;
				case (ENUM_CampoTipo_DataBase.BOOLEANO):
					this.valor["VALOR_ACTUAL"] = (Object) this.daValor_BOOL((Object) elValor);
					break;
				case (ENUM_CampoTipo_DataBase.MEMO):
					this.valor["VALOR_ACTUAL"] = (Object) this.daValor_MEMO((Object) elValor);
					break;
				case (ENUM_CampoTipo_DataBase.TEXTO):
					this.valor["VALOR_ACTUAL"] = (Object) this.daValor_TEXTO((Object) elValor);
					break;
				default:
					// Unknown field types keep the given object as is, with no conversion.
					this.valor["VALOR_ACTUAL"] = elValor;
					break;
			} //fin switch

			// The flag is only raised here, never cleared; once modified, the record stays so
			// until something else resets it.
			if (miFicha.Modificada == false
			&& ModificadoCampo
			)
			{
				miFicha.RgMarcaModificada(true);
			} //fin if

		} //fin de actualizaValorActualSegunTipoCampo

		// No se encarga de crear el registro, sino de situar los datos del registro en la memoria como valores
		// unValor es el DATO DEL CAMPO
		public void zRead(Object unValor, bool esReleer)
		{
			// DBNull empties both slots, including the loaded value, even on a reread.
			if (unValor == System.DBNull.Value)
			{
				zVacia();
				return;
			} //if hay errores

			switch (this.defCampo.TipoZennerex)
			{
				case (ENUM_CampoTipo_DataBase.NUMERO_ENTERO):
					long elValor = daValor_ENTERO(unValor);
					valor["VALOR_ACTUAL"] = elValor;
					// On a reread only the edited value is refreshed; the loaded value is kept, so
					// ModificadoCampo compares against the first load.
					if (esReleer == false)
					{
						valor["VALOR_VIEJO"] = elValor;
					}
					break;
				case (ENUM_CampoTipo_DataBase.NUMERO_DECIMAL):
					decimal elValor2 = daValor_DECIMAL(unValor);
					valor["VALOR_ACTUAL"] = elValor2;
					if (esReleer == false)
					{
						valor["VALOR_VIEJO"] = elValor2;
					}
					break;
				case (ENUM_CampoTipo_DataBase.NUMERO):
					decimal elValor3 = daValor_DECIMAL(unValor);
					valor["VALOR_ACTUAL"] = elValor3;
					if (esReleer == false)
					{
						valor["VALOR_VIEJO"] = elValor3;
					}
					break;
				case (ENUM_CampoTipo_DataBase.NUMERO_REAL):
					decimal elValor4 = daValor_DECIMAL(unValor);
					valor["VALOR_ACTUAL"] = elValor4;
					if (esReleer == false)
					{
						valor["VALOR_VIEJO"] = elValor4;
					}
					break;
				case (ENUM_CampoTipo_DataBase.FECHA):
					String elValor5 = daValor_FECHA(unValor);
					valor["VALOR_ACTUAL"] = elValor5;
					if (esReleer == false)
					{
						valor["VALOR_VIEJO"] = elValor5;
					}
					break;
				case (ENUM_CampoTipo_DataBase.HORA):
					String elValor6 = daValor_FECHA(unValor);
					valor["VALOR_ACTUAL"] = elValor6;
					if (esReleer == false)
					{
						valor["VALOR_VIEJO"] = elValor6;
					}
					break;
				case (ENUM_CampoTipo_DataBase.FECHA_HORA):
					String elValor7 = daValor_FECHA(unValor);
					valor["VALOR_ACTUAL"] = elValor7;
					if (esReleer == false)
					{
						valor["VALOR_VIEJO"] = elValor7;
					}
					break;
				case (ENUM_CampoTipo_DataBase.BOOLEANO):
					bool elValor8 = daValor_BOOL(unValor);
					valor["VALOR_ACTUAL"] = elValor8;
					if (esReleer == false)
					{
						valor["VALOR_VIEJO"] = elValor8;
					}
					break;
				case (ENUM_CampoTipo_DataBase.MEMO):
					String elValor9 = daValor_MEMO(unValor);
					valor["VALOR_ACTUAL"] = elValor9;
					if (esReleer == false)
					{
						valor["VALOR_VIEJO"] = elValor9;
					}
					break;
				case (ENUM_CampoTipo_DataBase.TEXTO):
					String elValor10 = daValor_TEXTO(unValor);
					valor["VALOR_ACTUAL"] = elValor10;
					if (esReleer == false)
					{
						valor["VALOR_VIEJO"] = elValor10;
					}
					break;
				default:
					Object elValor11 = unValor;
					valor["VALOR_ACTUAL"] = elValor11;
					if (esReleer == false)
					{
						valor["VALOR_VIEJO"] = elValor11;
					}
					break;
			} //fin switch

		} //fin función read


		/**
			* DEJA EL DATO A  VACIO
			* - ASÍ COMO SUS VALORES DE ANTES Y DESPUÉS
			* RETURN: Nada
			* ERROR: Nada
			*/
		public void zVacia()
		{
			// Both slots are null, so ModificadoCampo sees no change until one side is set.
			valor["VALOR_ACTUAL"] = null;
			valor["VALOR_VIEJO"] = null;
		} //fin función zVacia


		/**
		 * FUNCIÓN PARA FORMATO DE TIPO OBJECT
		 * Si no admite nulo, devuelve el valor por defecto según el tipo de campo
		 */ 
		private Object daValor_OBJECT(Object elValor, bool admiteNulo)
		{
			Object marcadorVol = null;

			if (elValor == null
			||	(elValor is System.DBNull)
			)
			{
				marcadorVol = null;
			} //fin if...
			else
			{
				try 
				{
					// SE DEVUELVE COMO UN OBJETO EL VALOR TAL CUAL ES!!
					marcadorVol = (Object) elValor;

				} //fin try
				catch(Exception ex)
				{
					Depurar.trazaMensajeExcepcion(ex, "daValor_OBJECT");
					marcadorVol = null;
				} //fin try - Error 
			} //fin else

			// Si no admite nulo, se le da su valor por defecto si el dato viene a NULO

			if (admiteNulo == false
			&& (marcadorVol == null 
			||	marcadorVol == System.DBNull.Value
			)
			)
			{
				switch (this.defCampo.TipoZennerex)
				{
					case (ENUM_CampoTipo_DataBase.NUMERO):
						// Boxed int 0, not long or decimal, whatever the numeric field type.
						marcadorVol = 0;
						break;
					case (ENUM_CampoTipo_DataBase.NUMERO_ENTERO):
						marcadorVol = 0;
						break;
					case (ENUM_CampoTipo_DataBase.NUMERO_DECIMAL):
						marcadorVol = 0;
						break;
					case (ENUM_CampoTipo_DataBase.NUMERO_REAL):
						marcadorVol = 0;
						break;
					case (ENUM_CampoTipo_DataBase.FECHA_HORA):
						marcadorVol = System.DBNull.Value;
						break;
					case (ENUM_CampoTipo_DataBase.FECHA):
						marcadorVol = System.DBNull.Value;
						break;
					case (ENUM_CampoTipo_DataBase.HORA):
						marcadorVol = System.DBNull.Value;
						break;
					case (ENUM_CampoTipo_DataBase.BOOLEANO):
						marcadorVol = false;
						break;
					case (ENUM_CampoTipo_DataBase.MEMO):
						marcadorVol = "";
						break;
					case (ENUM_CampoTipo_DataBase.TEXTO):
						marcadorVol = "";
						break;
					default:
						marcadorVol  = ""; // Cualquier otro
						break;
				} //fin switch 			
			} //fin if
			return marcadorVol;
		}


		/**
		 * FUNCIÓN PARA FORMATO DE TIPO STRING DE FECHA
		 */ 
		private String daValor_FECHA(Object elValor)
		{
			String marcadorVol = "";

			if (elValor == null
			||	(elValor is System.DBNull)
			)
			{
				marcadorVol = "";
			} //fin if...
			else if (elValor is string
			&& ((String) elValor).Trim() == ""
			)
			{
				marcadorVol = "";
			} //fin if String vacío
					
			else
			{
				try 
				{
					// SE DEVUELVE COMO UNA FECHA SU REPRESENTACIÓN NORMALIZADA STRING!!
					DateTime ceceDate = Convert.ToDateTime(elValor);
					// Normalized through DateTime and back so equal dates compare equal as
					// strings; the text follows the current culture.
					marcadorVol= System.Convert.ToString(ceceDate);
									
				} //fin try
				catch(Exception ex)
				{
					Depurar.trazaMensajeExcepcion(ex, "daValor_FECHA");
					// An unparseable date is logged and becomes "", which then reads as empty.
					marcadorVol = "";
				} //fin try - Error 
			} //fin else
			return marcadorVol;
		} //fin función de comprobación que devuelve un String.

		/**
		 * FUNCIÓN PARA FORMATO DE TIPO DATE, TIEMPO COMÚN COMPATIBLE PARA TODAS LAS FECHAS Y HORAS, SON OBJ DATETIME
		 */ 
		private DateTime daValor_DATE(Object elValor)
		{
			DateTime  marcadorVol;

			if (elValor == null
			||	(elValor is System.DBNull)
			)
			{
				// 0001-01-01 00:00 is the blank date; the emptiness checks treat it and anything
				// earlier as empty.
				marcadorVol = new DateTime(0001, 1, 1, 0, 0, 0); // que sea blanca la fecha
						
			} //fin if...
			else
			{
				try 
				{
					// SE DEVUELVE COMO UNA FECHA
					marcadorVol = Convert.ToDateTime(elValor);
				} //fin try
				catch(Exception ex)
				{
					Depurar.trazaMensajeExcepcion(ex, "daValor_DATE");
					marcadorVol = new DateTime(0001, 1, 1, 0, 0, 0); // que sea blanca la fecha
				} //fin try - Error 
			} //fin else
			return marcadorVol;
		} //fin función de comprobación que devuelve un Date

                
		/**
		 * FUNCIÓN PARA FORMATO DE TIPO STRING DE MEMO
		 */ 
		private String daValor_MEMO(Object elValor)
		{
			string marcadorVol = "";

			if (elValor == null
			||	(elValor is System.DBNull)
			)
			{
				marcadorVol = "";

			} //fin if...
			else
			{
				try 
				{
					// SE DEVUELVE COMO STRING
					marcadorVol = System.Convert.ToString(elValor);

					// TRADUCCIÓN DE CARACTERES ESPECIALES PRIMERO DE HEX A AC
					marcadorVol = Cadena.DeHex_AUtf8(marcadorVol);

				} //fin try
				catch(Exception ex)
				{
					Depurar.trazaMensajeExcepcion(ex, "daValor_MEMO");
					marcadorVol = "";
				} //fin try - Error 
			} //fin else
			return marcadorVol;
		} //fin función de comprobación que devuelve un String.

		/**
		 * FUNCIÓN PARA FORMATO DE TIPO STRING DE TEXTO
		 */ 
		private String daValor_TEXTO(Object elValor)
		{
			string marcadorVol = "";

			if (elValor == null
			||	(elValor is System.DBNull)
			)
			{
				marcadorVol = "";
			} //fin if...
			else
			{
				try 
				{
					// SE DEVUELVE COMO STRING
					marcadorVol = System.Convert.ToString(elValor);

					// TRADUCCIÓN DE CARACTERES ESPECIALES PRIMERO DE HEX A AC
					marcadorVol = Cadena.DeHex_AUtf8(marcadorVol);
				} //fin try
				catch(Exception ex)
				{
					Depurar.trazaMensajeExcepcion(ex, "daValor_TEXTO");
					marcadorVol = "";
				} //fin try - Error 
			} //fin else
			return marcadorVol;
		} //fin función de comprobación que devuelve un String.

		/**
		 * FUNCIÓN PARA FORMATO DE TIPO BOOL
		 */
		private bool daValor_BOOL(Object elValor)
		{
			bool marcadorVol = false;

			// Conversion and its fallback are left to Convertir; false is passed as its second
			// argument.
			marcadorVol = Convertir.ABooleano(elValor, false);

			return marcadorVol;
		} //fin función de comprobación que devuelve un Bool

		/**
		 * FUNCIÓN PARA FORMATO DE TIPO INT
		 */
		private int daValor_INT(Object elValor)
		{
			int marcadorVol = 0;

			marcadorVol = Convertir.AInt(elValor, false);

			return marcadorVol;
		} //fin función de comprobación que devuelve un int

		/**
		 * FUNCIÓN PARA FORMATO DE TIPO ENTERO 64 BITS
		 */
		private long daValor_ENTERO(Object elValor)
		{
			long marcadorVol = 0;

			marcadorVol = Convertir.AEntero(elValor,false);

			return marcadorVol;
		} //fin función de comprobación que devuelve un entero 64 bits

		/**
		 * FUNCIÓN PARA FORMATO DE TIPO DECIMAL
		 */
		private decimal daValor_DECIMAL(Object elValor)
		{
			decimal marcadorVol = 0;

			marcadorVol = Convertir.ADecimal(elValor, false);

			return marcadorVol;
		} //fin función de comprobación que devuelve un decimal
	} //fin de clase ClassValorDeFicha
} //fin namespace
