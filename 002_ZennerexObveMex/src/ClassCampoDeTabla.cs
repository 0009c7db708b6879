/*
 * Wraps one column description, taken from a schema entry held in a SortedList, as a read-only
 * field object. The constructor copies the column name, the raw and textual database types, and
 * the Zennerex type, length, decimals and autonumeric flag. It marks the field as a key when its
 * name appears in the given key list. The derived properties answer classification questions by
 * switching on the Zennerex type, and narrow the length to an int for callers that need one.
 */
using System;

namespace Zennerex.ObveMex
{
	public class ClassCampoDeTabla
	{
		/// <summary>
		/// defCampo must hold every entry read below. The value-type casts are unboxing casts, so a
		/// missing entry, or a value boxed as another type (an int where a long is expected, say),
		/// throws. lasClaves must not be null, and its names are compared with exact,
		/// case-sensitive string equality.
		/// </summary>
		public ClassCampoDeTabla(System.Collections.SortedList defCampo, string[] lasClaves)
		{
			nombre = (string)defCampo["COLUMN_NAME"];
			esClave = false;
			// The loop never breaks; a repeated match just sets the flag again, so duplicates in
			// lasClaves are harmless.
			foreach(string clave in lasClaves)
			{
				if (clave == nombre)
					esClave = true;
			}
			// DATA_TYPE is kept untyped, exactly as given, alongside the COLUMN_TYPE text and the
			// Zennerex enum read next.
			tipo = defCampo["DATA_TYPE"];
			tipoStr = (string)defCampo["COLUMN_TYPE"];
			tipoZennerex = (Enumeradores.ENUM_CampoTipo_DataBase)defCampo["@ZENNEREX_TIPO"];
			longitudZennerex = (long)defCampo["@ZENNEREX_LONGITUD"];
			decimalesZennerex = (int)defCampo["@ZENNEREX_DECIMALES"];

			esAutoNumerico = (bool)defCampo["#ZENNEREX_AUTONUMERICO"];
		}


		private string nombre;
		private bool esClave;
		private bool esAutoNumerico;
		private object tipo;
		private string tipoStr;
		private Enumeradores.ENUM_CampoTipo_DataBase tipoZennerex;
		private long longitudZennerex;
		private int decimalesZennerex;

		
		public string Nombre
		{
			get { return nombre; }
		}
		
		
		public bool EsClave
		{
			get { return esClave; }
		}
		
		
		public bool EsAutoNumerico
		{
			get { return esAutoNumerico; }
		}
		

		public object Tipo
		{
			get { return tipo; }
		}
		
		
		public string TipoStr
		{
			get { return tipoStr; }
		}
		
		
		public Enumeradores.ENUM_CampoTipo_DataBase TipoZennerex
		{
			get { return tipoZennerex; }
		}
		
		
		public long LongitudZennerex
		{
			get { return longitudZennerex; }
		}
		
		
		public int DecimalesZennerex
		{
			get { return decimalesZennerex; }
		}
		
		
		
		/// <summary>
		/// Narrows the long length to an int. Convert.ToInt32 throws OverflowException outside the
		/// int range, and the catch turns that into int.MaxValue. So 255 gives 255, while
		/// 5000000000, or any value below int.MinValue, gives int.MaxValue.
		/// </summary>
		public int LongitudZennerex_Int
		{
			get
			{
				int retVal = int.MaxValue;
				try
				{
					retVal = Convert.ToInt32(longitudZennerex);
				}
				catch
				{
					retVal = int.MaxValue;
				}
				return retVal;
			}
		}


		/// <summary>
		/// True only for TEXTO and MEMO. Each explicit false case matches the starting value, so an
		/// enum member with no case here also yields false; the same holds for the four switches
		/// that follow.
		/// </summary>
		public bool TipoZennerex_EsCadena
		{
			get
			{
				bool retVal = false;
				switch (this.TipoZennerex)
				{
					case Enumeradores.ENUM_CampoTipo_DataBase.BOOLEANO:
						retVal = false;
						break;
					case Enumeradores.ENUM_CampoTipo_DataBase.FECHA:
						retVal = false;
						break;
					case Enumeradores.ENUM_CampoTipo_DataBase.FECHA_HORA:
						retVal = false;
						break;
					case Enumeradores.ENUM_CampoTipo_DataBase.HORA:
						retVal = false;
						break;
					case Enumeradores.ENUM_CampoTipo_DataBase.NUMERO:
						retVal = false;
						break;
					case Enumeradores.ENUM_CampoTipo_DataBase.NUMERO_DECIMAL:
						retVal = false;
						break;
					case Enumeradores.ENUM_CampoTipo_DataBase.NUMERO_ENTERO:
						retVal = false;
						break;
					case Enumeradores.ENUM_CampoTipo_DataBase.NUMERO_REAL:
						retVal = false;
						break;
					case Enumeradores.ENUM_CampoTipo_DataBase.TEXTO:
						retVal = true;
						break;
					case Enumeradores.ENUM_CampoTipo_DataBase.MEMO:
						retVal = true;
						break;
				}
				return retVal;
			}
		}
		
		
		/// <summary>
		/// True for NUMERO, NUMERO_DECIMAL, NUMERO_ENTERO and NUMERO_REAL; false for every other
		/// listed type and for any unlisted one.
		/// </summary>
		public bool TipoZennerex_EsNumerico
		{
			get
			{
				bool retVal = false;
				switch (this.TipoZennerex)
				{
					case Enumeradores.ENUM_CampoTipo_DataBase.BOOLEANO:
						retVal = false;
						break;
					case Enumeradores.ENUM_CampoTipo_DataBase.FECHA:
						retVal = false;
						break;
					case Enumeradores.ENUM_CampoTipo_DataBase.FECHA_HORA:
						retVal = false;
						break;
					case Enumeradores.ENUM_CampoTipo_DataBase.HORA:
						retVal = false;
						break;
					case Enumeradores.ENUM_CampoTipo_DataBase.NUMERO:
						retVal = true;
						break;
					case Enumeradores.ENUM_CampoTipo_DataBase.NUMERO_DECIMAL:
						retVal = true;
						break;
					case Enumeradores.ENUM_CampoTipo_DataBase.NUMERO_ENTERO:
						retVal = true;
						break;
					case Enumeradores.ENUM_CampoTipo_DataBase.NUMERO_REAL:
						retVal = true;
						break;
					case Enumeradores.ENUM_CampoTipo_DataBase.TEXTO:
						retVal = false;
						break;
					case Enumeradores.ENUM_CampoTipo_DataBase.MEMO:
						retVal = false;
						break;
				}
				return retVal;
			}
		}
		
		
		/// <summary>
		/// True only for BOOLEANO.
		/// </summary>
		public bool TipoZennerex_EsBooleano
		{
			get
			{
				bool retVal = false;
				switch (this.TipoZennerex)
				{
					case Enumeradores.ENUM_CampoTipo_DataBase.BOOLEANO:
						retVal = true;
						break;
					case Enumeradores.ENUM_CampoTipo_DataBase.FECHA:
						retVal = false;
						break;
					case Enumeradores.ENUM_CampoTipo_DataBase.FECHA_HORA:
						retVal = false;
						break;
					case Enumeradores.ENUM_CampoTipo_DataBase.HORA:
						retVal = false;
						break;
					case Enumeradores.ENUM_CampoTipo_DataBase.NUMERO:
						retVal = false;
						break;
					case Enumeradores.ENUM_CampoTipo_DataBase.NUMERO_DECIMAL:
						retVal = false;
						break;
					case Enumeradores.ENUM_CampoTipo_DataBase.NUMERO_ENTERO:
						retVal = false;
						break;
					case Enumeradores.ENUM_CampoTipo_DataBase.NUMERO_REAL:
						retVal = false;
						break;
					case Enumeradores.ENUM_CampoTipo_DataBase.TEXTO:
						retVal = false;
						break;
					case Enumeradores.ENUM_CampoTipo_DataBase.MEMO:
						retVal = false;
						break;
				}
				return retVal;
			}
		}
		
		
		/// <summary>
		/// True for FECHA, FECHA_HORA and HORA, so a date alone or a time alone also counts as
		/// date-time here.
		/// </summary>
		public bool TipoZennerex_EsFechaHora
		{
			get
			{
				bool retVal = false;
				switch (this.TipoZennerex)
				{
					case Enumeradores.ENUM_CampoTipo_DataBase.BOOLEANO:
						retVal = false;
						break;
					case Enumeradores.ENUM_CampoTipo_DataBase.FECHA:
						retVal = true;
						break;
					case Enumeradores.ENUM_CampoTipo_DataBase.FECHA_HORA:
						retVal = true;
						break;
					case Enumeradores.ENUM_CampoTipo_DataBase.HORA:
						retVal = true;
						break;
					case Enumeradores.ENUM_CampoTipo_DataBase.NUMERO:
						retVal = false;
						break;
					case Enumeradores.ENUM_CampoTipo_DataBase.NUMERO_DECIMAL:
						retVal = false;
						break;
					case Enumeradores.ENUM_CampoTipo_DataBase.NUMERO_ENTERO:
						retVal = false;
						break;
					case Enumeradores.ENUM_CampoTipo_DataBase.NUMERO_REAL:
						retVal = false;
						break;
					case Enumeradores.ENUM_CampoTipo_DataBase.TEXTO:
						retVal = false;
						break;
					case Enumeradores.ENUM_CampoTipo_DataBase.MEMO:
						retVal = false;
						break;
				}
				return retVal;
			}
		}
		
		
		/// <summary>
		/// Depends only on the Zennerex type, not on the column's own nullability in the schema.
		/// Only FECHA, FECHA_HORA and HORA answer true; texts, numbers and booleans report false.
		/// </summary>
		public bool TipoZennerex_AdmiteNulo
		{
			get
			{
				bool retVal = false;
				switch (this.TipoZennerex)
				{
					case Enumeradores.ENUM_CampoTipo_DataBase.BOOLEANO:
						retVal = false;
						break;
					case Enumeradores.ENUM_CampoTipo_DataBase.FECHA:
						retVal = true;
						break;
					case Enumeradores.ENUM_CampoTipo_DataBase.FECHA_HORA:
						retVal = true;
						break;
					case Enumeradores.ENUM_CampoTipo_DataBase.HORA:
						retVal = true;
						break;
					case Enumeradores.ENUM_CampoTipo_DataBase.NUMERO:
						retVal = false;
						break;
					case Enumeradores.ENUM_CampoTipo_DataBase.NUMERO_DECIMAL:
						retVal = false;
						break;
					case Enumeradores.ENUM_CampoTipo_DataBase.NUMERO_ENTERO:
						retVal = false;
						break;
					case Enumeradores.ENUM_CampoTipo_DataBase.NUMERO_REAL:
						retVal = false;
						break;
					case Enumeradores.ENUM_CampoTipo_DataBase.TEXTO:
						retVal = false;
						break;
					case Enumeradores.ENUM_CampoTipo_DataBase.MEMO:
						retVal = false;
						break;
				}
				return retVal;
			}
		}
	}
}
