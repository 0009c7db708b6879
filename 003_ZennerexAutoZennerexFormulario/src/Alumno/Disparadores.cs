/*
 * Reacts to writes on two files. For a student record it keeps a card-expiry notice in step with
 * the expiry date: Util_Avisos creates, modifies or deletes the notice, and the notice code is
 * stored back on the student. For a student-debt record whose debt concept is marked as practice,
 * it appends a movement row that records the action and the debt's keys.
 */
using System;
using System.Windows.Forms;


using Zennerex.ObveMex;
using Zennerex.ObveMex.Enumeradores;



using static Zennerex.AutoZennerex.Clases.Comunes;
using Zennerex.AutoZennerex.Formulario.Genericos;

using Zennerex.AutoZennerex.Formulario.Alumno;



namespace Zennerex.AutoZennerex.Formulario.Alumno
{
	public abstract class Disparadores
	{
		#region Fichero [Alumnos]

		/// <summary>
		/// Handles a student record after a create, update or delete; one action path runs per
		/// call. Each path that creates or removes a notice returns right after writing the code
		/// back.
		/// </summary>
		internal static void Alumnos_FichaGraba (ENUM_DisparadorFichero tipoAccion, Ficha rg, bool bien, ref Object resultado)
		{
			// viejoFecha takes the current expiry value and nuevoFecha the previous one. The paths
			// below compare the two, and test only viejoFecha, the current value, for emptiness.
			string viejoFecha = rg.ElValor["carnet_FechaCaducidad"].Actual_String;
			string nuevoFecha = rg.ElValor["carnet_FechaCaducidad"].Viejo_String;

			long aviso = 0;

			switch (tipoAccion)
			{
				case ENUM_DisparadorFichero.RG_CREATE:
				{
					// ha habido cambio en la fecha de caducidad
					if (viejoFecha != nuevoFecha)
					{
						if (Util_Avisos.CreaFicha_Por_Alumno_CaducaCarnet(rg, ref aviso))
						{
							rg.ElValor["codigo_Aviso"].Actual = aviso;

							// The notice code is saved between disabling and re-enabling the
							// file's triggers; keep these three calls in this order.
							rg.MiFichero.LanzaDisparador_Deshabilita();
							rg.RgWrite();
							rg.MiFichero.LanzaDisparador_Habilita();

							return;
						}
					}

					break;
				}

				case ENUM_DisparadorFichero.RG_UPDATE:
				{
					// ha habido cambio en la fecha de caducidad
					if (viejoFecha != nuevoFecha)
					{
						// A non-empty current date keeps a notice or creates one; an emptied date
						// deletes the notice and resets the code to 0.
						if (viejoFecha != "")
						{
							aviso = rg.ElValor["codigo_Aviso"].Actual_Entero;
							// A code of 1 or more is modified in place with no write-back. For
							// example, with a code of 0 and a changed date, a new notice is
							// created and its returned code is stored and written.
							if (aviso >= 1)
							{
								Util_Avisos.ModificaFicha_Por_Alumno_CaducaCarnet(rg);
								return;
							}
							else
							{
								if (Util_Avisos.CreaFicha_Por_Alumno_CaducaCarnet(rg, ref aviso))
								{
									rg.ElValor["codigo_Aviso"].Actual = aviso;

									rg.MiFichero.LanzaDisparador_Deshabilita();
									rg.RgWrite();
									rg.MiFichero.LanzaDisparador_Habilita();

									return;
								}
							}
						}
						else
						{
							if (Util_Avisos.BorraFicha_Por_Alumno_CaducaCarnet(rg))
							{
								rg.ElValor["codigo_Aviso"].Actual = 0;

								rg.MiFichero.LanzaDisparador_Deshabilita();
								rg.RgWrite();
								rg.MiFichero.LanzaDisparador_Habilita();

								return;
							}
						}
					}

					break;
				}

				case ENUM_DisparadorFichero.RG_DELETE:
				{
					// Deleting a student always tries to remove its reminder; the student is written
					// back only when its own delete failed, as a deleted record would be created again.
					if (Util_Avisos.BorraFicha_Por_Alumno_CaducaCarnet(rg) && !bien)
					{
						rg.ElValor["codigo_Aviso"].Actual = 0;

						rg.MiFichero.LanzaDisparador_Deshabilita();
						rg.RgWrite();
						rg.MiFichero.LanzaDisparador_Habilita();

						return;
					}

					break;
				}
			}
		}

		#endregion

		#region Fichero [Alumnos_Deudas]

		/// <summary>
		/// Logs only when the write succeeded and a record was passed. For example, updating a debt
		/// line whose concept has esPractica true adds a row with tipo "2-Modif", tabla
		/// "Alumnos_Deudas" and that line's seccion, numMatricula and linea.
		/// </summary>
		internal static void Alumnos_Deudas_FichaGraba (ENUM_DisparadorFichero tipoAccion, Ficha rg, bool bien, ref Object resultado)
		{
			if ((bien)&&(rg != null))
			{
				string codigo_ConceptosDeuda = rg.ElValor["codigo_ConceptosDeuda"].Actual_String;

				Ficha rgConcepEsDeuda = Util_Genericos.DameFicha_ConceptosDeuda(codigo_ConceptosDeuda);

				// A null concept lookup logs nothing.
				if (rgConcepEsDeuda != null)
				{
					bool esPractica = rgConcepEsDeuda.ElValor["esPractica"].Actual_Bool;

					if (esPractica)
					{
						Fichero fic = DbConexion_Gestion.DameOpe("DrvLocate_Movimientos");
						Ficha rgMov = new Ficha(fic);

						rgMov.ElValor["fecha" ].Actual = Zennerex.SelreRix.FechaHora.FechaHoraActual_FechaHora;
						rgMov.ElValor["drvLocate_tratado"].Actual = false;

						// Any other action value leaves tipo unset on the new row.
						switch (tipoAccion)
						{
							case ENUM_DisparadorFichero.RG_CREATE:
							{
								rgMov.ElValor["tipo" ].Actual = "1-Alta";
								break;
							}

							case ENUM_DisparadorFichero.RG_UPDATE:
							{
								rgMov.ElValor["tipo" ].Actual = "2-Modif";
								break;
							}

							case ENUM_DisparadorFichero.RG_DELETE:
							{
								rgMov.ElValor["tipo" ].Actual = "3-Baja";
								break;
							}
						}


						rgMov.ElValor["tabla" ].Actual = "Alumnos_Deudas";


						rgMov.ElValor["codProfesor"].Actual = rg.ElValor["codigo_Profesor"].Actual_String;							// del ficheros que lanza el disparador

						rgMov.ElValor["fechaHora_Inicio"].Actual = rg.ElValor["fechaHora_Inicio"].Actual_DateTime;		// del ficheros que lanza el disparador

						// The profTrabajos keys are filled blank and zero because this row comes
						// from a debt line.
						rgMov.ElValor["profTrabajos_codProfesor"].Actual = "";															// de profTrabajos
						rgMov.ElValor["profTrabajos_linea"].Actual = 0;																	// de profTrabajos

						rgMov.ElValor["alumDeuda_seccion"].Actual = rg.ElValor["seccion"].Actual_Entero;
						rgMov.ElValor["alumDeuda_numMatricula"].Actual = rg.ElValor["numMatricula"].Actual_Entero;
						rgMov.ElValor["alumDeuda_linea"].Actual = rg.ElValor["linea"].Actual_Entero;

						// observaciones is copied only when the movements file defines that field.
						if (fic.EsCampo(  "observaciones"  ))
						{
							rgMov.ElValor["observaciones"].Actual = rg.ElValor["observaciones"].Actual_Memo;
						}

						rgMov.RgCreate();
					}
				}
			}
		}

		#endregion

	}
}
