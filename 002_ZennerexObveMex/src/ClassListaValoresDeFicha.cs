using System;
using System.Collections;

using Zennerex.SelreRix;
using Zennerex.ObveMex.Enumeradores;

namespace Zennerex.ObveMex
{
	/// <summary>
	/// GRUPO DE VALORES DE UNA FICHA: LISTA DE valor [CLASS ClassValorDeFicha] de un 
	/// registro. 
	/// </summary>
	public class ClassListaValoresDeFicha : CollectionBase
	{
		/// <summary>
		/// Owning record; every value created here is tied to it, and the three-argument indexer
		/// passes it on to values built on demand.
		/// </summary>
		private Ficha miFicha;
		private SortedList miListaValores;

		public ClassListaValoresDeFicha(Ficha estaFicha)
		{
			miFicha = estaFicha;

			// Preparar las estructuras en memoria según campos del registro...
			Fichero elFichero = miFicha.MiFichero;

			string[] listaCampos = elFichero.ListaCampos;
			// Fixed size taken once from the field list; fields added to the file later get no
			// slot in this list.
			int numCampos = listaCampos.GetUpperBound(0)+1;  // FIJO

			// SortedList orders keys, so the integer indexer walks fields by sorted name, not by
			// their order in ListaCampos.
			miListaValores = new SortedList(numCampos);
			for (int cont = 0; cont < numCampos ; cont++)
			{
				String nombreCampo = listaCampos[cont];

				// Aquí se preparan los campos que maneja el Fichero, pero no los campos
				// que corresponden a tablas relacionables...
				miListaValores[nombreCampo] = new ClassValorDeFicha(miFicha, nombreCampo);

			} //fin for

		} //fin constructor



		/**
		 * DATO POR NOMBRE DE CAMPO
		 */ 
		public ClassValorDeFicha this[String nombreCampo]
		{
			get
			{
				ClassValorDeFicha val = null;
				try
				{
					// IndexOfKey guards the cast: an unknown name returns null instead of reaching
					// the SortedList lookup.
					if (miListaValores.IndexOfKey(nombreCampo) >=0)
					{
						val = (ClassValorDeFicha) miListaValores[nombreCampo];
					} //fin if
				}
				catch(Exception ex)
				{
					Depurar.trazaMensajeExcepcion(ex, "ClassValorDeFicha", nombreCampo);
					val = null; 
				}
				return val;
			} //fin get
		} //fin dato por nombre de campo


		/**
		 * POR NÚMERO DE CAMPO ASCENDENTE STATIC
		 */ 
		public ClassValorDeFicha this[int numero]
		{
			get
			{
				ClassValorDeFicha val = null;
				int total = miListaValores.Count-1;  // De 0 a N-1
				if (numero >= 0
				&&	numero <= total
				)
				{
					// Position is in key order, so 0 is the alphabetically first field name.
					val = (ClassValorDeFicha) miListaValores.GetByIndex(numero);
				} //fin if
				return val;
			} //fin get
		} //fin dato por numero de campo


		/**
		 * DATO POR NOMBRE DE CAMPO + SI DEVUELVO "VACIO" PARA CAMPOS CALCULADOS DE OTROS FICHEROS
		 */ 
		public ClassValorDeFicha this[String nombreCampo, bool devolverVacioSiNoExiste]
		{
			get
			{
				ClassValorDeFicha val = null;
				val = this[nombreCampo];
				if (val == null)
				{
					if (devolverVacioSiNoExiste == true)
					{
						// Built on demand and not stored in the list; each call for a missing name
						// gets a fresh, empty value.
						val = new ClassValorDeFicha(miFicha, nombreCampo, devolverVacioSiNoExiste);
					}
				}
				return val;
			} //fin get
		} //fin dato por nombre de campo + si devuelvo "vacio" para campos calculados de otros ficheros

	} //fin de clase ClassListaValoresDeFicha

} //fin namespace
